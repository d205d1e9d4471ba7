using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ElectronicFailureCatalog.OutputObjects
{
    /// <summary>
    /// Represents the business output information of GenerateMultimediaCatalogs.
    /// </summary>
    public class GenerateMultimediaCatalogsOutput : BaseOutput
    {
    }
}
