using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents MaterialNonSequentialPerformedStep
    /// </summary>
    public partial class MaterialNonSequentialPerformedStep : EntityRelation
    {
        /// <summary>
        /// Represents a SourceEntity of type Material
        /// </summary>
		public Material SourceEntity { get; set; }

        /// <summary>
        /// Represents a TargetEntity of type Step
        /// </summary>
		public Step TargetEntity { get; set; }

        /// <summary>
        /// Represents a NonSequentialFlow of type Flow
        /// </summary>
		public Flow NonSequentialFlow { get; set; }

    }

    /// <summary>
    /// Represents a collection of MaterialNonSequentialPerformedStep objects.
    /// </summary>
    public partial class MaterialNonSequentialPerformedStepCollection : List<MaterialNonSequentialPerformedStep>
    {
        /// <summary>
        /// MaterialNonSequentialPerformedStepCollection
        /// </summary>
        public MaterialNonSequentialPerformedStepCollection()
        {
        }
    }
}
