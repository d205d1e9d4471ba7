using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the ShiftLogbookEntry entity.
    /// </summary>
    public class ShiftLogbookEntry : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MainStateModelStateReason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the equipment.
        /// </summary>
        public Resource Equipment { get; set; }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the severity.
        /// </summary>
        public string Severity { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of ShiftLogbookEntry objects.
    /// </summary>
    public class ShiftLogbookEntryCollection : System.Collections.Generic.List<ShiftLogbookEntry>
    {
    }
}
