/*
 * Sends eight resource-management operations to a web API as JSON POST requests and turns each
 * reply into a typed output object or a thrown exception. Each method builds its URL by appending
 * its operation name to ResourceBaseAddress. It posts the input with the serializer settings from
 * ClientConfigurationProvider and blocks until the reply arrives. A 2xx reply is read as text, the
 * response is disposed and the text is deserialized with those same settings. Any other reply goes
 * through one fault chain: a parsed Torvonix fault with a message, then a Message field from a
 * flat JSON body, then the raw body, while an empty body raises TorvonixHttpClientException.
 */
using System;

using System.ServiceModel;
using System.Collections.Generic;
using System.Net.Http;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects;
using Newtonsoft.Json;
using Torvonix.LightBusinessObjects.Infrastructure;


namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Proxy class to access the Resource Management Web API
    /// </summary>
    public partial class ResourceManagementClient : TorvonixHttpClientBase
    {
        #region Services
        
        /// <summary>
        /// Reserve input service objects in the given resource and return them.
        /// </summary>
        /// <param name="input">Input object.</param>
        /// <returns>Output object with all the input elements.</returns>
        public Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.AddResourceServicesOutput AddResourceServices(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.AddResourceServicesInput input)
        {
            // The client comes from GetHttpClientInstance on every call; this method sets no
            // headers or timeout of its own, so those come from whatever that instance already
            // carries.
            var httpClient = GetHttpClientInstance();
            var operationName = "AddResourceServices";
            // The operation name is appended with no separator, so ResourceBaseAddress must
            // already end in the path separator: a base of ".../Resource/" gives
            // ".../Resource/AddResourceServices".
            var url = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);

            HttpResponseMessage httpResponse;
            try
            {
                // The input is serialized with ReadSerializerSettings, the same settings used
                // later to read the reply, so both directions agree on naming and type handling.
                // Reading Result blocks the calling thread until the send finishes.
                httpResponse = httpClient.PostAsync(url, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // A failure inside the send task reaches Result wrapped in an AggregateException;
                // its InnerException holds the underlying cause and becomes the inner exception of
                // the EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                // Any other exception raised while sending is also reported as
                // EndpointNotFoundException with the same operation-specific message, so callers
                // handle a single exception type for transport problems.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), exception.InnerException);
            }

            string content;
            // IsSuccessStatusCode is true only for statuses 200 to 299; every other status,
            // including a 3xx that reaches this point, takes the fault branch.
            if (httpResponse.IsSuccessStatusCode)
            {
                // The body is read into a string before Dispose because disposing the response
                // also disposes its content.
                content = httpResponse.Content.ReadAsStringAsync().Result;

                httpResponse.Dispose();

                // Deserialization works only on the saved string, so it is unaffected by the
                // response having been released.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.AddResourceServicesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Content?. gives null when the response has no content object, and the check
                // below treats that null like an empty body.
                var fault = httpResponse.Content?.ReadAsStringAsync().Result;

                // Null, empty or whitespace-only bodies skip all parsing and go straight to the
                // TorvonixHttpClientException branch.
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    // The first reading tries the service's own fault shape.
                    var torvonixFault = ReadErrorBody<TorvonixFaultException>(fault);

                    // A parsed fault is thrown only if it has a message; a null result or one
                    // without a message falls through to the flatter readings below.
                    if (torvonixFault?.Message != null)
                    {
                        // The exception returned by GetAsFaultException is what the caller
                        // receives, not the deserialized fault object itself.
                        throw torvonixFault.GetAsFaultException();
                    }
                        
                    // As a fallback, the body is read as a flat JSON object of string values so a
                    // plain Message field can still be found. A body that is not such an object
                    // counts as one without a Message field.
                    var faultDetails = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();

                    // Dictionary lookups use case-sensitive keys by default, so only a key spelled
                    // exactly "Message" matches; a body of {"message":"x"} falls through to the
                    // raw-body case.
                    if (faultDetails.ContainsKey("Message"))
                    {
                        // For example, a body {"Message":"Resource is busy"} that did not give a
                        // Torvonix fault becomes FaultException("Resource is busy").
                        throw new FaultException(faultDetails["Message"]);
                    }

                    // When no reading yields a message, the whole body text becomes the fault
                    // reason, so callers still see what the server sent.
                    throw new FaultException(fault);
                }
                else
                {
                    // The response is handed to the exception and is not disposed here, so whoever
                    // catches it can still read its status and headers.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), httpResponse);
                }
            }
        }

        /// <summary>
        /// Update input service objects in the given resource and return them.
        /// </summary>
        /// <param name="input">Input object.</param>
        /// <returns>Output object with all the input elements.</returns>
        public Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.UpdateResourceServicesOutput UpdateResourceServices(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.UpdateResourceServicesInput input)
        {
            // Follows the same request and fault pattern as AddResourceServices; only the
            // operation name and output type differ, so a change to the error handling has to be
            // repeated in each method of this class.
            var httpClient = GetHttpClientInstance();
            var operationName = "UpdateResourceServices";
            // Resolves to ResourceBaseAddress followed directly by "UpdateResourceServices".
            var url = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);

            HttpResponseMessage httpResponse;
            try
            {
                // A new JSON formatter is built for each call but shares the serializer settings,
                // and the call blocks until the POST completes.
                httpResponse = httpClient.PostAsync(url, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Only the first inner exception of the AggregateException is kept; the operation
                // name in the message identifies which call failed.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), exception.InnerException);
            }

            string content;
            // Only a 2xx status returns a value; every other outcome of this method ends in an
            // exception.
            if (httpResponse.IsSuccessStatusCode)
            {
                content = httpResponse.Content.ReadAsStringAsync().Result;

                // Dispose must stay after the read above, or the content would already be
                // released.
                httpResponse.Dispose();

                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.UpdateResourceServicesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Null-conditional access keeps a response without content from throwing here; it
                // ends in the empty-body branch instead.
                var fault = httpResponse.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(fault))
                {
                    var torvonixFault = ReadErrorBody<TorvonixFaultException>(fault);

                    if (torvonixFault?.Message != null)
                    {
                        throw torvonixFault.GetAsFaultException();
                    }
                        
                    // The null-coalescing gives an empty dictionary when the body yields no string
                    // map, so the ContainsKey check below never sees null.
                    var faultDetails = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();

                    if (faultDetails.ContainsKey("Message"))
                    {
                        throw new FaultException(faultDetails["Message"]);
                    }

                    // A body that is neither a known fault nor holds a Message key is passed on
                    // whole, for example a plain-text error page.
                    throw new FaultException(fault);
                }
                else
                {
                    // An error status with no usable body has nothing to parse, so the response
                    // itself is carried by the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), httpResponse);
                }
            }
        }

        /// <summary>
        /// Remove input service objects in the given resource and return them.
        /// </summary>
        /// <param name="input">Input object.</param>
        /// <returns>Output object with the elements that was unassigned.</returns>
        public Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.RemoveResourceServicesOutput RemoveResourceServices(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.RemoveResourceServicesInput input)
        {
            var httpClient = GetHttpClientInstance();
            var operationName = "RemoveResourceServices";
            // For this method the URL ends in "RemoveResourceServices"; the route is chosen only
            // by this name, since every method posts to the same base address.
            var url = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);

            HttpResponseMessage httpResponse;
            try
            {
                // Serializes the removal request with the shared settings and waits synchronously
                // for the reply.
                httpResponse = httpClient.PostAsync(url, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Send-task failures are unwrapped to their inner cause before being reported as
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), exception.InnerException);
            }

            string content;
            // A 2xx reply is the only path that returns; the result is the deserialized
            // RemoveResourceServicesOutput.
            if (httpResponse.IsSuccessStatusCode)
            {
                content = httpResponse.Content.ReadAsStringAsync().Result;

                // Released after the body has been copied out.
                httpResponse.Dispose();

                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.RemoveResourceServicesOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Reading the error body also blocks on Result, just like the send and the success
                // read.
                var fault = httpResponse.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(fault))
                {
                    var torvonixFault = ReadErrorBody<TorvonixFaultException>(fault);

                    if (torvonixFault?.Message != null)
                    {
                        // A Torvonix fault with a message takes priority over the dictionary and
                        // raw-text readings below.
                        throw torvonixFault.GetAsFaultException();
                    }
                        
                    var faultDetails = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();

                    if (faultDetails.ContainsKey("Message"))
                    {
                        // Uses the exact "Message" value as the fault reason, leaving out any
                        // other keys in the body.
                        throw new FaultException(faultDetails["Message"]);
                    }

                    throw new FaultException(fault);
                }
                else
                {
                    // Reached for a null, empty or whitespace-only error body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), httpResponse);
                }
            }
        }
        #endregion
        
        #region DataCollections
        
        /// <summary>
        /// Reserve input service data collection contexts in the given resource and return them.
        /// </summary>
        /// <param name="input">Input object.</param>
        /// <returns>Output object with all the input elements.</returns>
        public Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.AddResourceDataCollectionContextsOutput AddResourceDataCollectionContexts(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.AddResourceDataCollectionContextsInput input)
        {
            var httpClient = GetHttpClientInstance();
            var operationName = "AddResourceDataCollectionContexts";
            // The URL is ResourceBaseAddress plus "AddResourceDataCollectionContexts", with the
            // same trailing-separator precondition as the other methods.
            var url = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);

            HttpResponseMessage httpResponse;
            try
            {
                // Posts the data collection context input; the reply is read below with the same
                // serializer settings.
                httpResponse = httpClient.PostAsync(url, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Transport failures of this call are reported as EndpointNotFoundException
                // carrying the inner cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), exception.InnerException);
            }

            string content;
            // Every non-2xx status continues into the fault chain below.
            if (httpResponse.IsSuccessStatusCode)
            {
                content = httpResponse.Content.ReadAsStringAsync().Result;

                httpResponse.Dispose();

                // The output type must match what the server returns for this route, since the
                // JSON text is mapped to it directly.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.AddResourceDataCollectionContextsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = httpResponse.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(fault))
                {
                    var torvonixFault = ReadErrorBody<TorvonixFaultException>(fault);

                    if (torvonixFault?.Message != null)
                    {
                        // Thrown as returned by GetAsFaultException, without any further wrapping.
                        throw torvonixFault.GetAsFaultException();
                    }
                        
                    // A flat JSON object is the fallback; any other body counts as having no Message.
                    var faultDetails = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();

                    if (faultDetails.ContainsKey("Message"))
                    {
                        throw new FaultException(faultDetails["Message"]);
                    }

                    // Last resort: the raw error body becomes the fault reason.
                    throw new FaultException(fault);
                }
                else
                {
                    // The response is kept alive for the exception rather than disposed.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), httpResponse);
                }
            }
        }

        /// <summary>
        /// Remove input service data collection contexts in the given resource and return them.
        /// </summary>
        /// <param name="input">Input object.</param>
        /// <returns>Output object with the elements that was unassigned.</returns>
        public Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.RemoveResourceDataCollectionContextsOutput RemoveResourceDataCollectionContexts(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.RemoveResourceDataCollectionContextsInput input)
        {
            var httpClient = GetHttpClientInstance();
            var operationName = "RemoveResourceDataCollectionContexts";
            // Resolves to ResourceBaseAddress followed by "RemoveResourceDataCollectionContexts".
            var url = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);

            HttpResponseMessage httpResponse;
            try
            {
                // Sends synchronously by blocking on Result, so it must not be called where
                // blocking the current thread is not allowed.
                httpResponse = httpClient.PostAsync(url, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), exception.InnerException);
            }

            string content;
            if (httpResponse.IsSuccessStatusCode)
            {
                content = httpResponse.Content.ReadAsStringAsync().Result;

                // Releases the response once its body is held as a string.
                httpResponse.Dispose();

                // Maps the saved text to RemoveResourceDataCollectionContextsOutput with the
                // shared settings.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.RemoveResourceDataCollectionContextsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = httpResponse.Content?.ReadAsStringAsync().Result;

                // Bodies made only of whitespace count as empty and skip parsing.
                if (!string.IsNullOrWhiteSpace(fault))
                {
                    var torvonixFault = ReadErrorBody<TorvonixFaultException>(fault);

                    if (torvonixFault?.Message != null)
                    {
                        throw torvonixFault.GetAsFaultException();
                    }
                        
                    // Second reading: a flat JSON object of string values, replaced by an empty
                    // dictionary when none is produced.
                    var faultDetails = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();

                    if (faultDetails.ContainsKey("Message"))
                    {
                        throw new FaultException(faultDetails["Message"]);
                    }

                    throw new FaultException(fault);
                }
                else
                {
                    // Raised when the error reply carried no body to interpret.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), httpResponse);
                }
            }
        }

        /// <summary>
        /// Update input service data collection contexts in the given resource and return them.
        /// </summary>
        /// <param name="input">Input object.</param>
        /// <returns>Output object with all the input elements.</returns>
        public Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.UpdateResourceDataCollectionContextsOutput UpdateResourceDataCollectionContexts(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.UpdateResourceDataCollectionContextsInput input)
        {
            var httpClient = GetHttpClientInstance();
            var operationName = "UpdateResourceDataCollectionContexts";
            // The URL ends in "UpdateResourceDataCollectionContexts"; the name string has to match
            // the server route exactly because nothing else selects the operation.
            var url = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);

            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(url, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), exception.InnerException);
            }

            string content;
            // Statuses 200 to 299 return a result; all others throw one of the three fault
            // exceptions or TorvonixHttpClientException.
            if (httpResponse.IsSuccessStatusCode)
            {
                content = httpResponse.Content.ReadAsStringAsync().Result;

                httpResponse.Dispose();

                // Deserialized only after the response has been disposed, from the copy read
                // above.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.UpdateResourceDataCollectionContextsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = httpResponse.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(fault))
                {
                    var torvonixFault = ReadErrorBody<TorvonixFaultException>(fault);

                    if (torvonixFault?.Message != null)
                    {
                        throw torvonixFault.GetAsFaultException();
                    }
                        
                    var faultDetails = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();

                    // A "Message" key found here becomes the fault reason; other keys in the body
                    // are ignored.
                    if (faultDetails.ContainsKey("Message"))
                    {
                        throw new FaultException(faultDetails["Message"]);
                    }

                    throw new FaultException(fault);
                }
                else
                {
                    // No body means no fault text, so the response object is passed along instead.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), httpResponse);
                }
            }
        }

        /// <summary>
        /// Loads the checklist report contexts from the given resources
        /// </summary>
        /// <param name="input">Input object.</param>
        /// <returns>Output with list of the result checklist report contexts</returns>
        public Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.LoadResourceChecklistsOutput LoadResourceChecklistContexts(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.LoadResourceChecklistContextsInput input)
        {
            var httpClient = GetHttpClientInstance();
            // The route uses "LoadResourceChecklistContexts" while the output type is
            // LoadResourceChecklistsOutput, so the two names do not match and the route follows
            // the operation name.
            var operationName = "LoadResourceChecklistContexts";
            var url = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);

            HttpResponseMessage httpResponse;
            try
            {
                // The load request goes out as a POST like the others, with the input carrying the
                // resources to read as the JSON body.
                httpResponse = httpClient.PostAsync(url, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), exception.InnerException);
            }

            string content;
            if (httpResponse.IsSuccessStatusCode)
            {
                content = httpResponse.Content.ReadAsStringAsync().Result;

                httpResponse.Dispose();

                // The reply text is mapped to LoadResourceChecklistsOutput with the same settings
                // that serialized the request.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.LoadResourceChecklistsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = httpResponse.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(fault))
                {
                    var torvonixFault = ReadErrorBody<TorvonixFaultException>(fault);

                    if (torvonixFault?.Message != null)
                    {
                        throw torvonixFault.GetAsFaultException();
                    }
                        
                    var faultDetails = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();

                    if (faultDetails.ContainsKey("Message"))
                    {
                        // For example, {"Message":"Not found"} becomes FaultException("Not
                        // found").
                        throw new FaultException(faultDetails["Message"]);
                    }

                    throw new FaultException(fault);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), httpResponse);
                }
            }
        }

        /// <summary>
        /// Loads the data collection contexts from the given resources
        /// </summary>
        /// <param name="input">Input object.</param>
        /// <returns>Output with list of the result data collection contexts</returns>
        public Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.LoadResourceDataCollectionContextsOutput LoadResourceDataCollectionContexts(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.LoadResourceDataCollectionContextsInput input)
        {
            var httpClient = GetHttpClientInstance();
            var operationName = "LoadResourceDataCollectionContexts";
            // The URL ends in "LoadResourceDataCollectionContexts" on the shared base address.
            var url = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);

            HttpResponseMessage httpResponse;
            try
            {
                // Blocks until the load request completes.
                httpResponse = httpClient.PostAsync(url, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), exception.InnerException);
            }

            string content;
            // A 2xx reply returns the loaded contexts; any other status ends in an exception.
            if (httpResponse.IsSuccessStatusCode)
            {
                content = httpResponse.Content.ReadAsStringAsync().Result;

                httpResponse.Dispose();

                // Maps the reply to LoadResourceDataCollectionContextsOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.LoadResourceDataCollectionContextsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var fault = httpResponse.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(fault))
                {
                    // Starts the same three-step fault reading used by every method in this class.
                    var torvonixFault = ReadErrorBody<TorvonixFaultException>(fault);

                    if (torvonixFault?.Message != null)
                    {
                        throw torvonixFault.GetAsFaultException();
                    }
                        
                    var faultDetails = ReadErrorBody<Dictionary<string, string>>(fault) ?? new Dictionary<string, string>();

                    if (faultDetails.ContainsKey("Message"))
                    {
                        throw new FaultException(faultDetails["Message"]);
                    }

                    // The raw body is thrown whole when neither structured reading found a
                    // message.
                    throw new FaultException(fault);
                }
                else
                {
                    // An error status with an empty body ends here, with the response attached.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), httpResponse);
                }
            }
        }
        #endregion
    }
}
