namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.OutputObjects
{
    /// <summary>
    /// Output object for DeleteLayoutPersonalizationContext method from ApplicationSettingManagement BO.
    /// </summary>
    public class DeleteLayoutPersonalizationContextOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Number of found and deleted Layout Personalization Contexts
        /// </summary>
        public int DeletedContextsCount { get; set; }
    }
}
