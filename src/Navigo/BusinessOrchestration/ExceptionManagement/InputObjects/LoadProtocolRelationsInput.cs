using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using System;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// LoadProtocolRelationsInput class
    /// </summary>
    public class LoadProtocolRelationsInput : BaseInput
    {

        /// <summary>
        /// Protocol Object that relations should be loaded
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// The collection of Relation Names to be loaded
        /// </summary>
        public Collection<string> RelationNames { get; set; }
        /// <summary>
        /// The levels of relations to be loaded
        /// </summary>
        public int LevelsToLoad { get; set; }


        /// <summary>
        /// Loads Protocol Relations
        /// </summary>
        /// <returns>LoadProtocolRelationsOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.LoadProtocolRelationsOutput LoadProtocolRelationsSync()
        {
            // Each call builds its own client. LevelsToLoad is an int with a default of 0 when
            // never set, and it is sent as is.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // RelationNames and LevelsToLoad go in a single request and the call blocks until it
            // returns.
            return client.LoadProtocolRelations(this);
        }
    }
}
