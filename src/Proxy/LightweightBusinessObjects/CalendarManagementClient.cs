/*
 * Wraps calendar and shift-definition operations of a web API as blocking calls. Each public
 * method posts its input object as JSON to ResourceBaseAddress followed by the operation name,
 * waits for the reply, and turns it into the matching output object. Every method runs the same
 * steps; only the action name and output type change. It builds the relative URI, sends through
 * the HttpClient from the inherited GetHttpClientInstance, and deserializes a 2xx body with
 * ClientConfigurationProvider.ReadSerializerSettings; any other outcome becomes an exception. The
 * class declares no fields, and the shown methods need no order among their calls.
 */
using System;
using System.Collections.Generic;

using System.Web;
using System.Runtime.Serialization.Json;
using System.Net.Http;
using System.Net.Http.Formatting;

using System.ServiceModel;
using System.ServiceModel.Channels;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement;

using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects;



using Torvonix.LightBusinessObjects.Infrastructure;

using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Each public method maps one-to-one to a server action of the same name. No method hardcodes
    /// the route prefix, so a subclass can move all of them to another route by overriding
    /// ResourceBaseAddress.
    /// </summary>
    public class CalendarManagementClient : TorvonixHttpClientBase
    {
        #region Constants
        /// <summary>
        /// Route prefix that every action name is appended to. Its trailing slash separates the
        /// prefix from the action, so "api/Calendar/" plus "LoadCalendarDays" gives
        /// "api/Calendar/LoadCalendarDays".
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Calendar/";

        /// <summary>
        /// Read on every call rather than cached, so an override takes effect for all methods. An
        /// override must end with a slash, because the URI is built by plain concatenation:
        /// "api/Cal" plus "TerminateCalendar" would give "api/CalTerminateCalendar".
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get
            {
                return DefaultResourceBaseAddress;
            }
        }
        #endregion
    
        #region Operation UpdateCalendar
        /// <summary>
        ///	Updates an existing Calendar.
        /// </summary>
        /// <remarks>
        ///	Input Object   : UpdateCalendarInput Class                       <br/>
        ///	Return Object  : UpdateCalendarOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> UpdateCalendarInput Class </param>
        /// <returns> UpdateCalendarOutput Class </returns>
        public UpdateCalendarOutput UpdateCalendar(UpdateCalendarInput input)
        {
            // Posts the input to "api/Calendar/UpdateCalendar" and returns the parsed reply. A
            // send that fails throws EndpointNotFoundException. A reply with a status outside 200
            // to 299 throws a FaultException when its body has content, and a
            // TorvonixHttpClientException when it has none.
            HttpClient httpClient = GetHttpClientInstance();

            // Names the server action and also labels both error messages below, so the URI and
            // the messages stay in step from this one constant.
            const string actionName = "UpdateCalendar";
            // With the default prefix this is the relative URI "api/Calendar/UpdateCalendar". It
            // carries no query string, since all input travels in the request body.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            // Assigned only inside the try. Each catch leaves by throwing, so the compiler can
            // prove the variable is set before the status check.
            HttpResponseMessage httpResponse;
            try
            {
                // Serializes the input with a new JsonMediaTypeFormatter on every call and blocks
                // on .Result. The calling thread waits for the whole round trip, and a failed task
                // surfaces wrapped in an AggregateException.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // Unwraps the AggregateException so the cause attached to the new exception is the
                // underlying send failure rather than the wrapper around it.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                // Handles anything thrown outside the task, such as an error raised while
                // PostAsync prepares the request. The cause attached here is the caught
                // exception's own inner exception, not the caught exception itself.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            // Only a status from 200 to 299 reaches deserialization; every other status goes to
            // the error handling below.
            if (httpResponse.IsSuccessStatusCode)
            {
                // The body is read in full as text before Dispose, because the content belongs to
                // the response and cannot be read once the response is disposed.
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Uses the same serializer settings that shaped the request body, so both
                // directions share one configuration for names and types.
                return JsonConvert.DeserializeObject<UpdateCalendarOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // The ?. turns a response without content into null instead of a
            // NullReferenceException, and null then falls through to the final throw.
            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation GetCalendarById
        /// <summary>
        ///	Gets a calendar by the specified calendar object ID.
        /// </summary>
        /// <remarks>
        ///	Input Object   : GetCalendarByIdInput Class                       <br/>
        ///	Return Object  : GetCalendarByIdOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> GetCalendarByIdInput Class </param>
        /// <returns> GetCalendarByIdOutput Class </returns>
        public GetCalendarByIdOutput GetCalendarById(GetCalendarByIdInput input)
        {
            // Same request and error handling as UpdateCalendar: one blocking POST, a typed output
            // for 200 to 299, and for any other status a fault built from the body, or a
            // TorvonixHttpClientException when there is no body.
            HttpClient httpClient = GetHttpClientInstance();

            // The constant doubles as the URI segment, giving "api/Calendar/GetCalendarById", and
            // as the label inside both error messages.
            const string actionName = "GetCalendarById";
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // Sends a POST even though this action only reads data. Every operation here posts
                // its input object as the JSON body; none uses GET with query parameters.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // InnerException of the AggregateException carries the real failure, for example
                // the exception raised when the connection cannot be opened.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            // IsSuccessStatusCode is the only test of the reply. A 3xx that the client does not
            // follow, or a 4xx or 5xx, takes the error path.
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                // The response is disposed only on this success path. On the paths below it stays
                // open, and the last throw hands it to TorvonixHttpClientException.
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<GetCalendarByIdOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            // Whitespace-only bodies count as empty, so a body of just a newline skips the parsing
            // steps and reaches the TorvonixHttpClientException.
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // Tries the most specific error shape first: a body that ReadErrorBody can read as
                // a TorvonixFaultException.
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                // The ?. lets a null result from ReadErrorBody move on to the dictionary attempt.
                // A parsed fault whose Message is null is also passed over.
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation GetCalendarByName
        /// <summary>
        ///	Gets a calendar by the specified calendar ID and category ID.
        /// </summary>
        /// <remarks>
        ///	Input Object   : GetCalendarByNameInput Class                       <br/>
        ///	Return Object  : GetCalendarByNameOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> GetCalendarByNameInput Class </param>
        /// <returns> GetCalendarByNameOutput Class </returns>
        public GetCalendarByNameOutput GetCalendarByName(GetCalendarByNameInput input)
        {
            // Same steps as the other operations. Each method holds its own copy of them, so a
            // change to error handling must be repeated in every one.
            HttpClient httpClient = GetHttpClientInstance();

            // Gives "api/Calendar/GetCalendarByName" with the default prefix; the name must match
            // the server action exactly.
            const string actionName = "GetCalendarByName";
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // The input is the request body. If input is null, what gets written is whatever
                // the formatter produces for a null value under the shared settings.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            // A success status alone decides that the body is a GetCalendarByNameOutput; no
            // content type or body shape is checked first.
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Returns whatever JsonConvert builds from the text. Members missing from the JSON
                // keep their default values in the output object.
                return JsonConvert.DeserializeObject<GetCalendarByNameOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            // Parsing is attempted only when the body has visible characters; otherwise control
            // goes to the TorvonixHttpClientException at the end.
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                // ?? swaps a null parse result for an empty dictionary, so the ContainsKey check
                // below needs no null test and simply finds nothing.
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                // Looks for a top-level "Message" entry. For the empty fallback dictionary this is
                // false, and control moves on to the raw-body fault.
                if(errorResult.ContainsKey("Message"))
                {
                    // Throws a plain FaultException whose reason is the server's Message text,
                    // e.g. a body {"Message":"Not found"} that did not parse as a typed fault
                    // gives the reason "Not found".
                    throw new FaultException(errorResult["Message"]);
                }
                // Reached when neither parse found a message. The raw body text becomes the fault
                // reason, e.g. a plain-text body "Calendar missing" is thrown as
                // FaultException("Calendar missing").
                throw new FaultException(responseContent);

            }
            // Reached for a non-2xx status with null or blank content. The message names
            // "GetCalendarByName", and the still-open response is passed to the exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation LoadCalendarAttributes
        /// <summary>
        ///	Load attributes associated to the calendar.
        /// </summary>
        /// <remarks>
        ///	Input Object   : LoadCalendarAttributesInput Class                       <br/>
        ///	Return Object  : LoadCalendarAttributesOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> LoadCalendarAttributesInput Class </param>
        /// <returns> LoadCalendarAttributesOutput Class </returns>
        public LoadCalendarAttributesOutput LoadCalendarAttributes(LoadCalendarAttributesInput input)
        {
            // Gets the client from the inherited GetHttpClientInstance on every call, so whatever
            // base address, headers and timeout that client carries apply to this request.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "LoadCalendarAttributes";
            // String.Format with "{0}{1}" puts nothing between the two parts, giving
            // "api/Calendar/LoadCalendarAttributes".
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // The formatter writes the input as JSON under ReadSerializerSettings, so a change
                // to those settings changes the wire format of every request here.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // Maps any failure of the awaited send task to EndpointNotFoundException. The
                // message is built from this action's name, so logs show which operation failed to
                // reach the server.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                // Blocks again on .Result, this time for the body text; a failure while reading is
                // not caught here and reaches the caller as an AggregateException.
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Output objects are filled only from the body text; headers and status code are
                // dropped once the response is disposed above.
                return JsonConvert.DeserializeObject<LoadCalendarAttributesOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // ReadErrorBody is the inherited helper used for both parse attempts; here it is
                // asked for the typed fault shape.
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                // When the body is, for example, an HTML error page, neither parse yields a
                // message and the whole page text becomes the fault reason.
                throw new FaultException(responseContent);

            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation UpdateCalendarAttributes
        /// <summary>
        ///	Update calendar attributes.
        /// </summary>
        /// <remarks>
        ///	Input Object   : UpdateCalendarAttributesInput Class                       <br/>
        ///	Return Object  : UpdateCalendarAttributesOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> UpdateCalendarAttributesInput Class </param>
        /// <returns> UpdateCalendarAttributesOutput Class </returns>
        public UpdateCalendarAttributesOutput UpdateCalendarAttributes(UpdateCalendarAttributesInput input)
        {
            // Sends exactly one request; the code here makes no retry on failure.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "UpdateCalendarAttributes";
            // Yields "api/Calendar/UpdateCalendarAttributes". An override of ResourceBaseAddress
            // in a subclass changes this URI and every other one at once.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // Blocks the caller until the reply arrives, so a thread that must stay responsive
                // is held for the full round trip.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // The thrown type is EndpointNotFoundException for any send failure, so callers
                // cannot tell a refused connection from other send errors by type alone; the inner
                // exception tells them apart.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                // Success path: the body is read, the response is released, then the text is
                // parsed; this order means parsing works on a string that no longer depends on the
                // response.
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<UpdateCalendarAttributesOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // A TorvonixFaultException read from the body is thrown only through
                // GetAsFaultException, which turns it into the fault that callers receive; the
                // parsed object itself is never thrown.
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // A non-2xx status without a body ends here, so callers see
            // TorvonixHttpClientException rather than a FaultException for, say, a bare 500.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation RemoveCalendarAttributes
        /// <summary>
        ///	Remove calendar attributes.
        /// </summary>
        /// <remarks>
        ///	Input Object   : RemoveCalendarAttributesInput Class                       <br/>
        ///	Return Object  : RemoveCalendarAttributesOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> RemoveCalendarAttributesInput Class </param>
        /// <returns> RemoveCalendarAttributesOutput Class </returns>
        public RemoveCalendarAttributesOutput RemoveCalendarAttributes(RemoveCalendarAttributesInput input)
        {
            // The input is sent as given; this side makes no null or content checks, so the
            // serializer and the server decide what an incomplete input does.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "RemoveCalendarAttributes";
            // Gives "api/Calendar/RemoveCalendarAttributes" with the default prefix.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // The new exception's message comes from
                // ErrorMessages.UnknownErrorInHttpRequestFormat with "RemoveCalendarAttributes" as
                // its argument.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                // Read as text first so that one string serves for deserialization; the body
                // stream is consumed only once.
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<RemoveCalendarAttributesOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            // A blank error body means there is nothing to report beyond the status, so the
            // parsing steps are skipped.
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                // Second parse attempt on the same string. The body text is reused, not read again
                // from the response.
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // Reached for a non-2xx status with empty content, e.g. a 404 with no body. The
            // message names "RemoveCalendarAttributes", and the response goes with the exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation LoadCalendarRelations
        /// <summary>
        ///	Load relations associated to the calendar.
        /// </summary>
        /// <remarks>
        ///	Input Object   : LoadCalendarRelationsInput Class                       <br/>
        ///	Return Object  : LoadCalendarRelationsOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> LoadCalendarRelationsInput Class </param>
        /// <returns> LoadCalendarRelationsOutput Class </returns>
        public LoadCalendarRelationsOutput LoadCalendarRelations(LoadCalendarRelationsInput input)
        {
            // Like every operation here, this method blocks and returns only once the server has
            // answered or the send has failed.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "LoadCalendarRelations";
            // Produces "api/Calendar/LoadCalendarRelations"; the client's base address, if any, is
            // combined with this relative path by HttpClient.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // PostAsync here is the System.Net.Http.Formatting extension that takes an object
                // and a formatter; the formatter, not this method, turns the input into bytes.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                // Catches what the first handler did not; since AggregateException is handled
                // first, this one sees only exceptions raised outside the task.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                // A 204 or other empty 2xx body yields an empty string here, which then goes to
                // JsonConvert unchanged.
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<LoadCalendarRelationsOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                // Only a parsed fault that carries a message is thrown as such; a fault object
                // with no Message is ignored, and the dictionary attempt runs.
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    // Message text from the dictionary becomes the reason of a FaultException from
                    // System.ServiceModel, the same type callers catch for the other body-derived
                    // errors.
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // TorvonixHttpClientException is the only exception here that receives the
            // HttpResponseMessage itself.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation AddCalendarRelations
        /// <summary>
        ///	Add calendar relations.
        /// </summary>
        /// <remarks>
        ///	Input Object   : AddCalendarRelationsInput Class                       <br/>
        ///	Return Object  : AddCalendarRelationsOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> AddCalendarRelationsInput Class </param>
        /// <returns> AddCalendarRelationsOutput Class </returns>
        public AddCalendarRelationsOutput AddCalendarRelations(AddCalendarRelationsInput input)
        {
            // Entry point for adding relations. The shared sequence runs unchanged; only the
            // action name and output type differ.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "AddCalendarRelations";
            // "api/Calendar/AddCalendarRelations" with the default prefix.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // Serializer settings come from ClientConfigurationProvider on each call, so the
                // formatter always uses the current value of ReadSerializerSettings.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // The original failure is kept as the inner exception so its type and stack
                // survive the wrapping.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            // Any 2xx, including 201 or 202, counts as success and is parsed as
            // AddCalendarRelationsOutput.
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserialization errors, such as JSON that does not fit the output type, are not
                // caught here and reach the caller as Json.NET exceptions.
                return JsonConvert.DeserializeObject<AddCalendarRelationsOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // First of up to three ways a non-empty error body is turned into an exception:
                // typed fault, then a "Message" entry, then the raw text.
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    // Uses the Message value as is. A dictionary that holds "Message" with a null
                    // value gives a FaultException built from that null.
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // Message text comes from ErrorMessages.HttpResponseErrorFormat with this action's
            // name.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation RemoveCalendarRelations
        /// <summary>
        ///	Remove calendar relations.
        /// </summary>
        /// <remarks>
        ///	Input Object   : RemoveCalendarRelationsInput Class                       <br/>
        ///	Return Object  : RemoveCalendarRelationsOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> RemoveCalendarRelationsInput Class </param>
        /// <returns> RemoveCalendarRelationsOutput Class </returns>
        public RemoveCalendarRelationsOutput RemoveCalendarRelations(RemoveCalendarRelationsInput input)
        {
            // Removes relations through the same blocking POST sequence as the add and update
            // variants.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "RemoveCalendarRelations";
            // With the default prefix this is "api/Calendar/RemoveCalendarRelations".
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // The .Result call makes the wait synchronous; the task's result is the response,
                // whatever its status code.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                // Reached for exceptions thrown synchronously by PostAsync itself, which are not
                // wrapped in an AggregateException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            // A non-2xx status does not throw at the send; it is only detected here, after the
            // response is in hand.
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                // Dispose releases the response and its content once the text is in memory.
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<RemoveCalendarRelationsOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // Error parsing runs on the full body string read just above.
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    // Keeps only the "Message" entry; any other keys in the error body are
                    // dropped.
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // Ends the error path when there is no body text to build a fault from.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation UpdateCalendarRelations
        /// <summary>
        ///	Update calendar relations.
        /// </summary>
        /// <remarks>
        ///	Input Object   : UpdateCalendarRelationsInput Class                       <br/>
        ///	Return Object  : UpdateCalendarRelationsOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> UpdateCalendarRelationsInput Class </param>
        /// <returns> UpdateCalendarRelationsOutput Class </returns>
        public UpdateCalendarRelationsOutput UpdateCalendarRelations(UpdateCalendarRelationsInput input)
        {
            // Updates relations through the same steps; the output type is
            // UpdateCalendarRelationsOutput.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "UpdateCalendarRelations";
            // "api/Calendar/UpdateCalendarRelations" when ResourceBaseAddress is not overridden.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // Each call builds its own formatter object, so no formatter state is shared
                // between calls or threads.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // Every send failure is reported as EndpointNotFoundException, whatever its
                // underlying cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                // On success the body is read through the same blocking .Result pattern as the
                // send.
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<UpdateCalendarRelationsOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                // Returns control to the dictionary attempt when ReadErrorBody gives null or a
                // fault without a message.
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                // A key named exactly "Message" is required; for the empty fallback dictionary
                // this check is false.
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                // Last resort for a non-empty error body: the whole text becomes the fault reason,
                // so server output is not lost even when its shape is unknown.
                throw new FaultException(responseContent);

            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation TerminateCalendar
        /// <summary>
        ///	Terminate the Calendar.
        /// </summary>
        /// <remarks>
        ///	Input Object   : TerminateCalendarInput Class                       <br/>
        ///	Return Object  : TerminateCalendarOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> TerminateCalendarInput Class </param>
        /// <returns> TerminateCalendarOutput Class </returns>
        public TerminateCalendarOutput TerminateCalendar(TerminateCalendarInput input)
        {
            // Terminates a calendar by posting the input to the matching action; the effect on the
            // calendar is decided by the server.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "TerminateCalendar";
            // Gives "api/Calendar/TerminateCalendar", the counterpart of the UnterminateCalendar
            // URI.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // The request is sent once. If the reply is lost after the server acted, the
                // caller sees an exception even though the operation may have been applied.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                // Wraps errors that occur outside the send task in the same exception type, so
                // callers handle one type for all send failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            // Status codes outside 200 to 299 are treated the same whether they come from the
            // server or from a proxy in between.
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The result is built purely from the body; nothing in the response headers is
                // consulted.
                return JsonConvert.DeserializeObject<TerminateCalendarOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                // The ?. guards against ReadErrorBody returning null, for example for a body that
                // does not parse into the fault type.
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // Carries the action name "TerminateCalendar" in its message and the undisposed
            // response as data for the caller.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation UnterminateCalendar
        /// <summary>
        ///	Unterminate the Calendar.
        /// </summary>
        /// <remarks>
        ///	Input Object   : UnterminateCalendarInput Class                       <br/>
        ///	Return Object  : UnterminateCalendarOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> UnterminateCalendarInput Class </param>
        /// <returns> UnterminateCalendarOutput Class </returns>
        public UnterminateCalendarOutput UnterminateCalendar(UnterminateCalendarInput input)
        {
            // Mirror of TerminateCalendar; only the action name and the input and output types
            // differ.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "UnterminateCalendar";
            // Gives "api/Calendar/UnterminateCalendar" with the default prefix.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // The input goes out as JSON in the body; the URI carries only the action name.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // Send failures lose their AggregateException wrapper here, keeping the real cause
                // one level down.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                // After this point the response is unusable, which is fine because only the string
                // is needed.
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<UnterminateCalendarOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            // Both a null body (no Content) and a blank body skip parsing and end in the final
            // throw.
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                // Runs only when the typed-fault attempt found no message.
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                // FaultException with the body text as its reason; the status code is not part of
                // this exception.
                throw new FaultException(responseContent);

            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation GenerateCalendarDays
        /// <summary>
        ///	Generate Calendar Days.
        /// </summary>
        /// <remarks>
        ///	Input Object   : GenerateCalendarDaysInput Class                       <br/>
        ///	Return Object  : GenerateCalendarDaysOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> GenerateCalendarDaysInput Class </param>
        /// <returns> GenerateCalendarDaysOutput Class </returns>
        public GenerateCalendarDaysOutput GenerateCalendarDays(GenerateCalendarDaysInput input)
        {
            // Asks the server to generate calendar days; the client only relays the input and
            // returns the server's output.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "GenerateCalendarDays";
            // Gives "api/Calendar/GenerateCalendarDays".
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // The call blocks until the server answers, so the caller waits as long as the
                // server takes to generate the days, within the HttpClient's timeout.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                // The cause attached is the inner exception of whatever was caught here, which can
                // be null when that exception has none.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            // A success status leads straight to parsing the whole body as
            // GenerateCalendarDaysOutput.
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Parses with ReadSerializerSettings, so dates and other values are read with the
                // same settings that wrote the request.
                return JsonConvert.DeserializeObject<GenerateCalendarDaysOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                // A typed fault with a message is preferred over the dictionary and raw-text
                // forms, since it is checked first.
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // Non-2xx with no body text; the exception carries the response so status and headers
            // remain available.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation RemoveCalendarDays
        /// <summary>
        ///	Remove Calendar Days.
        /// </summary>
        /// <remarks>
        ///	Input Object   : RemoveCalendarDaysInput Class                       <br/>
        ///	Return Object  : RemoveCalendarDaysOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> RemoveCalendarDaysInput Class </param>
        /// <returns> RemoveCalendarDaysOutput Class </returns>
        public RemoveCalendarDaysOutput RemoveCalendarDays(RemoveCalendarDaysInput input)
        {
            // Removes calendar days using the shared blocking POST sequence.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "RemoveCalendarDays";
            // Produces "api/Calendar/RemoveCalendarDays" with the default prefix.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // Send and wait happen in one expression; anything thrown there is handled by the
                // two catches below.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // The message is built from "RemoveCalendarDays", so it identifies the operation
                // even when the inner exception is generic.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                // The success body is read fully into memory before parsing.
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<RemoveCalendarDaysOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            // Error bodies are read even for statuses such as 500, since any non-2xx reply with
            // text is turned into a FaultException.
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                // An empty dictionary stands in for a failed or null parse, so the lookup below
                // always has a dictionary to check.
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // The only path where the caller gets the response object itself rather than text
            // drawn from it.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation UpdateCalendarDays
        /// <summary>
        ///	Update Calendar Days.
        /// </summary>
        /// <remarks>
        ///	Input Object   : UpdateCalendarDaysInput Class                       <br/>
        ///	Return Object  : UpdateCalendarDaysOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> UpdateCalendarDaysInput Class </param>
        /// <returns> UpdateCalendarDaysOutput Class </returns>
        public UpdateCalendarDaysOutput UpdateCalendarDays(UpdateCalendarDaysInput input)
        {
            // Updates calendar days through the same request and error sequence as its neighbours.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "UpdateCalendarDays";
            // "api/Calendar/UpdateCalendarDays" results from joining the prefix and this name.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // The body is serialized by the formatter while the request is sent, so
                // serialization errors surface through the catches here.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                // Catches remaining exception types after the AggregateException handler.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            // Branch point between the parsed output and the error path.
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The parsed object is returned to the caller; the response itself is already
                // disposed.
                return JsonConvert.DeserializeObject<UpdateCalendarDaysOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                // A typed fault counts only when its Message is non-null.
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // Reached when the error reply has no readable text.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation LoadCalendarDays
        /// <summary>
        ///	Load Calendar Days.
        /// </summary>
        /// <remarks>
        ///	Input Object   : LoadCalendarDaysInput Class                       <br/>
        ///	Return Object  : LoadCalendarDaysOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> LoadCalendarDaysInput Class </param>
        /// <returns> LoadCalendarDaysOutput Class </returns>
        public LoadCalendarDaysOutput LoadCalendarDays(LoadCalendarDaysInput input)
        {
            // Loads calendar days; the shape of the request and reply is set by
            // LoadCalendarDaysInput and LoadCalendarDaysOutput.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "LoadCalendarDays";
            // Gives "api/Calendar/LoadCalendarDays" under the default prefix.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // Relies on the client returned above; a client shared across calls sends every
                // request through the same instance.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // The AggregateException itself is dropped and only its InnerException is kept, so
                // any further inner exceptions it holds are not passed on.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                // Reading the content blocks on .Result in the same way as the send.
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<LoadCalendarDaysOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            // Skips parsing when the error body is empty or blank.
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    // The Message entry alone becomes the fault reason, with no prefix added.
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // The final exception for this action carries "LoadCalendarDays" in its message.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation GetDateTimeFiscalInformation
        /// <summary>
        ///	Gets the fiscal information for a given calendar and datetime according to the calendar settings.
        /// </summary>
        /// <remarks>
        ///	Input Object   : GetDateTimeFiscalInformationInput Class                       <br/>
        ///	Return Object  : GetDateTimeFiscalInformationOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> GetDateTimeFiscalInformationInput Class </param>
        /// <returns> GetDateTimeFiscalInformationOutput Class </returns>
        public GetDateTimeFiscalInformationOutput GetDateTimeFiscalInformation(GetDateTimeFiscalInformationInput input)
        {
            // Asks the server for fiscal information for a calendar and date-time; the client only
            // relays the request and reply.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "GetDateTimeFiscalInformation";
            // Yields "api/Calendar/GetDateTimeFiscalInformation".
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // Any DateTime in the input is written according to ReadSerializerSettings, so the
                // server sees whatever date format and time zone handling those settings define.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // The message names this action, and the attached cause is the send failure
                // unwrapped from the task.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Reads dates in the reply with the same settings, so values written and read by
                // this client follow one convention.
                return JsonConvert.DeserializeObject<GetDateTimeFiscalInformationOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                // The ?. keeps a null parse result from causing a NullReferenceException.
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                // A body with neither a typed fault nor a "Message" entry is passed back verbatim
                // as the fault reason.
                throw new FaultException(responseContent);

            }
            // Empty error replies end here, with the response passed to the exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation GetCalendarDefaultFiscalInformationForDay
        /// <summary>
        ///	Gets the fiscal information for a given day according to the default  calendar settings.
        /// </summary>
        /// <remarks>
        ///	Input Object   : GetCalendarDefaultFiscalInformationForDayInput Class                       <br/>
        ///	Return Object  : GetCalendarDefaultFiscalInformationForDayOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> GetCalendarDefaultFiscalInformationForDayInput Class </param>
        /// <returns> GetCalendarDefaultFiscalInformationForDayOutput Class </returns>
        public GetCalendarDefaultFiscalInformationForDayOutput GetCalendarDefaultFiscalInformationForDay(GetCalendarDefaultFiscalInformationForDayInput input)
        {
            // Same blocking sequence for the default fiscal information of a day.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "GetCalendarDefaultFiscalInformationForDay";
            // Gives "api/Calendar/GetCalendarDefaultFiscalInformationForDay", the longest action
            // name in this class, still joined with nothing in between.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // Sent as POST with the input as the JSON body, like every other operation here.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                // Handles exceptions that did not come wrapped from the task.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The body must fit GetCalendarDefaultFiscalInformationForDayOutput; anything else
                // fails inside JsonConvert.
                return JsonConvert.DeserializeObject<GetCalendarDefaultFiscalInformationForDayOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // Tries the typed fault shape on the error body first.
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                // Checks for a "Message" key only after the typed attempt found nothing.
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // For a blank non-2xx reply the caller receives TorvonixHttpClientException naming
            // this action.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation GetShiftDefinitionById
        /// <summary>
        ///	Gets a shift definition by the specified shift definition object ID.
        /// </summary>
        /// <remarks>
        ///	Input Object   : GetShiftDefinitionByIdInput Class                       <br/>
        ///	Return Object  : GetShiftDefinitionByIdOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> GetShiftDefinitionByIdInput Class </param>
        /// <returns> GetShiftDefinitionByIdOutput Class </returns>
        public GetShiftDefinitionByIdOutput GetShiftDefinitionById(GetShiftDefinitionByIdInput input)
        {
            // Fetches a shift definition; the same route prefix as the calendar actions is used.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "GetShiftDefinitionById";
            // Gives "api/Calendar/GetShiftDefinitionById", since shift-definition actions share
            // the calendar route.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // Blocks the caller until the shift definition arrives or the send fails.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // A failed send to this action is reported with a message built from
                // "GetShiftDefinitionById".
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The returned object is exactly what the JSON body describes; no further mapping
                // is done.
                return JsonConvert.DeserializeObject<GetShiftDefinitionByIdOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                // A fault without a message does not stop the search for one in the dictionary
                // form.
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                // The raw text reaches the caller when the body matches no known error shape.
                throw new FaultException(responseContent);

            }
            // Used when the error reply has no text at all.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation GetShiftDefinitionByName
        /// <summary>
        ///	Gets a shift definition by the specified shift definition ID and category ID.
        /// </summary>
        /// <remarks>
        ///	Input Object   : GetShiftDefinitionByNameInput Class                       <br/>
        ///	Return Object  : GetShiftDefinitionByNameOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> GetShiftDefinitionByNameInput Class </param>
        /// <returns> GetShiftDefinitionByNameOutput Class </returns>
        public GetShiftDefinitionByNameOutput GetShiftDefinitionByName(GetShiftDefinitionByNameInput input)
        {
            // Looks up a shift definition through the shared request and error sequence.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "GetShiftDefinitionByName";
            // "api/Calendar/GetShiftDefinitionByName" with the default prefix.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // The input object becomes the JSON body.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // The wrapper exception is replaced by EndpointNotFoundException around its inner
                // exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            // Any 2xx is taken as a found result, and the body is parsed.
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<GetShiftDefinitionByNameOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            // Blank or missing text skips straight to the client exception.
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    // The server's "Message" text becomes the fault reason.
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // The exception keeps the response for callers that need the status code.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation GetShiftDefinitions
        /// <summary>
        ///	Gets a shift definition given specific criterias.
        /// </summary>
        /// <remarks>
        ///	Input Object   : GetShiftDefinitionsInput Class                       <br/>
        ///	Return Object  : GetShiftDefinitionsOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> GetShiftDefinitionsInput Class </param>
        /// <returns> GetShiftDefinitionsOutput Class </returns>
        public GetShiftDefinitionsOutput GetShiftDefinitions(GetShiftDefinitionsInput input)
        {
            // Queries shift definitions by criteria; the criteria travel in
            // GetShiftDefinitionsInput.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "GetShiftDefinitions";
            // Gives "api/Calendar/GetShiftDefinitions".
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // Large criteria objects are sent whole in the body, since nothing is put into the
                // URI.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                // Also covers a null inner exception; the new exception is still thrown, with no
                // cause attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The result type holds whatever collection the server returns; an empty result is
                // simply what the JSON contains.
                return JsonConvert.DeserializeObject<GetShiftDefinitionsOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                // The typed fault is thrown in converted form through GetAsFaultException.
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // No body, no fault: the client exception ends this path.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation LoadShiftDefinitionAttributes
        /// <summary>
        ///	Load attributes associated to the shift definition.
        /// </summary>
        /// <remarks>
        ///	Input Object   : LoadShiftDefinitionAttributesInput Class                       <br/>
        ///	Return Object  : LoadShiftDefinitionAttributesOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> LoadShiftDefinitionAttributesInput Class </param>
        /// <returns> LoadShiftDefinitionAttributesOutput Class </returns>
        public LoadShiftDefinitionAttributesOutput LoadShiftDefinitionAttributes(LoadShiftDefinitionAttributesInput input)
        {
            // Loads attributes of a shift definition through the shared steps.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "LoadShiftDefinitionAttributes";
            // "api/Calendar/LoadShiftDefinitionAttributes" with the default prefix.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // Waits synchronously on the send task.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                // Send failures raised directly, not through the task, land here.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                // The body text is captured before the response is released.
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<LoadShiftDefinitionAttributesOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                // The fallback empty dictionary makes the next check fail cleanly when parsing
                // gives null.
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // Ends the error path for replies without content.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation UpdateShiftDefinitionAttributes
        /// <summary>
        ///	Update shift definition attributes.
        /// </summary>
        /// <remarks>
        ///	Input Object   : UpdateShiftDefinitionAttributesInput Class                       <br/>
        ///	Return Object  : UpdateShiftDefinitionAttributesOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> UpdateShiftDefinitionAttributesInput Class </param>
        /// <returns> UpdateShiftDefinitionAttributesOutput Class </returns>
        public UpdateShiftDefinitionAttributesOutput UpdateShiftDefinitionAttributes(UpdateShiftDefinitionAttributesInput input)
        {
            // Updates shift-definition attributes; only the action name and types differ from the
            // calendar version.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "UpdateShiftDefinitionAttributes";
            // Gives "api/Calendar/UpdateShiftDefinitionAttributes".
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // The request body comes from the input under the shared serializer settings.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // The cause attached is taken from inside the AggregateException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Returns the parsed UpdateShiftDefinitionAttributesOutput.
                return JsonConvert.DeserializeObject<UpdateShiftDefinitionAttributesOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                // A typed fault must carry a message to be thrown.
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                // Unknown error shapes are reported as their raw text.
                throw new FaultException(responseContent);

            }
            // A TorvonixHttpClientException naming this action, with the response attached.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation RemoveShiftDefinitionAttributes
        /// <summary>
        ///	Remove shift definition attributes.
        /// </summary>
        /// <remarks>
        ///	Input Object   : RemoveShiftDefinitionAttributesInput Class                       <br/>
        ///	Return Object  : RemoveShiftDefinitionAttributesOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> RemoveShiftDefinitionAttributesInput Class </param>
        /// <returns> RemoveShiftDefinitionAttributesOutput Class </returns>
        public RemoveShiftDefinitionAttributesOutput RemoveShiftDefinitionAttributes(RemoveShiftDefinitionAttributesInput input)
        {
            // Removes shift-definition attributes via the same blocking POST.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "RemoveShiftDefinitionAttributes";
            // "api/Calendar/RemoveShiftDefinitionAttributes" under the default prefix.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // The caller's thread stays blocked for the duration of the request.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                // Exceptions thrown outside the task are wrapped here too.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The output is built from the body with the shared settings.
                return JsonConvert.DeserializeObject<RemoveShiftDefinitionAttributesOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                // The dictionary parse is the second of the three error forms.
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // Blank error reply: the client exception carries the response.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation LoadShiftDefinitionRelations
        /// <summary>
        ///	Load relations associated to the shift definition.
        /// </summary>
        /// <remarks>
        ///	Input Object   : LoadShiftDefinitionRelationsInput Class                       <br/>
        ///	Return Object  : LoadShiftDefinitionRelationsOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> LoadShiftDefinitionRelationsInput Class </param>
        /// <returns> LoadShiftDefinitionRelationsOutput Class </returns>
        public LoadShiftDefinitionRelationsOutput LoadShiftDefinitionRelations(LoadShiftDefinitionRelationsInput input)
        {
            // Loads relations of a shift definition.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "LoadShiftDefinitionRelations";
            // Gives "api/Calendar/LoadShiftDefinitionRelations".
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // POST with the JSON body, awaited through .Result.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // The message built from this action's name tells which load failed to send.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Returns the parsed relations output.
                return JsonConvert.DeserializeObject<LoadShiftDefinitionRelationsOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                // Goes on to the dictionary form when no typed message is found.
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                // The raw body text is used when no structured message is found.
                throw new FaultException(responseContent);

            }
            // Replies with no text end in the client exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation AddShiftDefinitionRelations
        /// <summary>
        ///	Add Shift Definition relations.
        /// </summary>
        /// <remarks>
        ///	Input Object   : AddShiftDefinitionRelationsInput Class                       <br/>
        ///	Return Object  : AddShiftDefinitionRelationsOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> AddShiftDefinitionRelationsInput Class </param>
        /// <returns> AddShiftDefinitionRelationsOutput Class </returns>
        public AddShiftDefinitionRelationsOutput AddShiftDefinitionRelations(AddShiftDefinitionRelationsInput input)
        {
            // Adds shift-definition relations through the shared sequence.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "AddShiftDefinitionRelations";
            // "api/Calendar/AddShiftDefinitionRelations" with the default prefix.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // Sent once; the method has no retry.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                // Catches failures not wrapped in an AggregateException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The success body is parsed into AddShiftDefinitionRelationsOutput.
                return JsonConvert.DeserializeObject<AddShiftDefinitionRelationsOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                // Requires the exact key "Message" in the parsed dictionary.
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // No error text: the caller gets the response through this exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation RemoveShiftDefinitionRelations
        /// <summary>
        ///	Remove Shift Definition relations.
        /// </summary>
        /// <remarks>
        ///	Input Object   : RemoveShiftDefinitionRelationsInput Class                       <br/>
        ///	Return Object  : RemoveShiftDefinitionRelationsOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> RemoveShiftDefinitionRelationsInput Class </param>
        /// <returns> RemoveShiftDefinitionRelationsOutput Class </returns>
        public RemoveShiftDefinitionRelationsOutput RemoveShiftDefinitionRelations(RemoveShiftDefinitionRelationsInput input)
        {
            // Removes shift-definition relations with the same steps.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "RemoveShiftDefinitionRelations";
            // Gives "api/Calendar/RemoveShiftDefinitionRelations".
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // The input is serialized and posted; the thread waits for the reply.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // Send failures become EndpointNotFoundException naming this action.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Parses the success body with the shared settings.
                return JsonConvert.DeserializeObject<RemoveShiftDefinitionRelationsOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    // Throws the converted typed fault.
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // Handles an error reply with empty content.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation UpdateShiftDefinitionRelations
        /// <summary>
        ///	Update Shift Definition relations.
        /// </summary>
        /// <remarks>
        ///	Input Object   : UpdateShiftDefinitionRelationsInput Class                       <br/>
        ///	Return Object  : UpdateShiftDefinitionRelationsOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> UpdateShiftDefinitionRelationsInput Class </param>
        /// <returns> UpdateShiftDefinitionRelationsOutput Class </returns>
        public UpdateShiftDefinitionRelationsOutput UpdateShiftDefinitionRelations(UpdateShiftDefinitionRelationsInput input)
        {
            // Updates shift-definition relations via the common sequence.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "UpdateShiftDefinitionRelations";
            // "api/Calendar/UpdateShiftDefinitionRelations" under the default prefix.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // Blocking POST of the input as JSON.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                // Exceptions outside the task still end as EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Returns the deserialized UpdateShiftDefinitionRelationsOutput.
                return JsonConvert.DeserializeObject<UpdateShiftDefinitionRelationsOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                // Looks up the "Message" entry only after the typed fault attempt gave no message.
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                throw new FaultException(responseContent);

            }
            // Final throw when the reply carries no text.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

        #region Operation GetShiftInformationForTime
        /// <summary>
        ///	Get a list of shift information given calendar and time.
        /// </summary>
        /// <remarks>
        ///	Input Object   : GetShiftInformationForTimeInput Class                       <br/>
        ///	Return Object  : GetShiftInformationForTimeOutput Class  <br/>
        ///	
        /// </remarks>
        /// <param name="input"> GetShiftInformationForTimeInput Class </param>
        /// <returns> GetShiftInformationForTimeOutput Class </returns>
        public GetShiftInformationForTimeOutput GetShiftInformationForTime(GetShiftInformationForTimeInput input)
        {
            // Returns shift information for a calendar and time, relayed unchanged from the
            // server.
            HttpClient httpClient = GetHttpClientInstance();

            const string actionName = "GetShiftInformationForTime";
            // Gives "api/Calendar/GetShiftInformationForTime", the last action on the shared
            // prefix.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, actionName);
    
            HttpResponseMessage httpResponse;
            try
            {
                // Times in the input are written under ReadSerializerSettings, so the server reads
                // them in the format those settings produce.
                httpResponse = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException outerException)
            {
                // Unwraps the task failure and reports it under this action's name.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), outerException.InnerException);
            }
            catch (Exception generalException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), generalException.InnerException);
            }
    
            if (httpResponse.IsSuccessStatusCode)
            {
                var response = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Times in the reply are read back with the same settings that wrote the request.
                return JsonConvert.DeserializeObject<GetShiftInformationForTimeOutput>(response, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                // A message-bearing typed fault takes priority over the other error forms.
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                var errorResult = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if(errorResult.ContainsKey("Message"))
                {
                    throw new FaultException(errorResult["Message"]);
                }
                // Falls back to the raw body text as the fault reason.
                throw new FaultException(responseContent);

            }
            // A blank error reply ends in TorvonixHttpClientException carrying the response.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), httpResponse);
        }
    
        #endregion

    }
}
