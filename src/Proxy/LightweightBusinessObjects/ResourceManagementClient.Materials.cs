/*
 * Sends resource material and consumable requests to a remote resource-management service over
 * HTTP and turns the replies into typed outputs or exceptions. Each public method follows the same
 * pattern. It appends its service name to ResourceBaseAddress, POSTs the input as JSON with the
 * shared serializer settings, and blocks on the task. A success status is read as a string and
 * deserialized into the matching output type with those same settings. Failures before a response
 * arrives become EndpointNotFoundException; a failing status goes through a body check that ends
 * in a FaultException, or in a TorvonixHttpClientException when the body is blank.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.Net.Http.Headers;
    using System.ServiceModel;
    using Newtonsoft.Json;
    using Torvonix.LightBusinessObjects.Infrastructure;
    using Navigo = Torvonix.Navigo.BusinessObjects;
    using BusinessOrchestration = Torvonix.Navigo.BusinessOrchestration;
    using Foundation = Torvonix.Foundation.BusinessObjects;


	/// <summary>
	/// Represent  ResourceManagementHandler http class
	/// </summary>
	public partial class ResourceManagementClient : TorvonixHttpClientBase
	{
        /// <summary> 
        /// Implementation of BOCallGetResourceMaterialInformation. 
        /// </summary>
        public BusinessOrchestration.ResourceManagement.OutputObjects.GetResourceMaterialInformationOutput GetResourceMaterialInformation(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.GetResourceMaterialInformationInput input)
        {
            // The client instance comes from the base class, and this method never disposes it;
            // only the response is disposed, and only on the success path.
            var httpInstance = GetHttpClientInstance();
            var targetService = "GetResourceMaterialInformation";
            // The two parts are joined with no separator, so the base must already end with a
            // slash: a base ending in ".../ResourceManagement/" gives
            // ".../ResourceManagement/GetResourceMaterialInformation".
            var serviceEndPoint = string.Format("{0}{1}", ResourceBaseAddress, targetService);
            HttpResponseMessage httpResponse = null;
            try
            {
                // The formatter is built per call from ReadSerializerSettings, the same settings
                // used to deserialize the reply. Blocking on .Result makes any fault of the task
                // surface wrapped in an AggregateException.
                httpResponse = httpInstance.PostAsync(serviceEndPoint, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // The wrapper is dropped, and the real transport error is passed on as the cause
                // of the exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), aex.InnerException);
            }
            catch (Exception ex)
            {
                // This catches anything PostAsync throws directly rather than through the task. It
                // has to follow the AggregateException handler, since AggregateException derives
                // from Exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), ex.InnerException);
            }
            // Only a 2xx status takes this branch; a 404 or a 500 falls to the error handling
            // below.
            if (httpResponse.IsSuccessStatusCode)
            {
                // The body must be read before Dispose, because disposing the response also
                // disposes its content and would make a later read fail.
                string resultString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Using the same settings in both directions keeps property naming and type
                // handling consistent between request and reply.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.GetResourceMaterialInformationOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The ?. operator yields null when the response carries no content object, and the
                // blank check below treats that like an empty body.
                string content = httpResponse.Content?.ReadAsStringAsync().Result;
                // Only a body with visible characters is parsed; an empty or blank one skips
                // straight to the TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // First attempt: read the body as the platform's own fault shape. It counts as
                    // a match only when its Message comes out non-null.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(content);
                    if (torvonixFaultException?.Message != null)
                    {
                        // The converted fault ends the method here, so the two dictionary steps
                        // below only run for bodies that did not match the fault shape.
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    // This step expects a flat JSON object whose values are strings. A body of any
                    // other shape counts as one without a "Message" key.
                    Dictionary<string, string> keyValuePairs = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    // Second attempt: a JSON body such as {"Message":"Timeout"} that was not taken
                    // by the fault step ends up as FaultException("Timeout").
                    if (keyValuePairs.ContainsKey("Message"))
                    {
                        throw new FaultException(keyValuePairs["Message"]);
                    }
                    else
                    {
                        // Last resort: the raw body becomes the fault text verbatim, so a
                        // plain-text body such as "Service Unavailable" is passed on unchanged.
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // The response itself is attached to the exception, so the status code and
                    // headers stay available to whoever catches it; it is not disposed here.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(targetService), httpResponse);
                }
            }
        }

        /// <summary> 
        /// Implementation of BOCallManageResourceMaterialOrder. 
        /// </summary>
        public BusinessOrchestration.ResourceManagement.OutputObjects.ManageResourceMaterialOrderOutput ManageResourceMaterialOrder(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.ManageResourceMaterialOrderInput input)
        {
            var httpInstance = GetHttpClientInstance();
            // This string is both the URL suffix and the name used in error messages, so changing
            // it changes which server operation is called.
            var targetService = "ManageResourceMaterialOrder";
            var serviceEndPoint = string.Format("{0}{1}", ResourceBaseAddress, targetService);
            HttpResponseMessage httpResponse = null;
            try
            {
                // The POST is synchronous for the caller; the thread waits here until the service
                // answers or the request fails.
                httpResponse = httpInstance.PostAsync(serviceEndPoint, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), ex.InnerException);
            }
            // Any non-2xx status, including redirects the handler did not follow, goes to the else
            // branch.
            if (httpResponse.IsSuccessStatusCode)
            {
                string resultString = httpResponse.Content.ReadAsStringAsync().Result;
                // The response is no longer needed once the string is in hand, so it is released
                // before the JSON is parsed.
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.ManageResourceMaterialOrderOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string content = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // Most error bodies are expected to end in this step; the later steps cover
                    // bodies of other shapes.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(content);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    Dictionary<string, string> keyValuePairs = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    // The "Message" lookup runs only on bodies that had no usable Message under
                    // the fault shape.
                    if (keyValuePairs.ContainsKey("Message"))
                    {
                        throw new FaultException(keyValuePairs["Message"]);
                    }
                    else
                    {
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // This is reached only when the service failed and sent nothing readable back.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(targetService), httpResponse);
                }
            }
        }

        /// <summary> 
        /// Implementation of BOCallGetMaterialsForResourceBySortRule. 
        /// </summary>
        public BusinessOrchestration.ResourceManagement.OutputObjects.GetMaterialsForResourceBySortRuleOutput GetMaterialsForResourceBySortRule(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.GetMaterialsForResourceBySortRuleInput input)
        {
            var httpInstance = GetHttpClientInstance();
            // The URL becomes ResourceBaseAddress followed directly by
            // "GetMaterialsForResourceBySortRule".
            var targetService = "GetMaterialsForResourceBySortRule";
            var serviceEndPoint = string.Format("{0}{1}", ResourceBaseAddress, targetService);
            HttpResponseMessage httpResponse = null;
            try
            {
                // Any failure to reach the endpoint, such as a refused connection or a DNS error,
                // ends up in one of the two catch blocks below.
                httpResponse = httpInstance.PostAsync(serviceEndPoint, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), ex.InnerException);
            }
            // A success status does not guarantee a body; the deserialization below then works on
            // whatever string was read.
            if (httpResponse.IsSuccessStatusCode)
            {
                string resultString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The output type named here must match what this service returns; a mismatch
                // leaves properties unset rather than failing on the status.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.GetMaterialsForResourceBySortRuleOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Null content and whitespace-only content both lead to the
                // TorvonixHttpClientException branch.
                string content = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // Parse order matters: the fault shape is tried before the plain dictionary,
                    // so a structured fault keeps its full conversion.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(content);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    // The ?? operator turns an unreadable body into an empty map, so the key check
                    // below is always safe to run.
                    Dictionary<string, string> keyValuePairs = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (keyValuePairs.ContainsKey("Message"))
                    {
                        throw new FaultException(keyValuePairs["Message"]);
                    }
                    else
                    {
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // A failing status with a blank body takes this branch, with the service name
                    // added to the message.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(targetService), httpResponse);
                }
            }
        }

        /// <summary> 
        /// Implementation of BOCallAttachConsumableToResource. 
        /// </summary>
        public BusinessOrchestration.ResourceManagement.OutputObjects.AttachConsumableToResourceOutput AttachConsumableToResource(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.AttachConsumableToResourceInput input)
        {
            var httpInstance = GetHttpClientInstance();
            // The singular form: this name targets the single-consumable operation, distinct from
            // the plural AttachConsumablesToResource below.
            var targetService = "AttachConsumableToResource";
            var serviceEndPoint = string.Format("{0}{1}", ResourceBaseAddress, targetService);
            HttpResponseMessage httpResponse = null;
            try
            {
                // The input object is serialized in full, so every property it sets is sent to the
                // service.
                httpResponse = httpInstance.PostAsync(serviceEndPoint, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), ex.InnerException);
            }
            // The status decides the branch before any content is read.
            if (httpResponse.IsSuccessStatusCode)
            {
                string resultString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The reply is parsed only after the response has been disposed, which works
                // because the text was already copied into resultString.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.AttachConsumableToResourceOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string content = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // A TorvonixFaultException with a null Message is treated as no match and
                    // falls through.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(content);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    // Only string values are expected here. A body with nested objects counts as
                    // one without a "Message" key.
                    Dictionary<string, string> keyValuePairs = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (keyValuePairs.ContainsKey("Message"))
                    {
                        throw new FaultException(keyValuePairs["Message"]);
                    }
                    else
                    {
                        // Reached when the body is JSON without a "Message" string, or is not JSON
                        // at all.
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // No body means no service message, so the client exception carries only the
                    // service name and the response.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(targetService), httpResponse);
                }
            }
        }

        /// <summary> 
        /// Implementation of BOCallAttachConsumablesToResource. 
        /// </summary>
        public BusinessOrchestration.ResourceManagement.OutputObjects.AttachConsumablesToResourceOutput AttachConsumablesToResource(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.AttachConsumablesToResourceInput input)
        {
            var httpInstance = GetHttpClientInstance();
            // The plural name targets the batch operation; its URL differs from the singular one
            // only by the extra "s".
            var targetService = "AttachConsumablesToResource";
            var serviceEndPoint = string.Format("{0}{1}", ResourceBaseAddress, targetService);
            HttpResponseMessage httpResponse = null;
            try
            {
                // The JSON formatter sets the request's content type for the body it writes.
                httpResponse = httpInstance.PostAsync(serviceEndPoint, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), ex.InnerException);
            }
            // Statuses from 200 to 299 are all treated alike; the code does not tell 200 apart
            // from 204.
            if (httpResponse.IsSuccessStatusCode)
            {
                string resultString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserialization uses the shared settings, so a change to ReadSerializerSettings
                // affects every method here at once.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.AttachConsumablesToResourceOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string content = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // The error body has already been read once into content, so each parse
                    // attempt below works on the same string.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(content);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    Dictionary<string, string> keyValuePairs = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    // Only the "Message" key is consulted; any other keys in the body are ignored.
                    if (keyValuePairs.ContainsKey("Message"))
                    {
                        throw new FaultException(keyValuePairs["Message"]);
                    }
                    else
                    {
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // As in the other methods, the response is left undisposed so the exception
                    // can still expose it.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(targetService), httpResponse);
                }
            }
        }

        /// <summary> 
        /// Implementation of BOCallDetachConsumableFromResource. 
        /// </summary>
        public BusinessOrchestration.ResourceManagement.OutputObjects.DetachConsumableFromResourceOutput DetachConsumableFromResource(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.DetachConsumableFromResourceInput input)
        {
            var httpInstance = GetHttpClientInstance();
            // The URL becomes ResourceBaseAddress followed directly by
            // "DetachConsumableFromResource".
            var targetService = "DetachConsumableFromResource";
            var serviceEndPoint = string.Format("{0}{1}", ResourceBaseAddress, targetService);
            HttpResponseMessage httpResponse = null;
            try
            {
                // The call shares GetHttpClientInstance with all the other methods, so headers or
                // timeouts set there apply here too.
                httpResponse = httpInstance.PostAsync(serviceEndPoint, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), ex.InnerException);
            }
            // A non-success status never throws at this point; the exception type is chosen below
            // from the body.
            if (httpResponse.IsSuccessStatusCode)
            {
                string resultString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The parsed output is returned directly, with no null check.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.DetachConsumableFromResourceOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string content = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // The fault shape is tried first because it carries more than the bare message
                    // text.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(content);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    Dictionary<string, string> keyValuePairs = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    // A body such as {"Message":"Consumable not attached"} that was not taken by
                    // the fault step yields that text as the fault message.
                    if (keyValuePairs.ContainsKey("Message"))
                    {
                        throw new FaultException(keyValuePairs["Message"]);
                    }
                    else
                    {
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // This path keeps the whole HTTP response for diagnosis, since there was no
                    // message to report.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(targetService), httpResponse);
                }
            }
        }

        /// <summary> 
        /// Implementation of BOCallManageResourceConsumableFeeds. 
        /// </summary>
        public BusinessOrchestration.ResourceManagement.OutputObjects.ManageResourceConsumableFeedsOutput ManageResourceConsumableFeeds(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.ManageResourceConsumableFeedsInput input)
        {
            var httpInstance = GetHttpClientInstance();
            // The URL becomes ResourceBaseAddress followed directly by
            // "ManageResourceConsumableFeeds".
            var targetService = "ManageResourceConsumableFeeds";
            var serviceEndPoint = string.Format("{0}{1}", ResourceBaseAddress, targetService);
            HttpResponseMessage httpResponse = null;
            try
            {
                // Blocking here means a slow service stalls the calling thread for as long as the
                // client allows.
                httpResponse = httpInstance.PostAsync(serviceEndPoint, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), ex.InnerException);
            }
            // Only here is the response disposed; the error paths leave that to the caller or the
            // garbage collector.
            if (httpResponse.IsSuccessStatusCode)
            {
                string resultString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The generic argument fixes the output type; the JSON must fit
                // ManageResourceConsumableFeedsOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.ManageResourceConsumableFeedsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string content = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // An error body that does not match the fault shape does not end the method
                    // here; the dictionary step still runs.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(content);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    // Reading into strings means a "Message" holding a number or an object cannot
                    // be used as fault text.
                    Dictionary<string, string> keyValuePairs = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (keyValuePairs.ContainsKey("Message"))
                    {
                        throw new FaultException(keyValuePairs["Message"]);
                    }
                    else
                    {
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // Blank error bodies get this exception type, which callers may want to catch
                    // separately from FaultException.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(targetService), httpResponse);
                }
            }
        }

        /// <summary> 
        /// Implementation of BOCallGetStoredMaterialsForResource. 
        /// </summary>
        public BusinessOrchestration.ResourceManagement.OutputObjects.GetStoredMaterialsForResourceOutput GetStoredMaterialsForResource(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.GetStoredMaterialsForResourceInput input)
        {
            var httpInstance = GetHttpClientInstance();
            // The URL becomes ResourceBaseAddress followed directly by
            // "GetStoredMaterialsForResource".
            var targetService = "GetStoredMaterialsForResource";
            var serviceEndPoint = string.Format("{0}{1}", ResourceBaseAddress, targetService);
            HttpResponseMessage httpResponse = null;
            try
            {
                // The input is posted as the JSON body, not as query parameters in the URL.
                httpResponse = httpInstance.PostAsync(serviceEndPoint, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(targetService), ex.InnerException);
            }
            // This status check is the only test of the response before its body is used.
            if (httpResponse.IsSuccessStatusCode)
            {
                string resultString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The same settings that wrote the request read the stored-materials output.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.GetStoredMaterialsForResourceOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string content = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // As in every method, the fault shape is tried first and takes precedence over
                    // a plain "Message" key.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(content);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    // The empty-dictionary fallback ensures a null parse result reaches the
                    // raw-body fault instead of failing on the key check.
                    Dictionary<string, string> keyValuePairs = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (keyValuePairs.ContainsKey("Message"))
                    {
                        throw new FaultException(keyValuePairs["Message"]);
                    }
                    else
                    {
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // Reached only when the error response has no usable body; the method has no
                    // path that returns normally after a failing status.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(targetService), httpResponse);
                }
            }
        }
    }
}
