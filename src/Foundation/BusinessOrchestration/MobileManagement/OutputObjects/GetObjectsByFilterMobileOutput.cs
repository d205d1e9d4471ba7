using Torvonix.Foundation.Common.Base;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.MobileManagement.OutputObjects
{
    /// <summary>
    /// GetObjectsByFilterMobileOutput
    /// </summary>
    public class GetObjectsByFilterMobileOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty Instances
        /// </summary>
        public Collection<object> Instances { get; set; }

        /// <summary>
        /// GetProperty / SetProperty PropertiesRealType
        /// </summary>
        public Dictionary<string, string> PropertiesRealType { get; set; }
    }
}
