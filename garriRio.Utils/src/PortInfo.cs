namespace garriRio.Utils
{
    /// <summary>
    /// Model for one port of an IO device. IsInput is 1 for an input and 0 for an output; PortIndex
    /// counts from 0 while the device numbers its ports from 1.
    /// </summary>
    public class PortInfo
    {
        public int Id { get; set; }
        public int DeviceId { get; set; }
        public int PortIndex { get; set; }
        public string Name { get; set; }
        public int IsInput { get; set; }
        public bool Configurable { get; set; }
        public bool InputIsActive { get; set; }
        public bool OutputIsActive { get; set; }
        public string OutputButton { get; set; }
        public uint OutputPulseTime { get; set; }

        /// <summary>
        /// Text the clients show for the port.
        /// </summary>
        public string Description { get; set; }
    }
}
