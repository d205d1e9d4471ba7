/*
 * Owner kind: User (zero, the default) or Role.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum OwnerType { User = 0, Role = 1 }
}
