/*
 * Wraps seven alarm and notification operations of a remote HTTP API as blocking calls, each
 * posting its input object as JSON to a path built from the resource base address and the method's
 * own name. Every method gets a client from the base class and waits for the POST. On a 2xx status
 * it deserializes the body into its output type, using the same serializer settings as the
 * request. Transport failures become EndpointNotFoundException; failed responses become a fault
 * read from the body where possible, otherwise a TorvonixHttpClientException carrying the
 * response.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.AlarmManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.AlarmManagement.OutputObjects;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
	/// <summary>
	/// Class representing client operations for BusinessOrchestration AlarmManagement.
	/// </summary>
	public class AlarmManagementClient : TorvonixHttpClientBase
	{
		/// <summary>
		/// Relative path prefix that each method joins to its own name, e.g. "api/Alarm/" +
		/// "ClearNotifications" gives "api/Alarm/ClearNotifications", so the trailing slash keeps
		/// the two segments apart.
		/// </summary>
		private const string DefaultResourceBaseAddress = "api/Alarm/";

		/// <summary>
		/// Gets base address for resource.
		/// </summary>
		protected virtual string ResourceBaseAddress
		{
			// Every method builds its URL from this property rather than the constant, so a
			// derived client can override it to point all seven operations at another prefix.
			get { return DefaultResourceBaseAddress; }
		}

		/// <summary>
		/// Posts the input to the ClearNotifications endpoint and returns its output.
		/// </summary>
		/// <param name="input">Wrapper for all input parameters of ClearNotifications</param>
		/// <returns>Wrapper for all output parameters of ClearNotifications</returns>
		public ClearNotificationsOutput ClearNotifications(ClearNotificationsInput input)
        {
			//Prepare - Arguments
			string endpointUriString;
            HttpClient httpClient;
            HttpResponseMessage httpResponseMessage;
            string httpResponseMessageContent;

			//Http Client
			httpClient = GetHttpClientInstance();

			//Endpoint - Url
			endpointUriString = $"{ResourceBaseAddress}{nameof(ClearNotifications)}";

			// The path comes from nameof, so renaming this method also changes the URL it posts
			// to, and the server route has to change with it.
			try
            {
				// Blocks on Result until the response arrives. The formatter serializes the input
				// with the shared settings that also read the reply, so both directions follow one
				// set of JSON rules. The path is relative, so HttpClient resolves it against its
				// base address.
				httpResponseMessage = httpClient.PostAsync(endpointUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
            catch (AggregateException ex)
            {
                // Result wraps task failures in an AggregateException; its InnerException is the
                // real transport error and is kept as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(nameof(ClearNotifications)), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception is reported the same way, passing along its own
                // InnerException, if any, as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(nameof(ClearNotifications)), ex.InnerException);
            }

			//Http Response
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// Only status codes 200 to 299 reach here. The body is read fully into a string
				// first, because disposing the response also releases its content.
				httpResponseMessageContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// The reply is read with the same settings used to write the request; an empty
				// body gives null rather than an exception.
				return JsonConvert.DeserializeObject<ClearNotificationsOutput>(httpResponseMessageContent, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// The null-conditional leaves the string null when the response has no content
				// object, and the check below treats that like an empty body.
				httpResponseMessageContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				// Error bodies are tried in order: a structured fault, then a flat map with a
				// Message key, then the raw text. For example, a body of three spaces skips all
				// three and falls through to TorvonixHttpClientException.
				if (!string.IsNullOrWhiteSpace(httpResponseMessageContent))
				{
					var fault = ReadErrorBody<TorvonixFaultException>(httpResponseMessageContent);
					// The null-conditional also covers ReadErrorBody returning null for this type.
					if (fault?.Message != null)
					{
						// GetAsFaultException on the parsed fault decides which exception the
						// caller receives.
						throw fault.GetAsFaultException();
					}
					else
					{
						// This fallback accepts a flat JSON object of string values. Any other body
						// counts as a map without a Message key.
						Dictionary<string, string> responseObj = ReadErrorBody<Dictionary<string, string>>(httpResponseMessageContent) ?? new Dictionary<string, string>();
						// The map uses the default ordinal comparer, so a "message" key in another
						// case does not match and the raw body is thrown instead.
						if (responseObj.ContainsKey("Message"))
						{
							throw new FaultException(responseObj["Message"]);
						}
						// Last resort: the whole body text becomes the fault message, so the
						// caller still sees what the server sent.
						throw new FaultException(httpResponseMessageContent);
					}
				}
				// Reached only for a non-success status with a null, empty or whitespace body. The
				// response object is handed to the exception and is not disposed here.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(nameof(ClearNotifications)), httpResponseMessage);
			}
		}

		/// <summary>
		/// Posts the input to the FullUpdateNotification endpoint and returns its output.
		/// </summary>
		/// <param name="input">Wrapper for all input parameters of FullUpdateNotification</param>
		/// <returns>Wrapper for all output parameters of FullUpdateNotification</returns>
		public FullUpdateNotificationOutput FullUpdateNotification(FullUpdateNotificationInput input)
        {
			//Prepare - Arguments
			string endpointUriString;
            HttpClient httpClient;
            HttpResponseMessage httpResponseMessage;
            string httpResponseMessageContent;

			//Http Client
			httpClient = GetHttpClientInstance();

			//Endpoint - Url
			endpointUriString = $"{ResourceBaseAddress}{nameof(FullUpdateNotification)}";

			// Posts to "api/Alarm/FullUpdateNotification" unless ResourceBaseAddress is
			// overridden.
			try
            {
				// Same blocking POST and shared serializer settings as the other methods. None of
				// them call a common helper, so any change to request or error handling must be
				// repeated in each one.
				httpResponseMessage = httpClient.PostAsync(endpointUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
            catch (AggregateException ex)
            {
                // Unwraps the AggregateException from Result so the transport error is the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(nameof(FullUpdateNotification)), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(nameof(FullUpdateNotification)), ex.InnerException);
            }

			//Http Response
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// Content has to be read before Dispose, since disposing releases it.
				httpResponseMessageContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// The output is built with the same settings used to serialize the request.
				return JsonConvert.DeserializeObject<FullUpdateNotificationOutput>(httpResponseMessageContent, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				httpResponseMessageContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				// A missing or blank body skips fault parsing and goes straight to
				// TorvonixHttpClientException below.
				if (!string.IsNullOrWhiteSpace(httpResponseMessageContent))
				{
					var fault = ReadErrorBody<TorvonixFaultException>(httpResponseMessageContent);
					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						// A body that parses to null still yields an empty map, so ContainsKey
						// below never sees null.
						Dictionary<string, string> responseObj = ReadErrorBody<Dictionary<string, string>>(httpResponseMessageContent) ?? new Dictionary<string, string>();
						if (responseObj.ContainsKey("Message"))
						{
							throw new FaultException(responseObj["Message"]);
						}
						// No Message key was found, so the raw body text is the fault message.
						throw new FaultException(httpResponseMessageContent);
					}
				}
				// The status failed and there was no readable body, so the response itself travels
				// with the exception.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(nameof(FullUpdateNotification)), httpResponseMessage);
			}
		}

		/// <summary>
		/// Posts the input to the GetNotificationsForEmployee endpoint and returns its output.
		/// </summary>
		/// <param name="input">Wrapper for all input parameters of GetNotificationsForEmployee</param>
		/// <returns>Wrapper for all output parameters of GetNotificationsForEmployee</returns>
		public GetNotificationsForEmployeeOutput GetNotificationsForEmployee(GetNotificationsForEmployeeInput input)
        {
			//Prepare - Arguments
			string endpointUriString;
            HttpClient httpClient;
            HttpResponseMessage httpResponseMessage;
            string httpResponseMessageContent;

			//Http Client
			httpClient = GetHttpClientInstance();

			//Endpoint - Url
			endpointUriString = $"{ResourceBaseAddress}{nameof(GetNotificationsForEmployee)}";

			// The endpoint is the base address plus "GetNotificationsForEmployee", taken from
			// nameof.
			try
            {
				// The calling thread waits here for the response; the input goes out as JSON with
				// the shared settings.
				httpResponseMessage = httpClient.PostAsync(endpointUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(nameof(GetNotificationsForEmployee)), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(nameof(GetNotificationsForEmployee)), ex.InnerException);
            }

			//Http Response
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// Status is in the 200 to 299 range; the body is read before the response is
				// released.
				httpResponseMessageContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetNotificationsForEmployeeOutput>(httpResponseMessageContent, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				httpResponseMessageContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(httpResponseMessageContent))
				{
					// First tries the structured fault shape, which wins when it carries a
					// Message.
					var fault = ReadErrorBody<TorvonixFaultException>(httpResponseMessageContent);
					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						// Fallback for a flat string map; the ?? keeps the lookup below from
						// working on null.
						Dictionary<string, string> responseObj = ReadErrorBody<Dictionary<string, string>>(httpResponseMessageContent) ?? new Dictionary<string, string>();
						if (responseObj.ContainsKey("Message"))
						{
							throw new FaultException(responseObj["Message"]);
						}
						throw new FaultException(httpResponseMessageContent);
					}
				}
				// Only a failed status with an empty, whitespace or missing body ends here.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(nameof(GetNotificationsForEmployee)), httpResponseMessage);
			}
		}

		/// <summary>
		/// Posts the input to the GetNotificationsForEmployeeAsDataSet endpoint and returns its output.
		/// </summary>
		/// <param name="input">Wrapper for all input parameters of GetNotificationsForEmployeeAsDataSet</param>
		/// <returns>Wrapper for all output parameters of GetNotificationsForEmployeeAsDataSet</returns>
		public GetNotificationsForEmployeeAsDataSetOutput GetNotificationsForEmployeeAsDataSet(GetNotificationsForEmployeeAsDataSetInput input)
        {
			//Prepare - Arguments
			string endpointUriString;
            HttpClient httpClient;
            HttpResponseMessage httpResponseMessage;
            string httpResponseMessageContent;

			//Http Client
			httpClient = GetHttpClientInstance();

			//Endpoint - Url
			endpointUriString = $"{ResourceBaseAddress}{nameof(GetNotificationsForEmployeeAsDataSet)}";

			// Posts to "api/Alarm/GetNotificationsForEmployeeAsDataSet" via nameof, so this
			// method's name and the server route must match.
			try
            {
				httpResponseMessage = httpClient.PostAsync(endpointUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(nameof(GetNotificationsForEmployeeAsDataSet)), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(nameof(GetNotificationsForEmployeeAsDataSet)), ex.InnerException);
            }

			//Http Response
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// Reads the whole success body into memory before disposing the response.
				httpResponseMessageContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetNotificationsForEmployeeAsDataSetOutput>(httpResponseMessageContent, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				httpResponseMessageContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(httpResponseMessageContent))
				{
					// The structured fault is preferred over the map and raw-text fallbacks below.
					var fault = ReadErrorBody<TorvonixFaultException>(httpResponseMessageContent);
					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						// Bodies that are not a flat JSON object of strings count as a map without
						// a Message key.
						Dictionary<string, string> responseObj = ReadErrorBody<Dictionary<string, string>>(httpResponseMessageContent) ?? new Dictionary<string, string>();
						// The lookup is case-sensitive; only an exact "Message" key is used as the
						// fault message.
						if (responseObj.ContainsKey("Message"))
						{
							throw new FaultException(responseObj["Message"]);
						}
						throw new FaultException(httpResponseMessageContent);
					}
				}
				// Without a readable body, the exception keeps the response so the caller can
				// inspect its status.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(nameof(GetNotificationsForEmployeeAsDataSet)), httpResponseMessage);
			}
		}

		/// <summary>
		/// Posts the input to the LoadNotificationEmployeeTracking endpoint and returns its output.
		/// </summary>
		/// <param name="input">Wrapper for all input parameters of LoadNotificationEmployeeTracking</param>
		/// <returns>Wrapper for all output parameters of LoadNotificationEmployeeTracking</returns>
		public LoadNotificationEmployeeTrackingOutput LoadNotificationEmployeeTracking(LoadNotificationEmployeeTrackingInput input)
        {
			//Prepare - Arguments
			string endpointUriString;
            HttpClient httpClient;
            HttpResponseMessage httpResponseMessage;
            string httpResponseMessageContent;

			//Http Client
			httpClient = GetHttpClientInstance();

			//Endpoint - Url
			endpointUriString = $"{ResourceBaseAddress}{nameof(LoadNotificationEmployeeTracking)}";

			// The endpoint comes from nameof(LoadNotificationEmployeeTracking) appended to
			// ResourceBaseAddress.
			try
            {
				httpResponseMessage = httpClient.PostAsync(endpointUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(nameof(LoadNotificationEmployeeTracking)), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(nameof(LoadNotificationEmployeeTracking)), ex.InnerException);
            }

			//Http Response
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// On success the content is read before Dispose, since disposing releases it.
				httpResponseMessageContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<LoadNotificationEmployeeTrackingOutput>(httpResponseMessageContent, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				httpResponseMessageContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(httpResponseMessageContent))
				{
					var fault = ReadErrorBody<TorvonixFaultException>(httpResponseMessageContent);
					// Checks for null before reading Message, in case ReadErrorBody returns null.
					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> responseObj = ReadErrorBody<Dictionary<string, string>>(httpResponseMessageContent) ?? new Dictionary<string, string>();
						if (responseObj.ContainsKey("Message"))
						{
							throw new FaultException(responseObj["Message"]);
						}
						// Neither structured shape gave a message, so the caller gets the body
						// text unchanged.
						throw new FaultException(httpResponseMessageContent);
					}
				}
				// A failed status with no usable body ends here, with the response attached.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(nameof(LoadNotificationEmployeeTracking)), httpResponseMessage);
			}
		}

		/// <summary>
		/// Posts the input to the LoadNotificationParameters endpoint and returns its output.
		/// </summary>
		/// <param name="input">Wrapper for all input parameters of LoadNotificationParameters</param>
		/// <returns>Wrapper for all output parameters of LoadNotificationParameters</returns>
		public LoadNotificationParametersOutput LoadNotificationParameters(LoadNotificationParametersInput input)
        {
			//Prepare - Arguments
			string endpointUriString;
            HttpClient httpClient;
            HttpResponseMessage httpResponseMessage;
            string httpResponseMessageContent;

			//Http Client
			httpClient = GetHttpClientInstance();

			//Endpoint - Url
			endpointUriString = $"{ResourceBaseAddress}{nameof(LoadNotificationParameters)}";

			// Posts to "api/Alarm/LoadNotificationParameters" unless a derived class changes the
			// base address.
			try
            {
				httpResponseMessage = httpClient.PostAsync(endpointUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(nameof(LoadNotificationParameters)), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(nameof(LoadNotificationParameters)), ex.InnerException);
            }

			//Http Response
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				httpResponseMessageContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// The output object is built with the same settings used to write the request.
				return JsonConvert.DeserializeObject<LoadNotificationParametersOutput>(httpResponseMessageContent, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				httpResponseMessageContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(httpResponseMessageContent))
				{
					var fault = ReadErrorBody<TorvonixFaultException>(httpResponseMessageContent);
					// A parsed fault with a Message is rethrown in the form GetAsFaultException
					// chooses.
					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> responseObj = ReadErrorBody<Dictionary<string, string>>(httpResponseMessageContent) ?? new Dictionary<string, string>();
						if (responseObj.ContainsKey("Message"))
						{
							// Only the Message value is kept; other keys in the map are ignored.
							throw new FaultException(responseObj["Message"]);
						}
						throw new FaultException(httpResponseMessageContent);
					}
				}
				// Carries the response when the failed reply had nothing to parse.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(nameof(LoadNotificationParameters)), httpResponseMessage);
			}
		}

		/// <summary>
		/// Posts the input to the GetNotificationById endpoint and returns its output.
		/// </summary>
		/// <param name="input">Wrapper for all input parameters of GetNotificationById</param>
		/// <returns>Wrapper for all output parameters of GetNotificationById</returns>
		public GetNotificationByIdOutput GetNotificationById(GetNotificationByIdInput input)
        {
			//Prepare - Arguments
			string endpointUriString;
            HttpClient httpClient;
            HttpResponseMessage httpResponseMessage;
            string httpResponseMessageContent;

			//Http Client
			httpClient = GetHttpClientInstance();

			//Endpoint - Url
			endpointUriString = $"{ResourceBaseAddress}{nameof(GetNotificationById)}";

			// The endpoint is the base address plus "GetNotificationById", taken from nameof.
			try
            {
				httpResponseMessage = httpClient.PostAsync(endpointUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(nameof(GetNotificationById)), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(nameof(GetNotificationById)), ex.InnerException);
            }

			//Http Response
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				httpResponseMessageContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// Success path: the body read above is deserialized into
				// GetNotificationByIdOutput.
				return JsonConvert.DeserializeObject<GetNotificationByIdOutput>(httpResponseMessageContent, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				httpResponseMessageContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(httpResponseMessageContent))
				{
					// The structured fault is tried first, before the flat map.
					var fault = ReadErrorBody<TorvonixFaultException>(httpResponseMessageContent);
					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> responseObj = ReadErrorBody<Dictionary<string, string>>(httpResponseMessageContent) ?? new Dictionary<string, string>();
						if (responseObj.ContainsKey("Message"))
						{
							throw new FaultException(responseObj["Message"]);
						}
						// The whole body becomes the fault text when no Message key was found.
						throw new FaultException(httpResponseMessageContent);
					}
				}
				// A failed status with a blank or missing body ends here, with the response
				// attached to the exception.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(nameof(GetNotificationById)), httpResponseMessage);
			}
		}
	}
}
