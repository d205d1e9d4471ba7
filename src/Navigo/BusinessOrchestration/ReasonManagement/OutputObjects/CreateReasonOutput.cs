/*
 * Response type for creating a reason, adding only a Reason property to BaseOutput and defining no
 * behavior of its own.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;


namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class Create Reason
    /// </summary>
    public class CreateReasonOutput : BaseOutput
    {
        #region Public Properties

        /// <summary>
        /// Reason the response carries; it stays null unless whoever builds the response assigns
        /// it.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Reason Reason { get; set; }
        #endregion;

        #region Private Methods
        #endregion;
    }
}
