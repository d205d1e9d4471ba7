namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.OutputObjects
{
    /// <summary>
    /// Output object for HasLayoutPersonalizationContexts method from ApplicationSettingManagement BO.
    /// </summary>
    public class HasLayoutPersonalizationContextsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the output object
        /// </summary>
        public bool Result { get; set; }
    }
}
