/*
 * Holds the request settings that every input class deriving from it inherits: a retry count,
 * paging values, operation attributes, service comments and two flags.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration
{
    public class BaseInput
    {
        public bool IgnoreLastServiceId { get; set; }
        public bool IsNewDefinition { get; set; }
        public int NumberOfRetries { get; set; }
        public OperationAttributeCollection OperationAttributes { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public string ServiceComments { get; set; }
    }
}
