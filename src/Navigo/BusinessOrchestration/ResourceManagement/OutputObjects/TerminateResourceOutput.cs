namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Terminate Resource business logic</para>
    /// </summary>
    public class TerminateResourceOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the Resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }

        #endregion

    }
}
