/*
 * Sends each resource-management operation to the server as a blocking JSON POST and turns the
 * reply into that operation's typed output or into an exception. Every method runs the same
 * sequence: take an HTTP client from the base class, build the address from ResourceBaseAddress
 * and its own method name, post the input with the shared serializer settings, and wait on the
 * result. On success it deserializes the body with those same settings; on failure it translates
 * the body into a fault. The methods keep no state of their own beyond what the base class and
 * ClientConfigurationProvider supply, and need no particular call order.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
    using Torvonix.LightBusinessObjects.Infrastructure;

    using Newtonsoft.Json;

    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.ServiceModel;

    public partial class ResourceManagementClient : TorvonixHttpClientBase
    {
        #region HttpService

		/// <summary>
		/// FullUpdateResource 
		/// @label Full Update Resource
		/// </summary>
		/// @label Full Update Resource
		public FullUpdateResourceOutput FullUpdateResource(FullUpdateResourceInput input)
		{
			// The client is fetched from the base class on every call and is never disposed here,
			// so its lifetime is left to the base class.
			var httpClient = this.GetHttpClientInstance();
            var methodName = nameof(FullUpdateResource);
		    // The endpoint name is the method name itself, appended with no separator, so
		    // ResourceBaseAddress must end with its own path separator. For a base ending in
		    // "/Resource/" the request goes to "/Resource/FullUpdateResource". Renaming the method
		    // changes the URL it calls.
		    var requestUrl = $"{ResourceBaseAddress}{methodName}";

            var response = default(HttpResponseMessage);

            try
            {
                // The input is serialized with the same settings later used to read the reply, so
                // both directions agree on the JSON shape. Reading .Result blocks the calling
                // thread until the response arrives, and any failure of the task comes back
                // wrapped in an AggregateException.
                response = httpClient.PostAsync(requestUrl, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                // A task failure surfaced by .Result lands here. Its first wrapped error is
                // attached as the inner exception, so callers see the underlying transport error
                // rather than the aggregate.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception raised while starting the request is also reported as
                // EndpointNotFoundException. Here the caught exception's own InnerException is
                // attached, not the caught exception itself.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only a status from 200 to 299 counts as success; every other status goes to the
            // error branch.
            if (response.IsSuccessStatusCode)
            {
                // The body is read into a string before the response is disposed, because
                // disposing the response also disposes its content and a later read would fail.
                var contentResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // The same shared settings as the request are used here. Malformed JSON in a
                // success body surfaces from this call as a JSON exception, not as a fault.
                return JsonConvert.DeserializeObject<FullUpdateResourceOutput>(contentResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional read covers a response with no content object: content is
                // then null and is treated below like an empty body.
                var content = response.Content?.ReadAsStringAsync().Result;

                // A non-empty body is interpreted in three steps, most specific first. Only a
                // blank or missing body falls through to the generic client error.
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // First attempt: read the body as a TorvonixFaultException. If it carries a
                    // message, it is rethrown in its fault-exception form, so the server's
                    // structured error reaches the caller.
                    var exception = ReadErrorBody<TorvonixFaultException>(content);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    // Second attempt: read the body as a flat string map. When ReadErrorBody gives
                    // null, the empty dictionary makes the key check fail, and control falls
                    // through to the raw text.
                    var mapResult = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    // For a body such as {"Message":"Resource not found"}, the fault carries only
                    // "Resource not found", not the surrounding JSON.
                    if (mapResult.ContainsKey("Message"))
                    {
                        throw new FaultException(mapResult["Message"]);
                    }
                    else
                    {
                        // Last resort: the whole body text becomes the fault message, so the
                        // caller still sees what the server sent even when it matches neither
                        // shape.
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // No readable body remains, so the exception gets the formatted method name
                    // and the response object itself.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
		}
		
		/// <summary>
		/// LoadResourceStateModels 
		/// @label Load Resource State Models
		/// </summary>
		/// @label Load Resource State Models
		public LoadResourceStateModelsOutput LoadResourceStateModels(LoadResourceStateModelsInput input)
		{
			var httpClient = this.GetHttpClientInstance();
            var methodName = nameof(LoadResourceStateModels);
		    // Posts to ResourceBaseAddress followed by "LoadResourceStateModels". The name comes
		    // from nameof, so it follows this method's name.
		    var requestUrl = $"{ResourceBaseAddress}{methodName}";

            var response = default(HttpResponseMessage);

            try
            {
                // This is the same blocking POST as in FullUpdateResource: the caller's thread
                // waits on .Result, and task errors arrive wrapped in an AggregateException.
                response = httpClient.PostAsync(requestUrl, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                // The aggregate's first inner error becomes the inner exception of the endpoint
                // error.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // The string must be read before Dispose on the next line; after disposal the
                // content can no longer be read.
                var contentResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                return JsonConvert.DeserializeObject<LoadResourceStateModelsOutput>(contentResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var content = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(content))
                {
                    // Error translation follows the same order as in FullUpdateResource: a
                    // structured fault with a message, then a map holding "Message", then the raw
                    // body.
                    var exception = ReadErrorBody<TorvonixFaultException>(content);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var mapResult = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (mapResult.ContainsKey("Message"))
                    {
                        throw new FaultException(mapResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // Reached when the failure body is missing or contains only whitespace.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
		}
		
		/// <summary>
		/// AddResourceStateModels 
		/// @label Add Resource State Models
		/// </summary>
		/// @label Add Resource State Models
		public AddResourceStateModelsOutput AddResourceStateModels(AddResourceStateModelsInput input)
		{
			var httpClient = this.GetHttpClientInstance();
            var methodName = nameof(AddResourceStateModels);
		    // The address ends in "AddResourceStateModels", appended directly to
		    // ResourceBaseAddress.
		    var requestUrl = $"{ResourceBaseAddress}{methodName}";

            var response = default(HttpResponseMessage);

            try
            {
                // The request body is the input serialized with ClientConfigurationProvider's
                // settings, and the call blocks until the server replies.
                response = httpClient.PostAsync(requestUrl, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                // Transport and task failures both end as EndpointNotFoundException, so callers
                // cannot tell a network failure from other request errors by type alone.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // A success status is the only path that returns a value; every other status ends in
            // an exception.
            if (response.IsSuccessStatusCode)
            {
                var contentResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // The output is deserialized with the same settings that serialized the input.
                return JsonConvert.DeserializeObject<AddResourceStateModelsOutput>(contentResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var content = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(content))
                {
                    // A structured fault counts only if its Message is non-null; otherwise the
                    // body is tried as a plain map next.
                    var exception = ReadErrorBody<TorvonixFaultException>(content);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var mapResult = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (mapResult.ContainsKey("Message"))
                    {
                        throw new FaultException(mapResult["Message"]);
                    }
                    else
                    {
                        // Neither shape matched, so the unparsed body becomes the fault text as
                        // is.
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // A blank error body gives the generic client exception, which carries the
                    // response.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
		}
		
		/// <summary>
		/// RemoveResourceStateModels 
		/// @label Remove Resource State Models
		/// </summary>
		/// @label Remove Resource State Models
		public RemoveResourceStateModelsOutput RemoveResourceStateModels(RemoveResourceStateModelsInput input)
		{
			var httpClient = this.GetHttpClientInstance();
            var methodName = nameof(RemoveResourceStateModels);
		    // The target is ResourceBaseAddress plus "RemoveResourceStateModels", with no
		    // separator added.
		    var requestUrl = $"{ResourceBaseAddress}{methodName}";

            var response = default(HttpResponseMessage);

            try
            {
                // The blocking wait here has the same consequences as in the other methods: the
                // thread is held for the whole round trip.
                response = httpClient.PostAsync(requestUrl, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                // Only the first wrapped error of the aggregate is kept as the inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var contentResult = response.Content.ReadAsStringAsync().Result;
                // Disposal happens only after the body string is in hand, which keeps the content
                // readable for the deserialization below.
                response.Dispose();

                return JsonConvert.DeserializeObject<RemoveResourceStateModelsOutput>(contentResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var content = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(content))
                {
                    // On failure, the body is parsed first as a structured fault and then as a
                    // string map; the first shape with a message decides the exception.
                    var exception = ReadErrorBody<TorvonixFaultException>(content);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    // The null-coalescing fallback to an empty dictionary lets ContainsKey run
                    // safely when the body is not a flat map.
                    var mapResult = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (mapResult.ContainsKey("Message"))
                    {
                        throw new FaultException(mapResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // With no body to interpret, the method name is formatted into the message.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
		}
		
		/// <summary>
		/// SetResourceMainStateModel 
		/// @label Set Resource Main State Model
		/// </summary>
		/// @label Set Resource Main State Model
		public SetResourceMainStateModelOutput SetResourceMainStateModel(SetResourceMainStateModelInput input)
		{
			var httpClient = this.GetHttpClientInstance();
            var methodName = nameof(SetResourceMainStateModel);
		    // The endpoint is named after this method, so the URL ends in
		    // "SetResourceMainStateModel".
		    var requestUrl = $"{ResourceBaseAddress}{methodName}";

            var response = default(HttpResponseMessage);

            try
            {
                // The input is sent as JSON with the shared serializer settings, and .Result waits
                // for completion.
                response = httpClient.PostAsync(requestUrl, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Exceptions other than AggregateException are also mapped to
                // EndpointNotFoundException, using their InnerException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // The content is read fully into memory before the response is released.
                var contentResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                return JsonConvert.DeserializeObject<SetResourceMainStateModelOutput>(contentResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var content = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(content))
                {
                    var exception = ReadErrorBody<TorvonixFaultException>(content);
                    // When the server returns a structured fault with a message, it wins over the
                    // map and raw-text fallbacks.
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var mapResult = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (mapResult.ContainsKey("Message"))
                    {
                        // Only the "Message" value reaches the fault; any other keys in the map
                        // are dropped.
                        throw new FaultException(mapResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // Missing or whitespace-only error content leads here.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
		}
		
		/// <summary>
		/// AdjustResourceState 
		/// @label Adjust Resource State
		/// </summary>
		/// @label Adjust Resource State
		public AdjustResourceStateOutput AdjustResourceState(AdjustResourceStateInput input)
		{
			var httpClient = this.GetHttpClientInstance();
            var methodName = nameof(AdjustResourceState);
		    // "AdjustResourceState" is appended to ResourceBaseAddress to form the request URL.
		    var requestUrl = $"{ResourceBaseAddress}{methodName}";

            var response = default(HttpResponseMessage);

            try
            {
                // This is a synchronous POST; the shared formatter settings apply to the outgoing
                // input.
                response = httpClient.PostAsync(requestUrl, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // The endpoint exception is built from the formatted method name and the caught
                // exception's inner error.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var contentResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Deserialization into AdjustResourceStateOutput uses the same settings as the
                // request.
                return JsonConvert.DeserializeObject<AdjustResourceStateOutput>(contentResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var content = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(content))
                {
                    var exception = ReadErrorBody<TorvonixFaultException>(content);
                    // A structured fault with a non-null message is rethrown in its
                    // fault-exception form.
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    // If the body is not a map, the empty fallback dictionary sends control on to
                    // the raw-body fault.
                    var mapResult = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (mapResult.ContainsKey("Message"))
                    {
                        throw new FaultException(mapResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // When no error text was returned, the response object is handed to the client
                    // exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
		}
		
		/// <summary>
		/// SetorUnsetResourceDispatchable 
		/// @label Set or Unset Resource dispatchable
		/// </summary>
		/// @label Set or Unset Resource dispatchable
		public SetorUnsetResourceDispatchableOutput SetorUnsetResourceDispatchable(SetorUnsetResourceDispatchableInput input)
		{
			var httpClient = this.GetHttpClientInstance();
            var methodName = nameof(SetorUnsetResourceDispatchable);
		    // The URL segment is exactly the method name "SetorUnsetResourceDispatchable", with
		    // its casing, since it comes from nameof.
		    var requestUrl = $"{ResourceBaseAddress}{methodName}";

            var response = default(HttpResponseMessage);

            try
            {
                // The input is serialized and posted, and the calling thread blocks on .Result.
                response = httpClient.PostAsync(requestUrl, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                // Task faults from the blocking wait are unwrapped to their first inner error.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // The body is read before disposal; reading it afterwards would fail.
                var contentResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                return JsonConvert.DeserializeObject<SetorUnsetResourceDispatchableOutput>(contentResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var content = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(content))
                {
                    var exception = ReadErrorBody<TorvonixFaultException>(content);
                    // Error handling starts with the structured fault shape and moves on only if
                    // its message is missing.
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var mapResult = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (mapResult.ContainsKey("Message"))
                    {
                        throw new FaultException(mapResult["Message"]);
                    }
                    else
                    {
                        // A body in neither recognized shape is surfaced verbatim as the fault
                        // message.
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // This branch is taken only for a blank error body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
		}
		
		/// <summary>
		/// UpdateResourceAttributes 
		/// @label Update Resource Attributes
		/// </summary>
		/// @label Update Resource Attributes
		public UpdateResourceAttributesOutput UpdateResourceAttributes(UpdateResourceAttributesInput input)
		{
			var httpClient = this.GetHttpClientInstance();
            var methodName = nameof(UpdateResourceAttributes);
		    // The URL is ResourceBaseAddress followed directly by "UpdateResourceAttributes".
		    var requestUrl = $"{ResourceBaseAddress}{methodName}";

            var response = default(HttpResponseMessage);

            try
            {
                // The request uses the shared serializer settings and blocks until the response
                // arrives.
                response = httpClient.PostAsync(requestUrl, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                // An AggregateException from .Result is reported through its first inner
                // exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var contentResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // The success body is mapped onto UpdateResourceAttributesOutput with the same
                // settings that serialized the input.
                return JsonConvert.DeserializeObject<UpdateResourceAttributesOutput>(contentResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var content = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(content))
                {
                    // The three-step error interpretation matches the other methods: structured
                    // fault, then "Message" map entry, then raw text.
                    var exception = ReadErrorBody<TorvonixFaultException>(content);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var mapResult = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (mapResult.ContainsKey("Message"))
                    {
                        throw new FaultException(mapResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // Used when the server sent a failure status with no usable body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
		}
		
		/// <summary>
		/// RemoveResourceAttributes 
		/// @label Remove Resource Attributes
		/// </summary>
		/// @label Remove Resource Attributes
		public RemoveResourceAttributesOutput RemoveResourceAttributes(RemoveResourceAttributesInput input)
		{
			var httpClient = this.GetHttpClientInstance();
            var methodName = nameof(RemoveResourceAttributes);
		    // The endpoint name is "RemoveResourceAttributes", taken from this method's own name.
		    var requestUrl = $"{ResourceBaseAddress}{methodName}";

            var response = default(HttpResponseMessage);

            try
            {
                // The input goes out as JSON with the shared settings, and the call waits
                // synchronously.
                response = httpClient.PostAsync(requestUrl, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Non-aggregate exceptions are also turned into EndpointNotFoundException,
                // attaching their InnerException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // The content is read before Dispose, because disposing the response releases its
                // content.
                var contentResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                return JsonConvert.DeserializeObject<RemoveResourceAttributesOutput>(contentResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var content = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(content))
                {
                    // A non-null message on the parsed structured fault decides the exception
                    // before any other shape is tried.
                    var exception = ReadErrorBody<TorvonixFaultException>(content);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }

                    var mapResult = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    // The map fallback applies only when the key "Message" is present; otherwise
                    // the raw body is used.
                    if (mapResult.ContainsKey("Message"))
                    {
                        throw new FaultException(mapResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(content);
                    }
                }
                else
                {
                    // A failure status with a blank or absent body ends here with the generic
                    // client exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
		}
		
        #endregion
    }
}
