/*
 * Sends the protocol instance operations of an exception management service as synchronous JSON
 * POST requests and turns each reply into a typed output object or an exception. All eight methods
 * follow one path: append the operation name to ResourceBaseAddress, post the input through the
 * client from GetHttpClientInstance with the serializer settings from ClientConfigurationProvider,
 * block on the task, and on a 2xx status deserialize the body with those same settings. A failure
 * before any response arrives becomes an EndpointNotFoundException. An error status with a
 * readable body is tried as the platform fault, then as a flat map holding "Message", then as raw
 * text, and each result is thrown as a fault. An error status with no body becomes a
 * TorvonixHttpClientException.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class ExceptionManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        ///  CloseProtocolInstance
        /// </summary>
        /// <param name="input">CloseProtocolInstanceInput.</param>
        /// <returns>CloseProtocolInstanceOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">An unknown error occurred in HTTP request.</exception>
        /// <exception cref="System.ServiceModel.FaultException`1">An error occurred on server while processing the request.</exception>
        public CloseProtocolInstanceOutput CloseProtocolInstance(CloseProtocolInstanceInput input)
        {
            // The client is fetched on every call and is neither disposed nor reconfigured here,
            // so any headers, timeout or handler it already carries apply to this request.
            var httpClient = this.GetHttpClientInstance();
            // The operation name is used twice, as the final URI segment and as the argument to
            // both error-message formatters, so changing it changes the endpoint and the reported
            // text together.
            string methodName = "CloseProtocolInstance";
            // Plain concatenation adds no separator. A base of "api/ExceptionManagement/" yields
            // "api/ExceptionManagement/CloseProtocolInstance", while a base without the trailing
            // slash would fuse the two segments into one.
            string requestUri = ResourceBaseAddress + methodName;

            // Declared outside the try so the response stays in scope for the status checks; every
            // path through the try either assigns it or throws.
            HttpResponseMessage result;
            try
            {
                // Reading Result blocks the calling thread until the response has arrived.
                // PostAsync buffers the content by default, so the reads below do not go back to
                // the network. A fault in the task surfaces wrapped in an AggregateException.
                result = httpClient.PostAsync<CloseProtocolInstanceInput>(requestUri, input,
                    new JsonMediaTypeFormatter()
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // The wrapper is peeled off so the caller's exception carries the real cause, for
                // example an HttpRequestException for a refused connection or a
                // TaskCanceledException when the client timeout expires.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                // Failures thrown directly, instead of through the task, land here and are
                // reported the same way, with ex.InnerException attached as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // IsSuccessStatusCode is true for 200 through 299 only, so a 404 or 500 takes the
            // error branch even when its body holds valid JSON.
            if (result.IsSuccessStatusCode)
            {
                // The whole body is copied into a string first, which lets the response be
                // released before parsing.
                string stringContent = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                // Reading with the same settings used to write the request keeps property naming
                // and converters consistent in both directions.
                return JsonConvert.DeserializeObject<CloseProtocolInstanceOutput>(stringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else //handle the server error
            {
                // The null-conditional covers a response without content, and the null it yields
                // is treated below exactly like an empty body.
                string stringContent = result.Content?.ReadAsStringAsync().Result;
                // Whitespace alone, such as a lone line break, counts as no body and skips all
                // parsing.
                if (!(string.IsNullOrWhiteSpace(stringContent)))
                {
                    // This first tries the server's own fault shape. A JSON body of any other
                    // shape still deserializes, with Message left null, and that null selects the
                    // fallback below. A body that is not JSON at all gives null and selects it too.
                    var exception = ReadErrorBody<TorvonixFaultException>(stringContent);
                    if (exception?.Message != null)
                    {
                        // When the body carried a Message, the converted fault is thrown and
                        // neither fallback below runs.
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        // The fallback expects a flat JSON object with string values. For example,
                        // {"Message":"Lot not found"} becomes FaultException("Lot not found"). A
                        // nested object or array value makes the body count as a map without
                        // "Message".
                        var deserialized = ReadErrorBody<Dictionary<string, string>>(stringContent) ?? new Dictionary<string, string>();
                        // When both parses fail, the empty map from the ?? makes this test false
                        // and the raw body is thrown. The map is never null here.
                        if (deserialized.ContainsKey("Message"))
                        {
                            // Only the message text survives; any other entries in the map, such
                            // as an error code, are dropped.
                            throw new FaultException(deserialized["Message"]);
                        }
                        else
                        {
                            // This is the last resort: the whole body becomes the fault text. A
                            // plain-text reply such as "Service Unavailable", or a JSON object
                            // lacking a Message key, reaches the caller verbatim.
                            throw new FaultException(stringContent);

                        }
                    }
                }
                else
                {
                    // An error status with nothing to parse, such as a bare 502, ends here. The
                    // response object is passed to the exception along with a message built from
                    // the operation name.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
                }
            }
        }
        /// <summary>
        ///  ManageProtocolInstanceMaterials
        /// </summary>
        /// <param name="input">ManageProtocolInstanceMaterialsInput.</param>
        /// <returns>ManageProtocolInstanceMaterialsOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">An unknown error occurred in HTTP request.</exception>
        /// <exception cref="System.ServiceModel.FaultException`1">An error occurred on server while processing the request.</exception>
        public ManageProtocolInstanceMaterialsOutput ManageProtocolInstanceMaterials(ManageProtocolInstanceMaterialsInput input)
        {
            // The client comes from the same source as every other operation here, and nothing in
            // this method changes its configuration.
            var httpClient = this.GetHttpClientInstance();
            string methodName = "ManageProtocolInstanceMaterials";
            // The name is sent as written, with no other route mapping applied, so the address
            // ends in "ManageProtocolInstanceMaterials".
            string requestUri = ResourceBaseAddress + methodName;

            HttpResponseMessage result;
            try
            {
                // The generic argument fixes the declared type handed to the formatter. The call
                // then blocks on Result until the buffered response is available.
                result = httpClient.PostAsync<ManageProtocolInstanceMaterialsInput>(requestUri, input,
                    new JsonMediaTypeFormatter()
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Only the first inner exception is kept; if the task carried several, the others
                // are not attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                // Any exception not wrapped by the task is mapped to the same
                // EndpointNotFoundException, so callers cannot tell the two catch paths apart by
                // type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // A 2xx status leads to deserialization and every other status to an exception, so
            // this method never returns a value for a failed call.
            if (result.IsSuccessStatusCode)
            {
                string stringContent = result.Content.ReadAsStringAsync().Result;
                // Disposing after the string read is safe because the body already lives in
                // stringContent.
                result.Dispose();
                // Deserialized with the shared settings; the shape of the output type decides
                // which JSON properties are kept.
                return JsonConvert.DeserializeObject<ManageProtocolInstanceMaterialsOutput>(stringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else //handle the server error
            {
                // The body is read as text whatever its content type, so HTML or plain-text error
                // pages also reach the checks below.
                string stringContent = result.Content?.ReadAsStringAsync().Result;
                if (!(string.IsNullOrWhiteSpace(stringContent)))
                {
                    // A failed parse or a null Message is what chooses the dictionary fallback
                    // over the platform fault.
                    var exception = ReadErrorBody<TorvonixFaultException>(stringContent);
                    if (exception?.Message != null)
                    {
                        // A non-null Message is the sole signal that the platform fault shape
                        // matched.
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        // The ?? turns a body that is not a JSON map into an empty dictionary, so
                        // ContainsKey below needs no null check.
                        var deserialized = ReadErrorBody<Dictionary<string, string>>(stringContent) ?? new Dictionary<string, string>();
                        if (deserialized.ContainsKey("Message"))
                        {
                            // The value is thrown as the fault text on its own, without the status
                            // code or the other keys.
                            throw new FaultException(deserialized["Message"]);
                        }
                        else
                        {
                            // A map without "Message", an unparseable body, or a body whose values
                            // are not all strings all end here, with the full body as the fault
                            // text.
                            throw new FaultException(stringContent);

                        }
                    }
                }
                else
                {
                    // With no content to read, the only detail offered is the formatted message
                    // with the operation name, plus the response object.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
                }
            }
        }
        /// <summary>
        ///  LoadProtocolInstanceAttributes
        /// </summary>
        /// <param name="input">LoadProtocolInstanceAttributesInput.</param>
        /// <returns>LoadProtocolInstanceAttributesOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">An unknown error occurred in HTTP request.</exception>
        /// <exception cref="System.ServiceModel.FaultException`1">An error occurred on server while processing the request.</exception>
        public LoadProtocolInstanceAttributesOutput LoadProtocolInstanceAttributes(LoadProtocolInstanceAttributesInput input)
        {
            // The client is fetched anew per call, as in the other operations, and this method
            // keeps no reference to it after returning.
            var httpClient = this.GetHttpClientInstance();
            string methodName = "LoadProtocolInstanceAttributes";
            // The final address is ResourceBaseAddress followed directly by
            // "LoadProtocolInstanceAttributes".
            string requestUri = ResourceBaseAddress + methodName;

            HttpResponseMessage result;
            try
            {
                // The input is serialized with the configured settings and the call waits
                // synchronously, so the calling thread is held for the whole round trip.
                result = httpClient.PostAsync<LoadProtocolInstanceAttributesInput>(requestUri, input,
                    new JsonMediaTypeFormatter()
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // A connection failure or timeout inside the task is reported as
                // EndpointNotFoundException, with the task's first inner exception as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                // This broad catch ensures that no raw exception from the post escapes before a
                // response exists.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Success is decided by status code alone; the body is not inspected for an embedded
            // error.
            if (result.IsSuccessStatusCode)
            {
                string stringContent = result.Content.ReadAsStringAsync().Result;
                // On this path the response is released once its text has been copied out.
                result.Dispose();
                // A body of "{}" yields an output object with default property values rather than
                // an error.
                return JsonConvert.DeserializeObject<LoadProtocolInstanceAttributesOutput>(stringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else //handle the server error
            {
                // For an error status the body is read as text without checking the content type.
                string stringContent = result.Content?.ReadAsStringAsync().Result;
                if (!(string.IsNullOrWhiteSpace(stringContent)))
                {
                    // Any JSON object parses here. A body other than the platform fault shape is
                    // detected by a null result or a null Message.
                    var exception = ReadErrorBody<TorvonixFaultException>(stringContent);
                    if (exception?.Message != null)
                    {
                        // Converts the parsed platform fault and throws it, which ends the method.
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        // Each value must be a string; a nested value makes the body count as a
                        // map without "Message".
                        var deserialized = ReadErrorBody<Dictionary<string, string>>(stringContent) ?? new Dictionary<string, string>();
                        // An empty map, from a body that parsed as neither shape, fails this test
                        // and sends the raw text onward.
                        if (deserialized.ContainsKey("Message"))
                        {
                            // The map value becomes the fault text as it stands, including an
                            // empty string if the server sent one.
                            throw new FaultException(deserialized["Message"]);
                        }
                        else
                        {
                            // The body is neither trimmed nor truncated, so a long HTML error page
                            // becomes the full fault text.
                            throw new FaultException(stringContent);

                        }
                    }
                }
                else
                {
                    // A missing or whitespace-only body has nothing to report, so the exception is
                    // built from the operation name and the response.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
                }
            }
        }
        /// <summary>
        ///  UpdateProtocolInstanceAttributes
        /// </summary>
        /// <param name="input">UpdateProtocolInstanceAttributesInput.</param>
        /// <returns>UpdateProtocolInstanceAttributesOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">An unknown error occurred in HTTP request.</exception>
        /// <exception cref="System.ServiceModel.FaultException`1">An error occurred on server while processing the request.</exception>
        public UpdateProtocolInstanceAttributesOutput UpdateProtocolInstanceAttributes(UpdateProtocolInstanceAttributesInput input)
        {
            // Because the client comes from the shared source, a timeout set on it also bounds
            // this request.
            var httpClient = this.GetHttpClientInstance();
            string methodName = "UpdateProtocolInstanceAttributes";
            // Changing the operation string alters both the route and the error text.
            string requestUri = ResourceBaseAddress + methodName;

            HttpResponseMessage result;
            try
            {
                // The input object is written as JSON with the configured settings, and Result
                // turns the asynchronous post into a blocking call.
                result = httpClient.PostAsync<UpdateProtocolInstanceAttributesInput>(requestUri, input,
                    new JsonMediaTypeFormatter()
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Failures inside the task lose their wrapper here and surface as
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                // Exceptions thrown directly are mapped the same way, with their inner exception
                // attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any 2xx status, including 201 or 204, counts as success.
            if (result.IsSuccessStatusCode)
            {
                string stringContent = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                // The output comes only from the response body; nothing from the input is copied
                // into it.
                return JsonConvert.DeserializeObject<UpdateProtocolInstanceAttributesOutput>(stringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else //handle the server error
            {
                // Null content and an empty body both become a null or empty string and are
                // handled together by the next test.
                string stringContent = result.Content?.ReadAsStringAsync().Result;
                if (!(string.IsNullOrWhiteSpace(stringContent)))
                {
                    // The first parse targets the platform's own fault type, and its Message
                    // decides whether the fallback runs.
                    var exception = ReadErrorBody<TorvonixFaultException>(stringContent);
                    if (exception?.Message != null)
                    {
                        // The fault is built by GetAsFaultException from the parsed object, so its
                        // shape follows that conversion rather than the raw body.
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        // As a second attempt, the same text is read as a string-to-string map,
                        // defaulting to an empty one.
                        var deserialized = ReadErrorBody<Dictionary<string, string>>(stringContent) ?? new Dictionary<string, string>();
                        if (deserialized.ContainsKey("Message"))
                        {
                            // Only the "Message" entry is passed on to the caller.
                            throw new FaultException(deserialized["Message"]);
                        }
                        else
                        {
                            // Nothing matched, so the unparsed body becomes the fault text.
                            throw new FaultException(stringContent);

                        }
                    }
                }
                else
                {
                    // Reached only when the error response has no readable text.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
                }
            }
        }
        /// <summary>
        ///  RemoveProtocolInstanceAttributes
        /// </summary>
        /// <param name="input">RemoveProtocolInstanceAttributesInput.</param>
        /// <returns>RemoveProtocolInstanceAttributesOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">An unknown error occurred in HTTP request.</exception>
        /// <exception cref="System.ServiceModel.FaultException`1">An error occurred on server while processing the request.</exception>
        public RemoveProtocolInstanceAttributesOutput RemoveProtocolInstanceAttributes(RemoveProtocolInstanceAttributesInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string methodName = "RemoveProtocolInstanceAttributes";
            // Targets ResourceBaseAddress plus "RemoveProtocolInstanceAttributes", with no
            // separator added.
            string requestUri = ResourceBaseAddress + methodName;

            HttpResponseMessage result;
            try
            {
                // A blocking post with the shared serializer settings; a faulted task surfaces in
                // the catch below as an AggregateException.
                result = httpClient.PostAsync<RemoveProtocolInstanceAttributesInput>(requestUri, input,
                    new JsonMediaTypeFormatter()
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only a 2xx status reaches deserialization; every other status throws.
            if (result.IsSuccessStatusCode)
            {
                string stringContent = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<RemoveProtocolInstanceAttributesOutput>(stringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else //handle the server error
            {
                string stringContent = result.Content?.ReadAsStringAsync().Result;
                if (!(string.IsNullOrWhiteSpace(stringContent)))
                {
                    // A null result or a null Message from this parse routes the body to the map
                    // fallback.
                    var exception = ReadErrorBody<TorvonixFaultException>(stringContent);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        var deserialized = ReadErrorBody<Dictionary<string, string>>(stringContent) ?? new Dictionary<string, string>();
                        if (deserialized.ContainsKey("Message"))
                        {
                            throw new FaultException(deserialized["Message"]);
                        }
                        else
                        {
                            throw new FaultException(stringContent);

                        }
                    }
                }
                else
                {
                    // In the no-body case the exception carries the operation name and the
                    // response.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
                }
            }
        }
        /// <summary>
        ///  LoadProtocolInstanceRelations
        /// </summary>
        /// <param name="input">LoadProtocolInstanceRelationsInput.</param>
        /// <returns>LoadProtocolInstanceRelationsOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">An unknown error occurred in HTTP request.</exception>
        /// <exception cref="System.ServiceModel.FaultException`1">An error occurred on server while processing the request.</exception>
        public LoadProtocolInstanceRelationsOutput LoadProtocolInstanceRelations(LoadProtocolInstanceRelationsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string methodName = "LoadProtocolInstanceRelations";
            // The route is the operation name appended to the base address.
            string requestUri = ResourceBaseAddress + methodName;

            HttpResponseMessage result;
            try
            {
                result = httpClient.PostAsync<LoadProtocolInstanceRelationsInput>(requestUri, input,
                    new JsonMediaTypeFormatter()
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Timeout or connection errors from the task become EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                string stringContent = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                // Parsed with the same settings that wrote the request body.
                return JsonConvert.DeserializeObject<LoadProtocolInstanceRelationsOutput>(stringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else //handle the server error
            {
                string stringContent = result.Content?.ReadAsStringAsync().Result;
                if (!(string.IsNullOrWhiteSpace(stringContent)))
                {
                    var exception = ReadErrorBody<TorvonixFaultException>(stringContent);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        // Falls back to an empty map, so the key test below always runs.
                        var deserialized = ReadErrorBody<Dictionary<string, string>>(stringContent) ?? new Dictionary<string, string>();
                        if (deserialized.ContainsKey("Message"))
                        {
                            throw new FaultException(deserialized["Message"]);
                        }
                        else
                        {
                            // The full unparsed body becomes the fault text.
                            throw new FaultException(stringContent);

                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
                }
            }
        }
        /// <summary>
        ///  AddProtocolInstanceRelations
        /// </summary>
        /// <param name="input">AddProtocolInstanceRelationsInput.</param>
        /// <returns>AddProtocolInstanceRelationsOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">An unknown error occurred in HTTP request.</exception>
        /// <exception cref="System.ServiceModel.FaultException`1">An error occurred on server while processing the request.</exception>
        public AddProtocolInstanceRelationsOutput AddProtocolInstanceRelations(AddProtocolInstanceRelationsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string methodName = "AddProtocolInstanceRelations";
            // The same naming scheme applies: the operation string is both the route segment and
            // the error-text argument.
            string requestUri = ResourceBaseAddress + methodName;

            HttpResponseMessage result;
            try
            {
                // Sends the input as JSON and blocks until the response is buffered.
                result = httpClient.PostAsync<AddProtocolInstanceRelationsInput>(requestUri, input,
                    new JsonMediaTypeFormatter()
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                string stringContent = result.Content.ReadAsStringAsync().Result;
                // Released only after the text has been copied out.
                result.Dispose();
                return JsonConvert.DeserializeObject<AddProtocolInstanceRelationsOutput>(stringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else //handle the server error
            {
                string stringContent = result.Content?.ReadAsStringAsync().Result;
                if (!(string.IsNullOrWhiteSpace(stringContent)))
                {
                    var exception = ReadErrorBody<TorvonixFaultException>(stringContent);
                    if (exception?.Message != null)
                    {
                        // Thrown when the platform fault parsed with a Message.
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        var deserialized = ReadErrorBody<Dictionary<string, string>>(stringContent) ?? new Dictionary<string, string>();
                        if (deserialized.ContainsKey("Message"))
                        {
                            throw new FaultException(deserialized["Message"]);
                        }
                        else
                        {
                            // The raw body becomes the fault text when no Message was found.
                            throw new FaultException(stringContent);

                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
                }
            }
        }
        /// <summary>
        ///  UpdateProtocolInstanceRelations
        /// </summary>
        /// <param name="input">UpdateProtocolInstanceRelationsInput.</param>
        /// <returns>UpdateProtocolInstanceRelationsOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">An unknown error occurred in HTTP request.</exception>
        /// <exception cref="System.ServiceModel.FaultException`1">An error occurred on server while processing the request.</exception>
        public UpdateProtocolInstanceRelationsOutput UpdateProtocolInstanceRelations(UpdateProtocolInstanceRelationsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            string methodName = "UpdateProtocolInstanceRelations";
            // The URI is the base address followed directly by "UpdateProtocolInstanceRelations".
            string requestUri = ResourceBaseAddress + methodName;

            HttpResponseMessage result;
            try
            {
                result = httpClient.PostAsync<UpdateProtocolInstanceRelationsInput>(requestUri, input,
                    new JsonMediaTypeFormatter()
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // The first inner exception is kept as the cause of the EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // The status code alone decides success.
            if (result.IsSuccessStatusCode)
            {
                string stringContent = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<UpdateProtocolInstanceRelationsOutput>(stringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else //handle the server error
            {
                string stringContent = result.Content?.ReadAsStringAsync().Result;
                if (!(string.IsNullOrWhiteSpace(stringContent)))
                {
                    var exception = ReadErrorBody<TorvonixFaultException>(stringContent);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        // The map parse defaults to empty, so when it fails only the raw-text
                        // fault remains possible.
                        var deserialized = ReadErrorBody<Dictionary<string, string>>(stringContent) ?? new Dictionary<string, string>();
                        if (deserialized.ContainsKey("Message"))
                        {
                            throw new FaultException(deserialized["Message"]);
                        }
                        else
                        {
                            throw new FaultException(stringContent);

                        }
                    }
                }
                else
                {
                    // With no body, the exception is built from the operation name and the
                    // response.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
                }
            }
        }
    }
}
