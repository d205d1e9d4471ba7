namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Data Collection Parameter Sample Name
    /// </summary>
    public class DataCollectionParameterSampleName : EntityInstance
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
        /// Sample Name
        /// </summary>
        public System.String SampleName { get; set; }

        /// <summary>
        /// Sample Number
        /// </summary>
        public System.Nullable<System.Int32> SampleNumber { get; set; }

        #endregion
    }
}
