namespace garriRio.Core
{
    using System.Collections.Generic;

    /// <summary>
    /// The rules an input port turns on and off, and the state the port was last read in.
    /// </summary>
    public class InputPortConfig
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InputPortConfig"/> class.
        /// </summary>
        /// <param name="ruleList">The ids of the rules linked to the port.</param>
        /// <param name="lastStatus">The last state read (1 active, 0 inactive, 2 error, -1 not read yet).</param>
        public InputPortConfig(List<uint> ruleList, int lastStatus)
        {
            this.RuleList = ruleList;
            this.LastStatus = lastStatus;
        }

        /// <summary>
        /// Gets or sets the ids of the rules linked to the port.
        /// </summary>
        public List<uint> RuleList { get; set; }

        /// <summary>
        /// Gets or sets the last state read from the port.
        /// </summary>
        public int LastStatus { get; set; }
    }
}
