/*
 * Turns a remote HTTP service into blocking, strongly typed calls. Each public method builds the
 * address from ResourceBaseAddress plus its own action name, POSTs its input as JSON, waits on the
 * result, and returns either a deserialized output object or an exception. Every method runs the
 * same sequence: fetch a client, send, check the status, read the body, and map errors. The
 * methods share no state of their own, only the client from GetHttpClientInstance and the
 * ClientConfigurationProvider serializer settings, which are used both to write requests and to
 * read responses. Send failures become EndpointNotFoundException, a non-success status with a
 * blank body becomes TorvonixHttpClientException, and a non-blank error body becomes a fault
 * exception built from it.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.ServiceModel;

using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects;

using System;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// DynamicExecutionEngineManagement class
    /// </summary>
    public class DynamicExecutionEngineManagementClient : TorvonixHttpClientBase
    {
        #region Methods Public

        /// <summary>
        /// Default resource of the service accessed by this instance
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/DynamicExecutionEngine/";


        #region Virtual Methods


        /// <summary>
        /// Define the resource of the service that the derived class will access
        /// </summary>
        protected virtual string ResourceBaseAddress { get { return DefaultResourceBaseAddress; } }

        #endregion

        /// <summary>
        /// CreateActionGroup method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.CreateActionGroupInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.CreateActionGroupOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.CreateActionGroupOutput CreateActionGroup(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.CreateActionGroupInput input)
        {
            // A client is fetched on every call rather than held in a field, so this method keeps
            // no connection state of its own; the base address, headers and timeout are whatever
            // the returned HttpClient carries.
            HttpClient client = GetHttpClientInstance();
            // The action name is both the last path segment and the label passed to both
            // ErrorMessages formatters, so renaming it changes the endpoint and the error text
            // together; with the default prefix the address is
            // api/DynamicExecutionEngine/CreateActionGroup.
            const string action = "CreateActionGroup";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared outside the try so the status check below can use it; each path through the
            // try either assigns it or throws, which satisfies definite assignment.
            HttpResponseMessage response;
            // Only the send is guarded; reading and deserializing the body happen later, outside
            // this try, so their failures do not become EndpointNotFoundException.
            try
            {
                // The input is written by a JsonMediaTypeFormatter built fresh for this call with
                // the shared settings, and .Result blocks until the buffered response is ready.
                // The relative address is resolved against the client's BaseAddress, which is why
                // the default prefix ends in a slash: a prefix without one would run the action
                // name into its last path segment.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.CreateActionGroupInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // Faults raised inside the send task reach this point wrapped by .Result; only the
                // wrapper's first inner exception is kept as the cause, for example an
                // HttpRequestException for a refused connection or a TaskCanceledException after
                // the client's timeout.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Exceptions thrown directly rather than through the task end up here and get the
                // same exception type and message as the aggregate case, so callers cannot tell
                // the two apart by type alone.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // IsSuccessStatusCode covers 200 through 299, so a 204 with an empty body still takes
            // this branch, while a 404, or a redirect status the client did not follow, falls to
            // the error mapping below.
            if (response.IsSuccessStatusCode)
            {
                // A blocking read of the whole body; because it sits outside the try above, a
                // failure here reaches the caller as an AggregateException rather than being
                // mapped.
                string result = response.Content.ReadAsStringAsync().Result;

                // The body is already held in the string, so the response and its content can be
                // released before deserializing; swapping these two lines would read from disposed
                // content.
                response.Dispose();

                // Deserialization uses the same settings as the request serialization, so a change
                // to ReadSerializerSettings affects both directions of every call; malformed JSON
                // raises a Newtonsoft exception straight to the caller.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.CreateActionGroupOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // A response may carry no content object at all; messageError then stays null and
                // the blank-body branch is taken.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Null, empty and whitespace-only bodies, for example a body of three spaces, are
                // treated alike and never reach either parse attempt.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // The first attempt reads the error body in the serialized
                    // TorvonixFaultException shape, with the same serializer settings as every
                    // other read in this class.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // The null-conditional covers a null result from ReadErrorBody as well as a
                    // result whose Message is null; either case drops to the dictionary attempt.
                    if (torvonixException?.Message != null)
                    {
                        // The caller receives the exception that GetAsFaultException builds from
                        // the parsed object, not the parsed object itself.
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // The second attempt reads the same text as a string-to-string map; a null
                        // result is replaced by an empty map, so the key check below never
                        // dereferences null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // If the map read from a body such as {"Message":"Action not found"} holds
                        // that key, the FaultException reason is Action not found; without the
                        // key, the whole raw body, braces included, becomes the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Reached only with a blank body, so the formatted message names the action
                    // while the response travels with the exception and is not disposed here.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetActionGroup method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupOutput GetActionGroup(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupInput input)
        {
            // Each call asks GetHttpClientInstance for its client, and this method neither stores
            // nor disposes it, so the client's lifetime and configuration are settled there.
            HttpClient client = GetHttpClientInstance();
            // With the default prefix this posts to api/DynamicExecutionEngine/GetActionGroup, and
            // the same constant labels the text of both error messages below.
            const string action = "GetActionGroup";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Only assigned inside the try; the compiler accepts the later use because both catch
            // clauses end in a throw.
            HttpResponseMessage response;
            try
            {
                // Writes the GetActionGroupInput as JSON through a formatter made for this call,
                // then blocks on .Result, so the calling thread waits for the whole exchange.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // The first inner exception of the aggregate becomes the cause, for example a
                // TaskCanceledException when the client's timeout runs out.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // This clause must stay after the AggregateException clause, because C# rejects a
                // general catch placed before a more specific one.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Statuses 200 to 299 count as success; any other code, whatever its value, is handled
            // by the error mapping.
            if (response.IsSuccessStatusCode)
            {
                // Outside the guarded send, so a failure while reading here reaches the caller as
                // an AggregateException.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposed only after the text has been copied into result, because disposing the
                // response also releases its content.
                response.Dispose();

                // Builds GetActionGroupOutput from the text with the same settings used to write
                // the request; malformed JSON raises a Newtonsoft exception to the caller.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // A response without a content object gives null here, which the next check treats
                // like an empty body.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault attempt; a null return from ReadErrorBody is allowed for by
                    // the null-conditional check below.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    if (torvonixException?.Message != null)
                    {
                        // What is thrown is the exception built by GetAsFaultException, not the
                        // deserialized instance.
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // The ?? keeps messageDictionary non-null, so a null map from
                        // ReadErrorBody still reaches the key test instead of failing on null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map with Message set to Name already used yields a
                        // FaultException with reason Name already used; otherwise the full body
                        // text is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Reached only for a blank body; the response is handed to the exception and
                    // left undisposed, so its status stays available.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetActionGroupById method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupByIdInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupByIdOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupByIdOutput GetActionGroupById(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupByIdInput input)
        {
            // GetActionGroupById obtains its client from GetHttpClientInstance; the relative
            // address built below only resolves if that client has a BaseAddress.
            HttpClient client = GetHttpClientInstance();
            // Appended with no separator, so a derived prefix of api/Other/ would send this call
            // to api/Other/GetActionGroupById instead of
            // api/DynamicExecutionEngine/GetActionGroupById.
            const string action = "GetActionGroupById";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            HttpResponseMessage response;
            // Guards the send only; reading and deserializing the body later are outside it and
            // keep their own exception types.
            try
            {
                // PostAsync buffers the whole response body by default before its task completes,
                // so .Result returns with the content already in memory.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupByIdInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // Network and timeout failures from the task all become the same
                // EndpointNotFoundException, told apart only by the inner exception kept here.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Catches anything raised without a task wrapper; its type and message match the
                // aggregate case.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only the status range is checked; a 2xx response is never examined for an error
            // body.
            if (response.IsSuccessStatusCode)
            {
                // The whole body is read into one string before anything else, which the disposal
                // on the next line relies on.
                string result = response.Content.ReadAsStringAsync().Result;

                // Release happens here on success only; the error branches keep the response
                // alive.
                response.Dispose();

                // Deserializes into GetActionGroupByIdOutput; a change to ReadSerializerSettings
                // alters both this read and the request write above.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupByIdOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text is read only when a content object exists; otherwise null flows into
                // the blank check.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Whitespace-only text such as a single newline counts as blank and skips both
                // parse attempts.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // A null Message, or a null parse result, sends control to the dictionary
                    // attempt.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // The second attempt reads the same text as a string-to-string map,
                        // replaced by an empty map when null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // When the map has a Message key its value becomes the reason; otherwise
                        // the unparsed text is used, so every non-blank error body yields some
                        // FaultException reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // A blank error body leaves only the status to report, so the response goes
                    // into the exception together with the action-specific message.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetActionGroupByName method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupByNameInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupByNameOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupByNameOutput GetActionGroupByName(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupByNameInput input)
        {
            // The client comes from GetHttpClientInstance on each call; nothing about it is cached
            // in this method.
            HttpClient client = GetHttpClientInstance();
            // Posts to api/DynamicExecutionEngine/GetActionGroupByName with the default
            // ResourceBaseAddress; the constant also names the action in error text.
            const string action = "GetActionGroupByName";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared before the try and definitely assigned after it, since each catch ends by
            // throwing.
            HttpResponseMessage response;
            try
            {
                // The GetActionGroupByNameInput is written as JSON by a formatter constructed per
                // call with the shared settings; .Result turns the asynchronous send into a
                // blocking call.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupByNameInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // .Result wraps task faults in an AggregateException; InnerException picks the
                // first wrapped fault as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same exception type and message as above, so callers must look at the inner
                // exception to learn what failed.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 2xx means success here; for example a 201 deserializes the body, while a 500 goes to
            // the error branch.
            if (response.IsSuccessStatusCode)
            {
                // A blocking read of the complete body text, unguarded by the try above.
                string result = response.Content.ReadAsStringAsync().Result;

                // Safe to dispose now because only the copied string is used below.
                response.Dispose();

                // Returns the GetActionGroupByNameOutput built from the text; a JSON syntax error
                // propagates from Newtonsoft unmapped.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupByNameOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // A null Content yields null, so the blank-body branch also handles responses that
                // carry no content.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // The structured fault shape is tried first, before any looser reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Both a null object and a null Message fail this test.
                    if (torvonixException?.Message != null)
                    {
                        // Throws the converted fault exception produced from the parsed body.
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Falls back to a string map, defaulting to an empty one.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // With a Message key the reason is that value alone; without it, for
                        // instance a map holding only an Error key, the reason is the body
                        // verbatim.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // The response is passed along to the exception rather than disposed.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// UpdateActionGroup method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.UpdateActionGroupInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.UpdateActionGroupOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.UpdateActionGroupOutput UpdateActionGroup(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.UpdateActionGroupInput input)
        {
            // A fresh call to GetHttpClientInstance supplies the HttpClient used for this single
            // request.
            HttpClient client = GetHttpClientInstance();
            // Default target is api/DynamicExecutionEngine/UpdateActionGroup; the string is used
            // unencoded, so it must be a valid path segment as written.
            const string action = "UpdateActionGroup";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Holds the response outside the try so both the success and error branches can reach
            // it.
            HttpResponseMessage response;
            // Covers the send alone; the later read and deserialization are not mapped to
            // EndpointNotFoundException.
            try
            {
                // Sends UpdateActionGroupInput as a JSON POST body and waits synchronously; the
                // formatter's settings come from ClientConfigurationProvider on each call.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.UpdateActionGroupInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // Whatever fault the send task holds, its first inner exception is kept as the
                // cause of a single EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // A synchronous failure of the send lands here and is reported the same way as a
                // task fault.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Any status from 200 to 299 passes; 400, 401, 404 and 500 alike go to the error
            // mapping.
            if (response.IsSuccessStatusCode)
            {
                // Reads the full success body as text while the response is still open.
                string result = response.Content.ReadAsStringAsync().Result;

                // After this line only the string is used, so the response can be released.
                response.Dispose();

                // Produces UpdateActionGroupOutput from the text using the shared settings; a
                // parse failure reaches the caller as a Newtonsoft exception.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.UpdateActionGroupOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Reads the error body text when content is present, otherwise leaves null.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Skips both parse attempts for null, empty or whitespace-only text.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // First interprets the body as a serialized TorvonixFaultException through
                    // ReadErrorBody.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // A usable fault needs a non-null Message; anything else falls through to the
                    // dictionary attempt.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // The string-map attempt; the ?? default of an empty map sends a null
                        // parse result to the raw-text case.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map with Message set to Locked gives the reason Locked; a map
                        // without that key, or an empty one, makes the raw body the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank body case: the exception carries the action-specific message and the
                    // live response.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// RemoveActionGroup method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RemoveActionGroupInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionGroupOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionGroupOutput RemoveActionGroup(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RemoveActionGroupInput input)
        {
            // The client is fetched per call; the relative request address depends on its
            // BaseAddress.
            HttpClient client = GetHttpClientInstance();
            // Resolves to api/DynamicExecutionEngine/RemoveActionGroup under the default prefix
            // and labels both error messages with RemoveActionGroup.
            const string action = "RemoveActionGroup";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Assigned only on a successful send; every other path through the try throws.
            HttpResponseMessage response;
            try
            {
                // RemoveActionGroupInput is serialized with a per-call JsonMediaTypeFormatter, and
                // .Result blocks until the buffered response arrives.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RemoveActionGroupInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // Maps every task fault to EndpointNotFoundException, keeping the first inner
                // exception as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Placed after the aggregate clause as C# requires, it catches remaining
                // exceptions with the same type and message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Success means a 2xx status; for example a 200 with a JSON body goes on to
            // deserialization.
            if (response.IsSuccessStatusCode)
            {
                // Blocking read of the success body; a failure here is not converted because it is
                // outside the try.
                string result = response.Content.ReadAsStringAsync().Result;

                // The content is disposed with the response, so this must follow the read above.
                response.Dispose();

                // Deserializes RemoveActionGroupOutput with the same settings as the request.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionGroupOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Guards against a response without content before reading the error text.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // A body of only spaces counts as blank, which leads to
                // TorvonixHttpClientException rather than a FaultException.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Tries the structured fault shape; a null result is handled by the next
                    // condition.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    if (torvonixException?.Message != null)
                    {
                        // The thrown exception is the conversion of the parsed fault, not the
                        // parsed instance.
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Reads the same text again as a map, substituting an empty map for null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Only a key named Message is consulted; any other fields in the map are
                        // ignored, and without that key the raw body text is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank error body: the status is all there is, so the response rides along in
                    // the exception undisposed.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetAllActionGroups method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetAllActionGroupsInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAllActionGroupsOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAllActionGroupsOutput GetAllActionGroups(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetAllActionGroupsInput input)
        {
            // GetHttpClientInstance supplies the HttpClient; this method does not dispose it.
            HttpClient client = GetHttpClientInstance();
            // The request goes to api/DynamicExecutionEngine/GetAllActionGroups unless
            // ResourceBaseAddress is overridden, and error messages name GetAllActionGroups.
            const string action = "GetAllActionGroups";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared ahead of the guarded send so it outlives the try block.
            HttpResponseMessage response;
            try
            {
                // Posts GetAllActionGroupsInput as JSON and blocks the calling thread until the
                // response and its buffered body are ready.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetAllActionGroupsInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // A timeout appears here as a TaskCanceledException inside the aggregate, and that
                // inner exception becomes the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Non-aggregate exceptions get the same mapping, so callers see one exception type
                // for every send failure.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only the 2xx range is treated as success; the specific code is not examined further.
            if (response.IsSuccessStatusCode)
            {
                // Reads the whole body; a read failure escapes as an AggregateException because no
                // try surrounds it.
                string result = response.Content.ReadAsStringAsync().Result;

                // Released before deserialization since the text is already held in result.
                response.Dispose();

                // Converts the text to GetAllActionGroupsOutput with the shared settings;
                // malformed JSON throws from Newtonsoft.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAllActionGroupsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Reads error text if the response has content; null otherwise.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Null or blank text skips parsing and produces the HTTP-level exception below.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault read comes first, so a body matching that shape takes
                    // priority over the plain map.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // The parsed fault counts only if its Message is set.
                    if (torvonixException?.Message != null)
                    {
                        // Throws the fault exception derived from the parsed fault.
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map fallback with an empty map standing in for null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map with Message set to Timeout yields reason Timeout;
                        // without the key the reason is the unparsed body.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // The blank-body case reports the action through ErrorMessages and keeps the
                    // response attached.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// AddActionGroupActions method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.AddActionGroupActionsInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.AddActionGroupActionsOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.AddActionGroupActionsOutput AddActionGroupActions(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.AddActionGroupActionsInput input)
        {
            // A client is requested per call, so changes made by GetHttpClientInstance apply from
            // the next request.
            HttpClient client = GetHttpClientInstance();
            // The default address is api/DynamicExecutionEngine/AddActionGroupActions; the
            // constant is also what ErrorMessages receives.
            const string action = "AddActionGroupActions";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Stays unassigned if the send throws, but that path never reaches the code below it.
            HttpResponseMessage response;
            // Only the send sits in the guarded region.
            try
            {
                // AddActionGroupActionsInput is written as the JSON body with the shared settings,
                // and .Result waits for the reply.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.AddActionGroupActionsInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // Keeps the aggregate's first inner exception, for example an HttpRequestException
                // when the host refuses the connection.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same message and type as the aggregate case; only the inner exception differs.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Statuses 200 through 299 are success; a 409 or 503 goes to the error mapping.
            if (response.IsSuccessStatusCode)
            {
                // Full body text is read before the response is released.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposing now is safe because the remaining work uses only the string.
                response.Dispose();

                // Deserializes to AddActionGroupActionsOutput using the settings used to send the
                // request.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.AddActionGroupActionsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // The content null check lets responses without a body reach the blank-body
                // branch.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank-body test: null, empty and whitespace-only text all go to the HTTP-level
                // exception.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // First reading: the structured fault shape.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // The null-conditional treats a null parse result like a fault without a
                    // message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Second reading as a string map; ?? guarantees a non-null map for the key
                        // test.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // The value under Message, if present, is the whole reason; otherwise the
                        // reason is the full body exactly as received.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // The response object is passed to the exception, and this method does not
                    // dispose it on this path.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// RemoveActionGroupActions method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RemoveActionGroupActionsInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionGroupActionsOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionGroupActionsOutput RemoveActionGroupActions(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RemoveActionGroupActionsInput input)
        {
            // GetHttpClientInstance provides the client; request headers come from whatever it
            // returns.
            HttpClient client = GetHttpClientInstance();
            // Becomes api/DynamicExecutionEngine/RemoveActionGroupActions with the default prefix;
            // the string is also the action label in error text.
            const string action = "RemoveActionGroupActions";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Holds the response for both the success branch and the error mapping.
            HttpResponseMessage response;
            try
            {
                // Serializes RemoveActionGroupActionsInput per call with a new formatter and
                // blocks on the send.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RemoveActionGroupActionsInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // Only the first inner exception of the aggregate is kept; any further inner
                // exceptions are not attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Catches exceptions thrown outside the task, mapping them identically to task
                // faults.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // The status must lie in 200 to 299 to reach deserialization.
            if (response.IsSuccessStatusCode)
            {
                // Reads the success body into a string while the content is still open.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response; nothing below reads from it.
                response.Dispose();

                // Returns RemoveActionGroupActionsOutput deserialized with the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionGroupActionsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text is read only when a content object exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Text that is null or only whitespace skips both readings.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Tries the structured fault reading first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Falls through unless a non-null Message was found.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Plain-map reading, defaulted to empty when null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map with Message set to Not permitted becomes reason Not
                        // permitted; no such key means the raw body is used.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // The last resort for an empty error body: action-named message plus the
                    // response.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetActionGroupActionsFromActionGroup method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupActionsFromActionGroupInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupActionsFromActionGroupOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupActionsFromActionGroupOutput GetActionGroupActionsFromActionGroup(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupActionsFromActionGroupInput input)
        {
            // Each invocation fetches its own client reference from GetHttpClientInstance.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/GetActionGroupActionsFromActionGroup; the
            // name is appended unchanged, so any mismatch with the server route comes back as a
            // non-success status.
            const string action = "GetActionGroupActionsFromActionGroup";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared outside the guard so the code after it can branch on the status.
            HttpResponseMessage response;
            try
            {
                // Writes GetActionGroupActionsFromActionGroupInput as JSON and blocks until the
                // buffered response is available.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupActionsFromActionGroupInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // Task faults of any kind are reported as EndpointNotFoundException with the first
                // inner exception as cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Exceptions raised outside the task also become EndpointNotFoundException with
                // the same message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // The 2xx range is the only success test.
            if (response.IsSuccessStatusCode)
            {
                // Reading is not covered by the earlier try, so failures arrive as
                // AggregateException.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposes after reading, never before, since disposal releases the content.
                response.Dispose();

                // Deserializes GetActionGroupActionsFromActionGroupOutput from the copied text
                // using the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupActionsFromActionGroupOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null content gives a null message, sending the flow to the blank-body branch.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Whitespace-only bodies count as blank.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading via ReadErrorBody.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Requires both a parsed object and a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with an empty-map default for null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // A present Message key supplies the reason; otherwise the body text
                        // itself does.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank error body: TorvonixHttpClientException with the response attached and
                    // left open.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetActionGroupActionsFromActionGroupAsDataSet method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupActionsFromActionGroupAsDataSetInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupActionsFromActionGroupAsDataSetOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupActionsFromActionGroupAsDataSetOutput GetActionGroupActionsFromActionGroupAsDataSet(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupActionsFromActionGroupAsDataSetInput input)
        {
            // The client is fetched fresh for this call from GetHttpClientInstance.
            HttpClient client = GetHttpClientInstance();
            // Targets api/DynamicExecutionEngine/GetActionGroupActionsFromActionGroupAsDataSet by
            // default, and error messages carry the same name.
            const string action = "GetActionGroupActionsFromActionGroupAsDataSet";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Definitely assigned after the try because both catches throw.
            HttpResponseMessage response;
            try
            {
                // Sends GetActionGroupActionsFromActionGroupAsDataSetInput as a JSON POST through
                // a new formatter and waits with .Result.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupActionsFromActionGroupAsDataSetInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // The first inner fault becomes the cause; a timeout therefore shows up as a
                // TaskCanceledException inner.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same mapping for a synchronous failure, keeping the caller's view to a single
                // exception type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only 2xx responses are deserialized.
            if (response.IsSuccessStatusCode)
            {
                // Copies the body into a string before disposal.
                string result = response.Content.ReadAsStringAsync().Result;

                // The response is no longer needed once the text is held.
                response.Dispose();

                // Deserializes GetActionGroupActionsFromActionGroupAsDataSetOutput using the same
                // settings that wrote the request.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupActionsFromActionGroupAsDataSetOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Reads error text only if content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text goes straight to the HTTP-level exception.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Tries the structured fault shape first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // A null parse result or a null Message both lead to the map reading.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading; an empty map replaces null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map holding Message equal to Group missing gives that reason;
                        // a map without Message leaves the raw body as the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank body: the response travels inside the exception undisposed.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetEnabledActionGroupActionsFromActionGroup method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetEnabledActionGroupActionsFromActionGroupInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetEnabledActionGroupActionsFromActionGroupOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetEnabledActionGroupActionsFromActionGroupOutput GetEnabledActionGroupActionsFromActionGroup(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetEnabledActionGroupActionsFromActionGroupInput input)
        {
            // GetHttpClientInstance is consulted on every call for the HttpClient.
            HttpClient client = GetHttpClientInstance();
            // Default address
            // api/DynamicExecutionEngine/GetEnabledActionGroupActionsFromActionGroup; the constant
            // doubles as the action label.
            const string action = "GetEnabledActionGroupActionsFromActionGroup";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Kept outside the try so later branches can use it.
            HttpResponseMessage response;
            try
            {
                // Posts GetEnabledActionGroupActionsFromActionGroupInput as JSON with the shared
                // settings and blocks for the result.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetEnabledActionGroupActionsFromActionGroupInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // A refused connection arrives as an HttpRequestException inside the aggregate and
                // is kept as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Direct exceptions get the same EndpointNotFoundException mapping.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Status codes 200 to 299 lead to deserialization; all others to the error mapping.
            if (response.IsSuccessStatusCode)
            {
                // A blocking read of the success body outside the guarded region.
                string result = response.Content.ReadAsStringAsync().Result;

                // Dispose follows the read so that the content is still available while it is
                // read.
                response.Dispose();

                // Deserializes GetEnabledActionGroupActionsFromActionGroupOutput; the shared
                // settings govern property mapping.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetEnabledActionGroupActionsFromActionGroupOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Content may be null, in which case messageError is null.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Empty or whitespace text is not parsed.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Only a fault with a non-null Message is thrown from here.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // The string-map reading with a non-null default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // The Message value is used when present; otherwise the raw text becomes
                        // the FaultException reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // With no error text, the response itself is attached to the exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetAction method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionOutput GetAction(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionInput input)
        {
            // The HttpClient comes from GetHttpClientInstance; this method leaves its disposal to
            // others.
            HttpClient client = GetHttpClientInstance();
            // Under the default prefix the request goes to api/DynamicExecutionEngine/GetAction,
            // and GetAction appears in both error messages.
            const string action = "GetAction";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Assigned by the send or left unassigned only on paths that throw.
            HttpResponseMessage response;
            // Guards the send alone, not the body handling after it.
            try
            {
                // Writes GetActionInput to JSON through a per-call formatter and blocks until the
                // response is buffered.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // Task faults are flattened to their first inner exception and rethrown as
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Non-aggregate exceptions take the same mapping.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Success is the 200 to 299 range; a 204 still goes to deserialization.
            if (response.IsSuccessStatusCode)
            {
                // Reads the body fully while the response is open.
                string result = response.Content.ReadAsStringAsync().Result;

                // Safe disposal: only the string is used from here on.
                response.Dispose();

                // Builds GetActionOutput from the text with the shared settings; invalid JSON
                // surfaces from Newtonsoft.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Avoids reading from a missing content object.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text takes the HTTP-level exception instead of any parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // The structured fault shape is tried first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Moves on to the map reading when no message was recovered.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading; an empty map guards the key test against null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map with Message set to Unknown action yields that reason;
                        // absent the key, the whole body is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // The empty-body case keeps the response attached for the caller.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetActionById method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionByIdInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionByIdOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionByIdOutput GetActionById(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionByIdInput input)
        {
            // GetHttpClientInstance is called once per request.
            HttpClient client = GetHttpClientInstance();
            // The default address is api/DynamicExecutionEngine/GetActionById, with GetActionById
            // also used in error text.
            const string action = "GetActionById";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared before the try so it remains in scope for the branches below.
            HttpResponseMessage response;
            try
            {
                // Sends GetActionByIdInput as JSON with the shared settings and blocks the thread
                // until completion.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionByIdInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // Whatever failed inside the task, only its first inner exception is attached
                // here.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Synchronous failures get the same type and message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // A 2xx status is required for deserialization.
            if (response.IsSuccessStatusCode)
            {
                // Copies the response body into a string.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response after the copy.
                response.Dispose();

                // Deserializes GetActionByIdOutput with the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionByIdOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Reads error text when content is present.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Null, empty and whitespace-only text skip parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Both null object and null Message move on to the map.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading, defaulting to empty.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // The Message entry, if any, becomes the reason; otherwise the raw body
                        // does.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // The blank-body exception carries the response object.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetActionByName method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionByNameInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionByNameOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionByNameOutput GetActionByName(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionByNameInput input)
        {
            // Fetches the HttpClient anew for this call.
            HttpClient client = GetHttpClientInstance();
            // Resolves to api/DynamicExecutionEngine/GetActionByName with the default prefix and
            // labels errors with GetActionByName.
            const string action = "GetActionByName";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // The compiler accepts its later use because the catch clauses both throw.
            HttpResponseMessage response;
            try
            {
                // GetActionByNameInput goes out as a JSON POST; .Result makes the call
                // synchronous.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionByNameInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // A client timeout arrives as a TaskCanceledException wrapped in the aggregate and
                // is kept as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Catches remaining exception kinds with identical mapping.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only 200 through 299 count as success.
            if (response.IsSuccessStatusCode)
            {
                // The success body is read into memory here.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposed once the text is held.
                response.Dispose();

                // Returns GetActionByNameOutput built with the shared serializer settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionByNameOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text is null when no content object exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text produces TorvonixHttpClientException below.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault shape first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Requires a non-null Message on a non-null result.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with an empty default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // A map holding Message equal to Duplicate name gives that reason; with no
                        // such key the body text is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank error body: action-named message plus the response.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetAllActions method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetAllActionsInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAllActionsOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAllActionsOutput GetAllActions(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetAllActionsInput input)
        {
            // GetHttpClientInstance supplies this call's client.
            HttpClient client = GetHttpClientInstance();
            // Posts to api/DynamicExecutionEngine/GetAllActions by default; the name also feeds
            // ErrorMessages.
            const string action = "GetAllActions";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Held outside the guarded region for the status check.
            HttpResponseMessage response;
            try
            {
                // Serializes GetAllActionsInput with a new formatter built on the shared settings
                // and waits for the reply.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetAllActionsInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // Maps task faults to EndpointNotFoundException, keeping the first inner fault.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Maps direct exceptions the same way.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Statuses outside 200 to 299 go to the error branch.
            if (response.IsSuccessStatusCode)
            {
                // Reads the full success body.
                string result = response.Content.ReadAsStringAsync().Result;

                // The response is released after reading.
                response.Dispose();

                // Deserializes GetAllActionsOutput with the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAllActionsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Reads error text if content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text is not parsed.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Tries the structured fault shape.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Accepts it only with a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with a non-null default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // The Message value is the reason when present; otherwise the raw body
                        // text is.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Reports a blank-bodied failure with the response attached.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetAllActionsAsDataSet method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetAllActionsAsDataSetInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAllActionsAsDataSetOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAllActionsAsDataSetOutput GetAllActionsAsDataSet(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetAllActionsAsDataSetInput input)
        {
            // The client is obtained per call from GetHttpClientInstance.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/GetAllActionsAsDataSet; the same name
            // labels errors.
            const string action = "GetAllActionsAsDataSet";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared ahead of the try for use after it.
            HttpResponseMessage response;
            try
            {
                // GetAllActionsAsDataSetInput is sent as JSON; .Result blocks until the buffered
                // response is ready.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetAllActionsAsDataSetInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // Keeps only the first inner exception of the aggregate as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same mapping for exceptions not wrapped in an aggregate.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Deserialization happens only for 2xx statuses.
            if (response.IsSuccessStatusCode)
            {
                // Reads the body fully; an error here propagates as AggregateException.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response after the text is copied out.
                response.Dispose();

                // Deserializes GetAllActionsAsDataSetOutput from the text.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAllActionsAsDataSetOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null content yields a null message.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // A null Message means no usable structured fault.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // String-map reading, empty when null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map with Message set to Query failed yields reason Query
                        // failed; no key means the raw body is used.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank body: the response is attached, not disposed.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// CompileAndSave method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.CompileAndSaveInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.CompileAndSaveOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.CompileAndSaveOutput CompileAndSave(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.CompileAndSaveInput input)
        {
            // GetHttpClientInstance provides the client for this request.
            HttpClient client = GetHttpClientInstance();
            // Posts to api/DynamicExecutionEngine/CompileAndSave by default; CompileAndSave also
            // appears in error messages.
            const string action = "CompileAndSave";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Assigned only by a successful send.
            HttpResponseMessage response;
            try
            {
                // CompileAndSaveInput is written as JSON with the shared settings and the call
                // blocks until the response arrives, however long the server takes within the
                // client's timeout.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.CompileAndSaveInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // A timeout shows up as a TaskCanceledException inside the aggregate and becomes
                // the cause of EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Other exceptions receive the same mapping.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 200 to 299 is success; for example a 400 with a fault body goes to the mapping
            // below.
            if (response.IsSuccessStatusCode)
            {
                // Reads the body before disposal.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposed after the text is held.
                response.Dispose();

                // Deserializes CompileAndSaveOutput with the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.CompileAndSaveOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text only when content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Whitespace-only text counts as blank.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Needs a non-null Message to throw the converted fault.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading defaulted to empty.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // With a Message key its value becomes the reason; otherwise the full body
                        // text, which may be long, becomes the reason unchanged.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank body case with the response attached.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// CompileAndSaveWithNewVersion method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.CompileAndSaveWithNewVersionInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.CompileAndSaveWithNewVersionOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.CompileAndSaveWithNewVersionOutput CompileAndSaveWithNewVersion(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.CompileAndSaveWithNewVersionInput input)
        {
            // Fetches the HttpClient for this call.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/CompileAndSaveWithNewVersion, also used
            // as the error label.
            const string action = "CompileAndSaveWithNewVersion";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Kept in scope for the branches that follow the try.
            HttpResponseMessage response;
            try
            {
                // Sends CompileAndSaveWithNewVersionInput as JSON and blocks with .Result.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.CompileAndSaveWithNewVersionInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // Task faults become EndpointNotFoundException with the first inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Direct exceptions take the same mapping.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only 2xx statuses reach deserialization.
            if (response.IsSuccessStatusCode)
            {
                // Reads the success body text.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response once the text is copied.
                response.Dispose();

                // Returns CompileAndSaveWithNewVersionOutput deserialized with the shared
                // settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.CompileAndSaveWithNewVersionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Avoids reading a null content object.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank error text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Tries the structured fault shape.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Moves on unless Message is non-null.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with empty default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // The Message entry, if present, gives the reason; otherwise the raw text
                        // does.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank-bodied failures carry the response inside the exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// EnableAction method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.EnableActionInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.EnableActionOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.EnableActionOutput EnableAction(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.EnableActionInput input)
        {
            // The client comes from GetHttpClientInstance on each call.
            HttpClient client = GetHttpClientInstance();
            // Targets api/DynamicExecutionEngine/EnableAction by default and labels errors
            // EnableAction.
            const string action = "EnableAction";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared outside the guarded send.
            HttpResponseMessage response;
            try
            {
                // EnableActionInput is sent as a JSON POST; the call blocks until completion.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.EnableActionInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // The aggregate's first inner exception is attached as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same mapping for unwrapped exceptions.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Success requires a status from 200 to 299.
            if (response.IsSuccessStatusCode)
            {
                // Reads the whole success body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Safe to release now.
                response.Dispose();

                // Deserializes EnableActionOutput with the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.EnableActionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text is read when content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text leads to the HTTP-level exception.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // A null result or null Message falls through.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading, empty when null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map with Message set to Already enabled yields that reason;
                        // without the key the raw body is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // The blank-body exception keeps the response.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// DisableAction method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.DisableActionInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.DisableActionOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.DisableActionOutput DisableAction(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.DisableActionInput input)
        {
            // GetHttpClientInstance supplies the client.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/DisableAction; the name also labels error
            // messages.
            const string action = "DisableAction";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Assigned inside the try or not at all on throwing paths.
            HttpResponseMessage response;
            try
            {
                // DisableActionInput is written as JSON by a per-call formatter; .Result blocks.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.DisableActionInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // Task faults map to EndpointNotFoundException with the first inner fault.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Unwrapped exceptions map identically.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 2xx only counts as success.
            if (response.IsSuccessStatusCode)
            {
                // Body read into a string.
                string result = response.Content.ReadAsStringAsync().Result;

                // Response released after the read.
                response.Dispose();

                // Deserializes DisableActionOutput with the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.DisableActionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null content means null error text.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Requires a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with empty default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value as reason when present; raw body otherwise.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // The response is attached to the blank-body exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// RemoveAction method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RemoveActionInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionOutput RemoveAction(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RemoveActionInput input)
        {
            // The client is fetched per call.
            HttpClient client = GetHttpClientInstance();
            // Posts to api/DynamicExecutionEngine/RemoveAction with the default prefix; errors are
            // labelled RemoveAction.
            const string action = "RemoveAction";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared before the try to stay in scope.
            HttpResponseMessage response;
            try
            {
                // RemoveActionInput goes out as JSON; the caller's thread waits on .Result.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RemoveActionInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // The first inner exception is the reported cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same mapping for exceptions thrown directly.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only 200 to 299 reach deserialization.
            if (response.IsSuccessStatusCode)
            {
                // Reads the body as text.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposes after the read.
                response.Dispose();

                // Deserializes RemoveActionOutput using the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Reads error text when content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text goes to the HTTP-level exception.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault shape first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Null result or null Message falls through to the map.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading; empty map for null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map with Message set to In use yields reason In use; absent
                        // the key, the body text is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank-body failure reported with the response attached.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetAllActionsByClassification method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetAllActionsByClassificationInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAllActionsByClassificationOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAllActionsByClassificationOutput GetAllActionsByClassification(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetAllActionsByClassificationInput input)
        {
            // GetHttpClientInstance is called for this request's client.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/GetAllActionsByClassification, also the
            // error label.
            const string action = "GetAllActionsByClassification";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared outside the try.
            HttpResponseMessage response;
            try
            {
                // Serializes GetAllActionsByClassificationInput to JSON and blocks for the
                // response.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetAllActionsByClassificationInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // Keeps the first inner fault as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Unwrapped exceptions get the same type and message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 2xx statuses only are deserialized.
            if (response.IsSuccessStatusCode)
            {
                // Reads the success body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response.
                response.Dispose();

                // Deserializes GetAllActionsByClassificationOutput with the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAllActionsByClassificationOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null when there is no content.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips both readings.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Requires a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading, defaulted to empty.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value if present, else raw body, becomes the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank body: the response goes with the exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// RebuildAll method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RebuildAllInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RebuildAllOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RebuildAllOutput RebuildAll(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RebuildAllInput input)
        {
            // A client is fetched for this call.
            HttpClient client = GetHttpClientInstance();
            // Posts to api/DynamicExecutionEngine/RebuildAll by default; RebuildAll labels errors.
            const string action = "RebuildAll";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Assigned by the send only.
            HttpResponseMessage response;
            try
            {
                // RebuildAllInput is sent as JSON; .Result blocks for the whole exchange, so a
                // slow server reply holds the thread until the client's timeout.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RebuildAllInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // A timeout appears as TaskCanceledException inside the aggregate and becomes the
                // cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same mapping for unwrapped exceptions.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Success is any status from 200 to 299.
            if (response.IsSuccessStatusCode)
            {
                // Reads the body into a string.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposed after the read.
                response.Dispose();

                // Deserializes RebuildAllOutput with the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RebuildAllOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text read when content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text is not parsed.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Falls through without a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with an empty default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map with Message set to Rebuild failed yields that reason;
                        // otherwise the body itself is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank-body case keeps the response attached.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// ValidateAction method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.ValidateActionInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.ValidateActionOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.ValidateActionOutput ValidateAction(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.ValidateActionInput input)
        {
            // GetHttpClientInstance supplies the client.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/ValidateAction, which is also the error
            // label.
            const string action = "ValidateAction";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared before the guarded send.
            HttpResponseMessage response;
            try
            {
                // ValidateActionInput is written as JSON and the thread waits on .Result.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.ValidateActionInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // Task faults map to EndpointNotFoundException with the first inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Direct exceptions map the same way.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only 2xx reaches deserialization; a 422 would go to the error mapping.
            if (response.IsSuccessStatusCode)
            {
                // Reads the body text.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response after reading.
                response.Dispose();

                // Deserializes ValidateActionOutput with the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.ValidateActionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null content yields null text.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault shape first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Requires a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading, empty when null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value when present, otherwise the raw body, becomes the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank-body failure with the response attached.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// ActivateDebugMode method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.ActivateDebugModeInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.ActivateDebugModeOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.ActivateDebugModeOutput ActivateDebugMode(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.ActivateDebugModeInput input)
        {
            // The client is obtained per call.
            HttpClient client = GetHttpClientInstance();
            // Targets api/DynamicExecutionEngine/ActivateDebugMode by default; errors are labelled
            // ActivateDebugMode.
            const string action = "ActivateDebugMode";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Kept outside the try for later use.
            HttpResponseMessage response;
            try
            {
                // ActivateDebugModeInput goes out as JSON; .Result blocks.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.ActivateDebugModeInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner fault becomes the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Unwrapped exceptions take the same mapping.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 200 to 299 is success.
            if (response.IsSuccessStatusCode)
            {
                // Reads the success body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response.
                response.Dispose();

                // Deserializes ActivateDebugModeOutput with the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.ActivateDebugModeOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text read when content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text goes to the HTTP-level exception.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Falls through without a Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with empty default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value as reason if present; raw text otherwise.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // The response travels with the blank-body exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// DeactivateDebugMode method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.DeactivateDebugModeInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.DeactivateDebugModeOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.DeactivateDebugModeOutput DeactivateDebugMode(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.DeactivateDebugModeInput input)
        {
            // GetHttpClientInstance provides the client.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/DeactivateDebugMode, also used for error
            // text.
            const string action = "DeactivateDebugMode";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared outside the try.
            HttpResponseMessage response;
            try
            {
                // DeactivateDebugModeInput is posted as JSON and the call blocks.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.DeactivateDebugModeInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner exception kept as cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same mapping for direct exceptions.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only 2xx statuses are deserialized.
            if (response.IsSuccessStatusCode)
            {
                // Body read into a string.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposed after the copy.
                response.Dispose();

                // Deserializes DeactivateDebugModeOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.DeactivateDebugModeOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null content means null text.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Requires a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading defaulted to empty.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value or raw body becomes the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank body: response attached to the exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetActionFullCode method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionFullCodeInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionFullCodeOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionFullCodeOutput GetActionFullCode(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionFullCodeInput input)
        {
            // The client is fetched for this call.
            HttpClient client = GetHttpClientInstance();
            // Posts to api/DynamicExecutionEngine/GetActionFullCode by default; the name labels
            // errors.
            const string action = "GetActionFullCode";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Assigned only by a successful send.
            HttpResponseMessage response;
            try
            {
                // GetActionFullCodeInput is written as JSON; PostAsync buffers the full reply
                // before .Result returns, so a large body is held entirely in memory.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionFullCodeInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // The first inner fault becomes the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Unwrapped exceptions map identically.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 2xx only is success.
            if (response.IsSuccessStatusCode)
            {
                // Reads the entire body into one string.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response after the copy.
                response.Dispose();

                // Deserializes GetActionFullCodeOutput with the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionFullCodeOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null content yields null text.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Falls through without a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading; empty map for null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value if present, otherwise the raw body, is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank-body failure with the response attached.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// SearchActionsAsDataSet method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.SearchActionsAsDataSetInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.SearchActionsAsDataSetOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.SearchActionsAsDataSetOutput SearchActionsAsDataSet(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.SearchActionsAsDataSetInput input)
        {
            // GetHttpClientInstance supplies the client.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/SearchActionsAsDataSet, also the error
            // label.
            const string action = "SearchActionsAsDataSet";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared outside the guarded send.
            HttpResponseMessage response;
            try
            {
                // SearchActionsAsDataSetInput is posted as JSON and the thread blocks on .Result.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.SearchActionsAsDataSetInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner fault kept as cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same mapping for direct exceptions.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 200 to 299 leads to deserialization.
            if (response.IsSuccessStatusCode)
            {
                // Reads the success body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposed after the read.
                response.Dispose();

                // Deserializes SearchActionsAsDataSetOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.SearchActionsAsDataSetOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text read if content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text goes to the HTTP-level exception.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Requires a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with empty default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map with Message set to Bad filter yields that reason;
                        // without the key the raw body is used.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // The response rides along in the blank-body exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// ExecuteAction method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.ExecuteActionInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.ExecuteActionOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.ExecuteActionOutput ExecuteAction(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.ExecuteActionInput input)
        {
            // The client is fetched per call from GetHttpClientInstance.
            HttpClient client = GetHttpClientInstance();
            // Posts to api/DynamicExecutionEngine/ExecuteAction by default; ExecuteAction labels
            // errors.
            const string action = "ExecuteAction";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared before the try.
            HttpResponseMessage response;
            try
            {
                // ExecuteActionInput goes out as JSON; the call blocks until the server answers or
                // the client's timeout ends the task.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.ExecuteActionInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // A timeout surfaces as a TaskCanceledException inner on the
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Unwrapped exceptions map the same way.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only statuses 200 to 299 are deserialized.
            if (response.IsSuccessStatusCode)
            {
                // Reads the success body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response after the copy.
                response.Dispose();

                // Deserializes ExecuteActionOutput with the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.ExecuteActionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null content gives null text.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Needs a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading, empty when null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value, or else the raw body, is the FaultException reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank body: response attached to the exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// EnableAllActions method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.EnableAllActionsInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.EnableAllActionsOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.EnableAllActionsOutput EnableAllActions(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.EnableAllActionsInput input)
        {
            // GetHttpClientInstance provides the client.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/EnableAllActions, also used as error
            // label.
            const string action = "EnableAllActions";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Assigned only on a successful send.
            HttpResponseMessage response;
            try
            {
                // EnableAllActionsInput is sent as JSON; .Result blocks.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.EnableAllActionsInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner exception becomes the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Direct exceptions take the same mapping.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 2xx only counts as success.
            if (response.IsSuccessStatusCode)
            {
                // Body read as text.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposed after reading.
                response.Dispose();

                // Deserializes EnableAllActionsOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.EnableAllActionsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text read when content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Falls through without a Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with empty default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value if present, else raw body, becomes the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank-body case keeps the response.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// DisableAllActions method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.DisableAllActionsInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.DisableAllActionsOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.DisableAllActionsOutput DisableAllActions(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.DisableAllActionsInput input)
        {
            // The client is fetched for this call.
            HttpClient client = GetHttpClientInstance();
            // Posts to api/DynamicExecutionEngine/DisableAllActions by default; errors name
            // DisableAllActions.
            const string action = "DisableAllActions";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared outside the try.
            HttpResponseMessage response;
            try
            {
                // DisableAllActionsInput goes out as JSON and the call blocks.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.DisableAllActionsInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner fault kept as cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same mapping for unwrapped exceptions.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only 2xx is success.
            if (response.IsSuccessStatusCode)
            {
                // Reads the success body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response.
                response.Dispose();

                // Deserializes DisableAllActionsOutput with the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.DisableAllActionsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null content means null text.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text goes to the HTTP-level exception.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Requires a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading, empty when null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value or raw body becomes the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Response attached for a blank-bodied failure.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetActionGroupParameterInfo method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupParameterInfoInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupParameterInfoOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupParameterInfoOutput GetActionGroupParameterInfo(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupParameterInfoInput input)
        {
            // GetHttpClientInstance supplies the client.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/GetActionGroupParameterInfo; also the
            // error label.
            const string action = "GetActionGroupParameterInfo";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared before the guarded send.
            HttpResponseMessage response;
            try
            {
                // GetActionGroupParameterInfoInput is written as JSON and .Result blocks.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionGroupParameterInfoInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner exception is the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Direct exceptions map identically.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 200 to 299 is success.
            if (response.IsSuccessStatusCode)
            {
                // Reads the body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposed after reading.
                response.Dispose();

                // Deserializes GetActionGroupParameterInfoOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionGroupParameterInfoOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text only if content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Falls through without a Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with empty default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value when present, otherwise the body, is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank body: response goes with the exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// UpdateActionGroupActions method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.UpdateActionGroupActionsInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.UpdateActionGroupActionsOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.UpdateActionGroupActionsOutput UpdateActionGroupActions(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.UpdateActionGroupActionsInput input)
        {
            // The client is fetched per call.
            HttpClient client = GetHttpClientInstance();
            // Posts to api/DynamicExecutionEngine/UpdateActionGroupActions by default; the name
            // labels errors.
            const string action = "UpdateActionGroupActions";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Assigned by the send only.
            HttpResponseMessage response;
            try
            {
                // UpdateActionGroupActionsInput is sent as JSON and the thread waits.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.UpdateActionGroupActionsInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner fault is the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same mapping for direct exceptions.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only 2xx statuses are deserialized.
            if (response.IsSuccessStatusCode)
            {
                // Reads the success body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response.
                response.Dispose();

                // Deserializes UpdateActionGroupActionsOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.UpdateActionGroupActionsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null content gives null text.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Requires a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading, empty when null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map with Message set to Stale data gives that reason; no key
                        // means the raw body is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank-body failure with the response attached.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// CreateAction method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.CreateActionInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.CreateActionOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.CreateActionOutput CreateAction(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.CreateActionInput input)
        {
            // GetHttpClientInstance supplies the client.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/CreateAction, also used in error
            // messages.
            const string action = "CreateAction";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared outside the try.
            HttpResponseMessage response;
            try
            {
                // CreateActionInput is posted as JSON; .Result blocks until the reply arrives.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.CreateActionInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner exception kept as cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Unwrapped exceptions map the same way.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 2xx is success.
            if (response.IsSuccessStatusCode)
            {
                // Body read as text.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposed after the read.
                response.Dispose();

                // Deserializes CreateActionOutput with the shared settings.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.CreateActionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text read when content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text goes to the HTTP-level exception.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Falls through without a Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with empty default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value or raw body is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Response attached for a blank-bodied failure.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// SaveAction method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.SaveActionInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.SaveActionOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.SaveActionOutput SaveAction(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.SaveActionInput input)
        {
            // The client is fetched per call.
            HttpClient client = GetHttpClientInstance();
            // Posts to api/DynamicExecutionEngine/SaveAction by default; errors are labelled
            // SaveAction.
            const string action = "SaveAction";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared before the try.
            HttpResponseMessage response;
            try
            {
                // SaveActionInput is written as JSON; the call blocks.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.SaveActionInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner fault is the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same mapping for direct exceptions.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only 200 to 299 are deserialized.
            if (response.IsSuccessStatusCode)
            {
                // Reads the body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response.
                response.Dispose();

                // Deserializes SaveActionOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.SaveActionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null content yields null text.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Requires a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading, empty when null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value if present, else raw body, becomes the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank body: response attached.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// RemoveActions method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RemoveActionsInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionsOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionsOutput RemoveActions(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RemoveActionsInput input)
        {
            // GetHttpClientInstance provides the client.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/RemoveActions, which also labels errors.
            const string action = "RemoveActions";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Assigned by the send only.
            HttpResponseMessage response;
            try
            {
                // RemoveActionsInput is sent as JSON and .Result blocks.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RemoveActionsInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner exception becomes the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Direct exceptions map identically.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 2xx only is success.
            if (response.IsSuccessStatusCode)
            {
                // Reads the success body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposed after the copy.
                response.Dispose();

                // Deserializes RemoveActionsOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text read if content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Falls through without a Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with empty default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map with Message set to Partly removed yields that reason;
                        // otherwise the raw body is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Response attached for a blank-bodied failure.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// EnableActions method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.EnableActionsInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.EnableActionsOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.EnableActionsOutput EnableActions(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.EnableActionsInput input)
        {
            // The client is fetched for this call.
            HttpClient client = GetHttpClientInstance();
            // Posts to api/DynamicExecutionEngine/EnableActions by default; EnableActions labels
            // errors.
            const string action = "EnableActions";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared outside the try.
            HttpResponseMessage response;
            try
            {
                // EnableActionsInput goes out as JSON; the call blocks.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.EnableActionsInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner fault kept as cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same mapping for unwrapped exceptions.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 200 to 299 is success.
            if (response.IsSuccessStatusCode)
            {
                // Reads the body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response.
                response.Dispose();

                // Deserializes EnableActionsOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.EnableActionsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null content yields null text.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text goes to the HTTP-level exception.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Requires a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading, empty when null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value or raw body is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank body: response goes with the exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// DisableActions method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.DisableActionsInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.DisableActionsOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.DisableActionsOutput DisableActions(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.DisableActionsInput input)
        {
            // GetHttpClientInstance supplies the client.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/DisableActions, also the error label.
            const string action = "DisableActions";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared before the guarded send.
            HttpResponseMessage response;
            try
            {
                // DisableActionsInput is posted as JSON; .Result blocks.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.DisableActionsInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner exception is the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Direct exceptions map identically.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only 2xx statuses are deserialized.
            if (response.IsSuccessStatusCode)
            {
                // Reads the success body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposed after reading.
                response.Dispose();

                // Deserializes DisableActionsOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.DisableActionsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text only if content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Falls through without a Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with empty default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value if present, otherwise the body, is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank-body failure with the response attached.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetAutoCompleteForAction method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetAutoCompleteForActionInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAutoCompleteForActionOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAutoCompleteForActionOutput GetAutoCompleteForAction(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetAutoCompleteForActionInput input)
        {
            // The client is fetched per call.
            HttpClient client = GetHttpClientInstance();
            // Posts to api/DynamicExecutionEngine/GetAutoCompleteForAction by default; errors
            // carry the same name.
            const string action = "GetAutoCompleteForAction";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Assigned only by a successful send.
            HttpResponseMessage response;
            try
            {
                // GetAutoCompleteForActionInput is written as JSON and the calling thread blocks
                // until the reply is buffered.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetAutoCompleteForActionInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner fault is the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same mapping for direct exceptions.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 200 to 299 is success.
            if (response.IsSuccessStatusCode)
            {
                // Reads the body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response.
                response.Dispose();

                // Deserializes GetAutoCompleteForActionOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetAutoCompleteForActionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null content gives null text.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Requires a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading, empty when null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value or raw body becomes the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Response attached for a blank-bodied failure.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetCodeCheckForAction method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetCodeCheckForActionInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetCodeCheckForActionOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetCodeCheckForActionOutput GetCodeCheckForAction(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetCodeCheckForActionInput input)
        {
            // GetHttpClientInstance provides the client.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/GetCodeCheckForAction, also used for
            // error text.
            const string action = "GetCodeCheckForAction";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared outside the try.
            HttpResponseMessage response;
            try
            {
                // GetCodeCheckForActionInput is sent as JSON; .Result blocks.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetCodeCheckForActionInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner exception kept as cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Unwrapped exceptions take the same mapping.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only 2xx is deserialized.
            if (response.IsSuccessStatusCode)
            {
                // Reads the success body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposed after the copy.
                response.Dispose();

                // Deserializes GetCodeCheckForActionOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetCodeCheckForActionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text read when content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text goes to the HTTP-level exception.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Falls through without a Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with empty default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map with Message set to Syntax error yields that reason;
                        // without the key the raw body is used.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank body: the response travels with the exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetLookupTypeForAction method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetLookupTypeForActionInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetLookupTypeForActionOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetLookupTypeForActionOutput GetLookupTypeForAction(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetLookupTypeForActionInput input)
        {
            // The client is fetched for this call.
            HttpClient client = GetHttpClientInstance();
            // Posts to api/DynamicExecutionEngine/GetLookupTypeForAction by default; the name
            // labels errors.
            const string action = "GetLookupTypeForAction";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared before the try.
            HttpResponseMessage response;
            try
            {
                // GetLookupTypeForActionInput is written as JSON; the call blocks.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetLookupTypeForActionInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner fault is the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Direct exceptions map identically.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 200 to 299 leads to deserialization.
            if (response.IsSuccessStatusCode)
            {
                // Reads the body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response.
                response.Dispose();

                // Deserializes GetLookupTypeForActionOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetLookupTypeForActionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null content yields null text.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Requires a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading, empty when null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value if present, else raw body, is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Response attached for the blank-body case.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// MakeActionVersionEffective method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.MakeActionVersionEffectiveInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.MakeActionVersionEffectiveOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.MakeActionVersionEffectiveOutput MakeActionVersionEffective(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.MakeActionVersionEffectiveInput input)
        {
            // GetHttpClientInstance supplies the client.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/MakeActionVersionEffective, also the
            // error label.
            const string action = "MakeActionVersionEffective";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Assigned by the send only.
            HttpResponseMessage response;
            try
            {
                // MakeActionVersionEffectiveInput is posted as JSON and .Result blocks.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.MakeActionVersionEffectiveInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner exception becomes the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same mapping for direct exceptions.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 2xx only is success.
            if (response.IsSuccessStatusCode)
            {
                // Reads the success body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposed after reading.
                response.Dispose();

                // Deserializes MakeActionVersionEffectiveOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.MakeActionVersionEffectiveOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text read if content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Falls through without a Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with empty default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map with Message set to Version not found yields that reason;
                        // otherwise the raw body is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank-body failure with the response attached.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// MakeActionsEffective method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.MakeActionsEffectiveInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.MakeActionsEffectiveOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.MakeActionsEffectiveOutput MakeActionsEffective(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.MakeActionsEffectiveInput input)
        {
            // The client is fetched per call.
            HttpClient client = GetHttpClientInstance();
            // Posts to api/DynamicExecutionEngine/MakeActionsEffective by default;
            // MakeActionsEffective labels errors.
            const string action = "MakeActionsEffective";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared outside the try.
            HttpResponseMessage response;
            try
            {
                // MakeActionsEffectiveInput goes out as JSON; the thread blocks on .Result.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.MakeActionsEffectiveInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner fault kept as cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Unwrapped exceptions map the same way.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 200 to 299 is success.
            if (response.IsSuccessStatusCode)
            {
                // Reads the body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response.
                response.Dispose();

                // Deserializes MakeActionsEffectiveOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.MakeActionsEffectiveOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null content yields null text.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text goes to the HTTP-level exception.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Requires a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading, empty when null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value or raw body is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank body: response attached to the exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// RemoveActionActionGroups method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RemoveActionActionGroupsInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionActionGroupsOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionActionGroupsOutput RemoveActionActionGroups(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RemoveActionActionGroupsInput input)
        {
            // GetHttpClientInstance provides the client.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/RemoveActionActionGroups, which also
            // labels errors.
            const string action = "RemoveActionActionGroups";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared before the guarded send.
            HttpResponseMessage response;
            try
            {
                // RemoveActionActionGroupsInput is sent as JSON; .Result blocks.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.RemoveActionActionGroupsInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner exception is the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Direct exceptions map identically.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only 2xx statuses are deserialized.
            if (response.IsSuccessStatusCode)
            {
                // Reads the success body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposed after the copy.
                response.Dispose();

                // Deserializes RemoveActionActionGroupsOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.RemoveActionActionGroupsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text only if content exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Falls through without a Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading with empty default.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value if present, otherwise the body, is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Response attached for a blank-bodied failure.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// AddActionActionGroups method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.AddActionActionGroupsInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.AddActionActionGroupsOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.AddActionActionGroupsOutput AddActionActionGroups(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.AddActionActionGroupsInput input)
        {
            // The client is fetched for this call.
            HttpClient client = GetHttpClientInstance();
            // Posts to api/DynamicExecutionEngine/AddActionActionGroups by default; the name
            // labels errors.
            const string action = "AddActionActionGroups";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Assigned only by a successful send.
            HttpResponseMessage response;
            try
            {
                // AddActionActionGroupsInput is written as JSON and the call blocks.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.AddActionActionGroupsInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner fault is the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Same mapping for direct exceptions.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // 200 to 299 is success.
            if (response.IsSuccessStatusCode)
            {
                // Reads the body.
                string result = response.Content.ReadAsStringAsync().Result;

                // Releases the response.
                response.Dispose();

                // Deserializes AddActionActionGroupsOutput.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.AddActionActionGroupsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Null content gives null text.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips parsing.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Requires a non-null Message.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading, empty when null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Example: a map with Message set to Already linked yields that reason;
                        // without the key the raw body is the reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank body: the response goes with the exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        /// <summary>
        /// GetActionVersionsAsDataSet method
        /// </summary>
        /// <param name="input">
        /// The input of type Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionVersionsAsDataSetInput
        /// </param>
        /// <returns>
        /// The Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionVersionsAsDataSetOutput
        /// </returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Thrown when there is a validation of TorvonixFault in CML</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when there is an http error (such as 404 Not Found )</exception>        
        /// <exception cref="System.ServiceModel.FaultException">Thrown when there is an error in the execution of the Service</exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when there is no connection with the Server</exception>
        public Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionVersionsAsDataSetOutput GetActionVersionsAsDataSet(Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionVersionsAsDataSetInput input)
        {
            // GetHttpClientInstance supplies the client for this call.
            HttpClient client = GetHttpClientInstance();
            // Default address api/DynamicExecutionEngine/GetActionVersionsAsDataSet, also used as
            // the error label.
            const string action = "GetActionVersionsAsDataSet";

            //request service            
            var requestAddress = $"{ResourceBaseAddress}{action}";

            // Declared outside the try.
            HttpResponseMessage response;
            try
            {
                // GetActionVersionsAsDataSetInput is posted as JSON with the shared settings and
                // .Result blocks until the buffered reply is ready.
                response = client.PostAsync<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects.GetActionVersionsAsDataSetInput>(requestAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ax)
            {
                // First inner exception kept as cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ax.InnerException);
            }
            catch (Exception ex)
            {
                // Unwrapped exceptions take the same mapping.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only 2xx statuses reach deserialization.
            if (response.IsSuccessStatusCode)
            {
                // Reads the success body while the response is still open.
                string result = response.Content.ReadAsStringAsync().Result;

                // Disposed after the copy, since only the string is used below.
                response.Dispose();

                // Deserializes GetActionVersionsAsDataSetOutput with the settings that also wrote
                // the request.
                return (Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.OutputObjects.GetActionVersionsAsDataSetOutput>(result, ClientConfigurationProvider.ReadSerializerSettings));
            }
            else
            {
                // Error text is read when a content object exists.
                string messageError = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // Blank text skips both parse attempts.
                if (!string.IsNullOrWhiteSpace(messageError))
                {
                    // Structured fault reading first.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException torvonixException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(messageError);

                    // Falls through when the result or its Message is null.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    else
                    {
                        // Map reading; an empty map replaces null.
                        Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(messageError) ?? new Dictionary<string, string>();
                        // Message value when present, otherwise the raw body, becomes the
                        // FaultException reason.
                        if (messageDictionary.ContainsKey("Message"))
                            throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                        else
                            throw new System.ServiceModel.FaultException(messageError);
                    }
                }
                else
                {
                    // Blank-bodied failure reported with the action name and the undisposed
                    // response.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
                }
            }
        }

        #endregion Methods Public
    }
}
