using Torvonix.Foundation.BusinessObjects;
using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Defines the object to be passed as parameter when using the Material ChangeCost
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class MaterialCostChange
    {
        #region Properties

        /// <summary>
        /// Material
        /// </summary>
        [DataMember]
        public Material Material { get; set; }

        /// <summary>
        /// NewCost
        /// </summary>
        [DataMember]
        public decimal NewCost { get; set; }

        #endregion
    }
}
