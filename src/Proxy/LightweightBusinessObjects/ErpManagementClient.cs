/*
 * Wraps the ERP service's operations as blocking calls: each public method posts its input as JSON
 * to a relative route, built from ResourceBaseAddress plus the operation name, and returns the
 * reply body deserialized into the matching output type. Every method runs the same sequence. It
 * gets a client from the base class, posts with the shared serializer settings and waits on
 * .Result. On a 2xx status it reads the body, disposes the response and deserializes. A failure to
 * get any response becomes EndpointNotFoundException. An error status becomes a FaultException by
 * trying a structured fault, then a string map with a "Message" key, then the raw text; only an
 * empty body yields the HTTP client exception that carries the response.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Net.Http;
using System.Net.Http.Formatting;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
	/// <summary>
	/// Derives from the shared HTTP client base, which supplies GetHttpClientInstance and
	/// ReadErrorBody. This class adds the ERP route prefix and one typed wrapper per server
	/// operation, and holds no instance fields of its own.
	/// </summary>
	public class ErpManagementClient : TorvonixHttpClientBase
	{
		/// <summary>
		/// Relative prefix for every route. The trailing slash matters because the operation name
		/// is appended directly: "api/Erp/" plus "GetErpTriggers" gives "api/Erp/GetErpTriggers",
		/// while a prefix without the slash would run the two words together.
		/// </summary>
		private const string DefaultResourceBaseAddress = "api/Erp/";

		/// <summary>
		/// Virtual so a subclass can send the same calls under a different prefix. Each method
		/// reads it at call time while building its resource path, so one override moves every
		/// operation at once.
		/// </summary>
		protected virtual string ResourceBaseAddress => DefaultResourceBaseAddress;

		#region Functions
		/// <summary>
		/// Gets the ERP function by its name
		/// </summary>
		
		public GetFunctionsByNameOutput GetFunctionsByName(GetFunctionsByNameInput input)
		{
			// The operation name serves as the last route segment and is also passed to the error
			// message formatters, so the endpoint called and the text of any
			// EndpointNotFoundException or HTTP client exception name the same operation.
			const string resourceName = "GetFunctionsByName";

			// A client is requested from the base class on every call. The route built next is
			// relative, so the final URL depends on the base address that this client carries.
			var client = GetHttpClientInstance();
			// Route example: "api/Erp/" plus "GetFunctionsByName" gives
			// "api/Erp/GetFunctionsByName". When HttpClient resolves a relative path against a
			// base address whose last segment has no trailing slash, that segment is replaced
			// rather than extended.
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				// Serializes the input as JSON with the same shared settings used later to read
				// the reply, so request and response agree on naming and type handling. .Result
				// blocks the calling thread until the whole response, body included, has been
				// received.
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				// Waiting on .Result wraps a failed request in AggregateException. Its
				// InnerException holds the actual cause, such as a connection error or a
				// cancellation from the client timeout, and that cause becomes the inner exception
				// of the thrown EndpointNotFoundException.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				// Any other exception raised while sending is mapped to the same
				// EndpointNotFoundException type, so callers can handle every send failure with
				// one catch.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			// Only statuses 200 through 299 take this path. Every 4xx and 5xx reply, and any 3xx
			// that the client did not follow, goes to the error mapping below.
			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				// Disposing right after the read releases the response. Everything needed later is
				// already copied into responseBodyAsText.
				response.Dispose();

				// The result is only the deserialized body. The status code and headers of a
				// successful reply are not passed back to the caller.
				return JsonConvert.DeserializeObject<GetFunctionsByNameOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// The null-conditional covers a response with no content object. The text is then
				// null and goes to the empty-body branch instead of throwing a
				// NullReferenceException.
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				// Whitespace-only bodies are treated as "no body". The caller then gets
				// TorvonixHttpClientException carrying the response instead of a FaultException.
				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					// First attempt: read the body as the structured fault type.
					// GetAsFaultException then turns that object into the FaultException the
					// caller receives.
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					// A JSON object without the fault's message field still deserializes, but
					// leaves Message null. A null Message or a failed parse is the signal to fall
					// through to the simpler shapes.
					if (exception?.Message != null)
					{
						// Throwing here ends the method. The dictionary and raw-text fallbacks run
						// only when this first shape did not match.
						throw exception.GetAsFaultException();
					}

					// Second attempt: a flat JSON object of string values. The ?? turns a null
					// read into an empty map, so the ContainsKey check below needs no null test
					// and falls through to the raw-text fault.
					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					// The key match is case-sensitive. A body such as {"message":"Timeout"} does
					// not match "Message", so it ends as a FaultException whose reason is the
					// whole JSON text.
					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					// Last resort for a non-empty body that matches neither shape, such as a
					// plain-text or HTML error page. The full text becomes the fault reason,
					// unparsed.
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					// Reached only when the body is null, empty or whitespace. The response object
					// is handed to the exception rather than disposed here.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		/// <summary>
		/// Get the schema of a function
		/// </summary>
		
		public GetFunctionSchemaOutput GetFunctionSchema(GetFunctionSchemaInput input)
		{
			// Route "api/Erp/GetFunctionSchema", returning GetFunctionSchemaOutput. The request,
			// success and error steps match GetFunctionsByName, so any change to that sequence has
			// to be repeated in each method here.
			const string resourceName = "GetFunctionSchema";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				// A new formatter is built on each call and reads
				// ClientConfigurationProvider.ReadSerializerSettings at that moment, so the
				// serializer settings are fetched per request rather than captured once.
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				// C# requires this more specific catch to come before the general one. It also
				// unwraps the task wrapper, so the inner exception seen by callers is the
				// transport error itself rather than the AggregateException.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				// The reply is read as a string and parsed with JsonConvert rather than through a
				// formatter. Its declared content type is therefore ignored, and the body must be
				// JSON for this call to succeed.
				return JsonConvert.DeserializeObject<GetFunctionSchemaOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		/// <summary>
		/// Gets the IDoc schema of a function
		/// </summary>
		
		public GetIDocSchemaOutput GetIDocSchema(GetIDocSchemaInput input)
		{
			// Route "api/Erp/GetIDocSchema". The casing of this constant is sent exactly as
			// written.
			const string resourceName = "GetIDocSchema";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				// Blocking on .Result makes the method synchronous from end to end. How long it
				// can wait is set by the Timeout of the client that GetHttpClientInstance returns.
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<GetIDocSchemaOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						// The fault built by GetAsFaultException is thrown unchanged, so the
						// reason and detail it carries reach the caller exactly as that method
						// produced them.
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		#endregion

		#region RuleExec
		/// <summary>
		/// Executes erp rule exec 
		/// </summary>
		
		public ErpRuleExecOutput ErpRuleExec(ErpRuleExecInput input)
		{
			// Route "api/Erp/ErpRuleExec" comes from this constant and not from the method name.
			// Renaming the method leaves the endpoint unchanged, while editing this string moves
			// it.
			const string resourceName = "ErpRuleExec";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<ErpRuleExecOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						// Only the Message value becomes the fault reason. Any other keys in the
						// map, such as a code or a detail field, are dropped at this point.
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		#endregion

		#region Dispatcher
		/// <summary>
		/// Dispatches the integration entries waiting or retrying to the ERP service
		/// </summary>
		
		public DispatchIntegrationEntriesOutput DispatchIntegrationEntries(DispatchIntegrationEntriesInput input)
		{
			// Route "api/Erp/DispatchIntegrationEntries". The caller's thread stays blocked for
			// however long the server takes to reply to the dispatch request.
			const string resourceName = "DispatchIntegrationEntries";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				// ReadAsStringAsync decodes the bytes with the charset named in the reply's
				// content type header. A wrongly labelled charset therefore produces garbled text
				// before JSON parsing starts.
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<DispatchIntegrationEntriesOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					// Example: a 500 reply whose body is the plain words Internal error, not JSON,
					// yields a FaultException with exactly that text as its reason, as long as
					// neither JSON read above produced a usable result.
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		#endregion

		#region Integration Entry
		/// <summary>
		/// Starts a integration entry execution. Use this function to start a integration directly
		/// </summary>
		
		public ProcessIntegrationEntryOutput ProcessIntegrationEntry(ProcessIntegrationEntryInput input)
		{
			// Route "api/Erp/ProcessIntegrationEntry". Every branch after a non-2xx status ends in
			// a throw, so callers get either an output object or an exception, never a null
			// meaning failure from this method.
			const string resourceName = "ProcessIntegrationEntry";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				// The response is disposed only on this success path. The error branches keep the
				// object alive long enough to read its content, and the empty-body branch passes
				// it on.
				response.Dispose();

				return JsonConvert.DeserializeObject<ProcessIntegrationEntryOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		/// <summary>
		/// Mark a integration entry as failed by sequencing to the requesting system for further execution.
		/// </summary>
		
		public FailIntegrationEntryOutput FailIntegrationEntry(FailIntegrationEntryInput input)
		{
			// Route "api/Erp/FailIntegrationEntry", returning FailIntegrationEntryOutput.
			const string resourceName = "FailIntegrationEntry";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				// Only a failure to obtain any response reaches these handlers. A server that
				// answers, even with 404 or 500, goes through the status check below instead, so
				// this EndpointNotFoundException does not come from an HTTP not-found reply.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<FailIntegrationEntryOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		/// <summary>
		/// Mark a integration entry as completed by sequencing it to the response erp function
		/// </summary>
		
		public CompleteIntegrationEntryOutput CompleteIntegrationEntry(CompleteIntegrationEntryInput input)
		{
			// Route "api/Erp/CompleteIntegrationEntry", returning CompleteIntegrationEntryOutput.
			const string resourceName = "CompleteIntegrationEntry";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<CompleteIntegrationEntryOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						// Example: for the body {"Message":"Entry not found","Code":"E1"}, if the
						// fault read left Message null, this map holds both keys and the thrown
						// FaultException's reason is "Entry not found".
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		#endregion
		
		#region Erp Source Code Generator
		/// <summary>
		/// Posts to "api/Erp/ErpGenerateSourceCode" and returns GenerateSourceCodeOutput. The input
		/// and output types are named without the Erp prefix that the route carries, so search by
		/// the constant below when tracing the endpoint.
		/// </summary>
		public GenerateSourceCodeOutput ErpGenerateSourceCode(GenerateSourceCodeInput input)
		{
			const string resourceName = "ErpGenerateSourceCode";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				// The whole reply is read into memory as one string before parsing. For a large
				// output, the text and the resulting objects are both held until this call
				// returns.
				return JsonConvert.DeserializeObject<GenerateSourceCodeOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		#endregion

		#region ERP Function
		/// <summary>
		/// Gets the ERP function by NAME
		/// </summary>
		
		public GetErpFunctionByNameOutput GetErpFunctionByName(GetErpFunctionByNameInput input)
		{
			// Route "api/Erp/GetErpFunctionByName". This is a different endpoint from
			// "api/Erp/GetFunctionsByName", used by GetFunctionsByName above. Each method builds
			// its own route, so editing one does not affect the other.
			const string resourceName = "GetErpFunctionByName";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<GetErpFunctionByNameOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						// The reason comes from the map's value exactly as sent. An empty string
						// under "Message" still matches and produces a FaultException with an
						// empty reason.
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}

		}

		/// <summary>
		/// Gets the ERP function by ID
		/// </summary>
		
		public GetErpFunctionByIdOutput GetErpFunctionById(GetErpFunctionByIdInput input)
		{
			// Route "api/Erp/GetErpFunctionById". The ID travels inside the JSON body like any
			// other field, because every call here uses POST and none puts values in the URL.
			const string resourceName = "GetErpFunctionById";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				// Deserialization uses the same shared settings as the request. A change to those
				// settings alters how every call in this class reads its replies, not only this
				// one.
				return JsonConvert.DeserializeObject<GetErpFunctionByIdOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}

		}

		/// <summary>
		/// Gets ERP functions by filter
		/// </summary>
		
		public GetErpFunctionsOutput GetErpFunctions(GetErpFunctionsInput input)
		{
			// Route "api/Erp/GetErpFunctions". The filter criteria are whatever the input object
			// carries; this method adds no query string and makes a single request.
			const string resourceName = "GetErpFunctions";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<GetErpFunctionsOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}

		}

		/// <summary>
		/// Terminates a erp function
		/// </summary>
		
		public TerminateErpFunctionOutput TerminateErpFunction(TerminateErpFunctionInput input)
		{
			// This is routed to "api/Erp/TerminateErpFunction". A non-success reply with an empty
			// body raises TorvonixHttpClientException rather than FaultException.
			const string resourceName = "TerminateErpFunction";

			// As in every method here, a client reference is requested per call; this class keeps
			// no client in a field of its own.
			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<TerminateErpFunctionOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						// For this route too, the three body shapes are tried in a fixed order:
						// structured fault, then the "Message" map, then raw text. A body matching
						// an earlier shape never reaches a later one.
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		/// <summary>
		/// Updates a erp function
		/// </summary>
		
		public UpdateErpFunctionOutput UpdateErpFunction(UpdateErpFunctionInput input)
		{
			// Route "api/Erp/UpdateErpFunction". The whole input object is sent as is; this method
			// does not choose which fields the update applies.
			const string resourceName = "UpdateErpFunction";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				// Serialization of the input happens inside this call. An exception thrown while
				// writing the body reaches the catch blocks below and is reported as
				// EndpointNotFoundException like a transport error.
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<UpdateErpFunctionOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}
		#endregion

		#region ERP TRIGGER
		/// <summary>
		/// Gets the erp trigger by its ID
		/// </summary>
		
		public GetErpTriggerByIdOutput GetErpTriggerById(GetErpTriggerByIdInput input)
		{
			// Route "api/Erp/GetErpTriggerById", returning GetErpTriggerByIdOutput.
			const string resourceName = "GetErpTriggerById";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				// The message is built from "GetErpTriggerById", so the error text names this
				// operation even though the route prefix may have been overridden.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<GetErpTriggerByIdOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		/// <summary>
		/// Gets the erp trigger by Name
		/// </summary>
		
		public GetErpTriggerByNameOutput GetErpTriggerByName(GetErpTriggerByNameInput input)
		{
			// Route "api/Erp/GetErpTriggerByName", returning GetErpTriggerByNameOutput.
			const string resourceName = "GetErpTriggerByName";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<GetErpTriggerByNameOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// Whitespace is not trimmed from a non-empty body. The raw-text fallback below
				// therefore receives the text with any leading or trailing spaces intact.
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		/// <summary>
		/// Gets the triggers by define filters
		/// </summary>
		
		public GetErpTriggersOutput GetErpTriggers(GetErpTriggersInput input)
		{
			// Route "api/Erp/GetErpTriggers". The filters travel in the POST body like every other
			// input.
			const string resourceName = "GetErpTriggers";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<GetErpTriggersOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		/// <summary>
		/// Create a erp trigger
		/// </summary>
		
		public CreateErpTriggerOutput CreateErpTrigger(CreateErpTriggerInput input)
		{
			// Route "api/Erp/CreateErpTrigger". If the client times out, this surfaces as
			// EndpointNotFoundException even though the request may already have reached the
			// server, because no reply was received to say either way.
			const string resourceName = "CreateErpTrigger";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<CreateErpTriggerOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		/// <summary>
		/// Updates a erp trigger
		/// </summary>
		
		public UpdateErpTriggerOutput UpdateErpTrigger(UpdateErpTriggerInput input)
		{
			// Route "api/Erp/UpdateErpTrigger", returning UpdateErpTriggerOutput.
			const string resourceName = "UpdateErpTrigger";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<UpdateErpTriggerOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						// A matched structured fault takes precedence over everything else in the
						// body. Even if the JSON also has a "Message" key, the dictionary read is
						// never reached.
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		/// <summary>
		/// Terminates an erp trigger
		/// </summary>
		
		public TerminateErpTriggerOutput TerminateErpTrigger(TerminateErpTriggerInput input)
		{
			// Route "api/Erp/TerminateErpTrigger", returning TerminateErpTriggerOutput.
			const string resourceName = "TerminateErpTrigger";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<TerminateErpTriggerOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					// An error status whose body is empty gives no fault text. The operation name
					// in the formatted message is then the only hint of which call failed.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}
		#endregion

		#region ERP Function
		/// <summary>
		/// Create an erp function
		/// </summary>
		
		public CreateErpFunctionOutput CreateErpFunction(CreateErpFunctionInput input)
		{
			// Route "api/Erp/CreateErpFunction". It sits in a second ERP Function region, apart
			// from the first, but uses the same prefix and handling.
			const string resourceName = "CreateErpFunction";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<CreateErpFunctionOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		#endregion

		#region INTEGRATION ENTRY
		/// <summary>
		/// Get integration Entries by provided filters
		/// </summary>
		
		public GetIntegrationEntriesOutput GetIntegrationEntries(GetIntegrationEntriesInput input)
		{
			// Route "api/Erp/GetIntegrationEntries". The filters go in the POST body, and the list
			// comes back as one GetIntegrationEntriesOutput from a single request.
			const string resourceName = "GetIntegrationEntries";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<GetIntegrationEntriesOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}

		}

		/// <summary>
		/// Get integration Entry
		/// </summary>
		
		public GetIntegrationEntryOutput GetIntegrationEntry(GetIntegrationEntryInput input)
		{
			// Route "api/Erp/GetIntegrationEntry", returning GetIntegrationEntryOutput.
			const string resourceName = "GetIntegrationEntry";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<GetIntegrationEntryOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		/// <summary>
		/// Mark provided Integration entries as failed
		/// </summary>
		
		public MarkIntegrationAsFailedOutput MarkIntegrationAsFailed(MarkIntegrationEntriesAsFailedInput input)
		{
			// Route "api/Erp/MarkIntegrationAsFailed" comes from this constant. The input type
			// says "IntegrationEntries" while the route and output type do not, so match by this
			// string when tracing the server side.
			const string resourceName = "MarkIntegrationAsFailed";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<MarkIntegrationAsFailedOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		/// <summary>
		/// Retry Integration Entries
		/// </summary>
		
		public RetryIntegrationOutput RetryIntegration(RetryIntegrationInput input)
		{
			// Route "api/Erp/RetryIntegration", returning RetryIntegrationOutput.
			const string resourceName = "RetryIntegration";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<RetryIntegrationOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}

		/// <summary>
		/// Terminates an integration entry
		/// </summary>
		
		public TerminateIntegrationEntryOutput TerminateIntegrationEntry(TerminateIntegrationEntryInput input)
		{
			// Route "api/Erp/TerminateIntegrationEntry", returning
			// TerminateIntegrationEntryOutput.
			const string resourceName = "TerminateIntegrationEntry";

			var client = GetHttpClientInstance();
			var resource = $"{ResourceBaseAddress}{resourceName}";
			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(resource, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
			}

			string responseBodyAsText;

			if (response.IsSuccessStatusCode)
			{
				responseBodyAsText = response.Content.ReadAsStringAsync().Result;
				response.Dispose();

				return JsonConvert.DeserializeObject<TerminateIntegrationEntryOutput>(responseBodyAsText, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				responseBodyAsText = response.Content?.ReadAsStringAsync().Result;

				if (!string.IsNullOrWhiteSpace(responseBodyAsText)) 
				{
					var exception = ReadErrorBody<TorvonixFaultException>(responseBodyAsText);

					if (exception?.Message != null)
					{
						throw exception.GetAsFaultException();
					}

					var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseBodyAsText) ?? new Dictionary<string, string>();

					if (errorDictionary.ContainsKey("Message")) 
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					
					throw new FaultException(responseBodyAsText);
				}
				else
				{
					// In every method, the empty-body case is the only error path that passes the
					// response object on. It is the one that keeps the raw reply attached to the
					// exception.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
				}
			}
		}
		#endregion
	}
}
