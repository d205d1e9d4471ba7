using System;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Input object to the get Shift information for time orchestration
    /// </summary>
    public class GetShiftInformationForTimeInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the shift definition.
        /// </summary>
        public ShiftDefinition ShiftDefinition { get; set; }

        /// <summary>
        /// Gets or sets the input time.
        /// </summary>
        public TimeSpan Time { get; set; }

        /// <summary>
        /// Invokes the get Shift information for time orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="GetShiftInformationForTimeOutput"/> with the Shift and Shift instance existent at the input time.
        /// </returns>
        public GetShiftInformationForTimeOutput GetShiftInformationForTimeSync()
        {
            // A client is created for this single request.
            Proxy.LightweightBusinessObjects.CalendarManagementClient client = new Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // Time is a TimeSpan, not a DateTime, so only the time offset is sent with the
            // ShiftDefinition. Its default value is zero if the caller never sets it. The call is
            // synchronous.
            return client.GetShiftInformationForTime(this);
        }
    }
}
