namespace garriRio.Utils
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// The item data.
    /// </summary>
    public class ItemData : INotifyPropertyChanged
    {
        /// <summary>
        /// Identifier of the item.
        /// </summary>
        public UInt32 Id { get; set; }


        /// <summary>
        /// Name and Used notify on every set, even when the value is unchanged. Id raises nothing,
        /// so a bound view keeps showing the old Id.
        /// </summary>
        private string _name;
        /// <summary>
        /// Descriptive name of the item.
        /// </summary>
        public string Name
        {
            get { return this._name; }
            set
            {
                this._name = value;
                this.OnPropertyChanged("Name");
            }
        }

        private bool _used;
        /// <summary>
        /// Flag noting whether or not the item is in use.
        /// </summary>
        public bool Used
        {
            get { return this._used; }
            set
            {
                this._used = value;
                this.OnPropertyChanged("Used");
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied locally so that removing the last subscriber between the check
            // and the call cannot cause a null invoke.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
