using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.QueryManagement.OutputObjects
{
    /// <summary>
    /// Output object for QueryObjectHasParameters
    /// </summary>
    public class QueryObjectHasParametersOutput: BaseOutput
    {
        /// <summary>
        /// Boolean stating if the query has parameters or not.
        /// </summary>
        public bool HasParameters { get; set; }
        
        /// <summary>
        /// Collection of query parameters.
        /// </summary>
        public QueryParameterCollection QueryParameters { get; set; }
    }
}
