/*
 * Sends chart and chart data point operations to a remote HTTP service and returns the typed
 * results, one blocking public method per operation. Each method builds a relative address from
 * ResourceBaseAddress plus its operation name and posts the input as JSON. It waits for the reply
 * and, on a 2xx status, parses the body into the matching output type using the same serializer
 * settings that wrote the request. A failure to send becomes an EndpointNotFoundException. A
 * non-success reply becomes a fault exception built from the error body, or a
 * TorvonixHttpClientException when the body is empty. The HttpClient and the ReadErrorBody parsing
 * come from the base class; the only thing this class adds that every method shares is the address
 * prefix.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using Torvonix.LightBusinessObjects.Infrastructure;
using System.Collections.Generic;
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using System.ServiceModel;
using Newtonsoft.Json;
namespace Torvonix.Proxy.LightweightBusinessObjects
{
	/// <summary>
	/// Subclasses can send every operation to a different route by overriding ResourceBaseAddress.
	/// The methods read no instance fields of their own; each call fetches its client through
	/// GetHttpClientInstance.
	/// </summary>
	public class SpcManagementClient : TorvonixHttpClientBase
	{
		
		/// <summary>
		/// Default route prefix for all operations; it ends in "/" because the operation name is
		/// appended with no separator.
		/// </summary>
		private const string DefaultResourceBaseAddress = "api/Spc/";
		/// <summary>
		/// Overrides must keep the trailing "/": string.Format only joins the two strings, so
		/// "api/Spc" would turn "CreateChart" into "api/SpcCreateChart".
		/// </summary>
		protected virtual string ResourceBaseAddress {
            get { return DefaultResourceBaseAddress; }
        }
		
		
		/// <summary>
		/// Sends a CreateChartInput and returns the server's CreateChartOutput. A failed call never
		/// returns, because every non-success path ends in a throw. Every other public method here
		/// runs the same steps in the same order and differs only in the operation name and the
		/// input and output types. A change to this flow therefore has to be made in each of them.
		/// </summary>
		public CreateChartOutput CreateChart(CreateChartInput input)
		{
			// The client is obtained from the base class on every call; this method neither
			// disposes it nor changes its settings.
			HttpClient httpClient = GetHttpClientInstance();
            // The operation name serves both as the last URL segment and as the argument to the
            // ErrorMessages helpers, so renaming it changes the route and the error text together.
            string lwcmfOperation = "CreateChart";
            // With the default prefix this yields "api/Spc/" + "CreateChart" =
            // "api/Spc/CreateChart". HttpClient resolves this relative address against its
            // BaseAddress.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			// Declared outside the try so the status check below can read it; definite assignment
			// holds only because both catch blocks always throw.
			HttpResponseMessage responseMessage;
            try
            {
                // PostAsync writes the input as JSON through the formatter using the shared
                // serializer settings, and .Result blocks the calling thread until the response is
                // available or the task faults. A new formatter is built for every call; the
                // settings it carries come from
                // ClientConfigurationProvider.ReadSerializerSettings, the same source used to
                // parse the reply.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                // Blocking on .Result turns a failed or cancelled request into an
                // AggregateException. Its inner exception, the real transport or timeout error, is
                // kept as the cause of the EndpointNotFoundException that callers see.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Catches anything thrown in the try that is not an AggregateException and wraps
                // it with the same message. Here the caught exception's InnerException is passed
                // on, not the exception itself, so the attached cause may be null.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	// IsSuccessStatusCode is true only for statuses 200 through 299; any other status,
		 	// including a redirect the handler did not follow, goes to the error branch.
		 	if (responseMessage.IsSuccessStatusCode)
            {
				// The body is read into a string first, so the response can be released before
				// parsing.
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						// Disposal must come after the read on the line above: the text is already
						// in hand, while reading after disposal would hit disposed content.
						responseMessage.Dispose();
                        // The same settings object that wrote the request parses the reply, so
                        // whatever those settings configure applies equally in both directions.
                        return JsonConvert.DeserializeObject<CreateChartOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				// The null-conditional yields null when the response has no content object; the
				// next check treats that like an empty body.
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                // A body of only whitespace, such as "  ", counts as empty and leads to the final
                // else.
                if (!string.IsNullOrWhiteSpace(error))
                {
                    // First attempt: read the body as the server's structured fault. A null
                    // result, or one without a Message, falls through to the looser read below.
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         // GetAsFaultException on the parsed fault builds what is thrown, so the
                         // server's own fault format takes priority over the plain message
                         // handling.
                         throw serverError.GetAsFaultException();
                    }
                    // Second attempt: read the body as a flat string map. A null result is
                    // replaced by an empty dictionary so ContainsKey can run without a null check.
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    // The empty fallback dictionary never contains the key, so that case always
                    // ends in the raw-text fault below.
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // For example, a map holding "Message" → "Chart not found" becomes
                        // FaultException("Chart not found").
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        // When neither read gives a message, the whole raw body becomes the fault
                        // reason, so callers still see what the server returned.
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Reached only when there is no usable body text. The response is handed to
                    // the exception undisposed, so whoever catches it can still read its status
                    // and headers.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an EnableChartInput to "api/Spc/EnableChart" under the default prefix and returns
		/// the parsed EnableChartOutput. Like the other operations, it either returns a result or
		/// throws.
		/// </summary>
		public EnableChartOutput EnableChart(EnableChartInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "EnableChart";
            // The prefix comes from the virtual property, so an override such as "api/Other/"
            // sends this call to "api/Other/EnableChart" without any change to this method.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                // The AggregateException catch has to stay ahead of the general one; C# rejects a
                // catch for a derived type placed after a catch that already covers it.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				// The body is held as one complete string before parsing, so deserialization works
				// on an in-memory copy rather than on the live content stream.
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // The target type fixes the shape. JSON members that do not map onto
                        // EnableChartOutput are handled however the shared serializer settings
                        // dictate.
                        return JsonConvert.DeserializeObject<EnableChartOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    // Reached only after the structured fault read produced no message, so a body
                    // that fits both shapes is reported through the structured fault, not through
                    // this map.
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Sends a DisableChartInput to the DisableChart operation ("api/Spc/" + "DisableChart" by
		/// default) and returns a DisableChartOutput on a 2xx status.
		/// </summary>
		public DisableChartOutput DisableChart(DisableChartInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            // This string also feeds UnknownErrorInHttpRequestFormat and HttpResponseErrorFormat
            // below, so transport errors and empty-body errors name the operation that failed.
            string lwcmfOperation = "DisableChart";
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                // Every task-level failure is reported as EndpointNotFoundException, whether a
                // timeout, a refused connection or a cancelled task. Callers that need to tell
                // these apart must inspect InnerException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	// Any 4xx or 5xx status, and any 3xx the handler did not follow, lands in the error
		 	// branch below.
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        return JsonConvert.DeserializeObject<DisableChartOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				// If an error status arrives with no content object, error stays null and the call
				// ends in TorvonixHttpClientException.
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    // The null-conditional covers both a null parse result and a parsed fault
                    // whose Message is null; either way the code moves on to the map read.
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an UpdateChartInput and returns an UpdateChartOutput. Like the methods above, it
		/// sends, checks the status, reads, disposes and then parses.
		/// </summary>
		public UpdateChartOutput UpdateChart(UpdateChartInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "UpdateChart";
            // string.Format adds no separator. With the default prefix this is
            // "api/Spc/UpdateChart"; a prefix without a trailing slash would glue the segments
            // together.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The formatter is new on every call, but the settings object it carries is
                // whatever ClientConfigurationProvider.ReadSerializerSettings returns at that
                // moment.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						// Dispose is reached only on the success path, and only after the read
						// above has pulled the text out of the content being released.
						responseMessage.Dispose();
                        return JsonConvert.DeserializeObject<UpdateChartOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    // For example, a body that parses into a fault with Message "x" throws at
                    // once, and the map read below is skipped.
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        // Neither parse gave a message, so the unparsed text, whatever its format,
                        // becomes the fault reason.
                        throw new FaultException(error);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a LoadChartAttributesInput to "api/Spc/LoadChartAttributes" under the default
		/// prefix and returns a LoadChartAttributesOutput. Like every method here it uses POST with
		/// the input as a JSON body, so nothing travels in the query string.
		/// </summary>
		public LoadChartAttributesOutput LoadChartAttributes(LoadChartAttributesInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "LoadChartAttributes";
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // .Result waits synchronously, so the calling thread stays blocked for the whole
                // round trip, including the server's processing time.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                // The message names "LoadChartAttributes" through the format helper, while the
                // underlying failure is attached as the inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	// The status is tested before any content is read, so success bodies and error bodies
		 	// are read along separate paths.
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        return JsonConvert.DeserializeObject<LoadChartAttributesOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				// The error content is also read with .Result, so a slow error body blocks the
				// caller as well.
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    // The empty dictionary used when ReadErrorBody returns null never matches
                    // here.
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an UpdateChartAttributesInput to the UpdateChartAttributes operation and returns
		/// an UpdateChartAttributesOutput from a 2xx reply; otherwise it throws.
		/// </summary>
		public UpdateChartAttributesOutput UpdateChartAttributes(UpdateChartAttributesInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "UpdateChartAttributes";
            // The default result is "api/Spc/UpdateChartAttributes". The operation string must
            // match the server route exactly, since nothing here maps or escapes it.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Anything thrown synchronously inside the try, including while the formatter is
                // being built, ends up here rather than in the AggregateException handler.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // The parsed object is returned as is, with no check on it, so the caller
                        // gets whatever JsonConvert produces for the body.
                        return JsonConvert.DeserializeObject<UpdateChartAttributesOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                // Checking for blank text first keeps the two parse attempts from running on a
                // body that carries nothing.
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        // For example, a plain-text body "Service unavailable" that neither read
                        // turns into a message becomes FaultException("Service unavailable").
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // The thrown exception carries the response, so callers can still read its
                    // status code even though no body text could be shown.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a RemoveChartAttributesInput and returns a RemoveChartAttributesOutput; with the
		/// default prefix the request goes to "api/Spc/RemoveChartAttributes".
		/// </summary>
		public RemoveChartAttributesOutput RemoveChartAttributes(RemoveChartAttributesInput input)
		{
			// GetHttpClientInstance is called before the try, so a failure to obtain the client
			// propagates unwrapped instead of becoming EndpointNotFoundException.
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "RemoveChartAttributes";
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                // Only the AggregateException's InnerException is kept. If the task faulted with
                // several exceptions, that property returns just the first of them.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	// Only in this 2xx branch is the response disposed by this method; each branch below
		 	// ends in a throw.
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        return JsonConvert.DeserializeObject<RemoveChartAttributesOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         // GetAsFaultException decides what exception is thrown; this method only
                         // rethrows what it returns.
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // The value stored under "Message" becomes the fault reason word for word,
                        // even when it is an empty string.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a LoadChartRelationsInput to the LoadChartRelations operation and returns a
		/// LoadChartRelationsOutput parsed with the shared serializer settings.
		/// </summary>
		public LoadChartRelationsOutput LoadChartRelations(LoadChartRelationsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "LoadChartRelations";
            // The address is relative, for example "api/Spc/LoadChartRelations", so the final URL
            // depends on the BaseAddress of the client the base class supplies.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The input object goes to the formatter unchanged; it is written with the same
                // settings used to parse the reply below.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Both catch blocks throw the same exception type with the same message, so the
                // exception type alone does not show whether the failure came from the task or
                // from outside it.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Parsing after Dispose works because only the string captured on the line
                        // before is used.
                        return JsonConvert.DeserializeObject<LoadChartRelationsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    // A non-null fault object without a Message is not thrown; the body is read a
                    // second time as a plain map.
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // With no body text to explain the failure,
                    // HttpResponseErrorFormat("LoadChartRelations") supplies the message.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an AddChartRelationsInput and returns an AddChartRelationsOutput from
		/// "api/Spc/AddChartRelations" when the status is 2xx.
		/// </summary>
		public AddChartRelationsOutput AddChartRelations(AddChartRelationsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            // Changing this literal changes both the route and the operation name shown in error
            // messages; the C# method name plays no part in the URL.
            string lwcmfOperation = "AddChartRelations";
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Because the call blocks, the calling thread is held until the task completes or
                // faults.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                // Keeping the inner exception preserves the underlying error type for logging,
                // such as an HttpRequestException or TaskCanceledException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				// ReadAsStringAsync decodes the body using the charset named in the response's
				// content type, when one is given.
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        return JsonConvert.DeserializeObject<AddChartRelationsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    // ReadErrorBody runs a second time on the same string; the two reads are
                    // independent, so the first attempt's result has no effect on this one.
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        // Last text-based fallback: the raw error body itself becomes the fault
                        // message.
                        throw new FaultException(error);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an UpdateChartRelationsInput and returns an UpdateChartRelationsOutput. There are
		/// no retries, so one failed request means one exception.
		/// </summary>
		public UpdateChartRelationsOutput UpdateChartRelations(UpdateChartRelationsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "UpdateChartRelations";
            // Yields "api/Spc/UpdateChartRelations" by default. Any query string or extra path
            // would have to be part of the prefix or the operation name.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The JSON body is written by JsonMediaTypeFormatter, which also marks the request
                // content as application/json.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // The general catch sits last, so no exception from inside the try leaves this
                // method unwrapped.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	// responseMessage is assigned at this point on every path, since the try either
		 	// assigns it or lands in a catch that throws.
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        return JsonConvert.DeserializeObject<UpdateChartRelationsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    // Ordering matters here: the structured fault is checked first, so a body in
                    // the server's fault format is not reduced to a plain FaultException.
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // The response is handed to the exception rather than disposed, so it stays
                    // readable for the catcher.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a RemoveChartRelationsInput to the RemoveChartRelations operation and returns a
		/// RemoveChartRelationsOutput, or throws.
		/// </summary>
		public RemoveChartRelationsOutput RemoveChartRelations(RemoveChartRelationsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "RemoveChartRelations";
            // Trace: ResourceBaseAddress "api/Spc/" plus "RemoveChartRelations" gives
            // "api/Spc/RemoveChartRelations".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // No cancellation token is passed, so only the HttpClient's own Timeout ends a
                // request that never completes.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Throws with the same message as the AggregateException case above.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // If the success body cannot be parsed into RemoveChartRelationsOutput,
                        // JsonConvert's exception propagates as is, because this line is outside
                        // the try.
                        return JsonConvert.DeserializeObject<RemoveChartRelationsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                // Whitespace-only text is treated the same as a missing body.
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Reached for an error status that comes with no body text.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a FullUpdateChartInput and returns a FullUpdateChartOutput; the request goes to
		/// "api/Spc/FullUpdateChart" when the prefix is not overridden.
		/// </summary>
		public FullUpdateChartOutput FullUpdateChart(FullUpdateChartInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "FullUpdateChart";
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			// Left unassigned here; it is definitely assigned after the try because each catch
			// ends in a throw.
			HttpResponseMessage responseMessage;
            try
            {
                // The input is written to JSON during the send, so a failure to serialize it is
                // caught by one of the handlers below and reported with the same endpoint error.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	// Statuses 200 to 299 return a parsed object; every other status throws.
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Parsing uses the configured settings rather than JsonConvert's global
                        // defaults.
                        return JsonConvert.DeserializeObject<FullUpdateChartOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    // If ReadErrorBody returns null for a body that is not a string map, the empty
                    // dictionary keeps the next line from dereferencing null.
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // The TorvonixHttpClientException message is built from "FullUpdateChart", and
                    // the response is attached as well.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a TerminateChartInput and returns a TerminateChartOutput. Its address under the
		/// default prefix is "api/Spc/TerminateChart".
		/// </summary>
		public TerminateChartOutput TerminateChart(TerminateChartInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "TerminateChart";
            // A subclass that returns "api/v2/Spc/" from ResourceBaseAddress would send this to
            // "api/v2/Spc/TerminateChart".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                // The caller never sees the AggregateException itself, only the
                // EndpointNotFoundException carrying its inner cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				// Reading must finish before Dispose on the next line; the whole body is buffered
				// as text first.
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        return JsonConvert.DeserializeObject<TerminateChartOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				// Reached for any non-2xx status; if Content is null this gives null and skips the
				// parse attempts.
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         // A parsed fault with a non-null Message is thrown even if the body also
                         // has other fields; nothing else is checked first.
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Only for empty or blank error bodies: the status information travels in the
                    // attached response.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an UnterminateChartInput to the UnterminateChart operation and returns an
		/// UnterminateChartOutput after a 2xx reply.
		/// </summary>
		public UnterminateChartOutput UnterminateChart(UnterminateChartInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "UnterminateChart";
            // "api/Spc/" + "UnterminateChart" = "api/Spc/UnterminateChart" with the default
            // prefix.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The blocking wait means that even a quick error status is returned only after
                // the whole reply is available to .Result.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Catches every remaining exception type from the try, so callers always receive
                // EndpointNotFoundException for a failed send.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Returns the object parsed from the success body; no extra status or
                        // content-type check is made before parsing.
                        return JsonConvert.DeserializeObject<UnterminateChartOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    // ReadErrorBody is asked for the fault type first; the exact parsing it does
                    // is up to the base class.
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        // The raw-text fault keeps the server's reply visible even when it is
                        // neither the fault format nor a string map.
                        throw new FaultException(error);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a LoadChartContextInformationInput and returns a
		/// LoadChartContextInformationOutput, sent to "api/Spc/LoadChartContextInformation" by
		/// default.
		/// </summary>
		public LoadChartContextInformationOutput LoadChartContextInformation(LoadChartContextInformationInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            // This name appears three times in effect: in the URL, in the transport-failure
            // message and in the empty-body message.
            string lwcmfOperation = "LoadChartContextInformation";
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // PostAsync waits, by default, until the response content has been read in before
                // the task completes, so .Result returns with the body already buffered.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Same message as the AggregateException handler; only the cause attached differs.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // The output type determines the JSON shape expected. A body of the wrong
                        // shape makes JsonConvert throw, or leaves members unset, depending on the
                        // settings.
                        return JsonConvert.DeserializeObject<LoadChartContextInformationOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    // Second parse: a flat string-to-string map, in which nested objects would not
                    // fit.
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Empty body: the exception built here carries the response instead of any
                    // body text.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an UpdateChartContextInformationInput and returns an
		/// UpdateChartContextInformationOutput from the UpdateChartContextInformation operation.
		/// </summary>
		public UpdateChartContextInformationOutput UpdateChartContextInformation(UpdateChartContextInformationInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "UpdateChartContextInformation";
            // Built fresh on each call, so a ResourceBaseAddress override that changes over time
            // takes effect on the next request.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The same settings instance is read both here and when parsing the reply below.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Exceptions thrown before the task exists, as well as any other non-aggregate
                // exception from the try, are wrapped here.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						// Releasing the response here frees its content once the text is captured;
						// the error branches below do not reach this line.
						responseMessage.Dispose();
                        return JsonConvert.DeserializeObject<UpdateChartContextInformationOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         // The structured fault path throws whatever GetAsFaultException produces
                         // from the server's data.
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Reached when the reply failed and its body was null, empty or blank.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a LoadLogicalChartsInput and returns a LoadLogicalChartsOutput from
		/// "api/Spc/LoadLogicalCharts" under the default prefix.
		/// </summary>
		public LoadLogicalChartsOutput LoadLogicalCharts(LoadLogicalChartsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "LoadLogicalCharts";
            // The prefix and name are joined directly: "api/Spc/" and "LoadLogicalCharts" form
            // "api/Spc/LoadLogicalCharts".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The input travels as the JSON request body; nothing is added to headers or the
                // query string by this method.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                // A timeout surfaces here as an AggregateException around a cancellation, and so
                // becomes EndpointNotFoundException like any other failed send.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	// A 2xx reply is the only way this method returns normally.
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        return JsonConvert.DeserializeObject<LoadLogicalChartsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    // A body that parses as neither a fault nor a map leaves this dictionary
                    // empty, which routes to the raw-text fault.
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // The response object is passed on, not disposed.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a LoadChartRulesInput and returns a LoadChartRulesOutput via the LoadChartRules
		/// operation.
		/// </summary>
		public LoadChartRulesOutput LoadChartRules(LoadChartRulesInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "LoadChartRules";
            // Default address: "api/Spc/LoadChartRules".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The call is synchronous from the caller's view; there is no async variant of
                // this operation in this class.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // If the caught exception has no inner exception, the EndpointNotFoundException
                // thrown here has none either.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // The parsed LoadChartRulesOutput is returned after the response has been
                        // disposed.
                        return JsonConvert.DeserializeObject<LoadChartRulesOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         // Throwing here skips the map read and the raw-text fallback.
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // The message comes from HttpResponseErrorFormat with "LoadChartRules".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an AddChartRulesInput and returns an AddChartRulesOutput; the request goes to
		/// "api/Spc/AddChartRules" unless the prefix is overridden.
		/// </summary>
		public AddChartRulesOutput AddChartRules(AddChartRulesInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "AddChartRules";
            // The operation segment is not URL-encoded here, so it must contain only characters
            // valid in a path.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Request and response share one serializer settings source, so a change to
                // ReadSerializerSettings affects both directions for every operation.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                // The failure message names "AddChartRules" so logs show which operation could not
                // be sent.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				// Buffered as text before the response is released.
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        return JsonConvert.DeserializeObject<AddChartRulesOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    // The map read only matters when the structured fault read produced no
                    // message.
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Blank body: the attached response is the only source of detail.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an UpdateChartRulesInput and returns an UpdateChartRulesOutput using the
		/// UpdateChartRules operation.
		/// </summary>
		public UpdateChartRulesOutput UpdateChartRules(UpdateChartRulesInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "UpdateChartRules";
            // With the default prefix: "api/Spc/UpdateChartRules".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The formatter is created inside the try, so even an error while building it is
                // reported as an endpoint failure.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Wraps every non-aggregate exception from the send with the same
                // operation-specific message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Parsing may throw for a malformed success body, and that exception is
                        // not wrapped.
                        return JsonConvert.DeserializeObject<UpdateChartRulesOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         // The server's structured fault wins over the other error
                         // interpretations.
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        // For example, a body "Bad input" that neither read turns into a message
                        // is thrown as FaultException("Bad input").
                        throw new FaultException(error);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a RemoveChartRulesInput and returns a RemoveChartRulesOutput from the
		/// RemoveChartRules operation.
		/// </summary>
		public RemoveChartRulesOutput RemoveChartRules(RemoveChartRulesInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "RemoveChartRules";
            // Resolves to "api/Spc/RemoveChartRules" when ResourceBaseAddress is not overridden.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // .Result rethrows task failures wrapped in AggregateException, which is why the
                // first catch below exists.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Anything else from the try, such as an exception thrown directly by PostAsync,
                // is handled here.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // The returned object is built only from the success body.
                        return JsonConvert.DeserializeObject<RemoveChartRulesOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    // A map that lacks the "Message" key leads to the raw-text fault.
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Thrown for a failed status with no readable body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a CreateChartTemplateInput and returns a CreateChartTemplateOutput via the
		/// CreateChartTemplate operation.
		/// </summary>
		public CreateChartTemplateOutput CreateChartTemplate(CreateChartTemplateInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "CreateChartTemplate";
            // "api/Spc/" + "CreateChartTemplate" = "api/Spc/CreateChartTemplate".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The JSON body is produced with the shared settings, exactly as for the other
                // operations.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Both handlers report the same text, so the attached inner exception is the only
                // clue to the actual cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Uses the success body captured before disposal.
                        return JsonConvert.DeserializeObject<CreateChartTemplateOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    // The null-coalescing fallback ensures ContainsKey always has a dictionary to
                    // work on.
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // The empty-body case yields a client exception instead of a FaultException.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an AddLogicalChartsInput and returns an AddLogicalChartsOutput from
		/// "api/Spc/AddLogicalCharts" by default.
		/// </summary>
		public AddLogicalChartsOutput AddLogicalCharts(AddLogicalChartsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "AddLogicalCharts";
            // Any override of the prefix applies to this operation as well, since the address is
            // built from the property on each call.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Blocks until the send completes; a hung request is bounded only by the client's
                // Timeout.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // General failures during the send become EndpointNotFoundException with
                // "AddLogicalCharts" in the message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Parsed with the same settings that wrote the request.
                        return JsonConvert.DeserializeObject<AddLogicalChartsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // The fault reason is the "Message" value taken from the map, not the full
                        // body.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // No body to show, so the response itself is attached.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an UpdateLogicalChartsInput and returns an UpdateLogicalChartsOutput using the
		/// UpdateLogicalCharts operation.
		/// </summary>
		public UpdateLogicalChartsOutput UpdateLogicalCharts(UpdateLogicalChartsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "UpdateLogicalCharts";
            // Default address "api/Spc/UpdateLogicalCharts".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // PostAsync and .Result are used together, so this method blocks even though the
                // underlying send is asynchronous.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Keeps the same error message as the AggregateException case.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // The success path returns here; every other path throws.
                        return JsonConvert.DeserializeObject<UpdateLogicalChartsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         // The structured fault's message, when present, decides which exception
                         // is raised.
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Status-only failure, reported with the response attached.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a RemoveLogicalChartsInput and returns a RemoveLogicalChartsOutput from the
		/// RemoveLogicalCharts operation.
		/// </summary>
		public RemoveLogicalChartsOutput RemoveLogicalCharts(RemoveLogicalChartsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "RemoveLogicalCharts";
            // Trace: "api/Spc/" + "RemoveLogicalCharts" gives "api/Spc/RemoveLogicalCharts".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Serialization settings come from ClientConfigurationProvider rather than the
                // formatter's defaults.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Catch-all for the send; its message is the same as the aggregate case.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Deserialization runs on the stored text after the response has been
                        // released.
                        return JsonConvert.DeserializeObject<RemoveLogicalChartsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // The map's "Message" entry, when present, becomes the fault text.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Reached when the error body is null or blank.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a SetChartLimitsInput and returns a SetChartLimitsOutput via the SetChartLimits
		/// operation.
		/// </summary>
		public SetChartLimitsOutput SetChartLimits(SetChartLimitsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "SetChartLimits";
            // Becomes "api/Spc/SetChartLimits" with the default prefix.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The input is sent as the JSON body, written with the configured settings.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Wraps every remaining send failure as EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Returns the parsed reply; the response is already disposed at this
                        // point.
                        return JsonConvert.DeserializeObject<SetChartLimitsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         // A server fault with a Message is raised through GetAsFaultException.
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // For a failure with no body, the message from HttpResponseErrorFormat names
                    // "SetChartLimits".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a GetLogicalChartDataPointsInput and returns a GetLogicalChartDataPointsOutput,
		/// even though the operation name suggests a read: every method here uses POST.
		/// </summary>
		public GetLogicalChartDataPointsOutput GetLogicalChartDataPoints(GetLogicalChartDataPointsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "GetLogicalChartDataPoints";
            // Resolves to "api/Spc/GetLogicalChartDataPoints" by default.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The thread waits here until the server replies or the send fails.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // The cause passed on is the caught exception's InnerException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // The output type must match what the server returns under the shared
                        // settings.
                        return JsonConvert.DeserializeObject<GetLogicalChartDataPointsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // Second-level fallback: the "Message" value from a string map.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Thrown only when the body gives nothing to show.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a LoadLogicalChartDataPointsInput and returns a LoadLogicalChartDataPointsOutput
		/// from the LoadLogicalChartDataPoints operation.
		/// </summary>
		public LoadLogicalChartDataPointsOutput LoadLogicalChartDataPoints(LoadLogicalChartDataPointsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "LoadLogicalChartDataPoints";
            // "api/Spc/" + "LoadLogicalChartDataPoints" = "api/Spc/LoadLogicalChartDataPoints".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Request content is written as JSON by the formatter created inline.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Both catch paths end in EndpointNotFoundException, so callers can catch one type
                // for any failed send.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // The only normal return in this method.
                        return JsonConvert.DeserializeObject<LoadLogicalChartDataPointsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    // Only a map that actually holds "Message" uses this branch.
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Empty-body failures carry the response for inspection.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a GetDrawingValuesForLogicalChartInput and returns a
		/// GetDrawingValuesForLogicalChartOutput via its matching operation.
		/// </summary>
		public GetDrawingValuesForLogicalChartOutput GetDrawingValuesForLogicalChart(GetDrawingValuesForLogicalChartInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "GetDrawingValuesForLogicalChart";
            // Default address "api/Spc/GetDrawingValuesForLogicalChart".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Sent synchronously from the caller's perspective via .Result.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Non-aggregate failures from the send get the same wrapper and message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Parsed from the text captured before Dispose.
                        return JsonConvert.DeserializeObject<GetDrawingValuesForLogicalChartOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         // Structured fault first, so its conversion to an exception takes
                         // priority.
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // The response is kept and attached when no body text exists.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a GetZoomValuesForLogicalChartInput and returns a
		/// GetZoomValuesForLogicalChartOutput through the GetZoomValuesForLogicalChart operation.
		/// </summary>
		public GetZoomValuesForLogicalChartOutput GetZoomValuesForLogicalChart(GetZoomValuesForLogicalChartInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "GetZoomValuesForLogicalChart";
            // Resolves to "api/Spc/GetZoomValuesForLogicalChart".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The input becomes the JSON body using the shared serializer settings.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any exception from the try other than AggregateException ends here.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // A 2xx body is parsed into the output type and returned.
                        return JsonConvert.DeserializeObject<GetZoomValuesForLogicalChartOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // Message taken from the map becomes the FaultException reason.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // No readable error body: the client exception carries the status via the
                    // response.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a RecalculateLogicalChartControlValuesInput and returns a
		/// RecalculateLogicalChartControlValuesOutput from the RecalculateLogicalChartControlValues
		/// operation.
		/// </summary>
		public RecalculateLogicalChartControlValuesOutput RecalculateLogicalChartControlValues(RecalculateLogicalChartControlValuesInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "RecalculateLogicalChartControlValues";
            // Default: "api/Spc/RecalculateLogicalChartControlValues".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The calling thread blocks for the whole request, including any server-side work.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Same wrapping and message as for an AggregateException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Returned after disposal; the text was captured first.
                        return JsonConvert.DeserializeObject<RecalculateLogicalChartControlValuesOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         // A structured fault with a Message stops error handling here.
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Thrown for error replies whose body is missing or blank.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a PostChartDataPointInput and returns a PostChartDataPointOutput via the
		/// PostChartDataPoint operation.
		/// </summary>
		public PostChartDataPointOutput PostChartDataPoint(PostChartDataPointInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "PostChartDataPoint";
            // "api/Spc/" + "PostChartDataPoint" = "api/Spc/PostChartDataPoint".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // No retry is attempted, so a failed send is reported once and not repeated.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Other exceptions from the send are wrapped with the same message naming this
                // operation.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // The returned object reflects only what the success body contains.
                        return JsonConvert.DeserializeObject<PostChartDataPointOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // The value under "Message" is thrown as the fault reason.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // The fallback for a failure with no usable body text.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a LoadChartDataPointReadingsInput and returns a LoadChartDataPointReadingsOutput
		/// from the LoadChartDataPointReadings operation.
		/// </summary>
		public LoadChartDataPointReadingsOutput LoadChartDataPointReadings(LoadChartDataPointReadingsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "LoadChartDataPointReadings";
            // Resolves to "api/Spc/LoadChartDataPointReadings" by default.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Written as JSON with the configured settings; .Result then waits for the reply.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // General failures get the same EndpointNotFoundException as aggregate ones.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Parsed with the same settings used for the request.
                        return JsonConvert.DeserializeObject<LoadChartDataPointReadingsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    // A map without "Message", including the empty fallback, leads to the raw-text
                    // fault.
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Response attached when the error body is blank.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a LoadReadingsForChartDataPointsInput and returns a
		/// LoadReadingsForChartDataPointsOutput via the LoadReadingsForChartDataPoints operation.
		/// </summary>
		public LoadReadingsForChartDataPointsOutput LoadReadingsForChartDataPoints(LoadReadingsForChartDataPointsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "LoadReadingsForChartDataPoints";
            // Default address "api/Spc/LoadReadingsForChartDataPoints".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The formatter here is what turns the input into the request body.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any non-aggregate failure in the try is reported with the same message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Returns the parsed reply for a 2xx status.
                        return JsonConvert.DeserializeObject<LoadReadingsForChartDataPointsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         // Fault data parsed from the body is turned into the exception that is
                         // thrown.
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Used only when the body offers no text.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a LoadChartDataPointRelationsInput and returns a LoadChartDataPointRelationsOutput
		/// from the LoadChartDataPointRelations operation.
		/// </summary>
		public LoadChartDataPointRelationsOutput LoadChartDataPointRelations(LoadChartDataPointRelationsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "LoadChartDataPointRelations";
            // "api/Spc/" + "LoadChartDataPointRelations" = "api/Spc/LoadChartDataPointRelations".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Blocks on the send; failures surface through the handlers below.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Wraps any other exception from the try in the same way.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Parsed from the buffered success text.
                        return JsonConvert.DeserializeObject<LoadChartDataPointRelationsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // The fault text comes from the map's "Message" entry.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Empty-body failure path.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an AddChartDataPointRelationsInput and returns an AddChartDataPointRelationsOutput
		/// via the AddChartDataPointRelations operation.
		/// </summary>
		public AddChartDataPointRelationsOutput AddChartDataPointRelations(AddChartDataPointRelationsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "AddChartDataPointRelations";
            // Default: "api/Spc/AddChartDataPointRelations".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Uses the shared serializer settings for the request body.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Same wrapper as the aggregate handler, with the caught exception's inner cause
                // attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Returns the parsed output after disposal.
                        return JsonConvert.DeserializeObject<AddChartDataPointRelationsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // Thrown when the map holds a "Message" value.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // No body text: the response goes into the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a RemoveChartDataPointRelationsInput and returns a
		/// RemoveChartDataPointRelationsOutput via the RemoveChartDataPointRelations operation.
		/// </summary>
		public RemoveChartDataPointRelationsOutput RemoveChartDataPointRelations(RemoveChartDataPointRelationsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "RemoveChartDataPointRelations";
            // Resolves to "api/Spc/RemoveChartDataPointRelations".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Blocks until the reply is buffered or the send fails.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // All other send failures end as EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Parsed with the configured settings and returned.
                        return JsonConvert.DeserializeObject<RemoveChartDataPointRelationsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // The "Message" value becomes the FaultException text.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Thrown for error replies with no readable body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an UpdateChartDataPointRelationsInput and returns an
		/// UpdateChartDataPointRelationsOutput through the UpdateChartDataPointRelations operation.
		/// </summary>
		public UpdateChartDataPointRelationsOutput UpdateChartDataPointRelations(UpdateChartDataPointRelationsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "UpdateChartDataPointRelations";
            // Default: "api/Spc/UpdateChartDataPointRelations".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The JSON body is written with the shared settings during the send.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Catch-all wrapper with the same operation-specific message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // The success body is parsed and returned.
                        return JsonConvert.DeserializeObject<UpdateChartDataPointRelationsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // Fault reason taken from the map entry.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Empty-body fallback with the response attached.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an ExcludeChartDataPointInput and returns an ExcludeChartDataPointOutput via the
		/// ExcludeChartDataPoint operation.
		/// </summary>
		public ExcludeChartDataPointOutput ExcludeChartDataPoint(ExcludeChartDataPointInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "ExcludeChartDataPoint";
            // "api/Spc/" + "ExcludeChartDataPoint" = "api/Spc/ExcludeChartDataPoint".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Sent and awaited synchronously with .Result.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Failures outside the aggregate case are wrapped identically.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Returns the parsed ExcludeChartDataPointOutput.
                        return JsonConvert.DeserializeObject<ExcludeChartDataPointOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // Uses the map's "Message" as the fault reason.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Reached for a blank error body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an IncludeChartDataPointInput and returns an IncludeChartDataPointOutput via the
		/// IncludeChartDataPoint operation.
		/// </summary>
		public IncludeChartDataPointOutput IncludeChartDataPoint(IncludeChartDataPointInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "IncludeChartDataPoint";
            // Default address "api/Spc/IncludeChartDataPoint".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The input becomes the JSON request body under the shared settings.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Same wrapping as the first handler.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // The success text is parsed into the output type.
                        return JsonConvert.DeserializeObject<IncludeChartDataPointOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // The "Message" value is thrown as the fault text.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // No usable body: the response goes with the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a CommentChartDataPointInput and returns a CommentChartDataPointOutput from the
		/// CommentChartDataPoint operation.
		/// </summary>
		public CommentChartDataPointOutput CommentChartDataPoint(CommentChartDataPointInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "CommentChartDataPoint";
            // Resolves to "api/Spc/CommentChartDataPoint".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Waits synchronously for the reply.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Wraps any other failure from the send.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Returns the parsed output.
                        return JsonConvert.DeserializeObject<CommentChartDataPointOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // Fault reason from the map's "Message".
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Empty-body failure with the response attached.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an EditChartDataPointInput and returns an EditChartDataPointOutput via the
		/// EditChartDataPoint operation.
		/// </summary>
		public EditChartDataPointOutput EditChartDataPoint(EditChartDataPointInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "EditChartDataPoint";
            // "api/Spc/" + "EditChartDataPoint" = "api/Spc/EditChartDataPoint".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The body is written with the configured serializer settings.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Same EndpointNotFoundException as for task failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Parsed from the captured text and returned.
                        return JsonConvert.DeserializeObject<EditChartDataPointOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // The map's "Message" becomes the fault reason.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Reached only for a blank error body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a DeleteChartDataPointInput and returns a DeleteChartDataPointOutput via the
		/// DeleteChartDataPoint operation, still as an HTTP POST.
		/// </summary>
		public DeleteChartDataPointOutput DeleteChartDataPoint(DeleteChartDataPointInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "DeleteChartDataPoint";
            // Default address "api/Spc/DeleteChartDataPoint".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Blocks until the reply arrives or the send fails.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // The remaining exception types from the try are wrapped here.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Returns the parsed reply.
                        return JsonConvert.DeserializeObject<DeleteChartDataPointOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // Thrown with the "Message" value from the map.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Response attached when there is no body text.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an UpdateChartDataPointInput and returns an UpdateChartDataPointOutput from the
		/// UpdateChartDataPoint operation.
		/// </summary>
		public UpdateChartDataPointOutput UpdateChartDataPoint(UpdateChartDataPointInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "UpdateChartDataPoint";
            // Resolves to "api/Spc/UpdateChartDataPoint".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Uses the shared settings for the JSON body.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Same wrapper and message as the aggregate handler.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Parsed success body returned to the caller.
                        return JsonConvert.DeserializeObject<UpdateChartDataPointOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // The map's "Message" is the fault text.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Blank-body failure path.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a LoadChartDataPointAttributesInput and returns a
		/// LoadChartDataPointAttributesOutput via the LoadChartDataPointAttributes operation.
		/// </summary>
		public LoadChartDataPointAttributesOutput LoadChartDataPointAttributes(LoadChartDataPointAttributesInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "LoadChartDataPointAttributes";
            // Default: "api/Spc/LoadChartDataPointAttributes".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Synchronous wait on the send.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Wraps every other failure in the same way.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Returns the parsed output.
                        return JsonConvert.DeserializeObject<LoadChartDataPointAttributesOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // Fault reason from the "Message" entry.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Thrown for an empty error body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an UpdateChartDataPointAttributesInput and returns an
		/// UpdateChartDataPointAttributesOutput via the UpdateChartDataPointAttributes operation.
		/// </summary>
		public UpdateChartDataPointAttributesOutput UpdateChartDataPointAttributes(UpdateChartDataPointAttributesInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "UpdateChartDataPointAttributes";
            // "api/Spc/" + "UpdateChartDataPointAttributes" =
            // "api/Spc/UpdateChartDataPointAttributes".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The JSON body is written with the configured settings.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Catch-all with the same message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Parsed and returned after disposal.
                        return JsonConvert.DeserializeObject<UpdateChartDataPointAttributesOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // The "Message" value becomes the fault reason.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // No body text: the response is attached.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a RemoveChartDataPointAttributesInput and returns a
		/// RemoveChartDataPointAttributesOutput via the RemoveChartDataPointAttributes operation.
		/// </summary>
		public RemoveChartDataPointAttributesOutput RemoveChartDataPointAttributes(RemoveChartDataPointAttributesInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "RemoveChartDataPointAttributes";
            // Default: "api/Spc/RemoveChartDataPointAttributes".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Blocks for the full round trip.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Other failures are wrapped the same way.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Returns the parsed output.
                        return JsonConvert.DeserializeObject<RemoveChartDataPointAttributesOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // Thrown with the map's "Message".
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Reached for a blank error body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a LoadChartDataPointContextInput and returns a LoadChartDataPointContextOutput via
		/// the LoadChartDataPointContext operation.
		/// </summary>
		public LoadChartDataPointContextOutput LoadChartDataPointContext(LoadChartDataPointContextInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "LoadChartDataPointContext";
            // Resolves to "api/Spc/LoadChartDataPointContext".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Sent as JSON with the shared settings.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Same wrapping as for task failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Parsed from the buffered success text.
                        return JsonConvert.DeserializeObject<LoadChartDataPointContextOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // Fault text from the "Message" entry.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Empty-body failure with the response attached.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an UpdateChartDataPointContextInput and returns an
		/// UpdateChartDataPointContextOutput via the UpdateChartDataPointContext operation.
		/// </summary>
		public UpdateChartDataPointContextOutput UpdateChartDataPointContext(UpdateChartDataPointContextInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "UpdateChartDataPointContext";
            // "api/Spc/" + "UpdateChartDataPointContext" = "api/Spc/UpdateChartDataPointContext".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Synchronous wait on the POST.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Wraps remaining failures identically.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Returns the parsed reply.
                        return JsonConvert.DeserializeObject<UpdateChartDataPointContextOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // The map's "Message" is thrown as the fault reason.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Thrown when no body text exists.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a LoadChartDataPointOccurrencesInput and returns a
		/// LoadChartDataPointOccurrencesOutput via the LoadChartDataPointOccurrences operation.
		/// </summary>
		public LoadChartDataPointOccurrencesOutput LoadChartDataPointOccurrences(LoadChartDataPointOccurrencesInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "LoadChartDataPointOccurrences";
            // Default address "api/Spc/LoadChartDataPointOccurrences".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Uses the configured settings to write the body.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Same wrapper as the first handler.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Returns the parsed output.
                        return JsonConvert.DeserializeObject<LoadChartDataPointOccurrencesOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // Fault reason from the map.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Blank-body failure path.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a LoadChartDataPointFullDetailsInput and returns a
		/// LoadChartDataPointFullDetailsOutput via the LoadChartDataPointFullDetails operation.
		/// </summary>
		public LoadChartDataPointFullDetailsOutput LoadChartDataPointFullDetails(LoadChartDataPointFullDetailsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "LoadChartDataPointFullDetails";
            // Resolves to "api/Spc/LoadChartDataPointFullDetails".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Blocks until the reply is available.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Other failures are wrapped the same way.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Parsed success body returned.
                        return JsonConvert.DeserializeObject<LoadChartDataPointFullDetailsOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // Thrown with the "Message" value.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Response attached when the body is empty.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an OpenProtocolsForChartDataPointInput and returns an
		/// OpenProtocolsForChartDataPointOutput via the OpenProtocolsForChartDataPoint operation.
		/// </summary>
		public OpenProtocolsForChartDataPointOutput OpenProtocolsForChartDataPoint(OpenProtocolsForChartDataPointInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "OpenProtocolsForChartDataPoint";
            // "api/Spc/" + "OpenProtocolsForChartDataPoint" =
            // "api/Spc/OpenProtocolsForChartDataPoint".
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // The JSON body is written with the shared settings.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Same EndpointNotFoundException for other failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Returns the parsed output.
                        return JsonConvert.DeserializeObject<OpenProtocolsForChartDataPointOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // The map's "Message" becomes the fault text.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Reached for a blank error body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts a GetOfflineSPCDataInput and returns a GetOfflineSPCDataOutput via the
		/// GetOfflineSPCData operation.
		/// </summary>
		public GetOfflineSPCDataOutput GetOfflineSPCData(GetOfflineSPCDataInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "GetOfflineSPCData";
            // Default address "api/Spc/GetOfflineSPCData"; the operation segment keeps its exact
            // casing.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Sent synchronously, with the configured settings writing the body.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Wraps any remaining failure from the send.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Parsed and returned after disposal.
                        return JsonConvert.DeserializeObject<GetOfflineSPCDataOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // Fault reason from the "Message" entry.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Empty-body failure with the response attached.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
		
		/// <summary>
		/// Posts an AcknowledgeChartDataPointInput and returns an AcknowledgeChartDataPointOutput
		/// via the AcknowledgeChartDataPoint operation, and throws on any failure.
		/// </summary>
		public AcknowledgeChartDataPointOutput AcknowledgeChartDataPoint(AcknowledgeChartDataPointInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
            string lwcmfOperation = "AcknowledgeChartDataPoint";
            // Resolves to "api/Spc/AcknowledgeChartDataPoint" with the default prefix.
            string urlAddress = string.Format("{0}{1}", ResourceBaseAddress, lwcmfOperation);
			HttpResponseMessage responseMessage;
            try
            {
                // Blocks on the send; errors surface through the two handlers below.
                responseMessage = httpClient.PostAsync(urlAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result; 
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Same wrapper and message as the aggregate case.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(lwcmfOperation), ex.InnerException);
            }
		 	if (responseMessage.IsSuccessStatusCode)
            {
				var responseAsString = responseMessage.Content.ReadAsStringAsync().Result;
						responseMessage.Dispose();
                        // Returns the parsed AcknowledgeChartDataPointOutput.
                        return JsonConvert.DeserializeObject<AcknowledgeChartDataPointOutput>(responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
				var error = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var serverError = ReadErrorBody<TorvonixFaultException>(error);
                    if (serverError?.Message != null) 
                    {
                         throw serverError.GetAsFaultException();
                    }
                    var exceptionMsg = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                    if (exceptionMsg.ContainsKey("Message"))
                    {
                        // The map's "Message" is thrown as the fault reason.
                        throw new FaultException(exceptionMsg["Message"]);
                    }
                    else
                    {
                        throw new FaultException(error);
                    }
                }
                else
                {
                    // Thrown when the error reply has no readable body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(lwcmfOperation), responseMessage);
                }
		    }
        }
	}
}
