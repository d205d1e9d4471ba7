/*
 * Edit flag for a checklist item instance; implicit numbering makes Unedited the default.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum CheckListItemInstanceEditState
    {
        Unedited,
        Edited
    }
}
