using Torvonix.Foundation.Common.Base;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.ServiceIntegrator
{
    /// <summary>
    /// Class representing a service contract
    /// </summary>
    public class ServiceContract : CoreBase
    {
        /// <summary>
        /// Service contract name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Service contract active.
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// Service contract description.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// IsSystem
        /// </summary>
        public bool IsSystem { get; set; }
        /// <summary>
        /// Service contract service assembly.
        /// </summary>
        public ServiceAssembly ServiceAssembly { get; set; }
        /// <summary>
        /// Service contract interface.
        /// </summary>
        public string ServiceInterface { get; set; }
    }
}
