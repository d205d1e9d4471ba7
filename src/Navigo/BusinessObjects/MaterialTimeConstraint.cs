using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the MaterialTimeConstraint entity.
    /// </summary>
    public class MaterialTimeConstraint : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MainStateModelStateReason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the from step.
        /// </summary>
        public Step FromStep { get; set; }

        /// <summary>
        /// Gets or sets from operation.
        /// </summary>
        public string FromOperation { get; set; }

        /// <summary>
        /// Gets or sets to operation.
        /// </summary>
        public string ToOperation { get; set; }

        /// <summary>
        /// Gets or sets the MaterialTimeConstraintSystemState.
        /// </summary>
        public MaterialTimeConstraintSystemState? SystemState { get; set; }

        /// <summary>
        /// Gets or sets the to step.
        /// </summary>
        public Step ToStep { get; set; }

        /// <summary>
        /// Gets or sets the time constraint type.
        /// </summary>
        public ConstraintType? Type { get; set; }

        /// <summary>
        /// Gets or sets the time limit date.
        /// </summary>
        public DateTime? TimeLimitDate { get; set; }

        /// <summary>
        /// Gets or sets the time limit rule.
        /// </summary>
        public Rule TimeLimitRule { get; set; }

        /// <summary>
        /// Gets or sets the warning limit date.
        /// </summary>
        public DateTime? WarningDate { get; set; }

        /// <summary>
        /// Gets or sets the warning limit rule.
        /// </summary>
        public Rule WarningRule { get; set; }

        /// <summary>
        /// Gets or sets the remove on passed.
        /// </summary>
        public bool? RemoveOnPass { get; set; }

        /// <summary>
        /// Gets or sets the source type.
        /// </summary>
        public SourceType? Source { get; set; }

        /// <summary>
        /// Gets or sets the material.
        /// </summary>
        public Material Material { get; set; }
        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of MaterialTimeConstraint objects.
    /// </summary>
    public class MaterialTimeConstraintCollection : System.Collections.Generic.List<MaterialTimeConstraint>
    {
    }
}
