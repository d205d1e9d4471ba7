//BEGIN_GENERATED_CONTENT ICategoryMethodTemplate
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;

using Torvonix.Foundation;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.LightBusinessObjects.Infrastructure;

using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
	public partial class MaterialManagementClient : TorvonixHttpClientBase
	{
		/// <summary>
		/// Posts the input to the LoadContainersForMaterials endpoint and returns the parsed
		/// output. Any failure ends in an exception, never a null return from the error path. Every
		/// method below follows the same request, status check and fault mapping steps, so a change
		/// to one should be made to all of them.
		/// </summary>
		public LoadContainersForMaterialsOutput LoadContainersForMaterials(LoadContainersForMaterialsInput input)
		{
			//Get current executing method name.
			const string methodName = "LoadContainersForMaterials";

			//Construct end point to get response from server
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// Get Current HTTP Client Connection
			var httpClient = GetHttpClientInstance();

			// The address is the base address with the method name appended and no separator
			// added, so ResourceBaseAddress must already end with one. A base of "X/" gives
			// "X/LoadContainersForMaterials".
			HttpResponseMessage response;
			// Blocking on .Result turns the async call into a synchronous one. Failures of the
			// task then surface wrapped in an AggregateException rather than as the original
			// exception.
			try
			{
				//Post call to web API controller to execute required webservice at server side.
				response = httpClient.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				// Unwraps to the first inner exception so the caller sees the transport failure
				// itself. Any failure to send is reported as an unreachable endpoint, whatever its
				// cause.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				// Exceptions thrown before the task exists, such as a formatting error on the
				// input, are not wrapped. Only their inner exception is passed on.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			// Only a 2xx status is parsed as the output type. Every other status goes through the
			// fault mapping below.
			if (response.IsSuccessStatusCode)
			{
				//Read response from server.
				var responseData = response.Content.ReadAsStringAsync().Result;

				//Clear and dispose all http objects.
				response.Dispose();

				//De-serialize the response
				return Newtonsoft.Json.JsonConvert.DeserializeObject<LoadContainersForMaterialsOutput>(responseData, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// Content may be null on an error response, and the null-conditional keeps that
				// from throwing here. A null or blank body then falls through to the generic HTTP
				// client exception.
				var responseData = response.Content?.ReadAsStringAsync().Result;

				// A body that is empty or only whitespace carries no fault to parse, so only the
				// status and response are reported.
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					// The body is first read as the server's own fault shape. If it has another
					// shape the parse still succeeds but leaves Message null, which the next check
					// relies on.
					var responseFault = ReadErrorBody<TorvonixFaultException>(responseData);

					// A non-null Message means the body was the server's fault object, and it is
					// rethrown as a service fault so callers can catch FaultException as with a
					// service call.
					if (responseFault?.Message != null)
					{
						throw responseFault.GetAsFaultException();
					}
					else
					{
						// Fallback for error bodies that are a flat JSON object of strings, such
						// as a plain {"Message": "..."} error. A body that is not such an object
						// counts as one without "Message".
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
						// The lookup is by exact key, so "message" in lower case does not match
						// and the raw body is used instead.
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}

						// With no usable message, the whole raw body becomes the fault text, so
						// the caller still sees what the server returned.
						throw new FaultException(responseData);
					}
				}
				else
				{
					// The response object is handed to the exception so callers can inspect the
					// status code.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts the input to the LoadMaterialChildren endpoint, with the same status handling and
		/// fault mapping as LoadContainersForMaterials.
		/// </summary>
		public LoadMaterialChildrenOutput LoadMaterialChildren(LoadMaterialChildrenInput input)
		{
			//Get current executing method name.
			const string methodName = "LoadMaterialChildren";

			//Construct end point to get response from server
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// Get Current HTTP Client Connection
			var httpClient = GetHttpClientInstance();

			// The response is only assigned inside the try. Each catch rethrows, so it is always
			// set when the status check runs.
			HttpResponseMessage response;
			try
			{
				//Post call to web API controller to execute required webservice at server side.
				response = httpClient.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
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
				//Read response from server.
				var responseData = response.Content.ReadAsStringAsync().Result;

				//Clear and dispose all http objects.
				response.Dispose();

				//De-serialize the response
				return Newtonsoft.Json.JsonConvert.DeserializeObject<LoadMaterialChildrenOutput>(responseData, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// A null Content leads to the generic HTTP client exception rather than a parse
				// attempt.
				var responseData = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseData))
				{
					// Message is null when the body is not the server's fault shape, which selects
					// the dictionary fallback.
					var responseFault = ReadErrorBody<TorvonixFaultException>(responseData);

					if (responseFault?.Message != null)
					{
						throw responseFault.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}

						throw new FaultException(responseData);
					}
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts the input to the LoadMaterialTopMostMaterial endpoint for a single material,
		/// mapping errors as the methods above do.
		/// </summary>
		public LoadMaterialTopMostMaterialOutput LoadMaterialTopMostMaterial(LoadMaterialTopMostMaterialInput input)
		{
			//Get current executing method name.
			const string methodName = "LoadMaterialTopMostMaterial";

			//Construct end point to get response from server
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// Get Current HTTP Client Connection
			var httpClient = GetHttpClientInstance();

			HttpResponseMessage response;
			try
			{
				//Post call to web API controller to execute required webservice at server side.
				response = httpClient.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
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
				//Read response from server.
				var responseData = response.Content.ReadAsStringAsync().Result;

				//Clear and dispose all http objects.
				response.Dispose();

				//De-serialize the response
				return Newtonsoft.Json.JsonConvert.DeserializeObject<LoadMaterialTopMostMaterialOutput>(responseData, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseData = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseData))
				{
					var responseFault = ReadErrorBody<TorvonixFaultException>(responseData);

					if (responseFault?.Message != null)
					{
						throw responseFault.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}

						throw new FaultException(responseData);
					}
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts the input to the LoadMaterialsTopMostMaterial endpoint, the batch form of the
		/// single-material load, with the same error mapping.
		/// </summary>
		public LoadMaterialsTopMostMaterialOutput LoadMaterialsTopMostMaterial(LoadMaterialsTopMostMaterialInput input)
		{
			//Get current executing method name.
			const string methodName = "LoadMaterialsTopMostMaterial";

			//Construct end point to get response from server
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// Get Current HTTP Client Connection
			var httpClient = GetHttpClientInstance();

			HttpResponseMessage response;
			try
			{
				//Post call to web API controller to execute required webservice at server side.
				response = httpClient.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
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
				//Read response from server.
				var responseData = response.Content.ReadAsStringAsync().Result;

				//Clear and dispose all http objects.
				response.Dispose();

				//De-serialize the response
				return Newtonsoft.Json.JsonConvert.DeserializeObject<LoadMaterialsTopMostMaterialOutput>(responseData, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseData = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseData))
				{
					var responseFault = ReadErrorBody<TorvonixFaultException>(responseData);

					if (responseFault?.Message != null)
					{
						throw responseFault.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}

						throw new FaultException(responseData);
					}
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts the input to the MoveMaterialToNextStep endpoint. A server-side rejection of the
		/// move reaches the caller as a FaultException carrying the server's message.
		/// </summary>
		public MoveMaterialToNextStepOutput MoveMaterialToNextStep(MoveMaterialToNextStepInput input)
		{
			//Get current executing method name.
			const string methodName = "MoveMaterialToNextStep";

			//Construct end point to get response from server
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// Get Current HTTP Client Connection
			var httpClient = GetHttpClientInstance();

			HttpResponseMessage response;
			try
			{
				//Post call to web API controller to execute required webservice at server side.
				response = httpClient.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			// The body is read to a string before the response is disposed, so deserialization
			// does not depend on the response. On the error paths the response is passed on or
			// dropped without disposal.
			if (response.IsSuccessStatusCode)
			{
				//Read response from server.
				var responseData = response.Content.ReadAsStringAsync().Result;

				//Clear and dispose all http objects.
				response.Dispose();

				//De-serialize the response
				return Newtonsoft.Json.JsonConvert.DeserializeObject<MoveMaterialToNextStepOutput>(responseData, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseData = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseData))
				{
					var responseFault = ReadErrorBody<TorvonixFaultException>(responseData);

					if (responseFault?.Message != null)
					{
						throw responseFault.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}

						throw new FaultException(responseData);
					}
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts the input to the ComplexMoveMaterialToNextStep endpoint, with the same transport
		/// and fault handling as the simple move.
		/// </summary>
		public ComplexMoveMaterialToNextStepOutput ComplexMoveMaterialToNextStep(ComplexMoveMaterialToNextStepInput input)
		{
			//Get current executing method name.
			const string methodName = "ComplexMoveMaterialToNextStep";

			//Construct end point to get response from server
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// Get Current HTTP Client Connection
			var httpClient = GetHttpClientInstance();

			HttpResponseMessage response;
			try
			{
				//Post call to web API controller to execute required webservice at server side.
				response = httpClient.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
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
				//Read response from server.
				var responseData = response.Content.ReadAsStringAsync().Result;

				//Clear and dispose all http objects.
				response.Dispose();

				//De-serialize the response
				return Newtonsoft.Json.JsonConvert.DeserializeObject<ComplexMoveMaterialToNextStepOutput>(responseData, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseData = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseData))
				{
					var responseFault = ReadErrorBody<TorvonixFaultException>(responseData);

					if (responseFault?.Message != null)
					{
						throw responseFault.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}

						throw new FaultException(responseData);
					}
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts the input to the MoveMaterialToStep endpoint, where the target step comes from the
		/// input rather than being the next one.
		/// </summary>
		public MoveMaterialToStepOutput MoveMaterialToStep(MoveMaterialToStepInput input)
		{
			//Get current executing method name.
			const string methodName = "MoveMaterialToStep";

			//Construct end point to get response from server
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// Get Current HTTP Client Connection
			var httpClient = GetHttpClientInstance();

			HttpResponseMessage response;
			try
			{
				//Post call to web API controller to execute required webservice at server side.
				response = httpClient.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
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
				//Read response from server.
				var responseData = response.Content.ReadAsStringAsync().Result;

				//Clear and dispose all http objects.
				response.Dispose();

				//De-serialize the response
				return Newtonsoft.Json.JsonConvert.DeserializeObject<MoveMaterialToStepOutput>(responseData, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseData = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseData))
				{
					var responseFault = ReadErrorBody<TorvonixFaultException>(responseData);

					if (responseFault?.Message != null)
					{
						throw responseFault.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}

						throw new FaultException(responseData);
					}
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts the input to the ComplexMoveMaterialToStep endpoint, with the same handling as
		/// MoveMaterialToStep.
		/// </summary>
		public ComplexMoveMaterialToStepOutput ComplexMoveMaterialToStep(ComplexMoveMaterialToStepInput input)
		{
			//Get current executing method name.
			const string methodName = "ComplexMoveMaterialToStep";

			//Construct end point to get response from server
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// Get Current HTTP Client Connection
			var httpClient = GetHttpClientInstance();

			HttpResponseMessage response;
			try
			{
				//Post call to web API controller to execute required webservice at server side.
				response = httpClient.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				// As in every method here, a send failure is mapped to an unreachable endpoint
				// with the method name in the message, which tells the operations apart in logs.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				//Read response from server.
				var responseData = response.Content.ReadAsStringAsync().Result;

				//Clear and dispose all http objects.
				response.Dispose();

				//De-serialize the response
				return Newtonsoft.Json.JsonConvert.DeserializeObject<ComplexMoveMaterialToStepOutput>(responseData, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseData = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseData))
				{
					// The fault parse uses the same serializer settings as the request, so type
					// and name handling matches what the server emitted.
					var responseFault = ReadErrorBody<TorvonixFaultException>(responseData);

					if (responseFault?.Message != null)
					{
						throw responseFault.GetAsFaultException();
					}
					else
					{
						Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}

						throw new FaultException(responseData);
					}
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}
	}
}
//END_GENERATED_CONTENT
