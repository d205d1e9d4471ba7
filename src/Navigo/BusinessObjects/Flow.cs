/*
 * Represents a flow version with its flags, and holds its steps, sub-flows and rework paths as
 * child collections. FlowCollection is a plain List<Flow>.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class Flow : Torvonix.Foundation.BusinessObjects.EntityVersion
    {
        public Nullable<bool> IsAlternate { get; set; }
        public Nullable<bool> IsEnabled { get; set; }
        public Nullable<long> LastCorrelationID { get; set; }
        public String Type { get; set; }
        public Nullable<bool> IsNonSequentialBlock { get; set; }
        public Nullable<FlowChildType> ChildType { get; set; }
        /// <summary>
        /// SubFlows and FlowSteps refer to a Flow through their own SourceEntity, and these setters
        /// do not make that reference match this Flow.
        /// </summary>
        public SubFlowCollection SubFlows { get; set; }
        public FlowStepCollection FlowSteps { get; set; }
        public ReworkPathCollection ReworkPaths { get; set; }
    }

    /// <summary>
    /// Class to represent an Flow Collection
    /// </summary>
    public class FlowCollection : List<Flow>
    {

    }
}
