/*
 * Calls eight flow-management service operations over HTTP, one method per operation, all built
 * the same way. Each method posts its input object as JSON to ResourceBaseAddress followed by the
 * operation name and blocks on the task's Result. It then either deserializes the body into the
 * matching output type or turns the failure into an exception. Request and response both use
 * ClientConfigurationProvider.ReadSerializerSettings, so a change there affects every call at
 * once. Error bodies are tried first as a TorvonixFaultException, then as a flat string map with a
 * Message key, and finally used as raw text.
 */
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class FlowManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Posts the flow, hold definitions, step flags and FlowSteps array in one request, and
        /// maps the reply to a result or an exception without looking at the data itself.
        /// </summary>
        public UpdateFlowStepsOutput UpdateFlowSteps(UpdateFlowStepsInput input)
        {
            // Obtained before the try, so an exception raised while getting the client is not
            // wrapped in EndpointNotFoundException.
            var httpClient = GetHttpClientInstance();
            #region ServiceCall
            // The action name is both the last URL segment and the text placed in error messages,
            // so it must match the server's operation name exactly.
            string action = "UpdateFlowSteps";
            // Plain concatenation with no separator added: a base address ending in a slash yields
            // that address plus UpdateFlowSteps, while one without the slash runs the two words
            // together.
            var serviceUrl = $"{this.ResourceBaseAddress}{action}";
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                // PostAsync from System.Net.Http.Formatting serializes input with a fresh
                // JsonMediaTypeFormatter using the shared settings. Reading Result blocks the
                // calling thread until the reply arrives, and a faulted task surfaces as
                // AggregateException. A non-success status does not throw here; it falls through
                // to the status check below.
                httpResponseMessage = httpClient.PostAsync(serviceUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aexc)
            {
                // The AggregateException only wraps the real cause, so its InnerException, for
                // example a connection failure, is what gets attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aexc.InnerException);
            }
            catch (Exception exc)
            {
                // Any other exception hands on its InnerException rather than itself, so an
                // exception without an inner one is reported with no cause attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            #endregion

            #region Treat Responses
            // IsSuccessStatusCode is true only for statuses 200 to 299; every other status goes to
            // the error branch.
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                var jsonContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                // The body is read into a string first because the content can no longer be read
                // once the response is disposed.
                httpResponseMessage.Dispose();
                // Deserialization errors are not caught here and reach the caller unchanged.
                // UpdateFlowStepsOutput has no members, so the returned object carries no data
                // beyond the fact that the call succeeded.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<UpdateFlowStepsOutput>(jsonContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional leaves errorResponse null when the response has no content,
                // and the next check treats that like an empty body.
                var errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                // Example: a 500 with an empty or whitespace-only body skips all parsing and ends
                // in the TorvonixHttpClientException below.
                if (!String.IsNullOrWhiteSpace(errorResponse))
                {
                    // First attempt reads the body as the service's own fault shape; a null result
                    // or a null Message means it was not one, and the next format is tried.
                    var fault = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    if (fault?.Message != null)
                    {
                        // Throws the exception that GetAsFaultException builds from the parsed
                        // fault, not the parsed object itself.
                        throw fault.GetAsFaultException();
                    }

                    // The fallback expects a flat JSON object of strings. A non-object body, or
                    // nested values, counts as a map without "Message".
                    var payloadResult = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
                    // Example: a body of {"Message":"Flow is locked"} that did not match the first
                    // shape ends here as a FaultException with the text Flow is locked.
                    if (payloadResult.ContainsKey("Message"))
                    {
                        throw new FaultException(payloadResult["Message"]);
                    }
                    // Last resort: the raw body, such as a plain-text or HTML error page, becomes
                    // the fault message unchanged.
                    throw new FaultException(errorResponse);
                }
                else
                {
                    // Reached only when there is no usable body text; the HTTP response itself is
                    // passed to the exception so its status stays available to the caller.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
                }
            }
            #endregion
        }

        /// <summary>
        /// Same request and error handling as UpdateFlowSteps; the body carries the flow, the
        /// StepsToRemove array and the ForceDelete flag.
        /// </summary>
        public RemoveFlowStepsOutput RemoveFlowSteps(RemoveFlowStepsInput input)
        {
            var httpClient = GetHttpClientInstance();
            #region ServiceCall
            string action = "RemoveFlowSteps";
            var serviceUrl = $"{this.ResourceBaseAddress}{action}";
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                httpResponseMessage = httpClient.PostAsync(serviceUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aexc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aexc.InnerException);
            }
            catch (Exception exc)
            {
                // The order of the two catches matters in every method here: AggregateException
                // derives from Exception, so putting the general catch first would not compile.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            #endregion

            #region Treat Responses
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                var jsonContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                // RemoveFlowStepsOutput has no members, so a successful call returns an object
                // with no data, and success shows only as the absence of an exception.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<RemoveFlowStepsOutput>(jsonContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(errorResponse))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    // When ReadErrorBody returns null, the empty map stands in so the ContainsKey
                    // check below still runs and simply finds no Message.
                    var payloadResult = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
                    if (payloadResult.ContainsKey("Message"))
                    {
                        throw new FaultException(payloadResult["Message"]);
                    }
                    throw new FaultException(errorResponse);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
                }
            }
            #endregion
        }

        /// <summary>
        /// Posts a query-like input made of an entity type name, an attribute list, filter
        /// expressions and a sort list. The input's constructor starts all three lists empty, so
        /// they serialize as empty arrays unless a caller replaces them with null.
        /// </summary>
        public LoadFlowChildsOutput LoadFlowChilds(LoadFlowChildsInput input)
        {
            var httpClient = GetHttpClientInstance();
            #region ServiceCall
            string action = "LoadFlowChilds";
            var serviceUrl = $"{this.ResourceBaseAddress}{action}";
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                httpResponseMessage = httpClient.PostAsync(serviceUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aexc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aexc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            #endregion

            #region Treat Responses
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                var jsonContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                // The result maps each parent entity to a list of child entities, with both keys
                // and values typed as BaseBusinessEntity.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<LoadFlowChildsOutput>(jsonContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(errorResponse))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var payloadResult = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
                    if (payloadResult.ContainsKey("Message"))
                    {
                        throw new FaultException(payloadResult["Message"]);
                    }
                    throw new FaultException(errorResponse);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
                }
            }
            #endregion
        }

        /// <summary>
        /// Sends only the flow entity; the reply maps Flow objects to their FlowStep lists, typed
        /// as business objects rather than BaseBusinessEntity.
        /// </summary>
        public LoadAllFlowChildrenOutput LoadAllFlowChildren(LoadAllFlowChildrenInput input)
        {
            var httpClient = GetHttpClientInstance();
            #region ServiceCall
            string action = "LoadAllFlowChildren";
            var serviceUrl = $"{this.ResourceBaseAddress}{action}";
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                httpResponseMessage = httpClient.PostAsync(serviceUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aexc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aexc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            #endregion

            #region Treat Responses
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                var jsonContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                // Keys and values are deserialized with the same settings used to serialize the
                // request, so both directions follow one configuration.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<LoadAllFlowChildrenOutput>(jsonContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(errorResponse))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var payloadResult = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
                    if (payloadResult.ContainsKey("Message"))
                    {
                        throw new FaultException(payloadResult["Message"]);
                    }
                    throw new FaultException(errorResponse);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
                }
            }
            #endregion
        }

        /// <summary>
        /// Sends an entity context and the LoadRecursive flag; the reply's Layouts dictionary maps
        /// each entity to an array of rework layouts.
        /// </summary>
        public LoadReworkPathsOutput LoadReworkPaths(LoadReworkPathsInput input)
        {
            var httpClient = GetHttpClientInstance();
            #region ServiceCall
            string action = "LoadReworkPaths";
            var serviceUrl = $"{this.ResourceBaseAddress}{action}";
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                httpResponseMessage = httpClient.PostAsync(serviceUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aexc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aexc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            #endregion

            #region Treat Responses
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                var jsonContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<LoadReworkPathsOutput>(jsonContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(errorResponse))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var payloadResult = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
                    if (payloadResult.ContainsKey("Message"))
                    {
                        throw new FaultException(payloadResult["Message"]);
                    }
                    throw new FaultException(errorResponse);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
                }
            }
            #endregion
        }

        /// <summary>
        /// Sends a single NewReworkLayout entity but receives the NewRework array in reply, so
        /// callers read the created layouts from that array.
        /// </summary>
        public AddReworkPathsOutput AddReworkPaths(AddReworkPathsInput input)
        {
            var httpClient = GetHttpClientInstance();
            #region ServiceCall
            string action = "AddReworkPaths";
            var serviceUrl = $"{this.ResourceBaseAddress}{action}";
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                httpResponseMessage = httpClient.PostAsync(serviceUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aexc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aexc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            #endregion

            #region Treat Responses
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                var jsonContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<AddReworkPathsOutput>(jsonContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(errorResponse))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var payloadResult = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
                    if (payloadResult.ContainsKey("Message"))
                    {
                        throw new FaultException(payloadResult["Message"]);
                    }
                    // Reached when neither parse yields a message, for instance a JSON array or an
                    // object with a nested value, following the fallback rule noted in
                    // UpdateFlowSteps.
                    throw new FaultException(errorResponse);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
                }
            }
            #endregion
        }

        /// <summary>
        /// Sends the ReworkPathsToRemove array; RemoveReworkPathsOutput has no members, so only a
        /// thrown exception tells failure apart from success.
        /// </summary>
        public RemoveReworkPathsOutput RemoveReworkPaths(RemoveReworkPathsInput input)
        {
            var httpClient = GetHttpClientInstance();
            #region ServiceCall
            string action = "RemoveReworkPaths";
            var serviceUrl = $"{this.ResourceBaseAddress}{action}";
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                httpResponseMessage = httpClient.PostAsync(serviceUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aexc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aexc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            #endregion

            #region Treat Responses
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                var jsonContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                // Deserializes into the empty RemoveReworkPathsOutput; a response body of null
                // would make this return null instead of an object.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<RemoveReworkPathsOutput>(jsonContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(errorResponse))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var payloadResult = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
                    if (payloadResult.ContainsKey("Message"))
                    {
                        throw new FaultException(payloadResult["Message"]);
                    }
                    throw new FaultException(errorResponse);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
                }
            }
            #endregion
        }

        /// <summary>
        /// Sends the ReworkLayouts array and returns the layouts the service sends back in
        /// UpdatedReworkLayouts.
        /// </summary>
        public UpdateReworkPathsOutput UpdateReworkPaths(UpdateReworkPathsInput input)
        {
            var httpClient = GetHttpClientInstance();
            #region ServiceCall
            string action = "UpdateReworkPaths";
            var serviceUrl = $"{this.ResourceBaseAddress}{action}";
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                httpResponseMessage = httpClient.PostAsync(serviceUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aexc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aexc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            #endregion

            #region Treat Responses
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                var jsonContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                // Uses the same serializer settings as the request, so the layouts sent and
                // received are handled by one configuration.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<UpdateReworkPathsOutput>(jsonContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(errorResponse))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var payloadResult = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
                    if (payloadResult.ContainsKey("Message"))
                    {
                        throw new FaultException(payloadResult["Message"]);
                    }
                    throw new FaultException(errorResponse);
                }
                else
                {
                    // As in every method here, the action string names the operation in this
                    // message, so renaming the action also changes the error text.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
                }
            }
            #endregion
        }

    }
}
