using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects
{
    /// <summary>
    /// Represents an input for the GetAssemblyInformation operation.
    /// </summary>
    public class GetAssemblyInformationInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the assembly name.
        /// </summary>
        public string AssemblyName { get; set; }

        /// <summary>
        /// Gets or sets the namespace name
        /// </summary>
        public string NamespaceName { get; set; }

        /// <summary>
        /// Gets or sets the class name
        /// </summary>
        public string ClassName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to include the Global Assembly Cache assemblies.
        /// </summary>
        public bool IsToIncludeGACAssemblies { get; set; }

        /// <summary>
        /// Method that Calls GetAssemblyInformation method of Proxy UtilitiesClient class.
        /// </summary>
        /// <returns>GetAssemblyInformationOutput</returns>
        public GetAssemblyInformationOutput GetAssemblyInformationSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.UtilitiesClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.UtilitiesClient();
            // All three names go out as set, with nulls unchecked. IsToIncludeGACAssemblies
            // defaults to false when unset. This blocks until the reply, and errors propagate to
            // the caller.
            return proxy.GetAssemblyInformation(this);
        }
    }
}
