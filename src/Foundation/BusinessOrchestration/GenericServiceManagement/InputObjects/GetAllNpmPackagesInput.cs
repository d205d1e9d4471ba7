using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetAllNpmPackages
    /// </summary>
    public class GetAllNpmPackagesInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets Package Name Input.
        /// </summary>
        public string PackageName { get; set; }

        /// <summary>
        /// This operation allows you to get all npm packages available.
        /// </summary>
        /// <returns>All NPM Packages</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetAllNpmPackagesOutput GetAllNpmPackagesSync()
        {
            // A fresh client per call. PackageName is sent as null when not set.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call waits for the package list.
            return proxy.GetAllNpmPackages(this);
        }
    }
}
