#pragma warning disable 1591

namespace Torvonix.Proxy.LightweightBusinessObjects
{
	using System;
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Net.Http.Formatting;
	using System.ServiceModel;
	
	using Newtonsoft.Json;
	
	using Torvonix.LightBusinessObjects;
	using Torvonix.LightBusinessObjects.Infrastructure;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Foundation.BusinessOrchestration.SecurityManagement;
	using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects;
	using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.Common;
	using Torvonix.Foundation.Common.Base;
	using Torvonix.Foundation.BusinessObjects.QueryObject;
	using Torvonix.Foundation.Configuration;
	using Torvonix.Foundation.Security;
	
	public partial class SecurityManagementClient : TorvonixHttpClientBase
	{
		/// <summary>
		/// Posts the input as JSON to the LogoutUser route and blocks until the reply arrives. It
		/// returns the deserialized output on a success status. Otherwise it throws a
		/// FaultException built from the server's error body, or a TorvonixHttpClientException when
		/// the body is empty. Every method in this class follows the same steps; only the route and
		/// the input and output types differ.
		/// </summary>
		public LogoutUserOutput LogoutUser(LogoutUserInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			// This one value is both the route segment appended to the base address and the name
			// reported in error messages. Renaming it changes both at once.
			string methodName = "LogoutUser";
			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
	
			
			HttpResponseMessage response;
			try
			{
				 // The same ReadSerializerSettings are used to write the request here and to read
				 // the reply below, so both sides of the call share one JSON shape. Reading
				 // .Result blocks the calling thread until the send completes.
				 response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;				
			}
			catch (AggregateException ex)
			{
				// A failure inside the blocked task comes back wrapped in an AggregateException.
				// Its inner exception is passed on so the real cause stays visible under the
				// EndpointNotFoundException.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
		    
			
			// Only a success status leads to a deserialized output. Every other status ends in one
			// of the three throws in the else branch, so this method never returns a value for a
			// failed call.
			if (response.IsSuccessStatusCode)
			{
				string strResult = response.Content.ReadAsStringAsync().Result;
				// The body has already been read into a string, so disposing the response here
				// does not lose the content that the next line deserializes.
				response.Dispose();
				return JsonConvert.DeserializeObject<LogoutUserOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// The null-conditional leaves errorMessage null when the response has no content.
				// The whitespace check below then treats that the same as an empty body.
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorMessage))
				{
					// Try assuming it is a TorvonixFaultException (like in ExceptionHandlingFilter)
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
					// A body that does not describe a TorvonixFaultException still deserializes,
					// but leaves Message null. That null is the signal to fall back to the generic
					// parsing below.
					if (torvonixFaultException?.Message != null)
					{
						// If we get here, we were able to construct a valid TorvonixFaultException
						// Transform service response message into readable exception
						throw torvonixFaultException.GetAsFaultException();
					}
					else
					{
						// This is the second attempt. The body is read as a flat map of strings,
						// and a "Message" entry, when one is present, becomes the fault text.
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						// This is the last resort. The raw body text becomes the fault message, so
						// the caller still sees what the server sent.
						throw new FaultException(errorMessage);
					}
				}

				// This is reached only when the error body is null, empty or whitespace. The
				// response itself is attached so the caller can still inspect the status code.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
			}
		}
		
		/// <summary>
		/// Posts to the GetUsersByUserAccountFilter route. The success, fault and empty-body
		/// outcomes follow the same rules as LogoutUser.
		/// </summary>
		public GetUsersByUserAccountFilterOutput GetUsersByUserAccountFilter(GetUsersByUserAccountFilterInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "GetUsersByUserAccountFilter";
			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
	
			
			HttpResponseMessage response;
			try
			{
				 // Sharing the serializer settings with the reply keeps the filter input and the
				 // returned user list in the same JSON form.
				 response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;				
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
		    
			
			if (response.IsSuccessStatusCode)
			{
				string strResult = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<GetUsersByUserAccountFilterOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// Error bodies are tried in order: first as a TorvonixFaultException, then as a
				// string map with a "Message" key, then as plain text.
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorMessage))
				{
					// Try assuming it is a TorvonixFaultException (like in ExceptionHandlingFilter)
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if (torvonixFaultException?.Message != null)
					{
						// If we get here, we were able to construct a valid TorvonixFaultException
						// Transform service response message into readable exception
						throw torvonixFaultException.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						throw new FaultException(errorMessage);
					}
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
			}
		}
		
		/// <summary>
		/// Posts to the GetAllServiceRolesForContext route. The success, fault and empty-body
		/// outcomes follow the same rules as LogoutUser.
		/// </summary>
		public GetAllServiceRolesForContextOutput GetAllServiceRolesForContext(GetAllServiceRolesForContextInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "GetAllServiceRolesForContext";
			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
	
			
			HttpResponseMessage response;
			try
			{
				 response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;				
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
		    
			
			if (response.IsSuccessStatusCode)
			{
				// The body must be read before the response is disposed on the next line. Swapping
				// the two would leave nothing to deserialize.
				string strResult = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<GetAllServiceRolesForContextOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorMessage))
				{
					// Try assuming it is a TorvonixFaultException (like in ExceptionHandlingFilter)
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if (torvonixFaultException?.Message != null)
					{
						// If we get here, we were able to construct a valid TorvonixFaultException
						// Transform service response message into readable exception
						throw torvonixFaultException.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						throw new FaultException(errorMessage);
					}
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
			}
		}
		
		/// <summary>
		/// Posts to the CreateRole route. A rejected create reaches the caller as a FaultException
		/// carrying the server's message, not as a null output.
		/// </summary>
		public CreateRoleOutput CreateRole(CreateRoleInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "CreateRole";
			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
	
			
			HttpResponseMessage response;
			try
			{
				 response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;				
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
		    
			
			// A non-success status never yields a CreateRoleOutput, so callers can treat a
			// returned value as a completed create.
			if (response.IsSuccessStatusCode)
			{
				string strResult = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<CreateRoleOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorMessage))
				{
					// Try assuming it is a TorvonixFaultException (like in ExceptionHandlingFilter)
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if (torvonixFaultException?.Message != null)
					{
						// If we get here, we were able to construct a valid TorvonixFaultException
						// Transform service response message into readable exception
						throw torvonixFaultException.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						throw new FaultException(errorMessage);
					}
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
			}
		}
		
		/// <summary>
		/// Posts to the GetRoleById route. The success, fault and empty-body outcomes follow the
		/// same rules as LogoutUser.
		/// </summary>
		public GetRoleByIdOutput GetRoleById(GetRoleByIdInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "GetRoleById";
			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
	
			
			HttpResponseMessage response;
			try
			{
				 response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;				
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
		    
			
			if (response.IsSuccessStatusCode)
			{
				string strResult = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<GetRoleByIdOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorMessage))
				{
					// Try assuming it is a TorvonixFaultException (like in ExceptionHandlingFilter)
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
					// A non-null Message is taken as proof that the body was a real
					// TorvonixFaultException. GetAsFaultException then turns it into the readable
					// fault thrown to the caller.
					if (torvonixFaultException?.Message != null)
					{
						// If we get here, we were able to construct a valid TorvonixFaultException
						// Transform service response message into readable exception
						throw torvonixFaultException.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						throw new FaultException(errorMessage);
					}
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
			}
		}
		
		/// <summary>
		/// Posts to the GetRoleByName route. The success, fault and empty-body outcomes follow the
		/// same rules as LogoutUser.
		/// </summary>
		public GetRoleByNameOutput GetRoleByName(GetRoleByNameInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "GetRoleByName";
			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
	
			
			HttpResponseMessage response;
			try
			{
				 response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;				
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
		    
			
			if (response.IsSuccessStatusCode)
			{
				string strResult = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<GetRoleByNameOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorMessage))
				{
					// Try assuming it is a TorvonixFaultException (like in ExceptionHandlingFilter)
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if (torvonixFaultException?.Message != null)
					{
						// If we get here, we were able to construct a valid TorvonixFaultException
						// Transform service response message into readable exception
						throw torvonixFaultException.GetAsFaultException();
					}
					else
					{
						// The map is looked up with the exact key "Message". A body that uses a
						// different key or casing falls through to the raw-text fault.
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						throw new FaultException(errorMessage);
					}
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
			}
		}
		
		/// <summary>
		/// Posts to the UpdateRole route. A rejected update surfaces as a FaultException, and an
		/// error with no body surfaces as a TorvonixHttpClientException.
		/// </summary>
		public UpdateRoleOutput UpdateRole(UpdateRoleInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "UpdateRole";
			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
	
			
			HttpResponseMessage response;
			try
			{
				 // Because this call blocks on .Result, any timeout configured on the shared
				 // HttpClient is what bounds how long this method can wait.
				 response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;				
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
		    
			
			if (response.IsSuccessStatusCode)
			{
				string strResult = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<UpdateRoleOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorMessage))
				{
					// Try assuming it is a TorvonixFaultException (like in ExceptionHandlingFilter)
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if (torvonixFaultException?.Message != null)
					{
						// If we get here, we were able to construct a valid TorvonixFaultException
						// Transform service response message into readable exception
						throw torvonixFaultException.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						throw new FaultException(errorMessage);
					}
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
			}
		}
		
		/// <summary>
		/// Posts to the RemoveRole route. The success, fault and empty-body outcomes follow the
		/// same rules as LogoutUser.
		/// </summary>
		public RemoveRoleOutput RemoveRole(RemoveRoleInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "RemoveRole";
			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
	
			
			HttpResponseMessage response;
			try
			{
				 response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;				
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
		    
			
			if (response.IsSuccessStatusCode)
			{
				string strResult = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<RemoveRoleOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// Any non-success status comes here, including statuses where the server sends no
				// body at all. That empty case is why the whitespace check comes before any
				// attempt to parse.
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorMessage))
				{
					// Try assuming it is a TorvonixFaultException (like in ExceptionHandlingFilter)
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if (torvonixFaultException?.Message != null)
					{
						// If we get here, we were able to construct a valid TorvonixFaultException
						// Transform service response message into readable exception
						throw torvonixFaultException.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						throw new FaultException(errorMessage);
					}
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
			}
		}
		
		/// <summary>
		/// Posts to the GetAllRoles route. The success, fault and empty-body outcomes follow the
		/// same rules as LogoutUser.
		/// </summary>
		public GetAllRolesOutput GetAllRoles(GetAllRolesInput input)
		{
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "GetAllRoles";
			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
	
			
			HttpResponseMessage response;
			try
			{
				 response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;				
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
		    
			
			// The whole list comes back in one body and is deserialized in a single step into
			// GetAllRolesOutput.
			if (response.IsSuccessStatusCode)
			{
				string strResult = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<GetAllRolesOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorMessage))
				{
					// Try assuming it is a TorvonixFaultException (like in ExceptionHandlingFilter)
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if (torvonixFaultException?.Message != null)
					{
						// If we get here, we were able to construct a valid TorvonixFaultException
						// Transform service response message into readable exception
						throw torvonixFaultException.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						throw new FaultException(errorMessage);
					}
				}

				// The methodName value is passed into the message format, so the error names the
				// route that failed, here "GetAllRoles".
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
			}
		}
	}
}

#pragma warning restore 1591
