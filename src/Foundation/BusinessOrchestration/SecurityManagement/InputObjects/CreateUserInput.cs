using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
   /// <summary>
   /// Input for CreateUser operations.
   /// </summary>
   public class CreateUserInput : BaseInput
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
      /// Sends User, Pin and Password together in one synchronous request and returns the service's
      /// output.
      /// </summary>
      public CreateUserOutput CreateUserSync()
      {
         // A new client is created per call and not closed here.
         SecurityManagementClient client = new SecurityManagementClient();

         return client.CreateUser(this);
      }
   }
}
