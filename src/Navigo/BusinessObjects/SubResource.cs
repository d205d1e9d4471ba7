using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents SubResource
    /// </summary>
    public partial class SubResource : EntityRelation
    {
        /// <summary>
        /// Represents a Order of type Int32
        /// </summary>
		public int Order { get; set; }

        /// <summary>
        /// Represents a SourceEntity of type Resource
        /// </summary>
		public Resource SourceEntity { get; set; }

        /// <summary>
        /// Represents a TargetEntity of type Resource
        /// </summary>
		public Resource TargetEntity { get; set; }

        /// <summary>
        /// Represents a StoragePosition of type Int32
        /// </summary>
        public Nullable<int> StoragePosition { get; set; }

    }

    /// <summary>
    /// Represents a collection of SubResource objects.
    /// </summary>
    public partial class SubResourceCollection : List<SubResource>
    {
        /// <summary>
        /// SubResourceCollection
        /// </summary>
        public SubResourceCollection()
        {
        }
    }
}
