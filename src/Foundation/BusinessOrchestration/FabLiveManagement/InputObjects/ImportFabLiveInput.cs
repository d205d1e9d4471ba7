using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// class representing input of bo import FabLives.
    /// </summary>
    public class ImportFabLiveInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the XML of list to be imported.
        /// </summary>
        public string Xml { get; set; }

        /// <summary>
        /// Gets or sets if to overridethe FabLive in case already exist (Optional)
        /// </summary>
        public bool OverrideIfExists { get; set; }

        /// <summary>
        /// Synchronous executor to ImportFabLive BO
        /// </summary>
        /// <returns></returns>
        public ImportFabLiveOutput ImportFabLiveSync()
        {
            // Xml holds the whole list to import as one string. When OverrideIfExists is left
            // false, its default, the service is asked not to override FabLives that already
            // exist.
            return new Proxy.LightweightBusinessObjects.FabLiveManagementClient().ImportFabLive(this);
        }
    }

    /// <summary>
    /// FabLive Import output class
    /// </summary>
    public class ImportFabLiveOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the imported FabLives
        /// </summary>
        public FabLiveCollection FabLives { get; set; }
    }
}
