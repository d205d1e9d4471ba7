using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GenerateSmartTableSchema service
    /// </summary>
    public class GenerateSmartTableSchemaOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the SmartTable that was used to generate the schema
        /// </summary>
        public SmartTable SmartTable { get; set; }
    }
}
