namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    ///  DataSet Structure modeling
    /// </summary>
    public class NgpDataSet
    {
        /// <summary>
        /// Contains a list of table info
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<NgpDataTableInfo> Tables { get; set; }
        /// <summary>
        /// Data that should contain the same table structure as the Tables list, not guaranteed to be in correct format
        /// </summary>
        public string DataXML { get; set; }
        /// <summary>
        /// Contains the schema of the data, can be one table or many tables, not guaranteed to be in correct format
        /// </summary>
        public string XMLSchema { get; set; }
    }
}
