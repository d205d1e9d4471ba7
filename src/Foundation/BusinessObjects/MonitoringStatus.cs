/*
 * Monitoring results from Unknown (zero) through OK, Warning and Error to InternalError.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum MonitoringStatus
    {
        Unknown = 0,
        OK = 1,
        Warning = 2,
        Error = 3,
        InternalError = 4
    }
}
