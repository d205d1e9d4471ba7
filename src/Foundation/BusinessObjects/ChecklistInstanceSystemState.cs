/*
 * Open (zero, the default) or closed state of a checklist instance.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum ChecklistInstanceSystemState
    {
        Open = 0,
        Closed = 1
    }
}
