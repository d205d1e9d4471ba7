/*
 * Rule origin: System (zero, the default) or UserDefined.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum RuleType { System = 0, UserDefined = 1 }
}
