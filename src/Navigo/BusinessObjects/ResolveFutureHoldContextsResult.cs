using Torvonix.Foundation.BusinessObjects;
using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Defines the object to be returned when using the Hold.ResolveFutureHoldContexts
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class ResolveFutureHoldContextsResult
    {
        #region Properties

        /// <summary>
        /// This type of reason will have to be used for the release of the hold lot AE context 
        /// </summary>
        [DataMember]
        public Reason Reason { get; set; }

        /// <summary>
        /// This comment will have to be used for the release of the hold lot AE context 
        /// </summary>
        [DataMember]
        public string Comment { get; set; }

        /// <summary>
        /// This distribution list will have to be used to distribute the messages of the hold lot AE context 
        /// </summary>
        [DataMember]
        public string DistributionList { get; set; }

        /// <summary>
        /// This release code will have to be used for the release of the hold lot AE context 
        /// </summary>
        [DataMember]
        public string ReleaseCode { get; set; }

        #endregion
    }
}
