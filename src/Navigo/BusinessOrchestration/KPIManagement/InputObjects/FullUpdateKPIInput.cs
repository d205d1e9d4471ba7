using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects
{
    /// <summary>
    /// Input Object used in FullUpdateKPI
    /// </summary>
    public class FullUpdateKPIInput : BaseInput
    {
        /// <summary>
        /// gets or sets the Kpi
        /// </summary>
        public KPI KPI { get; set; }

        /// <summary>
        /// gets or sets the attributes to be used in entity
        /// </summary>
        public AttributeCollection AttributesToAddorUpdate { get; set; }

        /// <summary>
        /// gets or sets the attribute names to be removed from entity
        /// </summary>
        public Collection<string> AttributeNamesToRemove { get; set; }

        /// <summary>
        /// gets or sets the relation collection to add
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// gets or sets the relation collection to update
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// gets or sets the relation collection to remove
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// gets or sets the dictionary with relationAttributes to be updated
        /// </summary>
        public Dictionary<EntityRelation, AttributeCollection> RelationAttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// gets or sets the dictionary with relationAttributes names to be removed
        /// </summary>
        public Dictionary<EntityRelation, Collection<string>> RelationAttributesNamesToRemove { get; set; }

        /// <summary>
        /// gets or sets the dimensions to be added
        /// </summary>
        public KPIDimensionCollection KPIDimensionsToAdd { get; set; }

        /// <summary>
        /// gets or sets the dimensions to be updated
        /// </summary>
        public KPIDimensionCollection KPIDimensionsToUpdate { get; set; }

        /// <summary>
        /// gets or sets the dimensions to be removed
        /// </summary>
        public KPIDimensionCollection KPIDimensionsToRemove { get; set; }

        /// <summary>
        /// gets or sets the TimeFrames to be added
        /// </summary>
        public KPITimeFrameCollection KPITimeFrameToAdd { get; set; }

        /// <summary>
        /// gets or sets the TimeFrames to be updated
        /// </summary>
        public KPITimeFrameCollection KPITimeFrameToUpdate { get; set; }

        /// <summary>
        /// gets or sets the TimeFrames to be removed
        /// </summary>
        public KPITimeFrameCollection KPITimeFrameToRemove { get; set; }

        /// <summary>
        /// gets or sets the list of attachments to be added
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// gets or sets the list of attachments to be removed
        /// </summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        /// <summary>
        ///  FullUpdateKPISync - Ref -me Gateway
        /// </summary>
        /// <returns>FullUpdateKPIOutput</returns>
        public FullUpdateKPIOutput FullUpdateKPISync()
        {
            // A new client is made per call; none of the many change sets below is validated or
            // reconciled here.
            KPIManagementClient kpiManagementClient = new KPIManagementClient();
            // Every change set goes in one request: attributes, relations, the two
            // EntityRelation-keyed dictionaries, dimensions, time frames and attachments. A
            // property left unassigned is sent as null. The service replies with the updated KPI
            // and attachments, and exceptions are not caught here.
            return kpiManagementClient.FullUpdateKPI(this);
        }
    }
}
