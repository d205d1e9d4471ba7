/*
 * Sends dispatch, service and sort-rule-set requests to a web API as JSON POSTs and turns each
 * reply into a typed output object or an exception. Each public method appends its own action name
 * to ResourceBaseAddress, posts its input through the HttpClient from GetHttpClientInstance with
 * the serializer settings from ClientConfigurationProvider, and blocks until the reply arrives. A
 * 2xx reply is read as text, the response is disposed and the text is deserialized with the same
 * settings. Any other status becomes an exception: a converted TorvonixFaultException, a
 * FaultException built from a Message field or from the raw body, or TorvonixHttpClientException
 * when the body is blank. A failure while sending becomes EndpointNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
using Newtonsoft.Json;
namespace Torvonix.Proxy.LightweightBusinessObjects
{
	/// <summary>
	/// Inherits GetHttpClientInstance and ReadErrorBody from TorvonixHttpClientBase and uses them
	/// in every call. It declares no instance fields, so the HTTP client, its base address and the
	/// serializer configuration all come from the base class and ClientConfigurationProvider. Every
	/// public method takes one input object and returns one output object, with the same request,
	/// success and error steps each time.
	/// </summary>
	public class DispatchManagementClient : TorvonixHttpClientBase
	{ 
		/// <summary>
		/// Route prefix used unless a subclass overrides ResourceBaseAddress. The trailing slash
		/// matters because routes are built by plain concatenation: this prefix plus
		/// "CreateService" gives "api/Dispatch/CreateService".
		/// </summary>
		private const string DefaultResourceBaseAddress = "api/Dispatch/";
		
		/// <summary>
		/// Virtual so that a derived client can send every action to a different prefix without
		/// changing any method. An override must keep the trailing slash, or "api/Dispatch" plus
		/// "CreateService" becomes "api/DispatchCreateService". Each call reads the property again,
		/// so an override that computes its value is consulted on every request.
		/// </summary>
		protected virtual string ResourceBaseAddress
		{
			get
			{
				// The value is a relative path. HttpClient resolves it against its own
				// BaseAddress, so the final address depends on the client that the base class
				// hands out.
				return DefaultResourceBaseAddress;
			}
		}
		
		  
		/// <summary>
		/// Returns the dispatch list for a resource from api/Dispatch/GetDispatchListForResource.
		/// If no response arrives, it throws EndpointNotFoundException. If an error response has a
		/// body, it throws a fault exception. If an error response has no body, it throws
		/// TorvonixHttpClientException.
		/// </summary>
		public GetDispatchListForResourceOutput GetDispatchListForResource(GetDispatchListForResourceInput input) 
		{  
			// The client comes from the base class on each call. This method neither creates nor
			// disposes it, so the base class owns its lifetime and its BaseAddress.
			HttpClient httpClientInstance = GetHttpClientInstance();
			// The action name is both the last route segment and the argument to the ErrorMessages
			// formatters. Renaming it changes the endpoint that is called as well as the text of
			// every error this method raises.
			string methodName = "GetDispatchListForResource";
			// With the default prefix this gives "api/Dispatch/GetDispatchListForResource", a
			// relative URI that is resolved against the client's BaseAddress.
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			// Declared outside the try so the status checks below can use the response once the
			// send has succeeded.
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// PostAsync from System.Net.Http.Formatting serializes input as a JSON body using
				// a formatter built with the configured settings. Reading .Result blocks the
				// calling thread until the response arrives or the task faults.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				// A faulted task comes out of .Result as an AggregateException. Its
				// InnerException, the underlying send failure, becomes the cause of the
				// EndpointNotFoundException, so callers see one exception type for every send
				// failure.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				// Handles anything thrown outside the task wrapper. This clause has to follow the
				// AggregateException clause, because C# rejects a general catch that comes before
				// a more specific one. Both clauses use the same message.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			// IsSuccessStatusCode is true only for statuses 200 to 299. A 404 or 500 takes the
			// else branch, while a 204 stays here with an empty body.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// The whole body is copied into a string first, because the response is disposed
				// on the next line.
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				// Disposing after the read releases the response and its content once the text has
				// been copied out. Moving this above the read would leave no content to read.
				httpResponseMessage.Dispose();
				// Uses the same serializer settings as the request formatter, so both directions
				// share one JSON configuration. A 2xx body holding the JSON literal null yields a
				// null output. A malformed body makes DeserializeObject throw, and that exception
				// is not wrapped here.
				return JsonConvert.DeserializeObject<GetDispatchListForResourceOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// The null-conditional operator covers a response that has no content object.
				// responseData is then null and is handled like an empty body.
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				// If the content is null, empty or only whitespace, no JSON parsing is tried. That
				// case ends at the TorvonixHttpClientException below.
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					// First shape tried is the server's serialized TorvonixFaultException.
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					// A non-null Message is required. A body that maps to a fault object without a
					// message is not thrown here and is tried as a dictionary next. The ?. also
					// covers ReadErrorBody returning null.
					if (faultException?.Message != null )
					{
						// GetAsFaultException converts the deserialized server exception, and its
						// return value is what the caller receives.
						throw faultException.GetAsFaultException();
					}

					// The second shape is a flat JSON object of string values. A null result is
					// replaced by an empty dictionary, so ContainsKey never runs on null and the
					// code falls through to the raw-text fault.
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					// The default comparer is case-sensitive, so only the exact key "Message"
					// matches. A key read as "message" falls through to the raw-text fault.
					if (errorDictionary.ContainsKey("Message"))
					{
						// For a body read as {"Message":"Not found"}, this throws a FaultException
						// whose text is "Not found".
						throw new FaultException(errorDictionary["Message"]);
					}
					// This is the last resort. The whole body becomes the fault text, for example
					// a plain "Service unavailable" reply that neither read turned into a message.
					throw new FaultException(responseData);
				}

				// Reached only for a null, empty or whitespace body. The response object itself is
				// handed to the exception together with the formatted message, so the status can
				// still be read from it.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a GetDispatchListForResourceAsDataSetInput to the
		/// GetDispatchListForResourceAsDataSet action and returns the deserialized output. The
		/// send, success and error steps match GetDispatchListForResource line for line, so a
		/// change to that flow has to be repeated in every method.
		/// </summary>
		public GetDispatchListForResourceAsDataSetOutput GetDispatchListForResourceAsDataSet(GetDispatchListForResourceAsDataSetInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// Must match the server action exactly. With the default prefix the route is
			// "api/Dispatch/GetDispatchListForResourceAsDataSet".
			string methodName = "GetDispatchListForResourceAsDataSet";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// The output's shape comes entirely from its type and the shared serializer
				// settings. Nothing here transforms the payload after deserialization.
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetDispatchListForResourceAsDataSetOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					// Because the fault shape is tried first, a body that fits
					// TorvonixFaultException with a message never reaches the dictionary read,
					// even if it also has a Message key.
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a GetDispatchListForMaterialInput to the GetDispatchListForMaterial action and
		/// returns GetDispatchListForMaterialOutput. Send failures, error bodies and blank error
		/// replies are mapped to the same three exception kinds as in the other actions.
		/// </summary>
		public GetDispatchListForMaterialOutput GetDispatchListForMaterial(GetDispatchListForMaterialInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "GetDispatchListForMaterial";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// A new formatter is built on every call from ReadSerializerSettings as read at
				// that moment. The request therefore uses whatever settings the provider returns
				// at call time.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				// The message is formatted with methodName, so it names GetDispatchListForMaterial
				// as the action whose request failed.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetDispatchListForMaterialOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				// Whitespace is trimmed by IsNullOrWhiteSpace only for this test. When a fault is
				// built from the raw body below, the original text is used unchanged.
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a GetDispatchListForMaterialAsDataSetInput to the
		/// GetDispatchListForMaterialAsDataSet action and returns the matching output type. The
		/// flow is the same as GetDispatchListForMaterial and differs only in the route and the
		/// types.
		/// </summary>
		public GetDispatchListForMaterialAsDataSetOutput GetDispatchListForMaterialAsDataSet(GetDispatchListForMaterialAsDataSetInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "GetDispatchListForMaterialAsDataSet";
			// string.Format only joins the two parts. No separator is added and nothing is
			// URL-encoded, so the prefix must already end in a slash.
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// Reading .Result on ReadAsStringAsync also blocks. The content has already been
				// buffered by the send, so this waits only for the text decoding.
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetDispatchListForMaterialAsDataSetOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					// The fallback to an empty dictionary turns a failed read into a clean miss on
					// ContainsKey, which leads to the raw-text fault on the next branch.
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				// Each exception type marks the failing stage: EndpointNotFoundException for the
				// send, a fault for an error reply with text, and this type for an error reply
				// without text.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a GetUndispatchableMaterialInput to the GetUndispatchableMaterial action and
		/// returns GetUndispatchableMaterialOutput, using the shared send, success and error flow.
		/// </summary>
		public GetUndispatchableMaterialOutput GetUndispatchableMaterial(GetUndispatchableMaterialInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// Changing this string moves the call to a different server action and changes the
			// wording of every error raised from this method.
			string methodName = "GetUndispatchableMaterial";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			// Any status outside 200 to 299, including redirects that were not followed and 4xx
			// client errors, is treated as an error below.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetUndispatchableMaterialOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					// The ?. guards both a null object and a null Message in one test. Either case
					// moves on to the dictionary read.
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a GetUndispatchableMaterialAsDataSetInput to the
		/// GetUndispatchableMaterialAsDataSet action and returns the matching output. The flow
		/// mirrors GetUndispatchableMaterial.
		/// </summary>
		public GetUndispatchableMaterialAsDataSetOutput GetUndispatchableMaterialAsDataSet(GetUndispatchableMaterialAsDataSetInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "GetUndispatchableMaterialAsDataSet";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// The input object is passed as it is. A null input is handed to PostAsync
				// unchanged, since this method does no argument checking of its own.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				// The cause comes from InnerException, not from the AggregateException itself, so
				// the wrapper layer does not appear in the chain seen by callers.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// A successful reply is returned only after disposal. From this point the method
				// holds no reference to the response.
				return JsonConvert.DeserializeObject<GetUndispatchableMaterialAsDataSetOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// The raw body keeps whatever the server sent, including markup or a JSON
					// document of another shape, as the fault text.
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a CreateServiceInput to the CreateService action and returns CreateServiceOutput.
		/// Because POST is used and nothing is retried, each call sends the request exactly once.
		/// </summary>
		public CreateServiceOutput CreateService(CreateServiceInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "CreateService";
			// With the default prefix this gives "api/Dispatch/CreateService". A subclass prefix
			// of "api/Custom/" would give "api/Custom/CreateService".
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				// This clause is reached for exceptions that are not AggregateException, for
				// example one thrown synchronously before a task exists. It still reports the same
				// message as the task failure path.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<CreateServiceOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					// The body text is read into two target types in turn. Both reads start from
					// the same string, so a successful first read has no effect on the second.
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				// Here the response is not read again. Its text was already found to be blank
				// above, and the formatted message names CreateService.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a GetServiceByIdInput to the GetServiceById action and returns
		/// GetServiceByIdOutput. Lookups use POST like every other action, so the identifier
		/// travels in the JSON body and not in the route.
		/// </summary>
		public GetServiceByIdOutput GetServiceById(GetServiceByIdInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "GetServiceById";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// The JSON body and the Content-Type header come from the JsonMediaTypeFormatter.
				// The route contains no parameters.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// The body is read as a string rather than as a stream, so the whole payload is
				// held in memory before it is deserialized.
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetServiceByIdOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					// Only the value under "Message" is kept. Any other keys in the error object,
					// such as detail fields, are dropped from the resulting fault.
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a GetServiceByNameInput to the GetServiceByName action and returns
		/// GetServiceByNameOutput, with the same send and error mapping as GetServiceById.
		/// </summary>
		public GetServiceByNameOutput GetServiceByName(GetServiceByNameInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "GetServiceByName";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// Any exception from the send or the serialization of the input surfaces at
				// .Result and is caught by the two clauses below.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// The output type must be able to receive whatever JSON the server returns.
				// Mismatched members are handled according to the shared serializer settings, not
				// by any code here.
				return JsonConvert.DeserializeObject<GetServiceByNameOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				// Whitespace-only bodies count as empty here. An error body of "\r\n" therefore
				// ends as TorvonixHttpClientException rather than a fault with blank text.
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						// A fault read from the body takes priority over the Message key and over
						// the raw text, in that fixed order.
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an UpdateServiceInput to the UpdateService action and returns UpdateServiceOutput.
		/// Every failure is thrown and none is returned as a value, so a returned output always
		/// comes from a 2xx reply.
		/// </summary>
		public UpdateServiceOutput UpdateService(UpdateServiceInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// The same string fills the route and the ErrorMessages argument, which keeps the
			// endpoint and the error wording in step.
			string methodName = "UpdateService";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			// Each branch of this if ends in a return or a throw, so no code after it runs.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<UpdateServiceOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					// If the body parses as neither fault nor dictionary, this line produces an
					// empty dictionary and the following check is false.
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an UpdateServiceAttributesInput to the UpdateServiceAttributes action and returns
		/// UpdateServiceAttributesOutput through the shared request flow.
		/// </summary>
		public UpdateServiceAttributesOutput UpdateServiceAttributes(UpdateServiceAttributesInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "UpdateServiceAttributes";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// The request is built and sent in one expression. Any failure before a response
				// exists ends in EndpointNotFoundException, whatever its actual cause.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// Deserialization uses ClientConfigurationProvider.ReadSerializerSettings again,
				// so the request and the response are handled with the same configuration.
				return JsonConvert.DeserializeObject<UpdateServiceAttributesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// For an error body that is a JSON array or a bare string, neither read finds
					// a message and the full text is thrown here.
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a LoadServiceAttributesInput to the LoadServiceAttributes action and returns
		/// LoadServiceAttributesOutput. The send, success and error steps are shared with the other
		/// actions in this class.
		/// </summary>
		public LoadServiceAttributesOutput LoadServiceAttributes(LoadServiceAttributesInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// With the default prefix the route is "api/Dispatch/LoadServiceAttributes". The name
			// has to match the server action character for character.
			string methodName = "LoadServiceAttributes";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// Content is assumed to be present on a 2xx reply. Only the error branch guards
				// Content with the null-conditional operator.
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<LoadServiceAttributesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					// The dictionary holds string values, so only an error object whose values are
					// all strings is expected to land here with its Message.
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a RemoveServiceAttributesInput to the RemoveServiceAttributes action and returns
		/// RemoveServiceAttributesOutput, with the same flow as LoadServiceAttributes.
		/// </summary>
		public RemoveServiceAttributesOutput RemoveServiceAttributes(RemoveServiceAttributesInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "RemoveServiceAttributes";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// .Result rethrows task failures wrapped in an AggregateException, which is why
				// the first catch clause targets that type.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			// An error status never reaches the deserializer. Error bodies are only interpreted by
			// the fault logic in the else branch.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<RemoveServiceAttributesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// The raw-text fault keeps the whole body even when it is long. No trimming or
					// truncation is applied.
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a TerminateServiceInput to the TerminateService action and returns
		/// TerminateServiceOutput. It follows the same request and exception rules as every other
		/// action.
		/// </summary>
		public TerminateServiceOutput TerminateService(TerminateServiceInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "TerminateService";
			// Both halves are plain strings, and no escaping is applied to the action name in this
			// join.
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				// The general clause keeps any unexpected exception from escaping as its original
				// type. Callers only need to handle EndpointNotFoundException for send failures.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<TerminateServiceOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				// A body that holds only spaces or line breaks counts as blank and skips every
				// read, so it ends at the TorvonixHttpClientException.
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				// The formatted message names TerminateService, and the response is passed along
				// with it.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an UnterminateServiceInput to the UnterminateService action and returns
		/// UnterminateServiceOutput, mirroring TerminateService.
		/// </summary>
		public UnterminateServiceOutput UnterminateService(UnterminateServiceInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "UnterminateService";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// The formatter is used only for this request. The response is read as text and
				// deserialized separately rather than through the formatter.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// On a 2xx reply the body text is the sole source of the output. Response headers
				// are not read.
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<UnterminateServiceOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					// A server exception whose Message property is set is recognised here. One
					// without a message continues to the dictionary check.
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// Reached when the body matched neither known error shape.
					throw new FaultException(responseData);
				}

				// The last step of the error branch, reached when the reply had no usable text.
				// The response object carries the status to the caller.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a FullUpdateServiceInput to the FullUpdateService action and returns
		/// FullUpdateServiceOutput through the shared flow.
		/// </summary>
		public FullUpdateServiceOutput FullUpdateService(FullUpdateServiceInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// The route and the error text both come from this name. With the default prefix the
			// route is "api/Dispatch/FullUpdateService".
			string methodName = "FullUpdateService";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// The generic argument fixes the output type. A reply that does not match it is
				// mapped as far as the serializer settings allow, or makes DeserializeObject
				// throw.
				return JsonConvert.DeserializeObject<FullUpdateServiceOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						// The server's message is passed through verbatim as the fault text, with
						// nothing added.
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an AddServiceRelationsInput to the AddServiceRelations action and returns
		/// AddServiceRelationsOutput. The flow is the same as the other relation actions.
		/// </summary>
		public AddServiceRelationsOutput AddServiceRelations(AddServiceRelationsInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "AddServiceRelations";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// The request body is the serialized input. Nothing is added to it apart from what
				// the formatter writes.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// The response was disposed on the previous line. Only the copied text is used
				// from here on.
				return JsonConvert.DeserializeObject<AddServiceRelationsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						// This throws a plain FaultException, not the converted server type.
						// Callers that need the richer type only get it from the first branch.
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a RemoveServiceRelationsInput to the RemoveServiceRelations action and returns
		/// RemoveServiceRelationsOutput, with the shared send and error steps.
		/// </summary>
		public RemoveServiceRelationsOutput RemoveServiceRelations(RemoveServiceRelationsInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "RemoveServiceRelations";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// Control waits here for the network round trip. Callers on a thread that must
				// stay responsive should call this from background work.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// Returns whatever the serializer builds from the text, including a null output
				// when the body is the JSON literal null.
				return JsonConvert.DeserializeObject<RemoveServiceRelationsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// A body that is valid JSON but has neither known shape still arrives here as
					// its full text.
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an UpdateServiceRelationsInput to the UpdateServiceRelations action and returns
		/// UpdateServiceRelationsOutput, following the same steps as the other relation actions.
		/// </summary>
		public UpdateServiceRelationsOutput UpdateServiceRelations(UpdateServiceRelationsInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "UpdateServiceRelations";
			// With the default prefix the route is "api/Dispatch/UpdateServiceRelations". An
			// override of ResourceBaseAddress changes the first part only.
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			// A 2xx status means the server accepted the request. How the output reports any
			// partial results depends on the output type, not on this code.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<UpdateServiceRelationsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					// The dictionary read is tried only after the fault read found no message, so
					// a body never yields two exceptions.
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a CreateServiceTemplateInput to the CreateServiceTemplate action and returns
		/// CreateServiceTemplateOutput. Errors map to the same exception types as in CreateService.
		/// </summary>
		public CreateServiceTemplateOutput CreateServiceTemplate(CreateServiceTemplateInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "CreateServiceTemplate";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// The serializer settings object is attached to a fresh formatter here, so
				// formatters are never shared between calls.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				// Send failures here become EndpointNotFoundException whatever caused them, be it
				// a DNS failure, a refused connection or a timeout surfacing through the task.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<CreateServiceTemplateOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// The raw text is thrown as it is, so a caller can still see the server's
					// exact reply even though it matched no known shape.
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a LoadServiceRelationsInput to the LoadServiceRelations action and returns
		/// LoadServiceRelationsOutput, mirroring the other load actions.
		/// </summary>
		public LoadServiceRelationsOutput LoadServiceRelations(LoadServiceRelationsInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// Must equal the server's action name. A mismatch shows up as an error status from the
			// server, not as a failure to send.
			string methodName = "LoadServiceRelations";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// The text is taken from the content as a whole. The encoding is chosen by
				// ReadAsStringAsync from the content headers.
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<LoadServiceRelationsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					// Only a dictionary that actually contains "Message" leads to this fault.
					// Other keys alone fall through to the raw-text fault.
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an EnableOrDisableServiceInput to the EnableOrDisableService action and returns
		/// EnableOrDisableServiceOutput. Which state is requested is carried in the input, not in
		/// the route.
		/// </summary>
		public EnableOrDisableServiceOutput EnableOrDisableService(EnableOrDisableServiceInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "EnableOrDisableService";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// The request uses POST with the input in the body, like every other call in this
				// class, whatever the action does on the server.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// The same sequence of read, dispose and deserialize runs on each successful call.
				// Its order must be kept if this block is edited.
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<EnableOrDisableServiceOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					// For a reply read as {"Message":"Service is in use"}, the caller receives a
					// FaultException with exactly that text.
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an AddServiceResourcesInput to the AddServiceResources action and returns
		/// AddServiceResourcesOutput through the shared request flow.
		/// </summary>
		public AddServiceResourcesOutput AddServiceResources(AddServiceResourcesInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "AddServiceResources";
			// With the default prefix the route is "api/Dispatch/AddServiceResources", built by
			// appending the action name to the prefix.
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			// An error status here skips the output type entirely. No partially filled
			// AddServiceResourcesOutput is ever returned.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<AddServiceResourcesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				// A blank error reply gives no text for a fault, so the formatted message and the
				// response object are all the caller receives.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an UpdateServiceResourcesInput to the UpdateServiceResources action and returns
		/// UpdateServiceResourcesOutput, following the same steps as AddServiceResources.
		/// </summary>
		public UpdateServiceResourcesOutput UpdateServiceResources(UpdateServiceResourcesInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "UpdateServiceResources";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// The formatter writes the input using the configured settings, so property naming
				// and null handling follow the shared configuration.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// This is the only place where the response text is turned into the output, and
				// the shared serializer settings are applied here again.
				return JsonConvert.DeserializeObject<UpdateServiceResourcesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					// When this check passes, the dictionary and raw-text branches are skipped.
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a RemoveServiceResourcesInput to the RemoveServiceResources action and returns
		/// RemoveServiceResourcesOutput, with the same send and error mapping as the other resource
		/// actions.
		/// </summary>
		public RemoveServiceResourcesOutput RemoveServiceResources(RemoveServiceResourcesInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "RemoveServiceResources";
			// The name also reaches ErrorMessages.UnknownErrorInHttpRequestFormat and
			// HttpResponseErrorFormat, so it identifies this action in logs or messages built from
			// them.
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				// No exception escapes the send step unwrapped. Both clauses rethrow as
				// EndpointNotFoundException with the same formatted message.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<RemoveServiceResourcesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					// If the key is present but its value is null, the FaultException is built
					// with a null reason. Whether it accepts that depends on FaultException
					// itself.
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a GetServiceServiceContextsInput to the GetServiceServiceContexts action and
		/// returns GetServiceServiceContextsOutput, using the shared request flow.
		/// </summary>
		public GetServiceServiceContextsOutput GetServiceServiceContexts(GetServiceServiceContextsInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// The doubled "Service" in the name is part of the route. With the default prefix the
			// route is "api/Dispatch/GetServiceServiceContexts".
			string methodName = "GetServiceServiceContexts";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// The output is built from the body alone, with no check that it is non-null
				// before it is returned.
				return JsonConvert.DeserializeObject<GetServiceServiceContextsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// Reached after both reads fail to give a message. The fault carries the
					// unparsed body.
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an AddServiceRecipeContextsInput to the AddServiceRecipeContexts action and
		/// returns AddServiceRecipeContextsOutput, following the same steps as every other action.
		/// </summary>
		public AddServiceRecipeContextsOutput AddServiceRecipeContexts(AddServiceRecipeContextsInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "AddServiceRecipeContexts";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// A single request is sent. There is no retry or fallback address, so one send
				// failure ends the call.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// Deserialization errors on a 2xx body surface as JSON exceptions rather than as
				// the EndpointNotFoundException used for send failures.
				return JsonConvert.DeserializeObject<AddServiceRecipeContextsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						// The Message value is the only part of this error shape that reaches the
						// caller.
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a RemoveServiceRecipeContextsInput to the RemoveServiceRecipeContexts action and
		/// returns RemoveServiceRecipeContextsOutput, mirroring AddServiceRecipeContexts.
		/// </summary>
		public RemoveServiceRecipeContextsOutput RemoveServiceRecipeContexts(RemoveServiceRecipeContextsInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "RemoveServiceRecipeContexts";
			// With the default prefix the route is "api/Dispatch/RemoveServiceRecipeContexts".
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			// Only the status code picks the branch. A 2xx reply with an error-looking body is
			// still deserialized as output.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<RemoveServiceRecipeContextsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				// A null responseData, from missing content, and an empty string both fail this
				// test and go straight to the final exception.
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an UpdateServiceRecipeContextsInput to the UpdateServiceRecipeContexts action and
		/// returns UpdateServiceRecipeContextsOutput, with the shared send, success and error
		/// steps.
		/// </summary>
		public UpdateServiceRecipeContextsOutput UpdateServiceRecipeContexts(UpdateServiceRecipeContextsInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "UpdateServiceRecipeContexts";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// The send and the wait happen on the same line, so the try block covers the
				// entire network exchange.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// Output members missing from the JSON are left at whatever the output type sets
				// by default.
				return JsonConvert.DeserializeObject<UpdateServiceRecipeContextsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// The full reply text becomes the fault reason when the error reply has an
					// unrecognised format.
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a LoadServiceRecipeContextsInput to the LoadServiceRecipeContexts action and
		/// returns LoadServiceRecipeContextsOutput, following the same steps as the other load
		/// actions.
		/// </summary>
		public LoadServiceRecipeContextsOutput LoadServiceRecipeContexts(LoadServiceRecipeContextsInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "LoadServiceRecipeContexts";
			// The route depends only on the prefix and this name. Nothing in the input changes
			// where the request goes.
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			// A 2xx reply is returned and any other status is thrown, so callers never need to
			// check a status on the output.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<LoadServiceRecipeContextsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					// The same body string is read a second time here. ReadErrorBody is called
					// once per shape, at most twice per error reply.
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts the input to the ResolveRecipeForMaterial action and returns
		/// ResolveRecipeForMaterialOutput. The input type is ResolveRecipeForServiceInput, and the
		/// route is taken from methodName, not from the input type's name.
		/// </summary>
		public ResolveRecipeForMaterialOutput ResolveRecipeForMaterial(ResolveRecipeForServiceInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// The route is "api/Dispatch/ResolveRecipeForMaterial" with the default prefix,
			// matching the output type's name.
			string methodName = "ResolveRecipeForMaterial";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// The reply is deserialized as ResolveRecipeForMaterialOutput whatever the input
				// type was.
				return JsonConvert.DeserializeObject<ResolveRecipeForMaterialOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// When the server's error text has no recognised structure, it reaches the
					// caller untouched through this fault.
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an UpdateSortRuleSetInput to the UpdateSortRuleSet action and returns
		/// UpdateSortRuleSetOutput. The sort-rule-set actions use the same prefix and flow as the
		/// service actions.
		/// </summary>
		public UpdateSortRuleSetOutput UpdateSortRuleSet(UpdateSortRuleSetInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// Sort-rule-set actions share the "api/Dispatch/" prefix, giving
			// "api/Dispatch/UpdateSortRuleSet" by default.
			string methodName = "UpdateSortRuleSet";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// The text is read before disposal, for the same reason as in every other action.
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<UpdateSortRuleSetOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					// A parsed fault with a null Message is not thrown as such. It drops through
					// so that the dictionary or raw text can still give the caller some wording.
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an UpdateSortRuleSetAttributesInput to the UpdateSortRuleSetAttributes action and
		/// returns UpdateSortRuleSetAttributesOutput through the shared request flow.
		/// </summary>
		public UpdateSortRuleSetAttributesOutput UpdateSortRuleSetAttributes(UpdateSortRuleSetAttributesInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "UpdateSortRuleSetAttributes";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// The same serializer settings object is used for writing here and for reading the
				// reply below.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				// The formatted message names UpdateSortRuleSetAttributes. The original exception
				// is kept only as the cause.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<UpdateSortRuleSetAttributesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// Reached only when the reply had visible text that gave no message through
					// either read.
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a CreateSortRuleSetInput to the CreateSortRuleSet action and returns
		/// CreateSortRuleSetOutput, with the same flow as CreateService.
		/// </summary>
		public CreateSortRuleSetOutput CreateSortRuleSet(CreateSortRuleSetInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// With the default prefix this gives "api/Dispatch/CreateSortRuleSet".
			string methodName = "CreateSortRuleSet";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			// A created object comes back only through the output on a 2xx reply. Nothing else
			// signals success.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<CreateSortRuleSetOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// The whole body is preserved in the fault so that no server wording is lost.
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a CreateSortRuleSetTemplateInput to the CreateSortRuleSetTemplate action and
		/// returns CreateSortRuleSetTemplateOutput, mirroring CreateServiceTemplate.
		/// </summary>
		public CreateSortRuleSetTemplateOutput CreateSortRuleSetTemplate(CreateSortRuleSetTemplateInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "CreateSortRuleSetTemplate";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// The request is serialized and sent in one step. A serialization failure on the
				// input also ends in EndpointNotFoundException through the catch clauses.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// Uses the same deserialization settings as every action, so a change to
				// ReadSerializerSettings affects this output too.
				return JsonConvert.DeserializeObject<CreateSortRuleSetTemplateOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					// The key check runs on an empty dictionary when the read failed, giving false
					// without an exception.
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a GetSortRuleSetByIdInput to the GetSortRuleSetById action and returns
		/// GetSortRuleSetByIdOutput. As with GetServiceById, the identifier travels in the JSON
		/// body.
		/// </summary>
		public GetSortRuleSetByIdOutput GetSortRuleSetById(GetSortRuleSetByIdInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// With the default prefix this gives "api/Dispatch/GetSortRuleSetById".
			string methodName = "GetSortRuleSetById";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			// Any non-2xx status, including a not-found reply, becomes an exception here rather
			// than a null or empty output.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetSortRuleSetByIdOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				// The blank-body case reports the failure through the formatted message and the
				// attached response, with no server text.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a GetSortRuleSetByNameInput to the GetSortRuleSetByName action and returns
		/// GetSortRuleSetByNameOutput, with the same flow as GetSortRuleSetById.
		/// </summary>
		public GetSortRuleSetByNameOutput GetSortRuleSetByName(GetSortRuleSetByNameInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "GetSortRuleSetByName";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// Blocking on .Result here means the method returns only after the server has
				// replied or the send has failed.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// A successful body is parsed once. There is no fallback parsing on the success
				// path, unlike the error path.
				return JsonConvert.DeserializeObject<GetSortRuleSetByNameOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				// A whitespace-only error reply counts as blank and produces
				// TorvonixHttpClientException, not a fault with empty text.
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an AddSortRuleSetRulesInput to the AddSortRuleSetRules action and returns
		/// AddSortRuleSetRulesOutput through the shared request flow.
		/// </summary>
		public AddSortRuleSetRulesOutput AddSortRuleSetRules(AddSortRuleSetRulesInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// With the default prefix this gives "api/Dispatch/AddSortRuleSetRules".
			string methodName = "AddSortRuleSetRules";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// The output is returned directly to the caller. No caching or post-processing
				// happens in this class.
				return JsonConvert.DeserializeObject<AddSortRuleSetRulesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// Unstructured error text is handed on whole as the fault reason.
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a RemoveSortRuleSetRulesInput to the RemoveSortRuleSetRules action and returns
		/// RemoveSortRuleSetRulesOutput, mirroring AddSortRuleSetRules.
		/// </summary>
		public RemoveSortRuleSetRulesOutput RemoveSortRuleSetRules(RemoveSortRuleSetRulesInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			string methodName = "RemoveSortRuleSetRules";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				// The client instance from the base class sends the request. Headers and timeouts
				// come from that instance's configuration, not from this method.
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// This deserialization is the only step between the reply text and the returned
				// value.
				return JsonConvert.DeserializeObject<RemoveSortRuleSetRulesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					// Order matters: this check runs only after the fault shape gave no message,
					// so a richer server exception is never reduced to a plain fault.
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an UpdateSortRuleSetRulesInput to the UpdateSortRuleSetRules action and returns
		/// UpdateSortRuleSetRulesOutput, with the same steps as the other rule actions.
		/// </summary>
		public UpdateSortRuleSetRulesOutput UpdateSortRuleSetRules(UpdateSortRuleSetRulesInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// With the default prefix this gives "api/Dispatch/UpdateSortRuleSetRules".
			string methodName = "UpdateSortRuleSetRules";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				// InnerException of the AggregateException carries the real send error, which is
				// kept as the cause.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<UpdateSortRuleSetRulesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// Reached when the reply text matched neither the fault shape nor a dictionary
					// with "Message".
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a RemoveSortRuleSetAttributesInput to the RemoveSortRuleSetAttributes action and
		/// returns RemoveSortRuleSetAttributesOutput, with the same flow as
		/// RemoveServiceAttributes.
		/// </summary>
		public RemoveSortRuleSetAttributesOutput RemoveSortRuleSetAttributes(RemoveSortRuleSetAttributesInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// With the default prefix this gives "api/Dispatch/RemoveSortRuleSetAttributes".
			string methodName = "RemoveSortRuleSetAttributes";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			// The status check comes before any reading of the body, so the choice between output
			// and exception rests on the status alone.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<RemoveSortRuleSetAttributesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					// The same ReadErrorBody helper is used for both shapes. Only the type
					// argument changes between the two reads.
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a TerminateSortRuleSetInput to the TerminateSortRuleSet action and returns
		/// TerminateSortRuleSetOutput, with the same flow as TerminateService.
		/// </summary>
		public TerminateSortRuleSetOutput TerminateSortRuleSet(TerminateSortRuleSetInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// With the default prefix this gives "api/Dispatch/TerminateSortRuleSet".
			string methodName = "TerminateSortRuleSet";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// A successful reply's text is deserialized with the shared settings and returned
				// to the caller.
				return JsonConvert.DeserializeObject<TerminateSortRuleSetOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				// Reached for an error reply with no content object or with blank text. The
				// message names TerminateSortRuleSet.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an UnterminateSortRuleSetInput to the UnterminateSortRuleSet action and returns
		/// UnterminateSortRuleSetOutput, mirroring TerminateSortRuleSet.
		/// </summary>
		public UnterminateSortRuleSetOutput UnterminateSortRuleSet(UnterminateSortRuleSetInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// With the default prefix this gives "api/Dispatch/UnterminateSortRuleSet".
			string methodName = "UnterminateSortRuleSet";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				// The general catch gives send failures one outward type, so callers need no
				// knowledge of the HTTP stack's own exceptions.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<UnterminateSortRuleSetOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// The reply text is used as the fault reason exactly as received.
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a FullUpdateSortRuleSetInput to the FullUpdateSortRuleSet action and returns
		/// FullUpdateSortRuleSetOutput, with the same flow as FullUpdateService.
		/// </summary>
		public FullUpdateSortRuleSetOutput FullUpdateSortRuleSet(FullUpdateSortRuleSetInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// With the default prefix this gives "api/Dispatch/FullUpdateSortRuleSet".
			string methodName = "FullUpdateSortRuleSet";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			// The 200 to 299 range decides success. Other 2xx codes such as 202 are treated the
			// same as 200.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<FullUpdateSortRuleSetOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					// A dictionary read that succeeds but lacks the key behaves the same as a
					// failed read and moves on to the raw-text fault.
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an AddSortRuleSetRelationsInput to the AddSortRuleSetRelations action and returns
		/// AddSortRuleSetRelationsOutput, with the same flow as AddServiceRelations.
		/// </summary>
		public AddSortRuleSetRelationsOutput AddSortRuleSetRelations(AddSortRuleSetRelationsInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// With the default prefix this gives "api/Dispatch/AddSortRuleSetRelations".
			string methodName = "AddSortRuleSetRelations";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// Once the text is deserialized, the method holds no other resources, as the
				// response was already disposed.
				return JsonConvert.DeserializeObject<AddSortRuleSetRelationsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// Non-matching error text is passed through in full as the fault reason.
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts an UpdateSortRuleSetRelationsInput to the UpdateSortRuleSetRelations action and
		/// returns UpdateSortRuleSetRelationsOutput through the shared request flow.
		/// </summary>
		public UpdateSortRuleSetRelationsOutput UpdateSortRuleSetRelations(UpdateSortRuleSetRelationsInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// With the default prefix this gives "api/Dispatch/UpdateSortRuleSetRelations".
			string methodName = "UpdateSortRuleSetRelations";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			// The reply status alone picks between returning the output and running the fault
			// mapping below.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<UpdateSortRuleSetRelationsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						// The converted server exception is thrown as returned by
						// GetAsFaultException. No extra wrapping is added here.
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a RemoveSortRuleSetRelationsInput to the RemoveSortRuleSetRelations action and
		/// returns RemoveSortRuleSetRelationsOutput, with the same flow as RemoveServiceRelations.
		/// </summary>
		public RemoveSortRuleSetRelationsOutput RemoveSortRuleSetRelations(RemoveSortRuleSetRelationsInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// With the default prefix this gives "api/Dispatch/RemoveSortRuleSetRelations".
			string methodName = "RemoveSortRuleSetRelations";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// The returned value reflects the server's reply only. Nothing from the input is
				// copied into it here.
				return JsonConvert.DeserializeObject<RemoveSortRuleSetRelationsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// Reached for error bodies without a recognised shape. The text is kept
					// whole so nothing the server said is dropped.
					throw new FaultException(responseData);
				}

				// Ends the error branch for blank replies, handing the response to the exception
				// along with the formatted message.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a LoadSortRuleSetRelationsInput to the LoadSortRuleSetRelations action and returns
		/// LoadSortRuleSetRelationsOutput, with the same flow as LoadServiceRelations.
		/// </summary>
		public LoadSortRuleSetRelationsOutput LoadSortRuleSetRelations(LoadSortRuleSetRelationsInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// With the default prefix this gives "api/Dispatch/LoadSortRuleSetRelations".
			string methodName = "LoadSortRuleSetRelations";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			// On success the text is read, the response disposed and the output deserialized, in
			// that order as in every action.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<LoadSortRuleSetRelationsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					// Only an exact "Message" key counts. Other casings fall through to the
					// raw-text fault.
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					throw new FaultException(responseData);
				}

				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
		  
		/// <summary>
		/// Posts a LoadSortRuleSetAttributesInput to the LoadSortRuleSetAttributes action and
		/// returns LoadSortRuleSetAttributesOutput, with the same flow as LoadServiceAttributes.
		/// </summary>
		public LoadSortRuleSetAttributesOutput LoadSortRuleSetAttributes(LoadSortRuleSetAttributesInput input) 
		{  
			HttpClient httpClientInstance = GetHttpClientInstance();
			// With the default prefix this gives "api/Dispatch/LoadSortRuleSetAttributes".
			string methodName = "LoadSortRuleSetAttributes";
			string resourceUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
			HttpResponseMessage httpResponseMessage;
			try
			{  
				httpResponseMessage = httpClientInstance.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch(AggregateException ex)
			{
				// As in every action, a send failure is reported as EndpointNotFoundException with
				// the action name in its message.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch(Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				var content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// The output is deserialized with the shared settings, like every other action in
				// this class.
				return JsonConvert.DeserializeObject<LoadSortRuleSetAttributesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string responseData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(responseData))
				{
					TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseData);
					if (faultException?.Message != null )
					{
						throw faultException.GetAsFaultException();
					}

					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseData) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					// Error text with no recognised shape reaches the caller whole through this
					// fault.
					throw new FaultException(responseData);
				}

				// Reached only when the error reply had no text. The message names
				// LoadSortRuleSetAttributes and the response is attached.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
			}
		}
	}
}
