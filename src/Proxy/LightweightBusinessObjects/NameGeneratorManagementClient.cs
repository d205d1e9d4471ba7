/*
 * Sends each name generator operation to a remote HTTP service as a JSON POST and converts the
 * reply into a typed output object or an exception. Every public method follows the same sequence:
 * get a client from the base class, build a relative address from the resource prefix and the
 * operation name, post the input, and wait for the reply synchronously. A 2xx reply is read,
 * disposed and deserialized into the matching output type. Any other reply is decoded by trying
 * the platform's fault format first, then a flat object with a "Message" entry, then the raw body
 * text. A failure while sending becomes an EndpointNotFoundException.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.InputObjects;
    using Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects;
    using Torvonix.LightBusinessObjects.Infrastructure;
    using Newtonsoft.Json;
    using System.ServiceModel;
    using System.Net.Http.Headers;
    using System.Net.Http.Formatting;
    /// <summary>
    /// The class declares no fields, so each call is independent and any shared state lives behind
    /// the base class. GetHttpClientInstance and ReadErrorBody are called without a receiver and
    /// are not declared here, so they come from TorvonixHttpClientBase.
    /// </summary>
    public class NameGeneratorManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// The trailing slash is required because the prefix is joined to the operation name by
        /// plain concatenation. "api/NameGenerator/" plus "CreateNameGenerator" gives
        /// "api/NameGenerator/CreateNameGenerator". Without the slash the result would be
        /// "api/NameGeneratorCreateNameGenerator".
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/NameGenerator/";
        /// <summary>
        /// All twelve operations read this property rather than the constant, so a subclass that
        /// overrides it moves every endpoint to a new prefix at once. The override must keep the
        /// trailing slash for the same reason as the constant.
        /// </summary>
        protected virtual String ResourceBaseAddress { get { return DefaultResourceBaseAddress; } }

        /// <summary>
        /// Retrieves the name generator with specified id, generator contexts are not retrieved by this method.
        /// Only used internally.
        /// </summary>
        /// <param name="input">GetNameGeneratorByIdInput</param>
        /// <returns>GetNameGeneratorByIdOutput</returns>
        public GetNameGeneratorByIdOutput GetNameGeneratorById(GetNameGeneratorByIdInput input)
        {
            // A client is fetched from the base on each call and used for exactly one POST.
            var client = GetHttpClientInstance();
            // This string serves twice: it is the last segment of the URL, and it is the name
            // passed to ErrorMessages for both error texts. Renaming it changes the endpoint that
            // is called as well as the messages.
            var methodName = "GetNameGeneratorById";
            // The result here is "api/NameGenerator/GetNameGeneratorById". It is relative, so
            // HttpClient resolves it against the BaseAddress of the client returned above.
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                // The input is serialized by the formatter with the shared serializer settings and
                // sent as the POST body. .Result blocks the calling thread until headers arrive. A
                // non-2xx status does not throw here; it comes back in the response and is handled
                // below.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                // Blocking on .Result wraps a send failure in an AggregateException. Only its
                // inner exception is attached, for example HttpRequestException for an unreachable
                // host or TaskCanceledException on timeout, so callers see the real cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch (Exception ex)
            {
                // This catches failures that surface without an AggregateException wrapper. It
                // must stay after the AggregateException clause, because C# rejects a specific
                // catch placed after a general one.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // IsSuccessStatusCode is true for 200 through 299. A 200 or 204 reply takes this
            // branch; a 404 or 500 reply takes the else branch.
            if (response.IsSuccessStatusCode)
            {
                // The body is copied into a string before the Dispose call below, because
                // disposing the response also releases its content.
                var messageContent = response.Content.ReadAsStringAsync().Result;
                // The response is disposed only on this path. On the error path it is handed to
                // TorvonixHttpClientException, so it has to stay usable there.
                response.Dispose();
                // The same settings that serialized the request are used here, so both directions
                // share one JSON configuration.
                return JsonConvert.DeserializeObject<GetNameGeneratorByIdOutput>(messageContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The ?. means a response with no content yields null instead of throwing.
                // IsNullOrWhiteSpace below treats that null the same as an empty body.
                var messageContent = response.Content?.ReadAsStringAsync().Result;
                // An empty or whitespace body has nothing to decode. In that case the response
                // itself is attached to a TorvonixHttpClientException, so the caller can inspect
                // it.
                if (!string.IsNullOrWhiteSpace(messageContent))
                {
                    // The first attempt reads the body as the platform's own serialized fault. A
                    // body that is not JSON at all skips this attempt.
                    var faultException = ReadErrorBody<TorvonixFaultException>(messageContent);
                    // The ?. covers a null result from ReadErrorBody. A fault object that decodes
                    // but has a null Message is not thrown; control falls to the dictionary
                    // attempt instead.
                    if (faultException?.Message != null)
                        throw faultException.GetAsFaultException();
                    else
                    {
                        // This covers flat error objects such as the {"Message":"..."} replies
                        // produced by ASP.NET Web API. If the object holds a nested value, it
                        // counts as having no "Message" entry.
                        var errorDictionary = ReadErrorBody<Dictionary<String, String>>(messageContent) ?? new Dictionary<String, String>();
                        // Trace: a body of {"Message":"Generator not found"} gives a one-entry
                        // dictionary, so the FaultException carries "Generator not found". If
                        // ReadErrorBody returns null, the ?? above substitutes an empty
                        // dictionary, this check fails, and the whole body becomes the fault text.
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(messageContent);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// The method retrieves a name generator with a given name, generator contexts are not retrieved during this operation.
        /// Only used internally.
        /// </summary>
        /// <param name="input">GetNameGeneratorByNameInput</param>
        /// <returns>GetNameGeneratorByNameOutput</returns>
        public GetNameGeneratorByNameOutput GetNameGeneratorByName(GetNameGeneratorByNameInput input)
        {
            // Each call takes its own client and builds its own address, so this method does not
            // depend on any earlier call.
            var client = GetHttpClientInstance();
            var methodName = "GetNameGeneratorByName";
            // Resolves to "api/NameGenerator/GetNameGeneratorByName".
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                // Reads are sent as POST like every other operation here, so the lookup criteria
                // travel in the JSON body and not in the query string.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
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
                // As in the lookup by id, the text is read first and the response disposed
                // afterwards. Only this success branch disposes it.
                var messageContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetNameGeneratorByNameOutput>(messageContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var messageContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(messageContent))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(messageContent);
                    // The decode order is fixed: the platform fault is tried before the generic
                    // dictionary. A body that matches both formats is reported as the platform
                    // fault.
                    if (faultException?.Message != null)
                        throw faultException.GetAsFaultException();
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<String, String>>(messageContent) ?? new Dictionary<String, String>();
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(messageContent);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// The method creates a new name generator based on the input provided.	
        /// Only used internally.
        /// </summary>
        /// <param name="input">CreateNameGeneratorInput</param>
        /// <returns>CreateNameGeneratorOutput</returns>
        public CreateNameGeneratorOutput CreateNameGenerator(CreateNameGeneratorInput input)
        {
            var client = GetHttpClientInstance();
            var methodName = "CreateNameGenerator";
            // Resolves to "api/NameGenerator/CreateNameGenerator".
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                // The create input object is posted as given. Nothing in this method inspects or
                // validates it before sending.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // A 201 reply is also within 200 to 299, so it is deserialized here the same way as a
            // 200 reply.
            if (response.IsSuccessStatusCode)
            {
                var messageContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<CreateNameGeneratorOutput>(messageContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var messageContent = response.Content?.ReadAsStringAsync().Result;
                // A failed create with a blank body, such as a bare 400 or 500, skips decoding. It
                // raises TorvonixHttpClientException, which carries the undisposed response.
                if (!string.IsNullOrWhiteSpace(messageContent))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(messageContent);
                    if (faultException?.Message != null)
                        throw faultException.GetAsFaultException();
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<String, String>>(messageContent) ?? new Dictionary<String, String>();
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(messageContent);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// The method updates an existing name generator.
        /// Only used internally.
        /// </summary>
        /// <param name="input">UpdateNameGeneratorInput</param>
        /// <returns>UpdateNameGeneratorOutput</returns>
        public UpdateNameGeneratorOutput UpdateNameGenerator(UpdateNameGeneratorInput input)
        {
            var client = GetHttpClientInstance();
            var methodName = "UpdateNameGenerator";
            // Resolves to "api/NameGenerator/UpdateNameGenerator". This is a separate endpoint
            // from "FullUpdateNameGenerator" further down.
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                // Only the URL and the input type differ from the other operations. Headers,
                // formatter and settings are identical.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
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
                var messageContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The generic argument selects the output type. If a different class is named
                // here, the reply fields are mapped by that class's members instead.
                return JsonConvert.DeserializeObject<UpdateNameGeneratorOutput>(messageContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var messageContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(messageContent))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(messageContent);
                    if (faultException?.Message != null)
                        throw faultException.GetAsFaultException();
                    else
                    {
                        // The ?? guarantees ContainsKey is never called on null, whatever
                        // ReadErrorBody returns for an undecodable body.
                        var errorDictionary = ReadErrorBody<Dictionary<String, String>>(messageContent) ?? new Dictionary<String, String>();
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(messageContent);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Retrieves name generators in the system,	
        /// Only used internally.
        /// Generator Contexts are not retrieved during this operation.
        /// </summary>
        /// <param name="input">GetNameGeneratorsInput</param>
        /// <returns>GetNameGeneratorsOutput</returns>
        public GetNameGeneratorsOutput GetNameGenerators(GetNameGeneratorsInput input)
        {
            var client = GetHttpClientInstance();
            var methodName = "GetNameGenerators";
            // Resolves to "api/NameGenerator/GetNameGenerators". This is the plural listing
            // operation, distinct from the by-id and by-name lookups.
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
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
                var messageContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The listing is deserialized in one step from the full body string read above.
                return JsonConvert.DeserializeObject<GetNameGeneratorsOutput>(messageContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The error body is read in full as a string before any decoding attempt, so both
                // attempts below work from the same text.
                var messageContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(messageContent))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(messageContent);
                    if (faultException?.Message != null)
                        throw faultException.GetAsFaultException();
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<String, String>>(messageContent) ?? new Dictionary<String, String>();
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(messageContent);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// The method terminates an existing name generator and marks it as deleted.
        /// Only used internally.
        /// </summary>
        /// <param name="input">TerminateNameGeneratorInput</param>
        /// <returns>TerminateNameGeneratorOutput</returns>
        public TerminateNameGeneratorOutput TerminateNameGenerator(TerminateNameGeneratorInput input)
        {
            var client = GetHttpClientInstance();
            var methodName = "TerminateNameGenerator";
            // Resolves to "api/NameGenerator/TerminateNameGenerator".
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                // Only the inner exception is passed on, so callers see the underlying network
                // failure as the cause, not the aggregate wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var messageContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<TerminateNameGeneratorOutput>(messageContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var messageContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(messageContent))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(messageContent);
                    // When the reply matches the platform fault shape with a message,
                    // GetAsFaultException converts it, and its result is what the caller catches.
                    if (faultException?.Message != null)
                        throw faultException.GetAsFaultException();
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<String, String>>(messageContent) ?? new Dictionary<String, String>();
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(messageContent);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Unterminates a terminated name generator and marks it as not deleted.
        /// Only used internally.
        /// </summary>
        /// <param name="input">UnterminateNameGeneratorInput</param>
        /// <returns>UnterminateNameGeneratorOutput</returns>
        public UnterminateNameGeneratorOutput UnterminateNameGenerator(UnterminateNameGeneratorInput input)
        {
            var client = GetHttpClientInstance();
            var methodName = "UnterminateNameGenerator";
            // Resolves to "api/NameGenerator/UnterminateNameGenerator". It is the counterpart of
            // the terminate call above and uses an identical request shape.
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // Status codes in the 3xx range are not counted as success, so an unfollowed redirect
            // reaches the error branch.
            if (response.IsSuccessStatusCode)
            {
                var messageContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UnterminateNameGeneratorOutput>(messageContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var messageContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(messageContent))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(messageContent);
                    if (faultException?.Message != null)
                        throw faultException.GetAsFaultException();
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<String, String>>(messageContent) ?? new Dictionary<String, String>();
                        // Dictionary lookup uses the exact key "Message". A reply whose only key
                        // is spelled differently ends up in the raw-body fallback.
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(messageContent);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// The method generates one name using given name generator.
        /// Only used internally.
        /// </summary>
        /// <param name="input">GenerateNewNameInput</param>
        /// <returns>GenerateNewNameOutput</returns>
        public GenerateNewNameOutput GenerateNewName(GenerateNewNameInput input)
        {
            var client = GetHttpClientInstance();
            var methodName = "GenerateNewName";
            // Resolves to "api/NameGenerator/GenerateNewName".
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                // Nothing is cached between calls. Two calls with the same input send two separate
                // requests and may return two different names.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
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
                var messageContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The generated name arrives inside the deserialized output object, not as the
                // bare body string.
                return JsonConvert.DeserializeObject<GenerateNewNameOutput>(messageContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var messageContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(messageContent))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(messageContent);
                    if (faultException?.Message != null)
                        throw faultException.GetAsFaultException();
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<String, String>>(messageContent) ?? new Dictionary<String, String>();
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(messageContent);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// The method loads Generator context for given list of name generators.
        /// Only used internally.
        /// </summary>
        /// <param name="input">LoadNameGeneratorContextsInput</param>
        /// <returns>LoadNameGeneratorContextsOutput</returns>
        public LoadNameGeneratorContextsOutput LoadNameGeneratorContexts(LoadNameGeneratorContextsInput input)
        {
            var client = GetHttpClientInstance();
            var methodName = "LoadNameGeneratorContexts";
            // Resolves to "api/NameGenerator/LoadNameGeneratorContexts".
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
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
                var messageContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The settings object from ClientConfigurationProvider is read again for each use
                // instead of being stored locally, so the request and the reply each fetch it.
                return JsonConvert.DeserializeObject<LoadNameGeneratorContextsOutput>(messageContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var messageContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(messageContent))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(messageContent);
                    // A null decode result and a decoded fault with a null message both lead to
                    // the dictionary attempt.
                    if (faultException?.Message != null)
                        throw faultException.GetAsFaultException();
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<String, String>>(messageContent) ?? new Dictionary<String, String>();
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(messageContent);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// The method removes generator contexts from name generator.
        /// Only used internally.
        /// </summary>
        /// <param name="input">RemoveGeneratorContextsInput</param>
        /// <returns>RemoveGeneratorContextsOutput</returns>
        public RemoveGeneratorContextsOutput RemoveGeneratorContexts(RemoveGeneratorContextsInput input)
        {
            var client = GetHttpClientInstance();
            var methodName = "RemoveGeneratorContexts";
            // Resolves to "api/NameGenerator/RemoveGeneratorContexts". Both context operations
            // take their names from the literal here, not from the output type name.
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch (Exception ex)
            {
                // This also wraps exceptions raised before any request is sent, so an
                // EndpointNotFoundException does not prove the server was contacted.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var messageContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveGeneratorContextsOutput>(messageContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var messageContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(messageContent))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(messageContent);
                    if (faultException?.Message != null)
                        throw faultException.GetAsFaultException();
                    else
                    {
                        // For a body such as {"Message":"Context in use","Detail":"x"}, the fault
                        // text is "Context in use" and the other entries are dropped.
                        var errorDictionary = ReadErrorBody<Dictionary<String, String>>(messageContent) ?? new Dictionary<String, String>();
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(messageContent);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// The method updates exisiting generator contexts from name generator.
        /// Only used internally.
        /// </summary>
        /// <param name="input">UpdateGeneratorContextsInput</param>
        /// <returns>UpdateGeneratorContextsOutput</returns>
        public UpdateGeneratorContextsOutput UpdateGeneratorContexts(UpdateGeneratorContextsInput input)
        {
            var client = GetHttpClientInstance();
            var methodName = "UpdateGeneratorContexts";
            // Resolves to "api/NameGenerator/UpdateGeneratorContexts".
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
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
                // The string read completes before Dispose, which is the order every success
                // branch here depends on.
                var messageContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateGeneratorContextsOutput>(messageContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var messageContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(messageContent))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(messageContent);
                    if (faultException?.Message != null)
                        throw faultException.GetAsFaultException();
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<String, String>>(messageContent) ?? new Dictionary<String, String>();
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(messageContent);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Updates a name generator provided with its complete set of settings.
        /// </summary>
        /// <param name="input">FullUpdateNameGeneratorInput</param>
        /// <returns>FullUpdateNameGeneratorOutput</returns>
        public FullUpdateNameGeneratorOutput FullUpdateNameGenerator(FullUpdateNameGeneratorInput input)
        {
            var client = GetHttpClientInstance();
            var methodName = "FullUpdateNameGenerator";
            // Resolves to "api/NameGenerator/FullUpdateNameGenerator".
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                // The whole settings object in the input is serialized into a single POST body. No
                // partial or field-by-field request is built.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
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
                var messageContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<FullUpdateNameGeneratorOutput>(messageContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var messageContent = response.Content?.ReadAsStringAsync().Result;
                // Whitespace counts as empty here, so a body of only spaces or newlines is also
                // reported as TorvonixHttpClientException with the response attached.
                if (!string.IsNullOrWhiteSpace(messageContent))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(messageContent);
                    if (faultException?.Message != null)
                        throw faultException.GetAsFaultException();
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<String, String>>(messageContent) ?? new Dictionary<String, String>();
                        // If neither structured decode finds a message, the fault text is the raw
                        // reply body exactly as received.
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(messageContent);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }
    }
}
