/*
 * Wraps the dashboard and widget operations of a web API as blocking, strongly typed calls. Each
 * public method follows the same path. It takes a client from the base class and builds a relative
 * address from ResourceBaseAddress plus the operation name. It POSTs the input as JSON and waits
 * for the response. It then either deserializes the success body into the operation's output type
 * or turns the failure into an exception. Request and response JSON share one serializer
 * configuration from ClientConfigurationProvider. The class keeps no state of its own between
 * calls and imposes no call order; the only value its methods share is the route prefix.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Net.Http;
using System.Net.Http.Headers;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using System.Net.Http.Formatting;

using Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects;


namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Provides a wrapped service proxy object for operations under the Lightweight Business Object API.
    /// </summary>
    public class DashboardManagementClient : TorvonixHttpClientBase
    {
  
        #region Properties

        /// <summary>
        /// Route prefix for every operation in this class, widget operations included. The trailing
        /// slash matters because the address is built by plain concatenation. "api/Dashboard/" plus
        /// "CreateWidget" gives "api/Dashboard/CreateWidget", while a prefix without the slash
        /// would give "api/DashboardCreateWidget".
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Dashboard/";

        /// <summary>
        /// Virtual so that a derived client can send the same operations to another route; every
        /// method reads this property rather than the constant. An override must keep the trailing
        /// slash. The value is relative, so the final URL depends on the base address of the client
        /// that GetHttpClientInstance returns.
        /// </summary>
        protected virtual string ResourceBaseAddress {
            get { return DefaultResourceBaseAddress; }
        }

        #endregion
        #region Operations

        /// <summary>
        /// CreateDashboard
        /// </summary>
        /// <param name ="input">CreateDashboardInput</param>
        public CreateDashboardOutput CreateDashboard(CreateDashboardInput input)
        {
            // Posts CreateDashboardInput to api/Dashboard/CreateDashboard (with the default
            // prefix) and returns the server's CreateDashboardOutput. Every other operation in
            // this class repeats this body with only the operation name and the input and output
            // types changed, so a change to request or error handling has to be made in each
            // method.
            var client = GetHttpClientInstance();
            // The name is used twice: as the last segment of the address and in the error messages
            // built by ErrorMessages. A typo here both sends the request to the wrong address and
            // mislabels its errors.
            var operationName = "CreateDashboard";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               // PostAsync with a formatter is the System.Net.Http.Formatting extension: it wraps
               // input in ObjectContent and writes it as JSON with the shared serializer settings.
               // Reading .Result blocks the calling thread until the whole response has arrived,
               // and any failure of the task surfaces as an AggregateException.
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                // Transport failures such as a refused connection, a name lookup failure or a
                // timeout arrive here wrapped by .Result. The wrapper is dropped and its first
                // inner exception is kept as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                // Catches exceptions that PostAsync throws synchronously, before a task exists.
                // Both catches produce the same EndpointNotFoundException type and message, so
                // callers cannot tell a network failure from a local one by the exception type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            // IsSuccessStatusCode is true only for 200 to 299. A redirect the handler did not
            // follow, a 404 and a 500 all take the error branch.
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                // The body has already been copied into responseContent, so disposing the response
                // before deserializing loses nothing.
                response.Dispose();
                // Uses the same settings as the request formatter, so property naming and type
                // handling agree in both directions.
                return JsonConvert.DeserializeObject<CreateDashboardOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                // Content can be null, in which case ?. leaves err null. Together with the
                // IsNullOrWhiteSpace test below, this sends null, empty and whitespace-only bodies
                // to the same branch.
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    // A non-success body is first read as a TorvonixFaultException, the shape the
                    // server sends for its own faults. If the body is not JSON at all, as with an
                    // HTML error page, this gives null.
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    // Only a non-null Message counts as a server fault. Any other body falls
                    // through to the key/value attempt below.
                    if (fault?.Message != null) {
                        // GetAsFaultException builds the exception that is actually thrown; the
                        // deserialized fault object itself is not thrown.
                        throw fault.GetAsFaultException();
                    } else {
                        // This is the fallback for flat error objects such as ASP.NET Web API's
                        // default error body, which carries its text under "Message". Values must
                        // be JSON strings or scalars. A nested object or array makes the body count
                        // as a map without "Message".
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            // Example: a body {"Message":"Dashboard name is required"} that did
                            // not yield a fault with a Message becomes FaultException("Dashboard
                            // name is required"). The lookup uses the dictionary's default,
                            // case-sensitive comparer, so a key spelled "message" does not match.
                            throw new FaultException(dic["Message"]);
                        } else {
                            // Anything else, such as an HTML page or {"error":"x"}, is thrown
                            // whole as the fault text, so the caller still sees the raw body.
                            throw new FaultException(err);
                        }
                    }
                } else {
                    // Reached only when the status was not a success and the body is missing or
                    // blank, as with a bare 401 or 404. The response object is passed to the
                    // exception together with the operation's message.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// RemoveDashboard
        /// </summary>
        /// <param name ="input">RemoveDashboardInput</param>
        public RemoveDashboardOutput RemoveDashboard(RemoveDashboardInput input)
        {
            // Posts RemoveDashboardInput to api/Dashboard/RemoveDashboard and returns
            // RemoveDashboardOutput. Removal uses POST like every other operation here, not
            // DELETE, so the input travels as a JSON body rather than in the URL.
            var client = GetHttpClientInstance();
            var operationName = "RemoveDashboard";
            // string.Format with "{0}{1}" is plain concatenation with no separator inserted, which
            // is why the prefix carries its own trailing slash.
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                // The message names RemoveDashboard through UnknownErrorInHttpRequestFormat, while
                // the inner exception keeps the transport detail.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveDashboardOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    // A body of only whitespace never gets here, because the check above routes it
                    // to TorvonixHttpClientException instead. These parses therefore always see
                    // some non-blank text.
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// RemoveDashboardProperties
        /// </summary>
        /// <param name ="input">RemoveDashboardPropertiesInput</param>
        public RemoveDashboardPropertiesOutput RemoveDashboardProperties(RemoveDashboardPropertiesInput input)
        {
            // Posts RemoveDashboardPropertiesInput to api/Dashboard/RemoveDashboardProperties and
            // returns RemoveDashboardPropertiesOutput. A derived class that overrides
            // ResourceBaseAddress changes this address too, since the prefix is read on each call.
            var client = GetHttpClientInstance();
            var operationName = "RemoveDashboardProperties";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               // A new JsonMediaTypeFormatter is built on every call and given whatever
               // ReadSerializerSettings returns at that moment, so each request is serialized with
               // the settings current at the time of the call.
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            // A 204 No Content also counts as success; its empty body is passed to
            // DeserializeObject as it is.
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveDashboardPropertiesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        // Thrown before the dictionary attempt is made, so a body that carries a
                        // server fault is never reread as a flat key/value object.
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// UpdateDashboardDetails
        /// </summary>
        /// <param name ="input">UpdateDashboardDetailsInput</param>
        public UpdateDashboardDetailsOutput UpdateDashboardDetails(UpdateDashboardDetailsInput input)
        {
            // Posts UpdateDashboardDetailsInput to api/Dashboard/UpdateDashboardDetails and
            // returns the deserialized UpdateDashboardDetailsOutput. The method returns nothing
            // until the full response body has been received.
            var client = GetHttpClientInstance();
            var operationName = "UpdateDashboardDetails";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                // Reading the content with .Result is a second blocking wait. PostAsync uses the
                // default completion option, which buffers the body before the task completes, so
                // this wait does not go back to the network.
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateDashboardDetailsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                // Example: a 500 response whose body is "Internal error" reaches the parses below,
                // while a 500 with no body at all skips them.
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    // The message comes from HttpResponseErrorFormat with the operation name, so
                    // for a bare 503 the caller learns which operation failed, and the response is
                    // passed along as well.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// FullUpdateDashboard
        /// </summary>
        /// <param name ="input">FullUpdateDashboardInput</param>
        public FullUpdateDashboardOutput FullUpdateDashboard(FullUpdateDashboardInput input)
        {
            // Posts FullUpdateDashboardInput to api/Dashboard/FullUpdateDashboard and returns
            // FullUpdateDashboardOutput. The input is not inspected or validated on the client;
            // any checks happen on the server and come back through the error branch.
            var client = GetHttpClientInstance();
            var operationName = "FullUpdateDashboard";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                // Example: if the server cannot be reached, the HttpRequestException raised by the
                // client reaches .Result wrapped in an AggregateException. It is rethrown here as
                // the cause of an EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<FullUpdateDashboardOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    // A fault the server describes itself takes precedence over the generic
                    // Message key below because it is checked first. A body that would satisfy
                    // both tests is thrown as the server fault.
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// AddWidgetsToDashboard
        /// </summary>
        /// <param name ="input">AddWidgetToDashboardInput</param>
        public AddWidgetToDashboardOutput AddWidgetsToDashboard(AddWidgetToDashboardInput input)
        {
            // Posts AddWidgetToDashboardInput to api/Dashboard/AddWidgetsToDashboard and returns
            // AddWidgetToDashboardOutput. The operation name is plural while the input and output
            // types are singular; the address follows the string, not the type names.
            var client = GetHttpClientInstance();
            var operationName = "AddWidgetsToDashboard";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                // After disposal the response is not used again; only responseContent is read
                // after this point.
                response.Dispose();
                return JsonConvert.DeserializeObject<AddWidgetToDashboardOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        // When ReadErrorBody returns null, as for a non-JSON body, an empty
                        // dictionary takes its place. ContainsKey below then runs without a null
                        // check and simply finds no key.
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// RemoveWidgetsFromDashboard
        /// </summary>
        /// <param name ="input">RemoveWidgetsFromDashboardInput</param>
        public RemoveWidgetsFromDashboardOutput RemoveWidgetsFromDashboard(RemoveWidgetsFromDashboardInput input)
        {
            // Posts RemoveWidgetsFromDashboardInput to api/Dashboard/RemoveWidgetsFromDashboard
            // and returns RemoveWidgetsFromDashboardOutput, using the same POST-and-parse sequence
            // as the other operations.
            var client = GetHttpClientInstance();
            var operationName = "RemoveWidgetsFromDashboard";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               // The input object is handed to the formatter unchanged. Its JSON shape is decided
               // by RemoveWidgetsFromDashboardInput and the shared settings, not by this method.
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveWidgetsFromDashboardOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                // Reading the error body also blocks; this read happens only when the status was
                // not a success.
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        // Example: an ASP.NET Web API error body {"Message":"An error has
                        // occurred."} becomes a FaultException with exactly that text, and any
                        // other string keys in the same object are ignored.
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// UpdateWidgetsInDashboard
        /// </summary>
        /// <param name ="input">UpdateWidgetsInDashboardInput</param>
        public UpdateWidgetsInDashboardOutput UpdateWidgetsInDashboard(UpdateWidgetsInDashboardInput input)
        {
            // Posts UpdateWidgetsInDashboardInput to api/Dashboard/UpdateWidgetsInDashboard and
            // returns UpdateWidgetsInDashboardOutput.
            var client = GetHttpClientInstance();
            var operationName = "UpdateWidgetsInDashboard";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               // Only this call and its .Result wait are inside the try. Errors in building the
               // address, or in reading and parsing the response, are not turned into
               // EndpointNotFoundException.
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A success body that is not valid JSON for UpdateWidgetsInDashboardOutput makes
                // DeserializeObject throw a JsonException here. This is outside any catch, so the
                // exception reaches the caller unchanged.
                return JsonConvert.DeserializeObject<UpdateWidgetsInDashboardOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            // Example: a proxy's HTML 502 page is not JSON, so both parses give
                            // nothing and the whole page text becomes the fault message.
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// AddDashboardsToDashboard
        /// </summary>
        /// <param name ="input">AddDashboardsToDashboardInput</param>
        public AddDashboardsToDashboardOutput AddDashboardsToDashboard(AddDashboardsToDashboardInput input)
        {
            // Posts AddDashboardsToDashboardInput to api/Dashboard/AddDashboardsToDashboard and
            // returns AddDashboardsToDashboardOutput as the server sent it.
            var client = GetHttpClientInstance();
            // Changing this string changes both the URL segment and the text of every
            // EndpointNotFoundException and TorvonixHttpClientException raised by this method.
            var operationName = "AddDashboardsToDashboard";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                // Because this catch follows the AggregateException one, it only sees exceptions
                // of other types. The order of the two catches matters, since the compiler rejects
                // a general catch placed before a more specific one.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AddDashboardsToDashboardOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        // The exception's type and content are decided by GetAsFaultException from
                        // the parsed fault, not by this method.
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// RemoveDashboardsFromDashboard
        /// </summary>
        /// <param name ="input">RemoveDashboardsFromDashboardInput</param>
        public RemoveDashboardsFromDashboardOutput RemoveDashboardsFromDashboard(RemoveDashboardsFromDashboardInput input)
        {
            // Posts RemoveDashboardsFromDashboardInput to
            // api/Dashboard/RemoveDashboardsFromDashboard and returns
            // RemoveDashboardsFromDashboardOutput.
            var client = GetHttpClientInstance();
            var operationName = "RemoveDashboardsFromDashboard";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               // The JSON formatter also gives the request body an application/json content type,
               // so the server receives the input as JSON rather than as form data.
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            // Example: a 200 with body {} yields a RemoveDashboardsFromDashboardOutput whose
            // members keep the values its constructor gives them, because the JSON sets none of
            // them.
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveDashboardsFromDashboardOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                // IsNullOrWhiteSpace treats "", "   " and a null from missing content alike, so
                // all three skip the parsing below.
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// UpdateDashboardsInDashboard
        /// </summary>
        /// <param name ="input">UpdateDashboardsInDashboardInput</param>
        public UpdateDashboardsInDashboardOutput UpdateDashboardsInDashboard(UpdateDashboardsInDashboardInput input)
        {
            // Posts UpdateDashboardsInDashboardInput to api/Dashboard/UpdateDashboardsInDashboard
            // and returns UpdateDashboardsInDashboardOutput.
            var client = GetHttpClientInstance();
            var operationName = "UpdateDashboardsInDashboard";
            // In a derived class whose ResourceBaseAddress returns "api/Custom/", this becomes
            // "api/Custom/UpdateDashboardsInDashboard", while the operation name stays the same.
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateDashboardsInDashboardOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    // ReadErrorBody is given the raw text, not the response, so the same string
                    // can be parsed a second time below if this attempt yields no message.
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            // The raw body becomes the FaultException reason untrimmed and
                            // unshortened, so a large error page is carried whole.
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// AddSubscribedWidgetProperties
        /// </summary>
        /// <param name ="input">AddSubscribedWidgetPropertiesInput</param>
        public AddSubscribedWidgetPropertiesOutput AddSubscribedWidgetProperties(AddSubscribedWidgetPropertiesInput input)
        {
            // Posts AddSubscribedWidgetPropertiesInput to
            // api/Dashboard/AddSubscribedWidgetProperties and returns
            // AddSubscribedWidgetPropertiesOutput.
            var client = GetHttpClientInstance();
            var operationName = "AddSubscribedWidgetProperties";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               // Nothing is sent until this line; the lines above only obtain the client and
               // compute the address.
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // DeserializeObject creates a new output object. The input object is not updated
                // with any values the server sends back.
                return JsonConvert.DeserializeObject<AddSubscribedWidgetPropertiesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    // A fault whose Message is an empty string still counts as a server fault,
                    // because the test is for null, not for blank text.
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// AddSubscribedDashboardProperties
        /// </summary>
        /// <param name ="input">AddSubscribedDashboardPropertiesInput</param>
        public AddSubscribedDashboardPropertiesOutput AddSubscribedDashboardProperties(AddSubscribedDashboardPropertiesInput input)
        {
            // Posts AddSubscribedDashboardPropertiesInput to
            // api/Dashboard/AddSubscribedDashboardProperties and returns
            // AddSubscribedDashboardPropertiesOutput.
            var client = GetHttpClientInstance();
            var operationName = "AddSubscribedDashboardProperties";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               // .Result waits without a limit of its own. How long a stalled request can hang
               // depends on the timeout of the client returned by GetHttpClientInstance.
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The response is read with the same ReadSerializerSettings as the request. A
                // setting that changes property naming affects both what is sent and which
                // response members bind.
                return JsonConvert.DeserializeObject<AddSubscribedDashboardPropertiesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        // Example: a body {"Message":"Not allowed","Code":"E1"} with no server
                        // fault parses to a two-entry dictionary, and only the Message value is
                        // kept.
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// RemoveSubscribedWidgetProperties
        /// </summary>
        /// <param name ="input">RemoveSubscribedWidgetPropertiesInput</param>
        public RemoveSubscribedWidgetPropertiesOutput RemoveSubscribedWidgetProperties(RemoveSubscribedWidgetPropertiesInput input)
        {
            // Posts RemoveSubscribedWidgetPropertiesInput to
            // api/Dashboard/RemoveSubscribedWidgetProperties and returns
            // RemoveSubscribedWidgetPropertiesOutput.
            var client = GetHttpClientInstance();
            var operationName = "RemoveSubscribedWidgetProperties";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                // Example: a request cancelled by the client's timeout arrives as a
                // TaskCanceledException inside the AggregateException, and is reported with that
                // as the inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveSubscribedWidgetPropertiesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        // The dictionary attempt runs only after the fault attempt produced no
                        // message, so on this path the same body is deserialized twice.
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    // Example: a 403 with an empty body ends here with a
                    // TorvonixHttpClientException rather than a FaultException.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// RemoveSubscribedDashboardProperties
        /// </summary>
        /// <param name ="input">RemoveSubscribedDashboardPropertiesInput</param>
        public RemoveSubscribedDashboardPropertiesOutput RemoveSubscribedDashboardProperties(RemoveSubscribedDashboardPropertiesInput input)
        {
            // Posts RemoveSubscribedDashboardPropertiesInput to
            // api/Dashboard/RemoveSubscribedDashboardProperties and returns
            // RemoveSubscribedDashboardPropertiesOutput.
            var client = GetHttpClientInstance();
            var operationName = "RemoveSubscribedDashboardProperties";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                // The success body is read into one string before parsing, so the whole JSON text
                // is held in memory at once.
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveSubscribedDashboardPropertiesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                // A whitespace-only body, for example a single newline, is treated as absent and
                // leads to TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            // Only the "Message" text is surfaced. The FaultException carries that
                            // reason and nothing about the HTTP status code.
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// AddDashboardProperties
        /// </summary>
        /// <param name ="input">AddDashboardPropertiesInput</param>
        public AddDashboardPropertiesOuput AddDashboardProperties(AddDashboardPropertiesInput input)
        {
            // Posts AddDashboardPropertiesInput to api/Dashboard/AddDashboardProperties and
            // returns an AddDashboardPropertiesOuput, with the output type's name used exactly as
            // declared.
            var client = GetHttpClientInstance();
            var operationName = "AddDashboardProperties";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The generic argument must be the same type the method returns.
                // DeserializeObject<AddDashboardPropertiesOuput> decides which members are filled
                // from the JSON.
                return JsonConvert.DeserializeObject<AddDashboardPropertiesOuput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    // Checked with ?. so that a null result from ReadErrorBody and a fault without
                    // a message both fall through to the next attempt instead of throwing a
                    // NullReferenceException.
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            // The dictionary lookup cannot fail at this point because ContainsKey
                            // has just confirmed the key.
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// CreateWidget
        /// </summary>
        /// <param name ="input">CreateWidgetInput</param>
        public CreateWidgetOutput CreateWidget(CreateWidgetInput input)
        {
            // Posts CreateWidgetInput to api/Dashboard/CreateWidget and returns
            // CreateWidgetOutput. Widget operations share the dashboard route prefix, so only the
            // operation name separates them from dashboard operations in the address.
            var client = GetHttpClientInstance();
            var operationName = "CreateWidget";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                // The operation name in the message is "CreateWidget", which lets a caller
                // catching EndpointNotFoundException tell which of this class's calls could not
                // reach the server.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output is returned directly to the caller; no field of this client stores
                // it, so repeated calls do not share results.
                return JsonConvert.DeserializeObject<CreateWidgetOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        // The server's own fault wins over any plain "Message" key, as in every
                        // operation of this class.
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// RemoveWidget
        /// </summary>
        /// <param name ="input">RemoveWidgetInput</param>
        public RemoveWidgetOutput RemoveWidget(RemoveWidgetInput input)
        {
            // Posts RemoveWidgetInput to api/Dashboard/RemoveWidget and returns
            // RemoveWidgetOutput. The output is the parsed success body, not a plain flag.
            var client = GetHttpClientInstance();
            var operationName = "RemoveWidget";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               // PostAsync is called once; a failed request is not retried here, and the first
               // failure is converted and thrown.
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                // Reading the body as a string uses the charset the response declares, or the
                // default encoding of HttpContent when none is given.
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveWidgetOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            // Example: a body of [1,2] is JSON but neither a fault object nor a
                            // map, so it reaches this line and becomes the fault text "[1,2]".
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// FullUpdateWidget
        /// </summary>
        /// <param name ="input">FullUpdateWidgetInput</param>
        public FullUpdateWidgetOutput FullUpdateWidget(FullUpdateWidgetInput input)
        {
            // Posts FullUpdateWidgetInput to api/Dashboard/FullUpdateWidget and returns
            // FullUpdateWidgetOutput.
            var client = GetHttpClientInstance();
            var operationName = "FullUpdateWidget";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               // The client is not disposed by this method; its lifetime belongs to whatever
               // GetHttpClientInstance hands out.
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                // Only reached for a 2xx status, so the body is expected to be the output JSON
                // rather than an error document.
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<FullUpdateWidgetOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        // Every exception in this branch is thrown, never returned, so the method
                        // either yields a FullUpdateWidgetOutput or ends with an exception.
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// AddWidgetActions
        /// </summary>
        /// <param name ="input">AddWidgetActionsInput</param>
        public AddWidgetActionsOutput AddWidgetActions(AddWidgetActionsInput input)
        {
            // Posts AddWidgetActionsInput to api/Dashboard/AddWidgetActions and returns
            // AddWidgetActionsOutput.
            var client = GetHttpClientInstance();
            var operationName = "AddWidgetActions";
            // With the default prefix the request goes to "api/Dashboard/AddWidgetActions"; the
            // address has no query string and no per-widget segment.
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // If the success body is the JSON literal null, DeserializeObject returns null and
                // that null is what the caller receives.
                return JsonConvert.DeserializeObject<AddWidgetActionsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    // Parsing the body as a fault here does not affect which HTTP status was
                    // received; the status has already decided that this is an error.
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// AddWidgetProperties
        /// </summary>
        /// <param name ="input">AddWidgetPropertiesInput</param>
        public AddWidgetPropertiesOutput AddWidgetProperties(AddWidgetPropertiesInput input)
        {
            // Posts AddWidgetPropertiesInput to api/Dashboard/AddWidgetProperties and returns
            // AddWidgetPropertiesOutput.
            var client = GetHttpClientInstance();
            var operationName = "AddWidgetProperties";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                // An HttpRequestException for a failed TLS handshake or a reset connection also
                // ends up here under the same EndpointNotFoundException type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AddWidgetPropertiesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                // The blocking read of an error body happens before any decision about which
                // exception to throw, so even a large error page is read completely.
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            // The raw body text becomes the FaultException reason exactly as
                            // received.
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// RemoveWidgetActions
        /// </summary>
        /// <param name ="input">RemoveWidgetActionsInput</param>
        public RemoveWidgetActionsOutput RemoveWidgetActions(RemoveWidgetActionsInput input)
        {
            // Posts RemoveWidgetActionsInput to api/Dashboard/RemoveWidgetActions and returns
            // RemoveWidgetActionsOutput.
            var client = GetHttpClientInstance();
            var operationName = "RemoveWidgetActions";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                // Both waits in this method, for the send and for this read, hold the calling
                // thread for the duration of the network exchange and the buffering.
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveWidgetActionsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        // Example: a body {"Message":{"Text":"x"}} has a nested value, so it does
                        // not read as a string map; the empty dictionary takes its place and the
                        // raw body is thrown below.
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    // No body parsing is attempted on this path, so the operation name and the
                    // response are all the exception receives.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// RemoveWidgetProperties
        /// </summary>
        /// <param name ="input">RemoveWidgetPropertiesInput</param>
        public RemoveWidgetPropertiesOutput RemoveWidgetProperties(RemoveWidgetPropertiesInput input)
        {
            // Posts RemoveWidgetPropertiesInput to api/Dashboard/RemoveWidgetProperties and
            // returns RemoveWidgetPropertiesOutput.
            var client = GetHttpClientInstance();
            var operationName = "RemoveWidgetProperties";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                // The AggregateException wrapper itself is not kept; only its first inner
                // exception reaches the caller as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            // Example: a 201 Created counts as success just like a 200, and its body is
            // deserialized as RemoveWidgetPropertiesOutput.
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveWidgetPropertiesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            // The FaultException created here carries only the message text; no
                            // fault code or detail is attached to it.
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// UpdateWidgetActions
        /// </summary>
        /// <param name ="input">UpdateWidgetActionsInput</param>
        public UpdateWidgetActionsOutput UpdateWidgetActions(UpdateWidgetActionsInput input)
        {
            // Posts UpdateWidgetActionsInput to api/Dashboard/UpdateWidgetActions and returns
            // UpdateWidgetActionsOutput.
            var client = GetHttpClientInstance();
            var operationName = "UpdateWidgetActions";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               // The serializer settings passed here are the same ones used below for
               // ReadErrorBody's callers' output type, so the request and the success parse agree
               // on naming.
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateWidgetActionsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                // Read only after the status check, and only once, since the body string is reused
                // for both parse attempts and for the raw fallback.
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    // An empty-bodied error such as a 405 from a wrong route lands here, with the
                    // operation name identifying the call.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }

        /// <summary>
        /// UpdateWidgetProperties
        /// </summary>
        /// <param name ="input">UpdateWidgetPropertiesInput</param>
        public UpdateWidgetPropertiesOutput UpdateWidgetProperties(UpdateWidgetPropertiesInput input)
        {
            // Posts UpdateWidgetPropertiesInput to api/Dashboard/UpdateWidgetProperties and
            // returns UpdateWidgetPropertiesOutput, the last of the operations that share this
            // request and error pattern.
            var client = GetHttpClientInstance();
            var operationName = "UpdateWidgetProperties";
            // Example: with the default prefix the address is
            // "api/Dashboard/UpdateWidgetProperties", resolved against the client's base address
            // when the request is sent.
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try {
               response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateEx) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateEx.InnerException);
            }
            catch (Exception ex) {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            string responseContent;
            if (response.IsSuccessStatusCode) {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The result is exactly what the server returned for this operation; no fields are
                // merged from the input.
                return JsonConvert.DeserializeObject<UpdateWidgetPropertiesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else {
                var err = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(err)) {
                    var fault = ReadErrorBody<TorvonixFaultException>(err);
                    if (fault?.Message != null) {
                        // A successful parse with a message ends the method here, so the key/value
                        // fallback and the raw-text fallback are not reached.
                        throw fault.GetAsFaultException();
                    } else {
                        var dic = ReadErrorBody<Dictionary<string, string>>(err) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message")) {
                            throw new FaultException(dic["Message"]);
                        } else {
                            throw new FaultException(err);
                        }
                    }
                } else {
                    // The final exception path of the method: every non-success response without a
                    // usable body is reported through TorvonixHttpClientException.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
                }
            }
        }


        #endregion

    }
}
