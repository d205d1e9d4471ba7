using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Defines the object to be returned when using the Material.GetHoldMaterialDetails
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class MaterialHoldReasonUserInformation
    {
        #region Properties

        /// <summary>
        /// Material hold reason
        /// </summary>
        [DataMember]
        public MaterialHoldReason MaterialHoldReason { get; set; }

        /// <summary>
        /// If the user has the permissions to process the given action
        /// </summary>
        [DataMember]
        public bool? CurrentUserHasPermisson { get; set; }

        /// <summary>
        /// Name of the employee that added this hold
        /// </summary>
        [DataMember]
        public string CreationUserName { get; set; }

        #endregion
    }
}
