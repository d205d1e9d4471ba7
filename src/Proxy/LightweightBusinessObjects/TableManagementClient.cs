/*
 * Exposes a set of table operations as blocking calls over HTTP. Each method serializes its input
 * with the client's read serializer settings, posts it to a route made of ResourceBaseAddress plus
 * a fixed operation string, and turns the reply into either a typed output or an exception. The
 * class keeps no state in fields; the only value the methods share is the overridable base
 * address, and each call asks the base class for its HttpClient. An error reply is checked in a
 * fixed order: first as a serialized TorvonixFaultException, then as a flat object with a Message
 * key, then as raw text, and a missing or blank body gives TorvonixHttpClientException. The
 * operations fall into generic, smart and lookup groups by name, and they differ only in the
 * operation string and in their input and output types.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using Torvonix.LightBusinessObjects.Infrastructure;
    using Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects;
    using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
    using Newtonsoft.Json;
    using System;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.ServiceModel;

    /// <summary>
    /// Client for the table service. Every public method follows one pattern. It POSTs the input as
    /// JSON to ResourceBaseAddress plus an operation name and blocks until the reply is complete.
    /// Transport failures become EndpointNotFoundException. Error replies become FaultException or
    /// TorvonixHttpClientException. A 2xx body is deserialized into the matching output type. Reads
    /// use POST like writes, so no query strings are built anywhere.
    /// </summary>
    public class TableManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Default prefix for every request URI. It ends with a slash because the operation name is
        /// appended with no separator, so "api/Table/" plus "LoadSmartTableData" gives
        /// "api/Table/LoadSmartTableData". The result is a relative URI, which the HttpClient from
        /// GetHttpClientInstance resolves against its own base address.
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Table/";

        /// <summary>
        /// Every method reads this once per call, so an override in a subclass moves all operations
        /// at the same time. An override must keep the trailing slash: returning "api/Tables" would
        /// turn CreateSmartTable into the route "api/TablesCreateSmartTable".
        /// </summary>
        protected virtual string ResourceBaseAddress => DefaultResourceBaseAddress;

        /// <summary>
        /// Posts the filter input to api/Table/GetGenericTablesByFilter and returns the reply as
        /// GetGenericTablesByFilterOutput. The other operations in this class repeat this body line
        /// for line, with only the operation string and the types changed, so the step comments
        /// here hold for all of them.
        /// </summary>
        public GetGenericTablesByFilterOutput GetGenericTablesByFilter(GetGenericTablesByFilterInput input)
        {
            // The client comes from the base class at the start of every call. Nothing about it is
            // stored in this class, so the method keeps no per-call state outside its locals.
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetGenericTablesByFilter";
            // With the default prefix this yields "api/Table/GetGenericTablesByFilter". The same
            // operationName also goes into both ErrorMessages formats below, so changing the
            // string changes the route and the error text together.
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // A new JsonMediaTypeFormatter is built for each call with ReadSerializerSettings,
                // the same settings used at the end to deserialize the reply, so the request and
                // the response follow one set of JSON conventions. Reading .Result blocks the
                // calling thread. With PostAsync's default completion option, the task finishes
                // only after the whole reply body has been buffered.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                // Blocking on .Result wraps any task failure in an AggregateException, so the real
                // cause sits in InnerException. Examples are an HttpRequestException when the
                // connection is refused, or a TaskCanceledException when the client's timeout runs
                // out. Both reach the caller as EndpointNotFoundException with an
                // operation-specific message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                // Handles exceptions that escape PostAsync without being wrapped in a task. They
                // are reported with the same EndpointNotFoundException message as the branch
                // above.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            // IsSuccessStatusCode is true only for 200 through 299, so a 404, a 500 or a 304 that
            // reaches this point takes this branch. Every path inside the branch ends in a throw,
            // so no output is returned for an error status.
            if (!(response.IsSuccessStatusCode))
            {
                // Content may be null on an error reply. The null-conditional makes a missing body
                // behave like an empty one, which leads to TorvonixHttpClientException.
                var result = response.Content?.ReadAsStringAsync().Result;
                // Whitespace counts as empty. A 500 whose body is "  " raises
                // TorvonixHttpClientException, not FaultException.
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // First attempt reads the body as a serialized TorvonixFaultException. A body
                    // that is not JSON, such as a plain-text gateway page, gives null here.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    // The Message test decides, not just the null test. A body that deserializes
                    // into the fault type but carries no message skips this branch and goes on to
                    // the dictionary attempt.
                    if (fault?.Message != null)
                    {
                        // The deserialized fault object is not thrown as it is.
                        // GetAsFaultException builds the exception that is thrown, and this check
                        // comes before the dictionary parse because a serialized fault also has a
                        // Message. Reversing the two checks would reduce such a reply to a plain
                        // FaultException holding only its text.
                        throw fault.GetAsFaultException();
                    }

                    // Second attempt reads the body as a flat JSON object of string values, the
                    // {"Message": "..."} error shape. Number and boolean values still convert to
                    // strings. A nested object or array as a value makes the body count as one
                    // without "Message".
                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    // The key lookup uses the dictionary's default comparer, so it is
                    // case-sensitive. A body of {"message":"Row locked"} does not match and falls
                    // through to the raw-body FaultException below, so the whole JSON text becomes
                    // the reason.
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // This is the last resort for a non-empty body that matched neither shape. The
                    // whole text becomes the fault reason without trimming or truncation, so an
                    // HTML error page arrives as it is.
                    throw new FaultException(result);
                }
                // Reached only when the error body is missing or blank. The response object goes
                // into the exception and is not disposed here, so its status code and headers are
                // still available to whoever catches it.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            // The body is copied into a string before Dispose releases the response and its
            // content. The deserialization below works only on that string, so moving Dispose
            // above this line would break the read.
            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Deserialization sits outside the try block. A 2xx body that is not valid JSON for
            // the output type therefore surfaces as a Json.NET exception, not as
            // EndpointNotFoundException or FaultException. A body holding the JSON literal null
            // makes the method return null.
            return JsonConvert.DeserializeObject<GetGenericTablesByFilterOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts CreateGenericTableInput to api/Table/CreateGenericTable and returns
        /// CreateGenericTableOutput on a 2xx reply. Nothing is retried here. One failed transport
        /// attempt or one error status ends the call with an exception.
        /// </summary>
        public CreateGenericTableOutput CreateGenericTable(CreateGenericTableInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "CreateGenericTable";
            // The literal must match the server's route exactly. The method name plays no part in
            // the URI, so renaming the C# method leaves the route unchanged.
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The input becomes the JSON request body through the formatter, and nothing from
                // it goes into the URI. Because the call blocks until the reply is buffered, the
                // create call returns only after the server has answered or the transport has
                // failed.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                // A reply with only spaces or newlines is treated like no body at all, so it skips
                // both JSON reads and ends at TorvonixHttpClientException below.
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                // An error status with no content, such as a bare 401 or 503, ends here. The
                // message holds only the operation name "CreateGenericTable"; the status details
                // travel in the response object.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The string read before disposal is the only input to this step. The response object
            // is already disposed and is not touched again.
            return JsonConvert.DeserializeObject<CreateGenericTableOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Sends GenerateGenericTableSchemaInput to api/Table/GenerateGenericTableSchema and
        /// deserializes the reply into GenerateGenericTableSchemaOutput. Json.NET builds the output
        /// entirely from the reply text; this method adds no checks of its own on the returned
        /// object.
        /// </summary>
        public GenerateGenericTableSchemaOutput GenerateGenericTableSchema(GenerateGenericTableSchemaInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GenerateGenericTableSchema";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The formatter serializes the input with ReadSerializerSettings. A later change
                // to those settings affects both this request body and the reply parsing on the
                // next call, because nothing in this class caches them.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                // ReadAsStringAsync is blocked on like the post itself. PostAsync has already
                // buffered the content, so this read comes from memory and does not go back to the
                // network.
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // Example: a 400 whose body is the plain text "schema invalid" fails both JSON
                    // reads, so the FaultException reason is exactly that text.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The same ReadSerializerSettings that shaped the request are used here, so whatever
            // those settings specify applies in both directions.
            return JsonConvert.DeserializeObject<GenerateGenericTableSchemaOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts the id input to api/Table/GetGenericTableById. Whether an unknown id comes back as
        /// an error status or as a 2xx reply depends on the server; this method only converts
        /// whichever reply it gets.
        /// </summary>
        public GetGenericTableByIdOutput GetGenericTableById(GetGenericTableByIdInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetGenericTableById";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                // On a timeout the inner exception is a TaskCanceledException. The caller sees it
                // only as the inner exception of EndpointNotFoundException, not as a cancellation.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            // A redirect status that reaches this check is treated as an error, since only 200
            // through 299 count as success.
            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                // An empty error body leaves no fault text to surface, so the response object is
                // passed along instead. The caller has to read its status to tell a 404 from a
                // 500.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Only a successful reply reaches this deserialization, so the caller gets an output
            // object only for a 2xx status.
            return JsonConvert.DeserializeObject<GetGenericTableByIdOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts GetGenericTableByNameInput to api/Table/GetGenericTableByName and returns the
        /// deserialized GetGenericTableByNameOutput. The name travels inside the JSON body, so
        /// characters that would need escaping in a URL need no special handling here.
        /// </summary>
        public GetGenericTableByNameOutput GetGenericTableByName(GetGenericTableByNameInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetGenericTableByName";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                // Failures that happen before any status line arrives end here, such as a DNS
                // lookup failure or a refused connection. No HttpResponseMessage exists yet, so
                // there is nothing to dispose.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    // ReadErrorBody is a base-class helper shared by all operations, so a change
                    // in how it parses error bodies changes the error behavior of every method
                    // here at once.
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // A 200 reply whose body is the literal null makes this method return null. A caller
            // that uses the output without a check then fails at its own call site, not here.
            return JsonConvert.DeserializeObject<GetGenericTableByNameOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Sends GetGenericTableByIdWithFilterInput to api/Table/GetGenericTableByIdWithFilter. How
        /// the formatter serializes that input type alone decides the request shape; this method
        /// adds no fields.
        /// </summary>
        public GetGenericTableByIdWithFilterOutput GetGenericTableByIdWithFilter(GetGenericTableByIdWithFilterInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetGenericTableByIdWithFilter";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // ReadSerializerSettings is read when the call is made, not cached in this class,
                // so the value current at that moment configures this request.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    // The ?? guard means ContainsKey below never runs on null, even when the error
                    // body could not be read as an object of string values.
                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // Example: a 400 with the plain-text body "Invalid filter expression" fails
                    // both JSON reads and reaches this line, so the FaultException reason is that
                    // exact text.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            return JsonConvert.DeserializeObject<GetGenericTableByIdWithFilterOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts to api/Table/GetGenericTableByNameWithFilter and returns
        /// GetGenericTableByNameWithFilterOutput. Error statuses surface as FaultException, as
        /// whatever GetAsFaultException builds, or as TorvonixHttpClientException. Transport
        /// failures surface as EndpointNotFoundException, and an unreadable 2xx body as a Json.NET
        /// exception.
        /// </summary>
        public GetGenericTableByNameWithFilterOutput GetGenericTableByNameWithFilter(GetGenericTableByNameWithFilterInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetGenericTableByNameWithFilter";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        // Once a fault with a message is found, the rest of this block does not
                        // run, so the dictionary parse is never attempted for that reply.
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            // The body must be read before Dispose: once the response is disposed, its content can
            // no longer be read.
            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            return JsonConvert.DeserializeObject<GetGenericTableByNameWithFilterOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts GetGenericTableWithFilterInput to api/Table/GetGenericTableWithFilter and returns
        /// GetGenericTableWithFilterOutput. It differs from the ById and ByName filter variants
        /// only in its route and its types.
        /// </summary>
        public GetGenericTableWithFilterOutput GetGenericTableWithFilter(GetGenericTableWithFilterInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetGenericTableWithFilter";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // This PostAsync is the System.Net.Http.Formatting extension, which wraps the
                // input in ObjectContent with the given formatter. The request body therefore
                // carries an application/json media type.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                // An error body is read as text whatever its media type. Content-Type only affects
                // how the bytes are decoded into characters.
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                // HttpResponseErrorFormat gets only the operation name. The status code and
                // headers reach the caller through the response object passed next to it.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            return JsonConvert.DeserializeObject<GetGenericTableWithFilterOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts LoadGenericTablePropertiesInput to api/Table/LoadGenericTableProperties and
        /// returns LoadGenericTablePropertiesOutput. The reply is read in full before the method
        /// returns, so the caller never holds an open response.
        /// </summary>
        public LoadGenericTablePropertiesOutput LoadGenericTableProperties(LoadGenericTablePropertiesInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "LoadGenericTableProperties";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                // The message is built from the operation name alone. Two transport failures of
                // this call with different causes read the same, and only the inner exception
                // tells them apart.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // When ReadErrorBody cannot read the text as a fault it returns null, and the
                    // ?. in the next check keeps that from throwing.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            // Only a 2xx reply reaches this point, and no earlier path has touched the response,
            // so it is disposed once, right after this read.
            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            return JsonConvert.DeserializeObject<LoadGenericTablePropertiesOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts LoadGenericTableDataInput to api/Table/LoadGenericTableData. The whole reply is
        /// buffered in memory and then held again as a string before deserialization, so peak
        /// memory grows with the size of the returned data.
        /// </summary>
        public LoadGenericTableDataOutput LoadGenericTableData(LoadGenericTableDataInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "LoadGenericTableData";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // No cancellation token is passed. The only limit on how long this line blocks is
                // whatever timeout the HttpClient from GetHttpClientInstance carries.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // The raw body is not truncated before it becomes the fault reason, so a large
                    // error page ends up in full inside the exception.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Json.NET maps the reply onto LoadGenericTableDataOutput by property name, under
            // ReadSerializerSettings.
            return JsonConvert.DeserializeObject<LoadGenericTableDataOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts to api/Table/UpdateGenericTable. Only a 2xx reply produces an
        /// UpdateGenericTableOutput. Any rejection the server sends with an error status is thrown
        /// as FaultException or TorvonixHttpClientException.
        /// </summary>
        public UpdateGenericTableOutput UpdateGenericTable(UpdateGenericTableInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "UpdateGenericTable";
            // With the default prefix this is "api/Table/UpdateGenericTable".
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The request is sent once, with no retry. A timeout reports
                // EndpointNotFoundException even though the client cannot tell whether the server
                // processed the update.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // A fault parsed from the body takes precedence over any plain Message key, so
                    // a serialized fault for this update comes back in the form
                    // GetAsFaultException gives it.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                // Reached for an error status with an empty or blank body. The update's outcome is
                // then known to the caller only through the status in the attached response.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The string captured before Dispose is deserialized with the shared read settings
            // into UpdateGenericTableOutput.
            return JsonConvert.DeserializeObject<UpdateGenericTableOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts InsertOrUpdateGenericTablePropertiesInput to
        /// api/Table/InsertOrUpdateGenericTableProperties and returns
        /// InsertOrUpdateGenericTablePropertiesOutput. The insert-or-update choice is not made
        /// here; the client sends one request and converts one reply.
        /// </summary>
        public InsertOrUpdateGenericTablePropertiesOutput InsertOrUpdateGenericTableProperties(InsertOrUpdateGenericTablePropertiesInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "InsertOrUpdateGenericTableProperties";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The serializer settings are named for reading but serve for writing this request
                // body as well. The same object configures both directions in every operation.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // Error-body parsing follows the same order as every other operation, so a
                    // server error for this call is never returned as an output.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            // Reading into a string first means a 2xx body shows up as plain text in a debugger
            // before any deserialization error is thrown.
            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            return JsonConvert.DeserializeObject<InsertOrUpdateGenericTablePropertiesOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts InsertOrUpdateGenericTableRowsInput to api/Table/InsertOrUpdateGenericTableRows.
        /// The rows travel inside one JSON body in one request, so the reply reflects the whole
        /// batch and not individual rows.
        /// </summary>
        public InsertOrUpdateGenericTableRowsOutput InsertOrUpdateGenericTableRows(InsertOrUpdateGenericTableRowsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "InsertOrUpdateGenericTableRows";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The whole input is serialized into one request. Nothing here splits a large row
                // set, so request size grows directly with the number of rows in the input.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // If the server answers a row batch with a serialized fault, that fault is
                    // surfaced before any attempt to read the body as a simple message object.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // Example: a 413 from an intermediate proxy with a plain-text body fails both
                    // JSON reads and lands here with that text as its reason.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Returns InsertOrUpdateGenericTableRowsOutput exactly as Json.NET builds it from the
            // reply.
            return JsonConvert.DeserializeObject<InsertOrUpdateGenericTableRowsOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts RemoveGenericTableRowsInput to api/Table/RemoveGenericTableRows and returns
        /// RemoveGenericTableRowsOutput. Removal is requested with POST like every other call here,
        /// so no HTTP DELETE semantics apply.
        /// </summary>
        public RemoveGenericTableRowsOutput RemoveGenericTableRows(RemoveGenericTableRowsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "RemoveGenericTableRows";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // A transport failure here leaves the client unsure whether the removal happened.
                // The method reports EndpointNotFoundException either way and does not resend.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    // A fault object with a null Message is treated as if no fault had been found,
                    // and the dictionary check then runs on the same text.
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Deserializing into RemoveGenericTableRowsOutput uses the text read before disposal.
            return JsonConvert.DeserializeObject<RemoveGenericTableRowsOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts TerminateGenericTableInput to api/Table/TerminateGenericTable and returns
        /// TerminateGenericTableOutput. The call blocks until the server answers, the timeout fires
        /// or the transport fails.
        /// </summary>
        public TerminateGenericTableOutput TerminateGenericTable(TerminateGenericTableInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "TerminateGenericTable";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                // The inner exception preserved here is the first inner exception of the
                // AggregateException, which for a single failed post is its sole cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // For this and every other operation, a non-empty error body is first offered
                    // to the fault reader; only when that gives no message does the dictionary
                    // reading follow.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                // The operation name "TerminateGenericTable" appears in the message; the status is
                // reached through the attached response.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // A 2xx body that does not match TerminateGenericTableOutput throws from Json.NET
            // after the response has already been disposed.
            return JsonConvert.DeserializeObject<TerminateGenericTableOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts RemoveGenericTablePropertiesInput to api/Table/RemoveGenericTableProperties and
        /// returns RemoveGenericTablePropertiesOutput, following the same request, error and
        /// deserialize steps as the rest of the class.
        /// </summary>
        public RemoveGenericTablePropertiesOutput RemoveGenericTableProperties(RemoveGenericTablePropertiesInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "RemoveGenericTableProperties";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The formatter instance lives only for this request. It is never reused across
                // calls, so settings assigned to it cannot leak into another operation.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    // An error body such as {"Message":"Property in use","Code":"409"} is flat
                    // with string values, so this read yields a dictionary with a Message key and
                    // the next check throws FaultException("Property in use").
                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The returned object is new on every call and is not kept by this client.
            return JsonConvert.DeserializeObject<RemoveGenericTablePropertiesOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts FullLoadAllGenericTablesInput to api/Table/FullLoadAllGenericTables and returns
        /// FullLoadAllGenericTablesOutput. The full reply is buffered before the call returns, so a
        /// large result costs memory for both the buffered content and the string copy.
        /// </summary>
        public FullLoadAllGenericTablesOutput FullLoadAllGenericTables(FullLoadAllGenericTablesInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "FullLoadAllGenericTables";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // How long a large load may take here is bounded only by the HttpClient's timeout,
                // since no per-call timeout or token is set.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        // A fault with a message ends the call at this throw. The raw body is not
                        // kept anywhere else, so what the caller sees is what GetAsFaultException
                        // builds.
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The string is parsed in one pass into FullLoadAllGenericTablesOutput with the read
            // settings.
            return JsonConvert.DeserializeObject<FullLoadAllGenericTablesOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts FullUpdateGenericTableInput to api/Table/FullUpdateGenericTable and returns
        /// FullUpdateGenericTableOutput. It uses its own route and types and otherwise runs the
        /// same steps as UpdateGenericTable.
        /// </summary>
        public FullUpdateGenericTableOutput FullUpdateGenericTable(FullUpdateGenericTableInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "FullUpdateGenericTable";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The entire input object is serialized into this one request body, whatever its
                // size.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // The error cascade here matches every other method, so a caller can catch the
                    // same exception types for a full update as for a partial one.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                // With a blank error body, the response attached here is the only carrier of the
                // status code for this failed full update.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The output is built from the buffered text after Dispose has already run.
            return JsonConvert.DeserializeObject<FullUpdateGenericTableOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts FullUpdateGenericTableDataInput to api/Table/FullUpdateGenericTableData and
        /// returns FullUpdateGenericTableDataOutput.
        /// </summary>
        public FullUpdateGenericTableDataOutput FullUpdateGenericTableData(FullUpdateGenericTableDataInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "FullUpdateGenericTableData";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // .Result blocks until the request is sent and the whole reply buffered. A large
                // input therefore holds the calling thread for the full upload and download.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // A fault-shaped error body is checked first, then a flat Message object, then
                    // the raw text.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The returned output comes from text read before disposal, so it stays usable after
            // the response is gone.
            return JsonConvert.DeserializeObject<FullUpdateGenericTableDataOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts GetSmartTablesByFilterInput to api/Table/GetSmartTablesByFilter and returns
        /// GetSmartTablesByFilterOutput. This is the first of the smart-table operations, which
        /// share the route prefix and all handling with the generic-table ones.
        /// </summary>
        public GetSmartTablesByFilterOutput GetSmartTablesByFilter(GetSmartTablesByFilterInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetSmartTablesByFilter";
            // With the default prefix this gives "api/Table/GetSmartTablesByFilter". The
            // smart-table routes sit under the same prefix as the generic ones, so overriding
            // ResourceBaseAddress moves them all together.
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The filter input is serialized as the body; reading operations use POST like
                // writes, so the reply is never served from an HTTP GET cache.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // A non-JSON error body for this query reaches the caller as a FaultException
                    // whose reason is that text.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Deserializes into GetSmartTablesByFilterOutput with the same read settings used for
            // the request.
            return JsonConvert.DeserializeObject<GetSmartTablesByFilterOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts CreateSmartTableInput to api/Table/CreateSmartTable and returns
        /// CreateSmartTableOutput on success. One request, no retry.
        /// </summary>
        public CreateSmartTableOutput CreateSmartTable(CreateSmartTableInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "CreateSmartTable";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // If this post times out, the caller gets EndpointNotFoundException and cannot
                // tell from it whether the smart table was created.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // A non-JSON body gives a null fault here; the ?. in the next line turns that
                    // into a skipped branch, not an exception.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                // Any error status with an empty or blank body ends here, whatever its code.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            return JsonConvert.DeserializeObject<CreateSmartTableOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts GenerateSmartTableSchemaInput to api/Table/GenerateSmartTableSchema and returns
        /// GenerateSmartTableSchemaOutput. It mirrors GenerateGenericTableSchema except for its
        /// route and types.
        /// </summary>
        public GenerateSmartTableSchemaOutput GenerateSmartTableSchema(GenerateSmartTableSchemaInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GenerateSmartTableSchema";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The request body comes from the input alone; the route segment
                // "GenerateSmartTableSchema" is the only other thing that tells the server which
                // operation is meant.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    // The null-conditional check lets a failed fault read and a fault without a
                    // message lead to the same next step.
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The schema output is produced by Json.NET from the buffered reply string.
            return JsonConvert.DeserializeObject<GenerateSmartTableSchemaOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts GetSmartTableByIdInput to api/Table/GetSmartTableById and returns
        /// GetSmartTableByIdOutput.
        /// </summary>
        public GetSmartTableByIdOutput GetSmartTableById(GetSmartTableByIdInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetSmartTableById";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // Blocking on .Result here means a caller on a thread with its own work queue
                // waits on this line until the reply is complete.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    // If the error body's values are all strings or simple scalars, they come back
                    // here as a string dictionary; only the Message key is looked at.
                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Whether an unknown id comes back as a null output or an error status depends on the
            // server; both cases pass through unchanged.
            return JsonConvert.DeserializeObject<GetSmartTableByIdOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts GetSmartTableByNameInput to api/Table/GetSmartTableByName and returns
        /// GetSmartTableByNameOutput. The name is carried in the JSON body, not in the path.
        /// </summary>
        public GetSmartTableByNameOutput GetSmartTableByName(GetSmartTableByNameInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetSmartTableByName";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                // The operation name in the message lets a log entry show which call failed; the
                // inner exception holds the transport cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        // The exception thrown here is the one GetAsFaultException returns, not
                        // the deserialized object.
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // A reply body of null yields a null GetSmartTableByNameOutput.
            return JsonConvert.DeserializeObject<GetSmartTableByNameOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts GetSmartTableByIdWithFilterInput to api/Table/GetSmartTableByIdWithFilter and
        /// returns GetSmartTableByIdWithFilterOutput.
        /// </summary>
        public GetSmartTableByIdWithFilterOutput GetSmartTableByIdWithFilter(GetSmartTableByIdWithFilterInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetSmartTableByIdWithFilter";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The id and the filter are serialized together as one JSON object by the
                // formatter.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    // Example: {"Message":"Filter field unknown"} gives a dictionary with one key,
                    // so the next check throws FaultException("Filter field unknown"), unless the
                    // fault read above already matched.
                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The read settings applied here are the ones ReadSerializerSettings returns at this
            // moment, which may differ from the request's if they changed during the call.
            return JsonConvert.DeserializeObject<GetSmartTableByIdWithFilterOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts GetSmartTableByNameWithFilterInput to api/Table/GetSmartTableByNameWithFilter and
        /// returns GetSmartTableByNameWithFilterOutput.
        /// </summary>
        public GetSmartTableByNameWithFilterOutput GetSmartTableByNameWithFilter(GetSmartTableByNameWithFilterInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetSmartTableByNameWithFilter";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // No headers beyond what the HttpClient and the formatter add are set here; any
                // authentication comes from the client that GetHttpClientInstance returns.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    // A lowercase "message" key is not matched here, so such a body is surfaced
                    // whole as the reason in the raw-text fallback.
                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Only a successful status leads to this return.
            return JsonConvert.DeserializeObject<GetSmartTableByNameWithFilterOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts GetSmartTableWithFilterInput to api/Table/GetSmartTableWithFilter and returns
        /// GetSmartTableWithFilterOutput. It differs from the ById and ByName variants only in its
        /// route and types.
        /// </summary>
        public GetSmartTableWithFilterOutput GetSmartTableWithFilter(GetSmartTableWithFilterInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetSmartTableWithFilter";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The formatter and its settings are chosen per request, so this call's body is
                // serialized exactly like every other operation's.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // The raw body becomes the reason when it is not empty but matches neither
                    // JSON shape, for example a proxy's text page.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // A 2xx body with JSON that does not fit the output type throws a Json.NET exception
            // from this line.
            return JsonConvert.DeserializeObject<GetSmartTableWithFilterOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts LoadSmartTablePropertiesInput to api/Table/LoadSmartTableProperties and returns
        /// LoadSmartTablePropertiesOutput.
        /// </summary>
        public LoadSmartTablePropertiesOutput LoadSmartTableProperties(LoadSmartTablePropertiesInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "LoadSmartTableProperties";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // Transport errors from this post are reported with the message for
                // "LoadSmartTableProperties".
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // The fault read runs only when the status is not 2xx and the body has visible
                    // text.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Deserialization uses the string copied before disposal.
            return JsonConvert.DeserializeObject<LoadSmartTablePropertiesOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts LoadSmartTableDataInput to api/Table/LoadSmartTableData and returns
        /// LoadSmartTableDataOutput. As with the other data loads, the reply is held twice in
        /// memory for a moment, once as buffered content and once as a string.
        /// </summary>
        public LoadSmartTableDataOutput LoadSmartTableData(LoadSmartTableDataInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "LoadSmartTableData";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The only limit on how long a large load blocks here is the client's timeout.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // A large non-JSON error body is passed into the exception in full.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Json.NET maps the whole reply text onto LoadSmartTableDataOutput in one call.
            return JsonConvert.DeserializeObject<LoadSmartTableDataOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts LoadSmartTableRowsWithoutChangesInput to
        /// api/Table/LoadSmartTableRowsWithoutChanges and returns
        /// LoadSmartTableRowsWithoutChangesOutput. What counts as a row without changes is decided
        /// by the server from the input; the client only relays it.
        /// </summary>
        public LoadSmartTableRowsWithoutChangesOutput LoadSmartTableRowsWithoutChanges(LoadSmartTableRowsWithoutChangesInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "LoadSmartTableRowsWithoutChanges";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The input is sent unchanged as the JSON body, and no client-side filtering of
                // rows happens before or after the call.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // Error handling for this load follows the shared cascade; no output is
                    // returned with an error status.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The output is whatever the server returned, deserialized and not filtered further.
            return JsonConvert.DeserializeObject<LoadSmartTableRowsWithoutChangesOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts LoadSmartTablePendingChangesInput to api/Table/LoadSmartTablePendingChanges and
        /// returns LoadSmartTablePendingChangesOutput. As with the rows-without-changes call, the
        /// selection is made by the server.
        /// </summary>
        public LoadSmartTablePendingChangesOutput LoadSmartTablePendingChanges(LoadSmartTablePendingChangesInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "LoadSmartTablePendingChanges";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // A failed post here leaves no partial result; the method throws before any output
                // exists.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // If the error body holds a fault with a message, the thrown exception comes
                    // from GetAsFaultException and the later checks are skipped.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The result reflects the server's state at the moment it replied; this client keeps
            // no copy.
            return JsonConvert.DeserializeObject<LoadSmartTablePendingChangesOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts LoadPrecedenceKeysInput to api/Table/LoadPrecedenceKeys and returns
        /// LoadPrecedenceKeysOutput.
        /// </summary>
        public LoadPrecedenceKeysOutput LoadPrecedenceKeys(LoadPrecedenceKeysInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "LoadPrecedenceKeys";
            // With the default prefix the route is "api/Table/LoadPrecedenceKeys". It sits among
            // the smart-table calls but shares the same prefix.
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            // Every non-2xx status enters this block, including ones where the server sent a JSON
            // body.
            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The output is deserialized with the read settings shared by every operation.
            return JsonConvert.DeserializeObject<LoadPrecedenceKeysOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts UpdateSmartTableInput to api/Table/UpdateSmartTable and returns
        /// UpdateSmartTableOutput. It runs the same steps as UpdateGenericTable with smart-table
        /// types.
        /// </summary>
        public UpdateSmartTableOutput UpdateSmartTable(UpdateSmartTableInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "UpdateSmartTable";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // Sent once; a transport failure gives EndpointNotFoundException with no way to
                // tell here whether the update landed.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // A non-empty body matching neither JSON shape is thrown as the fault reason.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // A 2xx body is the only source of UpdateSmartTableOutput.
            return JsonConvert.DeserializeObject<UpdateSmartTableOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts InsertOrUpdateSmartTablePropertiesInput to
        /// api/Table/InsertOrUpdateSmartTableProperties and returns
        /// InsertOrUpdateSmartTablePropertiesOutput.
        /// </summary>
        public InsertOrUpdateSmartTablePropertiesOutput InsertOrUpdateSmartTableProperties(InsertOrUpdateSmartTablePropertiesInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "InsertOrUpdateSmartTableProperties";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // All the properties in the input go in one request body.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // A fault-shaped error reply for this call takes precedence over a plain
                    // message object.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The output is built from the reply string after the response is disposed.
            return JsonConvert.DeserializeObject<InsertOrUpdateSmartTablePropertiesOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts InsertOrUpdateSmartTableRowsInput to api/Table/InsertOrUpdateSmartTableRows and
        /// returns InsertOrUpdateSmartTableRowsOutput. The rows travel as one batch in one request.
        /// </summary>
        public InsertOrUpdateSmartTableRowsOutput InsertOrUpdateSmartTableRows(InsertOrUpdateSmartTableRowsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "InsertOrUpdateSmartTableRows";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // Request size grows with the number of rows in the input; nothing here splits the
                // batch.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // An error page from a gateway in front of the server also ends here as raw
                    // text.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The batch result is deserialized in one step.
            return JsonConvert.DeserializeObject<InsertOrUpdateSmartTableRowsOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts RemoveSmartTableRowsInput to api/Table/RemoveSmartTableRows and returns
        /// RemoveSmartTableRowsOutput. Removal is a POST, like every other call.
        /// </summary>
        public RemoveSmartTableRowsOutput RemoveSmartTableRows(RemoveSmartTableRowsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "RemoveSmartTableRows";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // A timeout here means the caller cannot tell whether the rows were removed; the
                // request is not resent.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    // The dictionary read is tried only after the fault read failed to give a
                    // message.
                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The removal result comes from the buffered reply.
            return JsonConvert.DeserializeObject<RemoveSmartTableRowsOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts TerminateSmartTableInput to api/Table/TerminateSmartTable and returns
        /// TerminateSmartTableOutput.
        /// </summary>
        public TerminateSmartTableOutput TerminateSmartTable(TerminateSmartTableInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "TerminateSmartTable";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The call blocks until the server answers or the transport fails.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                // A blank error body for this call gives TorvonixHttpClientException with
                // "TerminateSmartTable" in the message.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Only reached after a 2xx status.
            return JsonConvert.DeserializeObject<TerminateSmartTableOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts InsertOrUpdatePrecedenceKeysInput to api/Table/InsertOrUpdatePrecedenceKeys and
        /// returns InsertOrUpdatePrecedenceKeysOutput.
        /// </summary>
        public InsertOrUpdatePrecedenceKeysOutput InsertOrUpdatePrecedenceKeys(InsertOrUpdatePrecedenceKeysInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "InsertOrUpdatePrecedenceKeys";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // All the keys in the input are sent together in one body.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // A serialized fault in the body is surfaced through GetAsFaultException when
                    // it has a message.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The output is deserialized from the reply string with the read settings.
            return JsonConvert.DeserializeObject<InsertOrUpdatePrecedenceKeysOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// The route segment is "Resolve", not the "ResolveSmartTable" of the type names, so the
        /// request goes to api/Table/Resolve. Renaming operationName to match the types would
        /// change the route the server sees.
        /// </summary>
        public ResolveSmartTableOutput Resolve(ResolveSmartTableInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            // The error messages below also carry "Resolve", so log entries for this call use the
            // short name, not the type names.
            string operationName = "Resolve";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The input is posted as JSON like every other operation; only the route segment
                // differs in form.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // A non-empty body that matches neither JSON shape becomes the reason of the
                    // FaultException.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Deserializes into ResolveSmartTableOutput, whose name differs from the route
            // segment.
            return JsonConvert.DeserializeObject<ResolveSmartTableOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts RemoveSmartTablePropertiesInput to api/Table/RemoveSmartTableProperties and
        /// returns RemoveSmartTablePropertiesOutput.
        /// </summary>
        public RemoveSmartTablePropertiesOutput RemoveSmartTableProperties(RemoveSmartTablePropertiesInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "RemoveSmartTableProperties";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // One request, with no retry and no cancellation token.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    // A flat object with a Message key is turned into a FaultException carrying
                    // only that value.
                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The result is built from the reply text read before disposal.
            return JsonConvert.DeserializeObject<RemoveSmartTablePropertiesOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts RemovePrecedenceKeysInput to api/Table/RemovePrecedenceKeys and returns
        /// RemovePrecedenceKeysOutput.
        /// </summary>
        public RemovePrecedenceKeysOutput RemovePrecedenceKeys(RemovePrecedenceKeysInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "RemovePrecedenceKeys";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // Transport failures are reported with the "RemovePrecedenceKeys" message and the
                // cause as inner exception.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                // An empty error reply gives only the attached response to inspect.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Json.NET builds RemovePrecedenceKeysOutput from the reply string.
            return JsonConvert.DeserializeObject<RemovePrecedenceKeysOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts FullLoadAllSmartTablesInput to api/Table/FullLoadAllSmartTables and returns
        /// FullLoadAllSmartTablesOutput. The whole result is buffered and then copied into a string
        /// before parsing.
        /// </summary>
        public FullLoadAllSmartTablesOutput FullLoadAllSmartTables(FullLoadAllSmartTablesInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "FullLoadAllSmartTables";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // Large replies keep the calling thread blocked here until the full body has been
                // received.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // A large error page is carried in full into the exception reason.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The full result is parsed in one Json.NET call.
            return JsonConvert.DeserializeObject<FullLoadAllSmartTablesOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts FullUpdateSmartTableInput to api/Table/FullUpdateSmartTable and returns
        /// FullUpdateSmartTableOutput.
        /// </summary>
        public FullUpdateSmartTableOutput FullUpdateSmartTable(FullUpdateSmartTableInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "FullUpdateSmartTable";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The whole input is serialized into one request body.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // The raw-text fallback covers any error body that is neither a fault nor a
                    // flat message object.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Only a 2xx reply produces FullUpdateSmartTableOutput.
            return JsonConvert.DeserializeObject<FullUpdateSmartTableOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts FullUpdateSmartTableDataInput to api/Table/FullUpdateSmartTableData and returns
        /// FullUpdateSmartTableDataOutput.
        /// </summary>
        public FullUpdateSmartTableDataOutput FullUpdateSmartTableData(FullUpdateSmartTableDataInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "FullUpdateSmartTableData";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // Upload and download both happen inside this blocking call.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // The fault reader is the first of three attempts to explain the error.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The output comes from the buffered string.
            return JsonConvert.DeserializeObject<FullUpdateSmartTableDataOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts GetLookupTablesByFilterInput to api/Table/GetLookupTablesByFilter and returns
        /// GetLookupTablesByFilterOutput. This begins the lookup-table operations, which use the
        /// same prefix and the same handling as the other groups.
        /// </summary>
        public GetLookupTablesByFilterOutput GetLookupTablesByFilter(GetLookupTablesByFilterInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetLookupTablesByFilter";
            // With the default prefix the route is "api/Table/GetLookupTablesByFilter".
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // Lookup-table calls use the same ReadErrorBody helper, so error parsing
                    // matches the other groups exactly.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Deserialized with the same read settings as the request.
            return JsonConvert.DeserializeObject<GetLookupTablesByFilterOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts CreateLookupTableInput to api/Table/CreateLookupTable and returns
        /// CreateLookupTableOutput.
        /// </summary>
        public CreateLookupTableOutput CreateLookupTable(CreateLookupTableInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "CreateLookupTable";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // A transport failure gives EndpointNotFoundException and no indication of whether
                // the table exists.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // A non-JSON error body becomes the FaultException reason as it is.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Only a 2xx reply reaches this return.
            return JsonConvert.DeserializeObject<CreateLookupTableOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts GetLookupTableByIdInput to api/Table/GetLookupTableById and returns
        /// GetLookupTableByIdOutput. The id is sent in the JSON body.
        /// </summary>
        public GetLookupTableByIdOutput GetLookupTableById(GetLookupTableByIdInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetLookupTableById";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The call blocks until the reply is fully buffered.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // A fault without a message falls through to the dictionary read.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // A literal null body yields a null output.
            return JsonConvert.DeserializeObject<GetLookupTableByIdOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts GetLookupTableByNameInput to api/Table/GetLookupTableByName and returns
        /// GetLookupTableByNameOutput.
        /// </summary>
        public GetLookupTableByNameOutput GetLookupTableByName(GetLookupTableByNameInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetLookupTableByName";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The name goes inside the body, so no URL encoding applies to it.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    // The ?? keeps ContainsKey safe when the body is not a flat string object.
                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The output is deserialized from the captured string.
            return JsonConvert.DeserializeObject<GetLookupTableByNameOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts UpdateLookupTableInput to api/Table/UpdateLookupTable and returns
        /// UpdateLookupTableOutput.
        /// </summary>
        public UpdateLookupTableOutput UpdateLookupTable(UpdateLookupTableInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "UpdateLookupTable";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // One request with no retry; a timeout leaves the update's outcome unknown to the
                // caller.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // Text that is neither a fault nor a flat message object is thrown as the
                    // reason.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Only a successful status leads here.
            return JsonConvert.DeserializeObject<UpdateLookupTableOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts TerminateLookupTableInput to api/Table/TerminateLookupTable and returns
        /// TerminateLookupTableOutput.
        /// </summary>
        public TerminateLookupTableOutput TerminateLookupTable(TerminateLookupTableInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "TerminateLookupTable";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The message for transport failures names "TerminateLookupTable".
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                // A blank error body gives TorvonixHttpClientException carrying the response.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Deserialized from the buffered reply.
            return JsonConvert.DeserializeObject<TerminateLookupTableOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts GetAllLookupTablesInput to api/Table/GetAllLookupTables and returns
        /// GetAllLookupTablesOutput. It still takes an input object and posts it, even though its
        /// name has no filter in it.
        /// </summary>
        public GetAllLookupTablesOutput GetAllLookupTables(GetAllLookupTablesInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "GetAllLookupTables";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The reply for all lookup tables is buffered in full before this line returns.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // A large non-JSON error body ends up in full in the exception.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The whole list is parsed from one string in one call.
            return JsonConvert.DeserializeObject<GetAllLookupTablesOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts AddLookupTableValuesInput to api/Table/AddLookupTableValues and returns
        /// AddLookupTableValuesOutput. All values in the input go in one request.
        /// </summary>
        public AddLookupTableValuesOutput AddLookupTableValues(AddLookupTableValuesInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "AddLookupTableValues";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // Nothing here splits the values into smaller requests.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    // Numbers and booleans in a flat error object still arrive as strings in this
                    // dictionary.
                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // The result is deserialized once from the reply text.
            return JsonConvert.DeserializeObject<AddLookupTableValuesOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts UpdateLookupTableValueInput to api/Table/UpdateLookupTableValue and returns
        /// UpdateLookupTableValueOutput.
        /// </summary>
        public UpdateLookupTableValueOutput UpdateLookupTableValue(UpdateLookupTableValueInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "UpdateLookupTableValue";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The request is sent once and the call blocks for the reply.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    // Error text that matches no JSON shape is passed on as it is.
                    throw new FaultException(result);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Only a 2xx status produces the output.
            return JsonConvert.DeserializeObject<UpdateLookupTableValueOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }

        /// <summary>
        /// Posts FullUpdateLookupTableInput to api/Table/FullUpdateLookupTable and returns
        /// FullUpdateLookupTableOutput. It is the last operation in the class and follows the same
        /// steps as all the others.
        /// </summary>
        public FullUpdateLookupTableOutput FullUpdateLookupTable(FullUpdateLookupTableInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string operationName = "FullUpdateLookupTable";
            string requestUri = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;
            try
            {
                // The whole input is serialized into one body, and the call blocks until the full
                // reply is in memory.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            if (!(response.IsSuccessStatusCode))
            {
                var result = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // Faults are checked first here as well, then flat messages, then raw text.
                    var fault = ReadErrorBody<TorvonixFaultException>(result);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }

                    var message = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(result) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    throw new FaultException(result);
                }
                // An empty error body leads here with the response attached.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
            }

            var output = response.Content.ReadAsStringAsync().Result;
            response.Dispose();
            // Deserialized from the string read before disposal, using the shared read settings.
            return JsonConvert.DeserializeObject<FullUpdateLookupTableOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
        }
    }
}
