namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object used by business entity method LoadSortRuleSetAttributes.
    /// </summary>
    public class LoadSortRuleSetAttributesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets and sets the SortRuleSet property.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.SortRuleSet SortRuleSet { get; set; }

        /// <summary>
        /// Gets and sets the AttributeNames property.
        /// </summary>
        public System.Collections.ObjectModel.Collection<string> AttributeNames { get; set; }
        #endregion Properties

        /// <summary>
        /// Executes the method LoadSortRuleSetAttributes in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects.LoadSortRuleSetAttributesOutput LoadSortRuleSetAttributesSync()
        {
            // A new proxy client is built on every call and is never closed or disposed here, so
            // each call opens its own channel from the client's endpoint configuration.
            Torvonix.Proxy.LightweightBusinessObjects.DispatchManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.DispatchManagementClient();
            // The whole input object, including the SortRuleSet and AttributeNames, is passed as
            // is. The call blocks until the service replies, and any fault or communication error
            // reaches the caller as an exception.
            return wcfService.LoadSortRuleSetAttributes(this);
        }
    }
}
