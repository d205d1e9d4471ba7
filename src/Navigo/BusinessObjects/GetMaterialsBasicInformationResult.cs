using Torvonix.Foundation.BusinessObjects;
using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Materials' basic information
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class GetMaterialsBasicInformationResult
    {
        #region Properties

        /// <summary>
        /// Gets or sets the material.
        /// </summary>
        /// <value>
        /// The material.
        /// </value>
        [DataMember]
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the material's queue order on the resource queue.
        /// </summary>
        /// <value>
        /// The material's queue order on the resource queue.
        /// </value>
        [DataMember]
        public int? MaterialsResourceQueueOrder { get; set; }

        #endregion
    }
}
