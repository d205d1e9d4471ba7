/*
 * Verification outcomes with implicit numbering, so the default value is NotFound (zero).
 */
namespace Torvonix.EquipmentControllerInterface
{
    public enum EquipmentVerificationResult
    {
        NotFound,
        Passed,
        Failed
    }
}
