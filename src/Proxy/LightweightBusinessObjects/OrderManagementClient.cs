/*
 * Sends production-order operations to a remote service as JSON POST requests and turns each reply
 * into a typed output object or an exception. Every public method follows the same steps: it
 * builds a relative path from ResourceBaseAddress plus the operation name, posts the input with
 * serializer settings from ClientConfigurationProvider, and blocks on the result. A success body
 * is deserialized with those same settings. A failure body is read in a fixed order: first as a
 * TorvonixFaultException, then as a string dictionary with a "Message" key, then as raw text. A
 * failure with no usable body becomes a TorvonixHttpClientException that carries the response. The
 * methods share no mutable state, only the HttpClient from GetHttpClientInstance and the route
 * prefix.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.OrderManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary> 
    /// Provides method to get the OrderManagementClient.
    /// </summary>
    public class OrderManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// The value ends in a slash so that a plain concatenation gives a valid route, for example
        /// "api/Order/" + "StartProductionOrders" gives "api/Order/StartProductionOrders".
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Order/";
        /// <summary>
        /// Subclasses can override this prefix to target another route. An override must keep the
        /// trailing slash, because "api/Orders" + "CancelProductionOrders" would give
        /// "api/OrdersCancelProductionOrders".
        /// </summary>
        protected virtual string ResourceBaseAddress { get { return DefaultResourceBaseAddress; } }

        /// <summary>
        /// Restricts or unrestricts a production order.
        /// </summary>
        public RestrictOrUnrestrictProductionOrdersOutput RestrictOrUnrestrictProductionOrders(RestrictOrUnrestrictProductionOrdersInput input)
        {
            
            // The client comes from the base class on every call; this method keeps no reference
            // to it once the call returns.
            var httpClient = GetHttpClientInstance();

            // The operation name does two jobs: it completes the request path, and it goes into
            // every error message built by ErrorMessages, so both stay in step.
            string method = "RestrictOrUnrestrictProductionOrders";
            // The path is relative, so HttpClient resolves it against its BaseAddress; here it is
            // "api/Order/RestrictOrUnrestrictProductionOrders".
            string path = $"{ResourceBaseAddress}{method}";
            // The response is declared outside the try block because it is used after the
            // transport errors have been handled.
            HttpResponseMessage apiResponse;

            try
            {
                // The formatter writes the input as JSON with the same serializer settings used
                // later to read the reply, so both directions share one configuration. Calling
                // .Result blocks the thread until the request completes. A non-success status code
                // does not throw here; only failures to send or receive do.
                apiResponse = httpClient
                                .PostAsync(path, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                // Blocking on .Result wraps failures in an AggregateException. Its InnerException
                // is the real cause, such as an HttpRequestException from a failed connection or a
                // TaskCanceledException from a timeout. That cause is kept as the inner exception
                // of the EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Exceptions that PostAsync throws directly, not through the returned task, land
                // here. They are mapped to the same exception type and message as the
                // AggregateException case.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            // IsSuccessStatusCode holds for status codes 200 through 299, so a 201 or a 204 also
            // takes this branch.
            if (apiResponse.IsSuccessStatusCode)
            {
                // The body is read in full as a string before the response is disposed, because
                // disposing the response also disposes its content.
                var apiResult = apiResponse.Content.ReadAsStringAsync().Result;
                // On success the response is released here. The failure paths below keep it alive
                // for error parsing and for the exception that carries it.
                apiResponse.Dispose();

                // The same ReadSerializerSettings instance used to post the input is used to read
                // the output, so settings such as naming or type handling agree in both
                // directions.
                return JsonConvert.DeserializeObject<RestrictOrUnrestrictProductionOrdersOutput>(apiResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // The null-conditional guards against a response with no Content object. In that case
            // apiError is null and the code drops straight to the final throw.
            string apiError = apiResponse.Content?.ReadAsStringAsync().Result;
            
            // A null, empty or whitespace-only body cannot hold a fault description, so all three
            // parsing attempts are skipped for it.
            if (!string.IsNullOrWhiteSpace(apiError))
            {
                // The first attempt reads the body as the service's structured fault type. This
                // must come before the dictionary attempt, because a full fault body may also
                // contain a "Message" key and would otherwise lose the mapping done by
                // GetAsFaultException.
                var torvonixException = ReadErrorBody<TorvonixFaultException>(apiError);
                // The null-conditional covers a null result from ReadErrorBody. Only a parsed
                // fault with a non-null Message counts as a match; anything else moves on to the
                // dictionary form.
                if (torvonixException?.Message != null)
                {
                    // GetAsFaultException turns the parsed fault into the FaultException that
                    // callers of this client catch.
                    throw torvonixException.GetAsFaultException();
                }

                // Falling back to an empty dictionary lets ContainsKey run even when the body is
                // not a flat string map.
                var exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(apiError) ?? new Dictionary<string, string>();
                // The lookup uses the dictionary's default comparer, which is case-sensitive. A
                // body of {"Message":"Order is locked"} matches and yields a FaultException with
                // the text "Order is locked", but a key of "message" does not match.
                if (exceptionDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(exceptionDictionary["Message"]);
                }
                // When neither form fits, the whole raw body becomes the fault text, so a
                // plain-text error page still reaches the caller word for word.
                throw new FaultException(apiError);
            }
            
            // The response is passed along without being disposed, so whoever catches this
            // exception can still inspect its status and headers.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), apiResponse);
        }
        /// <summary>
        /// Releases a production order.
        /// </summary>
        public ReleaseProductionOrdersOutput ReleaseProductionOrders(ReleaseProductionOrdersInput input)
        {
            
            // The HttpClient is fetched from the base class before the path is built, as in every
            // operation here.
            var httpClient = GetHttpClientInstance();

            string method = "ReleaseProductionOrders";
            // Resolves to "api/Order/ReleaseProductionOrders" with the default prefix.
            string path = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage apiResponse;

            try
            {
                // The input is posted as JSON and the call blocks until it completes; an HTTP
                // error status is handled further down, not by the catch blocks.
                apiResponse = httpClient
                                .PostAsync(path, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                // The wrapped cause from the task is kept as the inner exception, with a message
                // naming "ReleaseProductionOrders".
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (apiResponse.IsSuccessStatusCode)
            {
                // The body must be read before the dispose on the next line, which also disposes
                // the content.
                var apiResult = apiResponse.Content.ReadAsStringAsync().Result;
                apiResponse.Dispose();

                return JsonConvert.DeserializeObject<ReleaseProductionOrdersOutput>(apiResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // A missing Content object gives null here, and null is handled the same way as an
            // empty body.
            string apiError = apiResponse.Content?.ReadAsStringAsync().Result;
            
            // Empty bodies fall through to TorvonixHttpClientException, not to a FaultException.
            if (!string.IsNullOrWhiteSpace(apiError))
            {
                // The structured fault form is tried first, so its own fault mapping wins over the
                // looser dictionary form.
                var torvonixException = ReadErrorBody<TorvonixFaultException>(apiError);
                if (torvonixException?.Message != null)
                {
                    throw torvonixException.GetAsFaultException();
                }

                // A body that is not a string map gives no dictionary; the empty fallback makes
                // the key check safely false.
                var exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(apiError) ?? new Dictionary<string, string>();
                if (exceptionDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(exceptionDictionary["Message"]);
                }
                throw new FaultException(apiError);
            }
            
            // Carries the still-open response so that the caller can read the status code of a
            // failure that had no body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), apiResponse);
        }
        /// <summary>
        /// Unreleases a production order.
        /// </summary>
        public UnreleaseProductionOrdersOutput UnreleaseProductionOrders(UnreleaseProductionOrdersInput input)
        {
            
            var httpClient = GetHttpClientInstance();

            string method = "UnreleaseProductionOrders";
            // Resolves to "api/Order/UnreleaseProductionOrders"; a subclass prefix from
            // ResourceBaseAddress would replace "api/Order/".
            string path = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage apiResponse;

            try
            {
                // The same serializer settings as the reply parsing are used, and the thread
                // blocks on .Result until the request finishes.
                apiResponse = httpClient
                                .PostAsync(path, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                // Transport failures surface here wrapped by the task; the inner cause is kept and
                // the message names this operation.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (apiResponse.IsSuccessStatusCode)
            {
                var apiResult = apiResponse.Content.ReadAsStringAsync().Result;
                apiResponse.Dispose();

                // Deserialization reads the string captured before the dispose, so releasing the
                // response first is harmless.
                return JsonConvert.DeserializeObject<UnreleaseProductionOrdersOutput>(apiResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string apiError = apiResponse.Content?.ReadAsStringAsync().Result;
            
            if (!string.IsNullOrWhiteSpace(apiError))
            {
                // A body that parses as a fault with a Message is rethrown through
                // GetAsFaultException; any other body falls through to the dictionary check.
                var torvonixException = ReadErrorBody<TorvonixFaultException>(apiError);
                if (torvonixException?.Message != null)
                {
                    throw torvonixException.GetAsFaultException();
                }

                // The fallback to an empty dictionary keeps the "Message" lookup below from
                // failing when the body has another shape.
                var exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(apiError) ?? new Dictionary<string, string>();
                if (exceptionDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(exceptionDictionary["Message"]);
                }
                throw new FaultException(apiError);
            }
            
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), apiResponse);
        }
        /// <summary>
        /// Cancels a production order.
        /// </summary>
        public CancelProductionOrdersOutput CancelProductionOrders(CancelProductionOrdersInput input)
        {
            
            var httpClient = GetHttpClientInstance();

            string method = "CancelProductionOrders";
            // Resolves to "api/Order/CancelProductionOrders".
            string path = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage apiResponse;

            try
            {
                // Only errors that stop the request from completing reach the catch blocks; a 4xx
                // or 5xx reply flows on to the status check.
                apiResponse = httpClient
                                .PostAsync(path, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (apiResponse.IsSuccessStatusCode)
            {
                var apiResult = apiResponse.Content.ReadAsStringAsync().Result;
                apiResponse.Dispose();

                // On a 2xx reply the result type is CancelProductionOrdersOutput, read with the
                // shared serializer settings.
                return JsonConvert.DeserializeObject<CancelProductionOrdersOutput>(apiResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string apiError = apiResponse.Content?.ReadAsStringAsync().Result;
            
            if (!string.IsNullOrWhiteSpace(apiError))
            {
                // The order of attempts is the same as in the other operations: structured fault,
                // then "Message" key, then raw text.
                var torvonixException = ReadErrorBody<TorvonixFaultException>(apiError);
                if (torvonixException?.Message != null)
                {
                    throw torvonixException.GetAsFaultException();
                }

                // With a body of {"Message":"Already cancelled"}, the fault attempt above finds no
                // match and this lookup yields a FaultException with "Already cancelled".
                var exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(apiError) ?? new Dictionary<string, string>();
                if (exceptionDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(exceptionDictionary["Message"]);
                }
                throw new FaultException(apiError);
            }
            
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), apiResponse);
        }
        /// <summary>
        /// Reopens a production order.
        /// </summary>
        public ReopenProductionOrdersOutput ReopenProductionOrders(ReopenProductionOrdersInput input)
        {
            
            var httpClient = GetHttpClientInstance();

            string method = "ReopenProductionOrders";
            // Resolves to "api/Order/ReopenProductionOrders".
            string path = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage apiResponse;

            try
            {
                // The call blocks until the request completes; the formatter and the deserializer
                // below share ClientConfigurationProvider.ReadSerializerSettings.
                apiResponse = httpClient
                                .PostAsync(path, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (apiResponse.IsSuccessStatusCode)
            {
                var apiResult = apiResponse.Content.ReadAsStringAsync().Result;
                apiResponse.Dispose();

                // The body string was captured before the dispose, so the typed output is built
                // from data the response no longer owns.
                return JsonConvert.DeserializeObject<ReopenProductionOrdersOutput>(apiResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string apiError = apiResponse.Content?.ReadAsStringAsync().Result;
            
            if (!string.IsNullOrWhiteSpace(apiError))
            {
                var torvonixException = ReadErrorBody<TorvonixFaultException>(apiError);
                if (torvonixException?.Message != null)
                {
                    // Structured faults take priority, so the service's own fault description
                    // reaches the caller unchanged.
                    throw torvonixException.GetAsFaultException();
                }

                var exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(apiError) ?? new Dictionary<string, string>();
                if (exceptionDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(exceptionDictionary["Message"]);
                }
                // If no parsing attempt fits, the raw body text is the message of the
                // FaultException.
                throw new FaultException(apiError);
            }
            
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), apiResponse);
        }
        /// <summary>
        /// Closes a production order.
        /// </summary>
        public CloseProductionOrdersOutput CloseProductionOrders(CloseProductionOrdersInput input)
        {
            
            var httpClient = GetHttpClientInstance();

            string method = "CloseProductionOrders";
            // Resolves to "api/Order/CloseProductionOrders".
            string path = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage apiResponse;

            try
            {
                // Serialization and the blocking wait work as in the other operations; an HTTP
                // failure status does not throw at this point.
                apiResponse = httpClient
                                .PostAsync(path, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (apiResponse.IsSuccessStatusCode)
            {
                var apiResult = apiResponse.Content.ReadAsStringAsync().Result;
                apiResponse.Dispose();

                // Produces CloseProductionOrdersOutput from the 2xx body, using the same settings
                // that wrote the input.
                return JsonConvert.DeserializeObject<CloseProductionOrdersOutput>(apiResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string apiError = apiResponse.Content?.ReadAsStringAsync().Result;
            
            if (!string.IsNullOrWhiteSpace(apiError))
            {
                var torvonixException = ReadErrorBody<TorvonixFaultException>(apiError);
                if (torvonixException?.Message != null)
                {
                    throw torvonixException.GetAsFaultException();
                }

                // The "Message" lookup is case-sensitive, so only that exact key is taken; any
                // other body is used whole.
                var exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(apiError) ?? new Dictionary<string, string>();
                if (exceptionDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(exceptionDictionary["Message"]);
                }
                throw new FaultException(apiError);
            }
            
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), apiResponse);
        }
        /// <summary>
        /// Loads material products for production order.
        /// </summary>
        public LoadMaterialsForProductionOrdersOutput LoadMaterialsForProductionOrders(LoadMaterialsForProductionOrdersInput input)
        {
            
            var httpClient = GetHttpClientInstance();

            string method = "LoadMaterialsForProductionOrders";
            // Resolves to "api/Order/LoadMaterialsForProductionOrders".
            string path = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage apiResponse;

            try
            {
                // The request is POST even though it loads data, matching every other operation in
                // this client.
                apiResponse = httpClient
                                .PostAsync(path, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (apiResponse.IsSuccessStatusCode)
            {
                var apiResult = apiResponse.Content.ReadAsStringAsync().Result;
                apiResponse.Dispose();

                // The string captured before the dispose is turned into
                // LoadMaterialsForProductionOrdersOutput with the shared settings.
                return JsonConvert.DeserializeObject<LoadMaterialsForProductionOrdersOutput>(apiResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string apiError = apiResponse.Content?.ReadAsStringAsync().Result;
            
            if (!string.IsNullOrWhiteSpace(apiError))
            {
                // An error body that fits the service fault shape is rethrown through
                // GetAsFaultException before any looser reading is tried.
                var torvonixException = ReadErrorBody<TorvonixFaultException>(apiError);
                if (torvonixException?.Message != null)
                {
                    throw torvonixException.GetAsFaultException();
                }

                var exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(apiError) ?? new Dictionary<string, string>();
                if (exceptionDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(exceptionDictionary["Message"]);
                }
                throw new FaultException(apiError);
            }
            
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), apiResponse);
        }
        /// <summary>
        /// Gets a list of Possible Materials for the production order
        /// </summary>
        public GetPossibleMaterialsForProductionOrderOutput GetPossibleMaterialsForProductionOrder(GetPossibleMaterialsForProductionOrderInput input)
        {
            
            var httpClient = GetHttpClientInstance();

            string method = "GetPossibleMaterialsForProductionOrder";
            // Resolves to "api/Order/GetPossibleMaterialsForProductionOrder".
            string path = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage apiResponse;

            try
            {
                // This read-only query is also sent as a POST with a JSON body, not as a GET with
                // query parameters.
                apiResponse = httpClient
                                .PostAsync(path, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (apiResponse.IsSuccessStatusCode)
            {
                var apiResult = apiResponse.Content.ReadAsStringAsync().Result;
                apiResponse.Dispose();

                // The body is read into GetPossibleMaterialsForProductionOrderOutput after the
                // response has been disposed; only the captured string is used.
                return JsonConvert.DeserializeObject<GetPossibleMaterialsForProductionOrderOutput>(apiResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string apiError = apiResponse.Content?.ReadAsStringAsync().Result;
            
            if (!string.IsNullOrWhiteSpace(apiError))
            {
                var torvonixException = ReadErrorBody<TorvonixFaultException>(apiError);
                if (torvonixException?.Message != null)
                {
                    throw torvonixException.GetAsFaultException();
                }

                // A non-map body gives the empty fallback, so ContainsKey returns false and the
                // raw text is used instead.
                var exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(apiError) ?? new Dictionary<string, string>();
                if (exceptionDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(exceptionDictionary["Message"]);
                }
                throw new FaultException(apiError);
            }
            
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), apiResponse);
        }
        /// <summary>
        /// Changes the product and quantity of a given production order
        /// </summary>
        public ChangeProductionOrdersProductAndQuantityOutput ChangeProductionOrdersProductAndQuantity(ChangeProductionOrdersProductAndQuantityInput input)
        {
            
            var httpClient = GetHttpClientInstance();

            string method = "ChangeProductionOrdersProductAndQuantity";
            // Resolves to "api/Order/ChangeProductionOrdersProductAndQuantity".
            string path = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage apiResponse;

            try
            {
                // The product and quantity change travels entirely in the JSON body; the path
                // carries only the operation name.
                apiResponse = httpClient
                                .PostAsync(path, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (apiResponse.IsSuccessStatusCode)
            {
                var apiResult = apiResponse.Content.ReadAsStringAsync().Result;
                apiResponse.Dispose();

                // On success the reply is read into ChangeProductionOrdersProductAndQuantityOutput
                // with the shared serializer settings.
                return JsonConvert.DeserializeObject<ChangeProductionOrdersProductAndQuantityOutput>(apiResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string apiError = apiResponse.Content?.ReadAsStringAsync().Result;
            
            if (!string.IsNullOrWhiteSpace(apiError))
            {
                // The structured fault form is checked first, so a fully described service fault
                // keeps its own mapping.
                var torvonixException = ReadErrorBody<TorvonixFaultException>(apiError);
                if (torvonixException?.Message != null)
                {
                    throw torvonixException.GetAsFaultException();
                }

                var exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(apiError) ?? new Dictionary<string, string>();
                if (exceptionDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(exceptionDictionary["Message"]);
                }
                throw new FaultException(apiError);
            }
            
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), apiResponse);
        }
        /// <summary>
        /// Gets material products for production order.
        /// </summary>
        public GetMaterialsForProductionOrderOutput GetMaterialsForProductionOrder(GetMaterialsForProductionOrderInput input)
        {
            
            var httpClient = GetHttpClientInstance();

            string method = "GetMaterialsForProductionOrder";
            // Resolves to "api/Order/GetMaterialsForProductionOrder".
            string path = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage apiResponse;

            try
            {
                // Like the other query here, this is posted as JSON and waited on synchronously.
                apiResponse = httpClient
                                .PostAsync(path, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (apiResponse.IsSuccessStatusCode)
            {
                var apiResult = apiResponse.Content.ReadAsStringAsync().Result;
                apiResponse.Dispose();

                // The captured body becomes GetMaterialsForProductionOrderOutput; the dispose
                // above does not affect it.
                return JsonConvert.DeserializeObject<GetMaterialsForProductionOrderOutput>(apiResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string apiError = apiResponse.Content?.ReadAsStringAsync().Result;
            
            if (!string.IsNullOrWhiteSpace(apiError))
            {
                var torvonixException = ReadErrorBody<TorvonixFaultException>(apiError);
                if (torvonixException?.Message != null)
                {
                    throw torvonixException.GetAsFaultException();
                }

                // A flat map with a "Message" key yields a FaultException holding just that value,
                // not the whole body.
                var exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(apiError) ?? new Dictionary<string, string>();
                if (exceptionDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(exceptionDictionary["Message"]);
                }
                throw new FaultException(apiError);
            }
            
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), apiResponse);
        }
        /// <summary>
        /// Starts a production order.
        /// </summary>
        public StartProductionOrdersOutput StartProductionOrders(StartProductionOrdersInput input)
        {
            
            var httpClient = GetHttpClientInstance();

            string method = "StartProductionOrders";
            // Resolves to "api/Order/StartProductionOrders".
            string path = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage apiResponse;

            try
            {
                // The input goes out with the shared serializer settings; only failures to send or
                // receive jump to the catch blocks.
                apiResponse = httpClient
                                .PostAsync(path, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
            }

            if (apiResponse.IsSuccessStatusCode)
            {
                var apiResult = apiResponse.Content.ReadAsStringAsync().Result;
                apiResponse.Dispose();

                // Produces StartProductionOrdersOutput from the 2xx body using
                // ReadSerializerSettings.
                return JsonConvert.DeserializeObject<StartProductionOrdersOutput>(apiResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string apiError = apiResponse.Content?.ReadAsStringAsync().Result;
            
            if (!string.IsNullOrWhiteSpace(apiError))
            {
                // As in every operation, a parsed fault with a non-null Message is rethrown
                // through GetAsFaultException before the other forms are tried.
                var torvonixException = ReadErrorBody<TorvonixFaultException>(apiError);
                if (torvonixException?.Message != null)
                {
                    throw torvonixException.GetAsFaultException();
                }

                var exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(apiError) ?? new Dictionary<string, string>();
                if (exceptionDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(exceptionDictionary["Message"]);
                }
                throw new FaultException(apiError);
            }
            
            // Reached only when the failure body is null or whitespace; the response goes
            // undisposed into the exception for the caller to inspect.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), apiResponse);
        }
        }
}
