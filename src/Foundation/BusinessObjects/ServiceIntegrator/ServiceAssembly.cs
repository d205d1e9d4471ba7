using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects.ServiceIntegrator;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.ServiceIntegrator
{
    /// <summary>
    /// Class representing a service assembly
    /// </summary>
    public class ServiceAssembly : CoreBase
    {
        /// <summary>
        /// Assembly Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Assembly Checksum
        /// </summary>
        public string Checksum { get; set; }
        /// <summary>
        /// Array of bytes containing the assembly
        /// </summary>
        public byte[] Assembly { get; set; }
        /// <summary>
        /// Flag to determine if the assembly is System or not
        /// </summary>
        public bool IsSystem { get; set; }
    }
}
