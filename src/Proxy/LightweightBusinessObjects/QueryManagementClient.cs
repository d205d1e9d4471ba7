/*
 * Seven query-service operations are exposed as blocking calls, all built from one template that
 * differs only in route name and output type. Each method appends its route name to the
 * overridable ResourceBaseAddress, posts its input with the shared serializer settings and waits
 * for the reply. A transport failure becomes EndpointNotFoundException, and a success status is
 * deserialized into the output type. Any other status is decoded from its body, trying a
 * structured fault, then a JSON object with a Message key, then the raw text; a missing or blank
 * body yields TorvonixHttpClientException. No call depends on an earlier one.
 */
using Torvonix.Foundation.BusinessOrchestration.QueryManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.QueryManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Client for the query service. Every method POSTs its input as JSON to ResourceBaseAddress
    /// plus the method's route name and blocks on the reply. A success body becomes the typed
    /// output; a failure becomes a fault or a TorvonixHttpClientException.
    /// </summary>
    public class QueryManagementClient : TorvonixHttpClientBase
    {
        //Please set ResourceBaseAddress in the following format "api/{namespace}/{controller}/"
        private const string DefaultResourceBaseAddress = "api/Query/";
        /// <summary>
        /// Every route is this value followed directly by the route name, so an override must keep
        /// the trailing slash: "api/Query/" gives "api/Query/ExecuteQuery", while "api/Query" would
        /// give "api/QueryExecuteQuery". Because the property is virtual, one override redirects
        /// all seven methods at once.
        /// </summary>
        protected virtual string ResourceBaseAddress => DefaultResourceBaseAddress;

        /// This method is used to Execute a Query
        /// <param name="input">A ExecuteQueryInput Object.</param>
        /// <returns>A ExecuteQueryOutput Object.</returns>
        public ExecuteQueryOutput ExecuteQuery(ExecuteQueryInput input)
        {
            // The route name does double duty, as the last URI segment and as the operation named
            // in every error message this method builds.
            const string RouteName = "ExecuteQuery";
            var httpClient = GetHttpClientInstance();
            // The result is a relative path, so the client from GetHttpClientInstance has to
            // resolve it against its own base address for the request to be sent.
            var serviceURI = $"{ResourceBaseAddress}{RouteName}";

            HttpResponseMessage result;
            try
            {
                // The formatter uses the same serializer settings as the response deserialization
                // below, so names and formats agree in both directions. Reading .Result blocks the
                // calling thread until the whole reply, body included, has been buffered.
                result = httpClient.PostAsync(serviceURI, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException exc)
            {
                // Waiting on .Result wraps a failed send, such as a refused connection or a
                // timeout, in an AggregateException; its InnerException is the real cause and
                // becomes the inner exception of the endpoint error.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(RouteName), exc.InnerException);
            }
            catch (Exception exc)
            {
                // Any exception not wrapped by the task is reported the same way, so callers see a
                // single exception type for every failure to get a response.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(RouteName), exc.InnerException);
            }

            // Any 2xx status counts as success; 3xx, 4xx and 5xx statuses all fall through to the
            // error decoding below.
            if (result.IsSuccessStatusCode)
            {
                // The body is read into a string before the response is disposed, since disposing
                // the response also disposes its content.
                var json = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                // A body of literal null deserializes to a null output rather than throwing, so
                // callers can receive null here.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ExecuteQueryOutput>(json, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Content may be null on an error response; the null-conditional read then leaves
            // httpErrorJson null, which skips straight to the final TorvonixHttpClientException.
            var httpErrorJson = result.Content?.ReadAsStringAsync().Result;
            if (!String.IsNullOrWhiteSpace(httpErrorJson))
            {
                // The structured fault shape is tried first, and only a decoded object with a
                // non-null Message counts, so a body that parses into this shape without a message
                // moves on to the next attempt.
                var error = ReadErrorBody<TorvonixFaultException>(httpErrorJson);
                if (error?.Message != null)
                {
                    throw error.GetAsFaultException();
                }

                // Falling back to an empty dictionary means a null result from ReadErrorBody
                // simply fails the key check instead of throwing.
                var message = ReadErrorBody<Dictionary<string, string>>(httpErrorJson) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    // For example, a body of {"Message":"Query not found"} that was not taken by
                    // the structured check above ends here as a FaultException whose message is
                    // Query not found.
                    throw new FaultException(message["Message"]);
                }

                // Non-blank text that matched neither shape is passed through verbatim as the
                // fault message.
                throw new FaultException(httpErrorJson);
            }

            // Reached only when the error body is null, empty or whitespace, for example "   ";
            // the response itself is passed to the exception's constructor together with the
            // formatted message.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(RouteName), result);
        }

        /// This method is used to Execute a Query By Name
        /// <param name="input">A ExecuteQueryByNameInput Object.</param>
        /// <returns>A ExecuteQueryByNameOutput Object.</returns>
        public ExecuteQueryByNameOutput ExecuteQueryByName(ExecuteQueryByNameInput input)
        {
            // Same template as ExecuteQuery; only this route name and the success output type
            // differ, so any change to the request or error handling has to be repeated in all
            // seven methods to keep them consistent.
            const string RouteName = "ExecuteQueryByName";
            var httpClient = GetHttpClientInstance();
            var serviceURI = $"{ResourceBaseAddress}{RouteName}";

            HttpResponseMessage result;
            try
            {
                result = httpClient.PostAsync(serviceURI, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(RouteName), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(RouteName), exc.InnerException);
            }

            // The status is checked before any body read, so the body is read once, either as
            // output JSON or as error text.
            if (result.IsSuccessStatusCode)
            {
                var json = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<ExecuteQueryByNameOutput>(json, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var httpErrorJson = result.Content?.ReadAsStringAsync().Result;
            if (!String.IsNullOrWhiteSpace(httpErrorJson))
            {
                // Each decoding attempt gets the same raw text, so a failed first attempt does not
                // affect the dictionary attempt that follows.
                var error = ReadErrorBody<TorvonixFaultException>(httpErrorJson);
                if (error?.Message != null)
                {
                    throw error.GetAsFaultException();
                }

                var message = ReadErrorBody<Dictionary<string, string>>(httpErrorJson) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }

                throw new FaultException(httpErrorJson);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(RouteName), result);
        }

        /// This method is used to Execute a Query By Id
        /// <param name="input">A ExecuteQueryByIdInput Object.</param>
        /// <returns>A ExecuteQueryByIdOutput Object.</returns>
        public ExecuteQueryByIdOutput ExecuteQueryById(ExecuteQueryByIdInput input)
        {
            const string RouteName = "ExecuteQueryById";
            var httpClient = GetHttpClientInstance();
            // With the default base address this posts to "api/Query/ExecuteQueryById".
            var serviceURI = $"{ResourceBaseAddress}{RouteName}";

            HttpResponseMessage result;
            try
            {
                result = httpClient.PostAsync(serviceURI, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(RouteName), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(RouteName), exc.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                var json = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                // The output type in this call is the only thing on the success path that differs
                // from the other methods.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ExecuteQueryByIdOutput>(json, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var httpErrorJson = result.Content?.ReadAsStringAsync().Result;
            if (!String.IsNullOrWhiteSpace(httpErrorJson))
            {
                var error = ReadErrorBody<TorvonixFaultException>(httpErrorJson);
                if (error?.Message != null)
                {
                    throw error.GetAsFaultException();
                }

                var message = ReadErrorBody<Dictionary<string, string>>(httpErrorJson) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }

                throw new FaultException(httpErrorJson);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(RouteName), result);
        }

        /// This method is used to execute a query by name and folder
        /// <param name="input">A ExecuteQueryByNameAndFolderInput Object.</param>
        /// <returns>A ExecuteQueryByNameAndFolderOutput Object.</returns>
        public ExecuteQueryByNameAndFolderOutput ExecuteQueryByNameAndFolder(ExecuteQueryByNameAndFolderInput input)
        {
            const string RouteName = "ExecuteQueryByNameAndFolder";
            var httpClient = GetHttpClientInstance();
            // With the default base address this posts to "api/Query/ExecuteQueryByNameAndFolder";
            // under an override such as "api/Custom/Query/" it becomes
            // "api/Custom/Query/ExecuteQueryByNameAndFolder".
            var serviceURI = $"{ResourceBaseAddress}{RouteName}";

            HttpResponseMessage result;
            try
            {
                result = httpClient.PostAsync(serviceURI, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(RouteName), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(RouteName), exc.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                var json = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<ExecuteQueryByNameAndFolderOutput>(json, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var httpErrorJson = result.Content?.ReadAsStringAsync().Result;
            if (!String.IsNullOrWhiteSpace(httpErrorJson))
            {
                var error = ReadErrorBody<TorvonixFaultException>(httpErrorJson);
                if (error?.Message != null)
                {
                    // GetAsFaultException turns the decoded fault into the exception actually
                    // thrown, so the service's own fault reaches the caller instead of a bare HTTP
                    // status.
                    throw error.GetAsFaultException();
                }

                var message = ReadErrorBody<Dictionary<string, string>>(httpErrorJson) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }

                throw new FaultException(httpErrorJson);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(RouteName), result);
        }

        /// This method is used to delete the Query Object
        /// <param name="input">A DeleteQueryObjectInput Object.</param>
        /// <returns>A DeleteQueryObjectOutput Object.</returns>
        public DeleteQueryObjectOutput DeleteQueryObject(DeleteQueryObjectInput input)
        {
            // The deletion is sent as a POST like every other route here, so the HTTP verb carries
            // no meaning and the route name alone selects the operation.
            const string RouteName = "DeleteQueryObject";
            var httpClient = GetHttpClientInstance();
            var serviceURI = $"{ResourceBaseAddress}{RouteName}";

            HttpResponseMessage result;
            try
            {
                result = httpClient.PostAsync(serviceURI, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException exc)
            {
                // Because a transport failure, such as a timeout, can happen after the request was
                // sent, this exception does not tell the caller whether the deletion was applied.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(RouteName), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(RouteName), exc.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                var json = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<DeleteQueryObjectOutput>(json, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var httpErrorJson = result.Content?.ReadAsStringAsync().Result;
            if (!String.IsNullOrWhiteSpace(httpErrorJson))
            {
                var error = ReadErrorBody<TorvonixFaultException>(httpErrorJson);
                if (error?.Message != null)
                {
                    throw error.GetAsFaultException();
                }

                var message = ReadErrorBody<Dictionary<string, string>>(httpErrorJson) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }

                throw new FaultException(httpErrorJson);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(RouteName), result);
        }

        /// This method is used to check whether bo query contains parameter
        /// <param name="input">A QueryObjectHasParametersInput Object.</param>
        /// <returns>A QueryObjectHasParametersOutput Object.</returns>
        public QueryObjectHasParametersOutput QueryObjectHasParameters(QueryObjectHasParametersInput input)
        {
            const string RouteName = "QueryObjectHasParameters";
            var httpClient = GetHttpClientInstance();
            var serviceURI = $"{ResourceBaseAddress}{RouteName}";

            HttpResponseMessage result;
            try
            {
                result = httpClient.PostAsync(serviceURI, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(RouteName), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(RouteName), exc.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                var json = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                // The yes-or-no answer arrives inside the output object; a literal null body gives
                // a null output that carries no answer at all.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<QueryObjectHasParametersOutput>(json, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var httpErrorJson = result.Content?.ReadAsStringAsync().Result;
            if (!String.IsNullOrWhiteSpace(httpErrorJson))
            {
                var error = ReadErrorBody<TorvonixFaultException>(httpErrorJson);
                if (error?.Message != null)
                {
                    throw error.GetAsFaultException();
                }

                var message = ReadErrorBody<Dictionary<string, string>>(httpErrorJson) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }

                throw new FaultException(httpErrorJson);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(RouteName), result);
        }

        /// This method is used to get Queries By Folder
        /// <param name="input">A GetQueriesByFolderInput Object.</param>
        /// <returns>A GetQueriesByFolderOutput Object.</returns>
        public GetQueriesByFolderOutput GetQueriesByFolder(GetQueriesByFolderInput input)
        {
            const string RouteName = "GetQueriesByFolder";
            var httpClient = GetHttpClientInstance();
            var serviceURI = $"{ResourceBaseAddress}{RouteName}";

            HttpResponseMessage result;
            try
            {
                result = httpClient.PostAsync(serviceURI, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(RouteName), exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(RouteName), exc.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                var json = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetQueriesByFolderOutput>(json, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var httpErrorJson = result.Content?.ReadAsStringAsync().Result;
            // Whitespace-only bodies count as blank, so a response body of just a line break lands
            // on the final throw rather than in a FaultException.
            if (!String.IsNullOrWhiteSpace(httpErrorJson))
            {
                var error = ReadErrorBody<TorvonixFaultException>(httpErrorJson);
                if (error?.Message != null)
                {
                    throw error.GetAsFaultException();
                }

                var message = ReadErrorBody<Dictionary<string, string>>(httpErrorJson) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }

                throw new FaultException(httpErrorJson);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(RouteName), result);
        }
    }
}
