using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// AddProtocolRelationsInput class
    /// </summary>
    public class AddProtocolRelationsInput : BaseInput
    {

        /// <summary>
        /// Protocol Object that relations should be added to
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// The collection of Relation to be added
        /// </summary>
        public RelationParameters RelationParameters { get; set; }        


        /// <summary>
        /// Add Relations
        /// </summary>
        /// <returns>AddProtocolRelationsOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.AddProtocolRelationsOutput AddProtocolRelationsSync()
        {
            // Each call builds its own client. All relations to add travel inside the one
            // RelationParameters object.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // The call blocks until the service replies with the add result.
            return client.AddProtocolRelations(this);
        }
    }
}
