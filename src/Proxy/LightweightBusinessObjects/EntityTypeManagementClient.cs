/*
 * Wraps a remote entity-type management service in blocking calls: each public method posts its
 * input object as JSON to ResourceBaseAddress plus a fixed operation name, waits on the reply with
 * .Result, and returns the typed output or throws. The HttpClient comes from the inherited
 * GetHttpClientInstance, and ClientConfigurationProvider.ReadSerializerSettings is used both to
 * write the request body and to read the reply, so both directions follow one set of JSON
 * conventions. Error replies are parsed through the inherited ReadErrorBody. No state is shared
 * between calls beyond the base address property, and no call needs another to have run first.
 */
using System.Net.Http;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Only the route prefix and one method per remote operation are declared here; sending, client
    /// lifetime and error-body parsing come from TorvonixHttpClientBase. Each method rebuilds its
    /// route from ResourceBaseAddress on every call, so a subclass that overrides that property
    /// redirects all operations at once.
    /// </summary>
    public class EntityTypeManagementClient : Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientBase
    {
        /// <summary>
        /// Relative prefix for every route. It ends in a slash because the methods append the
        /// operation name directly: "api/EntityType/" plus "GetEntityTypeById" gives
        /// "api/EntityType/GetEntityTypeById".
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/EntityType/";

        /// <summary>
        /// Virtual hook for the route prefix, read afresh by each method on each call. An override
        /// must keep the trailing slash, or "api/Types" plus "CreateEntityType" would become
        /// "api/TypesCreateEntityType". The value is relative, so the HttpClient's BaseAddress
        /// decides the host.
        /// </summary>
        protected virtual string ResourceBaseAddress => DefaultResourceBaseAddress;

        /// <summary>
        /// Fetches a scalar type by name. On a 2xx status it returns the deserialized output. It
        /// throws EndpointNotFoundException when the request cannot be sent. An error reply with a
        /// body becomes a fault exception, and one without a body becomes
        /// TorvonixHttpClientException. Every other method in this class keeps this same contract.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetScalarTypeByNameOutput GetScalarTypeByName(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.GetScalarTypeByNameInput input)
{
            // The client is fetched outside the try, so an exception from GetHttpClientInstance
            // propagates unchanged instead of becoming EndpointNotFoundException.
            var httpClient = GetHttpClientInstance();
            // The same string forms the route segment and is passed to both error-message formats,
            // so any failure names the operation it came from.
            var operationName = "GetScalarTypeByName";
            // Relative route, "api/EntityType/GetScalarTypeByName" with the default prefix;
            // HttpClient resolves it against its BaseAddress.
            var resource = $"{ResourceBaseAddress}{operationName}";
            // Declared unassigned outside the try. The compiler accepts its use after the try only
            // because both catch blocks end in a throw.
            System.Net.Http.HttpResponseMessage response;
            try
            {
                // PostAsync wraps the input in object content written by a formatter built for
                // this call with the shared settings. With HttpClient's default completion option
                // the task finishes once the reply body is buffered, and .Result blocks the
                // calling thread until then.
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                // Task.Result reports a failed send as AggregateException. Its InnerException, the
                // first wrapped failure, is kept as the cause, for example the
                // HttpRequestException raised for a refused connection.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                // Catches anything thrown inside the try that is not an AggregateException. It has
                // to stay after the AggregateException clause, because C# rejects a catch for a
                // derived type placed after one for its base type.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            // IsSuccessStatusCode is true only for 200 through 299. A 201 or 204 returns through
            // the branch below, while 304, 404 or 500 goes to the error handling.
            if (response.IsSuccessStatusCode)
            {
                // The body is read before disposal. This read sits outside the try, so a failure
                // here surfaces as an AggregateException rather than EndpointNotFoundException.
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                // Disposing here is fine because the body is already held in responseAsString and
                // deserialization needs nothing else from the response.
                response.Dispose();
                // Uses the same settings as the request formatter. Nothing catches a JSON error
                // here, so a 2xx reply with a malformed body reaches the caller as a Newtonsoft
                // exception.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetScalarTypeByNameOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The ?. short-circuits the whole chain, including .Result, so a reply with no
                // content object yields a null string instead of a NullReferenceException.
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                // A non-blank body is read in three steps, most specific first. The first is a
                // serialized TorvonixFaultException, the second a JSON object with a Message key,
                // and the last the raw text. Changing the order would let a looser reading hide
                // the details a stricter one would keep.
                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    // ReadErrorBody is inherited. Only a non-null result whose Message is non-null
                    // is treated as a server-side TorvonixFaultException.
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    // The ?. lets a null parse result fall through to the dictionary reading
                    // instead of throwing.
                    if (exception?.Message != null)
                    {
                        // GetAsFaultException does the conversion, so what the thrown fault
                        // carries is decided by TorvonixFaultException and not here.
                        throw exception.GetAsFaultException();
                    }

                    // The ?? supplies an empty dictionary when ReadErrorBody returns null, so the
                    // key check below runs without a separate null test.
                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    // The lookup uses the dictionary's default comparer, which is case-sensitive.
                    // {"Message":"Locked"} matches, but {"message":"Locked"} does not and ends as
                    // the raw-text fault.
                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        // Only the text under the Message key goes into the fault; any other keys
                        // in the body are dropped.
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    // Reached for a non-blank body that gave neither a usable fault nor a Message
                    // key. Plain text such as "Service Unavailable" becomes the fault message
                    // unchanged.
                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                // Reached when the body is null or whitespace. The response is passed to the
                // exception and is not disposed in this method.
                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Posts CreateEntityTypeInput to "api/EntityType/CreateEntityType" under the default
        /// prefix and returns the CreateEntityTypeOutput read from a 2xx reply. Nothing is retried.
        /// A send failure surfaces at once as EndpointNotFoundException, and a timeout can occur
        /// after the server has already acted, so a caller that resends must allow for a type that
        /// was already created.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.CreateEntityTypeOutput CreateEntityType(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.CreateEntityTypeInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "CreateEntityType";
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The formatter is built per call but reads the same settings object each time, so
                // a change made through ClientConfigurationProvider affects the next request.
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                // UnknownErrorInHttpRequestFormat marks a failure before any reply arrived.
                // HttpResponseErrorFormat at the end of this method marks a reply that did arrive.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserializes into CreateEntityTypeOutput. A body of the literal JSON null would
                // give a null return rather than an exception.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.CreateEntityTypeOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    // Runs only when the fault reading gave nothing usable, so a body that yields
                    // a fault with a message never reaches this dictionary step.
                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                // For example, a 500 reply with an empty body ends here carrying the message built
                // for "CreateEntityType".
                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Fetches an entity type by id. The request still travels as a POST with the
        /// GetEntityTypeByIdInput as its JSON body, not as a query string, and the reply is read as
        /// GetEntityTypeByIdOutput.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetEntityTypeByIdOutput GetEntityTypeById(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.GetEntityTypeByIdInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "GetEntityTypeById";
            // The route is recomputed on every call from the virtual property, so the default
            // gives "api/EntityType/GetEntityTypeById" and a subclass prefix replaces only the
            // part before the operation name.
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                // Two catch clauses map to the same exception type, so callers cannot tell a
                // task-level failure from a synchronous one by type alone; only the inner
                // exception differs.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            // A 404 for an unknown id takes the error branch. What the caller then gets depends on
            // the body: a fault if the server wrote one, TorvonixHttpClientException if the body
            // is empty.
            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetEntityTypeByIdOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // This read happens before any parsing and also blocks on .Result. It sits outside
                // the try, so a broken connection while reading the error body surfaces as
                // AggregateException.
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        // For a body {"Message":"Entity type 42 not found","Code":"X"}, the fault
                        // carries only "Entity type 42 not found".
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Fetches an entity type by name through "api/EntityType/GetEntityTypeByName". The result
        /// is read as GetEntityTypeByNameOutput with the shared serializer settings.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetEntityTypeByNameOutput GetEntityTypeByName(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.GetEntityTypeByNameInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "GetEntityTypeByName";
            // Relative route only. If the HttpClient's BaseAddress lacked a trailing slash,
            // standard URI resolution would replace its last segment rather than append to it.
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            // The success test uses the status code alone. A 200 reply whose JSON describes an
            // error is still deserialized as GetEntityTypeByNameOutput.
            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetEntityTypeByNameOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    // Same three-step reading as the other methods. The first step parses into the
                    // fault type, and a non-null Message decides whether it is used.
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    // The whole body text, untrimmed, becomes the fault message, so surrounding
                    // whitespace or an HTML error page passes through as is.
                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Posts UpdateEntityTypeInput to "api/EntityType/UpdateEntityType" and returns
        /// UpdateEntityTypeOutput. The update runs on the server; this method only sends, waits and
        /// maps the reply or the failure.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.UpdateEntityTypeOutput UpdateEntityType(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.UpdateEntityTypeInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "UpdateEntityType";
            // With ResourceBaseAddress overridden to "v2/EntityType/", this becomes
            // "v2/EntityType/UpdateEntityType"; the operation name stays fixed.
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                // Wrapping the failure keeps one exception type for all send failures of this
                // operation, with the message built for "UpdateEntityType".
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            // Example: a 409 reply with {"Message":"Stale version"} skips this branch and, if the
            // fault reading yields nothing, becomes FaultException("Stale version").
            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                // The response is disposed only on this success path; the error branch below keeps
                // it alive so it can be handed to TorvonixHttpClientException.
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.UpdateEntityTypeOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                // Ends the method for an empty or whitespace-only error body, so a bare 503 with
                // no content reaches the caller as this exception and not as a fault.
                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Sends TerminateEntityTypeInput to "api/EntityType/TerminateEntityType" and returns
        /// TerminateEntityTypeOutput. The effect on the entity type is decided by the server; this
        /// client adds no checks before sending.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.TerminateEntityTypeOutput TerminateEntityType(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.TerminateEntityTypeInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "TerminateEntityType";
            // Concatenation only, with no escaping; the operation name is a fixed identifier, so
            // no characters need encoding.
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The input object goes into the body as it stands. The formatter serializes it
                // when the content is written during the send, so a serialization failure shows up
                // through the awaited task.
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                // Catching System.Exception here also covers failures from building the formatter
                // or reading the settings, since both run inside the try.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            // Any status outside 200 to 299 counts as failure, including redirects that the
            // handler did not follow.
            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.TerminateEntityTypeOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        // Throwing here skips the dictionary and raw-text steps entirely; the
                        // first reading that succeeds decides the exception.
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Posts RemoveEntityTypeInput to "api/EntityType/RemoveEntityType" and returns
        /// RemoveEntityTypeOutput. Remove and Terminate are separate routes, so the server decides
        /// how they differ; this client treats both alike.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.RemoveEntityTypeOutput RemoveEntityType(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.RemoveEntityTypeInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "RemoveEntityType";
            // The default gives "api/EntityType/RemoveEntityType".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                // The original exception stays reachable through InnerException, so logging the
                // thrown exception's inner shows the socket or TLS failure behind it.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // The content string is read fully into memory before parsing, so the size of the
                // reply determines the memory this call needs.
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.RemoveEntityTypeOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    // If the body is a JSON array or a number, the dictionary reading cannot match
                    // a Message key, and the ?? keeps the check below working with an empty
                    // dictionary.
                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    // Example: a body of "Access denied" that is not JSON passes both readings
                    // without a match and is thrown as FaultException("Access denied").
                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Posts AddEntityTypePropertiesInput to "api/EntityType/AddEntityTypeProperties" and
        /// returns AddEntityTypePropertiesOutput. The properties to add travel inside the input
        /// object; this method neither inspects nor validates them.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.AddEntityTypePropertiesOutput AddEntityTypeProperties(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.AddEntityTypePropertiesInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "AddEntityTypeProperties";
            // Default route: "api/EntityType/AddEntityTypeProperties".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                // If the server cannot be resolved or reached, this is the exception the caller
                // sees, with the network error inside.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // Read with .Result like the send; the calling thread stays blocked for the send
                // and for the read.
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialization uses the settings object current at this moment, which may
                // differ from the one used for the request if it was changed in between.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.AddEntityTypePropertiesOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Whitespace-only error bodies count as empty and end at the
                // TorvonixHttpClientException below.
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        // A fault parsed from the body wins even when the body also has a Message
                        // key the dictionary step would find.
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        // Only a string value under the exact key "Message" gets here.
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                // For instance, a 400 reply with the body "\r\n" counts as blank and ends here.
                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Loads the properties of an entity type through
        /// "api/EntityType/LoadEntityTypeProperties". The request is a POST carrying
        /// LoadEntityTypePropertiesInput, and the reply is read as LoadEntityTypePropertiesOutput.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.LoadEntityTypePropertiesOutput LoadEntityTypeProperties(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.LoadEntityTypePropertiesInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "LoadEntityTypeProperties";
            // Built fresh each call, so an override of ResourceBaseAddress returning different
            // values over time takes effect on the next call.
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                // A non-aggregate exception raised before the send task exists is reported the
                // same way as a network failure.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            // Only the status code is checked; the reply's content type is not, so a 200 HTML page
            // would go to the JSON deserializer and fail there.
            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.LoadEntityTypePropertiesOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        // The fault type comes from TorvonixFaultException, so callers can catch
                        // FaultException for server-reported errors of this operation.
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                // Empty error bodies end here with the message built for
                // "LoadEntityTypeProperties".
                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Posts LoadAllEntityTypePropertiesInput to "api/EntityType/LoadAllEntityTypeProperties"
        /// and returns LoadAllEntityTypePropertiesOutput. The whole reply is buffered and held as
        /// one string before deserialization, so memory use grows with the number of properties
        /// returned.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.LoadAllEntityTypePropertiesOutput LoadAllEntityTypeProperties(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.LoadAllEntityTypePropertiesInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "LoadAllEntityTypeProperties";
            // Default route: "api/EntityType/LoadAllEntityTypeProperties".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                // FaultException and EndpointNotFoundException both derive from
                // CommunicationException, so a caller catching that base sees both this
                // send-failure path and the body-fault paths below.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // On a success status this call assumes Content is present; the error branch is
                // the one that guards against a missing content object.
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.LoadAllEntityTypePropertiesOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    // Dictionary<string, string> expects a flat object. Whatever ReadErrorBody
                    // returns for nested objects, the only value consulted is the one under
                    // "Message".
                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                // Whether a catch of CommunicationException also sees this exception depends on
                // TorvonixHttpClientException's own base class.
                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Posts TerminateEntityTypePropertiesInput to
        /// "api/EntityType/TerminateEntityTypeProperties" and returns
        /// TerminateEntityTypePropertiesOutput. No local state changes, so repeating the call only
        /// repeats the request.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.TerminateEntityTypePropertiesOutput TerminateEntityTypeProperties(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.TerminateEntityTypePropertiesInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "TerminateEntityTypeProperties";
            // Default route: "api/EntityType/TerminateEntityTypeProperties".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            // A 202 Accepted counts as success and is deserialized like a 200.
            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.TerminateEntityTypePropertiesOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    // The parse and the two checks after it run on the same string; the body is
                    // read only once, at the start of this branch.
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    // Reached when the body was non-blank but matched neither structured form, so
                    // the caller still gets the server's text.
                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Posts RemoveEntityTypePropertiesInput to "api/EntityType/RemoveEntityTypeProperties" and
        /// returns RemoveEntityTypePropertiesOutput. Its flow matches the other operations step for
        /// step, with only the route and the two types changed.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.RemoveEntityTypePropertiesOutput RemoveEntityTypeProperties(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.RemoveEntityTypePropertiesInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "RemoveEntityTypeProperties";
            // Default route: "api/EntityType/RemoveEntityTypeProperties".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                // EndpointNotFoundException is used for every send-level failure, even those that
                // have nothing to do with a missing endpoint, such as a timeout.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // Reads the success body as a string, then disposes the response.
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.RemoveEntityTypePropertiesOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    // Null from ReadErrorBody and an object without the key both lead to the
                    // raw-text fault below.
                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                // Blank bodies end here; the status code is available only through what the
                // exception keeps from the response.
                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Posts UpdateEntityTypePropertiesInput to "api/EntityType/UpdateEntityTypeProperties" and
        /// returns UpdateEntityTypePropertiesOutput. It updates a set of properties in one request;
        /// UpdateEntityTypeProperty further down is a separate route for a single property.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.UpdateEntityTypePropertiesOutput UpdateEntityTypeProperties(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.UpdateEntityTypePropertiesInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "UpdateEntityTypeProperties";
            // Default route: "api/EntityType/UpdateEntityTypeProperties".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            // Reply status decides the branch before the body is read at all.
            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.UpdateEntityTypePropertiesOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    // A non-blank body is parsed first into TorvonixFaultException.
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        // The key is matched exactly, so a body using "message" or "error" falls
                        // through to the raw-text fault.
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Loads the operations of an entity type through
        /// "api/EntityType/LoadEntityTypeOperations", sending LoadEntityTypeOperationsInput and
        /// reading LoadEntityTypeOperationsOutput.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.LoadEntityTypeOperationsOutput LoadEntityTypeOperations(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.LoadEntityTypeOperationsInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "LoadEntityTypeOperations";
            // Default route: "api/EntityType/LoadEntityTypeOperations".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                // The unwrapping takes only the first inner exception; if the task held several,
                // the others stay reachable only through the original AggregateException, which is
                // not kept.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialization with the shared settings yields LoadEntityTypeOperationsOutput.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.LoadEntityTypeOperationsOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    // Example: the body "Internal Server Error" becomes a FaultException with
                    // exactly that text.
                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Posts AddEntityTypeOperationsInput to "api/EntityType/AddEntityTypeOperations" and
        /// returns AddEntityTypeOperationsOutput. The reply is only deserialized here; how the
        /// added operations are represented is up to that type.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.AddEntityTypeOperationsOutput AddEntityTypeOperations(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.AddEntityTypeOperationsInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "AddEntityTypeOperations";
            // Default route: "api/EntityType/AddEntityTypeOperations".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            // Only 2xx replies are deserialized as output.
            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.AddEntityTypeOperationsOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        // Thrown before the dictionary reading, so this body is parsed only once
                        // when it yields a fault.
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                // Error reply with nothing readable in the body ends here.
                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// The route segment is "RemoveEntityTypeOperations", while the input and output types
        /// carry Terminate in their names; the operation name alone picks the server route, and the
        /// types only shape the JSON.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.TerminateEntityTypeOperationsOutput RemoveEntityTypeOperations(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.TerminateEntityTypeOperationsInput input)
{
            var httpClient = GetHttpClientInstance();
            // This string, not the type names, forms "api/EntityType/RemoveEntityTypeOperations"
            // and is used in both error messages.
            var operationName = "RemoveEntityTypeOperations";
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The reply is read into TerminateEntityTypeOperationsOutput, whatever the route
                // is called.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.TerminateEntityTypeOperationsOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                // Error messages for this method name "RemoveEntityTypeOperations", matching the
                // route rather than the type names.
                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Posts AddEntityTypeStateModelsInput to "api/EntityType/AddEntityTypeStateModels" and
        /// returns AddEntityTypeStateModelsOutput.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.AddEntityTypeStateModelsOutput AddEntityTypeStateModels(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.AddEntityTypeStateModelsInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "AddEntityTypeStateModels";
            // Default route: "api/EntityType/AddEntityTypeStateModels".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                // Exceptions raised inside the try that were not wrapped by the task still become
                // EndpointNotFoundException with this operation's message.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A JSON error during this step is not wrapped in any of the exceptions used
                // elsewhere in this method.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.AddEntityTypeStateModelsOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    // Non-blank text that matched neither structured form is thrown as it stands.
                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Loads state models for an entity type through "api/EntityType/LoadEntityTypeStateModels"
        /// and returns LoadEntityTypeStateModelsOutput.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.LoadEntityTypeStateModelsOutput LoadEntityTypeStateModels(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.LoadEntityTypeStateModelsInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "LoadEntityTypeStateModels";
            // Default route: "api/EntityType/LoadEntityTypeStateModels".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            // Branches on the 2xx range only; the body decides nothing at this step.
            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.LoadEntityTypeStateModelsOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        // {"Message":"No state model"} gives a fault whose message is "No state
                        // model".
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Posts RemoveEntityTypeStateModelsInput to "api/EntityType/RemoveEntityTypeStateModels"
        /// and returns RemoveEntityTypeStateModelsOutput.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.RemoveEntityTypeStateModelsOutput RemoveEntityTypeStateModels(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.RemoveEntityTypeStateModelsInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "RemoveEntityTypeStateModels";
            // Default route: "api/EntityType/RemoveEntityTypeStateModels".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // The string is complete before disposal, so deserializing afterwards is
                // unaffected.
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.RemoveEntityTypeStateModelsOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                // Only blank or missing bodies reach this throw.
                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Asks the server for a database schema through
        /// "api/EntityType/GenerateEntityTypeDBSchema" and returns
        /// GenerateEntityTypeDBSchemaOutput. The call blocks until the full reply is buffered, so a
        /// long generation on the server holds the calling thread for that whole time, within the
        /// HttpClient's timeout.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GenerateEntityTypeDBSchemaOutput GenerateEntityTypeDBSchema(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.GenerateEntityTypeDBSchemaInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "GenerateEntityTypeDBSchema";
            // Default route: "api/EntityType/GenerateEntityTypeDBSchema".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                // When the HttpClient timeout expires, the cancelled task surfaces through .Result
                // as an AggregateException, and the caller gets EndpointNotFoundException with the
                // cancellation as its inner exception.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The whole schema reply is held as one string before it is deserialized.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GenerateEntityTypeDBSchemaOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    // For a long text error from the schema generation, the full text becomes the
                    // fault message.
                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Posts FullUpdateEntityTypeInput to "api/EntityType/FullUpdateEntityType" and returns
        /// FullUpdateEntityTypeOutput. The whole input object goes as one JSON body, so its size
        /// sets the size of the request.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.FullUpdateEntityTypeOutput FullUpdateEntityType(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.FullUpdateEntityTypeInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "FullUpdateEntityType";
            // Default route: "api/EntityType/FullUpdateEntityType".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The formatter writes the full input graph with the shared settings, so settings
                // such as reference or type handling in ReadSerializerSettings also shape this
                // request.
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Read with the same settings that wrote the request.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.FullUpdateEntityTypeOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        // A fault parsed from the reply ends the method here.
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Updates a single property through "api/EntityType/UpdateEntityTypeProperty", sending
        /// UpdateEntityTypePropertyInput and returning UpdateEntityTypePropertyOutput.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.UpdateEntityTypePropertyOutput UpdateEntityTypeProperty(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.UpdateEntityTypePropertyInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "UpdateEntityTypeProperty";
            // Singular name, so the route is "api/EntityType/UpdateEntityTypeProperty", distinct
            // from the plural UpdateEntityTypeProperties.
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            // A success status leads straight to deserialization.
            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.UpdateEntityTypePropertyOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        // Only the Message value is kept.
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Posts SetEntityTypePropertyLookupTableInput to
        /// "api/EntityType/SetEntityTypePropertyLookupTable" and returns
        /// SetEntityTypePropertyLookupTableOutput.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.SetEntityTypePropertyLookupTableOutput SetEntityTypePropertyLookupTable(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.SetEntityTypePropertyLookupTableInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "SetEntityTypePropertyLookupTable";
            // Default route: "api/EntityType/SetEntityTypePropertyLookupTable".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Returns the deserialized output to the caller.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.SetEntityTypePropertyLookupTableOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                // Reached on an error status with a blank body.
                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Fetches base operations through "api/EntityType/GetBaseOperations" as a POST with
        /// GetBaseOperationsInput and returns GetBaseOperationsOutput.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetBaseOperationsOutput GetBaseOperations(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.GetBaseOperationsInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "GetBaseOperations";
            // Default route: "api/EntityType/GetBaseOperations".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Read into GetBaseOperationsOutput with the shared settings.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetBaseOperationsOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Null Content and blank text both send the method to the
                // TorvonixHttpClientException below.
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    // Non-blank, unstructured body becomes the fault text.
                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Fetches base properties through "api/EntityType/GetBaseProperties" and returns
        /// GetBasePropertiesOutput.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetBasePropertiesOutput GetBaseProperties(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.GetBasePropertiesInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "GetBaseProperties";
            // Default route: "api/EntityType/GetBaseProperties".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Read into GetBasePropertiesOutput.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetBasePropertiesOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                // Blank error body ends here.
                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Queries entity types by filter through "api/EntityType/GetEntityTypesByFilter". Its
        /// parameter type, GetEntityTypesByFilterInput, is taken from the OutputObjects namespace,
        /// and only its JSON form matters to the request.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetEntityTypesByFilterOutput GetEntityTypesByFilter(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetEntityTypesByFilterInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "GetEntityTypesByFilter";
            // Default route: "api/EntityType/GetEntityTypesByFilter".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The matching types come back inside GetEntityTypesByFilterOutput.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetEntityTypesByFilterOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    // Unstructured error text becomes the fault message.
                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Loads an entity type's relations through "api/EntityType/LoadEntityTypeRelations" and
        /// returns LoadEntityTypeRelationsOutput.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.LoadEntityTypeRelationsOutput LoadEntityTypeRelations(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.LoadEntityTypeRelationsInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "LoadEntityTypeRelations";
            // Default route: "api/EntityType/LoadEntityTypeRelations".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Read into LoadEntityTypeRelationsOutput.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.LoadEntityTypeRelationsOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Loads source-side relations through "api/EntityType/LoadEntityTypeSourceRelations" and
        /// returns LoadEntityTypeSourceRelationsOutput. It is separate from LoadEntityTypeRelations
        /// only by route and types.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.LoadEntityTypeSourceRelationsOutput LoadEntityTypeSourceRelations(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.LoadEntityTypeSourceRelationsInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "LoadEntityTypeSourceRelations";
            // Default route: "api/EntityType/LoadEntityTypeSourceRelations".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Read into LoadEntityTypeSourceRelationsOutput.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.LoadEntityTypeSourceRelationsOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Loads target-side relations through "api/EntityType/LoadEntityTypeTargetRelations" and
        /// returns LoadEntityTypeTargetRelationsOutput.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.LoadEntityTypeTargetRelationsOutput LoadEntityTypeTargetRelations(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.LoadEntityTypeTargetRelationsInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "LoadEntityTypeTargetRelations";
            // Default route: "api/EntityType/LoadEntityTypeTargetRelations".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Read into LoadEntityTypeTargetRelationsOutput.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.LoadEntityTypeTargetRelationsOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Fetches all entity types through "api/EntityType/FullLoadAllEntityTypes" and returns
        /// FullLoadAllEntityTypesOutput. Like the other methods, it buffers the entire reply before
        /// parsing, so the full result sits in memory twice for a while, once as text and once as
        /// objects.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.FullLoadAllEntityTypesOutput FullLoadAllEntityTypes(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.FullLoadAllEntityTypesInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "FullLoadAllEntityTypes";
            // Default route: "api/EntityType/FullLoadAllEntityTypes".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                // A timeout on a large load also ends here as EndpointNotFoundException.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Read into FullLoadAllEntityTypesOutput.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.FullLoadAllEntityTypesOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Updates an operation through "api/EntityType/UpdateOperation" and returns
        /// UpdateOperationOutput.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.UpdateOperationOutput UpdateOperation(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.UpdateOperationInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "UpdateOperation";
            // Default route: "api/EntityType/UpdateOperation".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Read into UpdateOperationOutput.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.UpdateOperationOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Terminates an operation through "api/EntityType/TerminateOperation" and returns
        /// TerminateOperationOutput.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.TerminateOperationOutput TerminateOperation(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.TerminateOperationInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "TerminateOperation";
            // Default route: "api/EntityType/TerminateOperation".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Read into TerminateOperationOutput.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.TerminateOperationOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Fetches a scalar type by id through "api/EntityType/GetScalarTypeById"; the by-name
        /// variant at the top of the class uses its own route and types.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetScalarTypeByIdOutput GetScalarTypeById(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.GetScalarTypeByIdInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "GetScalarTypeById";
            // Default route: "api/EntityType/GetScalarTypeById".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Read into GetScalarTypeByIdOutput.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetScalarTypeByIdOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Queries scalar types by filter through "api/EntityType/GetScalarTypesByFilter". Unlike
        /// the entity-type filter method, its input type comes from InputObjects.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetScalarTypesByFilterOutput GetScalarTypesByFilter(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.GetScalarTypesByFilterInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "GetScalarTypesByFilter";
            // Default route: "api/EntityType/GetScalarTypesByFilter".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Read into GetScalarTypesByFilterOutput.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetScalarTypesByFilterOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Fetches all scalar types through "api/EntityType/GetAllScalarTypes". An input object is
        /// still required and sent as the body.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetAllScalarTypesOutput GetAllScalarTypes(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.GetAllScalarTypesInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "GetAllScalarTypes";
            // Default route: "api/EntityType/GetAllScalarTypes".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Read into GetAllScalarTypesOutput.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetAllScalarTypesOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Fetches the attachments of an entity through "api/EntityType/GetAttachmentsForEntity"
        /// and returns GetAttachmentsForEntityOutput.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetAttachmentsForEntityOutput GetAttachmentsForEntity(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.GetAttachmentsForEntityInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "GetAttachmentsForEntity";
            // Default route: "api/EntityType/GetAttachmentsForEntity".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Attachment data comes back as JSON text in one string, so large attachments make
                // this string large too.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetAttachmentsForEntityOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Posts GetAttachmentsContentCopyInput to "api/EntityType/GetAttachmentsContentCopy" and
        /// returns GetAttachmentsContentCopyOutput. Any content travels as part of the JSON reply,
        /// not as a separate stream.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetAttachmentsContentCopyOutput GetAttachmentsContentCopy(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.GetAttachmentsContentCopyInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "GetAttachmentsContentCopy";
            // Default route: "api/EntityType/GetAttachmentsContentCopy".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Read into GetAttachmentsContentCopyOutput after the full body is in memory.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.GetAttachmentsContentCopyOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

        /// <summary>
        /// Sends a full attachment update through "api/EntityType/FullUpdateEntityAttachments" and
        /// returns FullUpdateEntityAttachmentsOutput. Everything in the input is serialized into
        /// one request body.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.FullUpdateEntityAttachmentsOutput FullUpdateEntityAttachments(Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects.FullUpdateEntityAttachmentsInput input)
{
            var httpClient = GetHttpClientInstance();
            var operationName = "FullUpdateEntityAttachments";
            // Default route: "api/EntityType/FullUpdateEntityAttachments".
            var resource = $"{ResourceBaseAddress}{operationName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resource, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter 
                                    { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings })
                                    .Result;
            }
            catch (System.AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseAsString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Read into FullUpdateEntityAttachmentsOutput.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.OutputObjects.FullUpdateEntityAttachmentsOutput>(responseAsString,Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseAsString = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseAsString);

                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var exceptionDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseAsString) ?? new System.Collections.Generic.Dictionary<string, string>();

                    if (exceptionDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(exceptionDictionary["Message"]);
                    }

                    throw new System.ServiceModel.FaultException(responseAsString);
                }

                // Last fallback of the last operation: an error status with a blank body ends
                // here, the same way it does in every method above.
                throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }
        }

    }
}
