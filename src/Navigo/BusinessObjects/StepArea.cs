using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// A relation between a step, as the source, and an area, as the target.
    /// </summary>
    public class StepArea : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        public Step SourceEntity { get; set; }
        public Area TargetEntity { get; set; }
    }

    /// <summary>
    /// Class to represent an Step Area Collection
    /// </summary>
    public class StepAreaCollection : List<StepArea>
    {

    }
}
