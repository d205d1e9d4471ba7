/*
 * Each method calls one remote material-management operation over HTTP and returns its typed
 * result, handling the response the same way in all eight. The input is posted as JSON to
 * ResourceBaseAddress plus the operation name, using the client from GetHttpClientInstance, and
 * the method blocks until the reply arrives. All eight use the serializer settings from
 * ClientConfigurationProvider both to write the request and to read the success or error body. A
 * failed send becomes an EndpointNotFoundException. An error status becomes a FaultException built
 * from the body, or a TorvonixHttpClientException when the body is empty.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Material management client implementation
    /// </summary>
    public partial class MaterialManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Load material attributes.
        /// </summary>
        /// <param name="input">Takes a LoadMaterialAttributesInput input.</param>
        /// <returns>A LoadMaterialAttributesOutput</returns>
        public LoadMaterialAttributesOutput LoadMaterialAttributes(LoadMaterialAttributesInput input)
        {
            // get instance of HttpClient
            HttpClient client = this.GetHttpClientInstance();

            // define resource address
            string resourceAddress = "LoadMaterialAttributes";

            // define resource URI
            string resourceUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceAddress);

            // Declared before the try so both branches below can read it; the compiler accepts
            // those reads because both catch blocks end by throwing, so control only gets past
            // them once PostAsync has assigned a response.
            HttpResponseMessage response;
            
            // The formatter reuses the serializer settings that are later used to read the reply,
            // and .Result blocks the calling thread until the exchange ends. Only send failures
            // reach the catches; an HTTP error status still yields a response and is handled in
            // the else branch below.
            try
            {
                // send request
                                response = client.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                
            }
            catch (AggregateException ex)
            {
                // Blocking on .Result wraps the task's failure in an AggregateException, so its
                // InnerException holds the actual cause, such as a connection or timeout error,
                // and that becomes the inner exception of what the caller receives.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other failure while sending is mapped to the same exception type, so a
                // caller needs only one catch for a request that never produced a response.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }

            // process response
            string resultContent;
            // HttpStatusCode.OK = 200
            if (response.IsSuccessStatusCode)
            {
                // execution was successful
                // read response
                resultContent = response.Content.ReadAsStringAsync().Result;
                // The body is already held in resultContent, so the response can be released
                // before deserializing; the output is built from the string alone.
                response.Dispose();

                // extract output from response and return its results
                return Newtonsoft.Json.JsonConvert.DeserializeObject<LoadMaterialAttributesOutput>(resultContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // execution has returned an error
                // read response
                // HttpStatusCode.InternalServerError = 500
                resultContent = response.Content?.ReadAsStringAsync().Result;

                // The ?. above yields null when Content is null, so a missing body and an empty or
                // whitespace-only body both skip parsing and go to the last branch. For example, a
                // 503 reply with an empty body ends in TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(resultContent))
                {
                    // The error body is first read as a TorvonixFaultException, using the same
                    // serializer settings as the success path. If the body does not have that
                    // shape, Message stays null and the code falls through to the next attempt.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultContent);

                    // The ?. also covers ReadErrorBody returning null, so a null result and a
                    // result with no Message are treated alike and fall through.
                    if (torvonixFaultException?.Message != null)
                    {
                        // A structured server fault takes priority over the two plainer body forms
                        // checked below and reaches the caller through GetAsFaultException.
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    // Second attempt: read the body as a flat string map. The ?? fallback means
                    // ContainsKey below is never called on null, and an empty map simply routes to
                    // the raw-text fault.
                    Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(resultContent) ?? new Dictionary<string, string>();

                    // A body such as {"Message":"x"} that the fault check above did not take ends
                    // here and yields a FaultException whose text is x; any other keys in the map
                    // are dropped.
                    if (messageDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                    }
                    else
                    {
                        // Last resort for a non-empty body that matched neither shape: the whole
                        // body text becomes the fault message, so what the server sent still
                        // reaches the caller.
                        throw new System.ServiceModel.FaultException(resultContent);
                    }
                }
                else
                {
                    // Reached only when the error reply has no usable body; the response object
                    // itself is handed to the exception, and it is not disposed on this path.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceAddress), response);
                }
            }
        }
        
        /// <summary>
        /// Remove material attributes.
        /// </summary>
        /// <param name="input">Takes a RemoveMaterialAttributesInput input.</param>
        /// <returns>A RemoveMaterialAttributesOutput</returns>
        public RemoveMaterialAttributesOutput RemoveMaterialAttributes(RemoveMaterialAttributesInput input)
        {
            // get instance of HttpClient
            HttpClient client = this.GetHttpClientInstance();

            // define resource address
            string resourceAddress = "RemoveMaterialAttributes";

            // define resource URI
            string resourceUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceAddress);

            // The URI built above joins base and operation name with no separator, so
            // ResourceBaseAddress has to end in a path delimiter for the operation name to form
            // its own segment.
            HttpResponseMessage response;
            
            // The same blocking POST as the other operations; an error status does not throw here
            // and is sorted out after the try.
            try
            {
                // send request
                                response = client.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                
            }
            catch (AggregateException ex)
            {
                // The inner exception of the AggregateException from .Result carries the real send
                // failure.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Other send failures get the same exception type and message as the aggregate
                // case.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }

            // process response
            string resultContent;
            // HttpStatusCode.OK = 200
            if (response.IsSuccessStatusCode)
            {
                // execution was successful
                // read response
                resultContent = response.Content.ReadAsStringAsync().Result;
                // Released once the body string has been read; the string alone feeds
                // deserialization.
                response.Dispose();

                // extract output from response and return its results
                return Newtonsoft.Json.JsonConvert.DeserializeObject<RemoveMaterialAttributesOutput>(resultContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // execution has returned an error
                // read response
                // HttpStatusCode.InternalServerError = 500
                resultContent = response.Content?.ReadAsStringAsync().Result;

                // An error reply with no Content or only whitespace skips both parse attempts.
                if (!string.IsNullOrWhiteSpace(resultContent))
                {
                    // The first parse attempt expects the structured fault shape; the dictionary
                    // read below is tried only if this one yields no Message.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultContent);

                    // Null-safe check: a missing result and a result without Message both fall
                    // through to the dictionary read.
                    if (torvonixFaultException?.Message != null)
                    {
                        // The structured fault is rethrown as a FaultException, which ends the
                        // method.
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    // Read as a string map, with an empty map in place of a null result so the key
                    // lookup cannot fail on null.
                    Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(resultContent) ?? new Dictionary<string, string>();

                    // Only the value under the Message key is used; other keys are ignored.
                    if (messageDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                    }
                    else
                    {
                        // When no Message is found, the full body text becomes the fault text.
                        throw new System.ServiceModel.FaultException(resultContent);
                    }
                }
                else
                {
                    // Thrown with the undisposed response when the error body was missing or
                    // blank.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceAddress), response);
                }
            }
        }
        
        /// <summary>
        /// Load material relations.
        /// </summary>
        /// <param name="input">Takes a LoadMaterialRelationsInput input.</param>
        /// <returns>A LoadMaterialRelationsOutput</returns>
        public LoadMaterialRelationsOutput LoadMaterialRelations(LoadMaterialRelationsInput input)
        {
            // get instance of HttpClient
            HttpClient client = this.GetHttpClientInstance();

            // define resource address
            string resourceAddress = "LoadMaterialRelations";

            // define resource URI
            string resourceUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceAddress);

            // Assigned only inside the try; both catches throw, so the code after them always sees
            // a value.
            HttpResponseMessage response;
            
            // .Result turns the asynchronous POST into a blocking call; only exceptions from
            // sending reach the catches below.
            try
            {
                // send request
                                response = client.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                
            }
            catch (AggregateException ex)
            {
                // Unwraps the AggregateException produced by .Result, so the caller sees the real
                // cause as the inner exception.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Non-aggregate send errors take the same path to EndpointNotFoundException.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }

            // process response
            string resultContent;
            // HttpStatusCode.OK = 200
            if (response.IsSuccessStatusCode)
            {
                // execution was successful
                // read response
                resultContent = response.Content.ReadAsStringAsync().Result;
                // Release happens after the content string is in hand and before deserialization,
                // so the output does not depend on the response object.
                response.Dispose();

                // extract output from response and return its results
                return Newtonsoft.Json.JsonConvert.DeserializeObject<LoadMaterialRelationsOutput>(resultContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // execution has returned an error
                // read response
                // HttpStatusCode.InternalServerError = 500
                resultContent = response.Content?.ReadAsStringAsync().Result;

                // Null Content gives a null string through ?., and that is treated the same as an
                // empty body.
                if (!string.IsNullOrWhiteSpace(resultContent))
                {
                    // Read with the same serializer settings as the success path; when the shape
                    // does not match, Message is left null.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultContent);

                    // A non-null Message is the sign that the body really was a structured fault.
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    // Fallback read of the same text as a flat map; ?? guarantees a non-null
                    // dictionary.
                    Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(resultContent) ?? new Dictionary<string, string>();

                    // Example: a body of {"Message":"relation not found"} not taken above produces
                    // a FaultException whose text is relation not found.
                    if (messageDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                    }
                    else
                    {
                        // Any other non-empty body is passed through verbatim as the fault text.
                        throw new System.ServiceModel.FaultException(resultContent);
                    }
                }
                else
                {
                    // For an empty error body, the exception carries the resource name in its
                    // message and the response itself.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceAddress), response);
                }
            }
        }
        
        /// <summary>
        /// Add material relations.
        /// </summary>
        /// <param name="input">Takes a AddMaterialRelationsInput input.</param>
        /// <returns>A AddMaterialRelationsOutput</returns>
        public AddMaterialRelationsOutput AddMaterialRelations(AddMaterialRelationsInput input)
        {
            // get instance of HttpClient
            HttpClient client = this.GetHttpClientInstance();

            // define resource address
            string resourceAddress = "AddMaterialRelations";

            // define resource URI
            string resourceUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceAddress);

            // Kept outside the try block so the response handling after it can use it.
            HttpResponseMessage response;
            
            // Request and reply both use the serializer settings from ClientConfigurationProvider,
            // so the two sides serialize alike.
            try
            {
                // send request
                                response = client.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                
            }
            catch (AggregateException ex)
            {
                // A failed task surfaces from .Result as an AggregateException; its inner
                // exception is what is forwarded.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                // A failure outside the aggregate wrapper produces the same exception type for the
                // caller.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }

            // process response
            string resultContent;
            // HttpStatusCode.OK = 200
            if (response.IsSuccessStatusCode)
            {
                // execution was successful
                // read response
                resultContent = response.Content.ReadAsStringAsync().Result;
                // The string has already been read, so disposing here does not affect the
                // deserialization below.
                response.Dispose();

                // extract output from response and return its results
                return Newtonsoft.Json.JsonConvert.DeserializeObject<AddMaterialRelationsOutput>(resultContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // execution has returned an error
                // read response
                // HttpStatusCode.InternalServerError = 500
                resultContent = response.Content?.ReadAsStringAsync().Result;

                // Only a body with visible text goes through the two parse attempts; otherwise the
                // raw response is returned inside an exception.
                if (!string.IsNullOrWhiteSpace(resultContent))
                {
                    // The structured fault shape is tried before the plain map, so a body that
                    // fits it never reaches the map read.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultContent);

                    // Guards against both a null parse result and a parsed object without Message.
                    if (torvonixFaultException?.Message != null)
                    {
                        // Ends the method with the fault converted by GetAsFaultException.
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    // The map read tolerates a null result by substituting an empty dictionary.
                    Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(resultContent) ?? new Dictionary<string, string>();

                    // A Message key is used as the fault text when present.
                    if (messageDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                    }
                    else
                    {
                        // No Message key, or an empty map: the unparsed body is used as the fault
                        // text.
                        throw new System.ServiceModel.FaultException(resultContent);
                    }
                }
                else
                {
                    // No body to report, so the response object goes into the exception instead.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceAddress), response);
                }
            }
        }
        
        /// <summary>
        /// Remove material relations.
        /// </summary>
        /// <param name="input">Takes a RemoveMaterialRelationsInput input.</param>
        /// <returns>A RemoveMaterialRelationsOutput</returns>
        public RemoveMaterialRelationsOutput RemoveMaterialRelations(RemoveMaterialRelationsInput input)
        {
            // get instance of HttpClient
            HttpClient client = this.GetHttpClientInstance();

            // define resource address
            string resourceAddress = "RemoveMaterialRelations";

            // define resource URI
            string resourceUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceAddress);

            // Both catch blocks rethrow, so after the try this is known to be assigned.
            HttpResponseMessage response;
            
            // Blocks until the POST completes; a non-success status still returns normally here.
            try
            {
                // send request
                                response = client.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                
            }
            catch (AggregateException ex)
            {
                // The inner exception of the AggregateException holds the cause of the failed
                // send.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Same mapping for any exception that is not wrapped in an AggregateException.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }

            // process response
            string resultContent;
            // HttpStatusCode.OK = 200
            if (response.IsSuccessStatusCode)
            {
                // execution was successful
                // read response
                resultContent = response.Content.ReadAsStringAsync().Result;
                // Disposed only on this success path, once the body text has been captured.
                response.Dispose();

                // extract output from response and return its results
                return Newtonsoft.Json.JsonConvert.DeserializeObject<RemoveMaterialRelationsOutput>(resultContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // execution has returned an error
                // read response
                // HttpStatusCode.InternalServerError = 500
                resultContent = response.Content?.ReadAsStringAsync().Result;

                // A blank or missing error body bypasses parsing entirely.
                if (!string.IsNullOrWhiteSpace(resultContent))
                {
                    // First interpretation of the body: a structured fault object.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultContent);

                    // Message present means the fault form matched and is used.
                    if (torvonixFaultException?.Message != null)
                    {
                        // Thrown as the FaultException returned by GetAsFaultException.
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    // Second interpretation: key/value strings, with an empty map when none is
                    // returned.
                    Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(resultContent) ?? new Dictionary<string, string>();

                    // Example: {"Message":"cannot remove"} yields a FaultException reading cannot
                    // remove.
                    if (messageDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                    }
                    else
                    {
                        // Neither form matched, so the caller gets the body as it arrived.
                        throw new System.ServiceModel.FaultException(resultContent);
                    }
                }
                else
                {
                    // The response is handed over undisposed so it travels with the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceAddress), response);
                }
            }
        }
        
        /// <summary>
        /// Gets a list of MaterialStateModels related to the Material
        /// </summary>
        /// <param name="input">Takes a LoadMaterialStateModelsInput input.</param>
        /// <returns>A LoadMaterialStateModelsOutput</returns>
        public LoadMaterialStateModelsOutput LoadMaterialStateModels(LoadMaterialStateModelsInput input)
        {
            // get instance of HttpClient
            HttpClient client = this.GetHttpClientInstance();

            // define resource address
            string resourceAddress = "LoadMaterialStateModels";

            // define resource URI
            string resourceUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceAddress);

            // Declared here so the later branches can read the result of the POST.
            HttpResponseMessage response;
            
            // The call waits on the asynchronous send; only thrown exceptions are caught here, not
            // status codes.
            try
            {
                // send request
                                response = client.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                
            }
            catch (AggregateException ex)
            {
                // Forwards the unwrapped cause from the AggregateException produced by .Result.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other send exception takes the same path.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }

            // process response
            string resultContent;
            // HttpStatusCode.OK = 200
            if (response.IsSuccessStatusCode)
            {
                // execution was successful
                // read response
                resultContent = response.Content.ReadAsStringAsync().Result;
                // The content string is read first, because the response cannot be used once
                // disposed.
                response.Dispose();

                // extract output from response and return its results
                return Newtonsoft.Json.JsonConvert.DeserializeObject<LoadMaterialStateModelsOutput>(resultContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // execution has returned an error
                // read response
                // HttpStatusCode.InternalServerError = 500
                resultContent = response.Content?.ReadAsStringAsync().Result;

                // Whitespace-only content counts as no body, so a reply of a few spaces ends in
                // TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(resultContent))
                {
                    // Parsed first as the structured fault type.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultContent);

                    // Falls through when the parse gave null or a fault with no Message.
                    if (torvonixFaultException?.Message != null)
                    {
                        // The structured fault is thrown as a FaultException.
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    // Parsed again as a string map; ?? keeps the lookup below safe from null.
                    Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(resultContent) ?? new Dictionary<string, string>();

                    // The Message value is preferred over the raw body when present.
                    if (messageDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                    }
                    else
                    {
                        // Otherwise the full body string becomes the fault text.
                        throw new System.ServiceModel.FaultException(resultContent);
                    }
                }
                else
                {
                    // An empty error reply ends here, with the response attached to the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceAddress), response);
                }
            }
        }
        
        /// <summary>
        /// Adds the list of MaterialStateModels to related to the Material
        /// </summary>
        /// <param name="input">Takes a AddMaterialStateModelsInput input.</param>
        /// <returns>A AddMaterialStateModelsOutput</returns>
        public AddMaterialStateModelsOutput AddMaterialStateModels(AddMaterialStateModelsInput input)
        {
            // get instance of HttpClient
            HttpClient client = this.GetHttpClientInstance();

            // define resource address
            string resourceAddress = "AddMaterialStateModels";

            // define resource URI
            string resourceUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceAddress);

            // Left unassigned until PostAsync returns; the catch blocks throw rather than fall
            // through.
            HttpResponseMessage response;
            
            // The same pattern as the other operations: serialize with the shared settings, then
            // block on the result.
            try
            {
                // send request
                                response = client.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                
            }
            catch (AggregateException ex)
            {
                // .Result wraps failures; the inner exception is forwarded to the caller.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Failures that are not wrapped still become EndpointNotFoundException.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }

            // process response
            string resultContent;
            // HttpStatusCode.OK = 200
            if (response.IsSuccessStatusCode)
            {
                // execution was successful
                // read response
                resultContent = response.Content.ReadAsStringAsync().Result;
                // The response is freed here, since only the body string is needed from this
                // point.
                response.Dispose();

                // extract output from response and return its results
                return Newtonsoft.Json.JsonConvert.DeserializeObject<AddMaterialStateModelsOutput>(resultContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // execution has returned an error
                // read response
                // HttpStatusCode.InternalServerError = 500
                resultContent = response.Content?.ReadAsStringAsync().Result;

                // Parsing is attempted only for a non-blank body.
                if (!string.IsNullOrWhiteSpace(resultContent))
                {
                    // The structured fault shape is tried first, before the string map.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultContent);

                    // Null-safe, so a failed or mismatched parse does not throw here.
                    if (torvonixFaultException?.Message != null)
                    {
                        // The fault is converted by GetAsFaultException and thrown.
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    // Falls back to a flat map, or an empty one when the read returns null.
                    Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(resultContent) ?? new Dictionary<string, string>();

                    // Takes the Message entry when present.
                    if (messageDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                    }
                    else
                    {
                        // With no Message entry, the body text is the fault text.
                        throw new System.ServiceModel.FaultException(resultContent);
                    }
                }
                else
                {
                    // An empty body leaves only the response, which is attached to the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceAddress), response);
                }
            }
        }
        
        /// <summary>
        /// Removes the list of MaterialStateModels to related to the Material
        /// </summary>
        /// <param name="input">Takes a RemoveMaterialStateModelsInput input.</param>
        /// <returns>A RemoveMaterialStateModelsOutput</returns>
        public RemoveMaterialStateModelsOutput RemoveMaterialStateModels(RemoveMaterialStateModelsInput input)
        {
            // get instance of HttpClient
            HttpClient client = this.GetHttpClientInstance();

            // define resource address
            string resourceAddress = "RemoveMaterialStateModels";

            // define resource URI
            string resourceUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceAddress);

            // Read after the try; definite assignment holds because both catch blocks throw.
            HttpResponseMessage response;
            
            // A successful send returns a response of any status; only exceptions go to the
            // catches.
            try
            {
                // send request
                                response = client.PostAsync(resourceUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                
            }
            catch (AggregateException ex)
            {
                // Forwards the cause wrapped by .Result.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Other exceptions from the send get the same mapping.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceAddress), ex.InnerException);
            }

            // process response
            string resultContent;
            // HttpStatusCode.OK = 200
            if (response.IsSuccessStatusCode)
            {
                // execution was successful
                // read response
                resultContent = response.Content.ReadAsStringAsync().Result;
                // Disposed after the body string is read and before the output is deserialized.
                response.Dispose();

                // extract output from response and return its results
                return Newtonsoft.Json.JsonConvert.DeserializeObject<RemoveMaterialStateModelsOutput>(resultContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // execution has returned an error
                // read response
                // HttpStatusCode.InternalServerError = 500
                resultContent = response.Content?.ReadAsStringAsync().Result;

                // A null or blank error body skips both parse attempts and ends in the final else.
                if (!string.IsNullOrWhiteSpace(resultContent))
                {
                    // The first parse expects the structured fault type.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(resultContent);

                    // Message decides whether the structured fault applies.
                    if (torvonixFaultException?.Message != null)
                    {
                        // The conversion by GetAsFaultException ends the method with the server's
                        // fault.
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    // The second parse reads a string map; ?? prevents a null dictionary.
                    Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(resultContent) ?? new Dictionary<string, string>();

                    // Example: {"Message":"state model in use"} yields a FaultException with that
                    // text, unless the fault check above took it first.
                    if (messageDictionary.ContainsKey("Message"))
                    {
                        throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                    }
                    else
                    {
                        // For any other non-empty body, the raw text becomes the fault message.
                        throw new System.ServiceModel.FaultException(resultContent);
                    }
                }
                else
                {
                    // An empty error reply throws TorvonixHttpClientException with the resource
                    // name and the response.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceAddress), response);
                }
            }
        }
        
    }
}
