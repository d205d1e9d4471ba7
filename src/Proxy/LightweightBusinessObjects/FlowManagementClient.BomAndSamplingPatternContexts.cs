/*
 * Sends step BOM, step sampling pattern and step chart context requests to a remote service as
 * synchronous JSON POST calls and turns each reply into a typed output object. All eight methods
 * follow one pipeline: append the action name to ResourceBaseAddress, post the input with the
 * serializer settings from ClientConfigurationProvider, and block until the reply arrives. A 2xx
 * reply is read as a string and deserialized with those same settings. Any other reply is mapped
 * to an exception in a fixed order: a structured Torvonix fault, then a "Message" entry, then the
 * raw body, and finally TorvonixHttpClientException when there is no usable body. Any exception
 * raised while sending becomes EndpointNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    ///     This is helper class would allows us to access the actual Business Layer Class.
    /// </summary>
    public partial class FlowManagementClient : TorvonixHttpClientBase
    {
        #region Methods
        #region RemoveStepBomContexts

        /// <summary>
        /// RemoveStepBomContexts
        /// Validations and their orchestration
        public Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.RemoveStepBomContextsOutput RemoveStepBomContexts(Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.RemoveStepBomContextsInput input)
        {
            // The client comes from the base class, and this method does not dispose it. Only the
            // response created below is released here, and only on the success path.
            HttpClient httpClientInstance = GetHttpClientInstance();
            
            // The literal serves as the last segment of the address and as the argument to both
            // error-message formatters. Renaming it changes the called endpoint and the error
            // texts together, so it has to match the server action name exactly.
            string controllerAction = "RemoveStepBomContexts";
            // Plain concatenation with no separator. A base of "…/FlowManagement/" gives
            // "…/FlowManagement/RemoveStepBomContexts", while a base without a trailing slash
            // would run straight into the action name.
            string resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, controllerAction);


            // Declared outside the try so that the status check below can use it. Every path
            // through the try either assigns it or throws, so it is definitely assigned
            // afterwards.
            HttpResponseMessage httpResult;
            try
            {
            	// The formatting extension wraps input in JSON content built with the same
            	// settings used later to read the reply, which keeps request and response
            	// serialization symmetric. .Result blocks the calling thread until the response
            	// has been read. A non-success status does not throw here; it comes back in
            	// httpResult for the mapping below.
            	httpResult = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException aggregateException)
            {
                // Blocking on .Result wraps the real failure, such as a refused connection or a
                // timeout, in an AggregateException. Its InnerException is therefore attached as
                // the cause. Every such send failure is reported as EndpointNotFoundException,
                // whatever its actual kind.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), aggregateException.InnerException);
            }
            catch(Exception exception)
            {
                // Handles exceptions that reach this point without the AggregateException wrapper.
                // Here the caught exception's own InnerException is attached, not the exception
                // itself.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), exception.InnerException);
            }

            // IsSuccessStatusCode is true for 200 through 299. A 404 or 500, for example, falls
            // through to the error mapping below.
            if (httpResult.IsSuccessStatusCode)
            {
                // The body has to be read into a string before the Dispose call. Deserialization
                // then works only on that string, not on the response.
                string responseContent = httpResult.Content.ReadAsStringAsync().Result;
                // The response is disposed only on this path. The failure paths keep it alive
                // because the last one hands it to TorvonixHttpClientException.
                httpResult.Dispose();
                // The output type is fixed per method, and the settings match those used on the
                // request side.
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.RemoveStepBomContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            // The null-conditional covers a response without content. In that case
            // errorResponseContent is null and is handled exactly like an empty body.
            string errorResponseContent = httpResult.Content?.ReadAsStringAsync().Result;
            // A body made only of whitespace counts as empty. A 500 whose body is "  ", for
            // example, skips all three parsing attempts and ends at the
            // TorvonixHttpClientException at the bottom.
            if(!String.IsNullOrWhiteSpace(errorResponseContent))
            {
                // First attempt: read the body as a structured Torvonix fault. The
                // null-conditional on the next line tolerates ReadErrorBody returning null.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                // Only a fault whose Message is non-null is accepted. Anything else moves on to
                // the looser formats below.
                if (torvonixFaultException?.Message != null)
                {
                    // The deserialized fault is not thrown itself. The exception that
                    // GetAsFaultException builds from it is what reaches the caller.
                    throw torvonixFaultException.GetAsFaultException();
                }
                // Second attempt: a flat string map. The ?? replaces a null result with an empty
                // dictionary so ContainsKey below never runs on null. For example, a body
                // {"Message":"Step not found"} reaching this point ends as FaultException("Step
                // not found").
                Dictionary<string, string> dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                if (dictionaryResponse.ContainsKey("Message"))
                {
                    // Only the "Message" value is carried over. Any other keys in the map are
                    // dropped.
                    throw new FaultException(dictionaryResponse["Message"]);
                }
                // Last resort for a non-blank body: the whole raw text, such as an HTML error
                // page, becomes the fault message.
                throw new FaultException(errorResponseContent);
            }
            // Reached only when the status is outside 200 to 299 and the body is null, empty or
            // whitespace. The response object itself is handed to the exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(controllerAction), httpResult);
        }
        #endregion

        #region UpdateStepBomContexts

        /// <summary>
        /// UpdateStepBomContexts
        /// Validations and their orchestration
        public Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.UpdateStepBomContextsOutput UpdateStepBomContexts(Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.UpdateStepBomContextsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();
            
            // Uses the same pipeline as RemoveStepBomContexts. Only this literal and the input and
            // output types differ, so routing depends entirely on the literal matching the server
            // action.
            string controllerAction = "UpdateStepBomContexts";
            string resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, controllerAction);


            HttpResponseMessage httpResult;
            try
            {
            	// The input is serialized with the shared settings, and .Result blocks until the
            	// reply is read. A non-success status is returned, not thrown.
            	httpResult = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException aggregateException)
            {
                // Send failures surface as EndpointNotFoundException with the first underlying
                // error as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), aggregateException.InnerException);
            }
            catch(Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), exception.InnerException);
            }

            if (httpResult.IsSuccessStatusCode)
            {
                string responseContent = httpResult.Content.ReadAsStringAsync().Result;
                // Disposal happens after the body has been copied into responseContent, so the
                // deserialization on the next line is unaffected.
                httpResult.Dispose();
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.UpdateStepBomContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string errorResponseContent = httpResult.Content?.ReadAsStringAsync().Result;
            if(!String.IsNullOrWhiteSpace(errorResponseContent))
            {
                // Error bodies are tried as a Torvonix fault, then as a map with a "Message" key,
                // then as raw text. The first format that applies decides which exception is
                // thrown.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                if (dictionaryResponse.ContainsKey("Message"))
                {
                    throw new FaultException(dictionaryResponse["Message"]);
                }
                throw new FaultException(errorResponseContent);
            }
            // Reached only for a non-2xx reply with no usable body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(controllerAction), httpResult);
        }
        #endregion

        #region LoadStepBomContexts

        /// <summary>
        /// LoadStepBomContexts
        /// Validations and their orchestration
        public Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.LoadStepBomContextsOutput LoadStepBomContexts(Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.LoadStepBomContextsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();
            
            // The same pipeline as the methods above, posted to the LoadStepBomContexts action
            // with its own input and output types.
            string controllerAction = "LoadStepBomContexts";
            string resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, controllerAction);


            HttpResponseMessage httpResult;
            try
            {
            	// Blocks the caller until the service replies. The call gives up only when the
            	// underlying client does.
            	httpResult = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), aggregateException.InnerException);
            }
            catch(Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), exception.InnerException);
            }

            // Replies from 200 through 299 are deserialized. For example, a 400 with
            // {"Message":"Invalid step"} in its body becomes FaultException("Invalid step"),
            // unless the fault parse before it already yields a message.
            if (httpResult.IsSuccessStatusCode)
            {
                string responseContent = httpResult.Content.ReadAsStringAsync().Result;
                httpResult.Dispose();
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.LoadStepBomContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string errorResponseContent = httpResult.Content?.ReadAsStringAsync().Result;
            if(!String.IsNullOrWhiteSpace(errorResponseContent))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                // An unparseable map still yields an empty dictionary through ??, which leads on
                // to the raw-text fault.
                Dictionary<string, string> dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                if (dictionaryResponse.ContainsKey("Message"))
                {
                    throw new FaultException(dictionaryResponse["Message"]);
                }
                throw new FaultException(errorResponseContent);
            }
            // Without a usable body the response is passed whole to the exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(controllerAction), httpResult);
        }
        #endregion

        #region AddStepSamplingPatternContexts

        /// <summary>
        /// AddStepSamplingPatternContexts
        /// Validations and their orchestration
        public Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.AddStepSamplingPatternContextsOutput AddStepSamplingPatternContexts(Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.AddStepSamplingPatternContextsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();
            
            // The first of the sampling pattern actions. Its request and error handling are
            // identical to the BOM methods; only the endpoint and types change.
            string controllerAction = "AddStepSamplingPatternContexts";
            string resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, controllerAction);


            HttpResponseMessage httpResult;
            try
            {
            	// The shared settings are used for the request here and again for the reply below.
            	httpResult = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), aggregateException.InnerException);
            }
            catch(Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), exception.InnerException);
            }

            // Any status outside 200 to 299 falls through to the fault mapping.
            if (httpResult.IsSuccessStatusCode)
            {
                string responseContent = httpResult.Content.ReadAsStringAsync().Result;
                httpResult.Dispose();
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.AddStepSamplingPatternContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string errorResponseContent = httpResult.Content?.ReadAsStringAsync().Result;
            if(!String.IsNullOrWhiteSpace(errorResponseContent))
            {
                // The fault format takes precedence. A body that satisfies it never reaches the
                // "Message" map check.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                if (dictionaryResponse.ContainsKey("Message"))
                {
                    throw new FaultException(dictionaryResponse["Message"]);
                }
                throw new FaultException(errorResponseContent);
            }
            // Reached when the body is null, empty or whitespace.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(controllerAction), httpResult);
        }
        #endregion

        #region RemoveStepSamplingPatternContexts

        /// <summary>
        /// RemoveStepSamplingPatternContexts
        /// Validations and their orchestration
        public Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.RemoveStepSamplingPatternContextsOutput RemoveStepSamplingPatternContexts(Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.RemoveStepSamplingPatternContextsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();
            
            // The action name selects the endpoint and also labels both error messages for this
            // call.
            string controllerAction = "RemoveStepSamplingPatternContexts";
            string resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, controllerAction);


            HttpResponseMessage httpResult;
            try
            {
            	// Blocks the calling thread until the reply is read.
            	httpResult = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), aggregateException.InnerException);
            }
            catch(Exception exception)
            {
                // Exceptions not wrapped in AggregateException end here and are reported with
                // their own InnerException as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), exception.InnerException);
            }

            if (httpResult.IsSuccessStatusCode)
            {
                string responseContent = httpResult.Content.ReadAsStringAsync().Result;
                httpResult.Dispose();
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.RemoveStepSamplingPatternContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            // A response without content gives null here, which the blank check below treats as
            // empty.
            string errorResponseContent = httpResult.Content?.ReadAsStringAsync().Result;
            if(!String.IsNullOrWhiteSpace(errorResponseContent))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                if (dictionaryResponse.ContainsKey("Message"))
                {
                    // Carries only the "Message" value from the map.
                    throw new FaultException(dictionaryResponse["Message"]);
                }
                throw new FaultException(errorResponseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(controllerAction), httpResult);
        }
        #endregion

        #region UpdateStepSamplingPatternContexts

        /// <summary>
        /// UpdateStepSamplingPatternContexts
        /// Validations and their orchestration
        public Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.UpdateStepSamplingPatternContextsOutput UpdateStepSamplingPatternContexts(Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.UpdateStepSamplingPatternContextsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();
            
            // Same pipeline again; only the action literal and the input and output types differ.
            string controllerAction = "UpdateStepSamplingPatternContexts";
            string resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, controllerAction);


            HttpResponseMessage httpResult;
            try
            {
            	httpResult = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), aggregateException.InnerException);
            }
            catch(Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), exception.InnerException);
            }

            // Only a success status leads to deserialization.
            if (httpResult.IsSuccessStatusCode)
            {
                string responseContent = httpResult.Content.ReadAsStringAsync().Result;
                // Disposed only after the body has been copied out.
                httpResult.Dispose();
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.UpdateStepSamplingPatternContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string errorResponseContent = httpResult.Content?.ReadAsStringAsync().Result;
            if(!String.IsNullOrWhiteSpace(errorResponseContent))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                if (dictionaryResponse.ContainsKey("Message"))
                {
                    throw new FaultException(dictionaryResponse["Message"]);
                }
                throw new FaultException(errorResponseContent);
            }
            // Non-success reply with no usable body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(controllerAction), httpResult);
        }
        #endregion

        #region LoadStepSamplingPatternContexts

        /// <summary>
        /// LoadStepSamplingPatternContexts
        /// Validations and their orchestration
        public Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.LoadStepSamplingPatternContextsOutput LoadStepSamplingPatternContexts(Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.LoadStepSamplingPatternContextsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();
            
            // Posted to LoadStepSamplingPatternContexts through the same request, success and
            // fault mapping.
            string controllerAction = "LoadStepSamplingPatternContexts";
            string resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, controllerAction);


            HttpResponseMessage httpResult;
            try
            {
            	// JSON is built with the same settings that are used for deserializing the reply.
            	httpResult = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), aggregateException.InnerException);
            }
            catch(Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), exception.InnerException);
            }

            if (httpResult.IsSuccessStatusCode)
            {
                string responseContent = httpResult.Content.ReadAsStringAsync().Result;
                httpResult.Dispose();
                // The result type is specific to this action.
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.LoadStepSamplingPatternContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string errorResponseContent = httpResult.Content?.ReadAsStringAsync().Result;
            if(!String.IsNullOrWhiteSpace(errorResponseContent))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                // Lookup is by the exact key "Message" in the map that ReadErrorBody returns.
                if (dictionaryResponse.ContainsKey("Message"))
                {
                    throw new FaultException(dictionaryResponse["Message"]);
                }
                // A non-blank body that fits neither format is thrown as raw text.
                throw new FaultException(errorResponseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(controllerAction), httpResult);
        }
        #endregion

        #region AddStepChartContexts

        /// <summary>
        /// AddStepChartContexts
        /// Validations and their orchestration
        public Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.AddStepChartContextsOutput AddStepChartContexts(Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.AddStepChartContextsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();
            
            // The chart context action reuses the same request pipeline as the BOM and sampling
            // pattern methods above.
            string controllerAction = "AddStepChartContexts";
            string resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, controllerAction);


            HttpResponseMessage httpResult;
            try
            {
            	// Blocks until the reply arrives. Every exception raised here is rewrapped by the
            	// two catch blocks below.
            	httpResult = httpClientInstance.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), aggregateException.InnerException);
            }
            catch(Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(controllerAction), exception.InnerException);
            }

            // Only replies from 200 through 299 are deserialized into AddStepChartContextsOutput.
            if (httpResult.IsSuccessStatusCode)
            {
                string responseContent = httpResult.Content.ReadAsStringAsync().Result;
                httpResult.Dispose();
                return JsonConvert.DeserializeObject<Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.AddStepChartContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string errorResponseContent = httpResult.Content?.ReadAsStringAsync().Result;
            if(!String.IsNullOrWhiteSpace(errorResponseContent))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                if (torvonixFaultException?.Message != null)
                {
                    // Structured faults are surfaced through GetAsFaultException.
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                if (dictionaryResponse.ContainsKey("Message"))
                {
                    throw new FaultException(dictionaryResponse["Message"]);
                }
                throw new FaultException(errorResponseContent);
            }
            // Reached for a non-success reply with no usable body. The response is passed on
            // undisposed.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(controllerAction), httpResult);
        }
        #endregion
        #endregion
    } //end of class
} //end of namespace
