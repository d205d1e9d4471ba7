using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of the LoadObjectAttributes operation
    /// </summary>
    public class LoadObjectAttributesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the entity parameter.
        /// </summary>
        public object Entity { get; set; }

        /// <summary>
        /// Gets or sets the attributes parameter.
        /// </summary>
        public Collection<string> Attributes { get; set; }

        /// <summary>
        /// Gets or sets the levels to load parameter.
        /// </summary>
        public int LevelsToLoad { get; set; }
        
        /// <summary>
        /// This operation will load the attributes defined in the method's attribute object for an entity.It can also load only a list of attributes define in the method's parameter
        /// </summary>
        /// <returns>It will return the entity with different types of attributes and relations populated</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.LoadObjectAttributesOutput LoadObjectAttributesSync()
        {
            // The client type is fully qualified here, although other files rely on a using
            // directive instead. The behaviour is the same: one new client per call.
            Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.GenericServiceManagementClient();
            // LevelsToLoad is an int that defaults to 0 when not set. Attributes stays null unless
            // it is assigned.
            return proxy.LoadObjectAttributes(this);
        }
    }
}
