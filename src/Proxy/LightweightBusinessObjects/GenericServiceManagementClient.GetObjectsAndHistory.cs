/*
 * Wraps a set of remote service operations as blocking calls that return typed output objects.
 * Each method builds its request URI by appending a fixed operation name to ResourceBaseAddress
 * and sends the request through the client that GetHttpClientInstance supplies. GetObjectById and
 * GetObjectByName send a GET with the input turned into a query string, while the other seven
 * methods POST the input as JSON. A success status makes the method deserialize the body with the
 * same serializer settings used for the request. Any other status is turned into an exception by
 * the same fixed sequence of checks on the error body, repeated in every method.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
	public partial class GenericServiceManagementClient : TorvonixHttpClientBase
	{
		/// <summary>
		/// This posts the input as JSON to GetStaticTypeOperations and returns the deserialized
		/// output. Transport failures become EndpointNotFoundException, and server errors become
		/// FaultException or TorvonixHttpClientException, in the order described below.
		/// </summary>
		public GetStaticTypeOperationsOutput GetStaticTypeOperations(GetStaticTypeOperationsInput input)
		{
			var lHttpClient = GetHttpClientInstance();
			var lResourceAddress = "GetStaticTypeOperations";
			// The operation name is appended to the base address with no separator in between. The
			// base therefore has to end with "/" already, or the name is fused onto its last path
			// segment, as in ".../ServiceGetStaticTypeOperations".
			var lRequestUri = $"{ResourceBaseAddress}{lResourceAddress}";
			
			HttpResponseMessage lResponseMessage;
			try
			{
				// The JSON formatter uses ReadSerializerSettings, which are also the settings the
				// response is deserialized with. Keeping one settings object on both sides keeps
				// request and response on the same JSON rules. Reading .Result blocks the calling
				// thread until the response headers arrive.
				lResponseMessage = lHttpClient.PostAsync(lRequestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				// Blocking on .Result reports a failed task as an AggregateException. Its
				// InnerException, such as the underlying HttpRequestException, becomes the cause,
				// so callers see one consistent exception type for transport failures.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), aggregateException.InnerException);
			}
			catch (Exception exception)
			{
				// Any other exception raised while sending is also reported as
				// EndpointNotFoundException. Callers therefore never receive a raw sending
				// exception from this block.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), exception.InnerException);
			}

			// IsSuccessStatusCode holds only for status codes 200 through 299. A 204 or a 302 is
			// handled by this branch, and a 404 or a 500 goes to the error checks below.
			if (lResponseMessage.IsSuccessStatusCode)
			{
				var lResponseString = lResponseMessage.Content.ReadAsStringAsync().Result;
				// The body has been read into a string before this point, so disposing the
				// response here does not lose the data needed for deserialization.
				lResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetStaticTypeOperationsOutput>(lResponseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// If the response has no Content object, the null-conditional yields null and the
			// whitespace check below skips straight to the final TorvonixHttpClientException.
			var responseAsString = lResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseAsString))
			{
				// The body is first treated as a structured fault. A parse result counts only if
				// it is non-null and its Message is set, so a body that parses into an object
				// without a message falls through to the dictionary check.
				var lTorvonixException = ReadErrorBody<TorvonixFaultException>(responseAsString);
				if (lTorvonixException?.Message != null)
				{
					throw lTorvonixException.GetAsFaultException();
				}

				// This is the fallback for a flat JSON object such as {"Message":"Object not
				// found"}, which becomes a FaultException whose text is "Object not found". A body
				// that is not an object with string values counts as one without "Message".
				var parsedResponseMessage = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();
				if (parsedResponseMessage.ContainsKey("Message"))
				{
					throw new FaultException(parsedResponseMessage["Message"]);
				}

				// If the body is neither a structured fault nor an object with a "Message" key,
				// the raw text becomes the fault text unchanged. For example, a plain-text body
				// "Service unavailable" yields a FaultException reading "Service unavailable".
				throw new FaultException(responseAsString);
			}

			// This path is reached only when the error response has no body or a whitespace-only
			// body, for instance a 502 with empty content. The response object itself is passed to
			// the exception and is not disposed here.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lResourceAddress), lResponseMessage);
		}
		/// <summary>
		/// Sends the input as a GET request instead of a POST. Every other step is the same as in
		/// the POST methods: blocking on the result, converting transport failures, deserializing
		/// on success and applying the same error-body checks.
		/// </summary>
		public GetObjectByIdOutput GetObjectById(GetObjectByIdInput input)
		{
			var lHttpClient = GetHttpClientInstance();
			var lResourceAddress = "GetObjectById";
			var lRequestUri = $"{ResourceBaseAddress}{lResourceAddress}";
			
			HttpResponseMessage lResponseMessage;
			try
			{
				// Serialization happens inside the try block. An exception thrown while building
				// the query string is therefore reported as EndpointNotFoundException, just like a
				// network failure.
				var queryString = BaseInputToUrlSerializer.SerializeToQueryString(input);
				// The "?" is added unconditionally, so an input that serializes to an empty query
				// string produces a URI ending in "GetObjectById?".
				var request = new HttpRequestMessage(HttpMethod.Get, lRequestUri + "?" + queryString);
				lResponseMessage = lHttpClient.SendAsync(request).Result;
			}
			catch (AggregateException aggregateException)
			{
				// Whether the failure came from the query-string step or from the send itself, the
				// cause is unwrapped from the AggregateException in the same way.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), aggregateException.InnerException);
			}
			catch (Exception exception)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), exception.InnerException);
			}

			if (lResponseMessage.IsSuccessStatusCode)
			{
				var lResponseString = lResponseMessage.Content.ReadAsStringAsync().Result;
				// The success body is read in full before disposal, so the returned
				// GetObjectByIdOutput does not depend on the response staying open.
				lResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetObjectByIdOutput>(lResponseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseAsString = lResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseAsString))
			{
				// The error handling from here on matches GetStaticTypeOperations line for line. A
				// body with a set Message becomes the fault produced by GetAsFaultException.
				var lTorvonixException = ReadErrorBody<TorvonixFaultException>(responseAsString);
				if (lTorvonixException?.Message != null)
				{
					throw lTorvonixException.GetAsFaultException();
				}

				// The ?? fallback to an empty dictionary means that a null parse result simply
				// fails the key check below instead of throwing a NullReferenceException.
				var parsedResponseMessage = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();
				if (parsedResponseMessage.ContainsKey("Message"))
				{
					throw new FaultException(parsedResponseMessage["Message"]);
				}

				throw new FaultException(responseAsString);
			}

			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lResourceAddress), lResponseMessage);
		}
		/// <summary>
		/// Works like GetObjectById but sends a GetObjectByNameInput, so the query string comes
		/// from that input's fields and the result is read as GetObjectByNameOutput.
		/// </summary>
		public GetObjectByNameOutput GetObjectByName(GetObjectByNameInput input)
		{
			var lHttpClient = GetHttpClientInstance();
			var lResourceAddress = "GetObjectByName";
			var lRequestUri = $"{ResourceBaseAddress}{lResourceAddress}";
			
			HttpResponseMessage lResponseMessage;
			try
			{
				// As in GetObjectById, a failure in query-string serialization surfaces as
				// EndpointNotFoundException, not as the serializer's own exception type.
				var queryString = BaseInputToUrlSerializer.SerializeToQueryString(input);
				var request = new HttpRequestMessage(HttpMethod.Get, lRequestUri + "?" + queryString);
				lResponseMessage = lHttpClient.SendAsync(request).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), aggregateException.InnerException);
			}
			catch (Exception exception)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), exception.InnerException);
			}

			if (lResponseMessage.IsSuccessStatusCode)
			{
				var lResponseString = lResponseMessage.Content.ReadAsStringAsync().Result;
				lResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetObjectByNameOutput>(lResponseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseAsString = lResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseAsString))
			{
				var lTorvonixException = ReadErrorBody<TorvonixFaultException>(responseAsString);
				if (lTorvonixException?.Message != null)
				{
					throw lTorvonixException.GetAsFaultException();
				}

				var parsedResponseMessage = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();
				if (parsedResponseMessage.ContainsKey("Message"))
				{
					throw new FaultException(parsedResponseMessage["Message"]);
				}

				// For an error body such as {"Code":5}, neither check finds a message, so the
				// whole JSON text becomes the fault text.
				throw new FaultException(responseAsString);
			}

			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lResourceAddress), lResponseMessage);
		}
		/// <summary>
		/// POSTs a GetObjectsByFilterInput as JSON, and the response is deserialized as
		/// GetObjectsByFilterOutput.
		/// </summary>
		public GetObjectsByFilterOutput GetObjectsByFilter(GetObjectsByFilterInput input)
		{
			var lHttpClient = GetHttpClientInstance();
			var lResourceAddress = "GetObjectsByFilter";
			var lRequestUri = $"{ResourceBaseAddress}{lResourceAddress}";
			
			HttpResponseMessage lResponseMessage;
			try
			{
				// The input object goes to PostAsync without being checked first. Its
				// serialization runs through the formatter inside this try block, so a failure
				// there is also reported as EndpointNotFoundException.
				lResponseMessage = lHttpClient.PostAsync(lRequestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), aggregateException.InnerException);
			}
			catch (Exception exception)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), exception.InnerException);
			}

			if (lResponseMessage.IsSuccessStatusCode)
			{
				var lResponseString = lResponseMessage.Content.ReadAsStringAsync().Result;
				lResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetObjectsByFilterOutput>(lResponseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseAsString = lResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseAsString))
			{
				var lTorvonixException = ReadErrorBody<TorvonixFaultException>(responseAsString);
				if (lTorvonixException?.Message != null)
				{
					throw lTorvonixException.GetAsFaultException();
				}

				var parsedResponseMessage = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();
				if (parsedResponseMessage.ContainsKey("Message"))
				{
					throw new FaultException(parsedResponseMessage["Message"]);
				}

				// The raw body is used here only after both parse attempts have produced no
				// message.
				throw new FaultException(responseAsString);
			}

			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lResourceAddress), lResponseMessage);
		}
		/// <summary>
		/// Same request and error flow as GetObjectsByFilter, but it posts to the
		/// GetObjectsByFilterAsDataSet operation and deserializes a
		/// GetObjectsByFilterAsDataSetOutput.
		/// </summary>
		public GetObjectsByFilterAsDataSetOutput GetObjectsByFilterAsDataSet(GetObjectsByFilterAsDataSetInput input)
		{
			var lHttpClient = GetHttpClientInstance();
			var lResourceAddress = "GetObjectsByFilterAsDataSet";
			var lRequestUri = $"{ResourceBaseAddress}{lResourceAddress}";
			
			HttpResponseMessage lResponseMessage;
			try
			{
				lResponseMessage = lHttpClient.PostAsync(lRequestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), aggregateException.InnerException);
			}
			catch (Exception exception)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), exception.InnerException);
			}

			if (lResponseMessage.IsSuccessStatusCode)
			{
				var lResponseString = lResponseMessage.Content.ReadAsStringAsync().Result;
				lResponseMessage.Dispose();
				// Whatever tabular content the output type carries is rebuilt only by JsonConvert
				// with ReadSerializerSettings, so it depends on those settings matching how the
				// server wrote it.
				return JsonConvert.DeserializeObject<GetObjectsByFilterAsDataSetOutput>(lResponseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseAsString = lResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseAsString))
			{
				var lTorvonixException = ReadErrorBody<TorvonixFaultException>(responseAsString);
				if (lTorvonixException?.Message != null)
				{
					throw lTorvonixException.GetAsFaultException();
				}

				var parsedResponseMessage = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();
				if (parsedResponseMessage.ContainsKey("Message"))
				{
					throw new FaultException(parsedResponseMessage["Message"]);
				}

				throw new FaultException(responseAsString);
			}

			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lResourceAddress), lResponseMessage);
		}
		/// <summary>
		/// Posts a GetObjectServiceHistoryAsDataSetInput and returns the deserialized
		/// GetObjectServiceHistoryAsDataSetOutput, with the same blocking behaviour and exception
		/// mapping as the other POST methods.
		/// </summary>
		public GetObjectServiceHistoryAsDataSetOutput GetObjectServiceHistoryAsDataSet(GetObjectServiceHistoryAsDataSetInput input)
		{
			var lHttpClient = GetHttpClientInstance();
			var lResourceAddress = "GetObjectServiceHistoryAsDataSet";
			var lRequestUri = $"{ResourceBaseAddress}{lResourceAddress}";
			
			HttpResponseMessage lResponseMessage;
			try
			{
				lResponseMessage = lHttpClient.PostAsync(lRequestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), aggregateException.InnerException);
			}
			catch (Exception exception)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), exception.InnerException);
			}

			if (lResponseMessage.IsSuccessStatusCode)
			{
				var lResponseString = lResponseMessage.Content.ReadAsStringAsync().Result;
				lResponseMessage.Dispose();
				// A success body that JsonConvert cannot map to the output type throws from here,
				// outside the try block. That exception is not converted to
				// EndpointNotFoundException.
				return JsonConvert.DeserializeObject<GetObjectServiceHistoryAsDataSetOutput>(lResponseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseAsString = lResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseAsString))
			{
				var lTorvonixException = ReadErrorBody<TorvonixFaultException>(responseAsString);
				if (lTorvonixException?.Message != null)
				{
					throw lTorvonixException.GetAsFaultException();
				}

				var parsedResponseMessage = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();
				if (parsedResponseMessage.ContainsKey("Message"))
				{
					throw new FaultException(parsedResponseMessage["Message"]);
				}

				throw new FaultException(responseAsString);
			}

			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lResourceAddress), lResponseMessage);
		}
		/// <summary>
		/// Posts a GetObjectOperationHistoryAsDataSetInput to the
		/// GetObjectOperationHistoryAsDataSet operation and returns
		/// GetObjectOperationHistoryAsDataSetOutput.
		/// </summary>
		public GetObjectOperationHistoryAsDataSetOutput GetObjectOperationHistoryAsDataSet(GetObjectOperationHistoryAsDataSetInput input)
		{
			var lHttpClient = GetHttpClientInstance();
			var lResourceAddress = "GetObjectOperationHistoryAsDataSet";
			var lRequestUri = $"{ResourceBaseAddress}{lResourceAddress}";
			
			HttpResponseMessage lResponseMessage;
			try
			{
				lResponseMessage = lHttpClient.PostAsync(lRequestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), aggregateException.InnerException);
			}
			catch (Exception exception)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), exception.InnerException);
			}

			if (lResponseMessage.IsSuccessStatusCode)
			{
				var lResponseString = lResponseMessage.Content.ReadAsStringAsync().Result;
				lResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetObjectOperationHistoryAsDataSetOutput>(lResponseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// This read is blocking as well, so a large error body holds the calling thread until
			// it has been read in full.
			var responseAsString = lResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseAsString))
			{
				var lTorvonixException = ReadErrorBody<TorvonixFaultException>(responseAsString);
				if (lTorvonixException?.Message != null)
				{
					throw lTorvonixException.GetAsFaultException();
				}

				var parsedResponseMessage = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();
				if (parsedResponseMessage.ContainsKey("Message"))
				{
					throw new FaultException(parsedResponseMessage["Message"]);
				}

				throw new FaultException(responseAsString);
			}

			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lResourceAddress), lResponseMessage);
		}
		/// <summary>
		/// Posts a GetObjectOperationHistoryDetailsAsDataSetInput to the operation of the same name
		/// and returns the matching output type.
		/// </summary>
		public GetObjectOperationHistoryDetailsAsDataSetOutput GetObjectOperationHistoryDetailsAsDataSet(GetObjectOperationHistoryDetailsAsDataSetInput input)
		{
			var lHttpClient = GetHttpClientInstance();
			var lResourceAddress = "GetObjectOperationHistoryDetailsAsDataSet";
			var lRequestUri = $"{ResourceBaseAddress}{lResourceAddress}";
			
			HttpResponseMessage lResponseMessage;
			try
			{
				lResponseMessage = lHttpClient.PostAsync(lRequestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), aggregateException.InnerException);
			}
			catch (Exception exception)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), exception.InnerException);
			}

			if (lResponseMessage.IsSuccessStatusCode)
			{
				var lResponseString = lResponseMessage.Content.ReadAsStringAsync().Result;
				lResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetObjectOperationHistoryDetailsAsDataSetOutput>(lResponseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseAsString = lResponseMessage.Content?.ReadAsStringAsync().Result;
			// A whitespace-only error body counts as empty, so the caller gets a
			// TorvonixHttpClientException instead of a FaultException with blank text.
			if (!string.IsNullOrWhiteSpace(responseAsString))
			{
				var lTorvonixException = ReadErrorBody<TorvonixFaultException>(responseAsString);
				if (lTorvonixException?.Message != null)
				{
					throw lTorvonixException.GetAsFaultException();
				}

				var parsedResponseMessage = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();
				if (parsedResponseMessage.ContainsKey("Message"))
				{
					throw new FaultException(parsedResponseMessage["Message"]);
				}

				throw new FaultException(responseAsString);
			}

			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lResourceAddress), lResponseMessage);
		}
		/// <summary>
		/// Posts a GetObjectsReportingIndicatorDefinitionsInput and returns
		/// GetObjectsReportingIndicatorDefinitionsOutput. Like the other eight methods, it blocks
		/// until the response body has been read.
		/// </summary>
		public GetObjectsReportingIndicatorDefinitionsOutput GetObjectsReportingIndicatorDefinitions(GetObjectsReportingIndicatorDefinitionsInput input)
		{
			var lHttpClient = GetHttpClientInstance();
			var lResourceAddress = "GetObjectsReportingIndicatorDefinitions";
			var lRequestUri = $"{ResourceBaseAddress}{lResourceAddress}";
			
			HttpResponseMessage lResponseMessage;
			try
			{
				lResponseMessage = lHttpClient.PostAsync(lRequestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), aggregateException.InnerException);
			}
			catch (Exception exception)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lResourceAddress), exception.InnerException);
			}

			if (lResponseMessage.IsSuccessStatusCode)
			{
				var lResponseString = lResponseMessage.Content.ReadAsStringAsync().Result;
				lResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetObjectsReportingIndicatorDefinitionsOutput>(lResponseString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseAsString = lResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseAsString))
			{
				var lTorvonixException = ReadErrorBody<TorvonixFaultException>(responseAsString);
				if (lTorvonixException?.Message != null)
				{
					throw lTorvonixException.GetAsFaultException();
				}

				var parsedResponseMessage = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();
				// ContainsKey is case-sensitive with the default comparer, so an error body using
				// "message" in lower case misses this branch and its raw text becomes the fault
				// text instead.
				if (parsedResponseMessage.ContainsKey("Message"))
				{
					throw new FaultException(parsedResponseMessage["Message"]);
				}

				throw new FaultException(responseAsString);
			}

			// An empty error body ends here. The operation name passed to HttpResponseErrorFormat
			// identifies which call failed.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lResourceAddress), lResponseMessage);
		}
		
	}
}
