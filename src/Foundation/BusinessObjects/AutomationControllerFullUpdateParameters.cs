using System;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Type used to encapsulate the parameters to pass to the operation 'FullUpdateAutomationController'.
    /// </summary>
    public class AutomationControllerFullUpdateParameters
    {

        /// <summary>
        /// Automation workflow to be added
        /// </summary>
        public AutomationWorkflowCollection WorkflowsToAdd
        {
            // The workflow lists are independent of the driver-definition lists below. Each may be
            // null.
            get;
            set;
        }

        /// <summary>
        /// Automation workflow to be removed
        /// </summary>
        public AutomationWorkflowCollection WorkflowsToRemove
        {
            get;
            set;
        }

        /// <summary>
        /// Automation workflow to be updated
        /// </summary>
        public AutomationWorkflowCollection WorkflowsToUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Controller driver definition to be added
        /// </summary>
        public AutomationControllerDriverDefinitionCollection ControllerDriverDefinitionsToAdd
        {
            // Nothing here stops a driver definition from appearing in both add and remove.
            get;
            set;
        }

        /// <summary>
        /// Controller driver definition to be removed
        /// </summary>
        public AutomationControllerDriverDefinitionCollection ControllerDriverDefinitionsToRemove
        {
            get;
            set;
        }

        /// <summary>
        /// Controller driver definition to be updated
        /// </summary>
        public AutomationControllerDriverDefinitionCollection ControllerDriverDefinitionsToUpdate
        {
            get;
            set;
        }

    }
}
