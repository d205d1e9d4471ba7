using System;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Type used to encapsulate the parameters for a full update of an automation controller instance.
    /// </summary>
    public class AutomationControllerInstanceFullUpdateParameters
    {

        /// <summary>
        /// AutomationDriverInstance to be added
        /// </summary>
        public AutomationDriverInstanceCollection DriversToAdd
        {
            // The add, update and remove lists all default to null. Nothing here checks that they
            // do not overlap.
            get;
            set;
        }

        /// <summary>
        /// AutomationDriverInstance to be updated
        /// </summary>
        public AutomationDriverInstanceCollection DriversToUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// AutomationDriverInstance to be removed
        /// </summary>
        public AutomationDriverInstanceCollection DriversToRemove
        {
            get;
            set;
        }
    }
}
