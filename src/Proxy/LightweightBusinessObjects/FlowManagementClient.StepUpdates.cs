/*
 * Sends synchronous JSON POST calls for eight step-related server operations and turns each reply
 * into a typed output object or an exception. Each method appends its function name to
 * ResourceBaseAddress, posts the input using the serializer settings from
 * ClientConfigurationProvider, and blocks until the reply arrives. Transport failures become
 * EndpointNotFoundException. A 2xx body is deserialized with the same settings. Any other status
 * raises a FaultException built from the error body, or a TorvonixHttpClientException when that
 * body is empty. All eight methods follow one identical pattern and differ only in the function
 * name and the input and output types.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class FlowManagementClient:TorvonixHttpClientBase
    {
        /// <summary>
        /// function used to create call to RemoveStepServiceContexts end point
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public RemoveStepServiceContextsOutput RemoveStepServiceContexts(RemoveStepServiceContextsInput input)
        {
            // The client is taken from the base class on every call. This method never disposes
            // it; only the response is disposed, and only on the success path.
            HttpClient clientInstance = GetHttpClientInstance();
            string functionName = "RemoveStepServiceContexts";
            // No separator is inserted between the two parts. With a base address ending in
            // "/Steps/", the route is "/Steps/RemoveStepServiceContexts". A base address without a
            // trailing slash would run its last segment into the function name.
            string route = string.Format("{0}{1}", ResourceBaseAddress, functionName);

            // Declared outside the try so the status handling below can use the response once the
            // request block has finished.
            HttpResponseMessage response = null;

            try
            {
                // The formatter writes input as JSON with the same settings later used to read the
                // reply, so both directions share one configuration. Reading .Result blocks the
                // calling thread until the round trip completes.
                response = clientInstance.PostAsync(route, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A fault inside the request task reaches this code through .Result as an
                // AggregateException. Its inner exception, such as an HttpRequestException or a
                // timeout cancellation, becomes the cause instead of the wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);

            }
            catch (Exception ex)
            {
                // Every other exception from building or sending the request gets the same
                // message, so callers see one exception type for all transport-level failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);
            }

            // IsSuccessStatusCode is true for status codes 200 through 299. A 204 with no body
            // still takes this branch.
            if (response.IsSuccessStatusCode)
            {
                // The body is read fully into a string before the response is disposed on the next
                // line. The content cannot be read after disposal.
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Newtonsoft returns null for an empty body, so a success reply without content
                // yields a null output instead of an exception.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<RemoveStepServiceContextsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The response is not disposed in this branch because the empty-body case below
                // passes it to TorvonixHttpClientException.
                string content = response.Content?.ReadAsStringAsync().Result;
                // An empty or whitespace-only error body carries nothing to parse. The response
                // itself is handed to TorvonixHttpClientException so the caller can still inspect
                // the status code.
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // The structured fault shape is tried first. Because of the null-conditional
                    // check below, a null result from ReadErrorBody is handled the same way as a
                    // fault without a message.
                    var exceptionObject = ReadErrorBody<TorvonixFaultException>(content);
                    
                    // When a message is present, the parsed object's own conversion produces the
                    // thrown exception, so the server's fault details take priority over both
                    // generic fallbacks.
                    if (exceptionObject?.Message != null)
                        throw exceptionObject.GetAsFaultException();
                    else
                    {
                        // This fallback handles error bodies in another JSON shape, such as a
                        // plain {"Message": "..."} object. The body must be a JSON object whose
                        // values are all strings; any other body counts as a map without "Message".
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                        // Example: the body {"Message":"Step is locked","Code":"12"} throws
                        // FaultException("Step is locked"). The body {"Code":"12"}, or a null
                        // parse replaced by the empty map, throws a FaultException whose text is
                        // the whole raw body.
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(content);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(functionName), response);
            }
        }

        /// <summary>
        /// function used to create call to UpdateStepServiceContexts end point
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public UpdateStepServiceContextsOutput UpdateStepServiceContexts(UpdateStepServiceContextsInput input)
        {
            // Same request and error mapping as RemoveStepServiceContexts. Any change to that
            // shared pattern has to be repeated in all eight methods.
            HttpClient clientInstance = GetHttpClientInstance();
            string functionName = "UpdateStepServiceContexts";
            // functionName is used both in the route and in the two error messages, so the path
            // sent to the server is exactly "UpdateStepServiceContexts" after the base address.
            string route = string.Format("{0}{1}", ResourceBaseAddress, functionName);

            HttpResponseMessage response = null;

            try
            {
                response = clientInstance.PostAsync(route, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Only the inner exception is kept. The AggregateException wrapper itself is
                // discarded, so any further inner exceptions it holds are not passed to the
                // caller.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);

            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // The target type is fixed per method; here the reply is read as
                // UpdateStepServiceContextsOutput.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<UpdateStepServiceContextsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string content = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    var exceptionObject = ReadErrorBody<TorvonixFaultException>(content);
                    
                    if (exceptionObject?.Message != null)
                        throw exceptionObject.GetAsFaultException();
                    else
                    {
                        // The null-coalescing fallback ensures ContainsKey always runs on a real
                        // map. A body that cannot be read as a string map therefore still produces
                        // a FaultException carrying the raw text.
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(content);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(functionName), response);
            }
        }

        /// <summary>
        /// function used to create call to FullUpdateStep end point
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public FullUpdateStepOutput FullUpdateStep(FullUpdateStepInput input)
        {
            HttpClient clientInstance = GetHttpClientInstance();
            string functionName = "FullUpdateStep";
            // The route ends in "FullUpdateStep".
            string route = string.Format("{0}{1}", ResourceBaseAddress, functionName);

            HttpResponseMessage response = null;

            try
            {
                // Every endpoint here, including the update and terminate operations, is called
                // with POST and carries its whole input in the JSON body.
                response = clientInstance.PostAsync(route, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);

            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                // Disposal happens before deserialization, so a deserialization error on the next
                // line does not leave the response open.
                response.Dispose();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<FullUpdateStepOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string content = response.Content?.ReadAsStringAsync().Result;
                // An empty error body raises TorvonixHttpClientException with the response, not a
                // FaultException.
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // If the server's error body is a serialized TorvonixFaultException, this
                    // branch rethrows it in FaultException form through GetAsFaultException.
                    var exceptionObject = ReadErrorBody<TorvonixFaultException>(content);
                    
                    if (exceptionObject?.Message != null)
                        throw exceptionObject.GetAsFaultException();
                    else
                    {
                        // Reached when the first parse gives no message. The same body text is
                        // parsed a second time as a flat string-to-string object.
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(content);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(functionName), response);
            }
        }

        /// <summary>
        /// function used to create call to TerminateStep end point
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public TerminateStepOutput TerminateStep(TerminateStepInput input)
        {
            HttpClient clientInstance = GetHttpClientInstance();
            string functionName = "TerminateStep";
            string route = string.Format("{0}{1}", ResourceBaseAddress, functionName);

            // Both catch blocks rethrow, so execution reaches the status check only with response
            // assigned.
            HttpResponseMessage response = null;

            try
            {
                response = clientInstance.PostAsync(route, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);

            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);
            }

            // For any non-2xx reply, such as 409 or 500, the exception type is decided by the
            // body, not by the specific status code.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // A successful terminate call returns the deserialized TerminateStepOutput, or
                // null when the reply body is empty.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<TerminateStepOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string content = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    var exceptionObject = ReadErrorBody<TorvonixFaultException>(content);
                    
                    if (exceptionObject?.Message != null)
                        throw exceptionObject.GetAsFaultException();
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                        // Key lookup uses the dictionary's default ordinal comparer. An error body
                        // that spells the key "message" in lower case therefore falls through to
                        // the raw-text FaultException.
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(content);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(functionName), response);
            }
        }

        /// <summary>
        /// function used to create call to UnterminateStep end point
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public UnterminateStepOutput UnterminateStep(UnterminateStepInput input)
        {
            HttpClient clientInstance = GetHttpClientInstance();
            string functionName = "UnterminateStep";
            // The route ends in "UnterminateStep".
            string route = string.Format("{0}{1}", ResourceBaseAddress, functionName);

            HttpResponseMessage response = null;

            try
            {
                // Request construction matches the other endpoints: JSON body, shared serializer
                // settings, and a blocking wait on .Result.
                response = clientInstance.PostAsync(route, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);

            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // The reply is read as UnterminateStepOutput with the same serializer settings
                // that were used to send the input.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<UnterminateStepOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string content = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    var exceptionObject = ReadErrorBody<TorvonixFaultException>(content);
                    
                    // The null-conditional operator stops a null parse result here, so no
                    // NullReferenceException can arise while choosing which fault to throw.
                    if (exceptionObject?.Message != null)
                        throw exceptionObject.GetAsFaultException();
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(content);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(functionName), response);
            }
        }

        /// <summary>
        /// function used to create call to AddStepAreas end point
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public AddAreasToStepOutput AddStepAreas(AddStepAreasInput input)
        {
            HttpClient clientInstance = GetHttpClientInstance();
            string functionName = "AddStepAreas";
            // The route ends in "AddStepAreas".
            string route = string.Format("{0}{1}", ResourceBaseAddress, functionName);

            HttpResponseMessage response = null;

            try
            {
                response = clientInstance.PostAsync(route, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);

            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Deserialized as AddAreasToStepOutput, so the server's reply for AddStepAreas has
                // to fit that type's shape.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<AddAreasToStepOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string content = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // Error handling is the same three-step chain: structured fault first, then a
                    // "Message" entry in a flat map, then the raw body text.
                    var exceptionObject = ReadErrorBody<TorvonixFaultException>(content);
                    
                    if (exceptionObject?.Message != null)
                        throw exceptionObject.GetAsFaultException();
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                        // When both parses fail to yield a message, the raw body becomes the
                        // FaultException text. A plain-text reply such as "Area not found" reaches
                        // the caller unchanged.
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(content);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(functionName), response);
            }
        }

        /// <summary>
        /// function used to create call to RemoveStepAreas end point
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public RemoveStepAreasOutput RemoveStepAreas(RemoveStepAreasInput input)
        {
            HttpClient clientInstance = GetHttpClientInstance();
            string functionName = "RemoveStepAreas";
            string route = string.Format("{0}{1}", ResourceBaseAddress, functionName);

            // Assigned only inside the try. The catch blocks leave the method, so no null response
            // reaches the status check.
            HttpResponseMessage response = null;

            try
            {
                response = clientInstance.PostAsync(route, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);

            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                // Disposed right after reading, so on success the connection resources are
                // released before RemoveStepAreasOutput is built.
                response.Dispose();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<RemoveStepAreasOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string content = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    var exceptionObject = ReadErrorBody<TorvonixFaultException>(content);
                    
                    if (exceptionObject?.Message != null)
                        throw exceptionObject.GetAsFaultException();
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                        // Only a string value under "Message" becomes the fault text. All other
                        // entries in the map are ignored when that key is present.
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(content);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(functionName), response);
            }
        }

        /// <summary>
        /// function used to create call to UpdateStepAreas end point
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public UpdateStepAreasOutput UpdateStepAreas(UpdateStepAreasInput input)
        {
            HttpClient clientInstance = GetHttpClientInstance();
            string functionName = "UpdateStepAreas";
            // The route ends in "UpdateStepAreas".
            string route = string.Format("{0}{1}", ResourceBaseAddress, functionName);

            HttpResponseMessage response = null;

            try
            {
                response = clientInstance.PostAsync(route, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);

            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(functionName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Deserialized as UpdateStepAreasOutput; a null result means the server returned a
                // 2xx reply with no body.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<UpdateStepAreasOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string content = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // This is the last endpoint in the shared pattern. The error chain tries the
                    // structured fault shape first.
                    var exceptionObject = ReadErrorBody<TorvonixFaultException>(content);
                    
                    if (exceptionObject?.Message != null)
                        throw exceptionObject.GetAsFaultException();
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                        // Example: the body {"Message":"Invalid area"} throws
                        // FaultException("Invalid area"). A whitespace-only body never reaches
                        // this point; the outer check sends it to TorvonixHttpClientException.
                        if (errorDictionary.ContainsKey("Message"))
                            throw new FaultException(errorDictionary["Message"]);
                        else
                            throw new FaultException(content);
                    }
                }
                else
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(functionName), response);
            }
        }

    }
}
