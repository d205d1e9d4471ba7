using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;


namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class Get Reason History
    /// </summary>
    public class GetReasonHistoryOutput : BaseOutput 
    {
        #region Public Properties
        #endregion

        #region Private Methods
        #endregion
    }
}
