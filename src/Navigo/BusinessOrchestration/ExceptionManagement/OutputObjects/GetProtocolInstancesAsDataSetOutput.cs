using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using System.Linq;
namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// GetProtocolInstancesAsDataSetOutput class
    /// </summary>
    public class GetProtocolInstancesAsDataSetOutput : BaseOutput
    {
        /// <summary>
        /// ProtocolInstances from Print Panel
        /// </summary>
        public NgpDataSet ProtocolInstances { get; set; }

        /// <summary>
        /// Gets or sets pageSize
        /// </summary>
        public int PageSize
        {
            // Auto property, so the value is 0 until the service or the caller sets it.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets pageNumber
        /// </summary>
        public int PageNumber
        {
            // Auto property, so the value is 0 until it is set. No range check is done on the page
            // number here.
            get;
            set;
        }
    }
}
