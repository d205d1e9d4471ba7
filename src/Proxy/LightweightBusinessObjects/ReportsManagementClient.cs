/*
 * Calls three report operations on an HTTP service and turns each reply into a typed output object
 * or an exception. Each public method follows the same steps. It POSTs its input as JSON to
 * ResourceBaseAddress plus the operation name and blocks until the reply arrives. On success it
 * deserializes the body with the same serializer settings used for the request. On failure it
 * tries, in order, a structured fault, a JSON dictionary holding "Message", the raw body text, and
 * finally a client exception that carries the response itself.
 */
using System;
using System.Net.Http;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration.ReportsManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.ReportsManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
	/// <summary>
	/// Derived classes can override ResourceBaseAddress to send all three operations to another
	/// route without touching the request and error handling.
	/// </summary>
	public class ReportsManagementClient : TorvonixHttpClientBase
	{
		public Torvonix.Foundation.BusinessOrchestration.ReportsManagement.OutputObjects.GetReportListOutput GetReportList(Torvonix.Foundation.BusinessOrchestration.ReportsManagement.InputObjects.GetReportListInput input)
		{
			var client = this.GetHttpClientInstance();
			var resourceMethod = "GetReportList";

			// With the default base this yields "api/Report/GetReportList", a relative address
			// that the client instance from GetHttpClientInstance must resolve.
			var relativeAddress = string.Format("{0}{1}", ResourceBaseAddress, resourceMethod);
			HttpResponseMessage response;

			try
			{
				// Reading .Result blocks the calling thread until the request finishes, and a
				// faulted task surfaces as AggregateException.
				response = client.PostAsync(relativeAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				// Only the first inner exception is kept as the cause, and the message names the
				// operation so the failing call can be identified.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), aggregateException.InnerException);
			}
			catch (Exception exception)
			{
				// The cause attached here is the caught exception's own InnerException, which can
				// be null.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), exception.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var contentString = response.Content.ReadAsStringAsync().Result;
				// The body is already read into a string, so disposing here does not affect the
				// deserialization below.
				response.Dispose();

				// Using the same settings as the request keeps both directions consistent, for
				// example in date and null handling.
				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.ReportsManagement.OutputObjects.GetReportListOutput>(contentString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// Content can be null, and the body can be empty or blank. In either case no fault can
			// be read from it, so the TorvonixHttpClientException below carries the response
			// instead.
			var content = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(content))
			{
				// A parsed fault counts only when its Message is non-null, so a JSON object
				// without that field falls through to the dictionary check.
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}

				// A null result is replaced with an empty dictionary so ContainsKey cannot throw.
				// The lookup is case-sensitive, so a body of {"message":"x"} skips this branch and
				// is thrown below as raw text.
				var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(content) ?? new System.Collections.Generic.Dictionary<string, string>();
				if (dictionary.ContainsKey("Message"))
				{
					throw new FaultException(dictionary["Message"]);
				}
				// A body that is not a recognisable fault, such as a plain-text error page,
				// becomes the fault message unchanged.
				throw new FaultException(content);
			}
			// The response is not disposed on this path, because it is handed to the exception for
			// the caller to inspect.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceMethod), response);
		}

		/// <summary>
		/// Follows the same request, success and error steps as GetReportList, differing only in
		/// the operation name and types.
		/// </summary>
		public Torvonix.Foundation.BusinessOrchestration.ReportsManagement.OutputObjects.GetPathItemsOutput GetPathItems(Torvonix.Foundation.BusinessOrchestration.ReportsManagement.InputObjects.GetPathItemsInput input)
		{
			var client = this.GetHttpClientInstance();
			var resourceMethod = "GetPathItems";

			var relativeAddress = string.Format("{0}{1}", ResourceBaseAddress, resourceMethod);
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(relativeAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), aggregateException.InnerException);
			}
			catch (Exception exception)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), exception.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var contentString = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.ReportsManagement.OutputObjects.GetPathItemsOutput>(contentString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// The error parsing order matches GetReportList: typed fault, then "Message" key, then
			// raw text, then the response-carrying exception.
			var content = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}

				var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(content) ?? new System.Collections.Generic.Dictionary<string, string>();
				if (dictionary.ContainsKey("Message"))
				{
					throw new FaultException(dictionary["Message"]);
				}
				throw new FaultException(content);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceMethod), response);
		}

		/// <summary>
		/// Same steps again, posting to "api/Report/GetReportParameters" under the default base.
		/// </summary>
		public Torvonix.Foundation.BusinessOrchestration.ReportsManagement.OutputObjects.GetReportParametersOutput GetReportParameters(Torvonix.Foundation.BusinessOrchestration.ReportsManagement.InputObjects.GetReportParametersInput input)
		{
			var client = this.GetHttpClientInstance();
			var resourceMethod = "GetReportParameters";

			var relativeAddress = string.Format("{0}{1}", ResourceBaseAddress, resourceMethod);
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(relativeAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), aggregateException.InnerException);
			}
			catch (Exception exception)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceMethod), exception.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var contentString = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.ReportsManagement.OutputObjects.GetReportParametersOutput>(contentString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// Content can be null, so the conditional access leaves content null and leads to the
			// TorvonixHttpClientException below.
			var content = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}

				var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(content) ?? new System.Collections.Generic.Dictionary<string, string>();
				if (dictionary.ContainsKey("Message"))
				{
					throw new FaultException(dictionary["Message"]);
				}
				throw new FaultException(content);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceMethod), response);
		}

		private const string DefaultResourceBaseAddress = "api/Report/";
		/// <summary>
		/// Overrides must keep the trailing slash, because the operation name is appended directly.
		/// For example, "api/Rpt" would produce "api/RptGetReportList".
		/// </summary>
		protected virtual string ResourceBaseAddress
		{
			get
			{
				return DefaultResourceBaseAddress;
			}
		}
	}
}
