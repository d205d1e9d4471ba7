/*
 * Monitoring categories numbered 0 to 5, with Application as zero.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum MonitoringPath
    {
        Application = 0,
        Database = 1,
        Status = 2,
        Jobs = 3,
        Versioning = 4,
        Licensing = 5
    }
}
