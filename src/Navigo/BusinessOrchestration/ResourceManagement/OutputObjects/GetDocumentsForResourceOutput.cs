namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    /// <summary>
    /// Represents the output object of the <see cref="GetDocumentsForResource"/> business orchestration.
    /// </summary>
    public class GetDocumentsForResourceOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the collection of documents linked to the resource.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.DocumentCollection Documents { get; set; }

        #endregion
    }
}
