/*
 * Turns each warehouse material-transfer operation into a blocking JSON POST and maps the HTTP
 * outcome back to a typed result or an exception. Every public method builds its route from the
 * virtual ResourceBaseAddress plus its own name and gets an HttpClient from the base class. It
 * then waits on the post and on the body read with .Result. A 2xx answer is read as text and
 * deserialized with the same serializer settings that wrote the request. Any other status is
 * sorted by its body: a structured fault first, then a Message field, then the raw text, and last
 * an exception that carries the response itself. The class keeps no state of its own between
 * calls.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
	/// <summary>
	/// Synchronous client for the warehouse service's material-transfer operations. Every public
	/// method posts its input as JSON to its own route under ResourceBaseAddress and returns the
	/// deserialized output. Otherwise it throws one of three exceptions. EndpointNotFoundException
	/// means the request could not be sent. FaultException means the server answered with an error
	/// body. TorvonixHttpClientException means the server answered with an error and no body. The
	/// methods differ only in route and types, so a change to sending or error mapping has to be
	/// made in every one of them.
	/// </summary>
	public class WarehouseManagementClient : TorvonixHttpClientBase
	{
		#region Fields
		/// <summary>
		/// This is a relative route prefix. Paths are built by plain concatenation, so only its
		/// trailing slash keeps the method name a separate segment, e.g. "api/Warehouse/" +
		/// "CancelMaterialTransfers".
		/// </summary>
		private const string DefaultResourceBaseAddress = "api/Warehouse/";
		#endregion

		#region Properties
		/// <summary>
		/// Every method reads this again when it builds its path, so a subclass override moves all
		/// routes at once. An override must also end with "/": "api/Store" would give
		/// "api/StoreCancelMaterialTransfers".
		/// </summary>
		protected virtual string ResourceBaseAddress
		{
			get
			{
				return DefaultResourceBaseAddress;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Posts to "api/Warehouse/ApproveMaterialTransfers" and returns the deserialized
		/// ApproveMaterialTransfersOutput. The route comes from nameof, so renaming this method
		/// also renames the endpoint it calls.
		/// </summary>
		public ApproveMaterialTransfersOutput ApproveMaterialTransfers(ApproveMaterialTransfersInput input)
		{
			// This call sits outside the try, so a failure while getting the client is not wrapped
			// and passes to the caller unchanged.
			var client = GetHttpClientInstance();
			var methodName = nameof(ApproveMaterialTransfers);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// .Result blocks until the response has been received. If the task faulted, its
				// error is rethrown here inside an AggregateException. The formatter is created
				// for each call around the shared serializer settings, the same settings used
				// below to read the output.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				// A connection failure or a timeout arrives wrapped in AggregateException. Its
				// InnerException, not the wrapper, becomes the cause, so callers see the real
				// error under one exception type.
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				// Catches anything thrown synchronously before a task exists and maps it to the
				// same exception type as a network failure.
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			// This is true only for status 200–299. A 204 takes this branch with an empty body,
			// while a 404, a 500 or any 3xx that reaches here goes to the error branch.
			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				// The body is already held as a string, so disposing here loses nothing. Disposing
				// before the read would make the read fail.
				response.Dispose();
				return JsonConvert.DeserializeObject<ApproveMaterialTransfersOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// The ?. turns a missing Content into a null string, and the next test treats that
				// exactly like an empty body.
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					// The service's own fault format is tried first. A null result, or one without
					// a Message, does not count as a match.
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						// Throws whatever GetAsFaultException builds from the parsed fault, so
						// that conversion decides the final exception type and text.
						throw fault.GetAsFaultException();
					}
					else
					{
						// This is the fallback for bodies that are not a service fault, such as
						// the {"Message": "..."} object that ASP.NET Web API writes for errors. It
						// needs a JSON object whose values convert to strings. A JSON array, a
						// nested object or plain text goes on to the raw-body fault.
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						// Only the "Message" entry is used. For {"Message":"Denied","Detail":"x"}
						// the fault text is "Denied" and Detail is dropped.
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							// The whole body becomes the fault text, so an HTML error page or a
							// plain status line is passed through word for word.
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					// Reached when the body is null, empty or only whitespace, such as a bare 401
					// or 502. This is the only error path that gives the response object itself to
					// the exception.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts to "api/Warehouse/CancelMaterialTransfers" and returns
		/// CancelMaterialTransfersOutput, or throws through the same three-way error mapping as the
		/// other methods.
		/// </summary>
		public CancelMaterialTransfersOutput CancelMaterialTransfers(CancelMaterialTransfersInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(CancelMaterialTransfers);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// Blocks the calling thread for the whole round trip. Nothing is retried, so one
				// failed post means one thrown exception.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			// Success is decided by status code alone. The body is not checked for fault content
			// before it is deserialized.
			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<CancelMaterialTransfersOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						// The ?? removes the need for a null check below. A body that does not
						// parse gives an empty dictionary, which has no "Message" key and so falls
						// through to the raw-text fault.
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					// An empty error body leaves nothing to parse, so the exception gets a message
					// built from methodName plus the response object.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts to "api/Warehouse/ChangeMaterialTransferInformation" with
		/// ChangeMaterialTransferInformationInput and returns the matching output type.
		/// </summary>
		public ChangeMaterialTransferInformationOutput ChangeMaterialTransferInformation(ChangeMaterialTransferInformationInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(ChangeMaterialTransferInformation);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// The input is written by a JsonMediaTypeFormatter that carries
				// ClientConfigurationProvider.ReadSerializerSettings, so any converter or naming
				// rule set there shapes the request body.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// Uses the same settings as the request, so both directions are encoded the same
				// way.
				return JsonConvert.DeserializeObject<ChangeMaterialTransferInformationOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// The error body is read in full as text before any parse, so every parse attempt
				// below works from this one string.
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							// Last resort when the body has text but neither parse gave a message,
							// e.g. a proxy's plain-text error line.
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Singular form, posting to "api/Warehouse/DeliverMaterialTransfer". This endpoint is
		/// separate from the plural DeliverMaterialTransfers below, and each has its own input and
		/// output types.
		/// </summary>
		public DeliverMaterialTransferOutput DeliverMaterialTransfer(DeliverMaterialTransferInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(DeliverMaterialTransfer);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// Any exception from this line becomes EndpointNotFoundException, whether the
				// server was unreachable or the wait timed out. Only the inner exception tells
				// these cases apart.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// The method returns only here. Every other path through it ends in a throw.
				return JsonConvert.DeserializeObject<DeliverMaterialTransferOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					// An error body is tested as a structured fault before the looser dictionary
					// shape, so a body that fits both shapes is thrown through
					// GetAsFaultException.
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							// A body that fails both parses still yields a FaultException, never
							// the no-body exception, as long as it holds any non-whitespace
							// character.
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Plural counterpart of DeliverMaterialTransfer. Posts to
		/// "api/Warehouse/DeliverMaterialTransfers" and returns DeliverMaterialTransfersOutput.
		/// </summary>
		public DeliverMaterialTransfersOutput DeliverMaterialTransfers(DeliverMaterialTransfersInput input)
		{
			// The base class supplies the client on every call, and nothing in this method caches
			// or disposes it.
			var client = GetHttpClientInstance();
			var methodName = nameof(DeliverMaterialTransfers);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				// The message is formed from methodName, and the original failure is kept as the
				// inner exception.
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<DeliverMaterialTransfersOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					// A parse counts only if its Message is set. An object parsed without one
					// drops through to the dictionary attempt.
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					// Whitespace-only bodies also end here, since IsNullOrWhiteSpace treats "  "
					// the same as "".
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts to "api/Warehouse/GetMaterialTransferBomProducts" and returns
		/// GetMaterialTransferBomProductsOutput. Like every method here it uses POST, with the
		/// input in the JSON body rather than the query string.
		/// </summary>
		public GetMaterialTransferBomProductsOutput GetMaterialTransferBomProducts(GetMaterialTransferBomProductsInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(GetMaterialTransferBomProducts);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// The formatter object lives for this one request only. The settings object it
				// wraps is the one ClientConfigurationProvider provides to every method.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				// After Dispose, the string read just above is the only part of the response still
				// used.
				response.Dispose();
				return JsonConvert.DeserializeObject<GetMaterialTransferBomProductsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// Content may be null here. The ?. stops that from throwing and sends the case to
				// the no-body exception.
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							// The raw text reaches the caller unchanged, with no trimming or
							// length limit applied here.
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// The route follows the method name, "api/Warehouse/GetMaterialTransferData", but the
		/// result type is GetMaterialTransferDataForRequestOutput. Renaming either one does not
		/// change the other.
		/// </summary>
		public GetMaterialTransferDataForRequestOutput GetMaterialTransferData(GetMaterialTransferDataInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(GetMaterialTransferData);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// The path is relative, so the client resolves it against its own base address.
				// The address it reaches depends on how the base class set up the client.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// Deserializes into GetMaterialTransferDataForRequestOutput, the one return type
				// in this class whose name does not match its method.
				return JsonConvert.DeserializeObject<GetMaterialTransferDataForRequestOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						// This second parse only runs after the fault parse has given nothing
						// usable.
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					// Unlike the FaultException paths, this exception gets the response itself
					// rather than text taken from it.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts to "api/Warehouse/PrepareMaterialTransfer" and returns
		/// PrepareMaterialTransferOutput.
		/// </summary>
		public PrepareMaterialTransferOutput PrepareMaterialTransfer(PrepareMaterialTransferInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(PrepareMaterialTransfer);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// Send failures of every kind are caught around this single statement. Errors that
				// come later, while reading or parsing the body, are not caught here.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			// A 2xx status makes this the only path that reads Content without ?., so it relies on
			// a successful response having content.
			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<PrepareMaterialTransferOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						// The service's own fault wins over any plain "Message" field, because
						// this check comes first.
						throw fault.GetAsFaultException();
					}
					else
					{
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							// Reached when the body had text but gave neither a fault with a
							// message nor a "Message" key.
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Singular receive operation, posting to "api/Warehouse/ReceiveMaterialTransfer". It is
		/// separate from the plural ReceiveMaterialTransfers and SpecialReceiveMaterialTransfers.
		/// </summary>
		public ReceiveMaterialTransferOutput ReceiveMaterialTransfer(ReceiveMaterialTransferInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(ReceiveMaterialTransfer);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// Throws AggregateException for a faulted task, which the first catch handles. The
				// second catch handles synchronous throws from the same line.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				// The whole body is buffered into one string before parsing, so memory use grows
				// with the size of the response.
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<ReceiveMaterialTransferOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						// The dictionary shape is tried only after the fault shape has failed. For
						// {"Message":"Stock locked"} the fault text is "Stock locked".
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					// A gateway answering 503 with no body ends here, not in a FaultException.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Plural receive, posting to "api/Warehouse/ReceiveMaterialTransfers" and returning
		/// ReceiveMaterialTransfersOutput.
		/// </summary>
		public ReceiveMaterialTransfersOutput ReceiveMaterialTransfers(ReceiveMaterialTransfersInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(ReceiveMaterialTransfers);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// The input object is handed to the formatter as it is, with no null or content
				// checks in this method.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// The same settings used for the request decide how this body becomes
				// ReceiveMaterialTransfersOutput.
				return JsonConvert.DeserializeObject<ReceiveMaterialTransfersOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						// GetAsFaultException produces the exception thrown here, so this method
						// does not fix its exact type or text.
						throw fault.GetAsFaultException();
					}
					else
					{
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							// The full response text is the fault message here.
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts to "api/Warehouse/RejectMaterialTransfers" and returns
		/// RejectMaterialTransfersOutput. RefuseMaterialTransfers at the end of the class uses a
		/// different route.
		/// </summary>
		public RejectMaterialTransfersOutput RejectMaterialTransfers(RejectMaterialTransfersInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(RejectMaterialTransfers);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// The method name becomes the last path segment as written, so its letter case is
				// sent unchanged in the URL.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// Runs only after a 2xx status. Any error status has moved to the else branch
				// before the body is read.
				return JsonConvert.DeserializeObject<RejectMaterialTransfersOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// The body is read without disposing the response on this branch, and the response
				// may later be handed to TorvonixHttpClientException.
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							// FaultException(string) uses the full body as its reason text.
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts to "api/Warehouse/RequestMaterialTransfer" and returns
		/// RequestMaterialTransferOutput. RequestSpecialMaterialTransfer has its own route.
		/// </summary>
		public RequestMaterialTransferOutput RequestMaterialTransfer(RequestMaterialTransferInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(RequestMaterialTransfer);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// Waits synchronously on PostAsync, so this method holds its thread until the
				// server answers or the client gives up.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				// Callers handle every send failure through one exception type and find the
				// specific cause in InnerException.
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<RequestMaterialTransferOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						// With a body such as {"Message":"Quantity exceeds stock"}, this lookup
						// yields that text as the fault reason.
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					// This path is the only one that keeps the response available to the caller,
					// through the exception.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts to "api/Warehouse/RequestSpecialMaterialTransfer" and returns
		/// RequestSpecialMaterialTransferOutput.
		/// </summary>
		public RequestSpecialMaterialTransferOutput RequestSpecialMaterialTransfer(RequestSpecialMaterialTransferInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(RequestSpecialMaterialTransfer);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// The route string is built fresh on each call from ResourceBaseAddress, so an
				// override takes effect here with no other change.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// The string is deserialized with the shared settings. With those settings, the
				// input and output types here have to match what the server writes.
				return JsonConvert.DeserializeObject<RequestSpecialMaterialTransferOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						// A typed service fault takes priority over both weaker error shapes.
						throw fault.GetAsFaultException();
					}
					else
					{
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					// Whitespace-only and missing bodies share this exception with empty ones.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Singular send, posting to "api/Warehouse/SendMaterialTransfer". Its siblings
		/// SendMaterialTransfers, SpecialSendMaterialTransfer and SpecialSendMaterialTransfers each
		/// use their own route.
		/// </summary>
		public SendMaterialTransferOutput SendMaterialTransfer(SendMaterialTransferInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(SendMaterialTransfer);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// A server that is reached and answers with an error status does not come through
				// these catches. Only failures to get a response do.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// The only return statement in the method. Every non-2xx status ends in an
				// exception.
				return JsonConvert.DeserializeObject<SendMaterialTransferOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						// An unparseable body becomes an empty dictionary here, so ContainsKey
						// below is false and the raw text is used.
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					// The message comes from methodName through
					// ErrorMessages.HttpResponseErrorFormat, a different formatter from the one
					// used for send failures.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Plural send, posting to "api/Warehouse/SendMaterialTransfers" and returning
		/// SendMaterialTransfersOutput.
		/// </summary>
		public SendMaterialTransfersOutput SendMaterialTransfers(SendMaterialTransfersInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(SendMaterialTransfers);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// The formatter gives the request a JSON body, with SerializerSettings set so the
				// payload follows the shared configuration.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// The shared settings give the output the same encoding rules as the input.
				return JsonConvert.DeserializeObject<SendMaterialTransfersOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						// Reached only when the fault parse returned an object with a non-null
						// Message.
						throw fault.GetAsFaultException();
					}
					else
					{
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							// The body text is used exactly as received.
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts to "api/Warehouse/SpecialSendMaterialTransfer" and returns
		/// SpecialSendMaterialTransferOutput.
		/// </summary>
		public SpecialSendMaterialTransferOutput SpecialSendMaterialTransfer(SpecialSendMaterialTransferInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(SpecialSendMaterialTransfer);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// Blocks on .Result. Any failure here becomes EndpointNotFoundException, with the
				// original error kept as the inner exception.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				// The body string is kept so it can still be deserialized after the response is
				// disposed on the next line.
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<SpecialSendMaterialTransferOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						// The dictionary parse is the middle fallback, between the typed fault and
						// the raw text.
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					// No body means no reason text to report, so the response object is passed on
					// in its place.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Plural special send, posting to "api/Warehouse/SpecialSendMaterialTransfers" and
		/// returning SpecialSendMaterialTransfersOutput.
		/// </summary>
		public SpecialSendMaterialTransfersOutput SpecialSendMaterialTransfers(SpecialSendMaterialTransfersInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(SpecialSendMaterialTransfers);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// The input is serialized for this single POST, and nothing is stored on the
				// client between calls.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// Success output is read with the same serializer settings as the request.
				return JsonConvert.DeserializeObject<SpecialSendMaterialTransfersOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						// For {"Message":"Blocked"} the thrown fault reads "Blocked", and any
						// other keys are ignored.
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					// Reached when the status is an error and there is no usable body text.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts to "api/Warehouse/SpecialApproveMaterialTransfers", a separate endpoint from
		/// ApproveMaterialTransfers, and returns SpecialApproveMaterialTransfersOutput.
		/// </summary>
		public SpecialApproveMaterialTransfersOutput SpecialApproveMaterialTransfers(SpecialApproveMaterialTransfersInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(SpecialApproveMaterialTransfers);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// Sent as a JSON POST with the shared settings. A failure to get a response is
				// caught just below.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// Returns the parsed output. Each other path in the method throws.
				return JsonConvert.DeserializeObject<SpecialApproveMaterialTransfersOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						// The parsed fault supplies the exception through its own conversion
						// method.
						throw fault.GetAsFaultException();
					}
					else
					{
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							// The whole error body becomes the message when neither structured
							// shape matched.
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Singular special delivery, posting to "api/Warehouse/SpecialDeliverMaterialTransfer" and
		/// returning SpecialDeliverMaterialTransferOutput.
		/// </summary>
		public SpecialDeliverMaterialTransferOutput SpecialDeliverMaterialTransfer(SpecialDeliverMaterialTransferInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(SpecialDeliverMaterialTransfer);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// A timeout or refused connection ends as EndpointNotFoundException, with the
				// specific cause in InnerException.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// The body is read and the response disposed before deserialization, so no
				// connection resource is held while parsing.
				return JsonConvert.DeserializeObject<SpecialDeliverMaterialTransferOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						// An empty dictionary stands in for a failed parse, so the raw-text fault
						// follows.
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					// The exception carries the response object, not just a message string.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Plural special delivery, posting to "api/Warehouse/SpecialDeliverMaterialTransfers" and
		/// returning SpecialDeliverMaterialTransfersOutput.
		/// </summary>
		public SpecialDeliverMaterialTransfersOutput SpecialDeliverMaterialTransfers(SpecialDeliverMaterialTransfersInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(SpecialDeliverMaterialTransfers);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// This call is the only one inside the try. Exceptions from reading or parsing the
				// response later in the method are not caught here.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// Uses the same serializer settings as the request body.
				return JsonConvert.DeserializeObject<SpecialDeliverMaterialTransfersOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					// Requires a non-null Message before it treats the body as a service fault.
					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					// Empty, whitespace-only or missing error bodies all end in this exception.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts to "api/Warehouse/SpecialReceiveMaterialTransfers" and returns
		/// SpecialReceiveMaterialTransfersOutput. There is no singular special-receive method in
		/// this class.
		/// </summary>
		public SpecialReceiveMaterialTransfersOutput SpecialReceiveMaterialTransfers(SpecialReceiveMaterialTransfersInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(SpecialReceiveMaterialTransfers);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// The path is ResourceBaseAddress plus the method name, e.g.
				// "api/Warehouse/SpecialReceiveMaterialTransfers" with the default prefix.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// Returned as parsed. Checking the output is left to the caller.
				return JsonConvert.DeserializeObject<SpecialReceiveMaterialTransfersOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						// Tried only when the typed fault parse gave no Message.
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					// The error status reached the client with nothing in the body to explain it.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts to "api/Warehouse/MaterialTransferGetWarehouseMaterialsByProduct", the longest
		/// route here because it uses the full method name.
		/// </summary>
		public MaterialTransferGetWarehouseMaterialsByProductOutput MaterialTransferGetWarehouseMaterialsByProduct(MaterialTransferGetWarehouseMaterialsByProductInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(MaterialTransferGetWarehouseMaterialsByProduct);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// The whole input goes in the POST body, like every other operation in this class.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// Deserialized with the same settings that wrote the input.
				return JsonConvert.DeserializeObject<MaterialTransferGetWarehouseMaterialsByProductOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					else
					{
						// Gives an empty dictionary when the body is not a flat JSON object, so
						// the raw-text branch takes over.
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					// The status is an error and there is no body text, so the response object
					// itself is passed on.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}

		/// <summary>
		/// Posts to "api/Warehouse/RefuseMaterialTransfers" and returns
		/// RefuseMaterialTransfersOutput. RejectMaterialTransfers above uses its own route and
		/// types.
		/// </summary>
		public RefuseMaterialTransfersOutput RefuseMaterialTransfers(RefuseMaterialTransfersInput input)
		{
			var client = GetHttpClientInstance();
			var methodName = nameof(RefuseMaterialTransfers);
			var methodPath = $"{ResourceBaseAddress}{methodName}";

			HttpResponseMessage response;

			try
			{
				// A failure here becomes EndpointNotFoundException with a message formed from
				// methodName.
				response = client.PostAsync(methodPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
			}

			if (response.IsSuccessStatusCode)
			{
				var result = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// The single success exit, reached only for a 2xx status.
				return JsonConvert.DeserializeObject<RefuseMaterialTransfersOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var responseContent = response.Content?.ReadAsStringAsync().Result;
				if (string.IsNullOrWhiteSpace(responseContent) == false)
				{
					var fault = ReadErrorBody<TorvonixFaultException>(responseContent);

					if (fault?.Message != null)
					{
						// A typed fault is thrown through its own conversion ahead of the plainer
						// error shapes.
						throw fault.GetAsFaultException();
					}
					else
					{
						var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
						if (errorDictionary.ContainsKey("Message"))
						{
							throw new FaultException(errorDictionary["Message"]);
						}
						else
						{
							// The unparsed body text is the fault message.
							throw new FaultException(responseContent);
						}
					}
				}
				else
				{
					// Used when the error response carries no readable body, whether Content is
					// null, empty or only whitespace.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}
		#endregion
	}
}
