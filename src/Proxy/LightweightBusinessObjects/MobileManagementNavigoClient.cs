/*
 * Sends a widgets-data request as JSON over HTTP and turns the reply into either a typed output or
 * an exception. The call blocks on the async send and maps transport failures to
 * EndpointNotFoundException. Success bodies are deserialized with the same serializer settings
 * used for the request. Error bodies become fault exceptions by trying a structured fault shape,
 * then a dictionary with a Message key, then the raw text; a blank error body gives a client
 * exception instead.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.MobileManagementNavigo.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.MobileManagementNavigo.OutputObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Http client implementation for MobileManagement
    /// </summary>
    public class MobileManagementNavigoClient : TorvonixHttpClientBase
    {
        private const string DefaultResourceBaseAddress = "";
        /// <summary>
        /// Virtual so a subclass can put a prefix in front of every resource name.
        /// </summary>
        protected virtual string ResourceBaseAddress => DefaultResourceBaseAddress;
        ///<summary>
        ///Retrieves widgets data  
        ///</summary>
        public GetWidgetsDataOutput GetWidgetsData(GetWidgetsDataInput input) {
            HttpClient httpClient = GetHttpClientInstance();
            string resourceName = "GetWidgetsData";
            // For example, a base of "api/" gives "api/GetWidgetsData".
            string resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage responseMessage;
            try {
                // Reading Result blocks until the send completes, and any failure in the task is
                // wrapped in an AggregateException.
                responseMessage = httpClient
                    .PostAsync(
                        resourceAddress,
                        input,
                        new JsonMediaTypeFormatter() {
                            SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                        }
                    )
                    .Result;
            }
            catch (AggregateException exception) {
                // Unwraps the AggregateException so the real HTTP failure is kept as the inner
                // exception.
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName),
                    exception.InnerException
                );
            }
            catch (Exception exception) {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName),
                    exception.InnerException
                );
            }
            //Successful operation
            if (responseMessage.IsSuccessStatusCode) {
                // The body is read fully into a string before the response is disposed.
                string responseString = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<GetWidgetsDataOutput>(
                    responseString,
                    ClientConfigurationProvider.ReadSerializerSettings
                );
            }
            //Error in the operation
            string responseError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseError)) {
                TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseError);
                // A null Message means the body did not match the TorvonixFaultException shape, so
                // other parsings are tried next.
                if (!(faultException?.Message is null)) {
                    throw faultException.GetAsFaultException();
                }
                // Falls back to an empty dictionary so the key check below still works when the
                // body does not parse.
                var faultDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();
                if (faultDictionary.ContainsKey("Message")) {
                    throw new FaultException(faultDictionary["Message"]);
                }
                // Last resort: the raw body text becomes the fault message.
                throw new FaultException(responseError);
            }
            // Reached only when the error response has no body or a blank one; the response is
            // attached to the exception.
            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(resourceName),
                responseMessage
            );
        }

    }
}
