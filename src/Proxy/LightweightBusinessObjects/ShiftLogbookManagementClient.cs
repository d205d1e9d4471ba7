/*
 * Wraps five shift-logbook service operations as blocking HTTP calls, each posting its input
 * object as JSON to a route built from one prefix and the operation name. Every method follows the
 * same path: take the client from the base class, POST with the configured serializer settings and
 * wait on the task. On success, the body is deserialized into the matching output type with the
 * same settings. A request that throws becomes an EndpointNotFoundException, while a non-success
 * status becomes a fault by trying the service's fault shape, then a "Message" object, then the
 * raw body text. The class itself holds only a constant route prefix.
 */
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Callers see synchronous methods: each one blocks the calling thread on .Result until the
    /// response and its body have been read.
    /// </summary>
    public class ShiftLogbookManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// The trailing slash matters because action names are appended with no separator, so
        /// "api/ShiftLogbook/" plus "AddShiftLogbookEntry" gives
        /// "api/ShiftLogbook/AddShiftLogbookEntry"; without it the two parts would run together.
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/ShiftLogbook/";
        /// <summary>
        /// Virtual so a subclass can send all five operations to another route prefix; an override
        /// must also end in a slash, for the same reason as the constant.
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get
            {
                return DefaultResourceBaseAddress;
            }
        }
        /// <summary>
        /// Posts to the SignOffShiftLogbook route. Newtonsoft returns null for an empty or literal
        /// null success body, so a successful call can still hand back null.
        /// </summary>
        public SignOffShiftLogbookOutput SignOffShiftLogbook(SignOffShiftLogbookInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string action = "SignOffShiftLogbook";
            // A relative URI, resolved against the BaseAddress of the client that
            // GetHttpClientInstance returns.
            string contextUrl = $"{ResourceBaseAddress}{action}";
            HttpResponseMessage responseMessage;
            try
            {
                // Blocking on .Result means a failed task surfaces as an AggregateException, whose
                // inner exception (for example HttpRequestException for an unreachable host, or
                // TaskCanceledException on timeout) is kept as the cause below.
                responseMessage = httpClient.PostAsync(contextUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(System.AggregateException ex)
            {
                // However the send failed, the caller sees one exception type, with the action
                // name worked into its message.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch(Exception ex)
            {
                // Covers failures thrown directly rather than through the task, and maps them to
                // the same exception type and message as the case above.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            // IsSuccessStatusCode is true only for 200 to 299. A 3xx that was not followed takes
            // the error branch just as 4xx and 5xx do.
            if(responseMessage.IsSuccessStatusCode)
            {
                string result = responseMessage.Content.ReadAsStringAsync().Result;
                // The response is disposed once the body string is in hand, since the
                // deserialization below needs only the string.
                responseMessage.Dispose();
                // Uses the same serializer settings as the request, so both directions share one
                // configuration.
                return JsonConvert.DeserializeObject<SignOffShiftLogbookOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Content may be null on an error response. Null, empty and whitespace-only bodies
                // all take the TorvonixHttpClientException path below.
                string rawDataResult = responseMessage.Content?.ReadAsStringAsync().Result;
                if(!string.IsNullOrWhiteSpace(rawDataResult))
                {
                    // Service faults are tried first as the product's own fault shape. A body of
                    // literal JSON null, or one that is not JSON of that shape, gives null here.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(rawDataResult);
                    // A null Message is the test for "not a service fault": such a result falls
                    // through to the dictionary attempt instead of being thrown.
                    if(torvonixFaultException?.Message != null)
                    {
                        // GetAsFaultException turns the service's fault into the exception that
                        // reaches the caller; the raw body is not used after this.
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // Handles the usual Web API error object, such as {"Message":"..."}. A
                        // body that is not a flat JSON object of strings, or that contains nested
                        // values, counts as one without a "Message" key.
                        Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(rawDataResult) ?? new Dictionary<string, string>();
                        // The lookup is case-sensitive under the dictionary's default comparer, so
                        // a body such as {"message":"x"} misses here and falls through to the
                        // raw-text fault.
                        if(errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            // Last resort: a body that passed neither check becomes the fault
                            // message verbatim, so a plain-text body of Not allowed reaches the
                            // caller as exactly that text.
                            throw new System.ServiceModel.FaultException(rawDataResult);
                        }
                    }
                }
                else
                {
                    // Only this path hands the response object itself to the exception, together
                    // with the message built from the action name.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
                }
            }
        }
        /// <summary>
        /// Same request and error flow as SignOffShiftLogbook, posted to
        /// api/ShiftLogbook/AddShiftLogbookEntry unless ResourceBaseAddress is overridden.
        /// </summary>
        public AddShiftLogbookEntryOutput AddShiftLogbookEntry(AddShiftLogbookEntryInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string action = "AddShiftLogbookEntry";
            string contextUrl = $"{ResourceBaseAddress}{action}";
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = httpClient.PostAsync(contextUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(System.AggregateException ex)
            {
                // The exception reports this method's action name, so a failing call can be told
                // apart from the other four.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch(Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if(responseMessage.IsSuccessStatusCode)
            {
                string result = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Reads the body only after the status check, because error bodies go through the
                // fault handling below rather than into the output type.
                return JsonConvert.DeserializeObject<AddShiftLogbookEntryOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string rawDataResult = responseMessage.Content?.ReadAsStringAsync().Result;
                if(!string.IsNullOrWhiteSpace(rawDataResult))
                {
                    // Any non-blank error body goes through the same three-step order as in
                    // SignOffShiftLogbook: service fault first, then "Message" object, then raw
                    // text.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(rawDataResult);
                    if(torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // The ?? fallback gives an empty dictionary when the body could not be
                        // read as one, so the ContainsKey test below needs no null check and goes
                        // straight to the raw-text fault.
                        Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(rawDataResult) ?? new Dictionary<string, string>();
                        if(errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(rawDataResult);
                        }
                    }
                }
                else
                {
                    // Reached for error statuses whose body is missing, empty or only whitespace.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
                }
            }
        }
        /// <summary>
        /// Posts to the UpdateShiftLogbookEntries route with the same flow. The whole input object
        /// goes in one request, so there is one response or one fault for it.
        /// </summary>
        public UpdateShiftLogbookEntriesOutput UpdateShiftLogbookEntries(UpdateShiftLogbookEntriesInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string action = "UpdateShiftLogbookEntries";
            string contextUrl = $"{ResourceBaseAddress}{action}";
            HttpResponseMessage responseMessage;
            try
            {
                // The request body is serialized with the configured settings through
                // JsonMediaTypeFormatter, and the response is parsed with the same settings
                // through JsonConvert.
                responseMessage = httpClient.PostAsync(contextUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(System.AggregateException ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch(Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if(responseMessage.IsSuccessStatusCode)
            {
                string result = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // A success body that does not match the output type throws from JsonConvert here,
                // outside the try block, so it is not converted to an EndpointNotFoundException.
                return JsonConvert.DeserializeObject<UpdateShiftLogbookEntriesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string rawDataResult = responseMessage.Content?.ReadAsStringAsync().Result;
                if(!string.IsNullOrWhiteSpace(rawDataResult))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(rawDataResult);
                    if(torvonixFaultException?.Message != null)
                    {
                        // This throw leaves the method with the response still open, because only
                        // the success path disposes it.
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(rawDataResult) ?? new Dictionary<string, string>();
                        if(errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(rawDataResult);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
                }
            }
        }
        /// <summary>
        /// Although it only reads data, this query also uses POST, so the input object travels in
        /// the request body rather than in the query string.
        /// </summary>
        public GetAllShiftLogbookForAreaOutput GetAllShiftLogbookForArea(GetAllShiftLogbookForAreaInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string action = "GetAllShiftLogbookForArea";
            string contextUrl = $"{ResourceBaseAddress}{action}";
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = httpClient.PostAsync(contextUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(System.AggregateException ex)
            {
                // A timeout on a large area query shows up here, wrapped like any other send
                // failure.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch(Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if(responseMessage.IsSuccessStatusCode)
            {
                string result = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The area's shift logbooks come back inside the single output object, not as a
                // bare list.
                return JsonConvert.DeserializeObject<GetAllShiftLogbookForAreaOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string rawDataResult = responseMessage.Content?.ReadAsStringAsync().Result;
                if(!string.IsNullOrWhiteSpace(rawDataResult))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(rawDataResult);
                    if(torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // For example, {"Message":"Area unknown"} results in a FaultException
                        // whose message is "Area unknown".
                        Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(rawDataResult) ?? new Dictionary<string, string>();
                        if(errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(rawDataResult);
                        }
                    }
                }
                else
                {
                    // The action name in the message is "GetAllShiftLogbookForArea".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
                }
            }
        }
        /// <summary>
        /// Posts to the GetAllShiftLogbookEntriesForAreaOrResource route. Like the area query, it
        /// reads data through POST and follows the same success and fault flow.
        /// </summary>
        public GetAllShiftLogbookEntriesForAreaOrResourceOutput GetAllShiftLogbookEntriesForAreaOrResource(GetAllShiftLogbookEntriesForAreaOrResourceInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string action = "GetAllShiftLogbookEntriesForAreaOrResource";
            string contextUrl = $"{ResourceBaseAddress}{action}";
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = httpClient.PostAsync(contextUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(System.AggregateException ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch(Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if(responseMessage.IsSuccessStatusCode)
            {
                string result = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The result type is the output object for this action, and it is deserialized
                // with the shared serializer settings.
                return JsonConvert.DeserializeObject<GetAllShiftLogbookEntriesForAreaOrResourceOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string rawDataResult = responseMessage.Content?.ReadAsStringAsync().Result;
                if(!string.IsNullOrWhiteSpace(rawDataResult))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(rawDataResult);
                    if(torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // A nested value such as {"Message":"x","Detail":{}} makes this parse
                        // fail, so the body falls through to the raw-text fault even though it has
                        // a "Message" key.
                        Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(rawDataResult) ?? new Dictionary<string, string>();
                        if(errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(rawDataResult);
                        }
                    }
                }
                else
                {
                    // Reached when the error status carries no usable body, and the exception's
                    // message names this action.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
                }
            }
        }
    }
}
