using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Class that represents a tuple (a tree of readings that will represent the protocol values associated with each2 operation) with all data collection parameters.
    /// </summary>
    public class ReadingTuple
    {
        #region Properties

        /// <summary>
        /// Name of the reading.
        /// </summary>
        public string ReadingName { get; set; }

        /// <summary>
        /// Value of the reading
        /// </summary>
        public decimal Value { get; set; }

        #endregion
    }
}
