/*
 * Wraps one GetMaterialsBasicInformationResultCollection on top of BaseOutput; the property is
 * null until a producer sets it.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetMaterialsBasicInformationOutput : BaseOutput
    {
        /// <summary>
        /// Information about Number of Materials
        /// </summary>
        public GetMaterialsBasicInformationResultCollection Materials { get; set; }
    }
}
