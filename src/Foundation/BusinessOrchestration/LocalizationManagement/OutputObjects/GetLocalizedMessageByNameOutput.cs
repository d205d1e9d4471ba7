using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.Cultures;

namespace Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.OutputObjects
{
   /// <summary>
   /// Represents the output contract of GetLocalizedMessageByName operation of Localization action.
   /// </summary>
   public class GetLocalizedMessageByNameOutput : BaseOutput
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
