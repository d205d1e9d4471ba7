using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.InputObjects
{
   /// <summary>
   /// Represents the input contract of CreateCulture operation of Localization action.
   /// </summary>
   public class CreateCultureInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the Culture.
      /// </summary>
      /// <value>
      /// The Culture.
      /// </value>
      public Culture Culture { get; set; }
   }
}
