using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
	/// <summary>
	/// Client of SamplingManagement HTTP API service.
	/// </summary>
	public class SamplingManagementClient : TorvonixHttpClientBase
	{
		#region Constants

		/// <summary>
		/// Methods build their path by plain concatenation, so this value must end with '/'. For
		/// example, "api/Sampling/" + "FullUpdateSamplingPlan" gives
		/// "api/Sampling/FullUpdateSamplingPlan". The result is relative to the base address of the
		/// client returned by GetHttpClientInstance.
		/// </summary>
		private const string DefaultResourceBaseAddress = "api/Sampling/";

		/// <summary>
		/// The base URI for all methods.
		///
		/// If using default setup (not having overridden the virtual OnSendingRequest method such that it modifies your service URLs yourself),
		/// make sure this value matches that which is used in your logic.
		///
		/// Must have trailing '/'.
		/// </summary>
		protected virtual string ResourceBaseAddress
        {
			// Overrides must keep the trailing '/'. Without it the method name is glued onto the
			// last segment, as in "api/SamplingFullUpdateSamplingPlan".
			get { return DefaultResourceBaseAddress; }
		}

		#endregion //Constants

		#region Methods

		/// <summary>
		/// FullUpdateSamplingPlan
		/// </summary>
		/// <param name="input">The <see cref="Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects.FullUpdateSamplingPlanInput" />.</param>
		/// <returns>The <see cref="Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.FullUpdateSamplingPlanOutput" />.</returns>
		public Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.FullUpdateSamplingPlanOutput FullUpdateSamplingPlan(Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects.FullUpdateSamplingPlanInput input)
        {
			var httpClientInstance = GetHttpClientInstance();
			string methodName = "FullUpdateSamplingPlan";
			string requestUri = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponseMessage;
			string jsonResponse;

			// Sending request to the server. Any failure is reported as an EndpointNotFoundException.
			try
			{
				// Blocking on .Result means transport failures arrive wrapped in an
				// AggregateException. The catch below unwraps them, so callers see the real cause
				// as the inner exception of an EndpointNotFoundException. A new formatter is built
				// per call so the current serializer settings are read each time.
				httpResponseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				// Only the first inner exception of the aggregate is kept as the cause.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}


			// In case of a success status code, there is no problem on the WAPI side, the resulting JSON is returned.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// The body must be read before Dispose on the next line, because disposing the
				// message also disposes its content.
				jsonResponse = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
			    // An empty or "null" JSON body deserializes to null, so callers can receive null
			    // on a success status.
			    return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.FullUpdateSamplingPlanOutput>(jsonResponse, ClientConfigurationProvider.ReadSerializerSettings); 
			}
			// Else, some other status code is returned, handled in the following code.

			// If the service returned detail about the error within the JSON payload, we want to throw a relevant error.
			string responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			// A whitespace-only body counts as no detail and also falls through to the status-code
			// exception.
			if (!string.IsNullOrWhiteSpace(responseContent))
			{
				// First attempt: read the body as the service's own fault shape. A payload without
				// that shape leaves Message unset, which selects the fallback branch.
				var faultResult = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (faultResult?.Message != null)
				{
					// Converts the deserialized fault into the FaultException type that callers
					// catch.
					throw faultResult.GetAsFaultException();
				}
				else
				{
					// Second attempt: read the body as a flat JSON object of string values and
					// look for a "Message" key, for error bodies in the framework's default shape.
					var faultResultAlternative = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
					if (faultResultAlternative.ContainsKey("Message"))
					{
						// The key lookup is case-sensitive, so only an exact "Message" key is used
						// here.
						throw new FaultException(faultResultAlternative["Message"]);
					}
					else
					{
						// No recognizable message was found, so the raw body text becomes the
						// fault message and nothing the server sent is lost.
						throw new FaultException(responseContent);
					}
				}
			}

			// If no JSON details are available to help us figure out what problem occurred in the service side, we want to handle the HTTP status codes and throw a relevant error anyway.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
		}

		/// <summary>
		/// LoadSamplingPlanContextInformation
		/// </summary>
		/// <param name="input">The <see cref="Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects.LoadSamplingPlanContextInformationInput" />.</param>
		/// <returns>The <see cref="Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.LoadSamplingPlanContextInformationOutput" />.</returns>
		public Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.LoadSamplingPlanContextInformationOutput LoadSamplingPlanContextInformation(Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects.LoadSamplingPlanContextInformationInput input)
        {
			var httpClientInstance = GetHttpClientInstance();
			string methodName = "LoadSamplingPlanContextInformation";
			string requestUri = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponseMessage;
			string jsonResponse;

			// Sending request to the server. Any failure is reported as an EndpointNotFoundException.
			try
			{
				// Same request pattern as FullUpdateSamplingPlan: a blocking post whose
				// AggregateException is unwrapped into an EndpointNotFoundException.
				httpResponseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}


			// In case of a success status code, there is no problem on the WAPI side, the resulting JSON is returned.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// Read before disposing, since the content is disposed along with the message.
				jsonResponse = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
			    return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.LoadSamplingPlanContextInformationOutput>(jsonResponse, ClientConfigurationProvider.ReadSerializerSettings); 
			}
			// Else, some other status code is returned, handled in the following code.

			// If the service returned detail about the error within the JSON payload, we want to throw a relevant error.
			string responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseContent))
			{
				// Fault shape first, then a "Message" dictionary, then the raw body. Each step
				// runs only when the previous one yields no message.
				var faultResult = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (faultResult?.Message != null)
				{
					throw faultResult.GetAsFaultException();
				}
				else
				{
					var faultResultAlternative = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
					if (faultResultAlternative.ContainsKey("Message"))
					{
						throw new FaultException(faultResultAlternative["Message"]);
					}
					else
					{
						// The raw body becomes the fault text when no "Message" key is present.
						throw new FaultException(responseContent);
					}
				}
			}

			// If no JSON details are available to help us figure out what problem occurred in the service side, we want to handle the HTTP status codes and throw a relevant error anyway.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
		}

		/// <summary>
		/// LoadSamplingPlanInstances
		/// </summary>
		/// <param name="input">The <see cref="Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects.LoadSamplingPlanInstancesInput" />.</param>
		/// <returns>The <see cref="Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.LoadSamplingPlanInstancesOutput" />.</returns>
		public Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.LoadSamplingPlanInstancesOutput LoadSamplingPlanInstances(Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects.LoadSamplingPlanInstancesInput input)
        {
			var httpClientInstance = GetHttpClientInstance();
			string methodName = "LoadSamplingPlanInstances";
			string requestUri = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponseMessage;
			string jsonResponse;

			// Sending request to the server. Any failure is reported as an EndpointNotFoundException.
			try
			{
				// Blocking post. Transport failures come wrapped in an AggregateException and are
				// rethrown as EndpointNotFoundException.
				httpResponseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}


			// In case of a success status code, there is no problem on the WAPI side, the resulting JSON is returned.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// Content must be read before Dispose invalidates it.
				jsonResponse = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
			    return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.LoadSamplingPlanInstancesOutput>(jsonResponse, ClientConfigurationProvider.ReadSerializerSettings); 
			}
			// Else, some other status code is returned, handled in the following code.

			// If the service returned detail about the error within the JSON payload, we want to throw a relevant error.
			string responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseContent))
			{
				// The error body is tried first as the service fault shape. A missing Message
				// sends it to the dictionary fallback.
				var faultResult = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (faultResult?.Message != null)
				{
					throw faultResult.GetAsFaultException();
				}
				else
				{
					var faultResultAlternative = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
					if (faultResultAlternative.ContainsKey("Message"))
					{
						throw new FaultException(faultResultAlternative["Message"]);
					}
					else
					{
						// The full raw body is the last-resort fault message.
						throw new FaultException(responseContent);
					}
				}
			}

			// If no JSON details are available to help us figure out what problem occurred in the service side, we want to handle the HTTP status codes and throw a relevant error anyway.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
		}

		/// <summary>
		/// GetSamplingPlanSteps
		/// </summary>
		/// <param name="input">The <see cref="Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects.GetSamplingPlanStepsInput" />.</param>
		/// <returns>The <see cref="Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.GetSamplingPlanStepsOutput" />.</returns>
		public Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.GetSamplingPlanStepsOutput GetSamplingPlanSteps(Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects.GetSamplingPlanStepsInput input)
        {
			var httpClientInstance = GetHttpClientInstance();
			string methodName = "GetSamplingPlanSteps";
			string requestUri = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponseMessage;
			string jsonResponse;

			// Sending request to the server. Any failure is reported as an EndpointNotFoundException.
			try
			{
				// Blocking post with the same AggregateException unwrapping as the other methods.
				httpResponseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}


			// In case of a success status code, there is no problem on the WAPI side, the resulting JSON is returned.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// The read precedes Dispose because the content belongs to the message.
				jsonResponse = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
			    return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.GetSamplingPlanStepsOutput>(jsonResponse, ClientConfigurationProvider.ReadSerializerSettings); 
			}
			// Else, some other status code is returned, handled in the following code.

			// If the service returned detail about the error within the JSON payload, we want to throw a relevant error.
			string responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseContent))
			{
				// Three-step fault parsing: service fault shape, then a "Message" key, then the
				// raw text.
				var faultResult = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (faultResult?.Message != null)
				{
					throw faultResult.GetAsFaultException();
				}
				else
				{
					var faultResultAlternative = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
					if (faultResultAlternative.ContainsKey("Message"))
					{
						throw new FaultException(faultResultAlternative["Message"]);
					}
					else
					{
						throw new FaultException(responseContent);
					}
				}
			}

			// If no JSON details are available to help us figure out what problem occurred in the service side, we want to handle the HTTP status codes and throw a relevant error anyway.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
		}

		/// <summary>
		/// ApplySamplingPattern
		/// </summary>
		/// <param name="input">The <see cref="Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects.ApplySamplingPatternInput" />.</param>
		/// <returns>The <see cref="Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.ApplySamplingPatternOutput" />.</returns>
		public Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.ApplySamplingPatternOutput ApplySamplingPattern(Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects.ApplySamplingPatternInput input)
        {
			var httpClientInstance = GetHttpClientInstance();
			string methodName = "ApplySamplingPattern";
			string requestUri = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponseMessage;
			string jsonResponse;

			// Sending request to the server. Any failure is reported as an EndpointNotFoundException.
			try
			{
				// Blocking post. Failures are unwrapped from AggregateException into
				// EndpointNotFoundException.
				httpResponseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}


			// In case of a success status code, there is no problem on the WAPI side, the resulting JSON is returned.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// Read before disposing the message, which owns the content stream.
				jsonResponse = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
			    return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SamplingManagement.OutputObjects.ApplySamplingPatternOutput>(jsonResponse, ClientConfigurationProvider.ReadSerializerSettings); 
			}
			// Else, some other status code is returned, handled in the following code.

			// If the service returned detail about the error within the JSON payload, we want to throw a relevant error.
			string responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseContent))
			{
				// Same fault parsing order as the other methods. Keep them in step if the
				// service's error shape changes.
				var faultResult = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (faultResult?.Message != null)
				{
					throw faultResult.GetAsFaultException();
				}
				else
				{
					var faultResultAlternative = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
					if (faultResultAlternative.ContainsKey("Message"))
					{
						throw new FaultException(faultResultAlternative["Message"]);
					}
					else
					{
						throw new FaultException(responseContent);
					}
				}
			}

			// If no JSON details are available to help us figure out what problem occurred in the service side, we want to handle the HTTP status codes and throw a relevant error anyway.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
		}
    
        #endregion //Methods
    }
}
