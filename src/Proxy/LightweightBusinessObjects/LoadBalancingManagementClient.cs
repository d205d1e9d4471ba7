/*
 * Calls five load-balancing operations on a remote HTTP service and turns each reply into a typed
 * output object or an exception. Each public method builds its address from ResourceBaseAddress
 * plus the operation name, sends the input through the HttpClient returned by
 * GetHttpClientInstance, and blocks on the task's Result. Four methods POST the input as a JSON
 * body, while GetHostPipelineCounter encodes it into a GET query string. Every method reads the
 * reply the same way: success bodies are deserialized, non-empty error bodies become
 * System.ServiceModel FaultException variants, and empty error bodies raise
 * TorvonixHttpClientException.
 */
using Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.MessageBus.Client;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// LoadBalancingManagement client class.
    /// </summary>
    public class LoadBalancingManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        ///  LoadBalancingManagement Resource Base address
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/LoadBalacing/";

        /// <summary>
        /// Resource base address used to build the operation addresses
        /// </summary>
        protected virtual string ResourceBaseAddress => DefaultResourceBaseAddress;

        /// <summary>
        /// EnableHost method implementation
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        /// <exception cref="EndpointNotFoundException"></exception>
        /// <exception cref="Exception"></exception>
        /// <exception cref="AggregateException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.OutputObjects.EnableHostOutput EnableHost(EnableHostInput input)
        {
            // All five operations share this shape: transport failures become
            // EndpointNotFoundException, non-success responses become a FaultException or
            // TorvonixHttpClientException, and success bodies are deserialized with the same
            // serializer settings used to send.
            HttpClient httpClientInstance = this.GetHttpClientInstance();
            // The operation name is used twice, as the last address segment and in the error
            // messages, so the two always match.
            string operationName = "EnableHost";

            // With the default base this yields "api/LoadBalacing/EnableHost", a relative address;
            // a subclass that overrides ResourceBaseAddress changes the prefix for all five
            // operations at once.
            string resourceAddress = $"{ResourceBaseAddress}{operationName}";

            // Declared outside the try so the response survives the catch blocks, which always
            // throw, and reaches the status check below.
            HttpResponseMessage result;
            try
            {
                // Reading Result blocks the calling thread until the request finishes, and a
                // failed task surfaces here as an AggregateException rather than the underlying
                // exception. The formatter writes the input as JSON using the same settings later
                // used to read the reply.
                result = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // InnerException unwraps the AggregateException so the real cause, such as a
                // connection or timeout failure, is attached to the EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                // Any exception that is not an AggregateException is also reported as an
                // unreachable endpoint, with that exception's InnerException passed on as the
                // cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), exception.InnerException);
            }

            // IsSuccessStatusCode covers status codes 200 to 299; every other code, including
            // redirects that were not followed, takes the error branch.
            if (result.IsSuccessStatusCode)
            {
                // The body is read fully into a string before the response is disposed, because
                // the content cannot be read after disposal.
                string responseString = result.Content.ReadAsStringAsync().Result;
                // The response is disposed only on the success path; the error paths hand it on
                // (TorvonixHttpClientException receives it) or drop it after reading the body.
                result.Dispose();

                // If the body is the JSON literal null, the caller receives a null
                // EnableHostOutput instead of an exception.
                return JsonConvert.DeserializeObject<EnableHostOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Content can be null on an error response; the null-conditional read then yields
                // null and falls through to the TorvonixHttpClientException branch instead of
                // throwing a NullReferenceException.
                string responseString = result.Content?.ReadAsStringAsync().Result;
                // A body that is only whitespace is treated like an empty one and reaches the
                // TorvonixHttpClientException branch.
                if (!string.IsNullOrWhiteSpace(responseString))
                {
                    // The body is first tried as the service's own fault shape. Message being set
                    // is the signal that it matched; a body of another shape deserializes with
                    // Message left null, and a body that is not JSON gives no fault at all.
                    TorvonixFaultException torvonixFault = ReadErrorBody<TorvonixFaultException>(responseString);
                    // The null-conditional check also covers ReadErrorBody returning null, so a
                    // failed first parse falls through to the dictionary attempt.
                    if (torvonixFault?.Message != null)
                        throw torvonixFault.GetAsFaultException();

                    // Second attempt for error bodies that are a flat JSON object with a "Message"
                    // member. A body whose values are not all strings, or that is not an object,
                    // counts as one without "Message" and reaches the raw-text fallback.
                    Dictionary<string, string> dic = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
                    // The lookup uses the dictionary's default comparer, which is case-sensitive,
                    // so a key spelled "message" does not match and the whole body is used
                    // instead.
                    if (dic.ContainsKey("Message"))
                    {
                        // Only the text of the Message member is kept, and any other members of
                        // the error object are dropped.
                        throw new FaultException(dic["Message"]);
                    }
                    else
                    {
                        // For example, an error body of {"Error":"x"} has no Message key, so the
                        // FaultException carries the full raw text {"Error":"x"}.
                        throw new FaultException(responseString);
                    }
                }
                else
                {
                    // The undisposed response is handed to the exception, so the caller can still
                    // inspect the status code and headers of a reply that had no body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), result);
                }
            }
        }

        /// <summary>
        /// DisableHost method implementation
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        /// <exception cref="EndpointNotFoundException"></exception>
        /// <exception cref="Exception"></exception>
        /// <exception cref="AggregateException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.OutputObjects.DisableHostOutput DisableHost(DisableHostInput input)
        {
            // Same flow as EnableHost, posting a DisableHostInput to the DisableHost operation.
            HttpClient httpClientInstance = this.GetHttpClientInstance();
            string operationName = "DisableHost";

            // With the default base this resolves to "api/LoadBalacing/DisableHost".
            string resourceAddress = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage result;
            try
            {
                // Blocks on the POST; failures are unwrapped and rethrown as
                // EndpointNotFoundException by the catches below.
                result = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), exception.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                string responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                // The body is parsed into DisableHostOutput with the shared serializer settings.
                return JsonConvert.DeserializeObject<DisableHostOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseString = result.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseString))
                {
                    // As in EnableHost, the service's own fault shape is tried first, then a flat
                    // Message object, then the raw text.
                    TorvonixFaultException torvonixFault = ReadErrorBody<TorvonixFaultException>(responseString);
                    if (torvonixFault?.Message != null)
                        throw torvonixFault.GetAsFaultException();

                    Dictionary<string, string> dic = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
                    if (dic.ContainsKey("Message"))
                    {
                        throw new FaultException(dic["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseString);
                    }
                }
                else
                {
                    // Reached only when the error reply has no usable body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), result);
                }
            }
        }

        /// <summary>
        /// DeleteHost method implementation
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        /// <exception cref="EndpointNotFoundException"></exception>
        /// <exception cref="Exception"></exception>
        /// <exception cref="AggregateException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.OutputObjects.DeleteHostOutput DeleteHost(DeleteHostInput input)
        {
            // Same flow as EnableHost, posting a DeleteHostInput to the DeleteHost operation.
            HttpClient httpClientInstance = this.GetHttpClientInstance();
            string operationName = "DeleteHost";

            // With the default base this resolves to "api/LoadBalacing/DeleteHost".
            string resourceAddress = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage result;
            try
            {
                // Although the operation removes a host, it is sent as a POST with a JSON body,
                // like the enable and disable calls.
                result = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), exception.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                string responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                // The body is parsed into DeleteHostOutput with the shared serializer settings.
                return JsonConvert.DeserializeObject<DeleteHostOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseString = result.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseString))
                {
                    // Error bodies go through the same three-step fault mapping as in the other
                    // operations.
                    TorvonixFaultException torvonixFault = ReadErrorBody<TorvonixFaultException>(responseString);
                    if (torvonixFault?.Message != null)
                        throw torvonixFault.GetAsFaultException();

                    Dictionary<string, string> dic = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
                    if (dic.ContainsKey("Message"))
                    {
                        throw new FaultException(dic["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseString);
                    }
                }
                else
                {
                    // Reached only when the error reply has no usable body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), result);
                }
            }
        }

        /// <summary>
        /// GetAllHosts method implementation
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        /// <exception cref="EndpointNotFoundException"></exception>
        /// <exception cref="Exception"></exception>
        /// <exception cref="AggregateException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.OutputObjects.GetAllHostsOutput GetAllHosts(GetAllHostsInput input)
        {
            // Same flow as EnableHost, posting a GetAllHostsInput to the GetAllHosts operation.
            HttpClient httpClientInstance = this.GetHttpClientInstance();
            string operationName = "GetAllHosts";

            // With the default base this resolves to "api/LoadBalacing/GetAllHosts".
            string resourceAddress = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage result;
            try
            {
                // This query still sends its input as a POST body, unlike GetHostPipelineCounter
                // below.
                result = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), exception.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                string responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                // The body is parsed into GetAllHostsOutput with the shared serializer settings.
                return JsonConvert.DeserializeObject<GetAllHostsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseString = result.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseString))
                {
                    // Error bodies go through the same three-step fault mapping as in the other
                    // operations.
                    TorvonixFaultException torvonixFault = ReadErrorBody<TorvonixFaultException>(responseString);
                    if (torvonixFault?.Message != null)
                        throw torvonixFault.GetAsFaultException();

                    Dictionary<string, string> dic = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
                    if (dic.ContainsKey("Message"))
                    {
                        throw new FaultException(dic["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseString);
                    }
                }
                else
                {
                    // Reached only when the error reply has no usable body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), result);
                }
            }
        }

        /// <summary>
        /// GetHostPipelineCounter method implementation
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        /// <exception cref="EndpointNotFoundException"></exception>
        /// <exception cref="Exception"></exception>
        /// <exception cref="AggregateException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.OutputObjects.GetHostPipelineCounterOutput GetHostPipelineCounter(GetHostPipelineCounterInput input)
        {
            // This operation follows the same reply handling as the others but sends its input as
            // a GET query string instead of a POST body.
            HttpClient httpClientInstance = this.GetHttpClientInstance();
            string operationName = "GetHostPipelineCounter";

            // With the default base this resolves to "api/LoadBalacing/GetHostPipelineCounter",
            // and the query string is appended below.
            string resourceAddress = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage result;
            try
            {
                // Serialization runs inside the try, so an exception thrown while building the
                // query string is also reported as EndpointNotFoundException.
                string queryString = BaseInputToUrlSerializer.SerializeToQueryString(input);
                // The address is joined as path plus "?" plus the serialized input, so an input
                // that serializes to "a=1&b=2" gives ".../GetHostPipelineCounter?a=1&b=2". An
                // empty query string still leaves a trailing "?".
                HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Get, resourceAddress + "?" + queryString);
                // SendAsync is used because a GET carries no body for a formatter to write, and
                // the request is sent exactly as built here.
                result = httpClientInstance.SendAsync(requestMessage).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), exception.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                string responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                // The body is parsed into GetHostPipelineCounterOutput with the shared serializer
                // settings, just as the POST operations do.
                return JsonConvert.DeserializeObject<GetHostPipelineCounterOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseString = result.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseString))
                {
                    // Error bodies go through the same three-step fault mapping as in the POST
                    // operations.
                    TorvonixFaultException torvonixFault = ReadErrorBody<TorvonixFaultException>(responseString);
                    if (torvonixFault?.Message != null)
                        throw torvonixFault.GetAsFaultException();

                    Dictionary<string, string> dic = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
                    if (dic.ContainsKey("Message"))
                    {
                        throw new FaultException(dic["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseString);
                    }
                }
                else
                {
                    // Reached only when the error reply has no usable body, and the undisposed
                    // response travels with the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), result);
                }
            }
        }
    }
}
