using Torvonix.Foundation.BusinessObjects;
using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the result of the validity checks made when calling "Material.RemoteReceive"
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class MaterialToRemoteReceive
    {
        #region Properties

        /// <summary>
        /// Defines the Material
        /// </summary>
        [DataMember]
        public Material Material { get; set; }

        /// <summary>
        /// Defines the MessageId associated to the Material. Use this to update the result using the "UpdateMessageResult" method.
        /// </summary>
        [DataMember]
        public string MessageId { get; set; }

        /// <summary>
        /// True if the Facility is valid for the material; otherwise, false.
        /// </summary>
        [DataMember]
        public bool IsFromFacilityValid { get; set; }

        /// <summary>
        /// True if the Product is valid for the material; otherwise, false.
        /// </summary>
        [DataMember]
        public bool IsFromProductValid { get; set; }

        #endregion
    }
}
