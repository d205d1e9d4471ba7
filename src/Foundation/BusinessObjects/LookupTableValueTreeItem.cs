namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a lookup table value tree item object.
    /// </summary>
    public class LookupTableValueTreeItem : LookupTableValue
    {
        /// <summary>
        /// SubValues.
        /// </summary>
        public LookupTableValueTreeItemCollection SubValues
        {
            // Each item may nest further items. Nothing here guards against cycles.
            get;
            set;
        }
    }
}
