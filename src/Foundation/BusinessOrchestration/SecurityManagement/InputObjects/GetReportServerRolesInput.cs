using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
   /// <summary>
   /// Input for GetReportServerRoles operations.
   /// </summary>
   public class GetReportServerRolesInput : BaseInput
   {
      #region Dummy input object for compatibility issues with previous versions of Framework
      #endregion
   }
}
