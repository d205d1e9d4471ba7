using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.Cultures;

namespace Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.OutputObjects
{
   /// <summary>
   /// Represents the output contract of DeleteCulture operation of Localization action.
   /// </summary>
   public class DeleteCultureOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the deleted Culture.
      /// </summary>
      /// <value>
      /// The deleted Culture.
      /// </value>
      public Culture Culture { get; set; }
   }
}
