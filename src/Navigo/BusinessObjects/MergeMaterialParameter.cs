using Torvonix.Foundation.BusinessObjects;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// MergeMaterialParameters
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class MergeMaterialParameter
    {
        #region Properties

        /// <summary>
        /// sub material
        /// </summary>
        [DataMember]
        public Material SubMaterial { get; set; }

        /// <summary>
        /// material container
        /// </summary>
        [DataMember]
        public MaterialContainer MaterialContainer { get; set; }

        /// <summary>
        /// to disassociate
        /// </summary>
        [DataMember]
        public bool IsToDisassociate { get; set; }

        #endregion
    }
}
