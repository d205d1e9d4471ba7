/*
 * Sends data-group role and access-mode operations to a remote security management service over
 * HTTP, and turns each reply into a typed output object or an exception. Each of the eight public
 * methods follows the same path. It takes an HTTP client, appends its operation name to
 * ResourceBaseAddress, POSTs the input as JSON with the shared serializer settings and blocks
 * until the reply arrives. A success status yields the body deserialized into that method's output
 * type. A failure status with a body is mapped to a FaultException in three steps of decreasing
 * structure, and a failure without a body becomes a TorvonixHttpClientException that carries the
 * response.
 */
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using System;
using System.ServiceModel;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http.Formatting;
using System.Net.Http;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
	#region SecurityManagement
	public partial class SecurityManagementClient : TorvonixHttpClientBase
	{
		#region RemoveRolesFromDataGroup
		/// <summary>
		/// Remove a role list from Data Group
		/// </summary>
        public RemoveRolesFromDataGroupOutput RemoveRolesFromDataGroup(global::Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.RemoveRolesFromDataGroupInput input)
		{
			// The client is fetched on every call rather than kept in a field, so each request
			// uses whatever instance GetHttpClientInstance returns at that moment.
			var httpClient = GetHttpClientInstance();
            // This constant is both the last segment of the URL and the name reported in error
            // messages, so renaming it changes which endpoint the call reaches.
            const string resourceMethod = "RemoveRolesFromDataGroup";
			// Plain concatenation adds no separator, so ResourceBaseAddress must already end with
			// one; a base ending in a slash gives that base followed directly by
			// RemoveRolesFromDataGroup.
			var fullResourceAddress = $"{ResourceBaseAddress}{resourceMethod}";

			HttpResponseMessage responseMessage;

			try
			{
				// Blocking on Result makes the call synchronous, and a failure inside the task
				// surfaces wrapped in an AggregateException rather than as the original exception.
				responseMessage = httpClient.PostAsync(fullResourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				// The inner exception holds the real send failure, so it is passed on instead of
				// the wrapper; every send failure is reported as EndpointNotFoundException,
				// whatever its cause.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}
			catch (Exception ex)
			{
				// Exceptions that are not wrapped are mapped to the same exception type, so
				// callers handle every transport problem through one exception type.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}

			if (responseMessage.IsSuccessStatusCode)
			{
				// The body is read fully into a string before the response is disposed, so the
				// deserialization below no longer depends on the response or its stream.
				var responseString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();

				// The same serializer settings that wrote the request are used here, so the reply
				// is read under the same rules.
				return JsonConvert.DeserializeObject<global::Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveRolesFromDataGroupOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// Content may be null; the null-conditional then yields null, which the whitespace
			// check below treats like an empty body and sends to the final exception.
			var responseError = responseMessage.Content?.ReadAsStringAsync().Result;

			if (!string.IsNullOrWhiteSpace(responseError))
			{
				// The structured fault is tried first, and it is rethrown only when its Message is
				// non-null, so a body that parses but carries no message falls through to the next
				// attempt.
				var contentException = ReadErrorBody<TorvonixFaultException>(responseError);

				if (contentException?.Message != null)
				{
					throw contentException.GetAsFaultException();
				}

				// ReadErrorBody may return null here, and substituting an empty dictionary keeps
				// the ContainsKey test from failing on a null reference.
				var responseDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

				if (responseDictionary.ContainsKey("Message"))
				{
					throw new FaultException(responseDictionary["Message"]);
				}

				// Last resort: when neither parse yields a message, the raw body becomes the fault
				// text, so a plain-text body reading Role not found reaches the caller as exactly
				// that message.
				throw new FaultException(responseError);
			}

			// Reached only when the status is a failure and the body is null, empty or whitespace;
			// the response object is handed over so the caller can still inspect its status.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceMethod), responseMessage);
		}
		#endregion

		#region CreateDataGroupRoleAccessMode
		/// <summary>
		/// Create a Role with Access mode for DataGroup. Adds a new combination of DataGroup and role association with access mode to the ControlList eligibles
		/// </summary>
        public CreateDataGroupRoleAccessModeOutput CreateDataGroupRoleAccessMode(global::Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.CreateDataGroupRoleAccessModeInput input)
		{
			var httpClient = GetHttpClientInstance();
            const string resourceMethod = "CreateDataGroupRoleAccessMode";
			var fullResourceAddress = $"{ResourceBaseAddress}{resourceMethod}";

			HttpResponseMessage responseMessage;

			try
			{
				// A new formatter is built for every request, so no formatter state carries over
				// from one call to the next; only the settings object is shared.
				responseMessage = httpClient.PostAsync(fullResourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}

			// IsSuccessStatusCode is true for any status from 200 through 299, so a 204 reply also
			// goes down this path and is deserialized from whatever body it has.
			if (responseMessage.IsSuccessStatusCode)
			{
				var responseString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();

				return JsonConvert.DeserializeObject<global::Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.CreateDataGroupRoleAccessModeOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseError = responseMessage.Content?.ReadAsStringAsync().Result;

			if (!string.IsNullOrWhiteSpace(responseError))
			{
				// Error bodies are tried in a fixed order: a parsed fault with a message wins,
				// then a Message entry in a flat dictionary, and only then the raw text.
				var contentException = ReadErrorBody<TorvonixFaultException>(responseError);

				if (contentException?.Message != null)
				{
					throw contentException.GetAsFaultException();
				}

				var responseDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

				if (responseDictionary.ContainsKey("Message"))
				{
					throw new FaultException(responseDictionary["Message"]);
				}

				throw new FaultException(responseError);
			}

			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceMethod), responseMessage);
		}
		#endregion

		#region CreateDataGroupRoleAccessModeCollection
		/// <summary>
		/// Create a list of Role with Access mode for DataGroup. Adds a new combination of DataGroup and role association with access mode to the ControlList eligibles
		/// </summary>
        public CreateDataGroupRoleAccessModeCollectionOutput CreateDataGroupRoleAccessModeCollection(global::Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.CreateDataGroupRoleAccessModeCollectionInput input)
		{
			var httpClient = GetHttpClientInstance();
            const string resourceMethod = "CreateDataGroupRoleAccessModeCollection";
			// The batch operation has its own name, so single and batch creation reach different
			// URLs under the same base address.
			var fullResourceAddress = $"{ResourceBaseAddress}{resourceMethod}";

			HttpResponseMessage responseMessage;

			try
			{
				responseMessage = httpClient.PostAsync(fullResourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}

			if (responseMessage.IsSuccessStatusCode)
			{
				var responseString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();

				return JsonConvert.DeserializeObject<global::Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.CreateDataGroupRoleAccessModeCollectionOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseError = responseMessage.Content?.ReadAsStringAsync().Result;

			if (!string.IsNullOrWhiteSpace(responseError))
			{
				var contentException = ReadErrorBody<TorvonixFaultException>(responseError);

				if (contentException?.Message != null)
				{
					throw contentException.GetAsFaultException();
				}

				// This is a second parse of the same string, aimed at error bodies shaped as flat
				// string pairs rather than as a full fault object.
				var responseDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

				if (responseDictionary.ContainsKey("Message"))
				{
					throw new FaultException(responseDictionary["Message"]);
				}

				throw new FaultException(responseError);
			}

			// Throwing here, rather than returning a value, means a failed status never produces
			// an output object for the caller.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceMethod), responseMessage);
		}
		#endregion

		#region UpdateDataGroupRoleAccessMode
		/// <summary>
		/// Update Role with Access mode for DataGroup
		/// </summary>
        public UpdateDataGroupRoleAccessModeOutput UpdateDataGroupRoleAccessMode(global::Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.UpdateDataGroupRoleAccessModeInput input)
		{
			var httpClient = GetHttpClientInstance();
            const string resourceMethod = "UpdateDataGroupRoleAccessMode";
			var fullResourceAddress = $"{ResourceBaseAddress}{resourceMethod}";

			HttpResponseMessage responseMessage;

			try
			{
				// Updates are sent with POST like every other operation in this client, so the
				// operation name in the URL, not the HTTP verb, selects the action.
				responseMessage = httpClient.PostAsync(fullResourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}

			if (responseMessage.IsSuccessStatusCode)
			{
				var responseString = responseMessage.Content.ReadAsStringAsync().Result;
				// The response is disposed only on this success path; on failure it stays open for
				// the error parsing below and is handed to the final exception.
				responseMessage.Dispose();

				return JsonConvert.DeserializeObject<global::Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.UpdateDataGroupRoleAccessModeOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseError = responseMessage.Content?.ReadAsStringAsync().Result;

			if (!string.IsNullOrWhiteSpace(responseError))
			{
				var contentException = ReadErrorBody<TorvonixFaultException>(responseError);

				if (contentException?.Message != null)
				{
					throw contentException.GetAsFaultException();
				}

				var responseDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

				if (responseDictionary.ContainsKey("Message"))
				{
					throw new FaultException(responseDictionary["Message"]);
				}

				throw new FaultException(responseError);
			}

			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceMethod), responseMessage);
		}
		#endregion

		#region UpdateDataGroupRoleAccessModeCollection
		/// <summary>
		/// Update list of Role with Access mode for DataGroup
		/// </summary>
        public UpdateDataGroupRoleAccessModeCollectionOutput UpdateDataGroupRoleAccessModeCollection(global::Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.UpdateDataGroupRoleAccessModeCollectionInput input)
		{
			var httpClient = GetHttpClientInstance();
            const string resourceMethod = "UpdateDataGroupRoleAccessModeCollection";
			var fullResourceAddress = $"{ResourceBaseAddress}{resourceMethod}";

			HttpResponseMessage responseMessage;

			try
			{
				// The call passes no timeout or cancellation token of its own, so the calling
				// thread waits until the client instance completes or abandons the request.
				responseMessage = httpClient.PostAsync(fullResourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}

			if (responseMessage.IsSuccessStatusCode)
			{
				var responseString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();

				return JsonConvert.DeserializeObject<global::Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.UpdateDataGroupRoleAccessModeCollectionOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseError = responseMessage.Content?.ReadAsStringAsync().Result;

			if (!string.IsNullOrWhiteSpace(responseError))
			{
				var contentException = ReadErrorBody<TorvonixFaultException>(responseError);

				if (contentException?.Message != null)
				{
					// GetAsFaultException turns the parsed fault into the exception that is
					// thrown, so the caller receives the fault's own content instead of a generic
					// message.
					throw contentException.GetAsFaultException();
				}

				var responseDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

				if (responseDictionary.ContainsKey("Message"))
				{
					throw new FaultException(responseDictionary["Message"]);
				}

				// A body that is neither a fault with a message nor a dictionary with a Message
				// key still reaches the caller unchanged, so no server text is discarded.
				throw new FaultException(responseError);
			}

			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceMethod), responseMessage);
		}
		#endregion

		#region UpdateDataGroupAndRolesAccessMode
		/// <summary>
		/// Update data group and roles access mode
		/// </summary>
        public global::Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.UpdateDataGroupAndRolesAccessModeOutput UpdateDataGroupAndRolesAccessMode(global::Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.UpdateDataGroupAndRolesAccessModeInput input)
		{
			var httpClient = GetHttpClientInstance();
            const string resourceMethod = "UpdateDataGroupAndRolesAccessMode";
			// The URL uses the operation name exactly as written, so the server must expose an
			// operation under this same name.
			var fullResourceAddress = $"{ResourceBaseAddress}{resourceMethod}";

			HttpResponseMessage responseMessage;

			try
			{
				responseMessage = httpClient.PostAsync(fullResourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}

			if (responseMessage.IsSuccessStatusCode)
			{
				var responseString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();

				// The output type lives in the InputObjects namespace and is fully qualified both
				// here and in the signature; the two must name the same type for the return to
				// compile.
				return JsonConvert.DeserializeObject<global::Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.UpdateDataGroupAndRolesAccessModeOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseError = responseMessage.Content?.ReadAsStringAsync().Result;

			if (!string.IsNullOrWhiteSpace(responseError))
			{
				var contentException = ReadErrorBody<TorvonixFaultException>(responseError);

				if (contentException?.Message != null)
				{
					throw contentException.GetAsFaultException();
				}

				var responseDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

				if (responseDictionary.ContainsKey("Message"))
				{
					throw new FaultException(responseDictionary["Message"]);
				}

				throw new FaultException(responseError);
			}

			// As in the other methods, this exception is raised only for a failed status with no
			// readable body.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceMethod), responseMessage);
		}
		#endregion

		#region RemoveDataGroupRoleAccessMode
		/// <summary>
		/// Remove Role with Access mode for Data Group
		/// </summary>
		public RemoveDataGroupRoleAccessModeOutput RemoveDataGroupRoleAccessMode(RemoveDataGroupRoleAccessModeInput input)
		{
			var httpClient = GetHttpClientInstance();
			const string resourceMethod = "RemoveDataGroupRoleAccessMode";
			var fullResourceAddress = $"{ResourceBaseAddress}{resourceMethod}";

			HttpResponseMessage responseMessage;

			try
			{
				responseMessage = httpClient.PostAsync(fullResourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}

			if (responseMessage.IsSuccessStatusCode)
			{
				var responseString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();

				// The short type name resolves through the using directives above; both the
				// InputObjects and OutputObjects namespaces are imported, so a name defined in
				// both would be ambiguous here.
				return JsonConvert.DeserializeObject<RemoveDataGroupRoleAccessModeOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseError = responseMessage.Content?.ReadAsStringAsync().Result;

			if (!string.IsNullOrWhiteSpace(responseError))
			{
				var contentException = ReadErrorBody<TorvonixFaultException>(responseError);

				if (contentException?.Message != null)
				{
					// The thrown exception comes from the parsed body, so its message is the
					// server's and the local operation name does not appear in it.
					throw contentException.GetAsFaultException();
				}

				var responseDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

				if (responseDictionary.ContainsKey("Message"))
				{
					throw new FaultException(responseDictionary["Message"]);
				}

				throw new FaultException(responseError);
			}

			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceMethod), responseMessage);
		}
		#endregion

		#region RemoveDataGroupRoleAccessModeCollection
		/// <summary>
		/// Remove Role with Access mode for Data Group
		/// </summary>
		public RemoveDataGroupRoleAccessModeCollectionOutput RemoveDataGroupRoleAccessModeCollection(RemoveDataGroupRoleAccessModeCollectionInput input)
		{
			var httpClient = GetHttpClientInstance();
			// This batch removal has its own operation name, distinct from the single removal
			// above, even though both methods carry the same summary text.
			const string resourceMethod = "RemoveDataGroupRoleAccessModeCollection";
			var fullResourceAddress = $"{ResourceBaseAddress}{resourceMethod}";

			HttpResponseMessage responseMessage;

			try
			{
				responseMessage = httpClient.PostAsync(fullResourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), ex.InnerException);
			}

			if (responseMessage.IsSuccessStatusCode)
			{
				var responseString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();

				// The reply is deserialized into the collection output type, which is separate
				// from the single-removal output, so each method returns only its own shape.
				return JsonConvert.DeserializeObject<RemoveDataGroupRoleAccessModeCollectionOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseError = responseMessage.Content?.ReadAsStringAsync().Result;

			if (!string.IsNullOrWhiteSpace(responseError))
			{
				var contentException = ReadErrorBody<TorvonixFaultException>(responseError);

				if (contentException?.Message != null)
				{
					throw contentException.GetAsFaultException();
				}

				var responseDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();

				if (responseDictionary.ContainsKey("Message"))
				{
					throw new FaultException(responseDictionary["Message"]);
				}

				throw new FaultException(responseError);
			}

			// The final fallback hands the undisposed response to TorvonixHttpClientException
			// together with a message built from this method's operation name.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceMethod), responseMessage);
		}
		#endregion
	}
	#endregion
}
