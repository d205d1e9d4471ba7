using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Newtonsoft.Json;
using System.IO.Compression;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Client class for SecurityManagement 
    /// </summary>
    public partial class SecurityManagementClient : TorvonixHttpClientBase
    {
        #region methods
        /// <summary>
		/// Proxy method for  GetAllDataGroupRoleAccessModes
		/// </summary>
        public GetAllDataGroupRoleAccessModesOutput GetAllDataGroupRoleAccessModes(GetAllDataGroupRoleAccessModesInput input)
		{
			// Each proxy method below follows the same pattern: POST the input as JSON to
			// ResourceBaseAddress plus the operation name, block on the result, and either return
			// the deserialized output or throw. The resource string is both the URI suffix and the
			// name passed to the error messages, so it must match the server operation exactly.
			HttpClient httpClientInstance = GetHttpClientInstance();
			string resource = "GetAllDataGroupRoleAccessModes";
			string uri = String.Format("{0}{1}", ResourceBaseAddress, resource);
			//creates a JSON MediaType Formatter with the defined serializer settings
			JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter()
			{
				SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
			};
			HttpResponseMessage response;
            try
            {
				// Blocking with .Result wraps any transport failure in an AggregateException,
				// which is why the first catch unwraps InnerException. Calling this from a thread
				// with a synchronization context that the continuation needs can deadlock.
				response = httpClientInstance.PostAsync(uri, input, formatter).Result;
			}
			catch (AggregateException ae)
            {
				// Every failure to obtain a response, whatever its cause, is reported to the
				// caller as EndpointNotFoundException, with the first inner exception kept as the
				// cause.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ae.InnerException);
            }
			catch (Exception ex)
            {
				// Only failures not wrapped in AggregateException reach here; passing
				// ex.InnerException rather than ex means the cause is null when ex has no inner
				// exception.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
			// Non-success status codes do not throw from PostAsync, so error responses arrive here
			// and are handled below rather than in the catch blocks.
			if (response.IsSuccessStatusCode)
			{
				var raw = response.Content.ReadAsStringAsync().Result;
				// The response is disposed only on the success path; the error paths below throw
				// without disposing it, and the last one hands it to TorvonixHttpClientException.
				response.Dispose();
				// An empty or "null" body deserializes to null, so callers can receive a null
				// output on a success status.
				return JsonConvert.DeserializeObject<GetAllDataGroupRoleAccessModesOutput>(raw, ClientConfigurationProvider.ReadSerializerSettings);
			}
			// Content may be null on an error response; the null-conditional read leaves
			// responseRaw null, which falls through to TorvonixHttpClientException.
			var responseRaw = response.Content?.ReadAsStringAsync().Result;
			// A null, empty or whitespace body skips fault parsing, since there is nothing to
			// deserialize.
			if (!string.IsNullOrWhiteSpace(responseRaw))
			{
				//this code block is for handling the TorvonixFaultException response.
				TorvonixFaultException customException = ReadErrorBody<TorvonixFaultException>(responseRaw);
				// The body is first tried as a TorvonixFaultException; a non-null Message is the
				// sign that the server sent that fault shape. If the body is JSON "null" or not
				// valid JSON for that shape, customException is null and the check fails.
				if (customException?.Message != null)
				{
					// Server faults of the TorvonixFaultException shape reach the caller as
					// whatever GetAsFaultException builds.
					throw customException.GetAsFaultException();
				}
				//this code handles all other exceptions
				Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string,string>>(responseRaw) ?? new Dictionary<string,string>();
				// Fallback for other error bodies: a flat JSON object whose values read as
				// strings. A body whose values are nested objects or arrays counts as one
				// without a Message key.
				if (errorDictionary.ContainsKey("Message"))
				{
					// Only the server's Message text is kept; any other keys in the body are
					// dropped.
					throw new FaultException(errorDictionary["Message"]);
				}
				else
				{
					// With no Message key, the whole raw body becomes the fault text.
					throw new FaultException(responseRaw);
				}
			}
			// Reached only when the error response has no readable body. The undisposed response
			// travels with the exception so the caller can inspect the status code.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
		}
		
		/// <summary>
		/// Proxy method for  CreateDataGroupRoleAccessModeForRole
		/// </summary>
        public CreateDataGroupRoleAccessModeForRoleOutput CreateDataGroupRoleAccessModeForRole(CreateDataGroupRoleAccessModeForRoleInput input)
		{
			// Same request and error handling as GetAllDataGroupRoleAccessModes; only the resource
			// name and output type differ.
			HttpClient httpClientInstance = GetHttpClientInstance();
			string resource = "CreateDataGroupRoleAccessModeForRole";
			string uri = String.Format("{0}{1}", ResourceBaseAddress, resource);
			//creates a JSON MediaType Formatter with the defined serializer settings
			JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter()
			{
				SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
			};
			HttpResponseMessage response;
            try
            {
				response = httpClientInstance.PostAsync(uri, input, formatter).Result;
			}
			catch (AggregateException ae)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ae.InnerException);
            }
			catch (Exception ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
			if (response.IsSuccessStatusCode)
			{
				var raw = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<CreateDataGroupRoleAccessModeForRoleOutput>(raw, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseRaw = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseRaw))
			{
				//this code block is for handling the TorvonixFaultException response.
				TorvonixFaultException customException = ReadErrorBody<TorvonixFaultException>(responseRaw);
				if (customException?.Message != null)
				{
					throw customException.GetAsFaultException();
				}
				//this code handles all other exceptions
				Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string,string>>(responseRaw) ?? new Dictionary<string,string>();
				if (errorDictionary.ContainsKey("Message"))
				{
					throw new FaultException(errorDictionary["Message"]);
				}
				else
				{
					throw new FaultException(responseRaw);
				}
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
		}
		
		/// <summary>
		/// Proxy method for  GetDataGroupAccessModesForRole
		/// </summary>
        public GetDataGroupAccessModesForRoleOutput GetDataGroupAccessModesForRole(GetDataGroupAccessModesForRoleInput input)
		{
			// Same request and error handling as GetAllDataGroupRoleAccessModes; only the resource
			// name and output type differ.
			HttpClient httpClientInstance = GetHttpClientInstance();
			string resource = "GetDataGroupAccessModesForRole";
			string uri = String.Format("{0}{1}", ResourceBaseAddress, resource);
			//creates a JSON MediaType Formatter with the defined serializer settings
			JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter()
			{
				SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
			};
			HttpResponseMessage response;
            try
            {
				response = httpClientInstance.PostAsync(uri, input, formatter).Result;
			}
			catch (AggregateException ae)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ae.InnerException);
            }
			catch (Exception ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
			if (response.IsSuccessStatusCode)
			{
				var raw = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<GetDataGroupAccessModesForRoleOutput>(raw, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseRaw = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseRaw))
			{
				//this code block is for handling the TorvonixFaultException response.
				TorvonixFaultException customException = ReadErrorBody<TorvonixFaultException>(responseRaw);
				if (customException?.Message != null)
				{
					throw customException.GetAsFaultException();
				}
				//this code handles all other exceptions
				Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string,string>>(responseRaw) ?? new Dictionary<string,string>();
				if (errorDictionary.ContainsKey("Message"))
				{
					throw new FaultException(errorDictionary["Message"]);
				}
				else
				{
					throw new FaultException(responseRaw);
				}
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
		}
		
		/// <summary>
		/// Proxy method for  GetRoleAccessModesForDataGroup
		/// </summary>
        public GetRoleAccessModesForDataGroupOutput GetRoleAccessModesForDataGroup(GetRoleAccessModesForDataGroupInput input)
		{
			// Same request and error handling as GetAllDataGroupRoleAccessModes; only the resource
			// name and output type differ.
			HttpClient httpClientInstance = GetHttpClientInstance();
			string resource = "GetRoleAccessModesForDataGroup";
			string uri = String.Format("{0}{1}", ResourceBaseAddress, resource);
			//creates a JSON MediaType Formatter with the defined serializer settings
			JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter()
			{
				SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
			};
			HttpResponseMessage response;
            try
            {
				response = httpClientInstance.PostAsync(uri, input, formatter).Result;
			}
			catch (AggregateException ae)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ae.InnerException);
            }
			catch (Exception ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
			if (response.IsSuccessStatusCode)
			{
				var raw = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<GetRoleAccessModesForDataGroupOutput>(raw, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseRaw = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseRaw))
			{
				//this code block is for handling the TorvonixFaultException response.
				TorvonixFaultException customException = ReadErrorBody<TorvonixFaultException>(responseRaw);
				if (customException?.Message != null)
				{
					throw customException.GetAsFaultException();
				}
				//this code handles all other exceptions
				Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string,string>>(responseRaw) ?? new Dictionary<string,string>();
				if (errorDictionary.ContainsKey("Message"))
				{
					throw new FaultException(errorDictionary["Message"]);
				}
				else
				{
					throw new FaultException(responseRaw);
				}
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
		}
		
		/// <summary>
		/// Proxy method for  GetDataGroupRoleAccessModeForRoleAndDataGroup
		/// </summary>
        public GetDataGroupRoleAccessModeForRoleAndDataGroupOutput GetDataGroupRoleAccessModeForRoleAndDataGroup(GetDataGroupRoleAccessModeForRoleAndDataGroupInput input)
		{
			// Same request and error handling as GetAllDataGroupRoleAccessModes; only the resource
			// name and output type differ.
			HttpClient httpClientInstance = GetHttpClientInstance();
			string resource = "GetDataGroupRoleAccessModeForRoleAndDataGroup";
			string uri = String.Format("{0}{1}", ResourceBaseAddress, resource);
			//creates a JSON MediaType Formatter with the defined serializer settings
			JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter()
			{
				SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
			};
			HttpResponseMessage response;
            try
            {
				response = httpClientInstance.PostAsync(uri, input, formatter).Result;
			}
			catch (AggregateException ae)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ae.InnerException);
            }
			catch (Exception ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
			if (response.IsSuccessStatusCode)
			{
				var raw = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<GetDataGroupRoleAccessModeForRoleAndDataGroupOutput>(raw, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseRaw = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseRaw))
			{
				//this code block is for handling the TorvonixFaultException response.
				TorvonixFaultException customException = ReadErrorBody<TorvonixFaultException>(responseRaw);
				if (customException?.Message != null)
				{
					throw customException.GetAsFaultException();
				}
				//this code handles all other exceptions
				Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string,string>>(responseRaw) ?? new Dictionary<string,string>();
				if (errorDictionary.ContainsKey("Message"))
				{
					throw new FaultException(errorDictionary["Message"]);
				}
				else
				{
					throw new FaultException(responseRaw);
				}
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
		}
		
		/// <summary>
		/// Proxy method for  GetServiceById
		/// </summary>
        public GetServiceByIdOutput GetServiceById(GetServiceByIdInput input)
		{
			// Same request and error handling as GetAllDataGroupRoleAccessModes; only the resource
			// name and output type differ.
			HttpClient httpClientInstance = GetHttpClientInstance();
			string resource = "GetServiceById";
			string uri = String.Format("{0}{1}", ResourceBaseAddress, resource);
			//creates a JSON MediaType Formatter with the defined serializer settings
			JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter()
			{
				SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
			};
			HttpResponseMessage response;
            try
            {
				response = httpClientInstance.PostAsync(uri, input, formatter).Result;
			}
			catch (AggregateException ae)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ae.InnerException);
            }
			catch (Exception ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
			if (response.IsSuccessStatusCode)
			{
				var raw = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<GetServiceByIdOutput>(raw, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseRaw = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseRaw))
			{
				//this code block is for handling the TorvonixFaultException response.
				TorvonixFaultException customException = ReadErrorBody<TorvonixFaultException>(responseRaw);
				if (customException?.Message != null)
				{
					throw customException.GetAsFaultException();
				}
				//this code handles all other exceptions
				Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string,string>>(responseRaw) ?? new Dictionary<string,string>();
				if (errorDictionary.ContainsKey("Message"))
				{
					throw new FaultException(errorDictionary["Message"]);
				}
				else
				{
					throw new FaultException(responseRaw);
				}
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
		}
		
		/// <summary>
		/// Proxy method for  GetServiceByNameAndServiceClass
		/// </summary>
        public GetServiceByNameAndServiceClassOutput GetServiceByNameAndServiceClass(GetServiceByNameAndServiceClassInput input)
		{
			// Same request and error handling as GetAllDataGroupRoleAccessModes; only the resource
			// name and output type differ.
			HttpClient httpClientInstance = GetHttpClientInstance();
			string resource = "GetServiceByNameAndServiceClass";
			string uri = String.Format("{0}{1}", ResourceBaseAddress, resource);
			//creates a JSON MediaType Formatter with the defined serializer settings
			JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter()
			{
				SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
			};
			HttpResponseMessage response;
            try
            {
				response = httpClientInstance.PostAsync(uri, input, formatter).Result;
			}
			catch (AggregateException ae)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ae.InnerException);
            }
			catch (Exception ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
			if (response.IsSuccessStatusCode)
			{
				var raw = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<GetServiceByNameAndServiceClassOutput>(raw, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseRaw = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseRaw))
			{
				//this code block is for handling the TorvonixFaultException response.
				TorvonixFaultException customException = ReadErrorBody<TorvonixFaultException>(responseRaw);
				if (customException?.Message != null)
				{
					throw customException.GetAsFaultException();
				}
				//this code handles all other exceptions
				Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string,string>>(responseRaw) ?? new Dictionary<string,string>();
				if (errorDictionary.ContainsKey("Message"))
				{
					throw new FaultException(errorDictionary["Message"]);
				}
				else
				{
					throw new FaultException(responseRaw);
				}
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
		}
		
		/// <summary>
		/// Proxy method for  UpdateService
		/// </summary>
        public UpdateServiceOutput UpdateService(UpdateServiceInput input)
		{
			// Same request and error handling as GetAllDataGroupRoleAccessModes; only the resource
			// name and output type differ. Because the same serializer settings drive both sending
			// and reading, changing ClientConfigurationProvider.ReadSerializerSettings alters the
			// wire format of every method here.
			HttpClient httpClientInstance = GetHttpClientInstance();
			string resource = "UpdateService";
			string uri = String.Format("{0}{1}", ResourceBaseAddress, resource);
			//creates a JSON MediaType Formatter with the defined serializer settings
			JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter()
			{
				SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
			};
			HttpResponseMessage response;
            try
            {
				response = httpClientInstance.PostAsync(uri, input, formatter).Result;
			}
			catch (AggregateException ae)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ae.InnerException);
            }
			catch (Exception ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
			if (response.IsSuccessStatusCode)
			{
				var raw = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<UpdateServiceOutput>(raw, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseRaw = response.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(responseRaw))
			{
				//this code block is for handling the TorvonixFaultException response.
				TorvonixFaultException customException = ReadErrorBody<TorvonixFaultException>(responseRaw);
				if (customException?.Message != null)
				{
					throw customException.GetAsFaultException();
				}
				//this code handles all other exceptions
				Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string,string>>(responseRaw) ?? new Dictionary<string,string>();
				if (errorDictionary.ContainsKey("Message"))
				{
					throw new FaultException(errorDictionary["Message"]);
				}
				else
				{
					throw new FaultException(responseRaw);
				}
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
		}
		#endregion methods
	}
}
