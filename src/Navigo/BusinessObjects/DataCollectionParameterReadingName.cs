namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Data Collection Parameter Reading Name
    /// </summary>
    public class DataCollectionParameterReadingName : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Parameter
        /// </summary>
        public DataCollectionParameter DataCollectionParameter { get; set; }

        /// <summary>
        /// Gets and sets the Leading State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Reading Name
        /// </summary>
        public System.String ReadingName { get; set; }

        /// <summary>
        /// Reading Number
        /// </summary>
        public System.Nullable<System.Int32> ReadingNumber { get; set; }

        #endregion
    }
}
