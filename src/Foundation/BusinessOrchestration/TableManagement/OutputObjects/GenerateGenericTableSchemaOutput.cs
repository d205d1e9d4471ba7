using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GenerateGenericTableSchema service
    /// </summary>
    public class GenerateGenericTableSchemaOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the GenericTable that was used to generate the schema.
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
