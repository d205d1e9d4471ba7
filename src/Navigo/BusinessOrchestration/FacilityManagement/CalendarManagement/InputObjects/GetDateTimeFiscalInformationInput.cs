using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>GetDateTimeFiscalInformationInput</c>.
    /// </summary>
    public class GetDateTimeFiscalInformationInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the calendar.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Calendar Calendar
        {  get; set; }

        /// <summary>
        /// Gets or sets the date time.
        /// </summary>
        public DateTime DateTime
        {  get; set; }

        /// <summary>
        /// Get date time fiscal information.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>GetDateTimeFiscalInformationOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.GetDateTimeFiscalInformationOutput GetDateTimeFiscalInformationSync()    
        {
            // A new proxy is built on every call, so no client state is shared between calls or
            // threads.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // DateTime is non-nullable, so if unset it is DateTime.MinValue, and its Kind is sent
            // as set. Calendar is not null-checked here. The call blocks until the service
            // replies, and its result or exception reaches the caller unchanged.
            return clientInstance.GetDateTimeFiscalInformation(this);    
        }
    }
}
