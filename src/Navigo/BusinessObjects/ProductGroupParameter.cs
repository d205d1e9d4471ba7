using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the ProductGroupParameter entity relation.
    /// </summary>
    public class ProductGroupParameter : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        #region Properties

        /// <summary>
        /// Gets or sets the source entity.
        /// </summary>
        public ProductGroup SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the target entity.
        /// </summary>
        public Parameter TargetEntity { get; set; }

        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        public int? Order { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        public ProductGroupParameterType? Type { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Gets or sets the Step.
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// Gets or sets the Lower specification limit.
        /// </summary>
        public decimal? LowerSpecLimit { get; set; }

        /// <summary>
        /// Gets or sets the Target specification value.
        /// </summary>
        public decimal? TargetSpecValue { get; set; }

        /// <summary>
        /// Gets or sets the Upper specification limit.
        /// </summary>
        public decimal? UpperSpecLimit { get; set; }

        /// <summary>
        /// Gets or sets the reporting type.
        /// </summary>
        public string ReportingType { get; set; }

        /// <summary>
        /// Gets or sets the reporting information.
        /// </summary>
        public string ReportingInformation { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of ProductGroupParameter objects.
    /// </summary>
    public class ProductGroupParameterCollection : System.Collections.Generic.List<ProductGroupParameter>
    {
    }
}
