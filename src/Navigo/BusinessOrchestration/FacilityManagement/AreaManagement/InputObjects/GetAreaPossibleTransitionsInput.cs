using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>GetAreaPossibleTransitionsInput</c>.
    /// </summary>
    public class GetAreaPossibleTransitionsInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the area.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Area Area
        {  get; set; }

        /// <summary>
        /// Gets or sets the current context.
        /// </summary>
        public string CurrentContext
        {  get; set; }

        /// <summary>
        /// Gets or sets the user data.
        /// </summary>
        public Dictionary<string, Object> UserData
        {  get; set; }

        /// <summary>
        /// Get possible transitions for a given area.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>GetAreaPossibleTransitionsOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects.GetAreaPossibleTransitionsOutput GetAreaPossibleTransitionsSync()    
        {
            // A new proxy is built on every call, so repeated transition queries share no client
            // state.
            Torvonix.Proxy.LightweightBusinessObjects.AreaManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.AreaManagementClient();
            // Area, CurrentContext and UserData travel as set at call time; null values are sent
            // as null and not checked here. The proxy's result or exception reaches the caller
            // unchanged.
            return clientInstance.GetAreaPossibleTransitions(this);    
        }
    }
}
