/*
 * Exposes the service's protocol state and protocol instance operations as blocking calls that
 * each send one JSON POST and return a typed output object or throw. Every method runs the same
 * steps: take a client from GetHttpClientInstance, append the method's own name to
 * ResourceBaseAddress to form the URL, post the input using
 * ClientConfigurationProvider.ReadSerializerSettings, and wait on the task. A success status is
 * deserialized with those same settings. A failure status becomes a fault built by
 * TorvonixFaultException, a FaultException, or a TorvonixHttpClientException, chosen by what the
 * body contains. The shown methods keep no fields of their own, so nothing in this code requires
 * one call to come before another.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using System.Net.Http;
    using System.ServiceModel;
    using Torvonix.LightBusinessObjects.Infrastructure;


    public partial class ExceptionManagementClient : TorvonixHttpClientBase
    {

        /// <summary>
        /// Updates the protocol state details.
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.UpdateProtocolStateDetailsInput input.</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.UpdateProtocolStateDetailsOutput.</returns>
        public Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.UpdateProtocolStateDetailsOutput UpdateProtocolStateDetails(Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.UpdateProtocolStateDetailsInput input)
        {
            // Every method below repeats this sequence with only its name and its input and output
            // types changed, so a change to the URL building, the transport handling or the fault
            // mapping here has to be made in each copy to keep their behaviour the same.
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();

            // The name serves both as the final URL segment and as the text passed to the two
            // ErrorMessages formatters, so it has to match the service operation exactly.
            string methodName = "UpdateProtocolStateDetails";
            // Plain concatenation inserts no separator: a base address ending in a slash gives
            // that base followed by UpdateProtocolStateDetails, while a base without the slash
            // runs its last segment into the name, so the configured address must already end with
            // one.
            string requestUrl = $"{this.ResourceBaseAddress}{methodName}";
            //Request
            System.Net.Http.HttpResponseMessage httpResponse;
            try
            {
                // The formatter serializes input with the shared serializer settings, and .Result
                // blocks the calling thread until the reply has arrived; any failure while
                // sending, such as a refused connection or a timeout, surfaces wrapped in an
                // AggregateException rather than directly.
                httpResponse = httpClient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException ex)
            {
                // Unwrapping to the inner exception puts the actual transport error, not the task
                // wrapper, inside the EndpointNotFoundException the caller receives.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (System.Exception ex)
            {
                // This handler has to stay after the AggregateException one, because C# does not
                // allow a catch for Exception ahead of one for a type derived from it; with both
                // in place, a request that produced no response reaches the caller as
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            //Response
            if (httpResponse.IsSuccessStatusCode)
            {
                // Only 2xx statuses get here; the body is read into a string first because the
                // response is disposed on the next line and its content cannot be read afterwards.
                string successResponse = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Using the same settings as the request keeps property naming and type handling
                // consistent in both directions; a body Newtonsoft.Json cannot deserialize raises
                // its exception, which is not caught here and reaches the caller unchanged.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.UpdateProtocolStateDetailsOutput>(successResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional read makes a missing content object produce null, which the
                // whitespace check below treats the same as an empty body.
                string errorResponse = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(errorResponse))
                {
                    // The service's own fault format is tried first. When the body is shaped like
                    // a TorvonixFaultException, its Message is filled and the typed fault is
                    // rethrown with whatever detail it carries.
                    TorvonixFaultException errorReturn = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    // A null result and a result without a Message are handled alike: both drop to
                    // the string-map attempt, so a JSON body that is not a service fault still
                    // gets a chance to supply a message.
                    if (errorReturn?.Message != null)
                    {
                        throw errorReturn.GetAsFaultException();
                    }
                    else
                    {
                        // When ReadErrorBody returns null, the empty dictionary lets the key
                        // lookup run without a null check and fail, sending the reply on to the
                        // raw-text fault.
                        System.Collections.Generic.Dictionary<string, string> deserializedError = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(errorResponse) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedError.ContainsKey("Message"))
                        {
                            // Example: a body of {"Message":"State is locked"} that yielded no
                            // typed fault is thrown as a FaultException with reason State is
                            // locked, and any other keys in the map are dropped.
                            throw new System.ServiceModel.FaultException(deserializedError["Message"]);
                        }
                        else
                        {
                            // A body with no Message key, such as plain text or an HTML error
                            // page, becomes the whole fault reason, so the caller still sees
                            // exactly what the server returned.
                            throw new System.ServiceModel.FaultException(errorResponse);
                        }
                    }
                }
                else
                {
                    // Reached only when the body is null, empty or whitespace; the response object
                    // is handed over because its status line and headers are then the only
                    // description of the failure.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Removes the protocol state details.
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.RemoveProtocolStateDetailsInput input.</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.RemoveProtocolStateDetailsOutput.</returns>
        public Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.RemoveProtocolStateDetailsOutput RemoveProtocolStateDetails(Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.RemoveProtocolStateDetailsInput input)
        {
            // Sends RemoveProtocolStateDetails through the same blocking request and fault mapping
            // as UpdateProtocolStateDetails; the generic argument given to DeserializeObject has
            // to stay RemoveProtocolStateDetailsOutput, or the reply is mapped onto the type of
            // another operation.
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();

            string methodName = "RemoveProtocolStateDetails";
            // With a base address ending in a slash, the request goes to that base followed
            // directly by RemoveProtocolStateDetails.
            string requestUrl = $"{this.ResourceBaseAddress}{methodName}";
            //Request
            System.Net.Http.HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException ex)
            {
                // Errors raised inside the blocked task arrive as an AggregateException, and only
                // its inner exception is kept in the EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (System.Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            //Response
            if (httpResponse.IsSuccessStatusCode)
            {
                string successResponse = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.RemoveProtocolStateDetailsOutput>(successResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponse = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(errorResponse))
                {
                    // Fault parsing runs in a fixed order, typed service fault, then string map,
                    // then raw text, so the richest form the body supports is the one thrown.
                    TorvonixFaultException errorReturn = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    if (errorReturn?.Message != null)
                    {
                        throw errorReturn.GetAsFaultException();
                    }
                    else
                    {
                        System.Collections.Generic.Dictionary<string, string> deserializedError = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(errorResponse) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedError.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(deserializedError["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(errorResponse);
                        }
                    }
                }
                else
                {
                    // A failure status with a blank body ends here, with
                    // RemoveProtocolStateDetails inserted into the message through
                    // HttpResponseErrorFormat.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Loads the protocol state details.
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.LoadProtocolStateDetailsInput input.</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.LoadProtocolStateDetailsOutput.</returns>
        public Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.LoadProtocolStateDetailsOutput LoadProtocolStateDetails(Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.LoadProtocolStateDetailsInput input)
        {
            // Reads protocol state details, yet still uses POST like every other method here, so
            // the input object travels as the JSON body and nothing is placed in the query string.
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();

            string methodName = "LoadProtocolStateDetails";
            string requestUrl = $"{this.ResourceBaseAddress}{methodName}";
            //Request
            System.Net.Http.HttpResponseMessage httpResponse;
            try
            {
                // PostAsync by default completes only after the response body is buffered, so the
                // ReadAsStringAsync calls below read content already held in memory.
                httpResponse = httpClient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (System.Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            //Response
            if (httpResponse.IsSuccessStatusCode)
            {
                string successResponse = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // If the 2xx body cannot be deserialized, the Newtonsoft.Json exception passes
                // straight to the caller instead of being mapped to a fault.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.LoadProtocolStateDetailsOutput>(successResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponse = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(errorResponse))
                {
                    TorvonixFaultException errorReturn = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    if (errorReturn?.Message != null)
                    {
                        // A non-null Message marks the body as a service fault, and
                        // GetAsFaultException turns it into the exception that is thrown.
                        throw errorReturn.GetAsFaultException();
                    }
                    else
                    {
                        System.Collections.Generic.Dictionary<string, string> deserializedError = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(errorResponse) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedError.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(deserializedError["Message"]);
                        }
                        else
                        {
                            // Without a Message key, the body text itself becomes the fault
                            // reason.
                            throw new System.ServiceModel.FaultException(errorResponse);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Loads the protocol state parameters.
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.LoadProtocolStateParametersInput input.</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.LoadProtocolStateParametersOutput.</returns>
        public Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.LoadProtocolStateParametersOutput LoadProtocolStateParameters(Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.LoadProtocolStateParametersInput input)
        {
            // Loads protocol state parameters with the same URL rule, request and error mapping as
            // the methods above; only the name and the input and output types differ.
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();

            string methodName = "LoadProtocolStateParameters";
            string requestUrl = $"{this.ResourceBaseAddress}{methodName}";
            //Request
            System.Net.Http.HttpResponseMessage httpResponse;
            try
            {
                // A new formatter is built on every call; its serializer settings are read from
                // ClientConfigurationProvider, the same property used to deserialize the reply.
                httpResponse = httpClient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (System.Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            //Response
            if (httpResponse.IsSuccessStatusCode)
            {
                string successResponse = httpResponse.Content.ReadAsStringAsync().Result;
                // Disposal follows the string read, so the deserialization below works on the
                // copied text and not on the released content.
                httpResponse.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.LoadProtocolStateParametersOutput>(successResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponse = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(errorResponse))
                {
                    TorvonixFaultException errorReturn = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    if (errorReturn?.Message != null)
                    {
                        throw errorReturn.GetAsFaultException();
                    }
                    else
                    {
                        // This attempt runs only after the typed attempt gave nothing with a
                        // Message, so a body matching both shapes is reported through the typed
                        // fault.
                        System.Collections.Generic.Dictionary<string, string> deserializedError = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(errorResponse) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedError.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(deserializedError["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(errorResponse);
                        }
                    }
                }
                else
                {
                    // With no body text to parse, the failure is reported with the response
                    // attached instead of as a fault.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Loads the protocol path parameters.
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.LoadProtocolPathParametersInput input.</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.LoadProtocolPathParametersOutput.</returns>
        public Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.LoadProtocolPathParametersOutput LoadProtocolPathParameters(Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.LoadProtocolPathParametersInput input)
        {
            // Loads protocol path parameters; apart from the operation name and the
            // LoadProtocolPathParametersOutput result, every step matches
            // UpdateProtocolStateDetails.
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();

            string methodName = "LoadProtocolPathParameters";
            // For example, a base address ending in a slash gives that base followed by
            // LoadProtocolPathParameters as the request URL.
            string requestUrl = $"{this.ResourceBaseAddress}{methodName}";
            //Request
            System.Net.Http.HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (System.Exception ex)
            {
                // Any failure other than an AggregateException from the blocked task is also
                // reported as EndpointNotFoundException, so callers need handle only one exception
                // type for requests that got no reply.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            //Response
            if (httpResponse.IsSuccessStatusCode)
            {
                string successResponse = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.LoadProtocolPathParametersOutput>(successResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // On a failure status the body is read the same blocking way as on success, and a
                // null content object is tolerated.
                string errorResponse = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(errorResponse))
                {
                    TorvonixFaultException errorReturn = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    if (errorReturn?.Message != null)
                    {
                        throw errorReturn.GetAsFaultException();
                    }
                    else
                    {
                        System.Collections.Generic.Dictionary<string, string> deserializedError = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(errorResponse) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedError.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(deserializedError["Message"]);
                        }
                        else
                        {
                            // The raw-text fallback means even a non-JSON error body is not lost:
                            // it becomes the FaultException reason word for word.
                            throw new System.ServiceModel.FaultException(errorResponse);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Opens the protocol instance.
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.OpenProtocolInstanceInput input.</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.OpenProtocolInstanceOutput.</returns>
        public Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.OpenProtocolInstanceOutput OpenProtocolInstance(Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.OpenProtocolInstanceInput input)
        {
            // Opens a protocol instance by posting OpenProtocolInstanceInput and returning
            // OpenProtocolInstanceOutput, through the same blocking request and fault mapping as
            // the other methods.
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();

            string methodName = "OpenProtocolInstance";
            // The URL differs from the other methods only in its last segment,
            // OpenProtocolInstance.
            string requestUrl = $"{this.ResourceBaseAddress}{methodName}";
            //Request
            System.Net.Http.HttpResponseMessage httpResponse;
            try
            {
                // The call blocks until the reply has been buffered; no cancellation token is
                // passed, so the only limit on the wait is whatever timeout the client itself
                // carries.
                httpResponse = httpClient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (System.Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            //Response
            if (httpResponse.IsSuccessStatusCode)
            {
                string successResponse = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // On success the body string is the only thing kept from the response, which is
                // released before deserialization.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.OpenProtocolInstanceOutput>(successResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponse = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(errorResponse))
                {
                    TorvonixFaultException errorReturn = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    if (errorReturn?.Message != null)
                    {
                        // The typed fault takes precedence over every other error form when its
                        // Message is set.
                        throw errorReturn.GetAsFaultException();
                    }
                    else
                    {
                        System.Collections.Generic.Dictionary<string, string> deserializedError = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(errorResponse) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedError.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(deserializedError["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(errorResponse);
                        }
                    }
                }
                else
                {
                    // Carries OpenProtocolInstance in its message through HttpResponseErrorFormat
                    // when the failure reply has no usable body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Updates the protocol instance.
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.UpdateProtocolInstanceInput input.</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.UpdateProtocolInstanceOutput.</returns>
        public Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.UpdateProtocolInstanceOutput UpdateProtocolInstance(Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.UpdateProtocolInstanceInput input)
        {
            // Updates a protocol instance using the shared pattern, with
            // UpdateProtocolInstanceInput as the posted body and UpdateProtocolInstanceOutput as
            // the result.
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();

            string methodName = "UpdateProtocolInstance";
            string requestUrl = $"{this.ResourceBaseAddress}{methodName}";
            //Request
            System.Net.Http.HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException ex)
            {
                // The inner exception is kept so the transport cause, not the task wrapper, stays
                // visible to the caller.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (System.Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            //Response
            if (httpResponse.IsSuccessStatusCode)
            {
                string successResponse = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The reply is read with the same serializer settings used to write the request,
                // so both sides of the call agree on JSON conventions.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.UpdateProtocolInstanceOutput>(successResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponse = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(errorResponse))
                {
                    TorvonixFaultException errorReturn = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    if (errorReturn?.Message != null)
                    {
                        throw errorReturn.GetAsFaultException();
                    }
                    else
                    {
                        // A null map from ReadErrorBody is replaced by an empty one so the lookup
                        // below cannot throw, and the reply then falls to the raw-text fault.
                        System.Collections.Generic.Dictionary<string, string> deserializedError = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(errorResponse) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedError.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(deserializedError["Message"]);
                        }
                        else
                        {
                            // Example: a plain-text body reading Conflict, with no JSON map, is
                            // thrown as a FaultException with reason Conflict.
                            throw new System.ServiceModel.FaultException(errorResponse);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Performs a full update of the protocol instance.
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.FullUpdateProtocolInstanceInput input.</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.FullUpdateProtocolInstanceOutput.</returns>
        public Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.FullUpdateProtocolInstanceOutput FullUpdateProtocolInstance(Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects.FullUpdateProtocolInstanceInput input)
        {
            // Performs the full update of a protocol instance through the same blocking request
            // and fault mapping; only the name and the FullUpdateProtocolInstance input and output
            // types differ from UpdateProtocolInstance.
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();

            string methodName = "FullUpdateProtocolInstance";
            // The URL segment is FullUpdateProtocolInstance, distinct from UpdateProtocolInstance,
            // so each reaches its own endpoint.
            string requestUrl = $"{this.ResourceBaseAddress}{methodName}";
            //Request
            System.Net.Http.HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (System.AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (System.Exception ex)
            {
                // Both handlers raise the same exception type, so a caller cannot tell from the
                // type alone whether the failure came wrapped in the task or not.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            //Response
            if (httpResponse.IsSuccessStatusCode)
            {
                string successResponse = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The deserialized FullUpdateProtocolInstanceOutput is returned as is; a 2xx reply
                // is never checked for fault content.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.FullUpdateProtocolInstanceOutput>(successResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponse = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(errorResponse))
                {
                    TorvonixFaultException errorReturn = ReadErrorBody<TorvonixFaultException>(errorResponse);
                    if (errorReturn?.Message != null)
                    {
                        throw errorReturn.GetAsFaultException();
                    }
                    else
                    {
                        System.Collections.Generic.Dictionary<string, string> deserializedError = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(errorResponse) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedError.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(deserializedError["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(errorResponse);
                        }
                    }
                }
                else
                {
                    // Final branch: a failure status with a null, empty or whitespace body is
                    // reported with FullUpdateProtocolInstance in the message and the response
                    // attached.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
    }
}
