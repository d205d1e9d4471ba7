namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for FullUpdateCertification method.
    /// </summary>
    public class FullUpdateCertificationOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Certification property.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Certification Certification { get; set; }

        /// <summary>
        /// Gets or sets the Attachments property.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityDocumentationCollection Attachments { get; set; }

        #endregion Properties
    }
}
