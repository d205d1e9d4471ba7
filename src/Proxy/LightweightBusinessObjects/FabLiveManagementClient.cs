/*
 * Sends FabLive operations to a web API as blocking JSON POST requests and turns each reply into a
 * typed output object or an exception. Every public method builds its path from
 * ResourceBaseAddress plus its own operation name. It posts the input through a JSON formatter
 * that uses ClientConfigurationProvider.ReadSerializerSettings, then waits on the task with
 * .Result. A send failure becomes EndpointNotFoundException, and a 2xx reply is read, disposed and
 * deserialized with the same settings. Any other status tries to read the error body several ways
 * before throwing FaultException, and a blank body ends in TorvonixHttpClientException.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Holds no state of its own beyond the route prefix. Each call takes an HttpClient from the
    /// base class through GetHttpClientInstance, so base address, headers and timeouts come from
    /// there. All 25 public methods share one send-then-classify sequence and differ only in the
    /// operation name and the input and output types, so a change to that sequence has to be made
    /// in each of them.
    /// </summary>
    public class FabLiveManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// The trailing slash matters because the operation name is appended with no separator. For
        /// example, "api/FabLive/" plus "CreateFabLive" gives "api/FabLive/CreateFabLive".
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/FabLive/";

        /// <summary>
        /// Every method reads this property when it builds its path, so a subclass that overrides
        /// it moves all 25 endpoints at once. An override needs the same trailing slash. Returning
        /// "api/FabLive" would produce "api/FabLiveCreateFabLive".
        /// </summary>
        protected virtual string ResourceBaseAddress => DefaultResourceBaseAddress; 

        /// <summary>
        /// Posts to api/FabLive/CreateFabLive and returns the deserialized CreateFabLiveOutput. On
        /// any non-2xx reply it throws and never returns, so a returned value always comes from a
        /// success status.
        /// </summary>
        public CreateFabLiveOutput CreateFabLive(CreateFabLiveInput input)
        {
            // The client is fetched again on every call rather than kept in a field. Whatever
            // GetHttpClientInstance returns therefore decides where the relative resource below is
            // resolved.
            var httpClient = GetHttpClientInstance();
            // This one string names the server operation and also feeds both error-message
            // builders, so renaming it changes the URL and the exception text together.
            string method = "CreateFabLive";
            // The result is a relative path. HttpClient resolves it against its base address using
            // standard URI rules, so a base address without a trailing slash would lose its last
            // segment.
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            // Only the send is guarded. Reading the body and deserializing it happen outside this
            // block, so their exceptions reach the caller unwrapped. A 4xx or 5xx status does not
            // throw here either: PostAsync still returns a response, and the status check below
            // handles it.
            try
            {
                // The PostAsync extension from System.Net.Http.Formatting writes input as a JSON
                // body using a formatter built fresh for this call. The formatter takes its
                // serializer settings from the same source that later reads the reply. .Result
                // blocks the calling thread until the response arrives.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                // A task that faults while waiting on .Result arrives as AggregateException. Its
                // InnerException, the first wrapped error, becomes the cause of the
                // EndpointNotFoundException, whose text comes from
                // UnknownErrorInHttpRequestFormat("CreateFabLive").
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                // This catch takes any other exception raised by the send, such as one thrown
                // before a task exists, and gives it the same message. It must follow the
                // AggregateException catch, because C# rejects a general catch placed ahead of a
                // more specific one.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            // IsSuccessStatusCode is true only for statuses 200 through 299. For example, 201
            // takes this branch, while 404 or 500 skips it and goes to the error-body handling
            // below.
            if (response.IsSuccessStatusCode)
            {
                // The body has to be copied into a string before the response is disposed, because
                // disposing the response also disposes its content. A 204 reply with no body
                // yields an empty string here, which is passed on to the deserializer unchanged.
                var responsebody = response.Content.ReadAsStringAsync().Result;
                // Only the success path disposes the response. On the error paths it stays open,
                // and the final throw passes it to TorvonixHttpClientException as is.
                response.Dispose();
                // The same settings object used to write the request reads the reply. A body of
                // the JSON literal null makes this method return null. Malformed JSON throws from
                // Newtonsoft.Json directly rather than as EndpointNotFoundException.
                return JsonConvert.DeserializeObject<CreateFabLiveOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            // The null-conditional operator means missing content gives a null string instead of
            // an exception. That null then counts as blank in the check that follows.
            var resString = response.Content?.ReadAsStringAsync().Result;
            // A missing, empty or whitespace-only body skips all fault parsing. It ends in
            // TorvonixHttpClientException, with a message built from the method name.
            if (!string.IsNullOrWhiteSpace(resString))
            {
                // First attempt: read the body as the server's own fault shape. Plain text gives
                // null here.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                // A null result, or one whose Message is null, falls through to the dictionary
                // reading. When the typed shape does carry a message, it wins even if the body
                // would also match the dictionary reading.
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                // Second attempt: read the body as a flat JSON object of string pairs. For
                // example, if {"Message":"Layer not found"} reaches this step, it becomes a
                // FaultException whose text is Layer not found. Numbers and booleans convert to
                // strings, but a nested object or array value gives an empty map. The key
                // lookup uses the default comparer, so it is case-sensitive and a key spelled
                // message does not match.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                // ContainsKey runs on the map that was read, or on an empty map when that reading
                // gave null. In the empty case control goes on to the raw-text throw.
                if (dictionary.ContainsKey("Message"))
                {
                    // The exception text is exactly the value stored under "Message". Any other
                    // keys in the body are dropped.
                    throw new FaultException(dictionary["Message"]);
                }
                // Reached when the body is neither the typed fault nor a map with a "Message" key.
                // The whole body becomes the exception text, so a plain "Service Unavailable"
                // reply surfaces as a FaultException with that text.
                throw new FaultException(resString);
            }
            // Only a blank or missing body reaches this line. The message comes from
            // HttpResponseErrorFormat, not from the request-failure format used for send errors,
            // so the two failure kinds can be told apart by their text as well as by their type.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/FullUpdateFabLive and returns FullUpdateFabLiveOutput. It follows
        /// the same send, status check and error-body sequence as CreateFabLive, with
        /// "FullUpdateFabLive" as the operation name.
        /// </summary>
        public FullUpdateFabLiveOutput FullUpdateFabLive(FullUpdateFabLiveInput input)
        {
            var httpClient = GetHttpClientInstance();
            // "FullUpdateFabLive" must match the server action name exactly, because it is
            // concatenated into the path with no mapping step in between.
            string method = "FullUpdateFabLive";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // The input object goes out as the JSON request body. This call waits
                // synchronously for the reply.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                // Any wrapped send failure, such as a timeout or a refused connection surfacing
                // through the task, becomes EndpointNotFoundException with the FullUpdateFabLive
                // operation name in its text.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // Read while the response is still open. The dispose on the next line would
                // otherwise leave nothing to read.
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<FullUpdateFabLiveOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            // For example, a body of "  \r\n" is treated as blank, and no fault parsing is
            // attempted.
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            // The response stays attached to the exception, so a caller can still inspect its
            // status code.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/RemoveFabLive and returns RemoveFabLiveOutput. A removal the server
        /// rejects arrives as a FaultException built from the error body, or as
        /// TorvonixHttpClientException when that body is blank.
        /// </summary>
        public RemoveFabLiveOutput RemoveFabLive(RemoveFabLiveInput input)
        {
            // Each call uses whatever HttpClient the base class hands out at that moment, so
            // changes the base class makes to that client apply to later calls.
            var httpClient = GetHttpClientInstance();
            string method = "RemoveFabLive";
            // With the default prefix this gives "api/FabLive/RemoveFabLive". A removal goes out
            // as POST with its identifiers in the JSON body, not as an HTTP DELETE.
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // The request body is written by the formatter created on this line, using the
                // serializer settings read from ClientConfigurationProvider on this call.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            // Only this branch disposes the response before returning.
            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveFabLiveOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/AddFabLiveLayers and returns AddFabLiveLayersOutput. Whatever
        /// AddFabLiveLayersInput holds is sent in one request, so the server gives one reply for
        /// the whole input.
        /// </summary>
        public AddFabLiveLayersOutput AddFabLiveLayers(AddFabLiveLayersInput input)
        {
            var httpClient = GetHttpClientInstance();
            // The operation name is plural here and must stay in step with the server route
            // "AddFabLiveLayers".
            string method = "AddFabLiveLayers";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                // .Result on a faulted task throws AggregateException. This line unwraps one
                // level, so the cause seen by callers is the first underlying send error.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output type is fixed by the generic argument. A reply whose JSON does not
                // fit AddFabLiveLayersOutput is handled according to the shared serializer
                // settings, not by this method.
                return JsonConvert.DeserializeObject<AddFabLiveLayersOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            // An error reply with content is parsed, and one without content falls to the
            // TorvonixHttpClientException at the end.
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/RemoveFabLiveLayers and returns RemoveFabLiveLayersOutput. It is
        /// the counterpart of AddFabLiveLayers, with the same request and error handling.
        /// </summary>
        public RemoveFabLiveLayersOutput RemoveFabLiveLayers(RemoveFabLiveLayersInput input)
        {
            var httpClient = GetHttpClientInstance();
            string method = "RemoveFabLiveLayers";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // POST is used even for a removal, so the HTTP method never tells the server which
                // operation is meant; the path segment does.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            // A 2xx status alone decides success. The body is not checked for a fault shape on
            // this branch.
            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveFabLiveLayersOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                // The fallback empty map keeps the lookup below from running on null when the body
                // is not a JSON object of string pairs.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/FullUpdateFabLiveLayer, the singular operation name, with a
        /// FullUpdateFabLiveLayersInput body. It returns FullUpdateFabLiveLayerOutput.
        /// </summary>
        public FullUpdateFabLiveLayerOutput FullUpdateFabLiveLayer(FullUpdateFabLiveLayersInput input)
        {
            var httpClient = GetHttpClientInstance();
            // The path uses this singular string even though the input type name is plural. The
            // server route has to match this value, not the type name.
            string method = "FullUpdateFabLiveLayer";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // The input is serialized as FullUpdateFabLiveLayersInput, the declared generic
                // type of the PostAsync extension.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialization happens after disposal, which works because it reads only the
                // string copied out earlier.
                return JsonConvert.DeserializeObject<FullUpdateFabLiveLayerOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            // Passing the undisposed response lets the receiving exception read headers or status.
            // Whoever catches it becomes responsible for that response.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/AddFabLiveLayerMappings and returns AddFabLiveLayerMappingsOutput,
        /// following the shared POST, status check and fault-reading sequence.
        /// </summary>
        public AddFabLiveLayerMappingsOutput AddFabLiveLayerMappings(AddFabLiveLayerMappingsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string method = "AddFabLiveLayerMappings";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // The blocking wait means the calling thread is held for the whole round trip,
                // including any timeout the HttpClient enforces.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            // Redirects are followed or not according to the handler behind the HttpClient. Only
            // the final status reaches this check.
            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AddFabLiveLayerMappingsOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                // A JSON array body, such as a list of validation errors, does not fit a string
                // map. So the lookup fails and the raw array text becomes the fault text.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/RemoveFabLiveLayerMappings and returns
        /// RemoveFabLiveLayerMappingsOutput. Error replies surface as FaultException or
        /// TorvonixHttpClientException.
        /// </summary>
        public RemoveFabLiveLayerMappingsOutput RemoveFabLiveLayerMappings(RemoveFabLiveLayerMappingsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string method = "RemoveFabLiveLayerMappings";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // As in every method here, the formatter is not shared between calls. Each request
                // builds and discards its own.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The return value is whatever the deserializer yields, so a caller should allow
                // for null when the server answers 2xx with a JSON null.
                return JsonConvert.DeserializeObject<RemoveFabLiveLayerMappingsOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                // Only an exact "Message" key is used from the map. A key such as "error" leaves
                // the whole body as the fault text.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/UpdateFabLiveLayerMapping and returns
        /// UpdateFabLiveLayerMappingOutput. The name is singular, unlike the Add and Remove mapping
        /// operations, and the route string below follows that.
        /// </summary>
        public UpdateFabLiveLayerMappingOutput UpdateFabLiveLayerMapping(UpdateFabLiveLayerMappingInput input)
        {
            var httpClient = GetHttpClientInstance();
            string method = "UpdateFabLiveLayerMapping";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // The JSON in the body follows the serializer settings, so property naming on the
                // wire depends on ReadSerializerSettings and not on this method.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                // Send failures of any kind are reported as EndpointNotFoundException. Callers
                // cannot tell a DNS failure from a timeout by type alone and must look at the
                // inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateFabLiveLayerMappingOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                // GetAsFaultException converts the parsed server fault into the exception thrown
                // here. This method throws its result without changing it.
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/AddFabLiveLayerObjectGraphicalRepresentations and returns the
        /// output type of the same name. The long operation name is used verbatim in the path.
        /// </summary>
        public AddFabLiveLayerObjectGraphicalRepresentationsOutput AddFabLiveLayerObjectGraphicalRepresentations(AddFabLiveLayerObjectGraphicalRepresentationsInput input)
        {
            var httpClient = GetHttpClientInstance();
            // A typo here would send the request to a different path. The server's reply to that
            // path would then go through the error handling below.
            string method = "AddFabLiveLayerObjectGraphicalRepresentations";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Reading the body as text first and deserializing second lets the code dispose
                // the response in between, without holding the stream open during deserialization.
                return JsonConvert.DeserializeObject<AddFabLiveLayerObjectGraphicalRepresentationsOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                // The typed and dictionary readings both work on the same string, so the content
                // stream is read only once on the error path.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/RemoveFabLiveLayerObjectGraphicalRepresentations and returns the
        /// matching output type. It mirrors the Add operation above.
        /// </summary>
        public RemoveFabLiveLayerObjectGraphicalRepresentationsOutput RemoveFabLiveLayerObjectGraphicalRepresentations(RemoveFabLiveLayerObjectGraphicalRepresentationsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string method = "RemoveFabLiveLayerObjectGraphicalRepresentations";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // The call runs under the PostAsync extension's default completion option, so
                // .Result returns only after the reply body has been buffered.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            // A 3xx status that reaches here is not success, so it goes down the error-body path.
            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveFabLiveLayerObjectGraphicalRepresentationsOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                // The raw body becomes the fault text unchanged. An HTML error page from an
                // intermediary would appear in full.
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/UpdateFabLiveLayerObjectGraphicalRepresentation and returns
        /// UpdateFabLiveLayerObjectGraphicalRepresentationOutput, using the singular operation
        /// name.
        /// </summary>
        public UpdateFabLiveLayerObjectGraphicalRepresentationOutput UpdateFabLiveLayerObjectGraphicalRepresentation(UpdateFabLiveLayerObjectGraphicalRepresentationInput input)
        {
            var httpClient = GetHttpClientInstance();
            string method = "UpdateFabLiveLayerObjectGraphicalRepresentation";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // The request's content type comes from the JSON formatter, not from headers set
                // in this method.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                // The inner exception carried here is the only place the original transport error
                // survives. The message text itself is generic for this operation.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateFabLiveLayerObjectGraphicalRepresentationOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                // The dictionary reading is only tried after the typed fault reading has failed to
                // give a message.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/AddFabLiveLayerMappedDashboardProperties and returns the output
        /// type of the same name.
        /// </summary>
        public AddFabLiveLayerMappedDashboardPropertiesOutput AddFabLiveLayerMappedDashboardProperties(AddFabLiveLayerMappedDashboardPropertiesInput input)
        {
            var httpClient = GetHttpClientInstance();
            string method = "AddFabLiveLayerMappedDashboardProperties";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // The input is sent exactly as the serializer renders it, with no validation in
                // this method. Any checks on it happen on the server, and their results come back
                // through the error path.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            // When this is true, none of the fault-reading code below runs, even if the body
            // happens to contain a "Message" field.
            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AddFabLiveLayerMappedDashboardPropertiesOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                // When this reading gives null, a fresh empty map takes its place, so the next
                // line can look up a key without a null check.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/RemoveFabLiveLayerMappedDashboardProperties and returns the
        /// matching output type, with the same blocking send and error mapping as the Add call.
        /// </summary>
        public RemoveFabLiveLayerMappedDashboardPropertiesOutput RemoveFabLiveLayerMappedDashboardProperties(RemoveFabLiveLayerMappedDashboardPropertiesInput input)
        {
            var httpClient = GetHttpClientInstance();
            // Also used in both exception messages for this method, so logs name the operation
            // that failed.
            string method = "RemoveFabLiveLayerMappedDashboardProperties";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The response was disposed on the line above. Only the string copy is used from
                // here on.
                return JsonConvert.DeserializeObject<RemoveFabLiveLayerMappedDashboardPropertiesOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                // Reached, for example, when the body is plain text that neither JSON reading
                // accepts. That whole text becomes the fault text.
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/UpdateFabLiveLayerMappedDashboardProperty and returns
        /// UpdateFabLiveLayerMappedDashboardPropertyOutput for one property update.
        /// </summary>
        public UpdateFabLiveLayerMappedDashboardPropertyOutput UpdateFabLiveLayerMappedDashboardProperty(UpdateFabLiveLayerMappedDashboardPropertyInput input)
        {
            var httpClient = GetHttpClientInstance();
            string method = "UpdateFabLiveLayerMappedDashboardProperty";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // Waiting with .Result means any exception from the task is wrapped once in
                // AggregateException, which the next catch unwraps by one level.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            // A success status is the only way to reach the deserialize-and-return step.
            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateFabLiveLayerMappedDashboardPropertyOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            // Thrown only when the error reply has no readable text. The status is available
            // through the attached response.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/CreateFabLiveMappedDashboardProperty and returns
        /// CreateFabLiveMappedDashboardPropertyOutput. This operation sits at FabLive level, with
        /// no Layer in its name, and its route string below follows that.
        /// </summary>
        public CreateFabLiveMappedDashboardPropertyOutput CreateFabLiveMappedDashboardProperty(CreateFabLiveMappedDashboardPropertyInput input)
        {
            var httpClient = GetHttpClientInstance();
            // The route name differs from the layer-level
            // AddFabLiveLayerMappedDashboardProperties. Each string has to match its own server
            // action.
            string method = "CreateFabLiveMappedDashboardProperty";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output comes back through the same serializer settings used to write the
                // request, so both directions follow one configuration.
                return JsonConvert.DeserializeObject<CreateFabLiveMappedDashboardPropertyOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                // A JSON object whose values are all strings, numbers or booleans fits this map.
                // The "Message" check below then decides between its value and the raw text.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/RemoveFabLiveMappedDashboardProperty and returns
        /// RemoveFabLiveMappedDashboardPropertyOutput. It pairs with
        /// CreateFabLiveMappedDashboardProperty.
        /// </summary>
        public RemoveFabLiveMappedDashboardPropertyOutput RemoveFabLiveMappedDashboardProperty(RemoveFabLiveMappedDashboardPropertyInput input)
        {
            var httpClient = GetHttpClientInstance();
            string method = "RemoveFabLiveMappedDashboardProperty";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // Sent as POST like every operation here. The property to remove is identified
                // only by the serialized input.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveFabLiveMappedDashboardPropertyOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            // Content is read without a status-specific branch, so 400 and 500 replies are handled
            // the same way.
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/GetFabLiveById and returns GetFabLiveByIdOutput. The lookup key
        /// travels in the JSON body of a POST rather than in the URL or query string.
        /// </summary>
        public GetFabLiveByIdOutput GetFabLiveById(GetFabLiveByIdInput input)
        {
            var httpClient = GetHttpClientInstance();
            string method = "GetFabLiveById";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // No caching happens here. Every call makes a new round trip to the server.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A successful lookup returns the deserialized object. Whether a missing item
                // comes back as a null body or as an error status depends on the server.
                return JsonConvert.DeserializeObject<GetFabLiveByIdOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                // For example, an error body of {"Message":"Not found","Code":"404"} would produce
                // a FaultException with the text Not found, provided the typed reading above gave
                // no message.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/ImportFabLive and returns ImportFabLiveOutput. The whole import
        /// payload is serialized into one JSON request body.
        /// </summary>
        public ImportFabLiveOutput ImportFabLive(ImportFabLiveInput input)
        {
            var httpClient = GetHttpClientInstance();
            string method = "ImportFabLive";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // A large input is serialized in full before the blocking wait can finish, and a
                // timeout on the HttpClient would surface through the catches below.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Errors thrown while writing the input as JSON can surface here too, because
                // serialization happens inside the send, and they are also reported as
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<ImportFabLiveOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                // The dictionary step only runs after the typed fault reading gave no message.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/GetFabLive3DById and returns GetFabLive3DByIdOutput. The "3D" is
        /// part of the route string and the type names, and is kept as written.
        /// </summary>
        public GetFabLive3DByIdOutput GetFabLive3DById(GetFabLive3DByIdInput input)
        {
            var httpClient = GetHttpClientInstance();
            // Case and digits must match the server route: "GetFabLive3DById" appended to
            // "api/FabLive/".
            string method = "GetFabLive3DById";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A large reply is held as one string in memory before deserialization, because
                // the body is read fully with ReadAsStringAsync.
                return JsonConvert.DeserializeObject<GetFabLive3DByIdOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                // A nested object under any key makes the body unfit for a string map. In that
                // case the raw text is used.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/CreateShape and returns CreateShapeOutput. The shape operations
        /// share the FabLive route prefix, so overriding ResourceBaseAddress moves them too.
        /// </summary>
        public CreateShapeOutput CreateShape(CreateShapeInput input)
        {
            var httpClient = GetHttpClientInstance();
            string method = "CreateShape";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // Like every operation in this class, CreateShape goes out as a JSON POST body
                // written by a new formatter.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The result is returned as is. No field in the output is checked before it
                // reaches the caller.
                return JsonConvert.DeserializeObject<CreateShapeOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/UpdateShape and returns UpdateShapeOutput, with the same error
        /// mapping as CreateShape.
        /// </summary>
        public UpdateShapeOutput UpdateShape(UpdateShapeInput input)
        {
            var httpClient = GetHttpClientInstance();
            string method = "UpdateShape";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // The input is serialized with the shared settings, so null-value handling and
                // naming on the wire follow those settings.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateShapeOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            // Missing content, an empty body and an all-whitespace body all go straight to the
            // final TorvonixHttpClientException.
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/RemoveShape and returns RemoveShapeOutput. It completes the shape
        /// Create, Update and Remove trio, with the same send and error handling.
        /// </summary>
        public RemoveShapeOutput RemoveShape(RemoveShapeInput input)
        {
            var httpClient = GetHttpClientInstance();
            string method = "RemoveShape";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                // The message names RemoveShape via the operation string, and the inner exception
                // keeps the underlying send error.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveShapeOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                // The typed reading gets the first chance at the body, before the map and raw-text
                // fallbacks.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/GetFabLiveDashboardById and returns GetFabLiveDashboardByIdOutput.
        /// Like the other lookups, it sends its key in the JSON body of a POST.
        /// </summary>
        public GetFabLiveDashboardByIdOutput GetFabLiveDashboardById(GetFabLiveDashboardByIdInput input)
        {
            var httpClient = GetHttpClientInstance();
            string method = "GetFabLiveDashboardById";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                // The call blocks until the dashboard reply has been fully received and buffered.
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserializing runs on the string copy, so any JSON error here is thrown from
                // Newtonsoft.Json, after the response has already been disposed.
                return JsonConvert.DeserializeObject<GetFabLiveDashboardByIdOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }


        /// <summary>
        /// Posts to api/FabLive/FullUpdateFabLive3D and returns FullUpdateFabLive3DOutput. It is
        /// the 3D counterpart of FullUpdateFabLive.
        /// </summary>
        public FullUpdateFabLive3DOutput FullUpdateFabLive3D(FullUpdateFabLive3DInput input)
        {
            var httpClient = GetHttpClientInstance();
            // This route string ends in "3D". Dropping that suffix would call the
            // FullUpdateFabLive operation with an input shaped for a different request.
            string method = "FullUpdateFabLive3D";
            var resource = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            // Only a 2xx status leads to a returned FullUpdateFabLive3DOutput. Every other status
            // leaves this method by an exception.
            if (response.IsSuccessStatusCode)
            {
                var responsebody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<FullUpdateFabLive3DOutput>(responsebody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var resString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(resString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resString);
                if (torvonixFaultException?.Message != null)
                    throw torvonixFaultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(resString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(resString);
            }
            // This is the last exit of the last method, and like the others it hands the open
            // response to the exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }
    }
}
