using Torvonix.Foundation.Common.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.ServiceIntegrator
{
    /// <summary>
    /// Class representing a binding protocol
    /// </summary>
    public class BindingProtocol : CoreBase
    {
        /// <summary>
        /// Whether the binding protocols are enabled or disabled.
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// Binding protocols port number assigned.
        /// </summary>
        public int PortNumber { get; set; }
        /// <summary>
        /// Binding protocols protocol.
        /// </summary>
        public string Protocol { get; set; }
        /// <summary>
        /// Binding protocols target device.
        /// </summary>
        public Common.TargetDevice TargetDevice { get; set; }
        /// <summary>
        /// Configuration name.
        /// </summary>
        public string ConfigurationName { get; set; }
        /// <summary>
        /// Binding protocols type.
        /// </summary>
        public string Type { get; set; }
    }
}
