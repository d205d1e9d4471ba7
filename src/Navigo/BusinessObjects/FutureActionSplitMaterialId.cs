using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents an Future Action Split Material Id
    /// </summary>
    public class FutureActionSplitMaterialId : EntityRelation
	{
        /// <summary>
        /// Gets or sets main state model id
        /// </summary>
        public Nullable<long> MainStateModelId { get; set; }
        /// <summary>
        /// Gets or sets main state model state
        /// </summary>
        public Nullable<long> MainStateModelStateId { get; set; }
        /// <summary>
        /// Gets or sets main state model state reason
        /// </summary>
        public String MainStateModelStateReason { get; set; }
        /// <summary>
        /// Gets or sets the order
        /// </summary>
        public Nullable<int> Order { get; set; }
        /// <summary>
        /// Gets or sets the source entity
        /// </summary>
        public FutureActionSplitMaterial SourceEntity { get; set; }
        /// <summary>
        /// Gets or sets the target entity
        /// </summary>
        public Material TargetEntity { get; set; }
    }

    /// <summary>
    /// A collection of future action split material id <see cref="FutureActionSplitMaterialIdCollection"/>
    /// </summary>
    public class FutureActionSplitMaterialIdCollection : List<FutureActionSplitMaterialId>
    {

    }

}
