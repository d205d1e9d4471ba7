using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents MaterialRemoteExport
    /// </summary>
    public partial class MaterialRemoteExport : EntityRelation
    {
        /// <summary>
        /// Represents a SourceEntity of type Material
        /// </summary>
		public Material SourceEntity { get; set; }

        /// <summary>
        /// Represents a TargetEntity of type Torvonix.Foundation.BusinessObjects.RemoteExport
        /// </summary>
		public Torvonix.Foundation.BusinessObjects.RemoteExport TargetEntity { get; set; }

    }

    /// <summary>
    /// Represents a collection of MaterialRemoteExport objects.
    /// </summary>
    public partial class MaterialRemoteExportCollection : List<MaterialRemoteExport>
    {
        /// <summary>
        /// MaterialRemoteExportCollection
        /// </summary>
        public MaterialRemoteExportCollection()
        {
        }
    }
}
