using Torvonix.Foundation.Common;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.OutputObjects
{
    /// <summary>
    /// Output object for MoveToFolder
    /// </summary>
    public class MoveToFolderOutput: BaseOutput
    {
        /// <summary>
        /// Objects moved
        /// </summary>
        public List<object> Objects { get; set; }
    }
}
