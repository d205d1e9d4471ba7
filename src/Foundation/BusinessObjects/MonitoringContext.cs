/*
 * Areas a monitoring check can cover, numbered explicitly 0 to 10 so that stored or transmitted
 * numbers keep mapping to the same context.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum MonitoringContext
    {
        Multicast = 0,
        Replication = 1,
        DataWarehouseAggregation = 2,
        DatabaseVersioning = 3,
        BusinessVersioning = 4,
        CustomizationVersioning = 5,
        ResponseTime = 6,
        ModuleLicensing = 7,
        CalendarDays = 8,
        IntegrationEntryErrors = 9,
        TimersErrors = 10
    }

}
