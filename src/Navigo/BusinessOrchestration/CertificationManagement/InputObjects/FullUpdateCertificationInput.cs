namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects
{
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for FullUpdateCertification method.
    /// </summary>
    public class FullUpdateCertificationInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Certification property.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Certification Certification { get; set; }

        /// <summary>
        /// Gets or sets the RelationsToAdd property.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the RelationsToRemove property.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the RelationsToUpdate property.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the AttributesToAddOrUpdate property.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the AttributesNamesToRemove property.
        /// </summary>
        public System.Collections.ObjectModel.Collection<string> AttributesNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the UpdatedEmployeeCertificationCollection which will be used on OACS Update.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.EmployeeCertificationCollection UpdatedEmployeeCertificationCollection { get; set; }

        /// <summary>
        /// Gets or sets the AttachmentsToAdd property.
        /// </summary>
        public List<Torvonix.Foundation.BusinessObjects.EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the AttachmentsToRemove property.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityDocumentationCollection AttachmentsToRemove { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Executes the method FullUpdateCertification in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.FullUpdateCertificationOutput FullUpdateCertificationSync()
        {
            // A fresh CertificationManagementClient is created for each call and left open.
            // Callers that loop over this method therefore create one channel per iteration.
            Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient();
            // Every collection on this object travels in one request: relations, attributes,
            // employee certifications and attachments to add or remove. A collection left null is
            // sent as null, and the service decides what that means. The call blocks, and faults
            // surface as exceptions.
            return wcfService.FullUpdateCertification(this);
        }
        #endregion Methods
    }
}
