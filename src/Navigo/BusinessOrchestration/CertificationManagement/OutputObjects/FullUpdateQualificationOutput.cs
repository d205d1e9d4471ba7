namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for FullUpdateQualification method.
    /// </summary>
    public class FullUpdateQualificationOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Qualification property.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Qualification Qualification { get; set; }

        /// <summary>
        /// Gets or sets the Attachments property.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityDocumentationCollection Attachments { get; set; }

        #endregion Properties
    }
}
