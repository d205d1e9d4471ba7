/*
 * Links one Flow (SourceEntity) to one Step (TargetEntity) with position, correlation and
 * probability data. FlowStepCollection is a plain list of such links.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class FlowStep : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        public Nullable<long> CorrelationID { get; set; }
        public Nullable<bool> IsOptional { get; set; }
        public Nullable<int> Position { get; set; }
        /// <summary>
        /// Probability is a nullable decimal with no range applied here.
        /// </summary>
        public Nullable<decimal> Probability { get; set; }
        public Flow SourceEntity { get; set; }
        public Step TargetEntity { get; set; }
    }

    /// <summary>
    /// Class to represent an Flow Step Collection
    /// </summary>
    public class FlowStepCollection : List<FlowStep>
    {

    }
}
