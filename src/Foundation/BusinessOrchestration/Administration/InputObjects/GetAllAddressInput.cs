using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.Administration.InputObjects
{
    ///<summary>
    ///Input object to transfer all address details
    ///</summary>
    public class GetAllAddressInput :BaseInput
    {
        /// <summary>
        /// Gets all available address information for the logged in user.
        /// </summary>
        /// <returns>Returns GetAllAddressOutput the output objects that contains
        ///          all available addresses for the current logged in user</returns>
        public GetAllAddressOutput GetAllAddressesSync()
        {
            // A new client is built on every call and never reused or disposed here. The input
            // object itself is passed as the request, so all of its members, including those
            // inherited from BaseInput, are what reach the service.
            AdministrationClient _administrationClient = new AdministrationClient();
            return _administrationClient.GetAllAddresses(this);
        }
    }
}
