/*
 * Carries one parameter's value along with its source, optional step, spec limits, reporting
 * details, relation and attributes, as a plain settable object.
 */
using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessObjects
{
    public class ParameterSource
    {
        #region Properties

        public ParameterSourceType Source { get; set; }

        public Parameter Parameter { get; set; }

        /// <summary>
        /// Nullable, so a source can leave its type unset.
        /// </summary>
        public ProductGroupParameterType? Type { get; set; }

        public string Value { get; set; }

        public Step Step { get; set; }

        /// <summary>
        /// Each of the three spec values is nullable, so lower, target and upper can be unset
        /// independently.
        /// </summary>
        public decimal? LowerSpecLimit { get; set; }

        public decimal? TargetSpecValue { get; set; }

        public decimal? UpperSpecLimit { get; set; }

        public string ReportingType { get; set; }

        public string ReportingInformation { get; set; }

        /// <summary>
        /// These non-nullable ids read 0 when never assigned.
        /// </summary>
        public long LastServiceHistoryId { get; set; }

        public long LastOperationHistorySeq { get; set; }

        public long RelationId { get; set; }

        public string RelationName { get; set; }

        public AttributeCollection Attributes { get; set; }

        #endregion
    }
}
