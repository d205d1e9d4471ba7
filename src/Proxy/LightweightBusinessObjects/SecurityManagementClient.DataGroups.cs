/*
 * Wraps security-management service actions as blocking calls. Each public method POSTs its input
 * object as JSON to the base address plus its action name, then turns the reply into the matching
 * output type. The HTTP client, the base address and the serializer settings are fetched on every
 * call rather than held in fields here. The same serializer settings drive both request
 * serialization and response parsing. After waiting on the send task, each method either parses a
 * 2xx body or walks an error ladder: a structured fault body first, then a JSON object with a
 * Message key, then the raw body text, and TorvonixHttpClientException only when the body is null
 * or blank.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class SecurityManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Sends an AddServicesToRoleInput to the security-management service and returns the
        /// server's reply. The call blocks the calling thread until the reply arrives. Transport
        /// failures surface as EndpointNotFoundException, and error responses surface as
        /// FaultException or TorvonixHttpClientException. The other methods in this class follow the
        /// same pattern and differ only in action name and types.
        /// </summary>
        public AddServicesToRoleOutput AddServicesToRole(AddServicesToRoleInput input)
        {
            // A client is fetched on each call and is neither stored nor disposed by this method,
            // so its lifetime belongs to whatever GetHttpClientInstance hands out.
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "AddServicesToRole";
            // The action name is appended with no separator, so ResourceBaseAddress must already
            // end in one. A base of X/ gives X/AddServicesToRole, while a base of X would give
            // XAddServicesToRole.
            var resourceAddress = $"{ResourceBaseAddress}{methodName}";

            HttpResponseMessage response;
            try
            {
                // The formatter writes input as a JSON body using the shared serializer settings,
                // the same ones used below to read the reply, so naming and type handling match in
                // both directions. Reading .Result blocks the thread until the task finishes and
                // rethrows any task failure wrapped in an AggregateException.
                response = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                // The wrapped inner exception carries the real cause, such as a connection failure
                // or a timeout cancellation. It is kept as the cause of the
                // EndpointNotFoundException, so callers see send failures from the task as this
                // one exception type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch (Exception ex)
            {
                // This clause must stay after the AggregateException one, since a catch for
                // Exception placed first would take every exception. It covers failures that do
                // not come wrapped from the task and maps them to the same
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }


            // IsSuccessStatusCode covers 200 to 299 only. A 404, 401 or 500 reply goes to the
            // error ladder below instead of being parsed as output.
            if (response.IsSuccessStatusCode)
            {
                // The whole body is read into a string first, because disposing the response on
                // the next step also disposes its content, which could then no longer be read.
                var jsonData = response.Content.ReadAsStringAsync().Result;

                // Disposal happens only on this success branch, and the string already holds
                // everything deserialization needs.
                response.Dispose();

                // A 2xx reply with an empty body deserializes to null, so callers can receive a
                // null output without any exception.
                return JsonConvert.DeserializeObject<AddServicesToRoleOutput>(jsonData, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Content may be null on a failed response. The null-conditional leaves the string
                // null, which then falls through to the TorvonixHttpClientException below.
                var failedApiResultStr = response.Content?.ReadAsStringAsync().Result;

                // Whitespace counts as empty here, so a body of only spaces or newlines gets the
                // same TorvonixHttpClientException as no body at all.
                if (!string.IsNullOrWhiteSpace(failedApiResultStr))
                {
                    // A plain-text or HTML error page gives null here and skips this step.
                    var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(failedApiResultStr);

                    // Either a null result or a parsed object whose Message is null sends control
                    // on to the dictionary attempt. Only a non-null Message counts as a structured
                    // fault.
                    if (torvonixFaultException?.Message != null)
                    {
                        // The service's fault is rethrown as whatever GetAsFaultException builds,
                        // so this step takes precedence over the Message-key and raw-text
                        // fallbacks.
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    // This requires a JSON object whose values all convert to strings. A nested
                    // object or array value leads on to the raw-text fallback.
                    var dict = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(failedApiResultStr) ?? new System.Collections.Generic.Dictionary<string, string>();
                    // The lookup is for the exact key Message. For example, if the body
                    // {"Message":"Role not found"} was not taken up by the step above, the caller
                    // gets a FaultException whose text is Role not found.
                    if (dict.ContainsKey("Message"))
                    {
                        throw new FaultException(dict["Message"]);
                    }

                    // The body had no usable message, so the whole body becomes the fault text.
                    throw new FaultException(failedApiResultStr);
                }

                // Reached only when the body is null, empty or whitespace, for example a 503 with
                // no content. The response object itself is handed to the exception in place of
                // any body text.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }
        public GetDataGroupsByIdFilterOutput GetDataGroupsByIdFilter(GetDataGroupsByIdFilterInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            // methodName is used three times: once in the URL and once in each error message.
            // Changing this literal retargets the request as well as the error text, so it must
            // match the server's action name.
            var methodName = "GetDataGroupsByIdFilter";
            var resourceAddress = $"{ResourceBaseAddress}{methodName}";

            HttpResponseMessage response;
            try
            {
                response = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }


            if (response.IsSuccessStatusCode)
            {
                // On 2xx the body must be JSON for GetDataGroupsByIdFilterOutput. If it is not,
                // the exception from JsonConvert reaches the caller unwrapped, because this code
                // sits outside the try block.
                var jsonData = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                return JsonConvert.DeserializeObject<GetDataGroupsByIdFilterOutput>(jsonData, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var failedApiResultStr = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(failedApiResultStr))
                {
                    var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(failedApiResultStr);

                    if (torvonixFaultException?.Message != null)
                    {
                        // Throwing here ends the method, so the two later fallbacks never run for
                        // a body that already yielded a structured fault message.
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    var dict = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(failedApiResultStr) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (dict.ContainsKey("Message"))
                    {
                        throw new FaultException(dict["Message"]);
                    }

                    // Whatever text reaches this line becomes the FaultException message
                    // unchanged, however long it is, so callers may see a full response body as
                    // the message.
                    throw new FaultException(failedApiResultStr);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }
        public CreateDataGroupOutput CreateDataGroup(CreateDataGroupInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "CreateDataGroup";
            var resourceAddress = $"{ResourceBaseAddress}{methodName}";

            HttpResponseMessage response;
            try
            {
                // A new JsonMediaTypeFormatter is built for each call, so whatever
                // ReadSerializerSettings yields at that moment is what this request uses.
                response = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }


            if (response.IsSuccessStatusCode)
            {
                var jsonData = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                return JsonConvert.DeserializeObject<CreateDataGroupOutput>(jsonData, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The error body is also read synchronously, so a slow error body holds the
                // calling thread until it has fully arrived.
                var failedApiResultStr = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(failedApiResultStr))
                {
                    var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(failedApiResultStr);

                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    // A null result is replaced by an empty dictionary, so the ContainsKey check
                    // below needs no null test. It simply fails and leads to the raw-text throw.
                    var dict = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(failedApiResultStr) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (dict.ContainsKey("Message"))
                    {
                        throw new FaultException(dict["Message"]);
                    }

                    throw new FaultException(failedApiResultStr);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }
        public GetDataGroupByIdOutput GetDataGroupById(GetDataGroupByIdInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "GetDataGroupById";
            var resourceAddress = $"{ResourceBaseAddress}{methodName}";

            HttpResponseMessage response;
            try
            {
                response = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }


            if (response.IsSuccessStatusCode)
            {
                var jsonData = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                return JsonConvert.DeserializeObject<GetDataGroupByIdOutput>(jsonData, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The ?. guard matters only for a null Content. When Content exists, its string is
                // read in full before any parsing attempt.
                var failedApiResultStr = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(failedApiResultStr))
                {
                    var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(failedApiResultStr);

                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    var dict = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(failedApiResultStr) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (dict.ContainsKey("Message"))
                    {
                        throw new FaultException(dict["Message"]);
                    }

                    throw new FaultException(failedApiResultStr);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }
        public GetDataGroupByNameOutput GetDataGroupByName(GetDataGroupByNameInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "GetDataGroupByName";
            var resourceAddress = $"{ResourceBaseAddress}{methodName}";

            HttpResponseMessage response;
            try
            {
                // Like every method here, this uses POST even for a lookup. The name travels in
                // the JSON body, not in the URL.
                response = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }


            if (response.IsSuccessStatusCode)
            {
                var jsonData = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // The returned object is deserialized fresh on each call, and nothing here caches
                // results between repeated lookups of the same name.
                return JsonConvert.DeserializeObject<GetDataGroupByNameOutput>(jsonData, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var failedApiResultStr = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(failedApiResultStr))
                {
                    var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(failedApiResultStr);

                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    var dict = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(failedApiResultStr) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (dict.ContainsKey("Message"))
                    {
                        throw new FaultException(dict["Message"]);
                    }

                    throw new FaultException(failedApiResultStr);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }
        public UpdateDataGroupOutput UpdateDataGroup(UpdateDataGroupInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "UpdateDataGroup";
            var resourceAddress = $"{ResourceBaseAddress}{methodName}";

            HttpResponseMessage response;
            try
            {
                // The update is sent once and not retried. A send failure becomes
                // EndpointNotFoundException right away, so this method cannot report whether the
                // server applied the change before the failure.
                response = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }


            if (response.IsSuccessStatusCode)
            {
                var jsonData = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                return JsonConvert.DeserializeObject<UpdateDataGroupOutput>(jsonData, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var failedApiResultStr = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(failedApiResultStr))
                {
                    var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(failedApiResultStr);

                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    var dict = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(failedApiResultStr) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (dict.ContainsKey("Message"))
                    {
                        throw new FaultException(dict["Message"]);
                    }

                    throw new FaultException(failedApiResultStr);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }
        public RemoveDataGroupOutput RemoveDataGroup(RemoveDataGroupInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "RemoveDataGroup";
            var resourceAddress = $"{ResourceBaseAddress}{methodName}";

            HttpResponseMessage response;
            try
            {
                // Removal follows the same single-attempt rule as the other calls, so any retry
                // has to be done by the caller.
                response = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }


            if (response.IsSuccessStatusCode)
            {
                var jsonData = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                return JsonConvert.DeserializeObject<RemoveDataGroupOutput>(jsonData, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var failedApiResultStr = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(failedApiResultStr))
                {
                    var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(failedApiResultStr);

                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    var dict = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(failedApiResultStr) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (dict.ContainsKey("Message"))
                    {
                        throw new FaultException(dict["Message"]);
                    }

                    throw new FaultException(failedApiResultStr);
                }

                // A failed removal with an empty body lands here, and the exception carries the
                // response object rather than body text.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }
        public GetAllDataGroupsOutput GetAllDataGroups(GetAllDataGroupsInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "GetAllDataGroups";
            var resourceAddress = $"{ResourceBaseAddress}{methodName}";

            HttpResponseMessage response;
            try
            {
                // GetAllDataGroups still posts an input object, and the server receives whatever
                // that object serializes to, even if it carries no filters.
                response = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }


            if (response.IsSuccessStatusCode)
            {
                var jsonData = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // The full list arrives as a single string and is parsed in one pass, so memory
                // use grows with the number of data groups returned.
                return JsonConvert.DeserializeObject<GetAllDataGroupsOutput>(jsonData, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var failedApiResultStr = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(failedApiResultStr))
                {
                    var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(failedApiResultStr);

                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    var dict = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(failedApiResultStr) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (dict.ContainsKey("Message"))
                    {
                        throw new FaultException(dict["Message"]);
                    }

                    throw new FaultException(failedApiResultStr);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }
        public GetDataGroupsWithRolesOutput GetDataGroupsWithRoles(GetDataGroupsWithRolesInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "GetDataGroupsWithRoles";
            var resourceAddress = $"{ResourceBaseAddress}{methodName}";

            HttpResponseMessage response;
            try
            {
                response = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }


            if (response.IsSuccessStatusCode)
            {
                var jsonData = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                return JsonConvert.DeserializeObject<GetDataGroupsWithRolesOutput>(jsonData, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var failedApiResultStr = response.Content?.ReadAsStringAsync().Result;

                // An empty or whitespace-only error body skips fault parsing and ends in
                // TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(failedApiResultStr))
                {
                    var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(failedApiResultStr);

                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    // The body is parsed a second time here, independently of the attempt above,
                    // so one error body can be tried under two shapes.
                    var dict = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(failedApiResultStr) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (dict.ContainsKey("Message"))
                    {
                        throw new FaultException(dict["Message"]);
                    }

                    throw new FaultException(failedApiResultStr);
                }

                // With no readable body, the failure is reported by action name through
                // ErrorMessages.HttpResponseErrorFormat, as in every other method here.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }
    }
}
