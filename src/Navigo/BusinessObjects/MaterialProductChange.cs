using Torvonix.Foundation.BusinessObjects;
using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Defines the object to be passed as parameter when using the Material ChangeProduct
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class MaterialProductChange
    {
        #region Properties

        /// <summary>
        /// Material
        /// </summary>
        [DataMember]
        public Material Material { get; set; }

        /// <summary>
        /// NewProduct
        /// </summary>
        [DataMember]
        public Product NewProduct { get; set; }

        #endregion
    }
}
