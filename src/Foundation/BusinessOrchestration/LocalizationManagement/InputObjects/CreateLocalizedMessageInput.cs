using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.InputObjects
{
   /// <summary>
   /// Represents the input contract of CreateLocalizedMessage operation of Localization action.
   /// </summary>
   public class CreateLocalizedMessageInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the LocalizedMessage.
      /// </summary>
      /// <value>
      /// The LocalizedMessage.
      /// </value>
      public LocalizedMessage LocalizedMessage { get; set; }
   }
}
