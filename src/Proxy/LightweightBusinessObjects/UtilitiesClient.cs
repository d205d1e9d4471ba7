/*
 * Calls a set of remote Utilities operations as blocking calls over HTTP. Each public method POSTs
 * its input object as JSON to a route made of ResourceBaseAddress plus the method's own name, then
 * turns the reply into a typed output. Every method takes the same path: it gets a client from the
 * base class, sends the request, blocks on the result, and then either deserializes a success body
 * with the shared serializer settings or converts the failure into an exception. Send failures
 * become EndpointNotFoundException, error replies become FaultException variants chosen by the
 * body's shape, and an error reply with no readable body becomes TorvonixHttpClientException.
 */
using System;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Formatting;
using System.Collections.Generic;
namespace Torvonix.Proxy.LightweightBusinessObjects
{
	/// <summary>
	/// Proxy client for UtilitiesClient
	/// </summary>
	public class UtilitiesClient : TorvonixHttpClientBase
	{ 
		#region Fields

		/// <summary>
		/// Route prefix for every action here. It must end with a slash because each method appends
		/// its action name directly, so "api/Utilities/" plus "SendMail" gives
		/// "api/Utilities/SendMail".
		/// </summary>
		private const string DefaultResourceBaseAddress = "api/Utilities/";

		/// <summary>
		/// Gets the base address of the associated API controller.
		/// </summary>
		/// <value>The base address of the associated API controller.</value>
		protected virtual string ResourceBaseAddress
		{
			// Virtual so that a derived client can point all seven actions at another controller
			// by overriding this one getter. An override must keep the trailing slash for the same
			// concatenation reason.
			get { return DefaultResourceBaseAddress; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Proxy LoadDetailsTable
		/// </summary>
		/// <param name="input">Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects.LoadDetailsTableInput</param>
		/// <returns>Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.LoadDetailsTableOutput</returns>
		public Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.LoadDetailsTableOutput LoadDetailsTable(Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects.LoadDetailsTableInput input)
		{
			// The client comes from the base class, so its base address, headers and lifetime are
			// set there. The relative resource built below is resolved against that base address.
			var httpClient = GetHttpClientInstance();
			// nameof ties the route segment to the method name, so renaming this method also
			// changes the URL it calls and the action name given to the error messages.
			var actionName = nameof(LoadDetailsTable);
			var httpResource = $"{ResourceBaseAddress}{actionName}";

			HttpResponseMessage response;
			try
			{
				// The input is serialized with the same settings later used to read the reply,
				// which keeps request and response JSON conventions matched. .Result blocks the
				// calling thread until the reply or a failure arrives.
				response = httpClient.PostAsync(httpResource, input, new JsonMediaTypeFormatter{ SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aex)
			{
				// Blocking on .Result wraps transport failures in an AggregateException, so its
				// inner exception is passed on as the cause instead of the wrapper.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), aex.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), e.InnerException);
			}

			// Only a 2xx status counts as success. Every other status falls to the error handling
			// below.
			if (response.IsSuccessStatusCode)
			{
				// The body is read into a string before the response is disposed, because
				// disposing the response also disposes its content.
				var responseContent = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.LoadDetailsTableOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// The null-conditional covers a response with no content object. In that case
			// responseText is null and the method skips to the final throw.
			var responseText = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseText))
			{
				// First attempt: read the body as a serialized TorvonixFaultException. A non-null
				// Message means the parse matched, and GetAsFaultException builds the exception
				// thrown to the caller.
				var faultException = ReadErrorBody<TorvonixFaultException>(responseText);

				if (faultException?.Message != null)
				{
					throw faultException.GetAsFaultException();
				}

				// Second fallback for bodies shaped as a flat JSON object with a "Message" field.
				// A body that is not a string-to-string object goes on to the plain-text fallback.
				var responseContentDict = ReadErrorBody<Dictionary<string,string> >(responseText) ?? new Dictionary<string,string>();
				// The dictionary uses the default case-sensitive comparer, so a body whose key is
				// "message" in lower case does not match here and is thrown whole as text below.
				if (responseContentDict.ContainsKey("Message"))
				{
					throw new FaultException(responseContentDict["Message"]);
				}

				// Last fallback: the raw body, such as an HTML error page or plain text, becomes
				// the fault message unchanged.
				throw new FaultException(responseText);
			}
			// Reached only when the error body is null, empty or whitespace. The response object
			// itself is handed to the exception.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), response);
		}

		/// <summary>
		/// Proxy InsertOrUpdateDetails
		/// </summary>
		/// <param name="input">Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects.InsertOrUpdateDetailsInput</param>
		/// <returns>Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.InsertOrUpdateDetailsOutput</returns>
		public Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.InsertOrUpdateDetailsOutput InsertOrUpdateDetails(Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects.InsertOrUpdateDetailsInput input)
		{
			// Same request path as LoadDetailsTable. Only the action name and the input and output
			// types differ, so a change to the shared handling has to be repeated in each method.
			var httpClient = GetHttpClientInstance();
			var actionName = nameof(InsertOrUpdateDetails);
			// With the default base address this gives "api/Utilities/InsertOrUpdateDetails".
			var httpResource = $"{ResourceBaseAddress}{actionName}";

			HttpResponseMessage response;
			try
			{
				response = httpClient.PostAsync(httpResource, input, new JsonMediaTypeFormatter{ SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aex)
			{
				// An unreachable host or a timeout surfaces here, not as a status code, because no
				// response was received.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), aex.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), e.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var responseContent = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				// The type argument must match what the server returns for this action. Missing or
				// extra JSON properties are treated as the shared serializer settings dictate.
				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.InsertOrUpdateDetailsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseText = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseText))
			{
				var faultException = ReadErrorBody<TorvonixFaultException>(responseText);

				if (faultException?.Message != null)
				{
					throw faultException.GetAsFaultException();
				}

				// If ReadErrorBody yields null, the empty dictionary stands in, so the key check
				// below simply fails instead of dereferencing null.
				var responseContentDict = ReadErrorBody<Dictionary<string,string> >(responseText) ?? new Dictionary<string,string>();
				if (responseContentDict.ContainsKey("Message"))
				{
					throw new FaultException(responseContentDict["Message"]);
				}

				throw new FaultException(responseText);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), response);
		}

		/// <summary>
		/// Proxy RemoveDetails
		/// </summary>
		/// <param name="input">Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects.RemoveDetailsInput</param>
		/// <returns>Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.RemoveDetailsOutput</returns>
		public Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.RemoveDetailsOutput RemoveDetails(Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects.RemoveDetailsInput input)
		{
			var httpClient = GetHttpClientInstance();
			// Resolves to "api/Utilities/RemoveDetails" under the default prefix.
			var actionName = nameof(RemoveDetails);
			var httpResource = $"{ResourceBaseAddress}{actionName}";

			HttpResponseMessage response;
			try
			{
				// Every action here is sent as a POST with a JSON body, whatever it does on the
				// server.
				response = httpClient.PostAsync(httpResource, input, new JsonMediaTypeFormatter{ SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), aex.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), e.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				// Reading the body blocks as well. A failure while reading is not caught by the
				// try above and reaches the caller as thrown.
				var responseContent = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.RemoveDetailsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseText = response.Content?.ReadAsStringAsync().Result;
			// A whitespace-only body is treated like no body, so it produces
			// TorvonixHttpClientException rather than a FaultException with a blank message.
			if (!string.IsNullOrWhiteSpace(responseText))
			{
				var faultException = ReadErrorBody<TorvonixFaultException>(responseText);

				// If the parsed object has a null Message, the body falls through to the
				// dictionary and text fallbacks.
				if (faultException?.Message != null)
				{
					throw faultException.GetAsFaultException();
				}

				var responseContentDict = ReadErrorBody<Dictionary<string,string> >(responseText) ?? new Dictionary<string,string>();
				if (responseContentDict.ContainsKey("Message"))
				{
					throw new FaultException(responseContentDict["Message"]);
				}

				throw new FaultException(responseText);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), response);
		}

		/// <summary>
		/// Proxy CreateEntityTypeInstance
		/// </summary>
		/// <param name="input">Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects.CreateEntityTypeInstanceInput</param>
		/// <returns>Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.CreateEntityTypeInstanceOutput</returns>
		public Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.CreateEntityTypeInstanceOutput CreateEntityTypeInstance(Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects.CreateEntityTypeInstanceInput input)
		{
			var httpClient = GetHttpClientInstance();
			// Resolves to "api/Utilities/CreateEntityTypeInstance" under the default prefix.
			var actionName = nameof(CreateEntityTypeInstance);
			var httpResource = $"{ResourceBaseAddress}{actionName}";

			HttpResponseMessage response;
			try
			{
				response = httpClient.PostAsync(httpResource, input, new JsonMediaTypeFormatter{ SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), aex.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), e.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var responseContent = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				// Success is decided by the status code alone. A 2xx reply with a body shaped for
				// another type still goes to this deserializer.
				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.CreateEntityTypeInstanceOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseText = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseText))
			{
				var faultException = ReadErrorBody<TorvonixFaultException>(responseText);

				if (faultException?.Message != null)
				{
					throw faultException.GetAsFaultException();
				}

				var responseContentDict = ReadErrorBody<Dictionary<string,string> >(responseText) ?? new Dictionary<string,string>();
				if (responseContentDict.ContainsKey("Message"))
				{
					// Only the Message value is kept. Other keys in the flat object are dropped
					// from the thrown fault.
					throw new FaultException(responseContentDict["Message"]);
				}

				throw new FaultException(responseText);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), response);
		}

		/// <summary>
		/// Proxy GetKnownTypes
		/// </summary>
		/// <param name="input">Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects.GetKnownTypesInput</param>
		/// <returns>Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.GetKnownTypesOutput</returns>
		public Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.GetKnownTypesOutput GetKnownTypes(Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects.GetKnownTypesInput input)
		{
			var httpClient = GetHttpClientInstance();
			// Resolves to "api/Utilities/GetKnownTypes" under the default prefix.
			var actionName = nameof(GetKnownTypes);
			var httpResource = $"{ResourceBaseAddress}{actionName}";

			HttpResponseMessage response;
			try
			{
				response = httpClient.PostAsync(httpResource, input, new JsonMediaTypeFormatter{ SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), aex.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), e.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var responseContent = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				// Types in the reply are rebuilt according to the shared serializer settings, the
				// same ones used to send the input.
				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.GetKnownTypesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseText = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseText))
			{
				var faultException = ReadErrorBody<TorvonixFaultException>(responseText);

				if (faultException?.Message != null)
				{
					throw faultException.GetAsFaultException();
				}

				var responseContentDict = ReadErrorBody<Dictionary<string,string> >(responseText) ?? new Dictionary<string,string>();
				if (responseContentDict.ContainsKey("Message"))
				{
					throw new FaultException(responseContentDict["Message"]);
				}

				// No parse attempt matched, so the whole body text becomes the fault message.
				throw new FaultException(responseText);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), response);
		}

		/// <summary>
		/// Proxy SendMail
		/// </summary>
		/// <param name="input">Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects.SendMailInput</param>
		/// <returns>Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.SendMailOutput</returns>
		public Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.SendMailOutput SendMail(Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects.SendMailInput input)
		{
			var httpClient = GetHttpClientInstance();
			// Resolves to "api/Utilities/SendMail" under the default prefix.
			var actionName = nameof(SendMail);
			var httpResource = $"{ResourceBaseAddress}{actionName}";

			HttpResponseMessage response;
			try
			{
				response = httpClient.PostAsync(httpResource, input, new JsonMediaTypeFormatter{ SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), aex.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), e.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var responseContent = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				// The call returns only after the server has answered, so the output reflects the
				// completed server-side action.
				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.SendMailOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseText = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseText))
			{
				var faultException = ReadErrorBody<TorvonixFaultException>(responseText);

				if (faultException?.Message != null)
				{
					throw faultException.GetAsFaultException();
				}

				var responseContentDict = ReadErrorBody<Dictionary<string,string> >(responseText) ?? new Dictionary<string,string>();
				if (responseContentDict.ContainsKey("Message"))
				{
					// For example, a body of {"Message":"Invalid recipient"} gives a
					// FaultException with that text.
					throw new FaultException(responseContentDict["Message"]);
				}

				throw new FaultException(responseText);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), response);
		}

		/// <summary>
		/// Proxy GetAssemblyInformation
		/// </summary>
		/// <param name="input">Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects.GetAssemblyInformationInput</param>
		/// <returns>Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.GetAssemblyInformationOutput</returns>
		public Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.GetAssemblyInformationOutput GetAssemblyInformation(Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects.GetAssemblyInformationInput input)
		{
			var httpClient = GetHttpClientInstance();
			// Resolves to "api/Utilities/GetAssemblyInformation" under the default prefix.
			var actionName = nameof(GetAssemblyInformation);
			var httpResource = $"{ResourceBaseAddress}{actionName}";

			HttpResponseMessage response;
			try
			{
				response = httpClient.PostAsync(httpResource, input, new JsonMediaTypeFormatter{ SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), aex.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), e.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var responseContent = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				// The reply is read with the shared serializer settings into the output type named
				// here.
				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects.GetAssemblyInformationOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
			}

			var responseText = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseText))
			{
				var faultException = ReadErrorBody<TorvonixFaultException>(responseText);

				if (faultException?.Message != null)
				{
					throw faultException.GetAsFaultException();
				}

				var responseContentDict = ReadErrorBody<Dictionary<string,string> >(responseText) ?? new Dictionary<string,string>();
				if (responseContentDict.ContainsKey("Message"))
				{
					throw new FaultException(responseContentDict["Message"]);
				}

				throw new FaultException(responseText);
			}
			// Error replies with no body end here. Success returns earlier, and every non-blank
			// error body throws a FaultException above.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), response);
		}

		#endregion
	}
}
