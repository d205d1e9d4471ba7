using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// LoadProtocolInstanceWithRelationAndPathDataOutput class
    /// </summary>
    public class LoadProtocolInstanceWithRelationAndPathDataOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the protocol instance collection.
        /// </summary>
        /// <value>
        /// The protocol instance collection.
        /// </value>
        public ProtocolInstanceCollection ProtocolInstanceCollection { get; set; }
    }
}
