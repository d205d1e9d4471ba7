/*
 * Turns recipe-service operations into blocking calls. Each public method serializes its input
 * object to JSON, posts it to a path built from ResourceBaseAddress and a fixed action string, and
 * waits on the task's Result. A 2xx reply is read into a string and deserialized into the matching
 * output type. Any other reply goes through an ordered check of its error body and ends in an
 * exception. The class holds no mutable state of its own; it relies on the HttpClient from the
 * base class and on the serializer settings from ClientConfigurationProvider, which it uses in
 * both directions.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.LightBusinessObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.RecipeManagement.OutputObjects;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// A synchronous JSON-over-HTTP client for the recipe service. Every public method sends one
    /// POST to ResourceBaseAddress plus its action name, and reads the reply with the same
    /// serializer settings. Every method follows the same error rules: a failed send becomes an
    /// EndpointNotFoundException, a typed server fault is rethrown as a fault, and a bare error
    /// status becomes a TorvonixHttpClientException.
    /// </summary>
    public class RecipeManagementClient: TorvonixHttpClientBase
    {
    	/// <summary>
    	/// Route prefix used unless ResourceBaseAddress is overridden. It ends in a slash because
    	/// the action name is appended with no separator, giving "api/Recipe/FullUpdateRecipe".
    	/// </summary>
    	private const string DefaultResourceBaseAddress = "api/Recipe/";

	    /// <summary>
        /// Gets the base address.
        /// </summary>
        /// <value>
        /// The base address.
        /// </value>
        protected virtual string ResourceBaseAddress
		{
			// Being virtual, this lets a derived client move all fifteen actions to another route
			// in one place. An override must keep the trailing slash, since "api/Other" plus
			// "CompareRecipes" would yield "api/OtherCompareRecipes".
			get
			{
				return DefaultResourceBaseAddress;
			}
		}

		/// <summary>
		/// Update recipe, material recipe and sub recipes of a recipe
		/// </summary>
		public FullUpdateRecipeOutput FullUpdateRecipe(FullUpdateRecipeInput input)
		{
			// The client is fetched from the base class on every call rather than held in a field.
			// This method never disposes it, so its lifetime is left to the code that supplies it.
			HttpClient httpClient = base.GetHttpClientInstance();
			// This string is both the last path segment and the argument to the ErrorMessages
			// formatters below. Changing it changes the URL the server must expose and the text of
			// every exception this method builds.
			string action = "FullUpdateRecipe";
			// With the default base address this yields "api/Recipe/FullUpdateRecipe". Because the
			// path is relative, HttpClient resolves it against its BaseAddress when the request is
			// sent.
			string path = string.Format("{0}{1}", this.ResourceBaseAddress, action);
			// Declared outside the try so the status checks that follow can use it; the code after
			// the try reads it only when the send did not throw.
			HttpResponseMessage httpResponseMessage = null;
			try
			{
				// A new JsonMediaTypeFormatter per call carries the shared serializer settings, so
				// the request is written with the same settings later used to read the reply.
				// Calling .Result blocks the calling thread until the response arrives.
				httpResponseMessage = httpClient.PostAsync<FullUpdateRecipeInput>(path, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				// Blocking on .Result wraps a send failure in an AggregateException, so its
				// InnerException, not the wrapper, is attached as the cause of the
				// EndpointNotFoundException.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				// Any other exception on the send path gets the same exception type and message,
				// so callers see one type for every failure that happens before a response exists.
				// This catch must stay after the AggregateException one, because C# rejects a
				// general catch placed ahead of a more specific one.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			// IsSuccessStatusCode covers 200 to 299. A 204 takes this branch and its body is still
			// deserialized, while a 304 or 400 falls through to the error handling.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				// The body is read fully into a string before the message is disposed, because
				// disposing first would release the content it is read from.
				string content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				// Disposed only on this success path. The last throw below passes the message
				// object itself to TorvonixHttpClientException, so the error paths must not
				// dispose it before that point.
				httpResponseMessage.Dispose();
				// The same settings object as the request formatter is used here, so any
				// converters or naming rules in it apply both ways. Malformed JSON in a 2xx body
				// throws a Newtonsoft JsonException here rather than one of this class's wrapped
				// exceptions.
				return JsonConvert.DeserializeObject<FullUpdateRecipeOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			// The null-conditional guards against a response with no content. A null Content, or a
			// whitespace-only body, skips fault parsing and goes to the TorvonixHttpClientException
			// below.
			var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			// Every path inside this block ends in a throw. A body with text never reaches the
			// TorvonixHttpClientException at the bottom of the method.
			if(!string.IsNullOrWhiteSpace(responseContent))
			{
				// The error body is first read as a TorvonixFaultException. A non-null Message
				// means the server sent its own typed fault, and GetAsFaultException turns it back
				// into a fault for the caller. This check must stay ahead of the dictionary
				// fallback, or typed faults would reach callers only as plain FaultExceptions.
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
				// The null-conditional also covers a null result from ReadErrorBody, so a body
				// that does not yield that type moves on to the map check instead of failing.
				if (torvonixFaultException?.Message != null)
				{
					// What is thrown is whatever GetAsFaultException builds, so the exception type
					// callers catch here is decided by the fault data the server sent.
					throw torvonixFaultException.GetAsFaultException();
				}
				
				// This is the fallback for error bodies that are not a typed fault but do carry a
				// "Message" key, such as a plain JSON object with a message string. The body is
				// read as a flat string-to-string map, so a nested object or a non-string value
				// under any key makes it count as a map without "Message".
				var responsedictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
				
				// The fallback map means this check never runs on null. For example, a body of
				// {"Message":"Recipe not found","Code":"7"} matches here.
				if (responsedictionary.ContainsKey("Message"))
				{
					// Only the value under "Message" becomes the fault reason. Other keys in the
					// same map, such as the "Code" entry in the example above, are not passed on.
					throw new FaultException(responsedictionary["Message"]);
				}
				
				// This is the last resort for a body with text that matched neither check. The
				// whole body, raw JSON or plain text alike, becomes the reason, so "Service
				// Unavailable" yields a FaultException with exactly that text.
				throw new FaultException(responseContent);
			}
			// Reached only when the error body is null, empty or whitespace. The response message
			// itself is passed in, together with the text ErrorMessages builds from the action
			// name.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
		}

		/// <summary>
		/// Load All Sub Recipes Of Recipe
		/// </summary>
		public LoadRecipeSubRecipesOutput LoadRecipeSubRecipes(LoadRecipeSubRecipesInput input)
		{
			// Like the first method, this one keeps nothing between calls. The class itself has no
			// fields beyond the route constant, so separate calls on one instance do not affect
			// each other.
			HttpClient httpClient = base.GetHttpClientInstance();
			string action = "LoadRecipeSubRecipes";
			// Defaults to "api/Recipe/LoadRecipeSubRecipes". A format of "{0}{1}" is plain
			// concatenation of the base address and the action.
			string path = string.Format("{0}{1}", this.ResourceBaseAddress, action);
			HttpResponseMessage httpResponseMessage = null;
			try
			{
				// The generic argument fixes the declared type the formatter writes, so the JSON
				// is produced for LoadRecipeSubRecipesInput as passed in.
				httpResponseMessage = httpClient.PostAsync<LoadRecipeSubRecipesInput>(path, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				// Send-failure text for every method comes from the same ErrorMessages formatter,
				// which differs only in the action name it receives.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			// From here on, status handling matches FullUpdateRecipe step for step; only the
			// output type given to the deserializer differs.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// The returned object comes straight from the deserializer on each call; nothing
				// in this class caches or reuses it between calls.
				return JsonConvert.DeserializeObject<LoadRecipeSubRecipesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			// The error body is read with the same blocking .Result as the request, so it is fully
			// in memory before any parsing starts.
			var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if(!string.IsNullOrWhiteSpace(responseContent))
			{
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				
				// ReadErrorBody parses the same string a second time for a different target type.
				// This call runs only when the first parse gave no Message.
				var responsedictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
				
				if (responsedictionary.ContainsKey("Message"))
				{
					throw new FaultException(responsedictionary["Message"]);
				}
				
				throw new FaultException(responseContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
		}

		/// <summary>
		/// Enable or Disable a list of recipes
		/// </summary>
		public EnableOrDisableRecipesOutput EnableOrDisableRecipes(EnableOrDisableRecipesInput input)
		{
			HttpClient httpClient = base.GetHttpClientInstance();
			string action = "EnableOrDisableRecipes";
			// Defaults to "api/Recipe/EnableOrDisableRecipes". Overriding ResourceBaseAddress in a
			// derived class changes this path and every other method's path together.
			string path = string.Format("{0}{1}", this.ResourceBaseAddress, action);
			HttpResponseMessage httpResponseMessage = null;
			try
			{
				httpResponseMessage = httpClient.PostAsync<EnableOrDisableRecipesInput>(path, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			// Each call makes exactly one POST. Nothing here retries after a send failure or an
			// error status, so a caller wanting another attempt must call again.
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<EnableOrDisableRecipesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if(!string.IsNullOrWhiteSpace(responseContent))
			{
				// This check does not look at the status code. A 400 and a 500 carrying the same
				// body produce the same exception.
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				
				var responsedictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
				
				if (responsedictionary.ContainsKey("Message"))
				{
					throw new FaultException(responsedictionary["Message"]);
				}
				
				throw new FaultException(responseContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
		}

		/// <summary>
		/// Load contexts for recipe.
		/// </summary>
		public LoadRecipeContextsOutput LoadRecipeContexts(LoadRecipeContextsInput input)
		{
			HttpClient httpClient = base.GetHttpClientInstance();
			string action = "LoadRecipeContexts";
			string path = string.Format("{0}{1}", this.ResourceBaseAddress, action);
			HttpResponseMessage httpResponseMessage = null;
			try
			{
				httpResponseMessage = httpClient.PostAsync<LoadRecipeContextsInput>(path, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// The deserialized object is returned as is. Nothing in this class checks its
				// members, so the content the server sent reaches the caller after deserialization
				// only.
				return JsonConvert.DeserializeObject<LoadRecipeContextsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if(!string.IsNullOrWhiteSpace(responseContent))
			{
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				
				// The ?? fallback turns a null parse result into an empty map, which simply has no
				// "Message" key.
				var responsedictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
				
				if (responsedictionary.ContainsKey("Message"))
				{
					throw new FaultException(responsedictionary["Message"]);
				}
				
				throw new FaultException(responseContent);
			}
			// The text comes from ErrorMessages.HttpResponseErrorFormat, a different formatter
			// from the one used for send failures in the catch blocks above.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
		}

		/// <summary>
		/// Add recipe parameter overrides in bulk
		/// </summary>
		public AddRecipeParameterOverridesOutput AddRecipeParameterOverrides(AddRecipeParameterOverridesInput input)
		{
			HttpClient httpClient = base.GetHttpClientInstance();
			// Sent as POST, the only verb this class uses, whatever the action does on the server.
			string action = "AddRecipeParameterOverrides";
			string path = string.Format("{0}{1}", this.ResourceBaseAddress, action);
			HttpResponseMessage httpResponseMessage = null;
			try
			{
				httpResponseMessage = httpClient.PostAsync<AddRecipeParameterOverridesInput>(path, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<AddRecipeParameterOverridesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if(!string.IsNullOrWhiteSpace(responseContent))
			{
				// For example, if the parsed fault carries a Message, it is rethrown through
				// GetAsFaultException. If the body parses but has no Message, it falls through to
				// the map check.
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				
				var responsedictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
				
				if (responsedictionary.ContainsKey("Message"))
				{
					throw new FaultException(responsedictionary["Message"]);
				}
				
				throw new FaultException(responseContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
		}

		/// <summary>
		/// Remove recipe parameter overrides in bulk
		/// </summary>
		public RemoveRecipeParameterOverridesOutput RemoveRecipeParameterOverrides(RemoveRecipeParameterOverridesInput input)
		{
			HttpClient httpClient = base.GetHttpClientInstance();
			string action = "RemoveRecipeParameterOverrides";
			// Defaults to "api/Recipe/RemoveRecipeParameterOverrides", built the same way as every
			// other action path.
			string path = string.Format("{0}{1}", this.ResourceBaseAddress, action);
			HttpResponseMessage httpResponseMessage = null;
			try
			{
				httpResponseMessage = httpClient.PostAsync<RemoveRecipeParameterOverridesInput>(path, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				// No fault parsing happens on this route. The exception is thrown before any
				// response exists, so no server fault can reach the caller from here.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<RemoveRecipeParameterOverridesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if(!string.IsNullOrWhiteSpace(responseContent))
			{
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				
				// As in every method, the map type limits this step to flat bodies whose values
				// are all strings.
				var responsedictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
				
				if (responsedictionary.ContainsKey("Message"))
				{
					throw new FaultException(responsedictionary["Message"]);
				}
				
				throw new FaultException(responseContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
		}

		/// <summary>
		/// Update recipe parameter overrides in bulk
		/// </summary>
		public UpdateRecipeParameterOverridesOutput UpdateRecipeParameterOverrides(UpdateRecipeParameterOverridesInput input)
		{
			HttpClient httpClient = base.GetHttpClientInstance();
			string action = "UpdateRecipeParameterOverrides";
			string path = string.Format("{0}{1}", this.ResourceBaseAddress, action);
			HttpResponseMessage httpResponseMessage = null;
			try
			{
				// ReadSerializerSettings is read again for each call, both for the formatter here
				// and for the deserialization below.
				httpResponseMessage = httpClient.PostAsync<UpdateRecipeParameterOverridesInput>(path, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<UpdateRecipeParameterOverridesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if(!string.IsNullOrWhiteSpace(responseContent))
			{
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				
				var responsedictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
				
				if (responsedictionary.ContainsKey("Message"))
				{
					throw new FaultException(responsedictionary["Message"]);
				}
				
				// The raw body becomes the reason text unchanged. A long HTML error page, for
				// instance, would become the entire fault message.
				throw new FaultException(responseContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
		}

		/// <summary>
		/// Load parameter overrides for recipes for a given material
		/// </summary>
		public LoadRecipeParameterOverridesOutput LoadRecipeParameterOverrides(LoadRecipeParameterOverridesInput input)
		{
			HttpClient httpClient = base.GetHttpClientInstance();
			string action = "LoadRecipeParameterOverrides";
			string path = string.Format("{0}{1}", this.ResourceBaseAddress, action);
			HttpResponseMessage httpResponseMessage = null;
			try
			{
				// The formatter is created inline and used only for this one request, never
				// stored.
				httpResponseMessage = httpClient.PostAsync<LoadRecipeParameterOverridesInput>(path, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// A successful reply must be JSON that fits LoadRecipeParameterOverridesOutput
				// under the shared settings; no other content type is handled.
				return JsonConvert.DeserializeObject<LoadRecipeParameterOverridesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if(!string.IsNullOrWhiteSpace(responseContent))
			{
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				
				var responsedictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
				
				if (responsedictionary.ContainsKey("Message"))
				{
					throw new FaultException(responsedictionary["Message"]);
				}
				
				// No status code or action name is attached on this path, only the body text.
				throw new FaultException(responseContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
		}

		/// <summary>
		/// Resolve parameter overrides for a given material
		/// </summary>
		public ResolveRecipeParameterOverridesForMaterialOutput ResolveRecipeParameterOverridesForMaterial(ResolveRecipeParameterOverridesForMaterialInput input)
		{
			HttpClient httpClient = base.GetHttpClientInstance();
			// The path is formed the same way as for shorter actions:
			// "api/Recipe/ResolveRecipeParameterOverridesForMaterial" by default.
			string action = "ResolveRecipeParameterOverridesForMaterial";
			string path = string.Format("{0}{1}", this.ResourceBaseAddress, action);
			HttpResponseMessage httpResponseMessage = null;
			try
			{
				httpResponseMessage = httpClient.PostAsync<ResolveRecipeParameterOverridesForMaterialInput>(path, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				return JsonConvert.DeserializeObject<ResolveRecipeParameterOverridesForMaterialOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if(!string.IsNullOrWhiteSpace(responseContent))
			{
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
				// A typed fault takes priority over everything else in the body, so a body that
				// would also match the map check still throws here first.
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				
				var responsedictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
				
				if (responsedictionary.ContainsKey("Message"))
				{
					throw new FaultException(responsedictionary["Message"]);
				}
				
				throw new FaultException(responseContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
		}

		/// <summary>
		/// Given a list of recipe names, returns a list of recipes containing details for each recipe name
		/// </summary>
		public GetRecipesDetailsOutput GetRecipesDetails(GetRecipesDetailsInput input)
		{
			HttpClient httpClient = base.GetHttpClientInstance();
			string action = "GetRecipesDetails";
			string path = string.Format("{0}{1}", this.ResourceBaseAddress, action);
			HttpResponseMessage httpResponseMessage = null;
			try
			{
				httpResponseMessage = httpClient.PostAsync<GetRecipesDetailsInput>(path, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// Returns one GetRecipesDetailsOutput per call, built entirely from the 2xx body
				// text read just above.
				return JsonConvert.DeserializeObject<GetRecipesDetailsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if(!string.IsNullOrWhiteSpace(responseContent))
			{
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				
				var responsedictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
				
				if (responsedictionary.ContainsKey("Message"))
				{
					// A "Message" value that is empty still counts as a match, so it yields a
					// FaultException with an empty reason rather than falling through to the raw
					// body.
					throw new FaultException(responsedictionary["Message"]);
				}
				
				throw new FaultException(responseContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
		}

		/// <summary>
		/// Loads recipe instance sub recipe instances
		/// </summary>
		public LoadRecipeInstanceSubRecipeInstancesOutput LoadRecipeInstanceSubRecipeInstances(LoadRecipeInstanceSubRecipeInstancesInput input)
		{
			HttpClient httpClient = base.GetHttpClientInstance();
			string action = "LoadRecipeInstanceSubRecipeInstances";
			string path = string.Format("{0}{1}", this.ResourceBaseAddress, action);
			HttpResponseMessage httpResponseMessage = null;
			try
			{
				// The input object is handed to the formatter as is. This class neither validates
				// it nor copies it before sending.
				httpResponseMessage = httpClient.PostAsync<LoadRecipeInstanceSubRecipeInstancesInput>(path, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// Reading, disposing and deserializing run in that fixed order, the same as in
				// every other method here.
				return JsonConvert.DeserializeObject<LoadRecipeInstanceSubRecipeInstancesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if(!string.IsNullOrWhiteSpace(responseContent))
			{
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				
				var responsedictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
				
				if (responsedictionary.ContainsKey("Message"))
				{
					throw new FaultException(responsedictionary["Message"]);
				}
				
				throw new FaultException(responseContent);
			}
			// Reached only for a non-2xx status whose body has no visible text.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
		}

		/// <summary>
		/// Get all Recipes at equipment
		/// </summary>
		public GetRecipesAtEquipmentOutput GetRecipesAtEquipment(GetRecipesAtEquipmentInput input)
		{
			HttpClient httpClient = base.GetHttpClientInstance();
			string action = "GetRecipesAtEquipment";
			string path = string.Format("{0}{1}", this.ResourceBaseAddress, action);
			HttpResponseMessage httpResponseMessage = null;
			try
			{
				httpResponseMessage = httpClient.PostAsync<GetRecipesAtEquipmentInput>(path, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				// Wrapped the same way as every other send failure. A DNS error, a refused
				// connection and a timeout all surface as EndpointNotFoundException.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// The result type is GetRecipesAtEquipmentOutput; the request and response types
				// are paired by name in each method, and nothing else links them.
				return JsonConvert.DeserializeObject<GetRecipesAtEquipmentOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if(!string.IsNullOrWhiteSpace(responseContent))
			{
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				
				var responsedictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
				
				if (responsedictionary.ContainsKey("Message"))
				{
					throw new FaultException(responsedictionary["Message"]);
				}
				
				throw new FaultException(responseContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
		}

		/// <summary>
		/// Download a recipe from equipment
		/// </summary>
		public DownloadRecipeFromEquipmentOutput DownloadRecipeFromEquipment(DownloadRecipeFromEquipmentInput input)
		{
			HttpClient httpClient = base.GetHttpClientInstance();
			string action = "DownloadRecipeFromEquipment";
			string path = string.Format("{0}{1}", this.ResourceBaseAddress, action);
			HttpResponseMessage httpResponseMessage = null;
			try
			{
				// As with every other action, the request is a POST whose JSON body is the
				// serialized input object.
				httpResponseMessage = httpClient.PostAsync<DownloadRecipeFromEquipmentInput>(path, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// A reply body of "null" is valid JSON, so the deserializer would return null here
				// and the caller would receive it.
				return JsonConvert.DeserializeObject<DownloadRecipeFromEquipmentOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if(!string.IsNullOrWhiteSpace(responseContent))
			{
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				
				var responsedictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
				
				if (responsedictionary.ContainsKey("Message"))
				{
					// This is the same three-step outcome as elsewhere: a typed fault, then the
					// "Message" value, then the raw body.
					throw new FaultException(responsedictionary["Message"]);
				}
				
				throw new FaultException(responseContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
		}

		/// <summary>
		/// Generate a preview of recipe instance
		/// </summary>
		public PreviewRecipeInstanceOutput PreviewRecipeInstance(PreviewRecipeInstanceInput input)
		{
			HttpClient httpClient = base.GetHttpClientInstance();
			string action = "PreviewRecipeInstance";
			string path = string.Format("{0}{1}", this.ResourceBaseAddress, action);
			HttpResponseMessage httpResponseMessage = null;
			try
			{
				// Calling .Result on a faulted task throws an AggregateException, which is why the
				// first catch handles that type.
				httpResponseMessage = httpClient.PostAsync<PreviewRecipeInstanceInput>(path, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// Output objects come back typed as PreviewRecipeInstanceOutput. A status in the
				// 2xx range is the only condition for taking this path.
				return JsonConvert.DeserializeObject<PreviewRecipeInstanceOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if(!string.IsNullOrWhiteSpace(responseContent))
			{
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (torvonixFaultException?.Message != null)
				{
					throw torvonixFaultException.GetAsFaultException();
				}
				
				var responsedictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
				
				if (responsedictionary.ContainsKey("Message"))
				{
					throw new FaultException(responsedictionary["Message"]);
				}
				
				// A body that is valid JSON but not an object, such as an array, ends up here as
				// raw text, since neither check above can match it.
				throw new FaultException(responseContent);
			}
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
		}

		/// <summary>
		/// Compare recipes
		/// </summary>
		public CompareRecipesOutput CompareRecipes(CompareRecipesInput input)
		{
			HttpClient httpClient = base.GetHttpClientInstance();
			string action = "CompareRecipes";
			string path = string.Format("{0}{1}", this.ResourceBaseAddress, action);
			HttpResponseMessage httpResponseMessage = null;
			try
			{
				// This is the last action; its request is built exactly like the other fourteen,
				// so changes to the shared pattern have to be repeated in each method.
				httpResponseMessage = httpClient.PostAsync<CompareRecipesInput>(path, input, new JsonMediaTypeFormatter
				{
					SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
				}).Result;
			}
			catch (AggregateException ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				string content = httpResponseMessage.Content.ReadAsStringAsync().Result;
				httpResponseMessage.Dispose();
				// The CompareRecipesOutput is returned without further checks on its contents.
				return JsonConvert.DeserializeObject<CompareRecipesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
			}
			var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
			if(!string.IsNullOrWhiteSpace(responseContent))
			{
				var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
				if (torvonixFaultException?.Message != null)
				{
					// As elsewhere, the fault comes from GetAsFaultException, so the exception
					// type depends on the data the server returned.
					throw torvonixFaultException.GetAsFaultException();
				}
				
				var responsedictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
				
				if (responsedictionary.ContainsKey("Message"))
				{
					throw new FaultException(responsedictionary["Message"]);
				}
				
				// This is the final fallback inside the non-empty-body block; after it, only the
				// empty-body case remains.
				throw new FaultException(responseContent);
			}
			// The response message is handed to the exception instead of being disposed, so
			// whoever catches it receives a live response object.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponseMessage);
		}
	}
}
