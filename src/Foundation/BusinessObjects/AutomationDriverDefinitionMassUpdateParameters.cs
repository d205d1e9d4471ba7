using System;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Type used to encapsulate the parameters to pass to the operation 'MassUpdateAutomationProtocol' related to automation driver definition update.
    /// </summary>
    public class AutomationDriverDefinitionMassUpdateParameters
    {

        /// <summary>
        /// Automation controllers to mass update
        /// </summary>
        public Dictionary<AutomationController, AutomationControllerInstanceCollection> AutomationControllersToMassUpdate
        {
            // Keyed by controller object, so key lookups follow AutomationController's equality.
            // Each controller maps to its own instance collection.
            get;
            set;
        }
    }
}
