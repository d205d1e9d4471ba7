using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.OutputObjects
{
   /// <summary>
   /// Represents the output contract of CreateCulture operation of Localization action.
   /// </summary>
   public class CreateCultureOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the created Culture.
      /// </summary>
      /// <value>
      /// The created Culture.
      /// </value>
      public Culture Culture { get; set; }
   }
}
