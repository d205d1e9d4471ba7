namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;

    /// <summary>
    /// <para>Represents a collection of ConsumableFeedSetupInformation</para>
    /// </summary>
    public class ConsumableFeedSetupInformationCollection : List<ConsumableFeedSetupInformation>
    {
    }
}
