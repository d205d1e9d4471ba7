/*
 * Exposes eight flow-management operations as blocking HTTP calls: step areas, loading, adding,
 * removing and updating step reasons, step history, and resolving the service and next steps for a
 * material. Each method runs the same sequence. It appends a fixed action name to
 * ResourceBaseAddress, POSTs the input as JSON using the shared serializer settings from
 * ClientConfigurationProvider, and waits synchronously for the reply. A success status is
 * deserialized into the matching output type. Any other status becomes an exception chosen by what
 * the error body contains. The methods keep no fields of their own and rely on
 * GetHttpClientInstance and ResourceBaseAddress from the base class.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
	/// <summary>
	/// Http wrapper for Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement
	/// </summary>
	public partial class FlowManagementClient : TorvonixHttpClientBase
	{
		/// <summary>
		/// Wrapper for Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.FlowManagement.LoadStepAreas
		/// </summary>
		/// <param name="input">Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.LoadStepAreasInput</param>
		/// <returns>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.LoadStepAreasOutput</returns>
		public LoadStepAreasOutput LoadStepAreas(LoadStepAreasInput input)
		{
			#region Request creation
			HttpClient httpClientInstance = this.GetHttpClientInstance();
			// The action name is both the last URI segment and the argument to every error
			// message, so renaming it changes the endpoint called and the text of any thrown
			// error.
			string actionString = "LoadStepAreas";

			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, actionString);
			HttpResponseMessage responseMessage;
			try
			{
				// The formatter carries the same serializer settings later used to read the reply,
				// so request and response follow one set of JSON rules; .Result blocks the calling
				// thread until the response arrives.
				responseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aEx)
			{
				// A failure inside the task reaches .Result wrapped in an AggregateException, so
				// its InnerException, the actual cause, is kept as the cause of the
				// EndpointNotFoundException.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), aEx.InnerException);
			}
			catch (Exception ex)
			{
				// Exceptions raised outside the task land here and only their inner exception is
				// passed on; with both catches, a caller sees EndpointNotFoundException whatever
				// went wrong while sending.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), ex.InnerException);
			}
			#endregion

			#region Handling response
			string responseString;
			// IsSuccessStatusCode is true only for 200–299, so a 404 or 500 goes to the error
			// branch, and so does any 3xx response that reaches this code.
			if (responseMessage.IsSuccessStatusCode == true)
			{
				responseString = responseMessage.Content.ReadAsStringAsync().Result;
				// Disposal comes only after the body has been read into a string; disposing first
				// would release the content before it could be read.
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<LoadStepAreasOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// Content?. handles a response with no content object: responseString stays null,
				// and the whitespace check below routes it to TorvonixHttpClientException.
				responseString = responseMessage.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseString) == false)
				{
					// First interpretation of the body: a structured fault. A null result, or one
					// without a Message, falls through to the next interpretation instead of
					// throwing here.
					TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(responseString);
					if (torvonixException?.Message != null)
					{
						// The structured fault is rethrown in its fault-exception form, so callers
						// catch the same kind of exception they would get from the service
						// directly.
						throw torvonixException.GetAsFaultException();
					}

					// The ?? guarantees a non-null dictionary, so the key lookup below never runs
					// on null even when the body does not read as a flat string map.
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}

					// Last resort: the whole body becomes the fault text, so a plain-text body
					// "Gateway error" is thrown as FaultException("Gateway error").
					throw new FaultException(responseString);
				}
				else
				{
					// Reached for an error status whose body is absent, empty or whitespace,
					// leaving no server text to report. The response message itself is passed
					// along with the formatted action error.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionString), responseMessage);
				}
			}
			#endregion
		}

		/// <summary>
		/// Wrapper for Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.FlowManagement.LoadStepReasons
		/// </summary>
		/// <param name="input">Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.LoadStepReasonsInput</param>
		/// <returns>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.LoadStepReasonsOutput</returns>
		public LoadStepReasonsOutput LoadStepReasons(LoadStepReasonsInput input)
		{
			#region Request creation
			HttpClient httpClientInstance = this.GetHttpClientInstance();
			// This method uses the same request and error pipeline as LoadStepAreas; only the
			// action name and output type differ, so any change to the shared pattern must be
			// repeated in every method here.
			string actionString = "LoadStepReasons";

			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, actionString);
			HttpResponseMessage responseMessage;
			try
			{
				responseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aEx)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), aEx.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), ex.InnerException);
			}
			#endregion

			#region Handling response
			string responseString;
			// A 204 No Content still takes this branch because it lies in the 2xx range, and its
			// body string is passed to the deserializer as read.
			if (responseMessage.IsSuccessStatusCode == true)
			{
				responseString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<LoadStepReasonsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseString = responseMessage.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseString) == false)
				{
					// The order of checks matters: the structured fault is tried before the
					// dictionary, so a body that fills both shapes produces the structured fault.
					TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(responseString);
					if (torvonixException?.Message != null)
					{
						throw torvonixException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}

					throw new FaultException(responseString);
				}
				else
				{
					// A bare error status with no body, such as a 502 from an intermediary, ends
					// here rather than as a FaultException.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionString), responseMessage);
				}
			}
			#endregion
		}

		/// <summary>
		/// Wrapper for Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.FlowManagement.AddStepReasons
		/// </summary>
		/// <param name="input">Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.AddStepReasonsInput</param>
		/// <returns>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.AddStepReasonsOutput</returns>
		public AddStepReasonsOutput AddStepReasons(AddStepReasonsInput input)
		{
			#region Request creation
			HttpClient httpClientInstance = this.GetHttpClientInstance();
			// This string must match the server's action route exactly, because it is appended
			// verbatim to the base address.
			string actionString = "AddStepReasons";

			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, actionString);
			HttpResponseMessage responseMessage;
			try
			{
				// The input object is serialized as the request body as given, and this method
				// does no validation of its own before sending.
				responseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aEx)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), aEx.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), ex.InnerException);
			}
			#endregion

			#region Handling response
			string responseString;
			if (responseMessage.IsSuccessStatusCode == true)
			{
				responseString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				// The output type passed to DeserializeObject must fit what the server returns for
				// this action; mapping is left entirely to the shared serializer settings.
				return JsonConvert.DeserializeObject<AddStepReasonsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseString = responseMessage.Content?.ReadAsStringAsync().Result;
				// Only a body with visible characters is worth parsing; whitespace alone counts as
				// no body at all.
				if (string.IsNullOrWhiteSpace(responseString) == false)
				{
					TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(responseString);
					if (torvonixException?.Message != null)
					{
						throw torvonixException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						// A body such as {"Message":"Reason already exists"} that produced no
						// Message in the structured read ends here, with that text as the fault
						// message.
						throw new FaultException(errorDictionary["Message"]);
					}

					throw new FaultException(responseString);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionString), responseMessage);
				}
			}
			#endregion
		}

		/// <summary>
		/// Wrapper for Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.FlowManagement.RemoveStepReasons
		/// </summary>
		/// <param name="input">Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.RemoveStepReasonsInput</param>
		/// <returns>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.RemoveStepReasonsOutput</returns>
		public RemoveStepReasonsOutput RemoveStepReasons(RemoveStepReasonsInput input)
		{
			#region Request creation
			HttpClient httpClientInstance = this.GetHttpClientInstance();
			// With a base address ending in "/", the request goes to ".../RemoveStepReasons".
			string actionString = "RemoveStepReasons";

			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, actionString);
			HttpResponseMessage responseMessage;
			try
			{
				responseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aEx)
			{
				// The message reads like an endpoint failure for this action, even when the inner
				// cause was something else raised while sending.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), aEx.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), ex.InnerException);
			}
			#endregion

			#region Handling response
			string responseString;
			if (responseMessage.IsSuccessStatusCode == true)
			{
				responseString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				// The success path returns only what the reply body deserializes to; the HTTP
				// status code itself is not passed back to the caller.
				return JsonConvert.DeserializeObject<RemoveStepReasonsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseString = responseMessage.Content?.ReadAsStringAsync().Result;
				// The three nested checks below run in a fixed order — structured fault, then a
				// "Message" entry, then raw text — and the first match throws.
				if (string.IsNullOrWhiteSpace(responseString) == false)
				{
					TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(responseString);
					if (torvonixException?.Message != null)
					{
						throw torvonixException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}

					throw new FaultException(responseString);
				}
				else
				{
					// In this case the exception carries the response message rather than body
					// text, since there is no body text to use.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionString), responseMessage);
				}
			}
			#endregion
		}

		/// <summary>
		/// Wrapper for Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.FlowManagement.UpdateStepReasons
		/// </summary>
		/// <param name="input">Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.UpdateStepReasonsInput</param>
		/// <returns>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.UpdateStepReasonsOutput</returns>
		public UpdateStepReasonsOutput UpdateStepReasons(UpdateStepReasonsInput input)
		{
			#region Request creation
			HttpClient httpClientInstance = this.GetHttpClientInstance();
			// The action name matches the method name here, as it does in every method of this
			// file.
			string actionString = "UpdateStepReasons";

			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, actionString);
			HttpResponseMessage responseMessage;
			try
			{
				responseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aEx)
			{
				// After this catch, responseMessage is always assigned, because every failure to
				// obtain it has already thrown.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), aEx.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), ex.InnerException);
			}
			#endregion

			#region Handling response
			string responseString;
			if (responseMessage.IsSuccessStatusCode == true)
			{
				responseString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				// Disposal has already happened by this point, so only the string copy of the body
				// is used for deserialization.
				return JsonConvert.DeserializeObject<UpdateStepReasonsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseString = responseMessage.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseString) == false)
				{
					TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(responseString);
					if (torvonixException?.Message != null)
					{
						throw torvonixException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						// Only the value under the exact key "Message" is used; any other entries
						// in the error map are discarded.
						throw new FaultException(errorDictionary["Message"]);
					}

					// A JSON error body without a "Message" entry, such as {"error":"bad step"},
					// is thrown as its full raw JSON text.
					throw new FaultException(responseString);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionString), responseMessage);
				}
			}
			#endregion
		}

		/// <summary>
		/// Wrapper for Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.FlowManagement.GetStepHistory
		/// </summary>
		/// <param name="input">Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.GetStepHistoryInput</param>
		/// <returns>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.GetStepHistoryOutput</returns>
		public GetStepHistoryOutput GetStepHistory(GetStepHistoryInput input)
		{
			#region Request creation
			HttpClient httpClientInstance = this.GetHttpClientInstance();
			// Each action gets its own request; nothing is cached between calls, so repeating the
			// call sends a new POST.
			string actionString = "GetStepHistory";

			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, actionString);
			HttpResponseMessage responseMessage;
			try
			{
				// History is fetched with POST like every other action here, with its query
				// carried in the JSON body instead of the URI.
				responseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aEx)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), aEx.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), ex.InnerException);
			}
			#endregion

			#region Handling response
			string responseString;
			if (responseMessage.IsSuccessStatusCode == true)
			{
				responseString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				// The serializer settings used here are read again at call time, so a change made
				// through ClientConfigurationProvider affects both sending and reading.
				return JsonConvert.DeserializeObject<GetStepHistoryOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// On the error path the body is read before any parsing, and the same string is
				// reused for all three interpretations below.
				responseString = responseMessage.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseString) == false)
				{
					TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(responseString);
					if (torvonixException?.Message != null)
					{
						// A structured fault with a null Message is not thrown here; it moves on
						// to the dictionary check.
						throw torvonixException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}

					throw new FaultException(responseString);
				}
				else
				{
					// Reached only when the status is not 2xx and no usable body text was
					// returned.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionString), responseMessage);
				}
			}
			#endregion
		}

		/// <summary>
		/// Wrapper for Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.FlowManagement.ResolveServiceForMaterial
		/// </summary>
		/// <param name="input">Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.ResolveServiceForMaterialInput</param>
		/// <returns>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.ResolveServiceForMaterialOutput</returns>
		public ResolveServiceForMaterialOutput ResolveServiceForMaterial(ResolveServiceForMaterialInput input)
		{
			#region Request creation
			HttpClient httpClientInstance = this.GetHttpClientInstance();
			// This is the URI segment and error-message label for resolving a material's service.
			string actionString = "ResolveServiceForMaterial";

			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, actionString);
			HttpResponseMessage responseMessage;
			try
			{
				responseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aEx)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), aEx.InnerException);
			}
			catch (Exception ex)
			{
				// The second catch mirrors the first, so the caller never sees a raw
				// HttpRequestException from the send path.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), ex.InnerException);
			}
			#endregion

			#region Handling response
			string responseString;
			if (responseMessage.IsSuccessStatusCode == true)
			{
				responseString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				// The server's JSON is mapped to ResolveServiceForMaterialOutput; properties it
				// does not recognize are handled as the shared settings dictate.
				return JsonConvert.DeserializeObject<ResolveServiceForMaterialOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseString = responseMessage.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseString) == false)
				{
					TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(responseString);
					if (torvonixException?.Message != null)
					{
						throw torvonixException.GetAsFaultException();
					}

					// A failed or null dictionary read becomes an empty map, so the ContainsKey
					// check safely returns false and control reaches the raw-text fault.
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}

					// This is the fallback for an error body that matched neither known shape,
					// with the body text used unchanged.
					throw new FaultException(responseString);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionString), responseMessage);
				}
			}
			#endregion
		}

		/// <summary>
		/// Wrapper for Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.FlowManagement.GetNextStepsForMaterial
		/// </summary>
		/// <param name="input">Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.GetNextStepsForMaterialInput</param>
		/// <returns>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.GetNextStepsForMaterialOutput</returns>
		public GetNextStepsForMaterialOutput GetNextStepsForMaterial(GetNextStepsForMaterialInput input)
		{
			#region Request creation
			HttpClient httpClientInstance = this.GetHttpClientInstance();
			// This is the last action in the file, and it follows the same send-then-classify
			// sequence as the rest.
			string actionString = "GetNextStepsForMaterial";

			string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, actionString);
			HttpResponseMessage responseMessage;
			try
			{
				// Blocking on .Result means this method must not be called where waiting on a task
				// can stall the caller's synchronization context.
				responseMessage = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aEx)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), aEx.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionString), ex.InnerException);
			}
			#endregion

			#region Handling response
			string responseString;
			if (responseMessage.IsSuccessStatusCode == true)
			{
				responseString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				// The caller receives the deserialized next-steps output directly; any failure
				// before this point has already been raised as an exception.
				return JsonConvert.DeserializeObject<GetNextStepsForMaterialOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseString = responseMessage.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseString) == false)
				{
					TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(responseString);
					if (torvonixException?.Message != null)
					{
						throw torvonixException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}

					// The raw response text becomes the fault message, so callers always get some
					// server text when a non-blank body exists.
					throw new FaultException(responseString);
				}
				else
				{
					// TorvonixHttpClientException is used only when the server returned no body
					// text to report.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionString), responseMessage);
				}
			}
			#endregion
		}
	}
}
