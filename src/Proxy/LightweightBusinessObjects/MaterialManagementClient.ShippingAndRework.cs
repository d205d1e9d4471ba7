/*
 * Sends material release, shipping, receiving and rework requests to a remote service as blocking
 * JSON POST calls, and turns the replies into typed output objects or exceptions. Each public
 * method follows one path: it takes a client from the base class, appends its operation name to
 * ResourceBaseAddress, posts the input serialized with
 * ClientConfigurationProvider.ReadSerializerSettings and waits for the result. A success status
 * leads to deserializing the body into that method's output type with the same settings.
 * Exceptions thrown while sending become EndpointNotFoundException. Error replies are tried first
 * as a TorvonixFaultException, then as a string map with a Message entry, then as raw text, and a
 * blank error body ends in TorvonixHttpClientException.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using System.Collections.Generic;
    using System.ServiceModel;

    using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
    using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;

    using Torvonix.LightBusinessObjects.Infrastructure;

    using Newtonsoft.Json;

    using System.Net.Http;
    using System.Net.Http.Formatting;

    /// <summary>
    /// Proxy Class for Service-Level
    /// </summary>
    public partial class MaterialManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// method to release material methods
        /// </summary>
        /// <param name="input">input instance</param>
        /// <returns>
        /// Serialized output
        /// </returns>
        public ReleaseMaterialOutput ReleaseMaterial(ReleaseMaterialInput input)
        {
            var client = this.GetHttpClientInstance();
            // The operation name is both the final route segment and the label in every error
            // message this method raises, so renaming it changes the endpoint called and the text
            // callers see.
            string resource = "ReleaseMaterial";
            // Plain concatenation adds no separator, so ResourceBaseAddress must already end with
            // one: a base ending in "/MaterialManagement/" yields
            // ".../MaterialManagement/ReleaseMaterial", while a base without the trailing slash
            // would run the operation name into its last segment.
            string uri = string.Format("{0}{1}", this.ResourceBaseAddress, resource);
            // Declared outside the try so the response stays in scope for the status checks that
            // follow the catch blocks.
            HttpResponseMessage response = null;
            try
            {
                    // The formatter serializes the input with the shared serializer settings, and
                    // .Result blocks the calling thread until the POST completes, so a failed
                    // request surfaces here as a thrown exception rather than a faulted task.
                    response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException e)
            {
                // Blocking on .Result wraps the underlying failure, such as a connection error or
                // a timeout, in an AggregateException, so its inner exception is passed on as the
                // cause while the message names the operation.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (System.Exception e)
            {
                // Any other exception raised while building or sending the request is reported
                // with the same type and message, so callers handle one exception type for
                // failures that occur before a response arrives.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            // IsSuccessStatusCode is true only for status codes 200 to 299; every other status
            // goes to the error handling below.
            if (response.IsSuccessStatusCode)
            {
                // The body is read into a string before the response is disposed, because
                // disposing the response also disposes its content.
                string responseString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Using the same settings as the request keeps property naming and type handling
                // consistent in both directions.
                return JsonConvert.DeserializeObject<ReleaseMaterialOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            // The null-conditional covers a reply with no content object, leaving the string null
            // so the blank check below treats it like an empty body.
            string resultContentString = response.Content?.ReadAsStringAsync().Result;

            // A blank or missing error body carries nothing to report, so it skips the fault
            // parsing and ends in TorvonixHttpClientException, which keeps the response so the
            // caller can inspect the status.
            if (!string.IsNullOrWhiteSpace(resultContentString))
            {
                // The service's own fault shape is tried first; the null-conditional in the next
                // check covers the case where ReadErrorBody yields null.
                var faultException = ReadErrorBody<TorvonixFaultException>(resultContentString);

                // A parsed object without a Message is not treated as a fault, so a body that
                // merely happens to parse falls through to the map attempt.
                if (faultException?.Message != null)
                {
                    // GetAsFaultException converts the parsed fault into the exception that is
                    // thrown, so the service's own error text reaches the caller.
                    throw faultException.GetAsFaultException();
                }
                // The second attempt reads the body as a flat string map; a null result becomes an
                // empty map so the key check below simply fails instead of dereferencing null.
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(resultContentString) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    // Only the Message entry is used; any other entries in the map are not carried
                    // into the thrown fault.
                    throw new FaultException(errorDictionary["Message"]);
                }
                // This is the last resort, and the raw body becomes the fault text unchanged. For
                // example, a plain-text body of Service unavailable that neither parse turned into
                // a message is thrown as a FaultException with exactly that text.
                throw new FaultException(resultContentString);
            }
            // Reached only when the status is not a success and the body is null, empty or
            // whitespace; the message names the operation.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
        }

        /// <summary>
        /// method to special release material methods
        /// </summary>
        /// <param name="input">input instance</param>
        /// <returns>
        /// Serialized output
        /// </returns>
        public SpecialReleaseMaterialOutput SpecialReleaseMaterial(SpecialReleaseMaterialInput input)
        {
            var client = this.GetHttpClientInstance();
            // Same request and error path as ReleaseMaterial; only this operation name and the
            // output type differ, so any change to the shared pattern must be repeated in each
            // method here to keep them in step.
            string resource = "SpecialReleaseMaterial";
            string uri = string.Format("{0}{1}", this.ResourceBaseAddress, resource);
            HttpResponseMessage response = null;
            try
            {
                    response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            // A non-success status does not throw by itself; the code below turns it into an
            // exception after reading the body.
            if (response.IsSuccessStatusCode)
            {
                string responseString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<SpecialReleaseMaterialOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string resultContentString = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(resultContentString))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(resultContentString);

                // This check runs before the map lookup, so a body carrying the service fault
                // shape wins even if it also has a Message entry.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(resultContentString) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }
                throw new FaultException(resultContentString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
        }

        /// <summary>
        /// method to ship materials methods
        /// </summary>
        /// <param name="input">input instance</param>
        /// <returns>
        /// Serialized output
        /// </returns>
        public ShipMaterialsOutput ShipMaterials(ShipMaterialsInput input)
        {
            var client = this.GetHttpClientInstance();
            // The name is used verbatim as the route segment, so it must match the server's
            // operation name.
            string resource = "ShipMaterials";
            string uri = string.Format("{0}{1}", this.ResourceBaseAddress, resource);
            HttpResponseMessage response = null;
            try
            {
                    response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<ShipMaterialsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            // Reading the error body also blocks the calling thread; for a reply with no content
            // object the null-conditional skips the read entirely.
            string resultContentString = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(resultContentString))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(resultContentString);

                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(resultContentString) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }
                // Reached when the body has text but neither parse yields a message, for instance
                // JSON whose fields use other names.
                throw new FaultException(resultContentString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
        }

        /// <summary>
        /// method to remote ship materials methods
        /// </summary>
        /// <param name="input">input instance</param>
        /// <returns>
        /// Serialized output
        /// </returns>
        public RemoteShipMaterialsOutput RemoteShipMaterials(RemoteShipMaterialsInput input)
        {
            var client = this.GetHttpClientInstance();
            // Remote shipping uses the same client and base address as local shipping; only the
            // route segment and the payload types differ.
            string resource = "RemoteShipMaterials";
            string uri = string.Format("{0}{1}", this.ResourceBaseAddress, resource);
            HttpResponseMessage response = null;
            try
            {
                    response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A body that cannot be read as RemoteShipMaterialsOutput makes JsonConvert throw,
                // and that exception leaves the method as it is, because it is raised outside the
                // try that wraps transport failures.
                return JsonConvert.DeserializeObject<RemoteShipMaterialsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string resultContentString = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(resultContentString))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(resultContentString);

                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                // A null from ReadErrorBody becomes an empty map here, so the Message check fails
                // and control reaches the raw-text fault.
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(resultContentString) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }
                throw new FaultException(resultContentString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
        }

        /// <summary>
        /// method to receive materials methods
        /// </summary>
        /// <param name="input">input instance</param>
        /// <returns>
        /// Serialized output
        /// </returns>
        public ReceiveMaterialsOutput ReceiveMaterials(ReceiveMaterialsInput input)
        {
            var client = this.GetHttpClientInstance();
            // Operation name for local receiving; it also appears in the EndpointNotFoundException
            // and TorvonixHttpClientException messages raised below.
            string resource = "ReceiveMaterials";
            string uri = string.Format("{0}{1}", this.ResourceBaseAddress, resource);
            HttpResponseMessage response = null;
            try
            {
                    response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException e)
            {
                // The handler for AggregateException comes before the general one, as in each
                // method here; C# rejects a catch of Exception placed ahead of a more specific
                // catch.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<ReceiveMaterialsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string resultContentString = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(resultContentString))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(resultContentString);

                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(resultContentString) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }
                // Raw text is thrown only after both structured reads fail, so the order of the
                // three attempts decides which message the caller sees.
                throw new FaultException(resultContentString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
        }

        /// <summary>
        /// method to remote receive materials methods
        /// </summary>
        /// <param name="input">input instance</param>
        /// <returns>
        /// Serialized output
        /// </returns>
        public RemoteReceiveMaterialsOutput RemoteReceiveMaterials(RemoteReceiveMaterialsInput input)
        {
            var client = this.GetHttpClientInstance();
            // The remote receive operation is posted under this name with the same JSON settings
            // and error handling as the local one.
            string resource = "RemoteReceiveMaterials";
            string uri = string.Format("{0}{1}", this.ResourceBaseAddress, resource);
            HttpResponseMessage response = null;
            try
            {
                    response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The success branch returns whatever JsonConvert produces from the body; a
                // failing status never returns, because every path after this branch throws.
                return JsonConvert.DeserializeObject<RemoteReceiveMaterialsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string resultContentString = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(resultContentString))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(resultContentString);

                // A null parse result and a result with no message both fall through to the map
                // attempt.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(resultContentString) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }
                throw new FaultException(resultContentString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
        }

        /// <summary>
        /// method to remote and local receive materials methods
        /// </summary>
        /// <param name="input">input instance</param>
        /// <returns>
        /// Serialized output
        /// </returns>
        public RemoteAndLocalReceiveMaterialsOutput RemoteAndLocalReceiveMaterials(RemoteAndLocalReceiveMaterialsInput input)
        {
            var client = this.GetHttpClientInstance();
            // Combined remote and local receiving is a single server operation under this name;
            // this method posts once and does not split the request into the two separate receive
            // calls above.
            string resource = "RemoteAndLocalReceiveMaterials";
            string uri = string.Format("{0}{1}", this.ResourceBaseAddress, resource);
            HttpResponseMessage response = null;
            try
            {
                    response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoteAndLocalReceiveMaterialsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string resultContentString = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(resultContentString))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(resultContentString);

                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                // The same two-step fallback applies here: fault shape first, then a Message
                // entry, then the body text itself.
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(resultContentString) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }
                throw new FaultException(resultContentString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
        }

        /// <summary>
        /// method to rework material methods
        /// </summary>
        /// <param name="input">input instance</param>
        /// <returns>
        /// Serialized output
        /// </returns>
        public ReworkMaterialOutput ReworkMaterial(ReworkMaterialInput input)
        {
            var client = this.GetHttpClientInstance();
            // Operation name for reworking a single request payload; it is used both for the route
            // and for error messages.
            string resource = "ReworkMaterial";
            string uri = string.Format("{0}{1}", this.ResourceBaseAddress, resource);
            HttpResponseMessage response = null;
            try
            {
                    response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<ReworkMaterialOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string resultContentString = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(resultContentString))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(resultContentString);

                // A fault parsed with a message ends the method here, before the map attempt runs.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(resultContentString) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    // The thrown FaultException carries only the text; no fault code or other
                    // detail from the map is kept.
                    throw new FaultException(errorDictionary["Message"]);
                }
                throw new FaultException(resultContentString);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
        }

        /// <summary>
        /// method to complex rework material methods
        /// </summary>
        /// <param name="input">input instance</param>
        /// <returns>
        /// Serialized output
        /// </returns>
        public ComplexReworkMaterialOutput ComplexReworkMaterial(ComplexReworkMaterialInput input)
        {
            var client = this.GetHttpClientInstance();
            // The complex rework operation is posted under this name, and its input and output
            // types are separate from those of plain rework.
            string resource = "ComplexReworkMaterial";
            string uri = string.Format("{0}{1}", this.ResourceBaseAddress, resource);
            HttpResponseMessage response = null;
            try
            {
                    response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (System.Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // As in every success branch here, the response is disposed before returning, and
                // the deserialized ComplexReworkMaterialOutput is the only value the caller
                // receives.
                return JsonConvert.DeserializeObject<ComplexReworkMaterialOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string resultContentString = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(resultContentString))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(resultContentString);

                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(resultContentString) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }
                throw new FaultException(resultContentString);
            }
            // This final throw handles a failing status with a blank body, so like its siblings
            // this method never returns a value when the status is not a success.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
        }
    }
}
