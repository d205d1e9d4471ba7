/*
 * Gives callers a blocking, typed way to call checklist endpoints over HTTP. Each public method
 * posts its input object as JSON to an address made of ResourceBaseAddress plus the method's own
 * name, waits for the reply and returns the body deserialized into the matching output type. One
 * set of serializer settings from ClientConfigurationProvider both writes the request and reads
 * the reply. Failures become exceptions in a fixed order: an exception while sending becomes
 * EndpointNotFoundException, a non-empty error body becomes a fault, and a failed status with no
 * body becomes TorvonixHttpClientException. The methods keep no state between calls; each gets its
 * client from GetHttpClientInstance.
 */
using Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.OutputObjects;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Net.Http.Formatting;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using System.Net.Http;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Each of the twelve public methods repeats the same send-and-translate sequence and differs
    /// only in the name that ends the address and in its input and output types, so a change to the
    /// error handling must be made in every one of them to keep their behaviour aligned.
    /// </summary>
    public class ChecklistManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Path prefix shared by every call; it ends in a slash because the method name is appended
        /// with no separator.
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Checklist/";
        
        /// <summary>
        /// Overriding this in a subclass moves every call to another prefix at once. The value is
        /// joined to the method name by plain concatenation, so an override must keep the trailing
        /// slash: returning "api/v2/Checklist" would produce "api/v2/ChecklistFullUpdateChecklist".
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get { return DefaultResourceBaseAddress; }
        }

        /// <summary>
        /// Posts input to api/Checklist/FullUpdateChecklist and returns the reply as
        /// FullUpdateChecklistOutput. The call blocks the current thread until the whole exchange
        /// ends, and a non-success status never returns normally: it always leaves by one of the
        /// exceptions below.
        /// </summary>
        public FullUpdateChecklistOutput FullUpdateChecklist(FullUpdateChecklistInput input)
        {
            // The address built below is relative, so HttpClient can only send it if the client
            // returned here has a base address to resolve it against.
            var httpClient = GetHttpClientInstance();

            // The same string names the endpoint and goes into both error messages, so renaming it
            // changes the address and the reported method together.
            var methodName = "FullUpdateChecklist";

            // With the default prefix this yields "api/Checklist/FullUpdateChecklist".
            var resourceAddress= $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // The input is serialized with the shared settings and sent as the JSON body.
                // Reading .Result waits synchronously, so a failed send task surfaces here wrapped
                // in an AggregateException rather than as its own exception type.
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                // The AggregateException produced by .Result is unwrapped, so the cause of the
                // failed send travels as the inner exception instead of the wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            catch(Exception exc)
            {
                // Any other exception raised while sending is reported with the same type and
                // message, so callers see a single failure kind for every problem that occurs
                // before a response exists.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            string jsonResultData;
            // Only a status from 200 to 299 counts as success; every other status falls through to
            // the error translation below.
            if (response.IsSuccessStatusCode)
            {
                // The body is read before the response is disposed, because disposing the response
                // also releases its content.
                jsonResultData = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The reply is read with the same settings that wrote the request, so both
                // directions agree on names and formats; a body of literal null gives the caller a
                // null result.
                return JsonConvert.DeserializeObject<FullUpdateChecklistOutput>(jsonResultData, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Content can be null on an error response; jsonData then stays null and the
            // empty-body branch at the end is taken.
            var jsonData = response.Content?.ReadAsStringAsync().Result;

            // An empty or whitespace-only body carries nothing to parse, so control skips straight
            // to the status-based exception at the end.
            if (!string.IsNullOrWhiteSpace(jsonData))
            {
                // First attempt: read the body as a serialized TorvonixFaultException.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(jsonData);

                // The ?. covers a null result from ReadErrorBody, and requiring Message keeps a
                // body that parsed into an empty or unrelated object from being taken as a fault;
                // such bodies go on to the looser shapes below.
                if (torvonixFaultException?.Message != null)
                {
                    // The caller receives whatever exception GetAsFaultException builds from the
                    // parsed fault, not the parsed object itself.
                    throw torvonixFaultException.GetAsFaultException();
                }


                // The ?? swaps a null result for an empty map so ContainsKey below never runs on
                // null; an empty map simply fails the lookup and falls through to the raw-text
                // fault.
                var responseData = ReadErrorBody<Dictionary<string, string>>(jsonData) ?? new Dictionary<string, string>();
                // Example: a body of {"Message":"Item not found"} gives a FaultException whose
                // text is Item not found, with the rest of the map dropped.
                if (responseData.ContainsKey("Message"))
                {
                    throw new FaultException(responseData["Message"]);
                }

                // When neither shape carries a message, the whole body becomes the fault text; a
                // plain-text body such as "Bad request" is passed through unchanged.
                throw new FaultException(jsonData);
            }

            // Reached only when the status is not a success and the body is null, empty or
            // whitespace; the message names the method and the response object is passed along
            // with it.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        /// <summary>
        /// Posts input to api/Checklist/LoadChecklistItems and returns the reply as
        /// LoadChecklistItemsOutput, with the same blocking send and error translation as
        /// FullUpdateChecklist.
        /// </summary>
        public LoadChecklistItemsOutput LoadChecklistItems(LoadChecklistItemsInput input)
        {
            var httpClient = GetHttpClientInstance();

            var methodName = "LoadChecklistItems";

            var resourceAddress= $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            catch(Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            string jsonResultData;
            // Example: a 404 with an empty body skips deserialization, finds nothing to parse
            // below, and ends at the TorvonixHttpClientException.
            if (response.IsSuccessStatusCode)
            {
                jsonResultData = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadChecklistItemsOutput>(jsonResultData, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var jsonData = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(jsonData))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(jsonData);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }


                var responseData = ReadErrorBody<Dictionary<string, string>>(jsonData) ?? new Dictionary<string, string>();
                if (responseData.ContainsKey("Message"))
                {
                    throw new FaultException(responseData["Message"]);
                }

                throw new FaultException(jsonData);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        /// <summary>
        /// Posts input to api/Checklist/AddChecklistItems and returns the reply as
        /// AddChecklistItemsOutput; a non-success status always ends in an exception.
        /// </summary>
        public AddChecklistItemsOutput AddChecklistItems(AddChecklistItemsInput input)
        {
            var httpClient = GetHttpClientInstance();

            var methodName = "AddChecklistItems";

            var resourceAddress= $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // A new JsonMediaTypeFormatter is built on every call, taking whatever settings
                // ReadSerializerSettings returns at that moment.
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            catch(Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            string jsonResultData;
            if (response.IsSuccessStatusCode)
            {
                jsonResultData = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AddChecklistItemsOutput>(jsonResultData, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var jsonData = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(jsonData))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(jsonData);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }


                var responseData = ReadErrorBody<Dictionary<string, string>>(jsonData) ?? new Dictionary<string, string>();
                if (responseData.ContainsKey("Message"))
                {
                    throw new FaultException(responseData["Message"]);
                }

                throw new FaultException(jsonData);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        /// <summary>
        /// Posts input to api/Checklist/UpdateChecklistItems and returns the reply as
        /// UpdateChecklistItemsOutput through the same sequence as the other methods.
        /// </summary>
        public UpdateChecklistItemsOutput UpdateChecklistItems(UpdateChecklistItemsInput input)
        {
            var httpClient = GetHttpClientInstance();

            var methodName = "UpdateChecklistItems";

            var resourceAddress= $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                // Both catch blocks build the same message from the method name, here
                // UpdateChecklistItems, so the exception text says which call failed before any
                // response came back.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            catch(Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            string jsonResultData;
            if (response.IsSuccessStatusCode)
            {
                jsonResultData = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateChecklistItemsOutput>(jsonResultData, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var jsonData = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(jsonData))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(jsonData);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }


                var responseData = ReadErrorBody<Dictionary<string, string>>(jsonData) ?? new Dictionary<string, string>();
                if (responseData.ContainsKey("Message"))
                {
                    throw new FaultException(responseData["Message"]);
                }

                throw new FaultException(jsonData);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        /// <summary>
        /// Posts input to api/Checklist/RemoveChecklistItems and returns the reply as
        /// RemoveChecklistItemsOutput.
        /// </summary>
        public RemoveChecklistItemsOutput RemoveChecklistItems(RemoveChecklistItemsInput input)
        {
            var httpClient = GetHttpClientInstance();

            var methodName = "RemoveChecklistItems";

            var resourceAddress= $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            catch(Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            string jsonResultData;
            if (response.IsSuccessStatusCode)
            {
                jsonResultData = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveChecklistItemsOutput>(jsonResultData, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // A body of only spaces or newlines counts as no body: the IsNullOrWhiteSpace check
            // below is true and the call ends in TorvonixHttpClientException.
            var jsonData = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(jsonData))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(jsonData);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }


                var responseData = ReadErrorBody<Dictionary<string, string>>(jsonData) ?? new Dictionary<string, string>();
                if (responseData.ContainsKey("Message"))
                {
                    throw new FaultException(responseData["Message"]);
                }

                throw new FaultException(jsonData);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        /// <summary>
        /// Posts input to api/Checklist/OpenChecklistInstance and returns the reply as
        /// OpenChecklistInstanceOutput.
        /// </summary>
        public OpenChecklistInstanceOutput OpenChecklistInstance(OpenChecklistInstanceInput input)
        {
            var httpClient = GetHttpClientInstance();

            var methodName = "OpenChecklistInstance";

            var resourceAddress= $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            catch(Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            string jsonResultData;
            if (response.IsSuccessStatusCode)
            {
                jsonResultData = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<OpenChecklistInstanceOutput>(jsonResultData, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var jsonData = response.Content?.ReadAsStringAsync().Result;

            // Error bodies are tried from the most specific shape to the most general: a fault
            // object, then a map with a Message key, then the raw text. Moving a looser check
            // earlier would hide the detail carried by the stricter ones.
            if (!string.IsNullOrWhiteSpace(jsonData))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(jsonData);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }


                var responseData = ReadErrorBody<Dictionary<string, string>>(jsonData) ?? new Dictionary<string, string>();
                if (responseData.ContainsKey("Message"))
                {
                    throw new FaultException(responseData["Message"]);
                }

                throw new FaultException(jsonData);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        /// <summary>
        /// Posts input to api/Checklist/PerformChecklistItem and returns the reply as
        /// PerformChecklistItemOutput.
        /// </summary>
        public PerformChecklistItemOutput PerformChecklistItem(PerformChecklistItemInput input)
        {
            var httpClient = GetHttpClientInstance();

            var methodName = "PerformChecklistItem";

            var resourceAddress= $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            catch(Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            string jsonResultData;
            if (response.IsSuccessStatusCode)
            {
                jsonResultData = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A success status with a literal null body returns null here, so callers that
                // read members of the result must allow for it.
                return JsonConvert.DeserializeObject<PerformChecklistItemOutput>(jsonResultData, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var jsonData = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(jsonData))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(jsonData);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }


                var responseData = ReadErrorBody<Dictionary<string, string>>(jsonData) ?? new Dictionary<string, string>();
                if (responseData.ContainsKey("Message"))
                {
                    throw new FaultException(responseData["Message"]);
                }

                throw new FaultException(jsonData);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        /// <summary>
        /// Posts input to api/Checklist/PerformChecklistItems. It differs from PerformChecklistItem
        /// only in the plural name in the path and in its input and output types.
        /// </summary>
        public PerformChecklistItemsOutput PerformChecklistItems(PerformChecklistItemsInput input)
        {
            var httpClient = GetHttpClientInstance();

            var methodName = "PerformChecklistItems";

            var resourceAddress= $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            catch(Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            string jsonResultData;
            if (response.IsSuccessStatusCode)
            {
                jsonResultData = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<PerformChecklistItemsOutput>(jsonResultData, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var jsonData = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(jsonData))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(jsonData);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }


                var responseData = ReadErrorBody<Dictionary<string, string>>(jsonData) ?? new Dictionary<string, string>();
                if (responseData.ContainsKey("Message"))
                {
                    throw new FaultException(responseData["Message"]);
                }

                throw new FaultException(jsonData);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        /// <summary>
        /// Posts input to api/Checklist/LoadChecklistInstanceItems and returns the reply as
        /// LoadChecklistInstanceItemsOutput.
        /// </summary>
        public LoadChecklistInstanceItemsOutput LoadChecklistInstanceItems(LoadChecklistInstanceItemsInput input)
        {
            var httpClient = GetHttpClientInstance();

            var methodName = "LoadChecklistInstanceItems";

            var resourceAddress= $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            catch(Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            string jsonResultData;
            if (response.IsSuccessStatusCode)
            {
                jsonResultData = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadChecklistInstanceItemsOutput>(jsonResultData, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var jsonData = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(jsonData))
            {
                // Example: a 500 whose body is a serialized fault with a Message is rethrown
                // through GetAsFaultException, and the map and raw-text checks after it are never
                // reached.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(jsonData);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }


                var responseData = ReadErrorBody<Dictionary<string, string>>(jsonData) ?? new Dictionary<string, string>();
                if (responseData.ContainsKey("Message"))
                {
                    throw new FaultException(responseData["Message"]);
                }

                throw new FaultException(jsonData);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        /// <summary>
        /// Posts input to api/Checklist/PerformImmediateChecklist and returns the reply as
        /// PerformImmediateChecklistOutput.
        /// </summary>
        public PerformImmediateChecklistOutput PerformImmediateChecklist(PerformImmediateChecklistInput input)
        {
            var httpClient = GetHttpClientInstance();

            var methodName = "PerformImmediateChecklist";

            var resourceAddress= $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // The thread stays blocked here until the response arrives or the send fails;
                // nothing else in the method runs before then.
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            catch(Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            string jsonResultData;
            if (response.IsSuccessStatusCode)
            {
                jsonResultData = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<PerformImmediateChecklistOutput>(jsonResultData, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var jsonData = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(jsonData))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(jsonData);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }


                var responseData = ReadErrorBody<Dictionary<string, string>>(jsonData) ?? new Dictionary<string, string>();
                if (responseData.ContainsKey("Message"))
                {
                    throw new FaultException(responseData["Message"]);
                }

                throw new FaultException(jsonData);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        /// <summary>
        /// Posts input to api/Checklist/CorrectChecklistItemInstance and returns the reply as
        /// CorrectChecklistItemInstanceOutput.
        /// </summary>
        public CorrectChecklistItemInstanceOutput CorrectChecklistItemInstance(CorrectChecklistItemInstanceInput input)
        {
            var httpClient = GetHttpClientInstance();

            var methodName = "CorrectChecklistItemInstance";

            var resourceAddress= $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            catch(Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            string jsonResultData;
            if (response.IsSuccessStatusCode)
            {
                jsonResultData = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<CorrectChecklistItemInstanceOutput>(jsonResultData, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var jsonData = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(jsonData))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(jsonData);

                if (torvonixFaultException?.Message != null)
                {
                    // Throwing here ends the method, so the map and raw-text attempts below run
                    // only for bodies that did not yield a fault with a Message.
                    throw torvonixFaultException.GetAsFaultException();
                }


                var responseData = ReadErrorBody<Dictionary<string, string>>(jsonData) ?? new Dictionary<string, string>();
                if (responseData.ContainsKey("Message"))
                {
                    throw new FaultException(responseData["Message"]);
                }

                throw new FaultException(jsonData);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        /// <summary>
        /// Posts input to api/Checklist/GetValidChecklistItems and returns the reply as
        /// GetValidChecklistItemsOutput, using the same send and error translation as every other
        /// method here.
        /// </summary>
        public GetValidChecklistItemsOutput GetValidChecklistItems(GetValidChecklistItemsInput input)
        {
            var httpClient = GetHttpClientInstance();

            var methodName = "GetValidChecklistItems";

            var resourceAddress= $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            catch(Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
            }
            string jsonResultData;
            if (response.IsSuccessStatusCode)
            {
                jsonResultData = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetValidChecklistItemsOutput>(jsonResultData, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var jsonData = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(jsonData))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(jsonData);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }


                // If the body is not a JSON object whose values are all strings, it counts as a
                // map without "Message".
                var responseData = ReadErrorBody<Dictionary<string, string>>(jsonData) ?? new Dictionary<string, string>();
                if (responseData.ContainsKey("Message"))
                {
                    throw new FaultException(responseData["Message"]);
                }

                throw new FaultException(jsonData);
            }

            // As in the other methods, this line is reached only for a failed status whose body is
            // null, empty or whitespace; every non-empty error body has already thrown a fault
            // above.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
    }
}
