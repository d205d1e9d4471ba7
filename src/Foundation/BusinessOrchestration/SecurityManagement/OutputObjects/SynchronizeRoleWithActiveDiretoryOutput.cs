namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    using System.Collections.Generic;

    using Torvonix.Foundation.Security;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement SynchronizeRoleWithActiveDiretory method output parameters
    /// </summary>
    public class SynchronizeRoleWithActiveDiretoryOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the synchronized roles.
        /// </summary>
        public RoleCollection SynchronizedRoles { get; set; }

        /// <summary>
        /// Gets or sets the unsynchronized roles.
        /// </summary>
        public Dictionary<string, string> UnsynchronizedRoles { get; set; }
    }
}
