/*
 * Sends KPI management requests to a remote HTTP service and turns each reply into a typed output
 * object or an exception. Every public method runs the same sequence. It gets an HttpClient from
 * the base class, POSTs the input as JSON to the route prefix plus the method's own name, and
 * blocks until the reply arrives. It then deserializes a success body or maps an error body to an
 * exception. Serializer settings from ClientConfigurationProvider are read for both the request
 * and the reply. Failures while sending surface as EndpointNotFoundException, non-empty error
 * bodies as a fault exception, and empty error bodies as TorvonixHttpClientException.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using System;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.ServiceModel;
    using Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects;
    using Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects;
    using Torvonix.LightBusinessObjects.Infrastructure;
    using Newtonsoft.Json;

    /// <summary>Provides a strongly-typed proxy for invoking services associated with work with KPI functionality</summary>
    public class KPIManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Route prefix shared by every call. The method name is appended with no separator, so the
        /// trailing slash is what divides them: api/KPI/ plus CreateKPI gives api/KPI/CreateKPI.
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/KPI/";
    
        /// <summary>
        /// A derived client can override this to send the same calls to another route. Plain
        /// concatenation means an override such as api/KPIv2, without a trailing slash, would yield
        /// api/KPIv2LoadKPI.
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get { return DefaultResourceBaseAddress; }
        }

        /// <summary>Calculate OEE record, For OEE it uses EPM and PPM KPIs. </summary>
        /// <param name="input">OEE Input parameters</param>
        /// <returns>Output object</returns>   
        public Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects.GetDataForOEEOutput GetDataForOEE(Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects.GetDataForOEEInput input)
        {
            // The client comes from the base class on each call. This method neither creates nor
            // disposes it, so its lifetime and base address are set outside this class.
            var httpClientInstance = GetHttpClientInstance();
            // methodName is used twice: as the last URL segment and as the label in every error
            // message built below. Changing it changes both the endpoint that is called and the
            // text callers see.
            var methodName = "GetDataForOEE";
            // A relative URL, which HttpClient resolves against its BaseAddress. With the default
            // prefix it reads api/KPI/GetDataForOEE.
            var relativeUrl = $"{ResourceBaseAddress}{methodName}";
            
            HttpResponseMessage response;
            try
            {
                
                // The input is written as JSON with the shared serializer settings. .Result blocks
                // the calling thread until the response has been received, so a failed task
                // surfaces here as an AggregateException.
                response = httpClientInstance.PostAsync(relativeUrl, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                // Blocking on .Result wraps the real failure, such as a refused connection or a
                // timeout, in an AggregateException. Passing its InnerException as the cause lets
                // callers see the underlying error instead of the wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception raised while sending is also reported as
                // EndpointNotFoundException, so a caller catching that one type covers every
                // failure before a response exists.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            string content;
            // IsSuccessStatusCode is true only for 2xx statuses. A 404 or 500 reply is returned by
            // HttpClient rather than thrown, so it falls through to the error handling below.
            if (response.IsSuccessStatusCode)
            {
                // The body is read fully into a string before the response is disposed, because
                // disposing releases the content along with the response.
                content = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the same settings that wrote the request, so both directions follow
                // one configuration.
                return JsonConvert.DeserializeObject<GetDataForOEEOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            // Content may be null on an error response. The ?. then yields null, which the
            // whitespace check treats like an empty body, and control falls through to
            // TorvonixHttpClientException.
            var json = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(json))
            {
                // Decoding goes from the most specific shape to the least: first a
                // TorvonixFaultException, then a flat dictionary of strings, and finally the raw
                // text itself becomes the message.
                var faultException = ReadErrorBody<TorvonixFaultException>(json);
                if (faultException?.Message != null)
                {
                    // A typed fault is rethrown through GetAsFaultException, so callers catch the
                    // fault type it returns rather than TorvonixFaultException itself.
                    throw faultException.GetAsFaultException();
                }
                // As a fallback, the body is read as a flat JSON object of strings. If the body is
                // not such an object, for example plain text or nested values, it counts as one
                // without "Message".
                var keyValues = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(json) ?? new System.Collections.Generic.Dictionary<string, string>();
                // Example: a body of {"Message":"KPI not found"} that did not yield a typed fault
                // with a message reaches this check and throws FaultException with the text KPI
                // not found.
                if (keyValues.ContainsKey("Message"))
                {
                    throw new FaultException(keyValues["Message"]);
                }
                // Example: a flat object with no Message key, such as {"Error":"Timeout"}, offers
                // no message, so the whole body text becomes the FaultException message.
                throw new FaultException(json);
            }
            
            // Reached only when the error body is null, empty or whitespace. The response is
            // passed along undisposed, so its status and headers are still readable through the
            // exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }


        /// <summary>Gets data for EPM calculation</summary>
        /// <param name="input">Input parameters</param>
        /// <returns>Output object</returns>   
        public Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects.GetDataForEPMOutput GetDataForEPM(Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects.GetDataForEPMInput input)
        {
            // Same request and reply handling as GetDataForOEE. Only the endpoint name and the
            // input and output types differ, so a change to the error mapping has to be repeated
            // in every method of this class.
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "GetDataForEPM";
            var relativeUrl = $"{ResourceBaseAddress}{methodName}";
            
            HttpResponseMessage response;
            try
            {
                
                // The formatter is created per request, and ReadSerializerSettings is read again
                // on every call rather than captured once by this class.
                response = httpClientInstance.PostAsync(relativeUrl, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            string content;
            if (response.IsSuccessStatusCode)
            {
                content = response.Content.ReadAsStringAsync().Result;
                // Disposing here ends the response on the success path. Everything after this line
                // works only on the string copy in content.
                response.Dispose();

                return JsonConvert.DeserializeObject<GetDataForEPMOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            // An empty error body ends in TorvonixHttpClientException. A non-empty one ends in a
            // FaultException.
            var json = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(json))
            {
                // ReadErrorBody is the base-class decoder. A null result and a result whose
                // Message is null are both treated as not a typed fault and fall through to the
                // dictionary check.
                var faultException = ReadErrorBody<TorvonixFaultException>(json);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                // The ?? guarantees a non-null dictionary, so ContainsKey below needs no null
                // check.
                var keyValues = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(json) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (keyValues.ContainsKey("Message"))
                {
                    throw new FaultException(keyValues["Message"]);
                }
                throw new FaultException(json);
            }
            
            // The label built from methodName, here GetDataForEPM, tells which endpoint returned
            // an error status with nothing in the body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }


        /// <summary>Gets data for PPM calculation</summary>
        /// <param name="input">Input parameters</param>
        /// <returns>Output object</returns>   
        public Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects.GetDataForPPMOutput GetDataForPPM(Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects.GetDataForPPMInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "GetDataForPPM";
            var relativeUrl = $"{ResourceBaseAddress}{methodName}";
            
            HttpResponseMessage response;
            try
            {
                
                // From the caller's side the call is synchronous even though the underlying API is
                // asynchronous. The method returns only once a reply has been received or an
                // exception has been mapped.
                response = httpClientInstance.PostAsync(relativeUrl, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            string content;
            // Example: a 204 No Content reply counts as success, so an empty string goes to the
            // deserializer rather than to the error path.
            if (response.IsSuccessStatusCode)
            {
                content = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                return JsonConvert.DeserializeObject<GetDataForPPMOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var json = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(json))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(json);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                var keyValues = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(json) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (keyValues.ContainsKey("Message"))
                {
                    // Only the Message entry is used. Any other keys in the body, such as codes or
                    // details, are not carried into the thrown fault.
                    throw new FaultException(keyValues["Message"]);
                }
                throw new FaultException(json);
            }
            
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }


        /// <summary>Gets input and output values for specific timeframe update.It checks type of the time frame. When type is regular returns input and output values. When it is special, gets its items and for each timeframe item returns input and output values </summary>
        /// <param name="input">Input parameters</param>
        /// <returns>Output object</returns>   
        public Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects.ManageTimeFrameKPIsOutput ManageTimeFrameKPIs(Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects.ManageTimeFrameKPIsInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "ManageTimeFrameKPIs";
            var relativeUrl = $"{ResourceBaseAddress}{methodName}";
            
            HttpResponseMessage response;
            try
            {
                
                // Every endpoint here is called with POST, including the ones that only read data.
                // Parameters travel in the JSON body, never in the query string.
                response = httpClientInstance.PostAsync(relativeUrl, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            string content;
            if (response.IsSuccessStatusCode)
            {
                content = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // The reply is parsed as ManageTimeFrameKPIsOutput. The output type must match
                // what this endpoint sends, because nothing here checks the shape before
                // deserializing.
                return JsonConvert.DeserializeObject<ManageTimeFrameKPIsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var json = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(json))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(json);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                var keyValues = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(json) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (keyValues.ContainsKey("Message"))
                {
                    throw new FaultException(keyValues["Message"]);
                }
                // Reached for any non-empty body that neither decoding step could read as a
                // message. Callers may therefore receive raw JSON, or any other text the server
                // sent, as the fault message.
                throw new FaultException(json);
            }
            
            // Unlike the fault paths, which carry only text, this exception holds the response
            // itself, so its status code stays available to whoever catches it.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }


        /// <summary>Manages KPIs for the current timeframe. Time frame object Values property must be filled </summary>
        /// <param name="input">Input parameters</param>
        /// <returns>Output object</returns>   
        public Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects.SpecialManageTimeFrameKPIsOutput SpecialManageTimeFrameKPIs(Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects.SpecialManageTimeFrameKPIsInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "SpecialManageTimeFrameKPIs";
            var relativeUrl = $"{ResourceBaseAddress}{methodName}";
            
            HttpResponseMessage response;
            try
            {
                
                // The request is built the same way for every endpoint: relative URL, input
                // object, and a JSON formatter carrying the shared settings.
                response = httpClientInstance.PostAsync(relativeUrl, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            string content;
            // Status alone decides the path. A 2xx reply is parsed as output even if its body
            // happens to hold an error description.
            if (response.IsSuccessStatusCode)
            {
                content = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // JSON properties with no matching member in SpecialManageTimeFrameKPIsOutput are
                // handled according to the shared serializer settings, not by rules in this
                // method.
                return JsonConvert.DeserializeObject<SpecialManageTimeFrameKPIsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var json = response.Content?.ReadAsStringAsync().Result;
            // IsNullOrWhiteSpace also filters bodies made only of spaces or line breaks, which
            // would give no message to report.
            if (!string.IsNullOrWhiteSpace(json))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(json);
                if (faultException?.Message != null)
                {
                    // GetAsFaultException turns the decoded fault into the exception actually
                    // thrown. The type callers must catch depends on that conversion, not on this
                    // method.
                    throw faultException.GetAsFaultException();
                }
                var keyValues = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(json) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (keyValues.ContainsKey("Message"))
                {
                    throw new FaultException(keyValues["Message"]);
                }
                throw new FaultException(json);
            }
            
            // Reached only when the error body holds no text, so the HTTP status carried by the
            // response is the only detail left to report.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }


        /// <summary>Gets a list of KPI timeframes for this KPI based on the provided day shift </summary>
        /// <param name="input">Input parameters</param>
        /// <returns>Output object</returns>   
        public Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects.LoadKPITimeFramesOutput LoadKPITimeFrames(Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects.LoadKPITimeFramesInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "LoadKPITimeFrames";
            var relativeUrl = $"{ResourceBaseAddress}{methodName}";
            
            HttpResponseMessage response;
            try
            {
                
                // Waits synchronously like every other call here, so a slow endpoint holds the
                // calling thread for the whole round trip.
                response = httpClientInstance.PostAsync(relativeUrl, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            string content;
            if (response.IsSuccessStatusCode)
            {
                content = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Returns a LoadKPITimeFramesOutput built only from the body text. The status code
                // and headers of a successful reply are not passed on.
                return JsonConvert.DeserializeObject<LoadKPITimeFramesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var json = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(json))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(json);
                if (faultException?.Message != null)
                {
                    // A typed fault takes precedence over everything else. When it decodes with a
                    // message, the dictionary and raw-text steps are never tried.
                    throw faultException.GetAsFaultException();
                }
                var keyValues = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(json) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (keyValues.ContainsKey("Message"))
                {
                    throw new FaultException(keyValues["Message"]);
                }
                // The raw body is used unchanged as the message, so its length and content are
                // whatever the server sent.
                throw new FaultException(json);
            }
            
            // The error text and the response handed over here do not depend on the input, only on
            // the method name and the reply.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }


        /// <summary>Give the possibility to perform a update full of the KPI. </summary>
        /// <param name="input">Input parameters</param>
        /// <returns>Output object</returns>   
        public Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects.FullUpdateKPIOutput FullUpdateKPI(Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects.FullUpdateKPIInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "FullUpdateKPI";
            var relativeUrl = $"{ResourceBaseAddress}{methodName}";
            
            HttpResponseMessage response;
            try
            {
                
                // As in every method here, the input object is serialized as it is. Nothing in
                // this class checks or fills its members before sending.
                response = httpClientInstance.PostAsync(relativeUrl, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            string content;
            // The same success test as the other calls: any 2xx code returns a
            // FullUpdateKPIOutput, anything else becomes an exception, so this method never
            // returns null because of an error status.
            if (response.IsSuccessStatusCode)
            {
                content = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // The reply is deserialized after the response is disposed, which works because
                // content already holds the text.
                return JsonConvert.DeserializeObject<FullUpdateKPIOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var json = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(json))
            {
                // For a non-empty error body, decoding can end in one of three thrown exceptions:
                // the converted typed fault, a FaultException with the Message value, or a
                // FaultException with the raw body.
                var faultException = ReadErrorBody<TorvonixFaultException>(json);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                var keyValues = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(json) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (keyValues.ContainsKey("Message"))
                {
                    throw new FaultException(keyValues["Message"]);
                }
                // Example: a flat object such as {"Detail":"Invalid state"} has no Message key, so
                // callers receive that exact JSON text as the fault message.
                throw new FaultException(json);
            }
            
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }


        /// <summary>Get input values for one, iperiod or all timeframe updates intput for all kpis.It checks type of the time frame. When type is regular returns input and output values. When it is special, gets its items and for each timeframe item returns input and output values </summary>
        /// <param name="input">Input parameters</param>
        /// <returns>Output object</returns>   
        public Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects.GetDataForTimeFramesOutput GetDataForTimeFrames(Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects.GetDataForTimeFramesInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "GetDataForTimeFrames";
            var relativeUrl = $"{ResourceBaseAddress}{methodName}";
            
            HttpResponseMessage response;
            try
            {
                
                // A failure inside PostAsync, including one raised while sending the request,
                // reaches the two catch blocks below. Only a received reply continues past them.
                response = httpClientInstance.PostAsync(relativeUrl, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            string content;
            if (response.IsSuccessStatusCode)
            {
                content = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // The reply is parsed as GetDataForTimeFramesOutput with the shared settings. A
                // parse failure here is not caught and reaches the caller as thrown by
                // JsonConvert.
                return JsonConvert.DeserializeObject<GetDataForTimeFramesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            // A null or whitespace body skips fault decoding and ends in
            // TorvonixHttpClientException.
            var json = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(json))
            {
                // The same body string is decoded up to twice, first as a typed fault and then as
                // a dictionary. Reading the content once into json is what allows both attempts.
                var faultException = ReadErrorBody<TorvonixFaultException>(json);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                var keyValues = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(json) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (keyValues.ContainsKey("Message"))
                {
                    throw new FaultException(keyValues["Message"]);
                }
                // The last fallback for a non-empty body, so no non-empty error reply leaves this
                // block without an exception.
                throw new FaultException(json);
            }
            
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }


        /// <summary>Gets a list of KPI timeframes for this KPI based on the provided day shift but generates and returns Dataset type result</summary>
        /// <param name="input">Input parameters</param>
        /// <returns>Output object</returns>   
        public Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects.LoadKPITimeFramesAsDataSetOutput LoadKPITimeFramesAsDataSet(Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects.LoadKPITimeFramesAsDataSetInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "LoadKPITimeFramesAsDataSet";
            var relativeUrl = $"{ResourceBaseAddress}{methodName}";
            
            HttpResponseMessage response;
            try
            {
                
                // The route for this call is the prefix plus LoadKPITimeFramesAsDataSet. A server
                // that does not expose that exact name would reply with an error status, not a
                // send failure.
                response = httpClientInstance.PostAsync(relativeUrl, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            string content;
            if (response.IsSuccessStatusCode)
            {
                content = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // The DataSet-shaped reply is read through the same JsonConvert call and settings
                // as every other output type. No extra handling exists for it here.
                return JsonConvert.DeserializeObject<LoadKPITimeFramesAsDataSetOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var json = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(json))
            {
                // Typed decoding comes first because that result keeps the fault type the server
                // reported. The later steps keep only a string.
                var faultException = ReadErrorBody<TorvonixFaultException>(json);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                var keyValues = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(json) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (keyValues.ContainsKey("Message"))
                {
                    throw new FaultException(keyValues["Message"]);
                }
                throw new FaultException(json);
            }
            
            // The response is not disposed on this path. It is handed to the exception so its
            // status and headers stay readable.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }


        /// <summary>Search for KPI input values that match the filter. </summary>
        /// <param name="input">Input parameters</param>
        /// <returns>Output object</returns>   
        public Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects.GetKPIValuesOutput GetKPIValues(Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects.GetKPIValuesInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "GetKPIValues";
            var relativeUrl = $"{ResourceBaseAddress}{methodName}";
            
            HttpResponseMessage response;
            try
            {
                
                // The whole input object is sent as the request body. Its property names in the
                // JSON depend on the shared serializer settings.
                response = httpClientInstance.PostAsync(relativeUrl, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            string content;
            if (response.IsSuccessStatusCode)
            {
                content = response.Content.ReadAsStringAsync().Result;
                // The response is disposed only on this success path. Every error path leaves it
                // undisposed.
                response.Dispose();

                return JsonConvert.DeserializeObject<GetKPIValuesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var json = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(json))
            {
                // Decoding an error body never returns a value from this method. Every branch
                // after this point throws.
                var faultException = ReadErrorBody<TorvonixFaultException>(json);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                // Example: for {"Message":"No values match"} with no typed fault decoded, the
                // dictionary holds the key Message, and the thrown FaultException carries No
                // values match.
                var keyValues = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(json) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (keyValues.ContainsKey("Message"))
                {
                    throw new FaultException(keyValues["Message"]);
                }
                throw new FaultException(json);
            }
            
            // Separate from the fault exceptions, so callers can tell an error status with nothing
            // in the body from a fault the server described.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }


        /// <summary>Creates a business KPI. </summary>
        /// <param name="input">Input parameters</param>
        /// <returns>Output object</returns>   
        public Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects.CreateKPIOutput CreateKPI(Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects.CreateKPIInput input)
        {
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "CreateKPI";
            var relativeUrl = $"{ResourceBaseAddress}{methodName}";
            
            HttpResponseMessage response;
            try
            {
                
                // POST is not repeated here. An EndpointNotFoundException caused by a timeout does
                // not show whether the server had already processed the request, so retrying
                // blindly could repeat the creation.
                response = httpClientInstance.PostAsync(relativeUrl, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                // The thrown exception names CreateKPI through methodName, so the message
                // identifies the call even though the cause is the send failure.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            string content;
            if (response.IsSuccessStatusCode)
            {
                content = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Returns the parsed CreateKPIOutput directly. Nothing in this method checks that
                // the returned object describes the created KPI.
                return JsonConvert.DeserializeObject<CreateKPIOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var json = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(json))
            {
                // When the body decodes to a fault whose Message is null, the code falls through
                // to the dictionary step instead of throwing a typed fault with no text.
                var faultException = ReadErrorBody<TorvonixFaultException>(json);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                var keyValues = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(json) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (keyValues.ContainsKey("Message"))
                {
                    throw new FaultException(keyValues["Message"]);
                }
                // Callers cannot tell a plain-text body from a JSON one here, since both arrive as
                // the same FaultException message.
                throw new FaultException(json);
            }
            
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }


        /// <summary>Retrieves a business KPI for a specified RevisionStamp and SystemKPIAlias. </summary>
        /// <param name="input">Input parameters</param>
        /// <returns>Output object</returns>   
        public Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects.LoadKPIOutput LoadKPI(Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects.LoadKPIInput input)
        {
            // The last call in the class. It follows the same steps as all the others with
            // LoadKPIInput and LoadKPIOutput as its types.
            var httpClientInstance = GetHttpClientInstance();
            var methodName = "LoadKPI";
            var relativeUrl = $"{ResourceBaseAddress}{methodName}";
            
            HttpResponseMessage response;
            try
            {
                
                // A failure here, before any reply exists, never reaches the fault decoding below.
                // It is mapped only by the two catch blocks.
                response = httpClientInstance.PostAsync(relativeUrl, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            string content;
            // Error statuses are never thrown by HttpClient here. The status test is the only
            // point where a non-2xx reply is turned away from deserialization.
            if (response.IsSuccessStatusCode)
            {
                content = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsing happens after the dispose call, from the string already read.
                return JsonConvert.DeserializeObject<LoadKPIOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var json = response.Content?.ReadAsStringAsync().Result;
            // A non-empty error body always ends in a thrown fault here.
            if (!string.IsNullOrWhiteSpace(json))
            {
                // Reuses the base-class decoder with the fault type, the same first step as in
                // every other method of this class.
                var faultException = ReadErrorBody<TorvonixFaultException>(json);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                var keyValues = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(json) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (keyValues.ContainsKey("Message"))
                {
                    throw new FaultException(keyValues["Message"]);
                }
                throw new FaultException(json);
            }
            
            // Thrown only for an error status whose body is null, empty or whitespace, and carries
            // the response for inspection.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

    }
}
