using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetNpmPackageVersions.
    /// </summary>
    public class GetNpmPackageVersionsInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets Package Name Input.
        /// </summary>
        public Collection<string> PackageNames { get; set; }

        /// <summary>
        /// This operation allows you to get npm packages from the NPM store or local npm server, if configured in BOServerConfig.
        /// For a local server, the authentication should also be configured in the BOServerConfig.
        /// </summary>
        /// <returns>Npm package versions</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetNpmPackageVersionsOutput GetNpmPackageVersionsSync()
        {
            // A new client per call. PackageNames allows several packages to be queried in one
            // request.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call is synchronous and returns the versions output directly.
            return proxy.GetNpmPackageVersions(this);
        }
    }
}
