/*
 * Carries out eight remote operations over HTTP: removing, updating and loading step chart
 * contexts, resolving a chart for a material, and adding, removing, updating and loading step
 * checklist contexts. Every public method follows the same synchronous path. It takes a client
 * from the shared base class, posts its input as JSON to the base address plus its own name, and
 * blocks until the response arrives. A success status turns the body into the matching output
 * type, using the same serializer settings that sent the request. Any other status becomes a fault
 * exception built from the error body, or a client exception holding the response when there is no
 * body.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
	public partial class FlowManagementClient : TorvonixHttpClientBase
	{
		/// <summary>
		/// Sends the input to the RemoveStepChartContexts endpoint and returns the reply. It blocks
		/// the calling thread until both the request and the body read finish, because each async
		/// call is waited on with .Result.
		/// </summary>
		public RemoveStepChartContextsOutput RemoveStepChartContexts(RemoveStepChartContextsInput input)
		{
			// The client comes from the base class, so its configuration is not set here; this
			// method only adds the path.
			HttpClient httpClientInstance = GetHttpClientInstance();
			// The name is used twice: as the last segment of the URI and as the label in error
			// messages. Renaming it changes both the endpoint and the error text.
			string methodName = "RemoveStepChartContexts";
			// This is plain concatenation with no separator added. If the base ends in a slash,
			// the request goes to that base followed by RemoveStepChartContexts; if it does not,
			// the name is joined directly onto the base's last segment.
			string requestUri = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponseMessage;
			try
			{
				// The formatter uses the same serializer settings as the deserialization below, so
				// the request and the response share one configuration.
				httpResponseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				// Waiting with .Result wraps send failures in an AggregateException, so its
				// InnerException passes the underlying failure into the endpoint exception as the
				// cause.
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				// Other exceptions raised while sending are reported the same way, with the caught
				// exception's own InnerException as the cause.
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			// IsSuccessStatusCode is true for statuses 200 through 299, so a 204 with an empty
			// body also takes this path.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// The body is read into a string first, so disposing the response on the next line
				// does not affect deserialization.
				string fullMessage = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// A body that is not valid JSON for the output type makes JsonConvert throw here
				// instead of producing a fault.
				return JsonConvert.DeserializeObject<RemoveStepChartContextsOutput>(fullMessage, ClientConfigurationProvider.ReadSerializerSettings);
			}
			// Content can be null on a failed response. In that case errorResponse is null, and
			// both parse attempts are skipped in favour of the client exception at the end.
			string errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(errorResponse))
			{
				// The first attempt reads the body as the service's own fault shape. A non-null
				// Message means a structured fault was sent, and it is rethrown as a fault
				// exception.
				TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponse);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				// The second attempt handles a flat JSON object. A null result from ReadErrorBody
				// is replaced with an empty dictionary, so the ContainsKey check cannot hit a null
				// reference.
				Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
				// The dictionary uses the default ordinal comparer, so only an exact "Message" key
				// matches. A key spelled "message" falls through to the raw body.
				if (dictionary.ContainsKey("Message"))
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				// This is the last resort when neither parse yields a message: the whole raw body
				// becomes the fault text unchanged.
				throw new System.ServiceModel.FaultException(errorResponse);
			}
			// Execution reaches this line only when a failed response has no body or a
			// whitespace-only body. The response is handed to the exception and is not disposed
			// here.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
		}
		/// <summary>
		/// Sends the input to the UpdateStepChartContexts endpoint and returns its output type,
		/// using the same request and error handling as RemoveStepChartContexts. The caller gets
		/// either a deserialized output or an exception, never a raw status code.
		/// </summary>
		public UpdateStepChartContextsOutput UpdateStepChartContexts(UpdateStepChartContextsInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "UpdateStepChartContexts";
			string requestUri = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponseMessage;
			try
			{
				httpResponseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			// For example, a 404 with an empty body skips this branch and both parse attempts, and
			// ends at the client exception below, which keeps the response for inspection.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string fullMessage = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<UpdateStepChartContextsOutput>(fullMessage, ClientConfigurationProvider.ReadSerializerSettings);
			}
			string errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(errorResponse))
			{
				TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponse);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
				if (dictionary.ContainsKey("Message"))
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				throw new System.ServiceModel.FaultException(errorResponse);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
		}
		/// <summary>
		/// Loads step chart contexts. Although it only reads, it still uses POST and sends the
		/// whole input object as the JSON body rather than as query parameters.
		/// </summary>
		public LoadStepChartContextsOutput LoadStepChartContexts(LoadStepChartContextsInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "LoadStepChartContexts";
			string requestUri = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponseMessage;
			try
			{
				httpResponseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string fullMessage = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// A success body of the literal JSON null deserializes to null, so a caller can
				// receive null here without any exception.
				return JsonConvert.DeserializeObject<LoadStepChartContextsOutput>(fullMessage, ClientConfigurationProvider.ReadSerializerSettings);
			}
			string errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(errorResponse))
			{
				TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponse);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
				if (dictionary.ContainsKey("Message"))
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				throw new System.ServiceModel.FaultException(errorResponse);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
		}
		/// <summary>
		/// Posts to the ResolveChartForMaterial endpoint. Because the URI is built from the method
		/// name string, the server route must match that exact spelling.
		/// </summary>
		public ResolveChartForMaterialOutput ResolveChartForMaterial(ResolveChartForMaterialInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "ResolveChartForMaterial";
			string requestUri = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponseMessage;
			try
			{
				httpResponseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string fullMessage = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<ResolveChartForMaterialOutput>(fullMessage, ClientConfigurationProvider.ReadSerializerSettings);
			}
			string errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(errorResponse))
			{
				TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponse);
				// The null-conditional covers two cases: ReadErrorBody returning null, and a
				// parsed fault with no message. Either case moves on to the dictionary attempt.
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
				if (dictionary.ContainsKey("Message"))
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				throw new System.ServiceModel.FaultException(errorResponse);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
		}
		/// <summary>
		/// Posts to AddStepChecklistContexts. Like every operation in this class it makes one
		/// attempt with no retry, so a failed send surfaces at once as an endpoint exception.
		/// </summary>
		public AddStepChecklistContextsOutput AddStepChecklistContexts(AddStepChecklistContextsInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "AddStepChecklistContexts";
			string requestUri = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponseMessage;
			try
			{
				httpResponseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string fullMessage = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<AddStepChecklistContextsOutput>(fullMessage, ClientConfigurationProvider.ReadSerializerSettings);
			}
			string errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(errorResponse))
			{
				TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponse);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
				if (dictionary.ContainsKey("Message"))
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				throw new System.ServiceModel.FaultException(errorResponse);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
		}
		/// <summary>
		/// Posts to RemoveStepChecklistContexts and returns its output. The flow of success,
		/// structured fault, keyed message, raw body and then client exception is identical to the
		/// chart operations.
		/// </summary>
		public RemoveStepChecklistContextsOutput RemoveStepChecklistContexts(RemoveStepChecklistContextsInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "RemoveStepChecklistContexts";
			string requestUri = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponseMessage;
			try
			{
				httpResponseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			// The status is checked before any body is read. A success response with malformed
			// JSON therefore fails during deserialization, not in the fault parsing below.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string fullMessage = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<RemoveStepChecklistContextsOutput>(fullMessage, ClientConfigurationProvider.ReadSerializerSettings);
			}
			string errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(errorResponse))
			{
				TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponse);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
				if (dictionary.ContainsKey("Message"))
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				throw new System.ServiceModel.FaultException(errorResponse);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
		}
		/// <summary>
		/// Posts to UpdateStepChecklistContexts. The input is serialized as is, with no checks or
		/// defaults applied on this side.
		/// </summary>
		public UpdateStepChecklistContextsOutput UpdateStepChecklistContexts(UpdateStepChecklistContextsInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "UpdateStepChecklistContexts";
			string requestUri = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponseMessage;
			try
			{
				httpResponseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string fullMessage = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<UpdateStepChecklistContextsOutput>(fullMessage, ClientConfigurationProvider.ReadSerializerSettings);
			}
			string errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(errorResponse))
			{
				TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponse);
				if (torvonixFaultException?.Message != null)
				{
					// GetAsFaultException converts the parsed service fault, and its result is
					// thrown. The service's message reaches the caller in place of the HTTP
					// status.
					throw torvonixFaultException.GetAsFaultException();
				}
				Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
				if (dictionary.ContainsKey("Message"))
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				throw new System.ServiceModel.FaultException(errorResponse);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
		}
		/// <summary>
		/// Posts to LoadStepChecklistContexts and returns the loaded output, blocking until the
		/// full body has been read.
		/// </summary>
		public LoadStepChecklistContextsOutput LoadStepChecklistContexts(LoadStepChecklistContextsInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "LoadStepChecklistContexts";
			string requestUri = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponseMessage;
			try
			{
				httpResponseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string fullMessage = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<LoadStepChecklistContextsOutput>(fullMessage, ClientConfigurationProvider.ReadSerializerSettings);
			}
			// Error bodies are read synchronously with .Result, just like success bodies, so a
			// slow error response also blocks the caller.
			string errorResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(errorResponse))
			{
				TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponse);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();
				if (dictionary.ContainsKey("Message"))
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				throw new System.ServiceModel.FaultException(errorResponse);
			}
			// The HttpResponseErrorFormat message names LoadStepChecklistContexts, so logs can
			// tell which of the eight operations failed without a readable body.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
		}
	}
}
