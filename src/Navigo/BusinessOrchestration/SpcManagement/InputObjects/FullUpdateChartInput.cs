using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessObjects;
using System;
using System.Collections.Generic;



namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    /// <summary>
    /// Input Class Full Update Chart
    /// </summary>
    public class FullUpdateChartInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the Chart.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }

        /// <summary>
        /// Gets or sets the Relations to Add.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the Relations to Remove.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the Relations to Update.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the Attributes to Add or Update.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the collection of names of the Attributes to be removed from the Chart record.
        /// </summary>
        public Collection<string> AttributeNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the Logical Charts to be Added.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.LogicalChartCollection LogicalChartsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the Logical Charts to be Removed.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.LogicalChartCollection LogicalChartsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the Logical Charts to be Updated.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.LogicalChartCollection LogicalChartsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the contextInformationToAdd.
        /// </summary>
        public ChartContextInformationCollection ContextInformationToAdd { get; set; }

        /// <summary>
        /// Gets or sets the contextInformationToRemove.
        /// </summary>
        public ChartContextInformationCollection ContextInformationToRemove { get; set; }

        /// <summary>
        /// Gets or sets the contextInformationToUpdate.
        /// </summary>
        public ChartContextInformationCollection ContextInformationToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the collection of Attachments to add to Chart record
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the collection of Attachments to remove from Chart record
        /// </summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        #endregion

        #region Public Methods

        #endregion

        #region Sync Methods

        /// <summary>
        /// FullUpdate Chart Sync Method
        /// </summary>
        /// <returns>Output Object FullUpdate Chart</returns>
        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.FullUpdateChartOutput FullUpdateChartSync()
        {
            // All add, remove and update sets for relations, attributes, logical charts, context
            // information and attachments travel together in this single request. The name is a
            // relative namespace and resolves to the same Torvonix.Proxy client type used by the
            // other requests.
            Proxy.LightweightBusinessObjects.SpcManagementClient client = new Proxy.LightweightBusinessObjects.SpcManagementClient();
            // Blocks until the service has processed the whole full update and returns one output
            // for it.
            return client.FullUpdateChart(this);    
        }
        #endregion
    }
}
