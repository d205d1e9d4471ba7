/*
 * Exposes configuration endpoints as blocking calls. Each one posts a typed input as JSON and
 * turns the reply into a typed output or an exception. Every method repeats one pipeline: take the
 * client from GetHttpClientInstance, append the method name to ResourceBaseAddress, wait on the
 * POST, then branch on the status code. A 2xx body is read with the same serializer settings that
 * wrote the request. Any other status has its body tried as a fault object, then a string map,
 * then raw text, and an empty body yields an exception carrying the response. No method depends on
 * another having run first.
 */
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using Torvonix.LightBusinessObjects;
using Newtonsoft.Json;
using System.ServiceModel; 


namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Client for the configuration web service. Every public method posts its input as JSON to
    /// ResourceBaseAddress followed by the method name, and it returns the parsed output on
    /// success. It throws EndpointNotFoundException when the send fails, FaultException when the
    /// server sends an error body, and TorvonixHttpClientException for an error status with no body.
    /// All methods block the calling thread until the reply arrives.
    /// </summary>
    public class ConfigurationManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Route prefix shared by every endpoint in this class. It must keep its trailing slash,
        /// because each method concatenates the method name straight onto it: without the slash,
        /// CreateConfig would be sent to api/ConfigurationCreateConfig.
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Configuration/";

        /// <summary>
        /// Virtual so a subclass can redirect every method by overriding one member. For example,
        /// returning api/v2/Configuration/ sends GetAllConfigs to
        /// api/v2/Configuration/GetAllConfigs. The property is read anew on each call, so an
        /// override that computes its value takes effect per request.
        /// </summary>
        protected virtual string ResourceBaseAddress { get { return DefaultResourceBaseAddress; } }

        #region Public methods

        #region CreateConfig

        /// <summary>
        /// Posts the input to the CreateConfig endpoint and returns the decoded CreateConfigOutput.
        /// The steps below are the template every other public method copies: send and wait, map a
        /// failed send to EndpointNotFoundException, decode a 2xx body, and otherwise choose a
        /// fault exception from the error body. The send and status logic is written out in each
        /// method rather than shared, so a change to it here has to be repeated in all the others.
        /// </summary>
        public CreateConfigOutput CreateConfig(CreateConfigInput input)
        {
            // The client is fetched on every call and is not disposed here. The relative URL built
            // below only works if this client has a BaseAddress, since HttpClient rejects a
            // relative request URI without one.
            var client = GetHttpClientInstance();

            // The method name is both the last URL segment and the argument to the error-message
            // formatters, so renaming it changes both the endpoint called and the text of thrown
            // errors.
            string method = "CreateConfig";
            // With the default prefix this yields api/Configuration/CreateConfig, a relative path
            // resolved against the client's BaseAddress.
            string urlStr = $"{ResourceBaseAddress}{method}";
            // Declared before the try so it stays in scope afterwards. The compiler accepts its
            // use below because both catch blocks end in a throw, leaving a completed assignment
            // as the only way out of the try.
            HttpResponseMessage result;
            try
            {

                // The formatter overload serializes the input through a new JsonMediaTypeFormatter
                // built on the shared read settings. Blocking on .Result waits for the whole
                // response, and any failure of the task arrives wrapped in an AggregateException.
                result = client.PostAsync(urlStr, input, new JsonMediaTypeFormatter()
                 {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings,
                 }).Result;
            }
            catch (AggregateException e)
            {
                // Unwraps the AggregateException so the real cause becomes the inner exception
                // callers see. That might be an HttpRequestException for a refused connection or a
                // TaskCanceledException when the client timeout elapses.
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                // Since a failed wait on .Result always arrives as AggregateException, anything
                // caught here was thrown by the PostAsync call itself. Mapping it to the same type
                // means callers handle one exception type for every failed send.
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);

            }

            // IsSuccessStatusCode is true only for 200 through 299. So 201 or 204 decode as
            // success, while 404 or 500 fall through to the error handling below.
            if (result.IsSuccessStatusCode)
            {
                // The body is copied into a string before Dispose, because disposing first would
                // leave the content unreadable. The response is disposed only on this path, since
                // the error paths below still need it.
                var responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                // The non-generic overload returns object, hence the cast. The settings that wrote
                // the request also read the reply, so any converters or contract rules in them
                // apply in both directions.
                return (CreateConfigOutput)JsonConvert.DeserializeObject(responseString, typeof(CreateConfigOutput),
                    ClientConfigurationProvider.ReadSerializerSettings);
            }
            // Content is checked for null before reading, so a reply with no content object is
            // treated like one with an empty body.
            var content = result.Content == null ? null : result.Content.ReadAsStringAsync().Result;
            // Whitespace counts as empty here. A 500 whose body is only spaces or newlines skips
            // all parsing and ends at the TorvonixHttpClientException below.
            if (!string.IsNullOrWhiteSpace(content))
            {
                // Error bodies are tried first as the server's own fault shape. A body that is not
                // JSON, such as an HTML error page, gives null here.
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                // A null fault or Message means the body did not carry the fault shape's message,
                // so the body is read a second time in a simpler form.
                if (fault?.Message != null)
                {
                    // The fault carries a message, so the exception returned by
                    // GetAsFaultException is what gets thrown. The deserialized fault object
                    // itself is never thrown.
                    throw fault.GetAsFaultException();
                }
                else
                {
                    // This second parse reads the body as a flat map of strings. A nested object or
                    // array value makes the whole map empty, while numbers and booleans come
                    // through as their text.
                    var exceptionAsDic = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();

                    // Dictionary's default comparer is ordinal and case-sensitive. A map keyed
                    // message or MESSAGE therefore does not match, and the whole raw body becomes
                    // the message instead.
                    if (exceptionAsDic.ContainsKey("Message"))
                    {
                        // Example: a body of {"Message":"Path not found","Code":"404"} that
                        // reaches this branch throws a FaultException whose reason is just Path
                        // not found. All other keys are dropped.
                        throw new FaultException(exceptionAsDic["Message"]);
                    }
                    // Last resort for a non-empty body with no usable message. The full text,
                    // whatever its format, becomes the FaultException reason unaltered.
                    throw new FaultException(content);
                }
            }

            // Reached only when the status is not 2xx and the body is null, empty or whitespace.
            // The response is handed to the exception undisposed, so a catcher can still read its
            // status code and headers.
            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(method), result);

        }

        #endregion //CreateConfig

        #region GetConfigById

        /// <summary>
        /// Posts the input to GetConfigById and returns GetConfigByIdOutput, following the same
        /// steps as CreateConfig. Lookups also go by POST with the input in the JSON body, so
        /// nothing from the input appears in the URL or query string.
        /// </summary>
        public GetConfigByIdOutput GetConfigById(GetConfigByIdInput input)
        {
            var client = GetHttpClientInstance();

            string method = "GetConfigById";
            // Example: with the default prefix the request goes to
            // api/Configuration/GetConfigById. Any identifier in the input travels only in the
            // body.
            string urlStr = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage result;
            try
            {

                result = client.PostAsync(urlStr, input, new JsonMediaTypeFormatter()
                 {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings,
                 }).Result;
            }
            catch (AggregateException e)
            {
                // A timeout surfaces here. The blocked .Result throws AggregateException, and its
                // inner TaskCanceledException is kept as the cause.
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);

            }

            if (result.IsSuccessStatusCode)
            {
                var responseString = result.Content.ReadAsStringAsync().Result;
                // After this Dispose the response can no longer be read, so responseString is the
                // only copy of the body from here on.
                result.Dispose();

                return (GetConfigByIdOutput)JsonConvert.DeserializeObject(responseString, typeof(GetConfigByIdOutput),
                    ClientConfigurationProvider.ReadSerializerSettings);
            }
            var content = result.Content == null ? null : result.Content.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                // The fault parse runs first. A body that fits both shapes and has a Message is
                // therefore turned into the fault's own exception, never a plain FaultException.
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                else
                {
                    // Only reached when the fault parse gave null or a fault without a message.
                    // The ?? keeps exceptionAsDic non-null, so ContainsKey below cannot fail even
                    // when this parse fails too.
                    var exceptionAsDic = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();

                    if (exceptionAsDic.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionAsDic["Message"]);
                    }
                    throw new FaultException(content);
                }
            }

            // An error status with no body, such as a bare 404 from an unknown route, ends here
            // with the response attached.
            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(method), result);

        }

        #endregion //GetConfigById

        #region GetConfigsByFilter

        /// <summary>
        /// Posts the input to GetConfigsByFilter and returns GetConfigsByFilterOutput. The request,
        /// success decoding and error mapping match CreateConfig step for step; only the method
        /// name and types differ.
        /// </summary>
        public GetConfigsByFilterOutput GetConfigsByFilter(GetConfigsByFilterInput input)
        {
            var client = GetHttpClientInstance();

            string method = "GetConfigsByFilter";
            string urlStr = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage result;
            try
            {

                // The input is neither checked nor inspected before sending. Whatever the object
                // holds, a null included, is passed straight to the formatter.
                result = client.PostAsync(urlStr, input, new JsonMediaTypeFormatter()
                 {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings,
                 }).Result;
            }
            catch (AggregateException e)
            {
                // The message is built from the method variable, so logs show which endpoint
                // failed even though every method throws the same exception type.
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);

            }

            if (result.IsSuccessStatusCode)
            {
                var responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return (GetConfigsByFilterOutput)JsonConvert.DeserializeObject(responseString, typeof(GetConfigsByFilterOutput),
                    ClientConfigurationProvider.ReadSerializerSettings);
            }
            // A non-2xx reply lands here with its body still unread; on this path the response is
            // never disposed by this method.
            var content = result.Content == null ? null : result.Content.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                else
                {
                    // A body shaped as a JSON array cannot become a string map, so it falls
                    // through to the raw-text FaultException below.
                    var exceptionAsDic = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();

                    if (exceptionAsDic.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionAsDic["Message"]);
                    }
                    throw new FaultException(content);
                }
            }

            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(method), result);

        }

        #endregion //GetConfigsByFilter

        #region GetConfigByPath

        /// <summary>
        /// Posts the input to GetConfigByPath and returns GetConfigByPathOutput through the same
        /// send, decode and fault-mapping steps as the other methods.
        /// </summary>
        public GetConfigByPathOutput GetConfigByPath(GetConfigByPathInput input)
        {
            var client = GetHttpClientInstance();

            string method = "GetConfigByPath";
            string urlStr = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage result;
            try
            {

                result = client.PostAsync(urlStr, input, new JsonMediaTypeFormatter()
                 {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings,
                 }).Result;
            }
            catch (AggregateException e)
            {
                // GetHttpClientInstance is called outside this try, so an exception from fetching
                // the client is not converted to EndpointNotFoundException.
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);

            }

            // Status is the only test of success; the body is not checked against the output shape
            // before decoding.
            if (result.IsSuccessStatusCode)
            {
                var responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return (GetConfigByPathOutput)JsonConvert.DeserializeObject(responseString, typeof(GetConfigByPathOutput),
                    ClientConfigurationProvider.ReadSerializerSettings);
            }
            var content = result.Content == null ? null : result.Content.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                else
                {
                    // Example: {"Message":"bad path"} yields FaultException("bad path") here,
                    // while {"Error":"bad path"} has no Message key and the whole JSON text
                    // becomes the reason.
                    var exceptionAsDic = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();

                    if (exceptionAsDic.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionAsDic["Message"]);
                    }
                    throw new FaultException(content);
                }
            }

            // Unlike the FaultException paths, this exception carries the response object rather
            // than only text from its body.
            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(method), result);

        }

        #endregion //GetConfigByPath

        #region GetConfigByPathAndDepth

        /// <summary>
        /// Posts to GetConfigByPathAndDepth and returns its output. Like its siblings, it holds the
        /// calling thread for the whole round trip, including reading the body.
        /// </summary>
        public GetConfigByPathAndDepthOutput GetConfigByPathAndDepth(GetConfigByPathAndDepthInput input)
        {
            var client = GetHttpClientInstance();

            string method = "GetConfigByPathAndDepth";
            string urlStr = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage result;
            try
            {

                // No cancellation token is passed, so once sent, this request can be ended early
                // only by the client's own timeout.
                result = client.PostAsync(urlStr, input, new JsonMediaTypeFormatter()
                 {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings,
                 }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);

            }

            // Both 200 with a body and 204 with none take this branch, so the decoded result
            // depends only on the body text, not on which 2xx code arrived.
            if (result.IsSuccessStatusCode)
            {
                var responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return (GetConfigByPathAndDepthOutput)JsonConvert.DeserializeObject(responseString, typeof(GetConfigByPathAndDepthOutput),
                    ClientConfigurationProvider.ReadSerializerSettings);
            }
            // Reading the body here also blocks on .Result; any failure while reading is not
            // wrapped in EndpointNotFoundException.
            var content = result.Content == null ? null : result.Content.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                else
                {
                    var exceptionAsDic = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();

                    if (exceptionAsDic.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionAsDic["Message"]);
                    }
                    throw new FaultException(content);
                }
            }

            // A status outside 2xx with a missing or blank body ends here. The formatter names
            // GetConfigByPathAndDepth, so the message identifies the endpoint.
            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(method), result);

        }

        #endregion //GetConfigByPathAndDepth

        #region GetAllConfigs

        /// <summary>
        /// Posts the input to GetAllConfigs and returns GetAllConfigsOutput. The reply is read into
        /// one string before decoding, so a large result is briefly held in memory both as text and
        /// as objects.
        /// </summary>
        public GetAllConfigsOutput GetAllConfigs(GetAllConfigsInput input)
        {
            var client = GetHttpClientInstance();

            string method = "GetAllConfigs";
            string urlStr = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage result;
            try
            {

                result = client.PostAsync(urlStr, input, new JsonMediaTypeFormatter()
                 {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings,
                 }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);

            }

            if (result.IsSuccessStatusCode)
            {
                // The whole body is buffered as text here; nothing is streamed into the
                // deserializer.
                var responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return (GetAllConfigsOutput)JsonConvert.DeserializeObject(responseString, typeof(GetAllConfigsOutput),
                    ClientConfigurationProvider.ReadSerializerSettings);
            }
            var content = result.Content == null ? null : result.Content.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                // Once the body is non-empty, the TorvonixHttpClientException below is out of
                // reach. Every exit from this branch throws either the fault's exception or a
                // FaultException.
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                else
                {
                    var exceptionAsDic = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();

                    if (exceptionAsDic.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionAsDic["Message"]);
                    }
                    throw new FaultException(content);
                }
            }

            // Reached only when the body is absent or blank; a body of any content never gets this
            // far.
            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(method), result);

        }

        #endregion //GetAllConfigs

        #region GetConfigsForPath

        /// <summary>
        /// Posts the input to GetConfigsForPath and returns GetConfigsForPathOutput, reusing the
        /// pipeline described on CreateConfig unchanged.
        /// </summary>
        public GetConfigsForPathOutput GetConfigsForPath(GetConfigsForPathInput input)
        {
            var client = GetHttpClientInstance();

            string method = "GetConfigsForPath";
            string urlStr = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage result;
            try
            {

                result = client.PostAsync(urlStr, input, new JsonMediaTypeFormatter()
                 {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings,
                 }).Result;
            }
            catch (AggregateException e)
            {
                // Any failure while sending, including DNS or TLS errors inside the wrapped task,
                // is reported as EndpointNotFoundException, whatever its real cause.
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);

            }

            if (result.IsSuccessStatusCode)
            {
                var responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return (GetConfigsForPathOutput)JsonConvert.DeserializeObject(responseString, typeof(GetConfigsForPathOutput),
                    ClientConfigurationProvider.ReadSerializerSettings);
            }
            // The ternary avoids calling ReadAsStringAsync on a null content object.
            var content = result.Content == null ? null : result.Content.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                else
                {
                    // A map value that is a JSON number or boolean still lets this parse succeed,
                    // so a Message given as a number is thrown as its text.
                    var exceptionAsDic = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();

                    if (exceptionAsDic.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionAsDic["Message"]);
                    }
                    throw new FaultException(content);
                }
            }

            // Callers that need to tell an empty error reply from a server fault can catch this
            // type separately from FaultException.
            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(method), result);

        }

        #endregion //GetConfigsForPath

        #region GetConfigsForPaths

        /// <summary>
        /// Posts the input to GetConfigsForPaths and returns GetConfigsForPathsOutput. The input is
        /// sent in one request however many paths it holds, since the method makes exactly one
        /// POST.
        /// </summary>
        public GetConfigsForPathsOutput GetConfigsForPaths(GetConfigsForPathsInput input)
        {
            var client = GetHttpClientInstance();

            string method = "GetConfigsForPaths";
            string urlStr = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage result;
            try
            {

                // The request body is produced by the formatter while the call is under way, so a
                // serialization error inside the task is caught and mapped as a failed send.
                result = client.PostAsync(urlStr, input, new JsonMediaTypeFormatter()
                 {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings,
                 }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);

            }

            // Success is decided before any body is read, so the error-parsing steps below never
            // run for a 2xx reply.
            if (result.IsSuccessStatusCode)
            {
                var responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return (GetConfigsForPathsOutput)JsonConvert.DeserializeObject(responseString, typeof(GetConfigsForPathsOutput),
                    ClientConfigurationProvider.ReadSerializerSettings);
            }
            var content = result.Content == null ? null : result.Content.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                else
                {
                    // Both parses read the same content string; nothing is fetched from the
                    // response a second time.
                    var exceptionAsDic = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();

                    if (exceptionAsDic.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionAsDic["Message"]);
                    }
                    throw new FaultException(content);
                }
            }

            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(method), result);

        }

        #endregion //GetConfigsForPaths

        #region GetConfigsForPathsAndDepth

        /// <summary>
        /// Posts the input to GetConfigsForPathsAndDepth and returns its output, with the same
        /// single POST and error mapping as GetConfigsForPaths.
        /// </summary>
        public GetConfigsForPathsAndDepthOutput GetConfigsForPathsAndDepth(GetConfigsForPathsAndDepthInput input)
        {
            var client = GetHttpClientInstance();

            string method = "GetConfigsForPathsAndDepth";
            string urlStr = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage result;
            try
            {

                result = client.PostAsync(urlStr, input, new JsonMediaTypeFormatter()
                 {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings,
                 }).Result;
            }
            catch (AggregateException e)
            {
                // The wrapping exception is dropped and only its inner cause is kept, so a
                // multi-error AggregateException passes on just its first inner exception.
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);

            }

            if (result.IsSuccessStatusCode)
            {
                var responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return (GetConfigsForPathsAndDepthOutput)JsonConvert.DeserializeObject(responseString, typeof(GetConfigsForPathsAndDepthOutput),
                    ClientConfigurationProvider.ReadSerializerSettings);
            }
            var content = result.Content == null ? null : result.Content.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                else
                {
                    // Reached after a first parse that yielded no message; this second attempt
                    // works on the unchanged raw text.
                    var exceptionAsDic = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();

                    if (exceptionAsDic.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionAsDic["Message"]);
                    }
                    throw new FaultException(content);
                }
            }

            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(method), result);

        }

        #endregion //GetConfigsForPathsAndDepth

        #region ConfigExists

        /// <summary>
        /// Posts the input to ConfigExists and returns ConfigExistsOutput. Whatever it reports
        /// comes from a 2xx body, and any other status throws, so an output object is never built
        /// from an error reply.
        /// </summary>
        public ConfigExistsOutput ConfigExists(ConfigExistsInput input)
        {
            var client = GetHttpClientInstance();

            string method = "ConfigExists";
            string urlStr = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage result;
            try
            {

                result = client.PostAsync(urlStr, input, new JsonMediaTypeFormatter()
                 {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings,
                 }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);

            }

            // Only a 2xx status produces a ConfigExistsOutput; a 404 reply is turned into an
            // exception, not into an output.
            if (result.IsSuccessStatusCode)
            {
                var responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return (ConfigExistsOutput)JsonConvert.DeserializeObject(responseString, typeof(ConfigExistsOutput),
                    ClientConfigurationProvider.ReadSerializerSettings);
            }
            var content = result.Content == null ? null : result.Content.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                else
                {
                    var exceptionAsDic = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();

                    // The key test needs the exact spelling Message; no other key is consulted for
                    // the reason text.
                    if (exceptionAsDic.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionAsDic["Message"]);
                    }
                    throw new FaultException(content);
                }
            }

            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(method), result);

        }

        #endregion //ConfigExists

        #region UpdateConfig

        /// <summary>
        /// Posts the input to UpdateConfig and returns UpdateConfigOutput. No retry is made, so
        /// each call sends the request exactly once.
        /// </summary>
        public UpdateConfigOutput UpdateConfig(UpdateConfigInput input)
        {
            var client = GetHttpClientInstance();

            string method = "UpdateConfig";
            string urlStr = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage result;
            try
            {

                result = client.PostAsync(urlStr, input, new JsonMediaTypeFormatter()
                 {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings,
                 }).Result;
            }
            catch (AggregateException e)
            {
                // A timeout is reported here even if the server already applied the update,
                // because the client cannot learn the outcome from a failed wait.
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);

            }

            if (result.IsSuccessStatusCode)
            {
                var responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return (UpdateConfigOutput)JsonConvert.DeserializeObject(responseString, typeof(UpdateConfigOutput),
                    ClientConfigurationProvider.ReadSerializerSettings);
            }
            var content = result.Content == null ? null : result.Content.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null)
                {
                    // Example: a 400 reply whose body parses as a fault with Message set throws
                    // that fault's own exception; the string-map parse below is skipped entirely.
                    throw fault.GetAsFaultException();
                }
                else
                {
                    var exceptionAsDic = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();

                    if (exceptionAsDic.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionAsDic["Message"]);
                    }
                    throw new FaultException(content);
                }
            }

            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(method), result);

        }

        #endregion //UpdateConfig

        #region RemoveConfig

        /// <summary>
        /// Posts the input to RemoveConfig and returns RemoveConfigOutput through the same blocking
        /// POST as the other write methods.
        /// </summary>
        public RemoveConfigOutput RemoveConfig(RemoveConfigInput input)
        {
            var client = GetHttpClientInstance();

            string method = "RemoveConfig";
            string urlStr = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage result;
            try
            {

                result = client.PostAsync(urlStr, input, new JsonMediaTypeFormatter()
                 {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings,
                 }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);

            }

            // A 2xx reply with an empty body still reaches deserialization here; nothing
            // short-circuits on a missing body.
            if (result.IsSuccessStatusCode)
            {
                var responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return (RemoveConfigOutput)JsonConvert.DeserializeObject(responseString, typeof(RemoveConfigOutput),
                    ClientConfigurationProvider.ReadSerializerSettings);
            }
            var content = result.Content == null ? null : result.Content.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                else
                {
                    var exceptionAsDic = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();

                    if (exceptionAsDic.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionAsDic["Message"]);
                    }
                    throw new FaultException(content);
                }
            }

            // A removal that fails with an empty error body gives this exception, with the
            // response object kept for inspection.
            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(method), result);

        }

        #endregion //RemoveConfig

        #region InvalidateCache

        /// <summary>
        /// Posts the input to InvalidateCache and returns InvalidateCacheOutput. Like every method
        /// here, it runs only when called; this class starts no requests by itself.
        /// </summary>
        public InvalidateCacheOutput InvalidateCache(InvalidateCacheInput input)
        {
            var client = GetHttpClientInstance();

            string method = "InvalidateCache";
            string urlStr = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage result;
            try
            {

                result = client.PostAsync(urlStr, input, new JsonMediaTypeFormatter()
                 {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings,
                 }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);

            }

            // The output is decoded only after a 2xx status confirms the call succeeded.
            if (result.IsSuccessStatusCode)
            {
                var responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return (InvalidateCacheOutput)JsonConvert.DeserializeObject(responseString, typeof(InvalidateCacheOutput),
                    ClientConfigurationProvider.ReadSerializerSettings);
            }
            var content = result.Content == null ? null : result.Content.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                else
                {
                    var exceptionAsDic = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();

                    // A Message entry whose value is an empty string still matches, producing a
                    // FaultException with empty reason text.
                    if (exceptionAsDic.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionAsDic["Message"]);
                    }
                    throw new FaultException(content);
                }
            }

            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(method), result);

        }

        #endregion //InvalidateCache
        #region FullUpdateConfig

        /// <summary>
        /// Posts the input to FullUpdateConfig and returns FullUpdateConfigOutput, keeping the same
        /// exception mapping as UpdateConfig, so callers can handle both methods with one set of
        /// catches.
        /// </summary>
        public FullUpdateConfigOutput FullUpdateConfig(FullUpdateConfigInput input)
        {
            var client = GetHttpClientInstance();

            string method = "FullUpdateConfig";
            string urlStr = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage result;
            try
            {

                result = client.PostAsync(urlStr, input, new JsonMediaTypeFormatter()
                 {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings,
                 }).Result;
            }
            catch (AggregateException e)
            {
                // As with UpdateConfig, a failed wait here leaves unknown whether the server
                // processed the request.
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);

            }

            if (result.IsSuccessStatusCode)
            {
                var responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return (FullUpdateConfigOutput)JsonConvert.DeserializeObject(responseString, typeof(FullUpdateConfigOutput),
                    ClientConfigurationProvider.ReadSerializerSettings);
            }
            var content = result.Content == null ? null : result.Content.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                else
                {
                    // Example: plain text such as Internal error is neither a fault nor a map, so
                    // both parses give nothing and that text becomes the FaultException reason.
                    var exceptionAsDic = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();

                    if (exceptionAsDic.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionAsDic["Message"]);
                    }
                    throw new FaultException(content);
                }
            }

            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(method), result);

        }

        #endregion //FullUpdateConfig

        #region GetCreateOrUpdateConfigs

        /// <summary>
        /// Posts the input to GetCreateOrUpdateConfigs and returns GetCreateOrUpdateConfigsOutput,
        /// the last of the endpoints sharing this copy of the pipeline.
        /// </summary>
        public GetCreateOrUpdateConfigsOutput GetCreateOrUpdateConfigs(GetCreateOrUpdateConfigsInput input)
        {
            var client = GetHttpClientInstance();

            string method = "GetCreateOrUpdateConfigs";
            string urlStr = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage result;
            try
            {

                result = client.PostAsync(urlStr, input, new JsonMediaTypeFormatter()
                 {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings,
                 }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);

            }

            // The 2xx range is the only success test here, as in every other method.
            if (result.IsSuccessStatusCode)
            {
                var responseString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return (GetCreateOrUpdateConfigsOutput)JsonConvert.DeserializeObject(responseString, typeof(GetCreateOrUpdateConfigsOutput),
                    ClientConfigurationProvider.ReadSerializerSettings);
            }
            var content = result.Content == null ? null : result.Content.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                else
                {
                    // The empty-map fallback makes the ContainsKey check below false rather than
                    // throwing when the second parse fails.
                    var exceptionAsDic = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();

                    if (exceptionAsDic.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionAsDic["Message"]);
                    }
                    throw new FaultException(content);
                }
            }

            // The final throw covers every non-2xx reply with no body to report, so the method
            // never returns without an output or an exception.
            throw new TorvonixHttpClientException(
                ErrorMessages.HttpResponseErrorFormat(method), result);

        }

        #endregion //GetCreateOrUpdateConfigs

        #endregion //Public methods        
    }
}
