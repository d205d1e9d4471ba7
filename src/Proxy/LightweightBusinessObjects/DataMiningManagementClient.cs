/*
 * Gives callers a blocking, typed API over HTTP endpoints. Each public method posts its input as
 * JSON to ResourceBaseAddress plus a fixed operation name, waits for the reply, and returns it
 * deserialized into that operation's output type. All methods run the same sequence, so a change
 * to one usually has to be copied to every other. Transport failures become
 * EndpointNotFoundException and 2xx replies become the return value. Other replies become a
 * FaultException built from the body, or, with no usable body, a TorvonixHttpClientException. The
 * class holds no fields of its own; it shares only ResourceBaseAddress, GetHttpClientInstance and
 * ClientConfigurationProvider.ReadSerializerSettings.
 */
using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Provider class for DataMiningManagement
    /// </summary>
    public class DataMiningManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// The trailing slash matters because paths are built by plain concatenation with no
        /// separator. "api/DataMining/" plus "GetCubes" gives "api/DataMining/GetCubes", while the
        /// same value without the slash would give "api/DataMiningGetCubes". The result is a
        /// relative path, so HttpClient resolves it against the client's BaseAddress.
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/DataMining/";
        
        /// <summary>
        /// Gets the resource base address.
        /// </summary>
        /// <value>
        /// The resource base address.
        /// </value>
        protected virtual string ResourceBaseAddress
        {
            // Every method reads this virtual property rather than the constant, so one subclass
            // override moves all operations together. The string is used exactly as returned, with
            // no trimming or check, and a null would vanish in the interpolation, leaving the bare
            // operation name as the path.
            get { return DefaultResourceBaseAddress; }
        }

        #region PrepareConnection
        
        /// <summary>
        /// Prepares the connection.
        /// </summary>
        /// <param name="input">PrepareConnection input</param>
        /// <returns>PrepareConnection output</returns>
        public PrepareConnectionOutput PrepareConnection(PrepareConnectionInput input)
        {
            // The client is fetched from the base class on every call, and this method never
            // disposes it, so its lifetime is managed by GetHttpClientInstance.
            var client = GetHttpClientInstance();
            // This string is sent verbatim as the last path segment and is also passed to the
            // ErrorMessages helpers, so every exception text names the operation that failed.
            var operation = "PrepareConnection";
            // With the default base address this yields "api/DataMining/PrepareConnection".
            var operationPath = $"{ResourceBaseAddress}{operation}";

            // The variable is declared outside the try so the value assigned inside is still
            // usable afterwards. Both catch blocks throw, so it is definitely assigned whenever
            // control gets past them.
            HttpResponseMessage responseMessage;
            try
            {
                // PostAsync here is the System.Net.Http.Formatting extension. It serializes input
                // through a new JsonMediaTypeFormatter that uses the shared serializer settings,
                // then sends it as an HTTP POST. Reading .Result blocks the calling thread until
                // the response has been received, and any failure inside the task reaches this
                // code wrapped in an AggregateException.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Task faults such as a refused connection or a cancelled request land here.
                // InnerException of an AggregateException is its first inner exception, and it
                // becomes the inner exception of the thrown EndpointNotFoundException so the real
                // cause stays visible.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // This catch receives exceptions thrown directly by the call rather than through
                // the task. The exception thrown by the catch above is not caught again here,
                // because sibling catch blocks do not guard each other. Only ex.InnerException is
                // attached, not ex itself.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // IsSuccessStatusCode is true for 200 through 299. For example, 200 and 204 take this
            // branch, while 400, 404 and 500 fall through to the error handling below.
            if (responseMessage.IsSuccessStatusCode)
            {
                // The body is copied into a string before the message is disposed, because
                // disposing the response also disposes its content.
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                // Only this success branch disposes the response. On every error path it stays
                // open so the final TorvonixHttpClientException can carry it.
                responseMessage.Dispose();
                // Deserialization uses the same settings object as the request, so whatever
                // converters and naming rules those settings define apply in both directions.
                return JsonConvert.DeserializeObject<PrepareConnectionOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // The null-conditional operator makes the whole expression null when the response has
            // no Content object. The blank check below then treats that the same as an empty body.
            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            // Interpretation follows a fixed order: a typed fault first, then a Message entry in a
            // string dictionary, then the raw text. The first form that succeeds decides the
            // exception.
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // ReadErrorBody comes from the base class. The null-conditional check that follows
                // means any null result from it just moves on to the next attempt.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                // The typed fault is used only when it carries a non-null Message. Otherwise the
                // same body text is read a second time as a dictionary.
                if (torvonixFaultException?.Message != null)
                {
                    // GetAsFaultException builds the exception that is actually thrown, so callers
                    // receive its result rather than the deserialized TorvonixFaultException
                    // object itself.
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The ?? substitutes an empty dictionary so that ContainsKey below never runs on
                // null. Whenever ReadErrorBody returns null, control therefore ends at the
                // raw-text fault.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                // If the dictionary holds an entry keyed Message, say with the value "Model not
                // found", the fault reason is just that value instead of the whole body.
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                // This line is reached when the body is non-blank but neither parse yielded a
                // message, for instance a dictionary that has entries but none keyed Message.
                throw new FaultException(responseWithError);
            }
            
            // This line is reached only for a non-2xx status whose body is absent or blank. The
            // message text is built from the operation name, and the undisposed response is handed
            // over so its status code and headers stay available to whoever catches the exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region CloseConnection
        
        /// <summary>
        /// Closes the connection.
        /// </summary>
        /// <param name="input">CloseConnection input</param>
        /// <returns>CloseConnection output</returns>
        public CloseConnectionOutput CloseConnection(CloseConnectionInput input)
        {
            var client = GetHttpClientInstance();
            // The string is sent verbatim as the final path segment, so changing it changes the
            // server route that is called even though the method name stays the same.
            var operation = "CloseConnection";
            // This resolves to api/DataMining/CloseConnection unless ResourceBaseAddress is
            // overridden.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // Like every operation in this class, this one uses POST and sends the input
                // object as the JSON body; nothing goes into the query string.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // An AggregateException may hold several inner exceptions, but only the first,
                // exposed as InnerException, is attached to the new exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // A 3xx status is outside the 2xx range, so any redirect status that reaches this
            // check goes to the error branch below.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                // Disposal happens before deserialization because the string copied just above is
                // all the deserializer needs.
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<CloseConnectionOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Reading the error content blocks in the same way as the request did, through .Result
            // on ReadAsStringAsync.
            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // If this read yields a fault with a message, the dictionary and raw-text branches
                // below are never reached.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // A 500 status with an empty body, for example, ends here rather than in one of the
            // FaultException branches.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region MiningServices
        
        /// <summary>
        /// Mining Services.
        /// </summary>
        /// <param name="input">MiningServices input</param>
        /// <returns>MiningServices output</returns>
        public MiningServicesOutput MiningServices(MiningServicesInput input)
        {
            // The base class supplies the HttpClient; this method only uses it and leaves its
            // disposal to the owner.
            var client = GetHttpClientInstance();
            var operation = "MiningServices";
            // For this operation the relative path is api/DataMining/MiningServices.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The formatter is created per call, but it shares the settings object from
                // ClientConfigurationProvider. Whatever that object holds therefore governs both
                // this request and the response parse below.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Because this catch follows the AggregateException one, it only sees other
                // exception types. Both catches produce the same EndpointNotFoundException message
                // for this operation.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Success is decided purely by the status code; in this branch the body is not
            // examined for error content.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // If the body cannot be read as MiningServicesOutput under these settings,
                // JsonConvert throws. That exception reaches the caller unwrapped, because this
                // code is outside the try.
                return JsonConvert.DeserializeObject<MiningServicesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The first attempt reads the error body as a TorvonixFaultException.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                // Only an entry keyed Message is used; entries under any other key are ignored by
                // this branch.
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                // Any remaining non-blank body becomes the reason text verbatim.
                throw new FaultException(responseWithError);
            }
            
            // This line is also reached when Content is null, because the null-conditional read
            // above produced null.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetMiningServices
        
        /// <summary>
        /// Get Mining Services.
        /// </summary>
        /// <param name="input">GetMiningServices input</param>
        /// <returns>GetMiningServices output</returns>
        public GetMiningServicesOutput GetMiningServices(GetMiningServicesInput input)
        {
            var client = GetHttpClientInstance();
            // Despite the Get prefix, the call is a POST like all the others; the prefix only
            // appears in the route segment.
            var operation = "GetMiningServices";
            // With the default base address this gives api/DataMining/GetMiningServices.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // This method does not check input for null before handing it to the formatter.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // As a result, every failure that happens before a response exists reaches callers
                // as this one exception type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The caller receives whatever JsonConvert returns, including null when the body
                // is the JSON literal null; no null check follows.
                return JsonConvert.DeserializeObject<GetMiningServicesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // This line is only reached for non-2xx statuses, and from here on this method never
            // disposes the response.
            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    // Throwing here ends the method, so the dictionary parse below never runs for
                    // a body that produced a usable typed fault.
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // The final exception carries the full response, so a caller can still inspect
            // StatusCode, for example 401 or 503, to tell failures apart.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetMiningModel
        
        /// <summary>
        /// Gets the Mining Model.
        /// </summary>
        /// <param name="input">GetMiningModel input</param>
        /// <returns>GetMiningModel output</returns>
        public GetMiningModelOutput GetMiningModel(GetMiningModelInput input)
        {
            var client = GetHttpClientInstance();
            // Spelled exactly like the method name, as in every operation of this class, so the
            // route and the ErrorMessages texts both read "GetMiningModel".
            var operation = "GetMiningModel";
            // This evaluates to api/DataMining/GetMiningModel for the default base.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The call blocks on .Result. Calling it on a thread with a single-threaded
                // synchronization context blocks that thread until the request completes.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The message comes from ErrorMessages.UnknownErrorInHttpRequestFormat for this
                // operation, and the original cause sits in InnerException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Any 2xx status takes this path; the method does not distinguish 200 from 201 or 204.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The output type is fixed per method, and here the body is parsed into
                // GetMiningModelOutput.
                return JsonConvert.DeserializeObject<GetMiningModelOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // ReadAsStringAsync reads the whole error body into memory, whatever its size.
            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The body string is parsed a second time, independently of the typed attempt
                // above; nothing from the first parse is reused.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // This line is reached for a non-2xx response whose body is missing or blank.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region MiningStructures
        
        /// <summary>
        /// Mining Structures.
        /// </summary>
        /// <param name="input">MiningStructures input</param>
        /// <returns>MiningStructures output</returns>
        public MiningStructuresOutput MiningStructures(MiningStructuresInput input)
        {
            var client = GetHttpClientInstance();
            // The string "MiningStructures" is both the route segment and the name that appears in
            // exception messages.
            var operation = "MiningStructures";
            // The path is api/DataMining/MiningStructures; compare GetMiningStructures below,
            // whose route differs only by its prefix.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The request body is the serialized MiningStructuresInput; the JSON shape follows
                // from that type and the shared serializer settings.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // A task-based failure never reaches this block, because the previous catch
                // handles every AggregateException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // The status check happens only after a response object exists, which the catches
            // above guarantee.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                // Here the response is released while the string copy of its body remains in
                // responseContent.
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<MiningStructuresOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // If ReadErrorBody yields a fault without a message, control falls through rather
                // than throwing.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The dictionary's values are strings, so the Message entry is read as text.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // This runs only after the body proved absent or blank; its message text is produced
            // by ErrorMessages.HttpResponseErrorFormat for this operation.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetMiningStructures
        
        /// <summary>
        /// Gets Mining Structures.
        /// </summary>
        /// <param name="input">GetMiningStructures input</param>
        /// <returns>GetMiningStructures output</returns>
        public GetMiningStructuresOutput GetMiningStructures(GetMiningStructuresInput input)
        {
            var client = GetHttpClientInstance();
            // The route segment and the error-message label are both GetMiningStructures.
            var operation = "GetMiningStructures";
            // With the default base address the path is api/DataMining/GetMiningStructures.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The extension method both serializes and sends the request; a serialization
                // error inside the task would surface through the AggregateException catch.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Wrapping keeps the operation name in the message, so logs show which of the many
                // identical methods failed.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // This is the only branch that returns a value; every other path ends in a throw.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // A JSON body that cannot be parsed as GetMiningStructuresOutput surfaces as a
                // Json.NET exception, not as a FaultException.
                return JsonConvert.DeserializeObject<GetMiningStructuresOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // The response is not disposed on this path, which leaves Content readable here.
            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // Reaching this line means the typed read gave either null or a fault whose
                // Message was null.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // A 404 with an empty body, which happens for example when the route segment does not
            // exist on the server, surfaces here.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetDataSourceView
        
        /// <summary>
        /// Gets Data Source View.
        /// </summary>
        /// <param name="input">GetDataSourceView input</param>
        /// <returns>GetDataSourceView output</returns>
        public GetDataSourceViewOutput GetDataSourceView(GetDataSourceViewInput input)
        {
            var client = GetHttpClientInstance();
            // This name is the singular form; DataSourceViews further down is a separate route.
            var operation = "GetDataSourceView";
            // The path is api/DataMining/GetDataSourceView.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The JSON body is produced from GetDataSourceViewInput under the configured
                // serializer settings.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // For an AggregateException that wraps a single HttpRequestException, that
                // HttpRequestException becomes the inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // The status code alone decides the branch; the content type of the reply is not
            // checked.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The returned object is newly created by the deserializer.
                return JsonConvert.DeserializeObject<GetDataSourceViewOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // This reuses the same null-conditional pattern: a null Content yields a null string
            // rather than an exception.
            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // If ReadErrorBody returns null here too, the empty dictionary lookup fails and
                // the raw-text fault follows.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // The response handed to the exception has not been disposed, so its headers can still
            // be read by the catcher.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetAttributeDiscrimination
        
        /// <summary>
        /// Gets Attribute Discrimination.
        /// </summary>
        /// <param name="input">GetAttributeDiscrimination input</param>
        /// <returns>GetAttributeDiscrimination output</returns>
        public GetAttributeDiscriminationOutput GetAttributeDiscrimination(GetAttributeDiscriminationInput input)
        {
            var client = GetHttpClientInstance();
            // The error texts for this call mention GetAttributeDiscrimination.
            var operation = "GetAttributeDiscrimination";
            // The path is api/DataMining/GetAttributeDiscrimination.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The body comes from GetAttributeDiscriminationInput; the thread waits here for
                // the whole exchange.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Cancellation from the HttpClient timeout arrives as a task fault, so it is
                // wrapped by this catch as an EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // A 2xx status leads to a typed result; any other status leads to an exception of some
            // kind.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The same settings object used for the request shapes how this body is read.
                return JsonConvert.DeserializeObject<GetAttributeDiscriminationOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // Error translation starts with the most specific shape and moves to looser ones.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                // When the typed fault had no message but the dictionary does, the dictionary's
                // value becomes the reason.
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // This is the last resort once every body-based branch above has been ruled out.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetNaiveBayesDepNet
        
        /// <summary>
        /// Get Naive Bayes DepNet.
        /// </summary>
        /// <param name="input">GetNaiveBayesDepNet input</param>
        /// <returns>GetNaiveBayesDepNet output</returns>
        public GetNaiveBayesDepNetOutput GetNaiveBayesDepNet(GetNaiveBayesDepNetInput input)
        {
            var client = GetHttpClientInstance();
            // The operation string is reused twice more, in both ErrorMessages calls.
            var operation = "GetNaiveBayesDepNet";
            // The path is api/DataMining/GetNaiveBayesDepNet.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The POST carries GetNaiveBayesDepNetInput as JSON; this method adds no headers
                // of its own.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // The EndpointNotFoundException built here has the same message text as the one in
                // the AggregateException catch.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Every 2xx code counts as success; for example, 202 is treated exactly like 200.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // A parse failure of GetNaiveBayesDepNetOutput propagates to the caller as the
                // Json.NET exception.
                return JsonConvert.DeserializeObject<GetNaiveBayesDepNetOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // From this point on, the status is known to be outside 200 through 299.
            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // Each attempt parses the original string again, not a shared intermediate object.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // The message text names GetNaiveBayesDepNet, and the response is passed along with
            // it.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetNaiveBayesAttributeCharacteristics
        
        /// <summary>
        /// Gets Naive Bayes Attribute Characteristics.
        /// </summary>
        /// <param name="input">GetNaiveBayesAttributeCharacteristics input</param>
        /// <returns>GetNaiveBayesAttributeCharacteristics output</returns>
        public GetNaiveBayesAttributeCharacteristicsOutput GetNaiveBayesAttributeCharacteristics(GetNaiveBayesAttributeCharacteristicsInput input)
        {
            var client = GetHttpClientInstance();
            // The route segment and the error label are both
            // GetNaiveBayesAttributeCharacteristics.
            var operation = "GetNaiveBayesAttributeCharacteristics";
            // The path becomes api/DataMining/GetNaiveBayesAttributeCharacteristics.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The call blocks the current thread until the task finishes or faults.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The first inner exception of the aggregate becomes the inner exception here.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // This branch runs only when the response status is in the 2xx range.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Deserialization happens after disposal; only the string copy is used.
                return JsonConvert.DeserializeObject<GetNaiveBayesAttributeCharacteristicsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed fault read is tried first for this operation, as for all the others.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // A null from ReadErrorBody is replaced so that the lookup below cannot fail on
                // null.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // The caller gets the operation name in the message plus the still-open response.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetNaiveBayesPredictableAttributes
        
        /// <summary>
        /// Gets Naive Bayes Predictable Attributes.
        /// </summary>
        /// <param name="input">GetNaiveBayesPredictableAttributes input</param>
        /// <returns>GetNaiveBayesPredictableAttributes output</returns>
        public GetNaiveBayesPredictableAttributesOutput GetNaiveBayesPredictableAttributes(GetNaiveBayesPredictableAttributesInput input)
        {
            var client = GetHttpClientInstance();
            // This name appears both in the URL and in ErrorMessages texts.
            var operation = "GetNaiveBayesPredictableAttributes";
            // The path is api/DataMining/GetNaiveBayesPredictableAttributes.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // Both serialization and transmission happen inside this blocking call.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Connection-level faults are reported under the operation name via the
                // ErrorMessages helper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // IsSuccessStatusCode is derived from the numeric code alone.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The output type here is GetNaiveBayesPredictableAttributesOutput.
                return JsonConvert.DeserializeObject<GetNaiveBayesPredictableAttributesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // If Content is absent, this evaluates to null without any exception.
            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            // Whitespace-only bodies count as blank and go straight to TorvonixHttpClientException.
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // A typed fault with a non-null message ends the method on the next lines.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The dictionary read works on the same string as the typed read above.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // The FaultException reason is the value of the Message entry alone.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // Callers can read StatusCode from the attached response to tell, say, 400 from 502.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetDecisionTreesPredictableAttributes
        
        /// <summary>
        /// Gets Decision Trees Predictable Attributes.
        /// </summary>
        /// <param name="input">GetDecisionTreesPredictableAttributes input</param>
        /// <returns>GetDecisionTreesPredictableAttributes output</returns>
        public GetDecisionTreesPredictableAttributesOutput GetDecisionTreesPredictableAttributes(GetDecisionTreesPredictableAttributesInput input)
        {
            var client = GetHttpClientInstance();
            // Exception messages for this call refer to GetDecisionTreesPredictableAttributes.
            var operation = "GetDecisionTreesPredictableAttributes";
            // The path is api/DataMining/GetDecisionTreesPredictableAttributes.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The request is serialized from GetDecisionTreesPredictableAttributesInput with
                // the shared settings.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Any exception delivered through the task is wrapped, whatever its type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Any 2xx code counts as success.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The method returns the deserialized object without further checks.
                return JsonConvert.DeserializeObject<GetDecisionTreesPredictableAttributesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The error body is interpreted as a typed fault first.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // Reaching here means no usable typed fault was found.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // This line handles non-2xx responses with no body text.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetDecisionTreesDepNet
        
        /// <summary>
        /// Gets Decision Trees DepNet.
        /// </summary>
        /// <param name="input">GetDecisionTreesDepNet input</param>
        /// <returns>GetDecisionTreesDepNet output</returns>
        public GetDecisionTreesDepNetOutput GetDecisionTreesDepNet(GetDecisionTreesDepNetInput input)
        {
            var client = GetHttpClientInstance();
            // The route segment and the error-message label are both GetDecisionTreesDepNet.
            var operation = "GetDecisionTreesDepNet";
            // The path is api/DataMining/GetDecisionTreesDepNet.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The thread blocks here until the request completes or fails.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Only ex.InnerException is carried into the new exception, the same rule as in
                // the other methods.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Only the 200 through 299 range reaches the deserializer.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The same serializer settings are applied as for the request.
                return JsonConvert.DeserializeObject<GetDecisionTreesDepNetOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed fault attempt comes first, with the dictionary and raw text as
                // fallbacks.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // The Message entry's value becomes the fault reason.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // The exception keeps the unread, undisposed response for inspection.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetDecisionTreesTree
        
        /// <summary>
        /// Gets Decision Trees Tree.
        /// </summary>
        /// <param name="input">GetDecisionTreesTree input</param>
        /// <returns>GetDecisionTreesTree output</returns>
        public GetDecisionTreesTreeOutput GetDecisionTreesTree(GetDecisionTreesTreeInput input)
        {
            var client = GetHttpClientInstance();
            // GetDecisionTreesTree is both the route segment and the label in errors.
            var operation = "GetDecisionTreesTree";
            // The path is api/DataMining/GetDecisionTreesTree.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The POST body is GetDecisionTreesTreeInput serialized as JSON.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Transport-level task faults become EndpointNotFoundException here.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // A 2xx status selects the deserialization path.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The returned GetDecisionTreesTreeOutput is built from the buffered string.
                return JsonConvert.DeserializeObject<GetDecisionTreesTreeOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // A typed fault with a message takes precedence over every other form.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The empty-dictionary fallback keeps the key lookup free of null checks.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // This line is reached only when no body text was available for a non-2xx reply.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetTimeSeriesChartPrediction
        
        /// <summary>
        /// Gets Time Series Chart Prediction.
        /// </summary>
        /// <param name="input">GetTimeSeriesChartPrediction input</param>
        /// <returns>GetTimeSeriesChartPrediction output</returns>
        public GetTimeSeriesChartPredictionOutput GetTimeSeriesChartPrediction(GetTimeSeriesChartPredictionInput input)
        {
            var client = GetHttpClientInstance();
            // This name appears in the URL and in both ErrorMessages calls.
            var operation = "GetTimeSeriesChartPrediction";
            // The path is api/DataMining/GetTimeSeriesChartPrediction.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The request blocks; callers on a UI thread wait for the full round trip.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Task-delivered failures are rewrapped here under this operation's name.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // The status code alone chooses between return and error handling.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // An invalid JSON body here raises a Json.NET exception to the caller.
                return JsonConvert.DeserializeObject<GetTimeSeriesChartPredictionOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The error body is tried first as a TorvonixFaultException.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // The Message value, not the full body, is used as the reason.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // The response object passed here has not been disposed.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetTimeSeriesChartHistoric
        
        /// <summary>
        /// Gets Time Series Chart Historic.
        /// </summary>
        /// <param name="input">GetTimeSeriesChartHistoric input</param>
        /// <returns>GetTimeSeriesChartHistoric output</returns>
        public GetTimeSeriesChartHistoricOutput GetTimeSeriesChartHistoric(GetTimeSeriesChartHistoricInput input)
        {
            var client = GetHttpClientInstance();
            // GetTimeSeriesChartHistoric is both the route segment and the error label.
            var operation = "GetTimeSeriesChartHistoric";
            // The path is api/DataMining/GetTimeSeriesChartHistoric.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The body is GetTimeSeriesChartHistoricInput, serialized with the shared
                // settings.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The first inner exception of the aggregate is preserved as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Only 2xx replies are deserialized into the output type.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The output is parsed from the string read before disposal.
                return JsonConvert.DeserializeObject<GetTimeSeriesChartHistoricOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed read happens first; a null or message-less result falls through.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The second parse of the same string, as a dictionary, happens here.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // A non-2xx status with no body text ends in this exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetTimeSeriesChartPredictableAttributes
        
        /// <summary>
        /// Gets Time Series Chart Predictable Attributes.
        /// </summary>
        /// <param name="input">GetTimeSeriesChartPredictableAttributes input</param>
        /// <returns>GetTimeSeriesChartPredictableAttributes output</returns>
        public GetTimeSeriesChartPredictableAttributesOutput GetTimeSeriesChartPredictableAttributes(GetTimeSeriesChartPredictableAttributesInput input)
        {
            var client = GetHttpClientInstance();
            // The name is sent verbatim as the final URL segment.
            var operation = "GetTimeSeriesChartPredictableAttributes";
            // The path is api/DataMining/GetTimeSeriesChartPredictableAttributes.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // This blocks until the POST finishes, and failures are wrapped by the task.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Transport failures surface as EndpointNotFoundException that carries the first
                // inner cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // The 200 through 299 range leads to the return path.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Deserialization of GetTimeSeriesChartPredictableAttributesOutput can throw a
                // Json.NET exception on malformed content.
                return JsonConvert.DeserializeObject<GetTimeSeriesChartPredictableAttributesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed fault is checked first, then the dictionary, then the raw text.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // Only the Message entry's value becomes the reason text.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // The status code and headers remain reachable through the attached response.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetTimeSeriesChartSelectionAttributes
        
        /// <summary>
        /// Gets Time Series Chart Selection Attributes.
        /// </summary>
        /// <param name="input">GetTimeSeriesChartSelectionAttributes input</param>
        /// <returns>GetTimeSeriesChartSelectionAttributes output</returns>
        public GetTimeSeriesChartSelectionAttributesOutput GetTimeSeriesChartSelectionAttributes(GetTimeSeriesChartSelectionAttributesInput input)
        {
            var client = GetHttpClientInstance();
            // GetTimeSeriesChartSelectionAttributes is reused in the URL and in the messages.
            var operation = "GetTimeSeriesChartSelectionAttributes";
            // The path is api/DataMining/GetTimeSeriesChartSelectionAttributes; the Names and
            // Values variants below have their own routes.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The POST sends GetTimeSeriesChartSelectionAttributesInput as JSON.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A task fault becomes an EndpointNotFoundException with its first inner exception
                // attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Any 2xx code counts as success here.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The string body is parsed into GetTimeSeriesChartSelectionAttributesOutput.
                return JsonConvert.DeserializeObject<GetTimeSeriesChartSelectionAttributesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // A typed fault with a message is thrown before any other interpretation.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The dictionary is used only when the typed fault was unusable.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // Reached for a non-success reply with nothing readable in the body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetTimeSeriesChartSelectionAttributesNames
        
        /// <summary>
        /// Gets Time Series Chart Selection Attributes Names.
        /// </summary>
        /// <param name="input">GetTimeSeriesChartSelectionAttributesNames input</param>
        /// <returns>GetTimeSeriesChartSelectionAttributesNames output</returns>
        public GetTimeSeriesChartSelectionAttributesNamesOutput GetTimeSeriesChartSelectionAttributesNames(GetTimeSeriesChartSelectionAttributesNamesInput input)
        {
            var client = GetHttpClientInstance();
            // This differs from the previous operation only by the Names suffix, which changes the
            // route.
            var operation = "GetTimeSeriesChartSelectionAttributesNames";
            // The path is api/DataMining/GetTimeSeriesChartSelectionAttributesNames.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The input is serialized and posted; the thread waits for the reply.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Task faults are wrapped under this operation's name.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // A 2xx status leads to the typed return.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The parsed output uses the same serializer settings as the request.
                return JsonConvert.DeserializeObject<GetTimeSeriesChartSelectionAttributesNamesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The first interpretation of the error body is the typed fault.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // The reason comes from the Message entry.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // The undisposed response travels with the exception to the caller.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetTimeSeriesChartSelectionAttributeValues
        
        /// <summary>
        /// Gets Time Series Chart Selection Attributes Values.
        /// </summary>
        /// <param name="input">GetTimeSeriesChartSelectionAttributeValues input</param>
        /// <returns>GetTimeSeriesChartSelectionAttributeValues output</returns>
        public GetTimeSeriesChartSelectionAttributeValuesOutput GetTimeSeriesChartSelectionAttributeValues(GetTimeSeriesChartSelectionAttributeValuesInput input)
        {
            var client = GetHttpClientInstance();
            // The singular AttributeValues here is spelled differently from the plural Attributes
            // used in neighbouring routes.
            var operation = "GetTimeSeriesChartSelectionAttributeValues";
            // The path is api/DataMining/GetTimeSeriesChartSelectionAttributeValues.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // This is a blocking POST of GetTimeSeriesChartSelectionAttributeValuesInput.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Failures delivered via the task get wrapped here with the first inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Success is any status from 200 through 299.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Malformed JSON here throws from JsonConvert directly to the caller.
                return JsonConvert.DeserializeObject<GetTimeSeriesChartSelectionAttributeValuesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // A typed fault read is attempted first.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // A null result from ReadErrorBody is turned into an empty dictionary.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // This is the last fallback for a non-2xx reply with no body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetNeuralNetworkAttributes
        
        /// <summary>
        /// Gets Neural Network Attributes.
        /// </summary>
        /// <param name="input">GetNeuralNetworkAttributes input</param>
        /// <returns>GetNeuralNetworkAttributes output</returns>
        public GetNeuralNetworkAttributesOutput GetNeuralNetworkAttributes(GetNeuralNetworkAttributesInput input)
        {
            var client = GetHttpClientInstance();
            // GetNeuralNetworkAttributes is used as both the route segment and the label.
            var operation = "GetNeuralNetworkAttributes";
            // The path is api/DataMining/GetNeuralNetworkAttributes.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The POST blocks until the response arrives.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Transport failures become EndpointNotFoundException for this operation.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Any 2xx status leads to deserialization.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The body string is parsed into GetNeuralNetworkAttributesOutput.
                return JsonConvert.DeserializeObject<GetNeuralNetworkAttributesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed fault shape is tried before the looser forms.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // The Message value alone is the fault reason.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // A non-2xx reply without body text surfaces here together with the response.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetNeuralNetworkAttributeScores
        
        /// <summary>
        /// Gets Neural Network Attribute Scores.
        /// </summary>
        /// <param name="input">GetNeuralNetworkAttributeScores input</param>
        /// <returns>GetNeuralNetworkAttributeScores output</returns>
        public GetNeuralNetworkAttributeScoresOutput GetNeuralNetworkAttributeScores(GetNeuralNetworkAttributeScoresInput input)
        {
            var client = GetHttpClientInstance();
            // The route and error label are both GetNeuralNetworkAttributeScores.
            var operation = "GetNeuralNetworkAttributeScores";
            // The path is api/DataMining/GetNeuralNetworkAttributeScores.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The input is serialized with the shared settings and posted synchronously.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The first wrapped cause is kept as the inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Only 2xx statuses produce a return value.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // JSON errors while parsing the output escape unwrapped, because this line is
                // outside the try.
                return JsonConvert.DeserializeObject<GetNeuralNetworkAttributeScoresOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed fault is checked first.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The body is parsed again, this time as a string dictionary.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // The exception holds the undisposed response for the caller.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetLinearRegressionPredictableAttributesNames
        
        /// <summary>
        /// Gets Linear Regression Predictable Attributes Names.
        /// </summary>
        /// <param name="input">GetLinearRegressionPredictableAttributesNames input</param>
        /// <returns>GetLinearRegressionPredictableAttributesNames output</returns>
        public GetLinearRegressionPredictableAttributesNamesOutput GetLinearRegressionPredictableAttributesNames(GetLinearRegressionPredictableAttributesNamesInput input)
        {
            var client = GetHttpClientInstance();
            // GetLinearRegressionPredictableAttributesNames is used verbatim in the route and in
            // the messages.
            var operation = "GetLinearRegressionPredictableAttributesNames";
            // The path is api/DataMining/GetLinearRegressionPredictableAttributesNames.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // This blocking POST sends the input as the JSON body.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A task-delivered failure is wrapped as EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // The 2xx range selects the return path.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The output is parsed from the buffered body string.
                return JsonConvert.DeserializeObject<GetLinearRegressionPredictableAttributesNamesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // A typed fault with a message is thrown first.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // Only the value of the Message entry becomes the reason.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // This covers non-2xx replies with no body text.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetLinearRegressionEquation
        
        /// <summary>
        /// Gets Linear Regression Equation.
        /// </summary>
        /// <param name="input">GetLinearRegressionEquation input</param>
        /// <returns>GetLinearRegressionEquation output</returns>
        public GetLinearRegressionEquationOutput GetLinearRegressionEquation(GetLinearRegressionEquationInput input)
        {
            var client = GetHttpClientInstance();
            // GetLinearRegressionEquation is both the URL segment and the error label.
            var operation = "GetLinearRegressionEquation";
            // The path is api/DataMining/GetLinearRegressionEquation.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The thread waits on .Result for the POST to finish.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The inner cause is the first exception inside the aggregate.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Success means a status from 200 through 299.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The parse uses the same settings as the outgoing request.
                return JsonConvert.DeserializeObject<GetLinearRegressionEquationOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed fault is the first interpretation of an error body.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The empty-dictionary default means a failed read leads to the raw-text fault.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // The attached response is still open when the exception is thrown.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region DataSourceViews
        
        /// <summary>
        /// Data source views.
        /// </summary>
        /// <param name="input">DataSourceViews input</param>
        /// <returns>DataSourceViews output</returns>
        public DataSourceViewsOutput DataSourceViews(DataSourceViewsInput input)
        {
            var client = GetHttpClientInstance();
            // This plural route is separate from the singular GetDataSourceView above.
            var operation = "DataSourceViews";
            // The path is api/DataMining/DataSourceViews.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The input is posted as JSON, and the call blocks for the reply.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Task faults are wrapped under the DataSourceViews name.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // A 2xx reply is deserialized and returned.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // An unreadable body here throws the Json.NET exception to the caller.
                return JsonConvert.DeserializeObject<DataSourceViewsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The error body is read first as a typed fault.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // The fault reason is the Message entry's value.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // No body text was found, so the response is passed along in this exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region CreateMiningModel
        
        /// <summary>
        /// Creates the Mining Model.
        /// </summary>
        /// <param name="input">CreateMiningModel input</param>
        /// <returns>CreateMiningModel output</returns>
        public CreateMiningModelOutput CreateMiningModel(CreateMiningModelInput input)
        {
            var client = GetHttpClientInstance();
            // Even operations that create resources use the same POST pattern as the read
            // operations.
            var operation = "CreateMiningModel";
            // The path is api/DataMining/CreateMiningModel.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // A request that times out on the client side is reported as a transport failure,
                // so whether the server acted is not visible from here.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The first inner exception of the aggregate is attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Any 2xx status, 201 included, counts as success.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The creation result is parsed from the buffered body.
                return JsonConvert.DeserializeObject<CreateMiningModelOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // A typed fault is tried first.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The body is parsed again as a string dictionary.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // A failure status without body text is reported with the response attached.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region Cubes
        
        /// <summary>
        /// Cubes.
        /// </summary>
        /// <param name="input">Cubes input</param>
        /// <returns>Cubes output</returns>
        public CubesOutput Cubes(CubesInput input)
        {
            var client = GetHttpClientInstance();
            // Cubes is the shortest route segment here and also the error label.
            var operation = "Cubes";
            // The path is api/DataMining/Cubes, separate from GetCubes below.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The input is serialized and posted synchronously.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Transport failures are reported as EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Only 2xx statuses reach deserialization.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The body is parsed into CubesOutput with the shared settings.
                return JsonConvert.DeserializeObject<CubesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed fault is checked before the dictionary.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // The Message value is used as the reason text.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // The exception carries the response for inspection of status and headers.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetCubes
        
        /// <summary>
        /// Gets the Cubes.
        /// </summary>
        /// <param name="input">GetCubes input</param>
        /// <returns>GetCubes output</returns>
        public GetCubesOutput GetCubes(GetCubesInput input)
        {
            var client = GetHttpClientInstance();
            // GetCubes is the URL segment and the error label.
            var operation = "GetCubes";
            // The path is api/DataMining/GetCubes.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // This blocking POST sends GetCubesInput as JSON.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Task faults become EndpointNotFoundException with the first inner cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Any status from 200 through 299 leads to the return.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Parsing errors surface as Json.NET exceptions.
                return JsonConvert.DeserializeObject<GetCubesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed fault shape is read first.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // A null dictionary result is replaced by an empty one.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // A non-2xx reply with an empty body ends here.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region CreateMiningStructureFromCube
        
        /// <summary>
        /// Create Mining Structure From Cube.
        /// </summary>
        /// <param name="input">CreateMiningStructureFromCube input</param>
        /// <returns>CreateMiningStructureFromCube output</returns>
        public CreateMiningStructureFromCubeOutput CreateMiningStructureFromCube(CreateMiningStructureFromCubeInput input)
        {
            var client = GetHttpClientInstance();
            // CreateMiningStructureFromCube is sent verbatim as the last path segment.
            var operation = "CreateMiningStructureFromCube";
            // The path is api/DataMining/CreateMiningStructureFromCube.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // Like the other creating operations, this POST blocks until completion.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Transport faults are wrapped with the operation name in the message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // A 2xx reply means success for this operation.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The result is parsed from the string body.
                return JsonConvert.DeserializeObject<CreateMiningStructureFromCubeOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // An error body is read first as a typed fault.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // The reason is the Message entry's value.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // This is the final fallback, and it carries the open response.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region CreateMiningStructureFromDataSourceView
        
        /// <summary>
        /// Create Mining Structure From Data Source View.
        /// </summary>
        /// <param name="input">CreateMiningStructureFromDataSourceView input</param>
        /// <returns>CreateMiningStructureFromDataSourceView output</returns>
        public CreateMiningStructureFromDataSourceViewOutput CreateMiningStructureFromDataSourceView(CreateMiningStructureFromDataSourceViewInput input)
        {
            var client = GetHttpClientInstance();
            // CreateMiningStructureFromDataSourceView is used for both the route and the error
            // texts.
            var operation = "CreateMiningStructureFromDataSourceView";
            // The path is api/DataMining/CreateMiningStructureFromDataSourceView.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The input is posted as JSON, and the thread waits.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Failures inside the task become EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Any 2xx status leads to the typed result.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The same serializer settings are applied on the way back.
                return JsonConvert.DeserializeObject<CreateMiningStructureFromDataSourceViewOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed fault is checked first.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The body is read again as a dictionary when the typed fault gave nothing.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // Reached when the reply failed and had no body text.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region ProcessMiningStructure
        
        /// <summary>
        /// Process Mining Structure.
        /// </summary>
        /// <param name="input">ProcessMiningStructure input</param>
        /// <returns>ProcessMiningStructure output</returns>
        public ProcessMiningStructureOutput ProcessMiningStructure(ProcessMiningStructureInput input)
        {
            var client = GetHttpClientInstance();
            // ProcessMiningStructure is both the segment and the label.
            var operation = "ProcessMiningStructure";
            // The path is api/DataMining/ProcessMiningStructure.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The call blocks for as long as the server takes to reply, bounded only by the
                // client's own timeout.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A timeout shows up here as a wrapped cancellation.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Any 2xx status leads to the return.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The output is parsed from the buffered string.
                return JsonConvert.DeserializeObject<ProcessMiningStructureOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // A typed fault is tried first.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // The Message entry supplies the reason.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // A failure status with no body text is reported here.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region DeployDatabase
        
        /// <summary>
        /// Deploy Database.
        /// </summary>
        /// <param name="input">DeployDatabase input</param>
        /// <returns>DeployDatabase output</returns>
        public DeployDatabaseOutput DeployDatabase(DeployDatabaseInput input)
        {
            var client = GetHttpClientInstance();
            // DeployDatabase is the route segment and the error label.
            var operation = "DeployDatabase";
            // The path is api/DataMining/DeployDatabase.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The input is posted synchronously as JSON.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The first inner cause of the aggregate is preserved.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Only 2xx replies are deserialized.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // A parsing failure escapes as a Json.NET exception.
                return JsonConvert.DeserializeObject<DeployDatabaseOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed fault is the first reading of the error body.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // If ReadErrorBody returns null, an empty dictionary is used so that ContainsKey
                // is never called on null.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // The exception carries the undisposed response.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region ProcessDatabase
        
        /// <summary>
        /// Process Database.
        /// </summary>
        /// <param name="input">ProcessDatabase input</param>
        /// <returns>ProcessDatabase output</returns>
        public ProcessDatabaseOutput ProcessDatabase(ProcessDatabaseInput input)
        {
            var client = GetHttpClientInstance();
            // ProcessDatabase is sent as the last path segment.
            var operation = "ProcessDatabase";
            // The path is api/DataMining/ProcessDatabase.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The thread blocks on this POST.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Transport failures surface as EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // A status from 200 through 299 selects the return path.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The result is parsed with the shared settings.
                return JsonConvert.DeserializeObject<ProcessDatabaseOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed fault is checked first.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // The Message value becomes the reason text.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // No body text was available for this failed reply.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region Process
        
        /// <summary>
        /// Processes the specified objects.
        /// </summary>
        /// <param name="input">Process input</param>
        /// <returns>Process output</returns>
        public ProcessOutput Process(ProcessInput input)
        {
            var client = GetHttpClientInstance();
            // Process is the general route, separate from ProcessMiningStructure and
            // ProcessDatabase.
            var operation = "Process";
            // The path is api/DataMining/Process.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The input is serialized and posted, and the call waits on .Result.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Task faults are wrapped under the Process name.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Any 2xx code counts as success.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The body is parsed into ProcessOutput.
                return JsonConvert.DeserializeObject<ProcessOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // A typed fault with a message is thrown first.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // A second parse, as a dictionary, follows when needed.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // The response travels with this exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region UpdateMiningModelDefinition
        
        /// <summary>
        /// Updates the Mining Model Definition.
        /// </summary>
        /// <param name="input">UpdateMiningModelDefinition input</param>
        /// <returns>UpdateMiningModelDefinition output</returns>
        public UpdateMiningModelDefinitionOutput UpdateMiningModelDefinition(UpdateMiningModelDefinitionInput input)
        {
            var client = GetHttpClientInstance();
            // UpdateMiningModelDefinition is used in the URL and in the messages.
            var operation = "UpdateMiningModelDefinition";
            // The path is api/DataMining/UpdateMiningModelDefinition.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The update is sent as a POST body, like every other call here.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Transport faults are wrapped with the first inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // A 2xx status is treated as a successful update.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The result is parsed from the string copy.
                return JsonConvert.DeserializeObject<UpdateMiningModelDefinitionOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed fault is tried first.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // The Message entry's value is the fault reason.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // A non-2xx reply with no body ends here.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region DeleteMiningStructure
        
        /// <summary>
        /// Deletes the Mining Structure.
        /// </summary>
        /// <param name="input">DeleteMiningStructure input</param>
        /// <returns>DeleteMiningStructure output</returns>
        public DeleteMiningStructureOutput DeleteMiningStructure(DeleteMiningStructureInput input)
        {
            var client = GetHttpClientInstance();
            // Deletion also goes through POST, with the route segment DeleteMiningStructure.
            var operation = "DeleteMiningStructure";
            // The path is api/DataMining/DeleteMiningStructure.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The input naming the target is sent as JSON.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Transport failures surface as EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Any 2xx status, 204 included, counts as success.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The deletion result is parsed from the body string.
                return JsonConvert.DeserializeObject<DeleteMiningStructureOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed fault is read first.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // The reason comes from the Message entry.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // Callers can inspect the attached response, for example to tell 404 from 409.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region DeleteMiningModel
        
        /// <summary>
        /// Deletes the Mining Model.
        /// </summary>
        /// <param name="input">DeleteMiningModel input</param>
        /// <returns>DeleteMiningModel output</returns>
        public DeleteMiningModelOutput DeleteMiningModel(DeleteMiningModelInput input)
        {
            var client = GetHttpClientInstance();
            // DeleteMiningModel is the route segment and the error label.
            var operation = "DeleteMiningModel";
            // The path is api/DataMining/DeleteMiningModel.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // This blocking POST sends DeleteMiningModelInput as JSON.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The first inner exception of the aggregate is attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Only the 2xx range returns a value.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The output is parsed with the shared settings.
                return JsonConvert.DeserializeObject<DeleteMiningModelOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed fault comes first.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // A null result is replaced by an empty dictionary.
                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // The exception includes the undisposed response.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
        #region GetHierarchyValues
        
        /// <summary>
        /// Gets the Hierarchy Values.
        /// </summary>
        /// <param name="input">GetHierarchyValues input</param>
        /// <returns>GetHierarchyValues output</returns>
        public GetHierarchyValuesOutput GetHierarchyValues(GetHierarchyValuesInput input)
        {
            var client = GetHttpClientInstance();
            // GetHierarchyValues is sent verbatim as the final segment.
            var operation = "GetHierarchyValues";
            // The path is api/DataMining/GetHierarchyValues.
            var operationPath = $"{ResourceBaseAddress}{operation}";

            HttpResponseMessage responseMessage;
            try
            {
                // The input is posted as JSON, and the thread waits for the reply.
                responseMessage = client.PostAsync(operationPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Task faults are wrapped under this operation's name.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
            }

            // Any 2xx status selects deserialization.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Malformed content throws from JsonConvert to the caller.
                return JsonConvert.DeserializeObject<GetHierarchyValuesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseWithError = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseWithError))
            {
                // The typed fault is checked first.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseWithError);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseWithError) ?? new System.Collections.Generic.Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // The Message entry's value becomes the reason.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(responseWithError);
            }
            
            // This is the last fallback, for a failed reply with no body text.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), responseMessage);
        }
        #endregion
        
    }//End of Class
                    
}//End of namespace
