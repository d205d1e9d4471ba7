using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects

{
    /// <summary>
    /// This output carries two separate pieces of generated source as strings. ServicesCode is
    /// filled according to the CreateServices flag on the input.
    /// </summary>
    public class GenerateSourceCodeOutput : BaseOutput
    {
        /// <summary>
        /// Source Code of Syncrhonous Services Class
        /// </summary>
        public string ServicesCode { get; set; }

        /// <summary>
        /// Source Code of Orchestration Class
        /// </summary>
        public string OrchestrationCode { get; set; }
    }
}
