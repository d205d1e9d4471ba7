/*
 * Exposes eight operations of a remote generic service as synchronous HTTP calls, each posting its
 * input object as JSON to a route built from ResourceBaseAddress plus the operation name. Every
 * method follows the same sequence: get a client from the base class, post and block on the
 * result, then on success read the body, dispose the response and deserialize it into the matching
 * output type. On a non-success status, each method turns the error body into a fault exception,
 * trying a structured fault first, then a JSON object with a "Message" key, then the raw text. The
 * same serializer settings from ClientConfigurationProvider are used for sending and reading, so
 * both directions agree on the JSON format.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using System.Net.Http;
    using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects;
    using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects;
    using Torvonix.LightBusinessObjects.Infrastructure;

    using Newtonsoft.Json;

    /// <summary>
    /// Management client communication proxy
    /// </summary>
    public partial class GenericServiceManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Base address used to create instances
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/GenericService/";

        /// <summary>
        /// Virtual so a derived client can point every operation in this class at a different route
        /// prefix; an override should keep the trailing slash, because the methods append the
        /// operation name directly with no separator.
        /// </summary>
        protected virtual string ResourceBaseAddress => DefaultResourceBaseAddress;

        /// <summary>
        /// Creates a new object with "Initial" state and version "Base"
        /// </summary>
        /// <param name="input">The self-sufficient input for the method</param>
        /// <returns>
        /// Returns with the newly created object as packed XML.
        /// </returns>
        public CreateObjectOutput CreateObject(CreateObjectInput input)
        {
            // The client comes from the base class on each call, and this method does not dispose
            // it, so its lifetime and base address are managed there.
            var httpClient = this.GetHttpClientInstance();
            // The operation name is used twice: as the last route segment and inside every error
            // message, so it must match the server's action name exactly.
            var methodName = "CreateObject";
            // With the default prefix this gives "api/GenericService/CreateObject", a relative
            // path that HttpClient resolves against the client's base address.
            var endpointUri = $"{this.ResourceBaseAddress}{methodName}";

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The input is serialized by a Web API JsonMediaTypeFormatter carrying the shared
                // serializer settings, and .Result blocks the calling thread until the response
                // arrives, so this method is synchronous from the caller's side.
                response = httpClient.PostAsync(endpointUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException exception)
            {
                // Blocking on .Result wraps any failure of the send task in an AggregateException,
                // so its InnerException holds the real cause, such as a connection or DNS failure,
                // and is passed on inside a WCF-style EndpointNotFoundException.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                // Any other exception thrown while starting the request is mapped to the same
                // exception type and message, so callers handle one exception type for transport
                // failures.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            // IsSuccessStatusCode is true for 200 through 299; any other status, including
            // redirects that were not followed, takes the error path below.
            if (response.IsSuccessStatusCode)
            {
                // The body must be read before the response is disposed, because disposing the
                // response also disposes its content and a later read would fail.
                string resultContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The same settings used to send the input are used here, so type handling, naming
                // and converters match in both directions.
                return JsonConvert.DeserializeObject<CreateObjectOutput>(resultContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Content may be null on an error response, so the null-conditional read gives a
                // null string instead of throwing; null and whitespace bodies are handled together
                // by the next check.
                string exceptionContentString = response.Content?.ReadAsStringAsync().Result;
                // Only a non-blank body can carry a server-side error description; a blank one
                // falls through to the generic HTTP error at the end of this branch.
                if (!string.IsNullOrWhiteSpace(exceptionContentString))
                {
                    // The first attempt reads the body as the service's own structured fault type;
                    // a non-null Message is what marks the read as a real fault.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(exceptionContentString);
                    if (torvonixFaultException?.Message != null)
                    {
                        // The structured fault is turned into a FaultException by its own
                        // conversion method, so callers written for WCF faults can catch it the
                        // same way.
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // The second attempt treats the body as a flat JSON object of string
                        // pairs; a null result is replaced by an empty dictionary so the key check
                        // below never dereferences null.
                        var deserializedContent = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(exceptionContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedContent.ContainsKey("Message"))
                        {
                            // For a body such as {"Message":"Object not found"}, the caller gets a
                            // FaultException whose message is "Object not found".
                            throw new System.ServiceModel.FaultException(deserializedContent["Message"]);
                        }
                    }

                    // When neither read yields a message, the whole body text becomes the fault
                    // message, so nothing the server returned is lost.
                    throw new System.ServiceModel.FaultException(exceptionContentString);
                }

                // Reached only for a failed status with no readable body; the response object goes
                // with the exception so the caller can still inspect the status code and headers.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Creates a new object with "Initial" state and version "Base" based on the specified object template
        /// </summary>
        /// <param name="input">The self-sufficient input for the method</param>
        /// <returns>
        /// Returns with the newly created object as packed XML.
        /// </returns>
        public CreateObjectTemplateOutput CreateObjectTemplate(CreateObjectTemplateInput input)
        {
            // Same client handling as CreateObject; only the route segment, the input type and the
            // output type differ.
            var httpClient = this.GetHttpClientInstance();
            var methodName = "CreateObjectTemplate";
            // Resolves to "api/GenericService/CreateObjectTemplate" under the default prefix.
            var endpointUri = $"{this.ResourceBaseAddress}{methodName}";

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The template input is posted and the call blocks in the same way as the other
                // operations.
                response = httpClient.PostAsync(endpointUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException exception)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // The content is read before disposal for the same reason as in CreateObject.
                string resultContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<CreateObjectTemplateOutput>(resultContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string exceptionContentString = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionContentString))
                {
                    // The error body goes through the same three readings: structured fault,
                    // "Message" key, raw text.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(exceptionContentString);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        var deserializedContent = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(exceptionContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedContent.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(deserializedContent["Message"]);
                        }
                    }

                    throw new System.ServiceModel.FaultException(exceptionContentString);
                }

                // An empty error body here also produces the generic HTTP exception carrying the
                // response.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Creates a new version based on the specified object.
        /// </summary>
        /// <param name="input">The self-sufficient input for the method</param>
        /// <returns>
        /// Returns with the newly created object version as packed XML.
        /// </returns>
        public CreateObjectVersionOutput CreateObjectVersion(CreateObjectVersionInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "CreateObjectVersion";
            // Resolves to "api/GenericService/CreateObjectVersion" under the default prefix.
            var endpointUri = $"{this.ResourceBaseAddress}{methodName}";

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The version request is posted and the call blocks until the response is
                // available.
                response = httpClient.PostAsync(endpointUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException exception)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // The output type differs, but the read-dispose-deserialize order is unchanged.
                string resultContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<CreateObjectVersionOutput>(resultContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string exceptionContentString = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionContentString))
                {
                    // A fault returned by the server while creating the version surfaces to the
                    // caller as a FaultException, not as an HTTP error.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(exceptionContentString);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        var deserializedContent = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(exceptionContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedContent.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(deserializedContent["Message"]);
                        }
                    }

                    throw new System.ServiceModel.FaultException(exceptionContentString);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Creates a new object with "Initial" state and version "Base" and a new object-version with "Initial" state for each created object.
        /// </summary>
        /// <param name="input">The self-sufficient input for the method</param>
        /// <returns>
        /// Returns with the newly created object and object version objects as packed XML.
        /// </returns>
        public CreateObjectWithVersionOutput CreateObjectWithVersion(CreateObjectWithVersionInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "CreateObjectWithVersion";
            // Resolves to "api/GenericService/CreateObjectWithVersion"; a single request carries
            // the whole input, so the client makes one round trip for it.
            var endpointUri = $"{this.ResourceBaseAddress}{methodName}";

            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(endpointUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException exception)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string resultContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The result is deserialized from the one response body into a single output
                // object.
                return JsonConvert.DeserializeObject<CreateObjectWithVersionOutput>(resultContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string exceptionContentString = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionContentString))
                {
                    // Error handling follows the same order as the other operations, so a caller's
                    // catch blocks work the same for every method.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(exceptionContentString);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        var deserializedContent = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(exceptionContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedContent.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(deserializedContent["Message"]);
                        }
                    }

                    throw new System.ServiceModel.FaultException(exceptionContentString);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Create multiple objects with "Initial" state and version "Base"
        /// </summary>
        /// <param name="input">The self-sufficient input for the method</param>
        /// <returns>
        /// Returns with the newly created objects as packed XML.
        /// </returns>
        public CreateObjectsOutput CreateObjects(CreateObjectsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "CreateObjects";
            // The plural route "api/GenericService/CreateObjects" takes the batch input in one
            // request, not one request per object.
            var endpointUri = $"{this.ResourceBaseAddress}{methodName}";

            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(endpointUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException exception)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string resultContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The batch result arrives as one JSON body and is deserialized once.
                return JsonConvert.DeserializeObject<CreateObjectsOutput>(resultContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string exceptionContentString = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionContentString))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(exceptionContentString);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // The dictionary reading also covers error bodies from the hosting layer
                        // that only carry a "Message" field.
                        var deserializedContent = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(exceptionContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedContent.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(deserializedContent["Message"]);
                        }
                    }

                    throw new System.ServiceModel.FaultException(exceptionContentString);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Create multiple objects with "Initial" state and version "Base" based on the specified object templates
        /// </summary>
        /// <param name="input">The self-sufficient input for the method</param>
        /// <returns>
        /// Returns with the newly created objects as packed XML.
        /// </returns>
        public CreateObjectTemplatesOutput CreateObjectTemplates(CreateObjectTemplatesInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "CreateObjectTemplates";
            // Resolves to "api/GenericService/CreateObjectTemplates" for the batch template
            // request.
            var endpointUri = $"{this.ResourceBaseAddress}{methodName}";

            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(endpointUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException exception)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string resultContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The batch template result is deserialized with the shared settings.
                return JsonConvert.DeserializeObject<CreateObjectTemplatesOutput>(resultContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string exceptionContentString = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionContentString))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(exceptionContentString);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        var deserializedContent = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(exceptionContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedContent.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(deserializedContent["Message"]);
                        }
                    }

                    // A non-JSON error body, such as plain text, ends here as the fault message.
                    throw new System.ServiceModel.FaultException(exceptionContentString);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Creates multiple new versions based on the specified objects
        /// </summary>
        /// <param name="input">The self-sufficient input for the method</param>
        /// <returns>
        /// Returns with the newly created object versions as packed XML.
        /// </returns>
        public CreateObjectVersionsOutput CreateObjectVersions(CreateObjectVersionsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "CreateObjectVersions";
            // Resolves to "api/GenericService/CreateObjectVersions" for the batch version request.
            var endpointUri = $"{this.ResourceBaseAddress}{methodName}";

            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(endpointUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException exception)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string resultContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The batch version result is read and deserialized like the other outputs.
                return JsonConvert.DeserializeObject<CreateObjectVersionsOutput>(resultContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string exceptionContentString = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionContentString))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(exceptionContentString);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        var deserializedContent = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(exceptionContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedContent.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(deserializedContent["Message"]);
                        }
                    }

                    throw new System.ServiceModel.FaultException(exceptionContentString);
                }

                // The generic HTTP exception is raised only when the failed response carried no
                // usable text.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Modifies properties of a single object
        /// </summary>
        /// <param name="input">The self-sufficient input for the method</param>
        /// <returns>
        /// This method does not have any results.
        /// </returns>
        public UpdateObjectOutput UpdateObject(UpdateObjectInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "UpdateObject";
            // Resolves to "api/GenericService/UpdateObject"; this also uses POST, not PUT or
            // PATCH.
            var endpointUri = $"{this.ResourceBaseAddress}{methodName}";

            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(endpointUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException exception)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string resultContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Whatever JSON the server returns is still deserialized into UpdateObjectOutput,
                // so callers always get the declared output type back on success.
                return JsonConvert.DeserializeObject<UpdateObjectOutput>(resultContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string exceptionContentString = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionContentString))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(exceptionContentString);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // Update errors go through the same fallback chain, so a failed update
                        // reaches the caller as a FaultException whenever the body has text.
                        var deserializedContent = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(exceptionContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedContent.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(deserializedContent["Message"]);
                        }
                    }

                    throw new System.ServiceModel.FaultException(exceptionContentString);
                }

                // A failed update with no body is reported with the response attached, like every
                // other operation in this client.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }
    }
}
