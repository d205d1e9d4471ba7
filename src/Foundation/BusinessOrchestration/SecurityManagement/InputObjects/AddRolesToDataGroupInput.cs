using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
   /// <summary>
   /// Input for AddRolesToDataGroup operations.
   /// </summary>
   public class AddRolesToDataGroupInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the DataGroup.
      /// </summary>
      public DataGroup DataGroup { get; set; }

      /// <summary>
      /// Gets or sets the list of roles to be added.
      /// </summary>
      public RoleCollection Roles { get; set; }

      /// <summary>
      /// Gets or sets the AccessModes of the dataGroup's roles.
      /// </summary>
      public DataGroupRoleAccessModeCollection DataGroupRoleAccessModes { get; set; }
   }
}
