using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Input object to the load ShiftDefinition relations orchestration
    /// </summary>
    public class LoadShiftDefinitionRelationsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the ShiftDefinition object whose relations we want to load.
        /// </summary>
        public ShiftDefinition ShiftDefinition { get; set; }

        /// <summary>
        /// Gets or sets the relations to load. If none provided, all relations should be loaded.
        /// </summary>
        public Collection<String> RelationNames { get; set; }

        /// <summary>
        /// Gets or sets the number of levels to load.
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Invokes the load ShiftDefinition relations orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="LoadShiftDefinitionRelationsOutput"/> with the ShiftDefinition object containing the loaded relations.
        /// </returns>
        public LoadShiftDefinitionRelationsOutput LoadShiftDefinitionRelationsSync()
        {
            // Each sync call uses its own client instance, so separate inputs can be sent without
            // sharing a channel.
            Proxy.LightweightBusinessObjects.CalendarManagementClient client = new Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // RelationNames and LevelsToLoad travel with this object as they are. An int left
            // unset is sent as zero and a collection left unset as null, and the service decides
            // what either means. The caller's thread waits for the reply.
            return client.LoadShiftDefinitionRelations(this);
        }
    }
}
