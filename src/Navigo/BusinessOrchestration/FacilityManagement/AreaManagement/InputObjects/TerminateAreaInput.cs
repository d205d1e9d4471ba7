using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>TerminateAreaInput</c>.
    /// </summary>
    public class TerminateAreaInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the area.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Area Area
        {  get; set; }

        /// <summary>
        /// Terminates the area.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>TerminateAreaOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects.TerminateAreaOutput TerminateAreaSync()    
        {
            // A new proxy is built on every call, so no client state is shared between calls or
            // threads using this input.
            Torvonix.Proxy.LightweightBusinessObjects.AreaManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.AreaManagementClient();
            // This whole object is sent, Area included, and the call blocks until the service
            // replies; any exception from the proxy reaches the caller uncaught.
            return clientInstance.TerminateArea(this);    
        }
    }
}
