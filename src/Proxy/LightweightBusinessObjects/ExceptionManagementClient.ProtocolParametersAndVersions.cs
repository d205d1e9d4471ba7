/*
 * Provides synchronous HTTP calls for protocol parameters, protocol versions, related attributes,
 * version relations and state details. Every method follows one pattern. It takes a client from
 * GetHttpClientInstance, posts its input as JSON to ResourceBaseAddress joined with the operation
 * name, blocks on the result, and deserializes a successful body into the matching output type.
 * The serializer settings read from ClientConfigurationProvider are used both to write the request
 * and to read the reply, so a change there affects both directions. Failures map to exceptions in
 * a fixed order: a request that fails to complete becomes EndpointNotFoundException, an error body
 * becomes a fault exception, and a missing or blank error body becomes
 * TorvonixHttpClientException.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.ServiceModel;
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class ExceptionManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Sends UpdateProtocolParameters and returns the reply as UpdateProtocolParametersOutput.
        /// It never returns on a non-success status, because every error branch below ends in a
        /// throw.
        /// </summary>
        public UpdateProtocolParametersOutput UpdateProtocolParameters(UpdateProtocolParametersInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            String apiMethodName = "UpdateProtocolParameters";
            // The operation name is appended with no separator, so ResourceBaseAddress must end
            // with the path delimiter. A base ending in "/ExceptionManagement/" yields
            // ".../ExceptionManagement/UpdateProtocolParameters", while a base without the
            // trailing slash would fuse its last segment with the name.
            String requestUri = String.Format("{0}{1}", ResourceBaseAddress,  apiMethodName);
            HttpResponseMessage responseMessage;
            try
            {
                // This PostAsync overload takes a formatter and serializes input to JSON with the
                // shared serializer settings. Reading .Result blocks the calling thread until the
                // response arrives, and any fault of the task surfaces wrapped in an
                // AggregateException.
                responseMessage = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                // Unwraps the task's AggregateException so the underlying error becomes the inner
                // exception of an EndpointNotFoundException whose message names this operation.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }
            catch (Exception exc)
            {
                // Any other exception raised while sending is also reported as
                // EndpointNotFoundException, so every failure to obtain a response surfaces as
                // that one type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }            
            // IsSuccessStatusCode is true only for 2xx codes; any other status that reaches this
            // point takes the error branch.
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
                // The body is fully buffered into a string first, so the response can be released
                // before deserialization runs.
                responseMessage.Dispose();
                // Uses the same settings as the request formatter, so any converters or naming
                // rules they hold apply to the reply exactly as they did to the request.
                return JsonConvert.DeserializeObject<UpdateProtocolParametersOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Content may be null on an error reply. The null-conditional then leaves
                // responseAsString null, and the next check routes that to the empty-body branch
                // instead of throwing NullReferenceException.
                String responseAsString = responseMessage.Content?.ReadAsStringAsync().Result;
                // A body of only whitespace counts as empty here, so "  " reaches the
                // TorvonixHttpClientException branch just like a missing body.
                if (!String.IsNullOrWhiteSpace(responseAsString))
                {
                    // First attempt reads the body in the service's own fault shape. It is
                    // accepted only when an object comes back with a non-null Message, and then
                    // the result of its GetAsFaultException is what gets thrown.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);
                    if (torvonixFaultException?.Message != null) { throw torvonixFaultException.GetAsFaultException(); }
                    else
                    {
                        // Second attempt reads the body as a flat string map. The ?? fallback
                        // supplies an empty map when nothing comes back, so the ContainsKey check
                        // below needs no null test.
                        Dictionary<String, String> keyValuePairs = ReadErrorBody<Dictionary<String, String>>(responseAsString) ?? new Dictionary<String, String>();
                        if (keyValuePairs.ContainsKey("Message"))
                        {
                            // For a map such as {"Message": "Protocol not found"}, the caller
                            // receives a FaultException carrying "Protocol not found".
                            throw new FaultException(keyValuePairs["Message"]);
                        }
                        else
                        {
                            // As a last resort, the raw body text itself becomes the fault
                            // message, so server text that neither earlier reading recognised is
                            // still passed on.
                            throw new FaultException(responseAsString);
                        }
                    }
                }
                else
                {
                    // Reached only for a missing or blank body. The response is handed to the
                    // exception undisposed, which keeps its status code and headers available to
                    // whoever catches it.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiMethodName), responseMessage);
                }
            }
        }
        /// <summary>
        /// Sends RemoveProtocolParameters through the same post-and-map flow as
        /// UpdateProtocolParameters. Only the operation name and the input and output types differ,
        /// so any change to error handling has to be repeated in every method here to keep their
        /// behaviour uniform.
        /// </summary>
        public RemoveProtocolParametersOutput RemoveProtocolParameters(RemoveProtocolParametersInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            String apiMethodName = "RemoveProtocolParameters";
            String requestUri = String.Format("{0}{1}", ResourceBaseAddress,  apiMethodName);
            HttpResponseMessage responseMessage;
            try
            {
                // A new JsonMediaTypeFormatter is built on every call, and ReadSerializerSettings
                // is read afresh each time rather than held in a field of this method.
                responseMessage = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }            
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
                // Disposal happens only on this success path. The error branches below keep the
                // response alive until its body is read or it is passed into an exception.
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<RemoveProtocolParametersOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseAsString = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseAsString))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);
                    // The fault branch wins whenever Message is non-null, even if the body would
                    // also fit the map checked next. The order of these attempts therefore decides
                    // which exception type callers see.
                    if (torvonixFaultException?.Message != null) { throw torvonixFaultException.GetAsFaultException(); }
                    else
                    {
                        Dictionary<String, String> keyValuePairs = ReadErrorBody<Dictionary<String, String>>(responseAsString) ?? new Dictionary<String, String>();
                        if (keyValuePairs.ContainsKey("Message"))
                        {
                            throw new FaultException(keyValuePairs["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseAsString);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiMethodName), responseMessage);
                }
            }
        }
        /// <summary>
        /// Sends LoadProtocolParameters. Although it reads data, it is issued as a POST with the
        /// input object as the JSON body, like every other call in this class.
        /// </summary>
        public LoadProtocolParametersOutput LoadProtocolParameters(LoadProtocolParametersInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            String apiMethodName = "LoadProtocolParameters";
            // The string "LoadProtocolParameters" must match the route name the server exposes,
            // because it is the only part of the URI that differs between the methods here.
            String requestUri = String.Format("{0}{1}", ResourceBaseAddress,  apiMethodName);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }            
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Unless the serializer settings handle the error, a success body that is not
                // valid JSON for LoadProtocolParametersOutput surfaces as a Newtonsoft exception,
                // not as one of the mapped exceptions above.
                return JsonConvert.DeserializeObject<LoadProtocolParametersOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseAsString = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseAsString))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);
                    if (torvonixFaultException?.Message != null) { throw torvonixFaultException.GetAsFaultException(); }
                    else
                    {
                        Dictionary<String, String> keyValuePairs = ReadErrorBody<Dictionary<String, String>>(responseAsString) ?? new Dictionary<String, String>();
                        if (keyValuePairs.ContainsKey("Message"))
                        {
                            throw new FaultException(keyValuePairs["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseAsString);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiMethodName), responseMessage);
                }
            }
        }
        /// <summary>
        /// Sends CreateProtocolVersion and returns CreateProtocolVersionOutput built from the
        /// success body. The call is synchronous end to end: both the send and the body read wait
        /// through .Result.
        /// </summary>
        public CreateProtocolVersionOutput CreateProtocolVersion(CreateProtocolVersionInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            String apiMethodName = "CreateProtocolVersion";
            String requestUri = String.Format("{0}{1}", ResourceBaseAddress,  apiMethodName);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                // InnerException of an AggregateException is its first inner exception, so if
                // several errors were collected, only the first one is attached to the thrown
                // exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }            
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<CreateProtocolVersionOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Reading the error body through .Result also blocks. It happens before any
                // disposal, so the text is still available.
                String responseAsString = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseAsString))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);
                    if (torvonixFaultException?.Message != null) { throw torvonixFaultException.GetAsFaultException(); }
                    else
                    {
                        // Reached when the first attempt produced no object, or produced one whose
                        // Message is null.
                        Dictionary<String, String> keyValuePairs = ReadErrorBody<Dictionary<String, String>>(responseAsString) ?? new Dictionary<String, String>();
                        if (keyValuePairs.ContainsKey("Message"))
                        {
                            throw new FaultException(keyValuePairs["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseAsString);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiMethodName), responseMessage);
                }
            }
        }
        /// <summary>
        /// Sends UpdateProtocolRelatedAttributes and maps its reply exactly as the methods above
        /// do, returning UpdateProtocolRelatedAttributesOutput on success.
        /// </summary>
        public UpdateProtocolRelatedAttributesOutput UpdateProtocolRelatedAttributes(UpdateProtocolRelatedAttributesInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            String apiMethodName = "UpdateProtocolRelatedAttributes";
            String requestUri = String.Format("{0}{1}", ResourceBaseAddress,  apiMethodName);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }            
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<UpdateProtocolRelatedAttributesOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseAsString = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseAsString))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);
                    // The exception thrown is whatever GetAsFaultException returns for the parsed
                    // object, not the TorvonixFaultException instance itself.
                    if (torvonixFaultException?.Message != null) { throw torvonixFaultException.GetAsFaultException(); }
                    else
                    {
                        Dictionary<String, String> keyValuePairs = ReadErrorBody<Dictionary<String, String>>(responseAsString) ?? new Dictionary<String, String>();
                        if (keyValuePairs.ContainsKey("Message"))
                        {
                            throw new FaultException(keyValuePairs["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseAsString);
                        }
                    }
                }
                else
                {
                    // For example, a 500 reply with an empty body lands here and throws
                    // TorvonixHttpClientException, with its message from
                    // ErrorMessages.HttpResponseErrorFormat("UpdateProtocolRelatedAttributes").
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiMethodName), responseMessage);
                }
            }
        }
        /// <summary>
        /// Sends RemoveProtocolRelatedAttributes using the same flow, with
        /// RemoveProtocolRelatedAttributesOutput as the success type.
        /// </summary>
        public RemoveProtocolRelatedAttributesOutput RemoveProtocolRelatedAttributes(RemoveProtocolRelatedAttributesInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            String apiMethodName = "RemoveProtocolRelatedAttributes";
            String requestUri = String.Format("{0}{1}", ResourceBaseAddress,  apiMethodName);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }            
            // A 204 reply also counts as success here and goes on to deserialize an empty string,
            // and whatever JsonConvert makes of that is returned.
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<RemoveProtocolRelatedAttributesOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseAsString = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseAsString))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);
                    if (torvonixFaultException?.Message != null) { throw torvonixFaultException.GetAsFaultException(); }
                    else
                    {
                        // A body that fits the map but has no Message key, such as {"Error": "x"},
                        // falls through to the raw-text fault below.
                        Dictionary<String, String> keyValuePairs = ReadErrorBody<Dictionary<String, String>>(responseAsString) ?? new Dictionary<String, String>();
                        if (keyValuePairs.ContainsKey("Message"))
                        {
                            throw new FaultException(keyValuePairs["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseAsString);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiMethodName), responseMessage);
                }
            }
        }
        /// <summary>
        /// The route segment is "RemoveProtocolVersionRelations", while the input and output types
        /// are RemoveProtocolRelatedRelationsInput and RemoveProtocolRelatedRelationsOutput.
        /// Renaming the types does not change the URI, and changing the string does not change the
        /// types.
        /// </summary>
        public RemoveProtocolRelatedRelationsOutput RemoveProtocolVersionRelations(RemoveProtocolRelatedRelationsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            String apiMethodName = "RemoveProtocolVersionRelations";
            String requestUri = String.Format("{0}{1}", ResourceBaseAddress,  apiMethodName);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }            
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<RemoveProtocolRelatedRelationsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseAsString = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseAsString))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);
                    if (torvonixFaultException?.Message != null) { throw torvonixFaultException.GetAsFaultException(); }
                    else
                    {
                        Dictionary<String, String> keyValuePairs = ReadErrorBody<Dictionary<String, String>>(responseAsString) ?? new Dictionary<String, String>();
                        if (keyValuePairs.ContainsKey("Message"))
                        {
                            throw new FaultException(keyValuePairs["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseAsString);
                        }
                    }
                }
                else
                {
                    // As in the other methods, this exception keeps a reference to the response,
                    // so disposing it is left to the code that catches the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiMethodName), responseMessage);
                }
            }
        }
        /// <summary>
        /// Sends AddProtocolStateDetails and returns AddProtocolStateDetailsOutput, using the same
        /// error mapping rules as the methods above.
        /// </summary>
        public AddProtocolStateDetailsOutput AddProtocolStateDetails(AddProtocolStateDetailsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            String apiMethodName = "AddProtocolStateDetails";
            String requestUri = String.Format("{0}{1}", ResourceBaseAddress,  apiMethodName);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiMethodName), exc.InnerException);
            }            
            if (responseMessage.IsSuccessStatusCode)
            {
                // ReadAsStringAsync decodes the body using the charset declared in the content
                // headers, so the string handed to JSON parsing is already decoded text.
                String responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<AddProtocolStateDetailsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseAsString = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseAsString))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);
                    if (torvonixFaultException?.Message != null) { throw torvonixFaultException.GetAsFaultException(); }
                    else
                    {
                        Dictionary<String, String> keyValuePairs = ReadErrorBody<Dictionary<String, String>>(responseAsString) ?? new Dictionary<String, String>();
                        if (keyValuePairs.ContainsKey("Message"))
                        {
                            throw new FaultException(keyValuePairs["Message"]);
                        }
                        else
                        {
                            // Here the message is the whole body text. For example, a plain-text
                            // body that neither earlier reading turned into a message appears
                            // verbatim in the FaultException.
                            throw new FaultException(responseAsString);
                        }
                    }
                }
                else
                {
                    // Covers a null Content as well as an empty or whitespace body, and it is the
                    // only branch that carries the response object to the caller.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiMethodName), responseMessage);
                }
            }
        }
    }
}
