/*
 * Exposes resource lifecycle operations as blocking calls: each method posts its input object as
 * JSON to ResourceBaseAddress plus an action name and returns the deserialized output. Every
 * method follows the same path. It gets an HttpClient from GetHttpClientInstance and waits on
 * PostAsync, turning any send failure into EndpointNotFoundException. A success body is
 * deserialized, and any other response is turned into a fault built from its error body. The
 * request formatter and the response deserializer both read
 * ClientConfigurationProvider.ReadSerializerSettings, so both directions use matching JSON rules
 * only while that source returns consistent settings. These methods keep no state of their own
 * between calls.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using Torvonix.LightBusinessObjects.Infrastructure;
    using Newtonsoft.Json;
    using System;
    using System.Net.Http;
    using System.Net.Http.Formatting;

    /// <summary>
    /// Client for Resource management orchestration
    /// </summary>
    public partial class ResourceManagementClient : TorvonixHttpClientBase
    {
        #region Methods
        #region GetResourceById
        /// <summary>
        /// Gets resource data
        /// </summary>
        /// <param name="input">The input object.</param>
        /// <returns>
        /// returns GetResourceByIdOutput object
        /// </returns>
        public Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.GetResourceByIdOutput GetResourceById(Navigo.BusinessOrchestration.ResourceManagement.InputObjects.GetResourceByIdInput input)
        {
            // The client comes from the base class on each call; this method neither disposes it
            // nor keeps it after returning.
            HttpClient httpClient = GetHttpClientInstance();
            // The action name is used twice: as the last segment of the request URI and as the
            // operation named in every error message built below.
            string action = "GetResourceById";
            // The URI is plain concatenation with no separator added, so ResourceBaseAddress must
            // already end where the action begins; for example, a base ending in
            // ResourceManagement/ gives ResourceManagement/GetResourceById, while a base without
            // the trailing slash would join the two segments.
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage result;
            try
            {
                // The formatter serializes the input to JSON with the shared settings. Blocking on
                // Result makes the call synchronous and wraps any fault of the send task in an
                // AggregateException. A non-success HTTP status does not throw here, so those
                // responses go on to the status check below.
                result = httpClient.PostAsync<Navigo.BusinessOrchestration.ResourceManagement.InputObjects.GetResourceByIdInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                // The AggregateException wrapper is dropped and its InnerException becomes the
                // cause inside the EndpointNotFoundException, so callers see any faulted send as
                // an endpoint failure.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            catch (Exception exc)
            {
                // Exceptions that are not wrapped by the task also become
                // EndpointNotFoundException; here the caught exception's own InnerException is
                // passed on, so when it has none the new exception carries no inner cause.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            // Only 2xx statuses take the success path; every other status falls through to
            // error-body handling.
            if (result.IsSuccessStatusCode)
            {
                string responseContent = result.Content.ReadAsStringAsync().Result;
                // The body is read into a string before Dispose, because disposing the response
                // also disposes its content and a later read would fail.
                result.Dispose();
                // Deserialization uses the same settings that serialized the request; a body that
                // does not fit the output type makes JsonConvert throw, and that exception leaves
                // the method unwrapped because it is outside the try.
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.GetResourceByIdOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            // An error response may have no content; the null-conditional then leaves content
            // null, and the method goes straight to the final throw.
            string content = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                // Fault shapes are tried from most to least specific: first the structured fault
                // type, then a flat string map, then the raw text.
                var faultException = ReadErrorBody<TorvonixFaultException>(content);
                // A null parse result and a parsed fault with no Message are treated the same and
                // fall through to the dictionary attempt; the exception thrown otherwise is
                // whatever GetAsFaultException builds.
                if (faultException?.Message != null)
                    throw faultException.GetAsFaultException();
                // When the body cannot be read as a string map, the null result is replaced by an
                // empty dictionary, so the key check below simply fails instead of throwing.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(content) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    // Only the Message value is kept; any other keys in the body are discarded.
                    throw new System.ServiceModel.FaultException(dictionary["Message"]);
                }
                // If neither parse produced a message, the whole body text becomes the fault
                // message, so an error body in an unexpected format still reaches the caller.
                throw new System.ServiceModel.FaultException(content);
            }
            // This point is reached only when the error body is null, empty or whitespace; the
            // response itself is handed to the exception rather than disposed here.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), result);
        }
        #endregion

        #region GetResourceByName
        /// <summary>
        /// Gets resource data
        /// </summary>
        /// <param name="input">The input object.</param>
        /// <returns>
        /// returns GetResourceByNameOutput object
        /// </returns>
        public Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.GetResourceByNameOutput GetResourceByName(Navigo.BusinessOrchestration.ResourceManagement.InputObjects.GetResourceByNameInput input)
        {
            // Uses the same send, status check and fault translation as GetResourceById; only the
            // input type, output type and action differ.
            HttpClient httpClient = GetHttpClientInstance();
            string action = "GetResourceByName";
            // With a base ending in ResourceManagement/, this gives
            // ResourceManagement/GetResourceByName.
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage result;
            try
            {
                result = httpClient.PostAsync<Navigo.BusinessOrchestration.ResourceManagement.InputObjects.GetResourceByNameInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            if (result.IsSuccessStatusCode)
            {
                string responseContent = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                // If the body is the JSON literal null, JsonConvert returns null, so callers may
                // receive a null output without any exception.
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.GetResourceByNameOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string content = result.Content?.ReadAsStringAsync().Result;
            // An empty error body skips fault parsing and ends in TorvonixHttpClientException.
            if (!string.IsNullOrWhiteSpace(content))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(content);
                if (faultException?.Message != null)
                    throw faultException.GetAsFaultException();
                // The map parse reads the same body text a second time, independently of the
                // failed structured parse above.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(content) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(dictionary["Message"]);
                }
                throw new System.ServiceModel.FaultException(content);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), result);
        }
        #endregion

        #region UpdateResource
        /// <summary>
        /// Updates resource data
        /// </summary>
        /// <param name="input">The input object.</param>
        /// <returns>
        /// returns UpdateResourceOutput object
        /// </returns>
        public Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.UpdateResourceOutput UpdateResource(Navigo.BusinessOrchestration.ResourceManagement.InputObjects.UpdateResourceInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            // The action string is appended unchanged, so renaming it changes the endpoint that is
            // called.
            string action = "UpdateResource";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage result;
            try
            {
                // The update goes out as a single POST with no retry, so a failed send surfaces
                // once as EndpointNotFoundException.
                result = httpClient.PostAsync<Navigo.BusinessOrchestration.ResourceManagement.InputObjects.UpdateResourceInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            if (result.IsSuccessStatusCode)
            {
                string responseContent = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.UpdateResourceOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string content = result.Content?.ReadAsStringAsync().Result;
            // A body of only spaces or line breaks counts as absent here, just like a missing one.
            if (!string.IsNullOrWhiteSpace(content))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(content);
                if (faultException?.Message != null)
                    throw faultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(content) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    // The key lookup is exact, so only a body whose map contains the key Message
                    // as written takes this branch.
                    throw new System.ServiceModel.FaultException(dictionary["Message"]);
                }
                throw new System.ServiceModel.FaultException(content);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), result);
        }
        #endregion

        #region TerminateResource
        /// <summary>
        /// Marks resources as terminated and finalizes their use
        /// </summary>
        /// <param name="input">The input object.</param>
        /// <returns>
        /// returns TerminateResourceOutput object
        /// </returns>
        public Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.TerminateResourceOutput TerminateResource(Navigo.BusinessOrchestration.ResourceManagement.InputObjects.TerminateResourceInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string action = "TerminateResource";
            // For example, against a base ending in ResourceManagement/, this posts to
            // ResourceManagement/TerminateResource.
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage result;
            try
            {
                // Result blocks the calling thread until the response or a fault arrives, so the
                // whole call is synchronous even though the transport is asynchronous.
                result = httpClient.PostAsync<Navigo.BusinessOrchestration.ResourceManagement.InputObjects.TerminateResourceInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            if (result.IsSuccessStatusCode)
            {
                string responseContent = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                // The output is whatever JsonConvert builds from the body with the shared
                // settings; members missing from the JSON keep their default values unless those
                // settings say otherwise.
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.TerminateResourceOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string content = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(content);
                if (faultException?.Message != null)
                    throw faultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(content) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(dictionary["Message"]);
                }
                throw new System.ServiceModel.FaultException(content);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), result);
        }
        #endregion

        #region ChangeResourcesAutomationMode
        /// <summary>
        /// Changes the automation mode of the given resources
        /// </summary>
        /// <param name="input">The input object.</param>
        /// <returns>
        /// returns ChangeResourcesAutomationModeOutput object
        /// </returns>
        public Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.ChangeResourcesAutomationModeOutput ChangeResourcesAutomationMode(Navigo.BusinessOrchestration.ResourceManagement.InputObjects.ChangeResourcesAutomationModeInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            // The action is kept separate from ChangeResourcesRunningMode so that each mode change
            // goes to its own endpoint.
            string action = "ChangeResourcesAutomationMode";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage result;
            try
            {
                result = httpClient.PostAsync<Navigo.BusinessOrchestration.ResourceManagement.InputObjects.ChangeResourcesAutomationModeInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            // A 404 or 500 with a body goes to fault parsing, while any 2xx status, including 204
            // with no body, goes to deserialization.
            if (result.IsSuccessStatusCode)
            {
                string responseContent = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.ChangeResourcesAutomationModeOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string content = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(content);
                if (faultException?.Message != null)
                    throw faultException.GetAsFaultException();
                // The map parse lets a body made of plain string pairs still yield a readable
                // message when it lacks the structured fault shape.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(content) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(dictionary["Message"]);
                }
                throw new System.ServiceModel.FaultException(content);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), result);
        }
        #endregion

        #region ChangeResourcesRunningMode
        /// <summary>
        /// Changes the running mode of the given resources
        /// </summary>
        /// <param name="input">The input object.</param>
        /// <returns>
        /// returns ChangeResourcesRunningModeOutput object
        /// </returns>
        public Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.ChangeResourcesRunningModeOutput ChangeResourcesRunningMode(Navigo.BusinessOrchestration.ResourceManagement.InputObjects.ChangeResourcesRunningModeInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            // This differs from ChangeResourcesAutomationMode only in the action name and the
            // input and output types.
            string action = "ChangeResourcesRunningMode";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage result;
            try
            {
                result = httpClient.PostAsync<Navigo.BusinessOrchestration.ResourceManagement.InputObjects.ChangeResourcesRunningModeInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            if (result.IsSuccessStatusCode)
            {
                string responseContent = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.ChangeResourcesRunningModeOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string content = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(content);
                if (faultException?.Message != null)
                    throw faultException.GetAsFaultException();
                // The empty-dictionary fallback means a body that is not a string map simply leads
                // to the raw-text fault below.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(content) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(dictionary["Message"]);
                }
                throw new System.ServiceModel.FaultException(content);
            }
            // An error status with a blank body, such as a bare 500, ends here with this action
            // named in the message.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), result);
        }
        #endregion

        #region UnterminateResource
        /// <summary>
        /// Remove final flag from last system state of given resources
        /// </summary>
        /// <param name="input">The input object.</param>
        /// <returns>
        /// returns UnterminateResourceOutput object
        /// </returns>
        public Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.UnterminateResourceOutput UnterminateResource(Navigo.BusinessOrchestration.ResourceManagement.InputObjects.UnterminateResourceInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            // With a base ending in ResourceManagement/, this posts to
            // ResourceManagement/UnterminateResource.
            string action = "UnterminateResource";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage result;
            try
            {
                result = httpClient.PostAsync<Navigo.BusinessOrchestration.ResourceManagement.InputObjects.UnterminateResourceInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            if (result.IsSuccessStatusCode)
            {
                string responseContent = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                // Deserialization maps the body onto UnterminateResourceOutput; any JSON error
                // raised here is not turned into EndpointNotFoundException, because the try covers
                // only the send.
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.UnterminateResourceOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string content = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(content);
                if (faultException?.Message != null)
                    throw faultException.GetAsFaultException();
                // This step runs only after the structured parse gave no message, so a body that
                // fits both shapes always takes the structured path.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(content) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(dictionary["Message"]);
                }
                throw new System.ServiceModel.FaultException(content);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), result);
        }
        #endregion

        #region LogResourceEvent
        /// <summary>
        /// Log a resource event with simpler input/output objects
        /// </summary>
        /// <param name="input">The input object.</param>
        /// <returns>
        /// returns LogResourceEventOutput object
        /// </returns>
        public Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.LogResourceEventOutput LogResourceEvent(Navigo.BusinessOrchestration.ResourceManagement.InputObjects.LogResourceEventInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            // This simpler event-logging variant shares the send and error path with
            // ComplexLogResourceEvent but posts to its own action.
            string action = "LogResourceEvent";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage result;
            try
            {
                // As in every method here, the formatter is built fresh on each call, while the
                // settings object it receives comes from ClientConfigurationProvider.
                result = httpClient.PostAsync<Navigo.BusinessOrchestration.ResourceManagement.InputObjects.LogResourceEventInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            if (result.IsSuccessStatusCode)
            {
                string responseContent = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.LogResourceEventOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string content = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(content);
                if (faultException?.Message != null)
                    throw faultException.GetAsFaultException();
                // A fault whose structured form has a null Message can still surface through this
                // map if its body contains a Message key.
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(content) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(dictionary["Message"]);
                }
                throw new System.ServiceModel.FaultException(content);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), result);
        }
        #endregion

        #region ComplexLogResourceEvent
        /// <summary>
        /// Log a resource event with complex input/output objects
        /// </summary>
        /// <param name="input">The input object.</param>
        /// <returns>
        /// returns ComplexLogResourceEventOutput object
        /// </returns>
        public Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.ComplexLogResourceEventOutput ComplexLogResourceEvent(Navigo.BusinessOrchestration.ResourceManagement.InputObjects.ComplexLogResourceEventInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            // With a base ending in ResourceManagement/, this posts to
            // ResourceManagement/ComplexLogResourceEvent.
            string action = "ComplexLogResourceEvent";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage result;
            try
            {
                // A larger input object changes nothing in transport: it is serialized in full
                // into one POST body with the shared settings.
                result = httpClient.PostAsync<Navigo.BusinessOrchestration.ResourceManagement.InputObjects.ComplexLogResourceEventInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), exc.InnerException);
            }
            if (result.IsSuccessStatusCode)
            {
                string responseContent = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.ComplexLogResourceEventOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string content = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(content);
                // Of the three fault forms, this one is checked first; the other two are tried
                // only when no structured message is found.
                if (faultException?.Message != null)
                    throw faultException.GetAsFaultException();
                var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(content) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(dictionary["Message"]);
                }
                // The raw body is used as the message unchanged, including any markup or JSON
                // punctuation it contains.
                throw new System.ServiceModel.FaultException(content);
            }
            // Here the response status is the only information left to report, because the body
            // was empty.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), result);
        }
        #endregion
        #endregion
    }
}
