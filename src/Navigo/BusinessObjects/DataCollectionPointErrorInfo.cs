using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Information of the occurred errors during the data collection point elaboration
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class DataCollectionPointErrorInfo
    {
        #region Properties

        /// <summary>
        /// Parameter Name
        /// </summary>
        [DataMember]
        public string ParameterName { get; set; }

        /// <summary>
        /// Sample Name
        /// </summary>
        [DataMember]
        public string SampleName { get; set; }

        /// <summary>
        /// Reading Number
        /// </summary>
        [DataMember]
        public int ReadingNumber { get; set; }

        /// <summary>
        /// Universal error messages from validators
        /// </summary>
        [DataMember]
        public string[] UniversalErrorMessages { get; set; }
        /// <summary>
        /// Localized error messages from validators
        /// </summary>
        [DataMember]
        public string[] LocalizedErrorMessages { get; set; }

        /// <summary>
        /// If the corresponding validation is considered a final SPC validation only or not.
        /// </summary>
        [DataMember]
        public bool[] IsFinalValidationOnly { get; set; }

        /// <summary>
        /// Identifier Int64
        /// </summary>
        [DataMember]
        public long ParameterInt64Id { get; set; }

        /// <summary>
        /// Object containing properties of the parameter group
        /// </summary>
        [DataMember]
        public string ParameterGroup { get; set; }


        #endregion
    }
}
