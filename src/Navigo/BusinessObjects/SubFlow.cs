/*
 * Links a source Flow to a target Flow with a position and a correlation ID. Both ends share the
 * Flow type and may be the same object.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class SubFlow : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        public Nullable<long> CorrelationID { get; set; }
        public Nullable<int> Position { get; set; }
        public Flow SourceEntity { get; set; }
        public Flow TargetEntity { get; set; }

    }

    /// <summary>
    /// Class to represent an Sub Flow Collection
    /// </summary>
    public class SubFlowCollection : List<SubFlow>
    {

    }
}
