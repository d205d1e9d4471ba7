using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.MobileManagement.OutputObjects
{
    /// <summary>
    /// GetObjectsForUserAsDataSetMobileOutput
    /// </summary>
    public class GetObjectsForUserAsDataSetMobileOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty Objects
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.NgpDataSet Objects { get; set; }
    }
}
