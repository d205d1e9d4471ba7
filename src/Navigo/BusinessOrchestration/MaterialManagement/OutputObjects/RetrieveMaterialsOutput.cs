/*
 * Is the plural form of the retrieve result: a MaterialCollection on BaseOutput, null until set.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class RetrieveMaterialsOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }
    }
}
