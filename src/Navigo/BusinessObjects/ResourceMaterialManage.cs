using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// ReadOnly properties: Material, Order
    /// </summary>
    public class ResourceMaterialManage
    {
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Order
        /// </summary>
        public Int32 Order { get; set; }
    }
    /// <summary>
    /// ResourceMaterialManage Collection.
    /// </summary>
    public class ResourceMaterialManageCollection : System.Collections.Generic.List<ResourceMaterialManage>
    {
    }
}
