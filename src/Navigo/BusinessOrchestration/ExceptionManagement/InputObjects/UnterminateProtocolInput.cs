/*
 * Bundles a protocol, a ChangeSet and an approval-role string, and sends them together through the
 * exception-management client in UnterminateProtocolSync. It carries ChangeSet alongside the
 * protocol, which the terminate input does not, so any change-set context must be set here before
 * calling.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// UnterminateProtocolInput class
    /// </summary>
    public class UnterminateProtocolInput : BaseInput
    {
        /// <summary>
        /// The ChangeSet, if any
        /// </summary>
        public ChangeSet ChangeSet { get; set; }
        /// <summary>
        /// The protocol.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }

        /// <summary>
        /// ChangeSetItemApprovalRole
        /// </summary>
        public string ChangeSetItemApprovalRole { get; set; }

        /// <summary>
        /// UnterminateProtocol
        /// </summary>
        /// <returns>UnterminateProtocolOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.UnterminateProtocolOutput UnterminateProtocolSync()
        {
            // A client is created for each call and is not cached on this object.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();

            // The input goes as the request, with every property as currently set, and the
            // UnterminateProtocolOutput is returned unchanged.
            return client.UnterminateProtocol(this);
        }
    }
}
