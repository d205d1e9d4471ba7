using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
   /// <summary>
   /// Input for UpdateUser operations.
   /// </summary>
   public class UpdateUserInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the User.
      /// </summary>
      public User User { get; set; }

      /// <summary>
      /// Gets or sets the User Pin.
      /// </summary>
      public string Pin { get; set; }

      /// <summary>
      /// Gets or sets the User password.
      /// </summary>
      public string Password { get; set; }

      /// <summary>
       /// Gets or sets a value indicating whether the Pin/Password properties should clear the User Pin/Password in database.
       /// </summary>
      public bool ConsiderPinPasswordToClear { get; set; }

      /// <summary>
      /// Sends User, Pin, Password and ConsiderPinPasswordToClear together, so leaving Pin or
      /// Password empty can matter when the flag is set.
      /// </summary>
      public UpdateUserOutput UpdateUserSync()
      {
         SecurityManagementClient client = new SecurityManagementClient();

         // Blocks until the service replies; a new client is used per call.
         return client.UpdateUser(this);
      }
   }
}
