using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.Cultures;

namespace Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.OutputObjects
{
   /// <summary>
   /// Represents the output contract of DeleteLocalizedMessage operation of Localization action.
   /// </summary>
   public class DeleteLocalizedMessageOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the deleted localized message.
      /// </summary>
      /// <value>
      /// The localized message.
      /// </value>
      public LocalizedMessage LocalizedMessage { get; set; }
   }
}
