using System;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Type used to encapsulate the parameters to pass to the operation 'FullUpdateAutomationCommand'.
    /// </summary>
    public class AutomationCommandFullUpdateParameters
    {

        /// <summary>
        /// Automation command parameter to be added
        /// </summary>
        public AutomationCommandParameterCollection CommandParametersToAdd
        {
            // The add, remove and update lists default to null. Nothing here prevents the same
            // parameter from appearing in several of them.
            get;
            set;
        }

        /// <summary>
        /// Automation command parameter to be removed
        /// </summary>
        public AutomationCommandParameterCollection CommandParametersToRemove
        {
            get;
            set;
        }

        /// <summary>
        /// Automation command parameter to be updated
        /// </summary>
        public AutomationCommandParameterCollection CommandParametersToUpdate
        {
            get;
            set;
        }
    }
}
