using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.Cultures;

namespace Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.OutputObjects
{
   /// <summary>
   /// Represents the output contract of FullUpdateLocalizedMessages operation of Localization action.
   /// </summary>
   public class FullUpdateLocalizedMessageOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the Localization Message Collection (NeedCreate group) from the full update operation.
      /// </summary>
      public LocalizedMessageCollection LocalizedMessagesToCreate { get; set; }

      /// <summary>
      /// Gets or sets the Localization Message Collection (NeedUpdate group) from the full update operation.
      /// </summary>
      public LocalizedMessageCollection LocalizedMessagesToUpdate { get; set; }

      /// <summary>
      /// Gets or sets the Localization Message Collection (NeedRemove group) from the full update operation.
      /// </summary>
      public LocalizedMessageCollection LocalizedMessagesToRemove { get; set; }
   }
}
