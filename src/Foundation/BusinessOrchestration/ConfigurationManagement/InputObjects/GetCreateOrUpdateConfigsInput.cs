/*
 * Holds a configuration collection plus three parallel-looking lists of create flags, update flags
 * and depths, and submits itself through a new configuration management client to get, create or
 * update configurations.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Only silences the naming analysis rule for the Depth identifier; it has no effect at run
    /// time.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Depth")]
    public class GetCreateOrUpdateConfigsInput : BaseInput
    {
        public Torvonix.Foundation.Configuration.ConfigCollection Configs { get; set; }
        public List<bool> IsToCreate { get; set; }
        public List<bool> IsToUpdate { get; set; }
        public List<int> Depth { get; set; }
    
        /// <summary>
        /// Blocks until the client returns, and passes its output back unchanged; exceptions from
        /// the client reach the caller as thrown.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects.GetCreateOrUpdateConfigsOutput GetCreateOrUpdateConfigsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient();
            return proxy.GetCreateOrUpdateConfigs(this);
        }
    }
}
