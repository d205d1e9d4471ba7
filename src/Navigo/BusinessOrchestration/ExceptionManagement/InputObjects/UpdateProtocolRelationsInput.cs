using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// UpdateProtocolRelationsInput class
    /// </summary>
    public class UpdateProtocolRelationsInput : BaseInput
    {

        /// <summary>
        /// Protocol Object that should be updated
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// The collection of Relation to be updated
        /// </summary>
        public RelationParameters RelationParameters { get; set; }        


        /// <summary>
        /// Updates Relations
        /// </summary>
        /// <returns>UpdateProtocolRelationsOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.UpdateProtocolRelationsOutput UpdateProtocolRelationsSync()
        {
            // Each call builds its own client. All relation changes travel inside the one
            // RelationParameters object.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // The call blocks until the service returns the update result.
            return client.UpdateProtocolRelations(this);
        }
    }
}
