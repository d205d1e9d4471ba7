using System;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Type used to encapsulate the parameters to pass to the operation 'MassUpdateAutomationProtocol'.
    /// </summary>
    public class AutomationProtocolMassUpdateParameters
    {
        /// <summary>
        /// Automation driver definitions to mass update
        /// </summary>
        public Dictionary<AutomationDriverDefinition, AutomationDriverDefinitionMassUpdateParameters> AutomationDriverDefinitionToMassUpdate
        {
            // Keyed by driver definition, so each definition appears once and nests its own
            // controller-level parameters.
            get;
            set;
        }
    }
}
