using System.Collections.Generic;
namespace Torvonix.Foundation.BusinessObjects
{
  /// <summary>
  /// Class AutomationDriverDefinitionFullUpdateParameters which will contain the information about collections of child objects to perform on the AutomationDriverDefinition full update
  /// </summary>
    public class AutomationDriverDefinitionFullUpdateParameters
    {
        /// <summary>
        /// Properties that should be added on AutomationDriverDefinition Full update
        /// </summary>
        public AutomationPropertyCollection PropertiesToAdd { get; set; } 

        /// <summary>
        /// Properties that should be removed on AutomationDriverDefinition Full update
        /// </summary>
        public AutomationPropertyCollection PropertiesToRemove { get; set; } 

        /// <summary>
        /// Properties that should be updated on AutomationDriverDefinition Full update
        /// </summary>
        public AutomationPropertyCollection PropertiesToUpdate { get; set; } 

        /// <summary>
        /// Events that should be added on AutomationDriverDefinition Full update
        /// </summary>
        public AutomationEventCollection EventsToAdd { get; set; } 

        /// <summary>
        /// Events that should be removed on AutomationDriverDefinition Full update
        /// </summary>
        public AutomationEventCollection EventsToRemove { get; set; } 

        /// <summary>
        /// Events that should be updated on AutomationDriverDefinition Full update
        /// </summary>
        public AutomationEventCollection EventsToUpdate { get; set; } 

        /// <summary>
        /// Commands that should be added on AutomationDriverDefinition Full update
        /// </summary>
        public AutomationCommandCollection CommandsToAdd { get; set; } 

        /// <summary>
        /// Commands that should be removed on AutomationDriverDefinition Full update
        /// </summary>
        public AutomationCommandCollection CommandsToRemove { get; set; } 

        /// <summary>
        /// Commands that should be updated on AutomationDriverDefinition Full update
        /// </summary>
        public Dictionary<AutomationCommand, AutomationCommandFullUpdateParameters> CommandsToUpdate { get; set; } 

        /// <summary>
        /// EventProperties that should be added on AutomationDriverDefinition Full update
        /// </summary>
        public AutomationEventPropertyCollection EventPropertiesToAdd { get; set; } 

        /// <summary>
        /// EventProperties that should be removed on AutomationDriverDefinition Full update
        /// </summary>
        public AutomationEventPropertyCollection EventPropertiesToRemove { get; set; } 

        /// <summary>
        /// EventProperties that should be updated on AutomationDriverDefinition Full update
        /// </summary>
        public AutomationEventPropertyCollection EventPropertiesToUpdate { get; set; } 
  } 
}
