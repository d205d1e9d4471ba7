/*
 * Turns an experiment-management web API into blocking, typed calls. Each public method posts its
 * input object as JSON to a route made from ResourceBaseAddress plus the method's own name, waits
 * for the reply, and deserializes the body into the matching output type. The request formatter
 * and the response deserializer both use ClientConfigurationProvider.ReadSerializerSettings. An
 * HttpClient is fetched from the base class on every call, so the methods share no per-call state
 * and need no call order. Failures become exceptions in a fixed order: a send that throws becomes
 * EndpointNotFoundException, a non-success reply with a body becomes a FaultException, and a
 * non-success reply with an empty body becomes TorvonixHttpClientException.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using Torvonix.LightBusinessObjects.Infrastructure;
    using Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects;
    using Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.ServiceModel;
    
    /// <summary>
    /// Implements LightweightBO client for ExperimentManagementController class
    /// </summary>
    public class ExperimentManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Route prefix that is joined to each method name with no separator, so the trailing slash
        /// is required. "api/Experiment/" plus "GetExperiment" gives
        /// "api/Experiment/GetExperiment"; without the slash the result would be
        /// "api/ExperimentGetExperiment". The path is relative and resolves against whatever base
        /// address the HttpClient from GetHttpClientInstance carries.
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Experiment/";
        /// <summary>
        /// Get ResourceBaseAddress for ExperimentManagementClient
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            // Every public method reads this again when it builds its request URI. Because it is
            // virtual, a subclass can move all operations to another prefix at once. Any override
            // must keep the trailing slash for the same reason as the default.
            get
            {
                return DefaultResourceBaseAddress;
            }
        }

        /// <summary>
        /// Implements LightweightBO client for CreateExperimentDefinitionVersion method
        /// </summary>
        public CreateExperimentDefinitionVersionOutput CreateExperimentDefinitionVersion(CreateExperimentDefinitionVersionInput input)
        {
            // The client comes from the base class on each call and is not stored in a field, so
            // each method depends only on what GetHttpClientInstance hands back at that moment.
            var httpClient = GetHttpClientInstance();
            // This one string serves two purposes: it is the last route segment, and it is the
            // operation name passed to ErrorMessages. Renaming it changes both the endpoint hit
            // and the text of every error this method raises.
            var clientMethod = "CreateExperimentDefinitionVersion";
            // For this method the result is "api/Experiment/CreateExperimentDefinitionVersion".
            var requestUri = string.Format("{0}{1}", ResourceBaseAddress, clientMethod);
            HttpResponseMessage response;

            try
            {
                // The formatter serializes input with Json.NET under the shared settings and sends
                // it as JSON. Blocking on .Result wraps any failure of the send in an
                // AggregateException. An HTTP error status does not throw here; it comes back as a
                // normal response and is handled below.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Transport failures such as an unreachable host or a timed-out request arrive
                // wrapped. Passing InnerException keeps the real cause attached under an
                // endpoint-level exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }
            catch (Exception ex)
            {
                // This handles anything thrown outside the task, before a request is under way. It
                // is reported the same way as a failed send.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }

            // IsSuccessStatusCode covers 200 through 299. Any other status, including a redirect
            // that was not followed, takes the fault path.
            if (response.IsSuccessStatusCode)
            {
                // The whole body is read into a string before the response is disposed. Disposing
                // first would leave no content to read.
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The deserializer uses the same settings the request was serialized with, so
                // naming and type-handling rules match in both directions.
                return JsonConvert.DeserializeObject<CreateExperimentDefinitionVersionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // If Content is null the null-conditional yields null for fault.
                // IsNullOrWhiteSpace then sends the call to the plain HTTP exception instead of
                // throwing a NullReferenceException.
                var fault = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    // The first attempt reads the body as a structured fault. It only counts when
                    // that object has a non-null Message; otherwise the parsed result is ignored
                    // and the next shape is tried.
                    var faultResult = ReadErrorBody<TorvonixFaultException>(fault);
                    if (faultResult?.Message != null)
                    {
                        throw faultResult.GetAsFaultException();
                    }

                    // The second attempt reads the body as a flat string map. The ?? fallback
                    // guarantees the ContainsKey call below never runs on null when the body does
                    // not fit that shape.
                    var errorDictionary = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();
                    // The key match uses the dictionary's default comparer, so it is
                    // case-sensitive. A body of {"Message":"Version locked"} yields
                    // FaultException("Version locked"), but {"message":"Version locked"} falls
                    // through to the raw-body fault.
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    // If neither shape matched, the raw body text becomes the fault message
                    // unchanged, for example an HTML error page or a plain-text reason.
                    throw new FaultException(fault);
                }
                else
                {
                    // This is reached only for a non-success status with no usable body. The
                    // response object goes into the exception, so the caller can still inspect the
                    // status code and headers.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(clientMethod), response);
                }
            }
        }

        /// <summary>
        /// Implements LightweightBO client for FullUpdateExperimentDefinition method
        /// </summary>
        public FullUpdateExperimentDefinitionOutput FullUpdateExperimentDefinition(FullUpdateExperimentDefinitionInput input)
        {
            // The route is "api/Experiment/FullUpdateExperimentDefinition", built the same way as
            // every other method here.
            var httpClient = GetHttpClientInstance();
            var clientMethod = "FullUpdateExperimentDefinition";
            var requestUri = string.Format("{0}{1}", ResourceBaseAddress, clientMethod);
            HttpResponseMessage response;

            try
            {
                // The whole input object is serialized as the request body. The client sends
                // exactly the state the caller filled in, under the shared serializer settings.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Only a failure to complete the exchange lands here. A server that answers with
                // 4xx or 5xx reaches the status check below instead.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }

            // On success the body must deserialize into FullUpdateExperimentDefinitionOutput. Any
            // Json.NET error thrown while doing so is not caught in this method and reaches the
            // caller as is.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<FullUpdateExperimentDefinitionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    // A structured fault takes priority: a body holding both a fault Message and
                    // other keys is raised through GetAsFaultException, not through the dictionary
                    // branch.
                    var faultResult = ReadErrorBody<TorvonixFaultException>(fault);
                    if (faultResult?.Message != null)
                    {
                        throw faultResult.GetAsFaultException();
                    }

                    var errorDictionary = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(fault);
                }
                else
                {
                    // An empty or whitespace-only error body, for example a bare 500 with no
                    // content, ends here rather than in a FaultException.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(clientMethod), response);
                }
            }
        }

        /// <summary>
        /// Implements LightweightBO client for GetExperimentDefinition method
        /// </summary>
        public GetExperimentDefinitionOutput GetExperimentDefinition(GetExperimentDefinitionInput input)
        {
            // The route is "api/Experiment/GetExperimentDefinition". This read-style operation is
            // still sent as a POST, with the query carried in the JSON body of input.
            var httpClient = GetHttpClientInstance();
            var clientMethod = "GetExperimentDefinition";
            var requestUri = string.Format("{0}{1}", ResourceBaseAddress, clientMethod);
            HttpResponseMessage response;

            try
            {
                // The formatter instance is created per call with the shared settings, so any
                // change made to those settings is picked up by the next request.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // The body is read synchronously through .Result on the content task. A failure
                // while reading it propagates to the caller without being wrapped as an endpoint
                // error.
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetExperimentDefinitionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    // ReadErrorBody is given the raw fault string twice at most: once as a
                    // structured fault here, and once as a dictionary if this yields no Message.
                    var faultResult = ReadErrorBody<TorvonixFaultException>(fault);
                    if (faultResult?.Message != null)
                    {
                        throw faultResult.GetAsFaultException();
                    }

                    var errorDictionary = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        // Only the "Message" value becomes the fault text; any other keys in the
                        // same error map are dropped.
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(fault);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(clientMethod), response);
                }
            }
        }

        /// <summary>
        /// Implements LightweightBO client for GetExperiment method
        /// </summary>
        public GetExperimentOutput GetExperiment(GetExperimentInput input)
        {
            // The route is "api/Experiment/GetExperiment".
            var httpClient = GetHttpClientInstance();
            var clientMethod = "GetExperiment";
            var requestUri = string.Format("{0}{1}", ResourceBaseAddress, clientMethod);
            HttpResponseMessage response;

            try
            {
                // A TaskCanceledException from a request timeout arrives inside the
                // AggregateException raised by .Result, and is re-raised as an endpoint error with
                // the cancellation kept as its inner exception.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }

            // Both checks below depend on the status code alone. A 2xx reply whose body is an
            // error payload is still deserialized as GetExperimentOutput.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetExperimentOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    // A body such as {"Message":null} parses as a structured fault but fails the
                    // Message test, so control moves on to the dictionary attempt.
                    var faultResult = ReadErrorBody<TorvonixFaultException>(fault);
                    if (faultResult?.Message != null)
                    {
                        throw faultResult.GetAsFaultException();
                    }

                    var errorDictionary = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    // Example: a 404 whose body is the text "Not Found" matches neither shape and
                    // becomes FaultException("Not Found").
                    throw new FaultException(fault);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(clientMethod), response);
                }
            }
        }

        /// <summary>
        /// Implements LightweightBO client for GetExperimentDefinitionStepsNewOrder method
        /// </summary>
        public GetExperimentDefinitionStepsNewOrderOutput GetExperimentDefinitionStepsNewOrder(GetExperimentDefinitionStepsNewOrderInput input)
        {
            // The route is "api/Experiment/GetExperimentDefinitionStepsNewOrder".
            var httpClient = GetHttpClientInstance();
            var clientMethod = "GetExperimentDefinitionStepsNewOrder";
            var requestUri = string.Format("{0}{1}", ResourceBaseAddress, clientMethod);
            HttpResponseMessage response;

            try
            {
                // The input is posted as is; nothing in this method checks it before sending.
                // Whatever the serializer produces for it, including for a null input, is what the
                // server receives.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }

            // The typed output is returned only from this branch. Every other path through the
            // method ends in a throw.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetExperimentDefinitionStepsNewOrderOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    // Precedence among the error shapes matters: reordering these checks would
                    // change which exception type callers catch for the same server reply.
                    var faultResult = ReadErrorBody<TorvonixFaultException>(fault);
                    if (faultResult?.Message != null)
                    {
                        throw faultResult.GetAsFaultException();
                    }

                    var errorDictionary = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(fault);
                }
                else
                {
                    // ErrorMessages.HttpResponseErrorFormat receives the method name, so the
                    // message identifies which operation produced the empty-bodied failure.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(clientMethod), response);
                }
            }
        }

        /// <summary>
        /// Implements LightweightBO client for SetExperimentDefinitionVersionEffective method
        /// </summary>
        public SetExperimentDefinitionVersionEffectiveOutput SetExperimentDefinitionVersionEffective(SetExperimentDefinitionVersionEffectiveInput input)
        {
            // A non-2xx reply here reaches the caller as a FaultException, or as
            // TorvonixHttpClientException when the body is empty. The call never returns a partial
            // output.
            var httpClient = GetHttpClientInstance();
            // The route is "api/Experiment/SetExperimentDefinitionVersionEffective".
            var clientMethod = "SetExperimentDefinitionVersionEffective";
            var requestUri = string.Format("{0}{1}", ResourceBaseAddress, clientMethod);
            HttpResponseMessage response;

            try
            {
                // The send and the wait both happen on the calling thread. The method does not
                // return until the server replies or the send fails.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<SetExperimentDefinitionVersionEffectiveOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    // A structured fault with a Message is converted by its own
                    // GetAsFaultException, so the thrown type and detail are decided by that
                    // object rather than by this method.
                    var faultResult = ReadErrorBody<TorvonixFaultException>(fault);
                    if (faultResult?.Message != null)
                    {
                        throw faultResult.GetAsFaultException();
                    }

                    var errorDictionary = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        // The dictionary path needs the body to be a JSON object whose values
                        // parse as strings. When ReadErrorBody yields nothing for it, the fallback
                        // empty map sends control on to the raw-body fault.
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(fault);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(clientMethod), response);
                }
            }
        }

        /// <summary>
        /// Implements LightweightBO client for GetExperimentDefinitionExperiments method
        /// </summary>
        public GetExperimentDefinitionExperimentsOutput GetExperimentDefinitionExperiments(GetExperimentDefinitionExperimentsInput input)
        {
            // The route is "api/Experiment/GetExperimentDefinitionExperiments".
            var httpClient = GetHttpClientInstance();
            var clientMethod = "GetExperimentDefinitionExperiments";
            var requestUri = string.Format("{0}{1}", ResourceBaseAddress, clientMethod);
            HttpResponseMessage response;

            try
            {
                // Request and response use ClientConfigurationProvider.ReadSerializerSettings.
                // Changing those settings affects this call's wire format in both directions at
                // once.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // This branch reads the body as a string first and only then parses it. The
                // response is released before the potentially larger deserialization work begins.
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetExperimentDefinitionExperimentsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    var faultResult = ReadErrorBody<TorvonixFaultException>(fault);
                    if (faultResult?.Message != null)
                    {
                        throw faultResult.GetAsFaultException();
                    }

                    var errorDictionary = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();
                    // A map such as {"Error":"x"} has no "Message" key, so its whole raw text
                    // becomes the fault message below.
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(fault);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(clientMethod), response);
                }
            }
        }

        /// <summary>
        /// Implements LightweightBO client for GetMaterialsForExperimentDefinition method
        /// </summary>
        public GetMaterialsForExperimentDefinitionOutput GetMaterialsForExperimentDefinition(GetMaterialsForExperimentDefinitionInput input)
        {
            // The route is "api/Experiment/GetMaterialsForExperimentDefinition".
            var httpClient = GetHttpClientInstance();
            var clientMethod = "GetMaterialsForExperimentDefinition";
            var requestUri = string.Format("{0}{1}", ResourceBaseAddress, clientMethod);
            HttpResponseMessage response;

            try
            {
                // Posting rather than putting the input in the query string keeps complex input
                // objects intact under the same JSON rules as every other call.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The reply is mapped onto GetMaterialsForExperimentDefinitionOutput according to
                // the shared settings, however those settings treat fields the type does not
                // declare.
                return JsonConvert.DeserializeObject<GetMaterialsForExperimentDefinitionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // From this point the method has a non-success status; it ends in one of four
                // throws and never reaches a return.
                var fault = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    var faultResult = ReadErrorBody<TorvonixFaultException>(fault);
                    if (faultResult?.Message != null)
                    {
                        throw faultResult.GetAsFaultException();
                    }

                    var errorDictionary = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(fault);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(clientMethod), response);
                }
            }
        }

        /// <summary>
        /// Implements LightweightBO client for GetExperimentDefinitionsForMaterial method
        /// </summary>
        public GetExperimentDefinitionsForMaterialOutput GetExperimentDefinitionsForMaterial(GetExperimentDefinitionsForMaterialInput input)
        {
            // The route is "api/Experiment/GetExperimentDefinitionsForMaterial"; note the plural
            // "Definitions", which differs from the previous route only in word order and number.
            var httpClient = GetHttpClientInstance();
            var clientMethod = "GetExperimentDefinitionsForMaterial";
            var requestUri = string.Format("{0}{1}", ResourceBaseAddress, clientMethod);
            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Wrapping keeps the operation name in the outer message and the transport detail
                // in the inner exception, so logs show both what was attempted and why it failed.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetExperimentDefinitionsForMaterialOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    // Order of attempts for a non-empty error body: structured fault with Message,
                    // then a "Message" entry in a string map, then the raw text.
                    var faultResult = ReadErrorBody<TorvonixFaultException>(fault);
                    if (faultResult?.Message != null)
                    {
                        throw faultResult.GetAsFaultException();
                    }

                    var errorDictionary = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(fault);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(clientMethod), response);
                }
            }
        }

        /// <summary>
        /// Implements LightweightBO client for GetExperimentDefinitionSteps method
        /// </summary>
        public GetExperimentDefinitionStepsOutput GetExperimentDefinitionSteps(GetExperimentDefinitionStepsInput input)
        {
            // The route is "api/Experiment/GetExperimentDefinitionSteps", distinct from the
            // StepsNewOrder route.
            var httpClient = GetHttpClientInstance();
            var clientMethod = "GetExperimentDefinitionSteps";
            var requestUri = string.Format("{0}{1}", ResourceBaseAddress, clientMethod);
            HttpResponseMessage response;

            try
            {
                // Any exception from constructing or sending the request ends in the catch blocks
                // below; none escapes this try unwrapped.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The serializer settings are applied here exactly as in the request formatter,
                // which keeps this call symmetric with the others in the class.
                return JsonConvert.DeserializeObject<GetExperimentDefinitionStepsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    var faultResult = ReadErrorBody<TorvonixFaultException>(fault);
                    if (faultResult?.Message != null)
                    {
                        throw faultResult.GetAsFaultException();
                    }

                    var errorDictionary = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(fault);
                }
                else
                {
                    // The response passed here is not disposed by this method; it travels with the
                    // exception to the caller.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(clientMethod), response);
                }
            }
        }

        /// <summary>
        /// Implements LightweightBO client for CreateExperiment method
        /// </summary>
        public CreateExperimentOutput CreateExperiment(CreateExperimentInput input)
        {
            // The route is "api/Experiment/CreateExperiment".
            var httpClient = GetHttpClientInstance();
            var clientMethod = "CreateExperiment";
            var requestUri = string.Format("{0}{1}", ResourceBaseAddress, clientMethod);
            HttpResponseMessage response;

            try
            {
                // Sending is not retried: a single failed attempt becomes an
                // EndpointNotFoundException straight away, so any retry decision rests with the
                // caller.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A successful create yields CreateExperimentOutput parsed from the reply; the
                // server's answer is the only source of what was created.
                return JsonConvert.DeserializeObject<CreateExperimentOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    var faultResult = ReadErrorBody<TorvonixFaultException>(fault);
                    if (faultResult?.Message != null)
                    {
                        throw faultResult.GetAsFaultException();
                    }

                    var errorDictionary = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        // Example: a 400 with {"Message":"Missing name"} that the structured-fault
                        // read did not accept yields FaultException("Missing name").
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(fault);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(clientMethod), response);
                }
            }
        }

        /// <summary>
        /// Implements LightweightBO client for CloseExperiment method
        /// </summary>
        public CloseExperimentOutput CloseExperiment(CloseExperimentInput input)
        {
            // The route is "api/Experiment/CloseExperiment".
            var httpClient = GetHttpClientInstance();
            var clientMethod = "CloseExperiment";
            var requestUri = string.Format("{0}{1}", ResourceBaseAddress, clientMethod);
            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Unwrapping strips the AggregateException layer that .Result adds, so the first
                // inner exception, not the aggregate, is attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output type must agree with what the server sends for this route; a mismatch
                // shows up as a deserialization error, not as a fault.
                return JsonConvert.DeserializeObject<CloseExperimentOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    var faultResult = ReadErrorBody<TorvonixFaultException>(fault);
                    if (faultResult?.Message != null)
                    {
                        // This branch is the only place where the thrown exception is built by the
                        // error payload rather than by this client.
                        throw faultResult.GetAsFaultException();
                    }

                    var errorDictionary = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(fault);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(clientMethod), response);
                }
            }
        }

        /// <summary>
        /// Implements LightweightBO client for UpdateExperiment method
        /// </summary>
        public UpdateExperimentOutput UpdateExperiment(UpdateExperimentInput input)
        {
            // The route is "api/Experiment/UpdateExperiment".
            var httpClient = GetHttpClientInstance();
            var clientMethod = "UpdateExperiment";
            var requestUri = string.Format("{0}{1}", ResourceBaseAddress, clientMethod);
            HttpResponseMessage response;

            try
            {
                // Each call builds a new formatter but reuses the base class's client instance
                // through GetHttpClientInstance.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A 204 No Content still counts as success, so its empty body is handed to the
                // deserializer like any other.
                return JsonConvert.DeserializeObject<UpdateExperimentOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    var faultResult = ReadErrorBody<TorvonixFaultException>(fault);
                    if (faultResult?.Message != null)
                    {
                        throw faultResult.GetAsFaultException();
                    }

                    var errorDictionary = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    // The raw fault string is used untrimmed, so leading whitespace or a trailing
                    // newline from the server appears in the message.
                    throw new FaultException(fault);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(clientMethod), response);
                }
            }
        }

        /// <summary>
        /// Implements LightweightBO client for TerminateExperiment method
        /// </summary>
        public TerminateExperimentOutput TerminateExperiment(TerminateExperimentInput input)
        {
            // The route is "api/Experiment/TerminateExperiment".
            var httpClient = GetHttpClientInstance();
            var clientMethod = "TerminateExperiment";
            var requestUri = string.Format("{0}{1}", ResourceBaseAddress, clientMethod);
            HttpResponseMessage response;

            try
            {
                // As in every other method, the blocking wait means calling this from a context
                // that marshals continuations back to a single thread depends on HttpClient not
                // needing that thread to finish.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(clientMethod), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The return value is the deserialized reply alone; no status code or headers
                // reach the caller on success.
                return JsonConvert.DeserializeObject<TerminateExperimentOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    var faultResult = ReadErrorBody<TorvonixFaultException>(fault);
                    if (faultResult?.Message != null)
                    {
                        // A structured fault outranks every later check, including the "Message"
                        // dictionary and the raw body.
                        throw faultResult.GetAsFaultException();
                    }

                    var errorDictionary = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(fault);
                }
                else
                {
                    // A terminate request that fails with an empty body ends here, carrying the
                    // response so its status code can be told apart from other failures.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(clientMethod), response);
                }
            }
        }
    }
}
