/*
 * Approval states of a change set, with Created as the zero default.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum ChangeSetSystemState
    {
        Created = 0,
        InApproval = 1,
        Approved = 2,
        Rejected = 3
    }
}
