/*
 * Two blocking calls to a remote security service that share one pattern: build the URI by joining
 * ResourceBaseAddress to the method name with no separator, send the request, and wait on the task
 * through .Result. RemoveUsersFromRole posts the input as a JSON body, while HasReportPermission
 * puts the input into a GET query string. Both then map failures the same way: errors while
 * sending become EndpointNotFoundException, and error responses are read as a fault object, then
 * as a string map, then as raw text.
 */
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class SecurityManagementClient : TorvonixHttpClientBase
	{
		/// <summary>
		/// Sends the input as a JSON body in a blocking POST and returns the deserialized output. A
		/// failure to send or receive surfaces as EndpointNotFoundException, and an error status
		/// surfaces as a FaultException or TorvonixHttpClientException.
		/// </summary>
		public RemoveUsersFromRoleOutput RemoveUsersFromRole(RemoveUsersFromRoleInput input)
		{
			HttpClient client = GetHttpClientInstance();
			var methodName = "RemoveUsersFromRole";
			var requestUri = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage response;

			try
			{
				// Waiting through .Result wraps a failure of the task in AggregateException, so
				// the first catch passes on its inner exception.
				response = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName),ae.InnerException);
			}
			catch (Exception exception)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				string serializedResult = response.Content.ReadAsStringAsync().Result;
				// The response is disposed only on this success path, after its body has been read
				// into a string.
				response.Dispose();
				return JsonConvert.DeserializeObject<RemoveUsersFromRoleOutput>(serializedResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// A response with no content gives null here, which sends it to the
				// TorvonixHttpClientException branch below.
				var result = response.Content?.ReadAsStringAsync()?.Result;

				if (!String.IsNullOrWhiteSpace(result))
				{
					// A body that isn't JSON of this shape, or a JSON null literal, returns null.
					var faultException = ReadErrorBody<TorvonixFaultException>(result);

					if (faultException?.Message != null)
					{
						throw faultException.GetAsFaultException();
					}

					// Fallback for error bodies shaped like a flat string map. A body with nested
					// objects or arrays counts as one without "Message".
					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(result) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}

					// Reached when neither shape matched, for example a plain-text error page, so
					// the whole raw body becomes the fault message.
					throw new FaultException(result);
				}
				else
				{
					// An empty or whitespace-only error body carries nothing to report, so the
					// response itself goes into the exception.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
				}
			}
		}		public HasReportPermissionOutput HasReportPermission(HasReportPermissionInput input)
		{
			// The flow matches RemoveUsersFromRole above, except that no body is sent and the
			// input travels in the URL.
			HttpClient client = GetHttpClientInstance();
			var methodName = "HasReportPermission";
			var requestUri = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage response;
			string queryString;
			HttpRequestMessage request;

			try
			{
				// Serializing inside the try means a failure to turn the input into a query string
				// also surfaces as EndpointNotFoundException.
				queryString = BaseInputToUrlSerializer.SerializeToQueryString(input);
				// The "?" is always appended, so an empty query string leaves a bare trailing "?"
				// on the URI.
				request = new HttpRequestMessage(HttpMethod.Get, requestUri + "?" + queryString);
				response = client.SendAsync(request).Result;
			}
			catch (AggregateException ae)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName),ae.InnerException);
			}
			catch (Exception exception)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				string serializedResult = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<HasReportPermissionOutput>(serializedResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var result = response.Content?.ReadAsStringAsync()?.Result;

				if (!String.IsNullOrWhiteSpace(result))
				{
					// The error-body handling from here on uses the same order as in
					// RemoveUsersFromRole: fault object, then a "Message" key, then the raw text.
					var faultException = ReadErrorBody<TorvonixFaultException>(result);

					if (faultException?.Message != null)
					{
						throw faultException.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(result) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}

					throw new FaultException(result);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
				}
			}
		}
	}
}
