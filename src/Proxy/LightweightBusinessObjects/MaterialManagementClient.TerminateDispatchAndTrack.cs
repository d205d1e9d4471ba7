/*
 * Wraps nine material management operations as blocking calls over HTTP. Each method appends its
 * operation name to ResourceBaseAddress, posts the input as JSON with the serializer settings from
 * ClientConfigurationProvider, and waits on the task. A successful reply is read as text and
 * deserialized with those same settings into the matching output type. A failed reply becomes an
 * exception by trying the body against a fixed series of error shapes. Apart from the base class's
 * HttpClient instance and base address, the methods keep no state between calls.
 */
using System;
using System.Net.Http;
using System.ServiceModel;
using Newtonsoft.Json;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.LightBusinessObjects;
using System.Collections.Generic;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
	/// <summary>
	/// Defines the HTTP client class to access to Torvonix.Navigo.BusinessOrchestration.MaterialManagement.BusinessObjects.MaterialManagement (TorvonixHttpClientBase)
	/// </summary>
	public partial class MaterialManagementClient : TorvonixHttpClientBase
	{
		#region methods

		/// <summary>
		/// Calls the TerminateMaterial operation of the material management service.
		/// </summary>
		/// <param name="input">The input of the operation.</param>
		/// <returns>Returns the output of the business orchestration TerminateMaterial.</returns>
		public TerminateMaterialOutput TerminateMaterial(TerminateMaterialInput input)
		{
			// The client comes from the base class rather than being created here, so this method
			// does not dispose it.
			var client = this.GetHttpClientInstance();
			var operationName = "TerminateMaterial";

			// The name is joined to the base address with no separator, so the base address must
			// end in a slash. For example, a base ending in "/MaterialManagement/" gives
			// ".../MaterialManagement/TerminateMaterial", but without the trailing slash the last
			// segment and the name fuse into one.
			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, operationName);

			System.Net.Http.HttpResponseMessage result;
			try
			{
				// This PostAsync overload serializes input through the given
				// JsonMediaTypeFormatter, using the shared serializer settings. The response is
				// therefore read back with the same settings. Reading .Result blocks the calling
				// thread until the request completes, and it wraps any failure in an
				// AggregateException.
				result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				// The exception thrown out of .Result is an AggregateException, so the underlying
				// transport error is its InnerException. That error is kept as the cause of the
				// EndpointNotFoundException, and the operation name goes into the message.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			catch (Exception ex)
			{
				// Any other exception raised while sending is also reported to the caller as
				// EndpointNotFoundException, with the same operation-specific message.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}

			// Only a 2xx status takes this branch. Every other status ends in a thrown exception,
			// so the method never returns null because of a failed reply.
			if (result.IsSuccessStatusCode)
			{
				// The body is fully read into a string before the response is disposed on the next
				// line. Deserialization then works on that string and no longer needs the
				// response.
				var resultJson = result.Content.ReadAsStringAsync().Result;
				result.Dispose();
				// If the body is the JSON literal null, Json.NET returns null here instead of
				// throwing.
				return JsonConvert.DeserializeObject<TerminateMaterialOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// The null-conditional operator covers a response with no content. In that case
				// resultJson is null and the method falls through to the generic HTTP error below.
				var resultJson = result.Content?.ReadAsStringAsync().Result;

				// Null, empty and whitespace-only bodies such as "   " skip body parsing. They
				// carry no message worth surfacing.
				if (!string.IsNullOrWhiteSpace(resultJson))
				{
					// First try: read the body as a structured TorvonixFaultException. A result
					// counts only when it is non-null and has a Message. Otherwise the next shape
					// is tried.
					var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultJson);
					if (torvonixFaultException?.Message != null)
					{
						// GetAsFaultException converts the parsed fault into the exception type
						// that callers of this client catch.
						throw torvonixFaultException.GetAsFaultException();
					}

					// Second try: read the body as a flat string map. A null result is replaced
					// with an empty dictionary, so the ContainsKey check below runs without a null
					// test.
					var errors = ReadErrorBody<Dictionary<string, string>>(resultJson) ?? new Dictionary<string, string>();
					if (errors.ContainsKey("Message"))
					{
						// For a body such as {"Message":"text"} that was not taken as a structured
						// fault, only the value under the "Message" key becomes the fault text.
						throw new FaultException(errors["Message"]);
					}
					else
					{
						// Last fallback for a non-empty body: the raw text, JSON or not, becomes
						// the fault message, so the caller still sees what the server sent.
						throw new FaultException(resultJson);
					}
				}

				// Reached only when the body is missing or blank. The response object is handed to
				// the exception, so the caller can still inspect its status code and headers.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), result);
				
			}
		}

		/// <summary>
		/// Calls the UnterminateMaterial operation of the material management service.
		/// </summary>
		/// <param name="input">The input of the operation.</param>
		/// <returns>Returns the output of the business orchestration UnterminateMaterial.</returns>
		public UnterminateMaterialOutput UnterminateMaterial(UnterminateMaterialInput input)
		{
			// Follows the same request and error flow as TerminateMaterial, with
			// UnterminateMaterialInput and UnterminateMaterialOutput.
			var client = this.GetHttpClientInstance();
			var operationName = "UnterminateMaterial";

			// The slash rule for ResourceBaseAddress applies here as well, because the name is
			// concatenated directly.
			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, operationName);

			System.Net.Http.HttpResponseMessage result;
			try
			{
				// The call blocks on .Result. Transport failures arrive wrapped and are unwrapped
				// in the catch below.
				result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				// The inner transport exception becomes the cause, with this operation's name in
				// the message.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}

			// Non-2xx statuses go to the error branch, which always throws.
			if (result.IsSuccessStatusCode)
			{
				var resultJson = result.Content.ReadAsStringAsync().Result;
				// The response is disposed only after its text has been captured.
				result.Dispose();
				return JsonConvert.DeserializeObject<UnterminateMaterialOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// A missing Content object yields null here, which leads to the generic HTTP
				// error.
				var resultJson = result.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(resultJson))
				{
					// The structured fault shape is tried first, and the message-keyed map only if
					// no Message is found.
					var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultJson);
					if (torvonixFaultException?.Message != null)
					{
						throw torvonixFaultException.GetAsFaultException();
					}

					// The empty-dictionary fallback keeps ContainsKey from running on null.
					var errors = ReadErrorBody<Dictionary<string, string>>(resultJson) ?? new Dictionary<string, string>();
					if (errors.ContainsKey("Message"))
					{
						throw new FaultException(errors["Message"]);
					}
					else
					{
						throw new FaultException(resultJson);
					}
				}

				// A blank body leaves only the status information in the response, so that
				// response is attached to the exception.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), result);
				
			}
		}

		/// <summary>
		/// Calls the DispatchMaterial operation of the material management service.
		/// </summary>
		/// <param name="input">The input of the operation.</param>
		/// <returns>Returns the output of the business orchestration DispatchMaterial.</returns>
		public DispatchMaterialOutput DispatchMaterial(DispatchMaterialInput input)
		{
			// DispatchMaterial uses the same flow, with DispatchMaterialInput and
			// DispatchMaterialOutput.
			var client = this.GetHttpClientInstance();
			var operationName = "DispatchMaterial";

			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, operationName);

			System.Net.Http.HttpResponseMessage result;
			try
			{
				result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				// Send failures are rethrown as EndpointNotFoundException, keeping the inner
				// exception as the cause.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}

			if (result.IsSuccessStatusCode)
			{
				// The body is read once as a string, because the response is disposed right after.
				var resultJson = result.Content.ReadAsStringAsync().Result;
				result.Dispose();
				return JsonConvert.DeserializeObject<DispatchMaterialOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var resultJson = result.Content?.ReadAsStringAsync().Result;

				// Parsing is attempted only for a body with visible characters.
				if (!string.IsNullOrWhiteSpace(resultJson))
				{
					// Parsing order is structured fault, then a "Message" entry in a map, then the
					// raw text.
					var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultJson);
					if (torvonixFaultException?.Message != null)
					{
						throw torvonixFaultException.GetAsFaultException();
					}

					var errors = ReadErrorBody<Dictionary<string, string>>(resultJson) ?? new Dictionary<string, string>();
					if (errors.ContainsKey("Message"))
					{
						throw new FaultException(errors["Message"]);
					}
					else
					{
						throw new FaultException(resultJson);
					}
				}

				// Reached only with a null or blank body.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), result);
				
			}
		}

		/// <summary>
		/// Calls the SetOrUnSetMaterialDispatchable operation of the material management service.
		/// </summary>
		/// <param name="input">The input of the operation.</param>
		/// <returns>Returns the output of the business orchestration SetOrUnSetMaterialDispatchable.</returns>
		public SetOrUnSetMaterialDispatchableOutput SetOrUnSetMaterialDispatchable(SetOrUnSetMaterialDispatchableInput input)
		{
			// This is the single-material variant of the dispatchable toggle. It follows the same
			// flow with its own input and output types.
			var client = this.GetHttpClientInstance();
			var operationName = "SetOrUnSetMaterialDispatchable";

			// Concatenated without a separator, as in the other methods.
			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, operationName);

			System.Net.Http.HttpResponseMessage result;
			try
			{
				result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				// The wrapped exception from .Result is unwrapped to its InnerException.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}

			if (result.IsSuccessStatusCode)
			{
				var resultJson = result.Content.ReadAsStringAsync().Result;
				result.Dispose();
				// Deserialization uses the same settings that serialized the request.
				return JsonConvert.DeserializeObject<SetOrUnSetMaterialDispatchableOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var resultJson = result.Content?.ReadAsStringAsync().Result;

				// A whitespace-only body is treated like no body at all.
				if (!string.IsNullOrWhiteSpace(resultJson))
				{
					var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultJson);
					if (torvonixFaultException?.Message != null)
					{
						// A parsed fault with a Message takes precedence over every other error
						// shape.
						throw torvonixFaultException.GetAsFaultException();
					}

					var errors = ReadErrorBody<Dictionary<string, string>>(resultJson) ?? new Dictionary<string, string>();
					if (errors.ContainsKey("Message"))
					{
						throw new FaultException(errors["Message"]);
					}
					else
					{
						throw new FaultException(resultJson);
					}
				}

				// Carries the raw response, because no usable text came back.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), result);
				
			}
		}

		/// <summary>
		/// Calls the SetOrUnSetMaterialsDispatchable operation of the material management service.
		/// </summary>
		/// <param name="input">The input of the operation.</param>
		/// <returns>Returns the output of the business orchestration SetOrUnSetMaterialsDispatchable.</returns>
		public SetOrUnSetMaterialsDispatchableOutput SetOrUnSetMaterialsDispatchable(SetOrUnSetMaterialsDispatchableInput input)
		{
			// This is the multi-material variant of the dispatchable toggle. It differs from the
			// previous method only in the operation name and the input and output types.
			var client = this.GetHttpClientInstance();
			var operationName = "SetOrUnSetMaterialsDispatchable";

			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, operationName);

			System.Net.Http.HttpResponseMessage result;
			try
			{
				result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				// Transport errors are reported the same way as in the other operations.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}

			if (result.IsSuccessStatusCode)
			{
				var resultJson = result.Content.ReadAsStringAsync().Result;
				// Disposing after reading the string releases the response before deserialization.
				result.Dispose();
				return JsonConvert.DeserializeObject<SetOrUnSetMaterialsDispatchableOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var resultJson = result.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(resultJson))
				{
					var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultJson);
					if (torvonixFaultException?.Message != null)
					{
						throw torvonixFaultException.GetAsFaultException();
					}

					// A null map result is replaced with an empty dictionary before the key
					// lookup.
					var errors = ReadErrorBody<Dictionary<string, string>>(resultJson) ?? new Dictionary<string, string>();
					if (errors.ContainsKey("Message"))
					{
						throw new FaultException(errors["Message"]);
					}
					else
					{
						throw new FaultException(resultJson);
					}
				}

				// Generic HTTP error for a missing or blank body.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), result);
				
			}
		}

		/// <summary>
		/// Calls the TrackInMaterial operation of the material management service.
		/// </summary>
		/// <param name="input">The input of the operation.</param>
		/// <returns>Returns the output of the business orchestration TrackInMaterial.</returns>
		public TrackInMaterialOutput TrackInMaterial(TrackInMaterialInput input)
		{
			// TrackInMaterial posts TrackInMaterialInput and returns TrackInMaterialOutput through
			// the shared flow.
			var client = this.GetHttpClientInstance();
			var operationName = "TrackInMaterial";

			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, operationName);

			System.Net.Http.HttpResponseMessage result;
			try
			{
				result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				// The underlying cause is taken from the AggregateException's InnerException.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}

			if (result.IsSuccessStatusCode)
			{
				var resultJson = result.Content.ReadAsStringAsync().Result;
				result.Dispose();
				// A successful status is the only path that returns a value.
				return JsonConvert.DeserializeObject<TrackInMaterialOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var resultJson = result.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(resultJson))
				{
					var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultJson);
					// The fault path applies only when the parsed object and its Message are both
					// non-null.
					if (torvonixFaultException?.Message != null)
					{
						throw torvonixFaultException.GetAsFaultException();
					}

					var errors = ReadErrorBody<Dictionary<string, string>>(resultJson) ?? new Dictionary<string, string>();
					if (errors.ContainsKey("Message"))
					{
						throw new FaultException(errors["Message"]);
					}
					else
					{
						throw new FaultException(resultJson);
					}
				}

				// Generic HTTP error carrying the response.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), result);
				
			}
		}

		/// <summary>
		/// Calls the TrackOutMaterial operation of the material management service.
		/// </summary>
		/// <param name="input">The input of the operation.</param>
		/// <returns>Returns the output of the business orchestration TrackOutMaterial.</returns>
		public TrackOutMaterialOutput TrackOutMaterial(TrackOutMaterialInput input)
		{
			// TrackOutMaterial posts TrackOutMaterialInput and returns TrackOutMaterialOutput
			// through the same flow.
			var client = this.GetHttpClientInstance();
			var operationName = "TrackOutMaterial";

			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, operationName);

			System.Net.Http.HttpResponseMessage result;
			try
			{
				// Blocks on the request using the shared serializer settings.
				result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}

			if (result.IsSuccessStatusCode)
			{
				var resultJson = result.Content.ReadAsStringAsync().Result;
				result.Dispose();
				return JsonConvert.DeserializeObject<TrackOutMaterialOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// Reads the error body if one exists. A null Content gives null here.
				var resultJson = result.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(resultJson))
				{
					var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultJson);
					if (torvonixFaultException?.Message != null)
					{
						throw torvonixFaultException.GetAsFaultException();
					}

					// Second fallback: a flat string map that is searched for a "Message" key.
					var errors = ReadErrorBody<Dictionary<string, string>>(resultJson) ?? new Dictionary<string, string>();
					if (errors.ContainsKey("Message"))
					{
						throw new FaultException(errors["Message"]);
					}
					else
					{
						throw new FaultException(resultJson);
					}
				}

				// Generic HTTP error when no body text is available.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), result);
				
			}
		}

		/// <summary>
		/// Calls the MergeMaterials operation of the material management service.
		/// </summary>
		/// <param name="input">The input of the operation.</param>
		/// <returns>Returns the output of the business orchestration MergeMaterials.</returns>
		public MergeMaterialsOutput MergeMaterials(MergeMaterialsInput input)
		{
			// MergeMaterials posts MergeMaterialsInput and returns MergeMaterialsOutput through
			// the same flow.
			var client = this.GetHttpClientInstance();
			var operationName = "MergeMaterials";

			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, operationName);

			System.Net.Http.HttpResponseMessage result;
			try
			{
				result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				// Connection-level failures are reported as EndpointNotFoundException, named by
				// operation.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}

			if (result.IsSuccessStatusCode)
			{
				var resultJson = result.Content.ReadAsStringAsync().Result;
				result.Dispose();
				// The same settings are used for the request and the reply.
				return JsonConvert.DeserializeObject<MergeMaterialsOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var resultJson = result.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(resultJson))
				{
					var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultJson);
					if (torvonixFaultException?.Message != null)
					{
						throw torvonixFaultException.GetAsFaultException();
					}

					var errors = ReadErrorBody<Dictionary<string, string>>(resultJson) ?? new Dictionary<string, string>();
					if (errors.ContainsKey("Message"))
					{
						// Only the "Message" value is surfaced. Any other entries in the map are
						// dropped.
						throw new FaultException(errors["Message"]);
					}
					else
					{
						// The raw body text becomes the message when no known error shape matched.
						throw new FaultException(resultJson);
					}
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), result);
				
			}
		}

		/// <summary>
		/// Calls the SplitMaterial operation of the material management service.
		/// </summary>
		/// <param name="input">The input of the operation.</param>
		/// <returns>Returns the output of the business orchestration SplitMaterial.</returns>
		public SplitMaterialOutput SplitMaterial(SplitMaterialInput input)
		{
			// SplitMaterial posts SplitMaterialInput and returns SplitMaterialOutput through the
			// same flow.
			var client = this.GetHttpClientInstance();
			var operationName = "SplitMaterial";

			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, operationName);

			System.Net.Http.HttpResponseMessage result;
			try
			{
				result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				// Unwraps the exception from .Result, as in the other operations.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}

			if (result.IsSuccessStatusCode)
			{
				var resultJson = result.Content.ReadAsStringAsync().Result;
				// The response is disposed once the body string has been read.
				result.Dispose();
				return JsonConvert.DeserializeObject<SplitMaterialOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var resultJson = result.Content?.ReadAsStringAsync().Result;

				// Blank bodies skip straight to the generic HTTP error.
				if (!string.IsNullOrWhiteSpace(resultJson))
				{
					var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultJson);
					if (torvonixFaultException?.Message != null)
					{
						// The structured fault is rethrown in the form callers expect.
						throw torvonixFaultException.GetAsFaultException();
					}

					var errors = ReadErrorBody<Dictionary<string, string>>(resultJson) ?? new Dictionary<string, string>();
					if (errors.ContainsKey("Message"))
					{
						throw new FaultException(errors["Message"]);
					}
					else
					{
						// Raw-text fallback for an unrecognized non-empty error body.
						throw new FaultException(resultJson);
					}
				}

				// The last fallback: the attached response exposes the failed status to the
				// caller.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), result);
				
			}
		}
		#endregion
	}
}
