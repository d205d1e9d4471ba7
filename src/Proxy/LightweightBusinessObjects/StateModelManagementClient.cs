/*
 * Wraps a remote state-model service as blocking calls: each public method posts one input object
 * as JSON to a route made of a shared prefix plus the method's own name, waits for the reply, and
 * returns the parsed output object or throws. Every method follows the same sequence: get an
 * HttpClient from the base class, build the URL, send, then branch on the status code. Successful
 * bodies are read with the same serializer settings used to write the request. A failed send
 * becomes an EndpointNotFoundException. An error reply becomes, in order of preference, a
 * converted structured fault, a FaultException carrying a message, a FaultException carrying the
 * raw body, or a TorvonixHttpClientException when the body is blank.
 */
using Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;


namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Exposes each server operation as one blocking method on top of base-class helpers. Apart
    /// from the route prefix it keeps no fields, so instances carry no state between calls and each
    /// method is self-contained.
    /// </summary>
    public class StateModelManagementClient : TorvonixHttpClientBase
    {

        #region Members

        /// <summary>
        /// ApiController route prefix
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/StateModel/";

        /// <summary>
        /// Prefix placed in front of every operation name. It must end in '/' because the methods
        /// add no separator. An override moves all operations at once: returning "api/Custom/"
        /// sends CreateStateModel to "api/Custom/CreateStateModel", while "api/Custom" would give
        /// "api/CustomCreateStateModel".
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get
            {
                // Read on every call rather than cached, so an override that computes the prefix
                // takes effect per request.
                return DefaultResourceBaseAddress;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Class that has the information about the failed state model object.
        /// </summary>
        /// <param name="input">CreateStateModelInput</param>
        /// <returns>CreateStateModelOutput</returns>
        public CreateStateModelOutput CreateStateModel(CreateStateModelInput input)
        {
            // Obtained from the base class at the start of every call and never disposed here, so
            // the client keeps whatever lifetime GetHttpClientInstance gives it.
            var client = GetHttpClientInstance();
            // Used in three places: as the last URL segment and as the argument to both
            // ErrorMessages formatters. It must therefore equal the server action name character
            // for character.
            var apiName = "CreateStateModel";
            // No separator is inserted: "api/StateModel/" + "CreateStateModel" gives the relative
            // path "api/StateModel/CreateStateModel", which is resolved against the client's base
            // address.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            // Declared before the try and assigned only inside it. The compiler accepts its later
            // use because both catch blocks end in throw.
            HttpResponseMessage response;
            try
            {
                // PostAsync writes input as JSON through a formatter that uses the configured
                // settings. .Result blocks until the reply arrives and wraps any task failure in
                // an AggregateException, including a serialization error raised during the send.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The AggregateException wrapper is dropped. Its InnerException, the first
                // underlying failure, becomes the inner exception of the
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Catches whatever is thrown without task wrapping. It gets the same type and
                // message as the case above, so callers cannot tell the two apart by exception
                // type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            // True for status codes 200 through 299. Reaching this test at all means a reply
            // arrived, so EndpointNotFoundException never stands for an HTTP error status.
            if (response.IsSuccessStatusCode)
            {

                // Must run before Dispose, because disposing the response also disposes its
                // content. A 204 reply still takes this branch and hands an empty string to the
                // deserializer.
                string content = response.Content.ReadAsStringAsync().Result;

                // After this the response is not touched again; only the buffered string is used.
                response.Dispose();

                // Reads with the same settings used to write the request, so naming and type rules
                // match in both directions. A JSON error from a malformed body is not caught here
                // and reaches the caller unwrapped.
                return JsonConvert.DeserializeObject<CreateStateModelOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Null-conditional: with no Content the result is null, which the next test treats
            // like an empty body. A failure while reading escapes as an uncaught
            // AggregateException from .Result.
            string contentError = response.Content?.ReadAsStringAsync().Result;

            // IsNullOrWhiteSpace is true for null, empty and blank text. A body such as "\r\n"
            // therefore goes straight to the final else, even though the server did send bytes.
            if (!String.IsNullOrWhiteSpace(contentError))
            {
                // May come back null. The ?. below treats that like a fault with no Message and
                // sends control to the map parse instead of throwing NullReferenceException.
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                // A structured fault is recognised by a non-null Message after deserializing into
                // TorvonixFaultException. When Message is null, the body is parsed a second time as
                // a flat string map below.
                if (exception?.Message != null)
                {
                    // GetAsFaultException builds the exception that is thrown. The caller sees
                    // only what that conversion carries over from the structured fault.
                    throw exception.GetAsFaultException();
                }
                else
                {
                    // The ?? supplies an empty map when the second parse yields null. ContainsKey
                    // is then never called on null, and control falls through to the raw-text
                    // fault.
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    // Tests the exact key "Message". A body that yields {"Message":"Name already
                    // in use"} throws FaultException("Name already in use"). A lowercase "message"
                    // key matches only if the returned map ignores case.
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        // Only this one value survives; every other entry in the map is discarded.
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        // Last resort: when neither parse produced a message, the whole body text,
                        // JSON or not, becomes the fault reason verbatim.
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                // Reached for non-2xx replies with no usable body, such as a bare 404 or 500. This
                // is the only branch that passes the HttpResponseMessage itself into the thrown
                // exception.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the queried state model object.
        /// </summary>
        /// <param name="input">GetStateModelByIdInput</param>
        /// <returns>GetStateModelByIdOutput</returns>
        public GetStateModelByIdOutput GetStateModelById(GetStateModelByIdInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "GetStateModelById";
            // Gives "api/StateModel/GetStateModelById". Although it only reads, it posts its input
            // as a JSON body like every other operation in this class.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // A request that outlives the client's timeout is cancelled. The
                // TaskCanceledException inside the AggregateException is then reported as
                // EndpointNotFoundException, the same way as a refused connection.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            // A reply with any status counts as a completed send. HTTP error codes are handled
            // only by the branches below, never by the catches above.
            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // A body of the JSON literal null deserializes to a null GetStateModelByIdOutput,
                // which is returned as is, without an exception.
                return JsonConvert.DeserializeObject<GetStateModelByIdOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                // A 404 with an empty body, such as a route the server does not know, ends here.
                // It does not end in EndpointNotFoundException, which covers only calls that got
                // no reply.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the queried state model object.
        /// </summary>
        /// <param name="input">GetStateModelByNameInput</param>
        /// <returns>GetStateModelByNameOutput</returns>
        public GetStateModelByNameOutput GetStateModelByName(GetStateModelByNameInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "GetStateModelByName";
            // Route "api/StateModel/GetStateModelByName". The name being looked up travels inside
            // the JSON body, not in the path or query string.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // A new JsonMediaTypeFormatter is built for each call. It sends the body as
                // application/json with whatever settings ClientConfigurationProvider returns at
                // that moment.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                // Blocks on .Result just as the send did. The whole reply is buffered as one
                // string before parsing starts.
                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // Parsing works from the buffered string, not the stream, which is why the
                // response could be disposed one line earlier.
                return JsonConvert.DeserializeObject<GetStateModelByNameOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        // Example: a 400 whose body gives no fault Message but maps to
                        // {"Message":"Unknown name"} throws FaultException("Unknown name"), with
                        // that string as its reason.
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the updated state model object.
        /// </summary>
        /// <param name="input">UpdateStateModelInput</param>
        /// <returns>UpdateStateModelOutput</returns>
        public UpdateStateModelOutput UpdateStateModel(UpdateStateModelInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "UpdateStateModel";
            // Yields "api/StateModel/UpdateStateModel". An override of ResourceBaseAddress in a
            // subclass moves this path together with every other operation.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // A single attempt: nothing in this method retries, so a transient network error
                // reaches the caller at once as EndpointNotFoundException.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Only InnerException is kept, which is the first of the aggregate's
                // InnerExceptions. Any further ones are not carried into the new exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // UpdateStateModelOutput must be readable under the shared settings. A
                // deserialization error propagates as thrown, unlike send failures, which are
                // rewrapped.
                return JsonConvert.DeserializeObject<UpdateStateModelOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    // Thrown straight out of the method; nothing here logs or retries before the
                    // fault reaches the caller.
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the terminated state model object.
        /// </summary>
        /// <param name="input">TerminateStateModelInput</param>
        /// <returns>TerminateStateModelOutput</returns>
        public TerminateStateModelOutput TerminateStateModel(TerminateStateModelInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "TerminateStateModel";
            // Route "api/StateModel/TerminateStateModel". The input is passed on without
            // client-side checks or changes.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // Because input is not validated here, a missing or malformed field shows up only
                // as an error reply, which then goes through the fault mapping below.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            // For a non-2xx reply, the body alone decides which kind of exception the caller
            // receives.
            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                return JsonConvert.DeserializeObject<TerminateStateModelOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            // One test covers both a missing Content and a blank body, because IsNullOrWhiteSpace
            // also returns true for null.
            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                // The message comes from HttpResponseErrorFormat with "TerminateStateModel". This
                // keeps it distinct from the UnknownErrorInHttpRequestFormat text used when no
                // reply arrived.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the added state(s) object.
        /// </summary>
        /// <param name="input">AddStateModelStatesInput</param>
        /// <returns>AddStateModelStatesOutput</returns>
        public AddStateModelStatesOutput AddStateModelStates(AddStateModelStatesInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "AddStateModelStates";
            // Route "api/StateModel/AddStateModelStates". Nothing maps client names to server
            // actions, so this literal must match the action name exactly.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // This send and the body read below both block the calling thread. The class
                // offers no asynchronous variant of any operation.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            // Example: 201 Created lies within 200–299, so it is handled as success and its body
            // is parsed as AddStateModelStatesOutput.
            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                return JsonConvert.DeserializeObject<AddStateModelStatesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                // Both parse attempts receive the same already-buffered contentError string, so
                // the second one sees exactly what the first did.
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                // An empty-bodied failure carries no server text. The message is built from
                // apiName through ErrorMessages, and the response object goes along with it.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the remove state model state.
        /// </summary>
        /// <param name="input">RemoveStateModelStateInput</param>
        /// <returns>RemoveStateModelStateOutput</returns>
        public RemoveStateModelStateOutput RemoveStateModelState(RemoveStateModelStateInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "RemoveStateModelState";
            // Builds "api/StateModel/RemoveStateModelState", with a singular State, unlike
            // AddStateModelStates above.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // Input is serialized during the send. A value the JSON settings refuse to write
                // is therefore reported as EndpointNotFoundException, not as a JSON error.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A refused connection or failed name lookup arrives here as the inner exception
                // of the AggregateException and ends up inside the EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // Returned without any check on its fields; interpreting the output is left to the
                // caller.
                return JsonConvert.DeserializeObject<RemoveStateModelStateOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        // A FaultException built from a plain string carries only that reason
                        // text, unlike the converted structured fault above.
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the default set of state model state.
        /// </summary>
        /// <param name="input">SetDefaultStateModelStateInput</param>
        /// <returns>SetDefaultStateModelStateOutput</returns>
        public SetDefaultStateModelStateOutput SetDefaultStateModelState(SetDefaultStateModelStateInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "SetDefaultStateModelState";
            // Route "api/StateModel/SetDefaultStateModelState". The server receives only what
            // input carries; this method adds nothing to the request.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // The formatter is a fresh instance on each call, so no formatter object is shared
                // between concurrent calls to this client.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            // Example: a 409 reply skips this block. With body {"Message":"Already default"} it
            // ends as a converted fault or a FaultException, depending on which parse yields the
            // message.
            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                // Dispose comes only after the body string is in hand. Moving it above the read
                // would make ReadAsStringAsync fail on disposed content.
                response.Dispose();

                return JsonConvert.DeserializeObject<SetDefaultStateModelStateOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the added state model transition(s).
        /// </summary>
        /// <param name="input">AddStateModelTransitionsInput</param>
        /// <returns>AddStateModelTransitionsOutput</returns>
        public AddStateModelTransitionsOutput AddStateModelTransitions(AddStateModelTransitionsInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "AddStateModelTransitions";
            // Route "api/StateModel/AddStateModelTransitions". Like the other Add operations, it
            // sends the full input in one request.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // JsonMediaTypeFormatter labels the body application/json, so the server action
                // must accept JSON for this input type.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // AddStateModelTransitionsOutput is built from the body with settings from the
                // same provider that shaped the request.
                return JsonConvert.DeserializeObject<AddStateModelTransitionsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        // The string used here is the same buffered text both parses saw,
                        // unchanged, so the caller gets exactly what the server sent.
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the removed state model transition.
        /// </summary>
        /// <param name="input">RemoveStateModelTransitionInput</param>
        /// <returns>RemoveStateModelTransitionOutput</returns>
        public RemoveStateModelTransitionOutput RemoveStateModelTransition(RemoveStateModelTransitionInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "RemoveStateModelTransition";
            // Gives "api/StateModel/RemoveStateModelTransition", the singular counterpart of
            // AddStateModelTransitions.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // Only this send sits inside the try. Exceptions from the status handling and
                // parsing below are not mapped to EndpointNotFoundException.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                // Order matters: this read must come before Dispose, or it fails with
                // ObjectDisposedException.
                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                return JsonConvert.DeserializeObject<RemoveStateModelTransitionOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                // The response handed over here has not been disposed, so its status, headers and
                // content remain readable by whatever keeps a reference to it.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the possible transitions for state.
        /// </summary>
        /// <param name="input">GetPossibleTransitionsForStateInput</param>
        /// <returns>GetPossibleTransitionsForStateOutput</returns>
        public GetPossibleTransitionsForStateOutput GetPossibleTransitionsForState(GetPossibleTransitionsForStateInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "GetPossibleTransitionsForState";
            // Route "api/StateModel/GetPossibleTransitionsForState". It is a query, yet it still
            // posts its input as a JSON body.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // If the client has no base address, a relative path like this cannot be resolved.
                // The InvalidOperationException that HttpClient raises is then mapped to
                // EndpointNotFoundException by one of the catches.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // A property missing from the JSON leaves the matching output property as the
                // constructor set it, unless the settings or the type require it. The result
                // reflects only what the server sent.
                return JsonConvert.DeserializeObject<GetPossibleTransitionsForStateOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    // A thrown fault replaces the result entirely; no failure path returns a
                    // partial output.
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the final set of state model state.
        /// </summary>
        /// <param name="input">SetFinalStateModelStateInput</param>
        /// <returns>SetFinalStateModelStateOutput</returns>
        public SetFinalStateModelStateOutput SetFinalStateModelState(SetFinalStateModelStateInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "SetFinalStateModelState";
            // Route "api/StateModel/SetFinalStateModelState". It sits beside
            // SetDefaultStateModelState and follows the same send and error steps.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // POST is not idempotent under HTTP rules, and this method never resends. After a
                // timeout, the client therefore cannot tell whether the server applied the change.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                return JsonConvert.DeserializeObject<SetFinalStateModelStateOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        // Example: body {"Message":"Not allowed","Detail":"x"}, with no fault
                        // Message, throws FaultException("Not allowed") and ignores the Detail
                        // entry.
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the updated state model object.
        /// </summary>
        /// <param name="input">FullUpdateStateModelInput</param>
        /// <returns>FullUpdateStateModelOutput</returns>
        public FullUpdateStateModelOutput FullUpdateStateModel(FullUpdateStateModelInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "FullUpdateStateModel";
            // Route "api/StateModel/FullUpdateStateModel", a separate server action from
            // UpdateStateModel. Within this client the two differ only in apiName and types.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Both catches are needed in this order. C# rejects a catch for AggregateException
                // placed after the general Exception catch as unreachable.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // Returns the parsed FullUpdateStateModelOutput. The input object passed in is not
                // updated from the reply.
                return JsonConvert.DeserializeObject<FullUpdateStateModelOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that gets all state model(s).
        /// </summary>
        /// <param name="input">GetAllStateModelsInput</param>
        /// <returns>GetAllStateModelsOutput</returns>
        public GetAllStateModelsOutput GetAllStateModels(GetAllStateModelsInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "GetAllStateModels";
            // Route "api/StateModel/GetAllStateModels". This method has no paging loop, so
            // whatever set the server returns comes back in a single response.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                // The full JSON text of the reply is held as one string before parsing and then
                // again as objects, so memory use grows with the size of the result.
                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                return JsonConvert.DeserializeObject<GetAllStateModelsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        // EndpointNotFoundException and FaultException both derive from
                        // CommunicationException, so a caller catching that base type handles send
                        // failures and server faults alike.
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that gets all state model(s)
        /// </summary>
        /// <param name="input">GetAllStateModelsAsDataSetInput</param>
        /// <returns>GetAllStateModelsAsDataSetOutput</returns>
        public GetAllStateModelsAsDataSetOutput GetAllStateModelsAsDataSet(GetAllStateModelsAsDataSetInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "GetAllStateModelsAsDataSet";
            // Route "api/StateModel/GetAllStateModelsAsDataSet", a separate action from
            // GetAllStateModels with its own input and output types.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // Whatever members GetAllStateModelsAsDataSetOutput has must be readable from JSON
                // under the configured settings, since text is the only form the reply takes here.
                return JsonConvert.DeserializeObject<GetAllStateModelsAsDataSetOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                // A reply such as 503 with an empty body lands here, in the same way as a missing
                // route.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the updated state model state.
        /// </summary>
        /// <param name="input">UpdateStateModelStateInput</param>
        /// <returns>UpdateStateModelStateOutput</returns>
        public UpdateStateModelStateOutput UpdateStateModelState(UpdateStateModelStateInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "UpdateStateModelState";
            // Route "api/StateModel/UpdateStateModelState", the single-state sibling of
            // UpdateStateModelStates below.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // ClientConfigurationProvider.ReadSerializerSettings is read here for writing and
                // again after success for reading, so a successful call reads it twice.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                return JsonConvert.DeserializeObject<UpdateStateModelStateOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    // Precedence: a structured fault wins over a map message, which wins over raw
                    // text. Reordering these checks would change which exception callers get for
                    // the same body.
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the updated state model state(s).
        /// </summary>
        /// <param name="input">UpdateStateModelStatesInput</param>
        /// <returns>UpdateStateModelStatesOutput</returns>
        public UpdateStateModelStatesOutput UpdateStateModelStates(UpdateStateModelStatesInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "UpdateStateModelStates";
            // Route "api/StateModel/UpdateStateModelStates", the plural form, posted as one
            // request.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // The whole set rides on one POST, so a single send failure fails every item at
                // once with one EndpointNotFoundException.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // Any per-item result must be read from UpdateStateModelStatesOutput. This method
                // raises only for the call as a whole.
                return JsonConvert.DeserializeObject<UpdateStateModelStatesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the configured state model state attribute(s).
        /// </summary>
        /// <param name="input">AddStateModelStateAttributesInput</param>
        /// <returns>AddStateModelStateAttributesOutput</returns>
        public AddStateModelStateAttributesOutput AddStateModelStateAttributes(AddStateModelStateAttributesInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "AddStateModelStateAttributes";
            // Route "api/StateModel/AddStateModelStateAttributes". Only the route and types set it
            // apart from the other Add operations.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // Nothing is cached between calls: the client, URL and formatter are all obtained
                // again on every invocation.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // On success the caller gets only what AddStateModelStateAttributesOutput holds;
                // status codes and headers are not passed on.
                return JsonConvert.DeserializeObject<AddStateModelStateAttributesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        // The lookup works on string values because the map is typed
                        // Dictionary<string, string>. How non-string JSON values are treated
                        // depends on ReadErrorBody.
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the removed state model state attribute.
        /// </summary>
        /// <param name="input">RemoveStateModelStateAttributesInput</param>
        /// <returns>RemoveStateModelStateAttributesOutput</returns>
        public RemoveStateModelStateAttributesOutput RemoveStateModelStateAttributes(RemoveStateModelStateAttributesInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "RemoveStateModelStateAttributes";
            // Route "api/StateModel/RemoveStateModelStateAttributes". Both the method name and the
            // route are plural, unlike RemoveStateModelState.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Example: with the server unreachable, the send fails, the inner failure is
                // lifted out of the AggregateException, and the caller gets
                // EndpointNotFoundException with that failure inside.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // No failure path returns a value; a call either yields this parsed output or
                // throws.
                return JsonConvert.DeserializeObject<RemoveStateModelStateAttributesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        // The exception is thrown on the calling thread as is, not inside an
                        // AggregateException, because no task is involved at this point.
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the updated state model state attribute.
        /// </summary>
        /// <param name="input">UpdateStateModelStateAttributesInput</param>
        /// <returns>UpdateStateModelStateAttributesOutput</returns>
        public UpdateStateModelStateAttributesOutput UpdateStateModelStateAttributes(UpdateStateModelStateAttributesInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "UpdateStateModelStateAttributes";
            // Route "api/StateModel/UpdateStateModelStateAttributes", the plural form.
            // UpdateStateModelStateAttribute further down posts to its own singular route.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            // Example: a 200 with body {} passes here and produces an
            // UpdateStateModelStateAttributesOutput whose properties keep their initial values,
            // unless the settings or the type require members.
            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                return JsonConvert.DeserializeObject<UpdateStateModelStateAttributesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    // This branch is taken only when the first parse produced an object whose
                    // Message is not null.
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the updated state model state.
        /// </summary>
        /// <param name="input">FullUpdateStateModelStateInput</param>
        /// <returns>FullUpdateStateModelStateOutput</returns>
        public FullUpdateStateModelStateOutput FullUpdateStateModelState(FullUpdateStateModelStateInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "FullUpdateStateModelState";
            // Route "api/StateModel/FullUpdateStateModelState", distinct from
            // UpdateStateModelState though both take a single state.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // String.Format with "{0}{1}" above is plain concatenation, so the path sent here
                // is just the prefix followed by the action name.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // Success is decided by the HTTP status alone. No field of
                // FullUpdateStateModelStateOutput is inspected before it is returned.
                return JsonConvert.DeserializeObject<FullUpdateStateModelStateOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        // The server's message becomes the FaultException reason unchanged; no
                        // operation name is added to it on this path.
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the updated state model state(s).
        /// </summary>
        /// <param name="input">FullUpdateStateModelStatesInput</param>
        /// <returns>FullUpdateStateModelStatesOutput</returns>
        public FullUpdateStateModelStatesOutput FullUpdateStateModelStates(FullUpdateStateModelStatesInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "FullUpdateStateModelStates";
            // Route "api/StateModel/FullUpdateStateModelStates", the plural counterpart of
            // FullUpdateStateModelState.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // Changing ReadSerializerSettings affects this request and every other operation
                // at once, because all of them read the same provider.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // The batch result comes back as one FullUpdateStateModelStatesOutput parsed from
                // a single body.
                return JsonConvert.DeserializeObject<FullUpdateStateModelStatesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                // A blank-bodied failure for this batch is reported once for the whole call, with
                // the response attached.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the updated state model transition.
        /// </summary>
        /// <param name="input">UpdateStateModelTransitionInput</param>
        /// <returns>UpdateStateModelTransitionOutput</returns>
        public UpdateStateModelTransitionOutput UpdateStateModelTransition(UpdateStateModelTransitionInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "UpdateStateModelTransition";
            // Route "api/StateModel/UpdateStateModelTransition", the transition counterpart of
            // UpdateStateModelState.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // The request body is whatever the settings make of
                // UpdateStateModelTransitionInput; this method sets no headers of its own.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // UpdateStateModelTransitionOutput is returned directly; a null literal body
                // yields null here as well.
                return JsonConvert.DeserializeObject<UpdateStateModelTransitionOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        // Reached also when the body is not JSON at all, provided neither parse
                        // produced a message; the text is kept exactly as sent.
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the created state model state transition.
        /// </summary>
        /// <param name="input">SetStateModelTransitionFromStateModelStateInput</param>
        /// <returns>SetStateModelTransitionFromStateModelStateOutput</returns>
        public SetStateModelTransitionFromStateModelStateOutput SetStateModelTransitionFromStateModelState(SetStateModelTransitionFromStateModelStateInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "SetStateModelTransitionFromStateModelState";
            // Route "api/StateModel/SetStateModelTransitionFromStateModelState". This From
            // operation and the To operation below go to separate actions but are handled
            // identically.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // A send failure here leaves the transition unchanged from the client's view; the
                // caller receives EndpointNotFoundException and no output.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // Parsed into SetStateModelTransitionFromStateModelStateOutput with the shared
                // settings after the response is disposed.
                return JsonConvert.DeserializeObject<SetStateModelTransitionFromStateModelStateOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the created state model state transition.
        /// </summary>
        /// <param name="input">SetStateModelTransitionToStateModelStateInput</param>
        /// <returns>SetStateModelTransitionToStateModelStateOutput</returns>
        public SetStateModelTransitionToStateModelStateOutput SetStateModelTransitionToStateModelState(SetStateModelTransitionToStateModelStateInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "SetStateModelTransitionToStateModelState";
            // Route "api/StateModel/SetStateModelTransitionToStateModelState", the To half of the
            // pair above.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // The input type alone tells the server which end of the transition is being set;
                // the URL differs from the From variant only in its last segment.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // Parsed into SetStateModelTransitionToStateModelStateOutput; a JSON error here
                // reaches the caller unwrapped.
                return JsonConvert.DeserializeObject<SetStateModelTransitionToStateModelStateOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the updated state model transition.
        /// </summary>
        /// <param name="input">FullUpdateStateModelTransitionInput</param>
        /// <returns>FullUpdateStateModelTransitionOutput</returns>
        public FullUpdateStateModelTransitionOutput FullUpdateStateModelTransition(FullUpdateStateModelTransitionInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "FullUpdateStateModelTransition";
            // Route "api/StateModel/FullUpdateStateModelTransition", the single-transition form of
            // FullUpdateStateModelTransitions below.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // The formatter's settings come from the provider at call time, so a change in
                // those settings applies from the next call on.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // Returns FullUpdateStateModelTransitionOutput once the body has been read and the
                // response released.
                return JsonConvert.DeserializeObject<FullUpdateStateModelTransitionOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the updated state model transition.
        /// </summary>
        /// <param name="input">FullUpdateStateModelTransitionsInput</param>
        /// <returns>FullUpdateStateModelTransitionsOutput</returns>
        public FullUpdateStateModelTransitionsOutput FullUpdateStateModelTransitions(FullUpdateStateModelTransitionsInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "FullUpdateStateModelTransitions";
            // Route "api/StateModel/FullUpdateStateModelTransitions", the plural batch form posted
            // as one request.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // One POST carries every transition in the input, so a send failure fails them all
                // together.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // Any per-transition outcome must come from FullUpdateStateModelTransitionsOutput;
                // the method itself only succeeds or throws as a whole.
                return JsonConvert.DeserializeObject<FullUpdateStateModelTransitionsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the updated state model state attribute.
        /// </summary>
        /// <param name="input">UpdateStateModelStateAttributeInput</param>
        /// <returns>UpdateStateModelStateAttributeOutput</returns>
        public UpdateStateModelStateAttributeOutput UpdateStateModelStateAttribute(UpdateStateModelStateAttributeInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "UpdateStateModelStateAttribute";
            // Route "api/StateModel/UpdateStateModelStateAttribute", singular, separate from the
            // plural UpdateStateModelStateAttributes action above.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // Same send as the plural form; only the route and the input type differ.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // Parsed into the singular UpdateStateModelStateAttributeOutput, not the plural
                // type, so the two outputs are not interchangeable.
                return JsonConvert.DeserializeObject<UpdateStateModelStateAttributeOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }

        /// <summary>
        /// Class that has the information about the cloned state model object.
        /// </summary>
        /// <param name="input">CloneStateModelInput</param>
        /// <returns>CloneStateModelOutput</returns>
        public CloneStateModelOutput CloneStateModel(CloneStateModelInput input)
        {
            var client = GetHttpClientInstance();
            var apiName = "CloneStateModel";
            // Route "api/StateModel/CloneStateModel". The client does no work on the model itself:
            // it posts input and reads back CloneStateModelOutput.
            var url = String.Format("{0}{1}", ResourceBaseAddress, apiName);

            HttpResponseMessage response;
            try
            {
                // Adding another operation means copying this whole block with a new apiName and
                // types, because the send and error mapping live inside each method.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(apiName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {

                string content = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // The returned object holds whatever the server reported; nothing is copied from
                // input into it.
                return JsonConvert.DeserializeObject<CloneStateModelOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string contentError = response.Content?.ReadAsStringAsync().Result;

            if (!String.IsNullOrWhiteSpace(contentError))
            {
                TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(contentError);

                if (exception?.Message != null)
                {
                    throw exception.GetAsFaultException();
                }
                else
                {
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(contentError) ?? new Dictionary<string, string>();

                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    else
                    {
                        throw new FaultException(contentError);
                    }

                }
            }
            else
            {
                // Ends the last operation's error chain; like every other method, it can only
                // return parsed output or throw.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(apiName), response);
            }
        }
        #endregion
    }
}
