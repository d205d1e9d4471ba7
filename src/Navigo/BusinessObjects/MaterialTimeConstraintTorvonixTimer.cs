using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the MaterialTimeConstraintTorvonixTimer entity relation.
    /// </summary>
    public class MaterialTimeConstraintTorvonixTimer : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        #region Properties

        /// <summary>
        /// Gets or sets the IsTimeLimit.
        /// </summary>
        public bool IsTimeLimit { get; set; }

        /// <summary>
        /// Gets or sets the source entity.
        /// </summary>
        public MaterialTimeConstraint SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the target entity.
        /// </summary>
        public TorvonixTimer TargetEntity { get; set; }
        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of MaterialTimeConstraintTorvonixTimer objects.
    /// </summary>
    public class MaterialTimeConstraintTorvonixTimerCollection : System.Collections.Generic.List<MaterialTimeConstraintTorvonixTimer>
    {
    }
}
