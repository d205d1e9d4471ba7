/*
 * Progress states of a checklist item instance, with NotStarted as zero.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum ChecklistItemInstanceSystemState
    {
        NotStarted = 0,
        Started = 1,
        Skipped = 2,
        Completed = 3
    }
}
