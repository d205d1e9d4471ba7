/*
 * Sends each of eight server operations, named for full updates, version effectiveness, object
 * updates and object relations, as a blocking JSON POST, and turns the reply into either a typed
 * output or an exception. Every method follows the same path: build the URI from
 * ResourceBaseAddress plus the operation name, post the input, then either deserialize a success
 * body or convert the failure. Requests and responses share one serializer settings object from
 * ClientConfigurationProvider, and the HttpClient and base address come from the base class. Send
 * failures become EndpointNotFoundException, error bodies become FaultException, and a failed
 * status with no body becomes TorvonixHttpClientException.
 */
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects;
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
    /// Provides a set of methods to perform http requests
    /// </summary>
    public partial class GenericServiceManagementClient : TorvonixHttpClientBase
    {

        #region Business Entity Methods
        /// <summary>
        /// Http client for calling FullUpdateObject
        /// </summary>
        /// <param name="input">Full Update Object Input</param>
        /// <returns>Full Update Object Output</returns>
		public FullUpdateObjectOutput FullUpdateObject(FullUpdateObjectInput input)
        {
            // The client comes from the base class and is never disposed here; only the response
            // is disposed, and only on the success path.
            HttpClient httpClient = GetHttpClientInstance();
            string methodName = "FullUpdateObject";
            // The URI is plain concatenation with no separator added, so ResourceBaseAddress must
            // end where the operation name begins; a base ending in "/" plus FullUpdateObject
            // gives "…/FullUpdateObject". The same name string also goes into the error messages
            // below.
            string resourceURI = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage httpResponse;

            try
            {
                // The input is serialized to JSON with the shared settings, and .Result blocks the
                // calling thread until the reply arrives, so a failure inside the send task
                // reaches the catch below wrapped in an AggregateException.
                httpResponse = httpClient.PostAsync(resourceURI, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Only the first inner exception is kept as the cause, which for a single failed
                // send is the underlying error rather than the wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                // Exceptions raised outside the task, for example while the request is being
                // built, also become EndpointNotFoundException; the cause passed on is their inner
                // exception, not the exception itself.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            // IsSuccessStatusCode is true only for status codes 200 to 299; every other status
            // goes to the error handling below.
            if (httpResponse.IsSuccessStatusCode)
            {
                // The body is read completely into a string before the response is disposed, so
                // disposing does not lose anything the deserializer needs.
                var responseString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                // Deserializing with the same settings as the request keeps names and type
                // handling symmetric; a JSON body of null yields a null output instead of an
                // exception.
                return JsonConvert.DeserializeObject<FullUpdateObjectOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            // The ?. means a response with no content gives null here, and the blank check then
            // treats it like an empty body.
            var responseError = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseError))
            {
                // First attempt reads the body as a serialized TorvonixFaultException; it is
                // thrown via GetAsFaultException only when it has a Message, so a body that parses
                // without one falls through to the next attempt.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);

                if (torvonixFaultException?.Message is not null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // Second attempt reads the body as a flat string map; a null result is replaced by
                // an empty map so the key check cannot fail on null.
                var torvonixMessage = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

                // For a body mapping Message to "Object not found", the fault text is just "Object
                // not found" rather than the whole JSON.
                if (torvonixMessage.ContainsKey("Message"))
                {
                    throw new FaultException(torvonixMessage["Message"]);
                }

                // When neither parse yields a message, the raw body becomes the fault text, so a
                // plain-text body such as "Service unavailable" is thrown unchanged.
                throw new FaultException(responseError);
            }

            // Reached only for a non-success status whose body is null, empty or whitespace; the
            // response itself is passed to the exception together with the formatted message.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// Http client for calling SetObjectVersionEffective
        /// </summary>
        /// <param name="input">Set Object Version Effective Input</param>
        /// <returns>Set Object Version Effective Output</returns>
		public SetObjectVersionEffectiveOutput SetObjectVersionEffective(SetObjectVersionEffectiveInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string methodName = "SetObjectVersionEffective";
            // The operation name is appended directly to ResourceBaseAddress, so it must match the
            // server route character for character.
            string resourceURI = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage httpResponse;

            try
            {
                // Same blocking send as FullUpdateObject; the request body uses the serializer
                // settings that are also used to read the reply.
                httpResponse = httpClient.PostAsync(resourceURI, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Mapping send failures to EndpointNotFoundException gives callers one exception
                // type for anything that fails before a response exists.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (httpResponse.IsSuccessStatusCode)
            {
                var responseString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                // Only this success path disposes the response before returning the typed output.
                return JsonConvert.DeserializeObject<SetObjectVersionEffectiveOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            // A failed status with null or blank content ends in TorvonixHttpClientException. Any
            // other content is parsed into a fault.
            var responseError = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseError))
            {
                // The structured fault format is tried before the generic map, so a body that fits
                // both is thrown through GetAsFaultException.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);

                if (torvonixFaultException?.Message is not null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var torvonixMessage = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

                if (torvonixMessage.ContainsKey("Message"))
                {
                    throw new FaultException(torvonixMessage["Message"]);
                }

                // Last resort: the full error text becomes the FaultException message.
                throw new FaultException(responseError);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// Http client for calling UpdateObjects
        /// </summary>
        /// <param name="input">Update Objects Input</param>
        /// <returns>Update Objects Output</returns>
		public UpdateObjectsOutput UpdateObjects(UpdateObjectsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string methodName = "UpdateObjects";
            // Route name for the multi-object update; together with the base address it forms the
            // POST target, e.g. a base ending in "/" yields "…/UpdateObjects".
            string resourceURI = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage httpResponse;

            try
            {
                // Serializes the whole UpdateObjectsInput into a single request body and blocks
                // for one response.
                httpResponse = httpClient.PostAsync(resourceURI, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (httpResponse.IsSuccessStatusCode)
            {
                // Reading the body as a string first lets the response be disposed before
                // deserialization starts.
                var responseString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                return JsonConvert.DeserializeObject<UpdateObjectsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseError = httpResponse.Content?.ReadAsStringAsync().Result;
            // A null Content and an all-whitespace body are treated alike and skip straight to
            // TorvonixHttpClientException.
            if (!string.IsNullOrWhiteSpace(responseError))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);

                if (torvonixFaultException?.Message is not null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // A body that is neither a fault with a Message nor a map becomes an empty map
                // here, which leads to the raw-text fault below.
                var torvonixMessage = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

                if (torvonixMessage.ContainsKey("Message"))
                {
                    throw new FaultException(torvonixMessage["Message"]);
                }

                // Thrown when the body has text but no recognizable message field.
                throw new FaultException(responseError);
            }

            // The status failed and the server sent no usable body, so the response object is the
            // only detail passed on.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// Http client for calling FullUpdateObjects
        /// </summary>
        /// <param name="input">Full Update Objects Input</param>
        /// <returns>Full Update Objects Output</returns>
		public FullUpdateObjectsOutput FullUpdateObjects(FullUpdateObjectsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string methodName = "FullUpdateObjects";
            // The plural route is a distinct name from FullUpdateObject; swapping the two strings
            // would post to the wrong operation.
            string resourceURI = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage httpResponse;

            try
            {
                // One blocking POST carries every object in FullUpdateObjectsInput.
                httpResponse = httpClient.PostAsync(resourceURI, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (httpResponse.IsSuccessStatusCode)
            {
                var responseString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                // Deserialized with the shared settings; the caller gets a FullUpdateObjectsOutput
                // or an exception, never a raw response.
                return JsonConvert.DeserializeObject<FullUpdateObjectsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            // A failed status with blank content ends at TorvonixHttpClientException.
            var responseError = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseError))
            {
                // A message-bearing TorvonixFaultException body takes priority over every other
                // error format.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);

                if (torvonixFaultException?.Message is not null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The empty-map fallback keeps the ContainsKey call below from running on null.
                var torvonixMessage = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

                if (torvonixMessage.ContainsKey("Message"))
                {
                    throw new FaultException(torvonixMessage["Message"]);
                }

                throw new FaultException(responseError);
            }

            // The response is handed over undisposed together with a message built from the
            // operation name.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// Http client for calling SetObjectVersionsEffective
        /// </summary>
        /// <param name="input">Set Objects Versions Effective Input</param>
        /// <returns>Set Objects Versions Effective Output</returns>
		public SetObjectVersionsEffectiveOutput SetObjectVersionsEffective(SetObjectVersionsEffectiveInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string methodName = "SetObjectVersionsEffective";
            // Only the "s" in Versions distinguishes this route from SetObjectVersionEffective.
            string resourceURI = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage httpResponse;

            try
            {
                // Blocks until the server replies; a transport failure surfaces in the catch
                // blocks as EndpointNotFoundException.
                httpResponse = httpClient.PostAsync(resourceURI, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (httpResponse.IsSuccessStatusCode)
            {
                var responseString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                // Success returns the typed output after the string read and disposal above.
                return JsonConvert.DeserializeObject<SetObjectVersionsEffectiveOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseError = httpResponse.Content?.ReadAsStringAsync().Result;
            // Any visible error text means a FaultException is thrown; only a null or blank body
            // falls through.
            if (!string.IsNullOrWhiteSpace(responseError))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);

                if (torvonixFaultException?.Message is not null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // Second parse of the same error string, this time as key/value pairs.
                var torvonixMessage = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

                if (torvonixMessage.ContainsKey("Message"))
                {
                    throw new FaultException(torvonixMessage["Message"]);
                }

                throw new FaultException(responseError);
            }

            // Non-success status with nothing readable in the body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// Http client for calling AddObjectRelations
        /// </summary>
        /// <param name="input">AddObjectRelations Input</param>
        /// <returns>AddObjectRelations Output</returns>
		public AddObjectRelationsOutput AddObjectRelations(AddObjectRelationsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string methodName = "AddObjectRelations";
            // Route for adding relations; formed like every other URI here from
            // ResourceBaseAddress plus the name.
            string resourceURI = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage httpResponse;

            try
            {
                // The relations input is sent as one JSON body with the shared settings.
                httpResponse = httpClient.PostAsync(resourceURI, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (httpResponse.IsSuccessStatusCode)
            {
                var responseString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                // The relation result is read from the success body; the settings must match what
                // the server writes.
                return JsonConvert.DeserializeObject<AddObjectRelationsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseError = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseError))
            {
                // Tried first so the server's own fault is rethrown through GetAsFaultException.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);

                if (torvonixFaultException?.Message is not null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // If the body is not a message-bearing fault, a "Message" entry in a flat map is
                // the next thing checked.
                var torvonixMessage = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

                if (torvonixMessage.ContainsKey("Message"))
                {
                    throw new FaultException(torvonixMessage["Message"]);
                }

                throw new FaultException(responseError);
            }

            // Carries the response so the failed status is not lost when there is no body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// Http client for calling AddObjectRelatedRelations
        /// </summary>
        /// <param name="input">AddObjectRelatedRelations Input</param>
        /// <returns>AddObjectRelatedRelations Output</returns>
		public AddObjectRelatedRelationsOutput AddObjectRelatedRelations(AddObjectRelatedRelationsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string methodName = "AddObjectRelatedRelations";
            // Name of the related-relations operation appended to the base address.
            string resourceURI = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage httpResponse;

            try
            {
                // Blocking JSON POST of AddObjectRelatedRelationsInput.
                httpResponse = httpClient.PostAsync(resourceURI, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (httpResponse.IsSuccessStatusCode)
            {
                var responseString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                // Output is deserialized only after the whole body has been read.
                return JsonConvert.DeserializeObject<AddObjectRelatedRelationsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseError = httpResponse.Content?.ReadAsStringAsync().Result;
            // Error handling runs only when the server sent readable error text.
            if (!string.IsNullOrWhiteSpace(responseError))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);

                if (torvonixFaultException?.Message is not null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var torvonixMessage = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

                if (torvonixMessage.ContainsKey("Message"))
                {
                    // Surfaces just the message value, not the surrounding JSON.
                    throw new FaultException(torvonixMessage["Message"]);
                }

                throw new FaultException(responseError);
            }

            // Final outcome for a failed status with an empty or missing body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// Http client for calling RemoveObjectRelations
        /// </summary>
        /// <param name="input">RemoveObjectRelations Input</param>
        /// <returns>RemoveObjectRelations Output</returns>
		public RemoveObjectRelationsOutput RemoveObjectRelations(RemoveObjectRelationsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string methodName = "RemoveObjectRelations";
            // Name of the relation removal operation; the URI is the base address followed
            // directly by this name.
            string resourceURI = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage httpResponse;

            try
            {
                // Blocks for the removal result; failures before any response arrives go to the
                // catch blocks.
                httpResponse = httpClient.PostAsync(resourceURI, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (httpResponse.IsSuccessStatusCode)
            {
                var responseString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                // Returns the removal output read with the shared serializer settings.
                return JsonConvert.DeserializeObject<RemoveObjectRelationsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseError = httpResponse.Content?.ReadAsStringAsync().Result;
            // Blank or missing error content skips fault parsing entirely.
            if (!string.IsNullOrWhiteSpace(responseError))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);

                if (torvonixFaultException?.Message is not null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var torvonixMessage = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

                if (torvonixMessage.ContainsKey("Message"))
                {
                    throw new FaultException(torvonixMessage["Message"]);
                }

                // Raw error text is used when no structured message could be found.
                throw new FaultException(responseError);
            }

            // Reached only for a failed status with no readable body; the response goes into the
            // exception together with the formatted message.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }
        #endregion
    }
}
