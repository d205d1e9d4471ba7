/*
 * Sends nine material-management operations to an HTTP service, one blocking POST per call. Every
 * method takes the same path. It builds the URL from ResourceBaseAddress plus the operation name
 * and serializes the input with the shared settings from ClientConfigurationProvider. It then
 * waits for the reply and, on a 2xx status, deserializes the body into the matching output type
 * with those same settings. A request that fails to complete becomes EndpointNotFoundException,
 * and a non-success reply becomes FaultException or TorvonixHttpClientException depending on its
 * error body. The methods here keep no state of their own and rely on the base class for
 * GetHttpClientInstance and ResourceBaseAddress.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
	using System;
	using Newtonsoft.Json;
	using System.Net.Http;
	using System.ServiceModel;
	using System.Collections.Generic;
	using Torvonix.LightBusinessObjects.Infrastructure;
	using System.Net.Http.Formatting;
	using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
	using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;

	/// <summary>
	/// Proxy class for MaterialManagementClient
	/// </summary>
	public partial class MaterialManagementClient : TorvonixHttpClientBase
	{
		/// <summary>
		/// TrackInMaterials
		/// </summary>
		/// <param name="input">TrackInMaterialsInput</param>
		/// <returns>TrackInMaterialsOutput</returns>
		public TrackInMaterialsOutput TrackInMaterials(TrackInMaterialsInput input)
		{
			// The HttpClient is fetched from the base class on every call and is not disposed
			// here, so its lifetime is left to GetHttpClientInstance.
			HttpClient httpClient = this.GetHttpClientInstance();
			string relativeAddress = "TrackInMaterials";
			string completeUrl = string.Format("{0}{1}", this.ResourceBaseAddress, relativeAddress);
			HttpResponseMessage response = null;
			string returnValue;

			try
			{
				 // Blocking on Result makes the call synchronous. The formatter serializes the
				 // input with the same settings that later read the reply, so requests and replies
				 // share one configuration.
				 response = httpClient.PostAsync(completeUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				// Result rethrows a failed request as an AggregateException. The actual error
				// inside it, such as a refused connection or a timeout's cancellation, becomes the
				// inner exception of EndpointNotFoundException whatever its kind.
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}
			catch (Exception ex)
			{
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}

			// IsSuccessStatusCode is true for 200 through 299. A 200 reply is deserialized, while
			// a 404 or 500 goes to the error branch even if its body holds a valid output object.
			if (response.IsSuccessStatusCode)
			{
				// The body is read into a string before Dispose, because disposing the response
				// first would release its content.
				returnValue = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				// A malformed success body surfaces as a Json.NET exception from this call, not as
				// one of the wrapped exceptions above. A body that is the JSON literal null
				// returns null.
				return JsonConvert.DeserializeObject<TrackInMaterialsOutput>(returnValue, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// The null-conditional read turns a response without a content object into a null
				// string. The emptiness check below treats that the same as an empty body.
				string faultExceptionAsString = response.Content?.ReadAsStringAsync().Result;

				// The error body is tried against three shapes in order: a serialized
				// TorvonixFaultException, a flat JSON object with a "Message" key, and finally the
				// raw text. The more specific shapes must be checked first, or their message would
				// be lost in the raw text.
				if (!string.IsNullOrWhiteSpace(faultExceptionAsString))
				{
					//is Torvonix FaultException
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(faultExceptionAsString);
					// A non-null Message is taken as the sign that the body really was a
					// TorvonixFaultException. Any other JSON leaves Message unset and moves on to
					// the next shape.
					if (torvonixFaultException?.Message != null)
					{
						throw torvonixFaultException.GetAsFaultException();
					}

					//is another kind of exception
					Dictionary<string, string> exceptionData = ReadErrorBody<Dictionary<string, string>>(faultExceptionAsString) ?? new Dictionary<string, string>();
					// The ?? fallback gives ContainsKey an empty dictionary when ReadErrorBody
					// returns null, so the code reaches the raw-text throw instead of a
					// NullReferenceException.
					if (exceptionData.ContainsKey("Message"))
					{
						throw new FaultException(exceptionData["Message"]);
					}

					//is error StackTrace
					throw new FaultException(faultExceptionAsString);
				}
				else
				{
					//throw response error
					throw (new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response));
				}
			}
		}

		/// <summary>
		/// TrackOutMaterials
		/// </summary>
		/// <param name="input">TrackOutMaterialsInput</param>
		/// <returns>TrackOutMaterialsOutput</returns>
		public TrackOutMaterialsOutput TrackOutMaterials(TrackOutMaterialsInput input)
		{
			HttpClient httpClient = this.GetHttpClientInstance();
			// relativeAddress is both the last URL segment and the operation name in the two
			// error-message formats, so it must match the service endpoint exactly.
			string relativeAddress = "TrackOutMaterials";
			string completeUrl = string.Format("{0}{1}", this.ResourceBaseAddress, relativeAddress);
			HttpResponseMessage response = null;
			string returnValue;

			try
			{
				 response = httpClient.PostAsync(completeUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}
			catch (Exception ex)
			{
				// Exceptions that are not an AggregateException land here and are reported with
				// the same EndpointNotFoundException and message.
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}

			if (response.IsSuccessStatusCode)
			{
				returnValue = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				// The output type chosen here decides which properties Json.NET fills. Reply keys
				// that TrackOutMaterialsOutput lacks are ignored, unless the shared settings
				// change missing-member handling.
				return JsonConvert.DeserializeObject<TrackOutMaterialsOutput>(returnValue, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string faultExceptionAsString = response.Content?.ReadAsStringAsync().Result;

				// IsNullOrWhiteSpace sends a body of only spaces or line breaks to the
				// TorvonixHttpClientException branch, the same as no body at all.
				if (!string.IsNullOrWhiteSpace(faultExceptionAsString))
				{
					//is Torvonix FaultException
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(faultExceptionAsString);
					// The null-conditional check also covers ReadErrorBody returning null, in
					// which case the dictionary attempt runs next.
					if (torvonixFaultException?.Message != null)
					{
						throw torvonixFaultException.GetAsFaultException();
					}

					//is another kind of exception
					Dictionary<string, string> exceptionData = ReadErrorBody<Dictionary<string, string>>(faultExceptionAsString) ?? new Dictionary<string, string>();
					if (exceptionData.ContainsKey("Message"))
					{
						// Only the Message value is kept, and any other keys in the same error
						// object are left out of the thrown FaultException.
						throw new FaultException(exceptionData["Message"]);
					}

					//is error StackTrace
					throw new FaultException(faultExceptionAsString);
				}
				else
				{
					//throw response error
					throw (new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response));
				}
			}
		}

		/// <summary>
		/// DispatchMaterials
		/// </summary>
		/// <param name="input">DispatchMaterialsInput</param>
		/// <returns>DispatchMaterialsOutput</returns>
		public DispatchMaterialsOutput DispatchMaterials(DispatchMaterialsInput input)
		{
			HttpClient httpClient = this.GetHttpClientInstance();
			string relativeAddress = "DispatchMaterials";
			string completeUrl = string.Format("{0}{1}", this.ResourceBaseAddress, relativeAddress);
			HttpResponseMessage response = null;
			string returnValue;

			try
			{
				 // Each call creates its own JsonMediaTypeFormatter, but every one reads
				 // ClientConfigurationProvider.ReadSerializerSettings. The serializer settings for
				 // all nine operations therefore come from that single source.
				 response = httpClient.PostAsync(completeUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}
			catch (Exception ex)
			{
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}

			// Any status outside 200 to 299 is handled as an error, including a 3xx redirect that
			// the client returned without following.
			if (response.IsSuccessStatusCode)
			{
				returnValue = response.Content.ReadAsStringAsync().Result;
				// Dispose runs only once the body string is in hand, and the deserialization that
				// follows works on that string alone.
				response.Dispose();

				return JsonConvert.DeserializeObject<DispatchMaterialsOutput>(returnValue, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string faultExceptionAsString = response.Content?.ReadAsStringAsync().Result;

				// An empty or missing error body ends in TorvonixHttpClientException, which carries
				// the response itself instead of a message.
				if (!string.IsNullOrWhiteSpace(faultExceptionAsString))
				{
					//is Torvonix FaultException
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(faultExceptionAsString);
					if (torvonixFaultException?.Message != null)
					{
						// The exception built by GetAsFaultException is thrown as is, so callers
						// see that converted fault rather than the TorvonixFaultException that was
						// parsed.
						throw torvonixFaultException.GetAsFaultException();
					}

					//is another kind of exception
					Dictionary<string, string> exceptionData = ReadErrorBody<Dictionary<string, string>>(faultExceptionAsString) ?? new Dictionary<string, string>();
					if (exceptionData.ContainsKey("Message"))
					{
						// This branch is reached only when the body gave no TorvonixFaultException
						// Message but still parsed to a string map with a Message key.
						throw new FaultException(exceptionData["Message"]);
					}

					//is error StackTrace
					throw new FaultException(faultExceptionAsString);
				}
				else
				{
					//throw response error
					throw (new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response));
				}
			}
		}

		/// <summary>
		/// UndispatchMaterials
		/// </summary>
		/// <param name="input">UndispatchMaterialsInput</param>
		/// <returns>UndispatchMaterialsOutput</returns>
		public UndispatchMaterialsOutput UndispatchMaterials(UndispatchMaterialsInput input)
		{
			HttpClient httpClient = this.GetHttpClientInstance();
			string relativeAddress = "UndispatchMaterials";
			string completeUrl = string.Format("{0}{1}", this.ResourceBaseAddress, relativeAddress);
			HttpResponseMessage response = null;
			string returnValue;

			try
			{
				 // The input object becomes the JSON request body, and the call does not return
				 // until the server has replied or the request has failed.
				 response = httpClient.PostAsync(completeUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}
			catch (Exception ex)
			{
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}

			if (response.IsSuccessStatusCode)
			{
				returnValue = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				// The returned UndispatchMaterialsOutput is built only from the reply body, and
				// nothing from the input is copied into it here.
				return JsonConvert.DeserializeObject<UndispatchMaterialsOutput>(returnValue, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// The fault branches build their exception from the body text alone. The HTTP
				// status code reaches the caller only on the TorvonixHttpClientException path,
				// through the response that exception carries.
				string faultExceptionAsString = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(faultExceptionAsString))
				{
					//is Torvonix FaultException
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(faultExceptionAsString);
					if (torvonixFaultException?.Message != null)
					{
						throw torvonixFaultException.GetAsFaultException();
					}

					//is another kind of exception
					Dictionary<string, string> exceptionData = ReadErrorBody<Dictionary<string, string>>(faultExceptionAsString) ?? new Dictionary<string, string>();
					if (exceptionData.ContainsKey("Message"))
					{
						throw new FaultException(exceptionData["Message"]);
					}

					//is error StackTrace
					throw new FaultException(faultExceptionAsString);
				}
				else
				{
					//throw response error
					throw (new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response));
				}
			}
		}

		/// <summary>
		/// MoveMaterialsToNextStep
		/// </summary>
		/// <param name="input">MoveMaterialsToNextStepInput</param>
		/// <returns>MoveMaterialsToNextStepOutput</returns>
		public MoveMaterialsToNextStepOutput MoveMaterialsToNextStep(MoveMaterialsToNextStepInput input)
		{
			HttpClient httpClient = this.GetHttpClientInstance();
			string relativeAddress = "MoveMaterialsToNextStep";
			string completeUrl = string.Format("{0}{1}", this.ResourceBaseAddress, relativeAddress);
			HttpResponseMessage response = null;
			string returnValue;

			try
			{
				 response = httpClient.PostAsync(completeUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				// Every failure to complete the request is mapped to EndpointNotFoundException, so
				// callers cannot tell a bad address from a timeout by type. Only the inner
				// exception holds that detail.
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}
			catch (Exception ex)
			{
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}

			if (response.IsSuccessStatusCode)
			{
				returnValue = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				// Deserialization reads the string copied out before Dispose, so it never touches
				// the released response content.
				return JsonConvert.DeserializeObject<MoveMaterialsToNextStepOutput>(returnValue, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string faultExceptionAsString = response.Content?.ReadAsStringAsync().Result;

				// The checks below run in a fixed order, and the first shape that matches ends the
				// method with a throw. None of the error paths returns a value.
				if (!string.IsNullOrWhiteSpace(faultExceptionAsString))
				{
					//is Torvonix FaultException
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(faultExceptionAsString);
					if (torvonixFaultException?.Message != null)
					{
						throw torvonixFaultException.GetAsFaultException();
					}

					//is another kind of exception
					Dictionary<string, string> exceptionData = ReadErrorBody<Dictionary<string, string>>(faultExceptionAsString) ?? new Dictionary<string, string>();
					if (exceptionData.ContainsKey("Message"))
					{
						throw new FaultException(exceptionData["Message"]);
					}

					//is error StackTrace
					throw new FaultException(faultExceptionAsString);
				}
				else
				{
					//throw response error
					throw (new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response));
				}
			}
		}

		/// <summary>
		/// ComplexMoveMaterialsToNextStep
		/// </summary>
		/// <param name="input">ComplexMoveMaterialsToNextStepInput</param>
		/// <returns>ComplexMoveMaterialsToNextStepOutput</returns>
		public ComplexMoveMaterialsToNextStepOutput ComplexMoveMaterialsToNextStep(ComplexMoveMaterialsToNextStepInput input)
		{
			HttpClient httpClient = this.GetHttpClientInstance();
			string relativeAddress = "ComplexMoveMaterialsToNextStep";
			string completeUrl = string.Format("{0}{1}", this.ResourceBaseAddress, relativeAddress);
			HttpResponseMessage response = null;
			string returnValue;

			try
			{
				 // Apart from its endpoint name and its input and output types,
				 // ComplexMoveMaterialsToNextStep sends and receives exactly as
				 // MoveMaterialsToNextStep does.
				 response = httpClient.PostAsync(completeUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}
			catch (Exception ex)
			{
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}

			// A 2xx reply is the only case that returns normally, and every other status ends in
			// one of the throws below.
			if (response.IsSuccessStatusCode)
			{
				returnValue = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<ComplexMoveMaterialsToNextStepOutput>(returnValue, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string faultExceptionAsString = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(faultExceptionAsString))
				{
					//is Torvonix FaultException
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(faultExceptionAsString);
					// When Message is null the parsed object is discarded, and the same body text
					// is parsed again as a dictionary.
					if (torvonixFaultException?.Message != null)
					{
						throw torvonixFaultException.GetAsFaultException();
					}

					//is another kind of exception
					Dictionary<string, string> exceptionData = ReadErrorBody<Dictionary<string, string>>(faultExceptionAsString) ?? new Dictionary<string, string>();
					if (exceptionData.ContainsKey("Message"))
					{
						throw new FaultException(exceptionData["Message"]);
					}

					//is error StackTrace
					throw new FaultException(faultExceptionAsString);
				}
				else
				{
					//throw response error
					throw (new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response));
				}
			}
		}

		/// <summary>
		/// CreateMaterials
		/// </summary>
		/// <param name="input">CreateMaterialsInput</param>
		/// <returns>CreateMaterialsOutput</returns>
		public CreateMaterialsOutput CreateMaterials(CreateMaterialsInput input)
		{
			HttpClient httpClient = this.GetHttpClientInstance();
			string relativeAddress = "CreateMaterials";
			string completeUrl = string.Format("{0}{1}", this.ResourceBaseAddress, relativeAddress);
			HttpResponseMessage response = null;
			string returnValue;

			try
			{
				 // The request is sent as a single POST with no retry, so a transient network
				 // failure reaches the caller at once as EndpointNotFoundException.
				 response = httpClient.PostAsync(completeUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}
			catch (Exception ex)
			{
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}

			// The success test is made before the body is read, so error bodies are never passed
			// to DeserializeObject with CreateMaterialsOutput.
			if (response.IsSuccessStatusCode)
			{
				returnValue = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				// The same serializer settings used for the request are passed again here, so a
				// setting added to ClientConfigurationProvider affects both directions of this
				// call.
				return JsonConvert.DeserializeObject<CreateMaterialsOutput>(returnValue, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string faultExceptionAsString = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(faultExceptionAsString))
				{
					//is Torvonix FaultException
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(faultExceptionAsString);
					if (torvonixFaultException?.Message != null)
					{
						throw torvonixFaultException.GetAsFaultException();
					}

					//is another kind of exception
					Dictionary<string, string> exceptionData = ReadErrorBody<Dictionary<string, string>>(faultExceptionAsString) ?? new Dictionary<string, string>();
					// The lookup needs the Message key exactly as the parsed dictionary stores it.
					// A map with only other keys falls through to the raw-text fault, which then
					// carries the whole JSON text.
					if (exceptionData.ContainsKey("Message"))
					{
						throw new FaultException(exceptionData["Message"]);
					}

					//is error StackTrace
					throw new FaultException(faultExceptionAsString);
				}
				else
				{
					//throw response error
					throw (new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response));
				}
			}
		}

		/// <summary>
		/// HoldMaterials
		/// </summary>
		/// <param name="input">HoldMaterialsInput</param>
		/// <returns>HoldMaterialsOutput</returns>
		public HoldMaterialsOutput HoldMaterials(HoldMaterialsInput input)
		{
			HttpClient httpClient = this.GetHttpClientInstance();
			string relativeAddress = "HoldMaterials";
			string completeUrl = string.Format("{0}{1}", this.ResourceBaseAddress, relativeAddress);
			HttpResponseMessage response = null;
			string returnValue;

			try
			{
				 // As elsewhere in this class, Result blocks the calling thread until the response
				 // arrives, so this method must not be used where blocking is a problem.
				 response = httpClient.PostAsync(completeUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}
			catch (Exception ex)
			{
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}

			// Only a status from 200 through 299 reaches the deserialization below.
			if (response.IsSuccessStatusCode)
			{
				returnValue = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<HoldMaterialsOutput>(returnValue, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string faultExceptionAsString = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(faultExceptionAsString))
				{
					//is Torvonix FaultException
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(faultExceptionAsString);
					// A body that parses as TorvonixFaultException but leaves Message null is not
					// treated as that fault and moves on to the next shape.
					if (torvonixFaultException?.Message != null)
					{
						throw torvonixFaultException.GetAsFaultException();
					}

					//is another kind of exception
					Dictionary<string, string> exceptionData = ReadErrorBody<Dictionary<string, string>>(faultExceptionAsString) ?? new Dictionary<string, string>();
					if (exceptionData.ContainsKey("Message"))
					{
						throw new FaultException(exceptionData["Message"]);
					}

					//is error StackTrace
					throw new FaultException(faultExceptionAsString);
				}
				else
				{
					//throw response error
					throw (new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response));
				}
			}
		}

		/// <summary>
		/// StoreMaterials
		/// </summary>
		/// <param name="input">StoreMaterialsInput</param>
		/// <returns>StoreMaterialsOutput</returns>
		public StoreMaterialsOutput StoreMaterials(StoreMaterialsInput input)
		{
			HttpClient httpClient = this.GetHttpClientInstance();
			string relativeAddress = "StoreMaterials";
			// With a base address ending in a slash, this yields a URL ending in /StoreMaterials.
			string completeUrl = string.Format("{0}{1}", this.ResourceBaseAddress, relativeAddress);
			HttpResponseMessage response = null;
			string returnValue;

			try
			{
				 response = httpClient.PostAsync(completeUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}
			catch (Exception ex)
			{
				// Exceptions other than AggregateException get the same EndpointNotFoundException
				// and message.
				throw (new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException));
			}

			if (response.IsSuccessStatusCode)
			{
				returnValue = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				// StoreMaterialsOutput is the last of the nine result types, each read with the
				// same shared serializer settings.
				return JsonConvert.DeserializeObject<StoreMaterialsOutput>(returnValue, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string faultExceptionAsString = response.Content?.ReadAsStringAsync().Result;

				// Error bodies are tried as a typed fault first, then as an object with a
				// "Message" key, then as raw text. An empty body yields
				// TorvonixHttpClientException.
				if (!string.IsNullOrWhiteSpace(faultExceptionAsString))
				{
					//is Torvonix FaultException
					TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(faultExceptionAsString);
					if (torvonixFaultException?.Message != null)
					{
						throw torvonixFaultException.GetAsFaultException();
					}

					//is another kind of exception
					Dictionary<string, string> exceptionData = ReadErrorBody<Dictionary<string, string>>(faultExceptionAsString) ?? new Dictionary<string, string>();
					if (exceptionData.ContainsKey("Message"))
					{
						// Reached only when the typed fault gave no Message but the body still
						// parsed to a map whose Message key supplies the fault text.
						throw new FaultException(exceptionData["Message"]);
					}

					//is error StackTrace
					throw new FaultException(faultExceptionAsString);
				}
				else
				{
					//throw response error
					throw (new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response));
				}
			}
		}
	}
}
