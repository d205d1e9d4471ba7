using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
namespace Torvonix.Proxy.LightweightBusinessObjects
{
	using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects;
	using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

	public partial class ResourceManagementClient : Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientBase
	{
		private const string DefaultResourceBaseAddress = "api/Resource/";
		/// <summary>
		/// Overridable so a subclass can point every call at another route. The URI is built by
		/// plain concatenation with no separator, so an override must end with a slash:
		/// "api/Resource/" + "CreateResource" gives "api/Resource/CreateResource".
		/// </summary>
		protected virtual string ResourceBaseAddress
		{
			get { return DefaultResourceBaseAddress; }
		}

		/// <summary>
		/// Posts the input as JSON to ResourceBaseAddress + "GetResourceBasicInformation" and
		/// blocks until the reply arrives. A success status returns the deserialized output. Any
		/// other status becomes a fault or a TorvonixHttpClientException, as described below. Every
		/// other method in this class follows the same steps and differs only in the method name
		/// and the output type.
		/// </summary>
		public GetResourceBasicInformationOutput  GetResourceBasicInformation(GetResourceBasicInformationInput input)
		{
			var httpClient = this.GetHttpClientInstance();
			var methodName = "GetResourceBasicInformation";
			// methodName is used twice: to build the route and to fill in the error messages, so
			// both always name the same operation.
			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
			HttpResponseMessage response;
			try
			{
			// Calling .Result blocks the calling thread. A failure inside the task surfaces
			// wrapped in an AggregateException, so the real cause sits in InnerException. The
			// formatter uses the shared read serializer settings, so requests are written with the
			// same settings the replies are read with.
			response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (System.AggregateException ex)
			{
				// Any transport-level failure is reported as EndpointNotFoundException, whatever
				// the actual cause was, and the unwrapped inner exception is kept for diagnosis.
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				// Failures not wrapped by the task are mapped to the same exception type, so
				// callers handle a single type for "request never completed".
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			string responseObjectString;
			// Only 2xx statuses take this path. Every other status, including redirects that were
			// not followed, falls through to the fault handling below.
			if (response.IsSuccessStatusCode)
			{
				// The body is read into a string before Dispose, because disposing the response
				// also disposes its content.
				responseObjectString = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<GetResourceBasicInformationOutput>(responseObjectString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
			}
		 
			// The error body may have no content object, so the null-conditional gives null. That
			// null is then treated like an empty body.
			var errorContent = response.Content?.ReadAsStringAsync().Result;
			// A null, empty or whitespace body skips all fault parsing and goes straight to the
			// TorvonixHttpClientException at the end.
			if (!string.IsNullOrWhiteSpace(errorContent))
			{
				// The typed fault is tried first. A body that is not valid JSON for it gives null.
				var faultException = ReadErrorBody<TorvonixFaultException>(errorContent);
				// A null Message means the body did not match the TorvonixFaultException shape, so
				// the generic forms below are tried next.
				if (faultException?.Message != null) //This happens when it was thrown by our TorvonixFaultException class.
				{
					throw faultException.GetAsFaultException();
				}
				// This second parse reads the same string again. It expects a flat JSON object. A
				// body whose values are not strings, or that is an array, counts as one without the
				// key.
				var dictionary = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
				// If the key is missing, the whole raw body becomes the fault message.
				if (dictionary.ContainsKey("Message")) //This happens in exceptions thrown by the WebApi code.
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				//This happens in case Newtonsoft cannot decompose the exception on our FaultException class.
				throw new System.ServiceModel.FaultException(errorContent);
			}
			// Reached only when the status is not a success and there is no usable body. The
			// response is passed along, so the caller can still inspect the status code.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
		}
		/// <summary>
		/// Same request and error flow as GetResourceBasicInformation, for the
		/// "GetResourcesBasicInformation" route.
		/// </summary>
		public GetResourcesBasicInformationOutput  GetResourcesBasicInformation(GetResourcesBasicInformationInput input)
		{
			var httpClient = this.GetHttpClientInstance();
			var methodName = "GetResourcesBasicInformation";
			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
			HttpResponseMessage response;
			try
			{
			response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (System.AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			string responseObjectString;
			if (response.IsSuccessStatusCode)
			{
				responseObjectString = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<GetResourcesBasicInformationOutput>(responseObjectString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
			}
		 
			var errorContent = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(errorContent))
			{
				var faultException = ReadErrorBody<TorvonixFaultException>(errorContent);
				if (faultException?.Message != null) //This happens when it was thrown by our TorvonixFaultException class.
				{
					throw faultException.GetAsFaultException();
				}
				var dictionary = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
				if (dictionary.ContainsKey("Message")) //This happens in exceptions thrown by the WebApi code.
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				//This happens in case Newtonsoft cannot decompose the exception on our FaultException class.
				throw new System.ServiceModel.FaultException(errorContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
		}
		/// <summary>
		/// Same request and error flow, for the "GetTopMostResources" route.
		/// </summary>
		public GetTopMostResourcesOutput  GetTopMostResources(GetTopMostResourcesInput input)
		{
			var httpClient = this.GetHttpClientInstance();
			var methodName = "GetTopMostResources";
			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
			HttpResponseMessage response;
			try
			{
			response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (System.AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			string responseObjectString;
			if (response.IsSuccessStatusCode)
			{
				responseObjectString = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<GetTopMostResourcesOutput>(responseObjectString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
			}
		 
			var errorContent = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(errorContent))
			{
				var faultException = ReadErrorBody<TorvonixFaultException>(errorContent);
				if (faultException?.Message != null) //This happens when it was thrown by our TorvonixFaultException class.
				{
					throw faultException.GetAsFaultException();
				}
				var dictionary = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
				if (dictionary.ContainsKey("Message")) //This happens in exceptions thrown by the WebApi code.
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				//This happens in case Newtonsoft cannot decompose the exception on our FaultException class.
				throw new System.ServiceModel.FaultException(errorContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
		}
		/// <summary>
		/// Same request and error flow, for the "GetTopMostResourcesAsDataSet" route. The output is
		/// read with the same serializer settings as every other reply.
		/// </summary>
		public GetTopMostResourcesAsDataSetOutput  GetTopMostResourcesAsDataSet(GetTopMostResourcesAsDataSetInput input)
		{
			var httpClient = this.GetHttpClientInstance();
			var methodName = "GetTopMostResourcesAsDataSet";
			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
			HttpResponseMessage response;
			try
			{
			response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (System.AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			string responseObjectString;
			if (response.IsSuccessStatusCode)
			{
				responseObjectString = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<GetTopMostResourcesAsDataSetOutput>(responseObjectString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
			}
		 
			var errorContent = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(errorContent))
			{
				var faultException = ReadErrorBody<TorvonixFaultException>(errorContent);
				if (faultException?.Message != null) //This happens when it was thrown by our TorvonixFaultException class.
				{
					throw faultException.GetAsFaultException();
				}
				var dictionary = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
				if (dictionary.ContainsKey("Message")) //This happens in exceptions thrown by the WebApi code.
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				//This happens in case Newtonsoft cannot decompose the exception on our FaultException class.
				throw new System.ServiceModel.FaultException(errorContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
		}
		/// <summary>
		/// Same request and error flow, for the "GetDataForResourceStateChangeWizard" route.
		/// </summary>
		public GetDataForResourceStateChangeWizardOutput  GetDataForResourceStateChangeWizard(GetDataForResourceStateChangeWizardInput input)
		{
			var httpClient = this.GetHttpClientInstance();
			var methodName = "GetDataForResourceStateChangeWizard";
			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
			HttpResponseMessage response;
			try
			{
			response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (System.AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			string responseObjectString;
			if (response.IsSuccessStatusCode)
			{
				responseObjectString = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<GetDataForResourceStateChangeWizardOutput>(responseObjectString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
			}
		 
			var errorContent = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(errorContent))
			{
				var faultException = ReadErrorBody<TorvonixFaultException>(errorContent);
				if (faultException?.Message != null) //This happens when it was thrown by our TorvonixFaultException class.
				{
					throw faultException.GetAsFaultException();
				}
				var dictionary = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
				if (dictionary.ContainsKey("Message")) //This happens in exceptions thrown by the WebApi code.
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				//This happens in case Newtonsoft cannot decompose the exception on our FaultException class.
				throw new System.ServiceModel.FaultException(errorContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
		}
		/// <summary>
		/// Same request and error flow, for the "CreateResource" route. Because a transport failure
		/// only becomes EndpointNotFoundException, the caller cannot tell from that error alone
		/// whether the server created the resource.
		/// </summary>
		public CreateResourceOutput  CreateResource(CreateResourceInput input)
		{
			var httpClient = this.GetHttpClientInstance();
			var methodName = "CreateResource";
			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
			HttpResponseMessage response;
			try
			{
			response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (System.AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			string responseObjectString;
			if (response.IsSuccessStatusCode)
			{
				responseObjectString = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<CreateResourceOutput>(responseObjectString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
			}
		 
			var errorContent = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(errorContent))
			{
				var faultException = ReadErrorBody<TorvonixFaultException>(errorContent);
				if (faultException?.Message != null) //This happens when it was thrown by our TorvonixFaultException class.
				{
					throw faultException.GetAsFaultException();
				}
				var dictionary = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
				if (dictionary.ContainsKey("Message")) //This happens in exceptions thrown by the WebApi code.
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				//This happens in case Newtonsoft cannot decompose the exception on our FaultException class.
				throw new System.ServiceModel.FaultException(errorContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
		}
		/// <summary>
		/// Same request and error flow, for the "CreateResources" route. The outcome for the whole
		/// batch comes back as one reply or one fault.
		/// </summary>
		public CreateResourcesOutput  CreateResources(CreateResourcesInput input)
		{
			var httpClient = this.GetHttpClientInstance();
			var methodName = "CreateResources";
			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
			HttpResponseMessage response;
			try
			{
			response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (System.AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			string responseObjectString;
			if (response.IsSuccessStatusCode)
			{
				responseObjectString = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<CreateResourcesOutput>(responseObjectString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
			}
		 
			var errorContent = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(errorContent))
			{
				var faultException = ReadErrorBody<TorvonixFaultException>(errorContent);
				if (faultException?.Message != null) //This happens when it was thrown by our TorvonixFaultException class.
				{
					throw faultException.GetAsFaultException();
				}
				var dictionary = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
				if (dictionary.ContainsKey("Message")) //This happens in exceptions thrown by the WebApi code.
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				//This happens in case Newtonsoft cannot decompose the exception on our FaultException class.
				throw new System.ServiceModel.FaultException(errorContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
		}
		/// <summary>
		/// Same request and error flow, for the "CreateResourceTemplate" route.
		/// </summary>
		public CreateResourceTemplateOutput  CreateResourceTemplate(CreateResourceTemplateInput input)
		{
			var httpClient = this.GetHttpClientInstance();
			var methodName = "CreateResourceTemplate";
			var requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
			HttpResponseMessage response;
			try
			{
			response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (System.AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			string responseObjectString;
			if (response.IsSuccessStatusCode)
			{
				responseObjectString = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<CreateResourceTemplateOutput>(responseObjectString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
			}
		 
			var errorContent = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(errorContent))
			{
				var faultException = ReadErrorBody<TorvonixFaultException>(errorContent);
				if (faultException?.Message != null) //This happens when it was thrown by our TorvonixFaultException class.
				{
					throw faultException.GetAsFaultException();
				}
				var dictionary = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
				if (dictionary.ContainsKey("Message")) //This happens in exceptions thrown by the WebApi code.
				{
					throw new System.ServiceModel.FaultException(dictionary["Message"]);
				}
				//This happens in case Newtonsoft cannot decompose the exception on our FaultException class.
				throw new System.ServiceModel.FaultException(errorContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
		}
	}
}
