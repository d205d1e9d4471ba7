/*
 * Turns each mapping operation into an ordinary blocking call that goes through the same pipeline:
 * a client from GetHttpClientInstance, a JSON POST to a relative route, then a branch on the
 * status code. Serializer settings come from ClientConfigurationProvider on every call and are
 * used both to write the input and to read the typed reply. On the error side, the body text is
 * tried in order as the server fault type, then as a flat string map, then thrown as raw text. A
 * blank body ends instead in TorvonixHttpClientException, which is given the response. The class
 * keeps no fields of its own besides the route constant, so every value a call needs is local or
 * comes from the base class.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Synchronous client for the mapping endpoints. Every public method follows the same steps:
    /// post the input as JSON to ResourceBaseAddress plus the method name, block for the answer,
    /// and turn a 2xx body into the typed output. Failures surface in three ways.
    /// EndpointNotFoundException means the request itself failed. A FaultException, or the one
    /// built by GetAsFaultException, means the error body carried a message.
    /// TorvonixHttpClientException means the error body was empty.
    /// </summary>
    public class MappingManagementClient: TorvonixHttpClientBase
	{
		/// <summary>
		/// This is the default route prefix. It is relative, not rooted, so HttpClient resolves it
		/// against the BaseAddress of the client returned by GetHttpClientInstance.
		/// </summary>
		const string DefaultResourceBaseAddress = "api/Mapping/";

		/// <summary>
		/// The property is virtual, so a derived client can move every operation to another prefix
		/// without touching the methods, and each call reads it again when it builds its address.
		/// An override must end in a slash, because method names are appended with no separator:
		/// "api/Mapping" would give "api/MappingCreateMap".
		/// </summary>
		protected virtual string ResourceBaseAddress
		{
			get
			{
				// The prefix is returned unchanged, and nothing in this class alters it at run
				// time.
				return DefaultResourceBaseAddress;
			}
		}

		/// <summary>
		/// Method to request server execution of FullUpdateMapDefinitions business object
		/// </summary>
		/// <param name="input">Input object for FullUpdateMapDefinitions business object</param>
		/// <returns>Output object for FullUpdateMapDefinitions business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.FullUpdateMapDefinitionsOutput FullUpdateMapDefinitions(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.FullUpdateMapDefinitionsInput input)
		{
			// The client is fetched for each call and is neither stored nor disposed here. Its
			// lifetime and settings are decided where GetHttpClientInstance creates it.
			HttpClient httpClient = GetHttpClientInstance();
			// This name serves as the last route segment and as the name given to both
			// ErrorMessages formatters, so it must match the server action exactly. Here the
			// request goes to "api/Mapping/FullUpdateMapDefinitions".
			string methodName = "FullUpdateMapDefinitions";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			// Only the send is guarded. Reading and deserializing the body below sit outside this
			// try, so their exceptions pass these handlers by.
			try
			{
				// PostAsync with a formatter wraps the input in ObjectContent, which the
				// JsonMediaTypeFormatter serializes with the shared settings. Calling .Result
				// blocks the calling thread until the response has arrived or the send has failed.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				// Blocking on .Result wraps any send failure, such as a refused connection or a
				// timeout cancellation, in an AggregateException. Its InnerException is the actual
				// cause, and it becomes the inner exception of the thrown
				// EndpointNotFoundException.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				// This handler gets exceptions thrown directly rather than through the task. It
				// attaches that exception's own InnerException, not the exception itself.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			// IsSuccessStatusCode is true for status codes 200 through 299, so a 204 with no body
			// also takes this branch and gives empty text to the deserializer.
			if (httpResponse.IsSuccessStatusCode)
			{

				// The body must be read before the Dispose call below, because disposing the
				// response also disposes its content and a later read would fail.
				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				// Only the success path disposes the response. The error path below does not, and
				// its last throw passes the response to TorvonixHttpClientException.
				httpResponse.Dispose();
				// The reply is read with the same settings that serialized the request, so both
				// directions agree on naming and type handling. Malformed JSON makes Json.NET
				// throw straight to the caller.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.FullUpdateMapDefinitionsOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// Content can be null on a failed response. The ?. then gives a null error, which
				// skips all fault parsing and ends in TorvonixHttpClientException.
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				// Null content, an empty body and a body of only whitespace all skip the parsing
				// and fall through to TorvonixHttpClientException below.
				if (!string.IsNullOrWhiteSpace(error))
				{
					// First assume the server's own fault format: read the body as a serialized
					// TorvonixFaultException and rethrow it through GetAsFaultException. A body
					// that is not JSON at all, such as an HTML error page or plain text, yields
					// null here.
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					// A null parse result and a parsed fault with no message are both treated as
					// not in the fault format, and the body moves on to the string-map attempt.
					if (exception?.Message != null)
					{
						// Whatever exception GetAsFaultException builds from the parsed fault is
						// thrown as it is; this method adds neither the status code nor the method
						// name.
						throw exception.GetAsFaultException();
					}
					else
					{
						// The fallback expects a flat JSON object whose values read as strings,
						// for example {"Message":"An error has occurred."}. Numbers and booleans
						// come through as their text. A member whose value is a nested object or
						// array makes the body count as one without "Message".
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						// The lookup uses the dictionary's default case-sensitive comparer. So
						// {"message":"x"} does not match, and the whole body becomes the fault
						// text instead.
						if (dictionaryObject.ContainsKey("Message"))
						{
							// This is reached only when the fault-type attempt found no message.
							// The map's Message value, not the whole body, becomes the reason.
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							// With no Message entry, including the empty dictionary from the ??
							// fallback, the raw body becomes the reason. So an HTML error page
							// reaches the caller as its full markup text.
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of FullUpdateMaps business object
		/// </summary>
		/// <param name="input">Input object for FullUpdateMaps business object</param>
		/// <returns>Output object for FullUpdateMaps business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.FullUpdateMapsOutput FullUpdateMaps(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.FullUpdateMapsInput input)
		{
			// The client comes from the same source as for every other operation here, so any
			// BaseAddress, headers or timeout it carries apply to this request too.
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/FullUpdateMaps". Changing the string without changing
			// the server action sends the request to a different route.
			string methodName = "FullUpdateMaps";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			// The variable is set only by the PostAsync call. Both catch blocks throw, so code
			// past the try always works with an assigned response.
			HttpResponseMessage httpResponse = null;

			try
			{
				// A new formatter is built on each call and ReadSerializerSettings is read each
				// time, so the next request uses whatever settings that property then returns.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				// Once the text is in memory, disposing the response here releases it. Nothing
				// after this line touches httpResponse.
				httpResponse.Dispose();
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.FullUpdateMapsOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// This read is not inside any try, so a failure while reading the error body
				// surfaces as an AggregateException and not as one of the mapped exceptions.
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					// Here is a trace for a 404 that returns an HTML page. The body is not blank,
					// and the fault-type attempt yields null as described in
					// FullUpdateMapDefinitions, so control moves to the else branch.
					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}
					else
					{
						// The ?? keeps the ContainsKey call below from failing on a null map: when
						// the map attempt returns null, an empty dictionary with no keys is used
						// instead.
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							// Continuing the 404 trace: the empty dictionary has no Message key,
							// so the whole HTML text becomes the FaultException reason.
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of GetMapDefinitionMask business object
		/// </summary>
		/// <param name="input">Input object for GetMapDefinitionMask business object</param>
		/// <returns>Output object for GetMapDefinitionMask business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.GetMapDefinitionMaskOutput GetMapDefinitionMask(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.GetMapDefinitionMaskInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// The request posts to "api/Mapping/GetMapDefinitionMask". The same string also names
			// the operation in both ErrorMessages texts this method can produce.
			string methodName = "GetMapDefinitionMask";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			// A 3xx status that reaches this check is not a success, so it takes the error branch
			// with whatever body it has.
			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The server's JSON must fit GetMapDefinitionMaskOutput under the shared settings.
				// Depending on those settings, a mismatch either throws from Json.NET or leaves
				// the unmatched members at their defaults.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.GetMapDefinitionMaskOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				// A body such as "  \r\n" counts as blank. The caller then gets
				// TorvonixHttpClientException carrying the response, not a FaultException with
				// empty text.
				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							// The string-map path keeps only the Message value. Any other members
							// of the error body are left out of the thrown exception.
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of GetMapDefinitionLayers business object
		/// </summary>
		/// <param name="input">Input object for GetMapDefinitionLayers business object</param>
		/// <returns>Output object for GetMapDefinitionLayers business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.GetMapDefinitionLayersOutput GetMapDefinitionLayers(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.GetMapDefinitionLayersInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/GetMapDefinitionLayers".
			string methodName = "GetMapDefinitionLayers";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// The input is serialized inside this send. A failure while writing the JSON
				// therefore faults the same task and comes out of the handlers below as
				// EndpointNotFoundException.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				// The message is built from methodName, so a caller can tell from the exception
				// which operation failed to send.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// Deserialization works on the string already copied out, so it does not need the
				// response that was just disposed.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.GetMapDefinitionLayersOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						// Every branch inside the non-blank check throws, so once a body has text,
						// the TorvonixHttpClientException line after this block is never reached.
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							// For example, {"Message":"Layer not found"} with no message found by
							// the fault-type attempt gives a FaultException whose reason is "Layer
							// not found".
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of GetMapDefinitionLayersFilters business object
		/// </summary>
		/// <param name="input">Input object for GetMapDefinitionLayersFilters business object</param>
		/// <returns>Output object for GetMapDefinitionLayersFilters business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.GetMapDefinitionLayersFiltersOutput GetMapDefinitionLayersFilters(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.GetMapDefinitionLayersFiltersInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/GetMapDefinitionLayersFilters".
			string methodName = "GetMapDefinitionLayersFilters";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// The settings object used for the request JSON is the one read again below for
				// the reply, so a change in ClientConfigurationProvider affects both.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				// Because every send failure becomes EndpointNotFoundException, callers have a
				// single type to catch for transport problems, and the cause is kept as the inner
				// exception.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			if (httpResponse.IsSuccessStatusCode)
			{

				// The reply is read as one whole string rather than streamed, so the full text is
				// held in memory before deserialization.
				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.GetMapDefinitionLayersFiltersOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							// Here the reason is the body exactly as received, surrounding
							// whitespace included, because the blank check only rejects bodies
							// made entirely of whitespace.
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of GetMapLayersContentInformation business object
		/// </summary>
		/// <param name="input">Input object for GetMapLayersContentInformation business object</param>
		/// <returns>Output object for GetMapLayersContentInformation business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.GetMapLayersContentInformationOutput GetMapLayersContentInformation(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.GetMapLayersContentInformationInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/GetMapLayersContentInformation".
			string methodName = "GetMapLayersContentInformation";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// The calling thread is held for the whole round trip, although the public
				// signature does not show it. Every operation in this class blocks in the same
				// way.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			// The branch depends only on the status code, never on the body, so a 200 whose body
			// describes an error is still deserialized as the output type.
			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The result type is GetMapLayersContentInformationOutput, and the value is
				// returned as Json.NET produced it, with no further checks.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.GetMapLayersContentInformationOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// Content can also be present but of zero length. That reads as an empty string
				// and is handled like null content.
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							// The string map gives its Message value as text, so the
							// FaultException reason here is exactly that text, with nothing added.
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of LoadMapLayers business object
		/// </summary>
		/// <param name="input">Input object for LoadMapLayers business object</param>
		/// <returns>Output object for LoadMapLayers business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.LoadMapLayersOutput LoadMapLayers(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.LoadMapLayersInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/LoadMapLayers".
			string methodName = "LoadMapLayers";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// By default PostAsync completes only after the whole reply body has been
				// buffered, so the string reads below work on data already received.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				// For example, an unreachable host makes the task fault. .Result then throws an
				// AggregateException whose InnerException is an HttpRequestException, and that
				// HttpRequestException is attached here.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The reply is read into LoadMapLayersOutput, the type this method returns.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.LoadMapLayersOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					// The fault-type attempt uses the same text the blank check saw, since the
					// body is read only once.
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							// Any JSON that has no Message key at the top level, such as a body
							// whose message is nested inside another object, lands here as raw
							// text.
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of LoadMapLayersContent business object
		/// </summary>
		/// <param name="input">Input object for LoadMapLayersContent business object</param>
		/// <returns>Output object for LoadMapLayersContent business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.LoadMapLayersContentOutput LoadMapLayersContent(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.LoadMapLayersContentInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/LoadMapLayersContent".
			string methodName = "LoadMapLayersContent";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// ObjectContent takes its Content-Type from the formatter, so the request goes out
				// labelled as JSON.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			// Success is decided before anything is read, so a success status with an unreadable
			// body still goes to the deserializer.
			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.LoadMapLayersContentOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// ReadAsStringAsync decodes with the charset named in the response's Content-Type
				// and falls back to UTF-8 when none is given.
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						// The thrown exception keeps the message from the server's own fault, not
						// one built from methodName.
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							// The plain FaultException thrown here carries only text; the HTTP
							// status code is not part of it.
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of CreateMap business object
		/// </summary>
		/// <param name="input">Input object for CreateMap business object</param>
		/// <returns>Output object for CreateMap business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.CreateMapOutput CreateMap(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.CreateMapInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/CreateMap".
			string methodName = "CreateMap";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// There is no retry. A timeout here does not show whether the server already
				// handled the request, so calling CreateMap again sends a second create request.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				// A client timeout surfaces here as an AggregateException holding a
				// TaskCanceledException, which becomes the inner exception.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The reply is read into CreateMapOutput with the shared settings.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.CreateMapOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						// Trying the fault type first means a body that fits both shapes goes
						// through GetAsFaultException, not through a plain FaultException.
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							// This last throw is reached for a non-blank body only when neither
							// parse attempt yielded a message.
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of CreateMapDefinition business object
		/// </summary>
		/// <param name="input">Input object for CreateMapDefinition business object</param>
		/// <returns>Output object for CreateMapDefinition business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.CreateMapDefinitionOutput CreateMapDefinition(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.CreateMapDefinitionInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/CreateMapDefinition".
			string methodName = "CreateMapDefinition";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// No CancellationToken is passed. The send can end early only through the client's
				// own Timeout, which is 100 seconds unless the client was set otherwise, or
				// through a transport failure.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				// The first handler unwraps the AggregateException from .Result; this one takes
				// everything else and reports it the same way.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The reply is read into CreateMapDefinitionOutput.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.CreateMapDefinitionOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						// A parsed fault with a message always ends the call here, whatever the
						// status code was.
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							// The Message value comes from the top level of the error body only.
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of LinkMaterialWithMap business object
		/// </summary>
		/// <param name="input">Input object for LinkMaterialWithMap business object</param>
		/// <returns>Output object for LinkMaterialWithMap business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.LinkMaterialWithMapOutput LinkMaterialWithMap(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.LinkMaterialWithMapInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/LinkMaterialWithMap".
			string methodName = "LinkMaterialWithMap";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// Every value used in this method is local, so concurrent calls share only what
				// GetHttpClientInstance and ClientConfigurationProvider hand out.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			// Only this branch returns a value. Every other path out of the method throws.
			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The reply is read into LinkMaterialWithMapOutput.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.LinkMaterialWithMapOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						// The status code is not checked beyond success or failure, so a 400 and a
						// 500 carrying the same fault body throw the same thing.
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							// The raw-body fallback preserves the server's text for the caller
							// when no message can be extracted from it.
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of UnlinkMaterialFromMaps business object
		/// </summary>
		/// <param name="input">Input object for UnlinkMaterialFromMaps business object</param>
		/// <returns>Output object for UnlinkMaterialFromMaps business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.UnlinkMaterialFromMapsOutput UnlinkMaterialFromMaps(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.UnlinkMaterialFromMapsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/UnlinkMaterialFromMaps".
			string methodName = "UnlinkMaterialFromMaps";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// The input is serialized exactly as given. This method does no checks on it
				// before the send.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			// 2xx is the only range that counts as success, so 1xx or 3xx replies that reach here
			// go to the error branch.
			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The reply is read into UnlinkMaterialFromMapsOutput.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.UnlinkMaterialFromMapsOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						// The thrown exception comes from the parsed fault, not from methodName,
						// so it does not name UnlinkMaterialFromMaps unless the server's message
						// does.
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							// A body such as "Internal Server Error" in plain text ends here with
							// that text as the reason.
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of ManageMaterialMaps business object
		/// </summary>
		/// <param name="input">Input object for ManageMaterialMaps business object</param>
		/// <returns>Output object for ManageMaterialMaps business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.ManageMaterialMapsOutput ManageMaterialMaps(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.ManageMaterialMapsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/ManageMaterialMaps".
			string methodName = "ManageMaterialMaps";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// The request body is the JSON form of ManageMaterialMapsInput, written by the
				// formatter while the request is sent.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				// Dispose comes after the string read and before deserialization, and that order
				// must be kept.
				httpResponse.Dispose();
				// The reply is read into ManageMaterialMapsOutput; a JSON error here is not
				// wrapped and reaches the caller as Json.NET throws it.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.ManageMaterialMapsOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					// Parsing is attempted only on error status codes; a successful reply never
					// goes through ReadErrorBody.
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							// The reason text is taken as it is, with no trimming or length limit.
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of GetMapsForMaterial business object
		/// </summary>
		/// <param name="input">Input object for GetMapsForMaterial business object</param>
		/// <returns>Output object for GetMapsForMaterial business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.GetMapsForMaterialOutput GetMapsForMaterial(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.GetMapsForMaterialInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/GetMapsForMaterial".
			string methodName = "GetMapsForMaterial";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// This is the same JSON POST as the other operations, even though the name
				// suggests a read.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			// This is the single branch point between typed output and exceptions.
			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The reply is read into GetMapsForMaterialOutput.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.GetMapsForMaterialOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						// When a fault with a message is found, neither the string-map attempt nor
						// the raw-body fallback runs.
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							// A JSON body that has members but no "Message" key, for example
							// {"error":"x"}, arrives here whole, as the text {"error":"x"}.
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of VerifyMaterialMapQuantities business object
		/// </summary>
		/// <param name="input">Input object for VerifyMaterialMapQuantities business object</param>
		/// <returns>Output object for VerifyMaterialMapQuantities business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.VerifyMaterialMapQuantitiesOutput VerifyMaterialMapQuantities(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.VerifyMaterialMapQuantitiesInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/VerifyMaterialMapQuantities".
			string methodName = "VerifyMaterialMapQuantities";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// The request goes out with the settings in effect at this moment. Later changes
				// affect only later calls.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			// Whatever the operation reports in its output, only a non-2xx status leads to an
			// exception.
			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The reply is read into VerifyMaterialMapQuantitiesOutput.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.VerifyMaterialMapQuantitiesOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						// Callers catching FaultException should expect the type
						// GetAsFaultException produces on this path.
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							// The reason is the unparsed body text.
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of SynchronizeMaterialMapQuantities business object
		/// </summary>
		/// <param name="input">Input object for SynchronizeMaterialMapQuantities business object</param>
		/// <returns>Output object for SynchronizeMaterialMapQuantities business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.SynchronizeMaterialMapQuantitiesOutput SynchronizeMaterialMapQuantities(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.SynchronizeMaterialMapQuantitiesInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/SynchronizeMaterialMapQuantities", a route distinct
			// from the one VerifyMaterialMapQuantities uses.
			string methodName = "SynchronizeMaterialMapQuantities";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// The send blocks here just as the other operations do, and failures go to the two
				// handlers below.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The reply is read into SynchronizeMaterialMapQuantitiesOutput.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.SynchronizeMaterialMapQuantitiesOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// The null-conditional guards only against missing content. Content that is
				// present but fails to read still throws.
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							// The reason is the server-supplied Message.
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of SetMapAsMasterForMaterial business object
		/// </summary>
		/// <param name="input">Input object for SetMapAsMasterForMaterial business object</param>
		/// <returns>Output object for SetMapAsMasterForMaterial business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.SetMapAsMasterForMaterialOutput SetMapAsMasterForMaterial(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.SetMapAsMasterForMaterialInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/SetMapAsMasterForMaterial".
			string methodName = "SetMapAsMasterForMaterial";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// The client's default headers, if any, are added to this request along with the
				// JSON content.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The reply is read into SetMapAsMasterForMaterialOutput.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.SetMapAsMasterForMaterialOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						// This is the first of three possible fault throws for a non-blank error
						// body.
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							// This is the last of those three.
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of MarkUnitsAsLoss business object
		/// </summary>
		/// <param name="input">Input object for MarkUnitsAsLoss business object</param>
		/// <returns>Output object for MarkUnitsAsLoss business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.MarkUnitsAsLossOuput MarkUnitsAsLoss(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.MarkUnitsAsLossInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/MarkUnitsAsLoss".
			string methodName = "MarkUnitsAsLoss";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// The input type is MarkUnitsAsLossInput, serialized as the request body.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The reply is read into MarkUnitsAsLossOuput, the exact type named in the method
				// signature.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.MarkUnitsAsLossOuput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						// The fault-type result decides this throw before any string-map parsing
						// happens.
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							// The raw-body fallback is used here for the same reasons as in the
							// other operations.
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of MarkUnitsAsBonus business object
		/// </summary>
		/// <param name="input">Input object for MarkUnitsAsBonus business object</param>
		/// <returns>Output object for MarkUnitsAsBonus business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.MarkUnitsAsBonusOuput MarkUnitsAsBonus(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.MarkUnitsAsBonusInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/MarkUnitsAsBonus".
			string methodName = "MarkUnitsAsBonus";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// Only the route and the input and output types differ from MarkUnitsAsLoss; the
				// send and the error handling are the same.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The reply is read into MarkUnitsAsBonusOuput, the type named in the signature.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.MarkUnitsAsBonusOuput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							// The Message value becomes the reason.
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of ChangeMapUnitsForBin business object
		/// </summary>
		/// <param name="input">Input object for ChangeMapUnitsForBin business object</param>
		/// <returns>Output object for ChangeMapUnitsForBin business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.ChangeMapUnitsForBinOuput ChangeMapUnitsForBin(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.ChangeMapUnitsForBinInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/ChangeMapUnitsForBin", separate from
			// "api/Mapping/ChangeMapUnits" below.
			string methodName = "ChangeMapUnitsForBin";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// The request JSON is built from ChangeMapUnitsForBinInput.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The reply is read into ChangeMapUnitsForBinOuput, the type named in the
				// signature.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.ChangeMapUnitsForBinOuput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						// A server fault with a message is thrown here without further handling.
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of ChangeMapUnits business object
		/// </summary>
		/// <param name="input">Input object for ChangeMapUnits business object</param>
		/// <returns>Output object for ChangeMapUnits business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.ChangeMapUnitsOutput ChangeMapUnits(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.ChangeMapUnitsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/ChangeMapUnits".
			string methodName = "ChangeMapUnits";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// The input type here is ChangeMapUnitsInput, not the ForBin variant.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The reply is read into ChangeMapUnitsOutput.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.ChangeMapUnitsOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							// The reason is the text value of Message.
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}
		/// <summary>
		/// Method to request server execution of GetMapDefinitionContent business object
		/// </summary>
		/// <param name="input">Input object for GetMapDefinitionContent business object</param>
		/// <returns>Output object for GetMapDefinitionContent business object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.GetMapDefinitionContentOutput GetMapDefinitionContent(Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects.GetMapDefinitionContentInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			// This resolves to "api/Mapping/GetMapDefinitionContent".
			string methodName = "GetMapDefinitionContent";
			//Base address
			string address = $"{ResourceBaseAddress}{methodName}";
			HttpResponseMessage httpResponse = null;

			try
			{
				// Send failures leave the method as EndpointNotFoundException through the handlers
				// below.
				httpResponse = httpClient.PostAsync(address, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
			}

			if (httpResponse.IsSuccessStatusCode)
			{

				var objectStringResult = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The reply is read into GetMapDefinitionContentOutput.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects.GetMapDefinitionContentOutput>(objectStringResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var error = httpResponse.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(error))
				{
					var exception = ReadErrorBody<TorvonixFaultException>(error);

					if (exception?.Message != null)
					{
						// A parsed fault with a message ends the call here.
						throw exception.GetAsFaultException();
					}
					else
					{
						var dictionaryObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();

						if (dictionaryObject.ContainsKey("Message"))
						{
							throw new FaultException(dictionaryObject["Message"]);
						}
						else
						{
							// Otherwise the raw body text becomes the reason.
							throw new FaultException(error);
						}
					}
				}
				//Request was not successful!
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
			}
		}

    }
}
