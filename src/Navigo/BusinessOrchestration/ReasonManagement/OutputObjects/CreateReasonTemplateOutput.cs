using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;


namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class Create Reason Template
    /// </summary>
    public class CreateReasonTemplateOutput : BaseOutput
    {
        #region Public Properties
        #endregion

        #region Private Methods
        #endregion
    }
}
