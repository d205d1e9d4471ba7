using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.OutputObjects
{
   /// <summary>
   /// Represents the output contract of CreateLocalizedMessage operation of Localization action.
   /// </summary>
   public class CreateLocalizedMessageOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the created LocalizedMessage.
      /// </summary>
      /// <value>
      /// The created LocalizedMessage.
      /// </value>
      public LocalizedMessage LocalizedMessage { get; set; }
   }
}
