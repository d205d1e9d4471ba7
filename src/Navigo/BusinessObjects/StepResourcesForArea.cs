using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// <see cref="StepResourcesForArea" />
    /// </summary>
    public class StepResourcesForArea
    {
        /// <summary>
        /// Gets or sets the step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// Gets or sets the step materials count
        /// </summary>
        public int StepMaterialsCount { get; set; }

        /// <summary>
        /// Gets or sets the resource collection
        /// </summary>
        public ResourceCollection ResourceCollection { get; set; }
    }

    /// <summary>
    /// <see cref="StepResourcesForAreaCollection" />
    /// </summary>
    public class StepResourcesForAreaCollection :
        List<StepResourcesForArea>
    {
    }
}
