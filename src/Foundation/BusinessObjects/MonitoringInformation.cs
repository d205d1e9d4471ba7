namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a MonitoringInformation object
    /// </summary>
    public class MonitoringInformation
    {
        /// <summary>
        /// Context property
        /// </summary>
        public MonitoringContext Context
        {
            // MonitoringInformation does not derive from CoreBase, unlike most objects here.
            get;
            set;
        }
        /// <summary>
        /// ParentPath property
        /// </summary>
        public MonitoringPath ParentPath
        {
            // ParentPath and ChildPath are independent of the string Path below.
            get;
            set;
        }
        /// <summary>
        /// ChildPath property
        /// </summary>
        public MonitoringPath ChildPath
        {
            get;
            set;
        }
        /// <summary>
        /// Path property
        /// </summary>
        public string Path
        {
            get;
            set;
        }
        /// <summary>
        /// Name property
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// Value property
        /// </summary>
        public string Value
        {
            // The value is text and kept apart from Units. Callers parse it as needed.
            get;
            set;
        }
        /// <summary>
        /// Units property
        /// </summary>
        public string Units
        {
            get;
            set;
        }
        /// <summary>
        /// Status property
        /// </summary>
        public MonitoringStatus Status
        {
            // Status and StatusText are stored independently.
            get;
            set;
        }
        /// <summary>
        /// StatusText property
        /// </summary>
        public string StatusText
        {
            get;
            set;
        }
        /// <summary>
        /// Text property
        /// </summary>
        public string Text
        {
            get;
            set;
        }
    }
}
