/*
 * Provides eight blocking calls on the generic service management client that change object
 * relations and attributes, and all of them follow one pattern. Each method gets the client from
 * GetHttpClientInstance, appends its own method name to ResourceBaseAddress, posts the input as
 * JSON and waits on the task's Result. The settings from
 * ClientConfigurationProvider.ReadSerializerSettings are used both to write the request and to
 * read the reply. A success status yields the deserialized output. Otherwise the body is tried as
 * a TorvonixFaultException, then as a string dictionary with a Message entry, then used as raw
 * text, and an empty body becomes a TorvonixHttpClientException.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using InputObjects = Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Generic Service Manegement Client
    /// </summary>
    public partial class GenericServiceManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Remove object related relations
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>Output</returns>
        public RemoveObjectRelatedRelationsOutput RemoveObjectRelatedRelations(RemoveObjectRelatedRelationsInput input)
        {
            // The client is fetched anew on each call and is only used here, never disposed, so
            // its lifetime belongs to the base class.
            HttpClient client = this.GetHttpClientInstance();
            string serviceMethodName = "RemoveObjectRelatedRelations";
            // No separator is added between the two parts. A base of "svc/" gives
            // "svc/RemoveObjectRelatedRelations", so the base must already end with whatever
            // separator the service path needs.
            string relativeResourceAddress = string.Format("{0}{1}", this.ResourceBaseAddress, serviceMethodName);
            HttpResponseMessage response;
            try
            {
                // Blocking on Result turns the async post into a synchronous call. The formatter
                // is built per call but carries the shared settings, so the request is serialized
                // under the same rules used to read the reply.
                response = client.PostAsync(relativeResourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Result wraps a failed send in an AggregateException. Passing its InnerException,
                // for example the underlying HttpRequestException, gives callers the real cause
                // instead of the wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                // Any other exception is also reported as EndpointNotFoundException. Only its
                // InnerException is passed on, so the cause is null when the caught exception has
                // none.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), exception.InnerException);
            }
            // IsSuccessStatusCode covers 200 through 299. A 404 or 500 therefore goes to the error
            // ladder below, even if it has a body.
            if (response.IsSuccessStatusCode)
            {
                // The body has to be read before the response is disposed, because disposing the
                // response also disposes its content and a later read would fail.
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserializing with the same settings as the request keeps type handling and
                // naming rules the same in both directions.
                return JsonConvert.DeserializeObject<RemoveObjectRelatedRelationsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional operator covers error replies that carry no content object.
                // In that case message stays null and the check below treats it the same as an
                // empty body.
                string message = response.Content?.ReadAsStringAsync().Result;
                // A body of only spaces or newlines counts as empty here, so it skips fault
                // parsing and ends in the TorvonixHttpClientException branch.
                if (!string.IsNullOrWhiteSpace(message))
                {
                    // The first attempt treats the body as a serialized TorvonixFaultException,
                    // which is the richest error shape this code looks for.
                    TorvonixFaultException deserializeTorvonixFault = ReadErrorBody<TorvonixFaultException>(message);
                    // The null-conditional covers ReadErrorBody returning null. The fault is used
                    // only when it carries a message, so a shape that parses without one falls
                    // through to the dictionary attempt.
                    if (deserializeTorvonixFault?.Message != null)
                    {
                        // GetAsFaultException converts the parsed fault into the exception the
                        // caller actually receives.
                        throw deserializeTorvonixFault.GetAsFaultException();

                    }
                    else
                    {
                        // The ?? fallback means a body that does not parse as a dictionary leaves
                        // an empty one instead of null, so ContainsKey below cannot fail on a null
                        // reference.
                        Dictionary<string, string> serviceMessage = ReadErrorBody<Dictionary<string, string>>(message) ?? new Dictionary<string, string>();
                        if (serviceMessage.ContainsKey("Message"))
                        {
                            // For a body such as {"Message":"Not allowed"} that did not yield a
                            // fault with a message, the caller gets FaultException("Not allowed")
                            // instead of the whole JSON text.
                            throw new FaultException(serviceMessage["Message"]);
                        }
                        else
                        {
                            // If no known shape matched, the raw body text becomes the fault
                            // message, so the caller still sees what the server sent.
                            throw new FaultException(message);
                        }
                    }
                }
                else
                {
                    // The response object travels with the exception, which lets callers inspect
                    // the status code when the server returned no text.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
                }
            }
        }

        /// <summary>
        /// Update Object Relations
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>Output</returns>
        public UpdateObjectRelationsOutput UpdateObjectRelations(UpdateObjectRelationsInput input)
        {
            // Same flow as RemoveObjectRelatedRelations; only the method name and the output type
            // differ.
            HttpClient client = this.GetHttpClientInstance();
            string serviceMethodName = "UpdateObjectRelations";
            // With a base of "svc/" the post goes to "svc/UpdateObjectRelations".
            string relativeResourceAddress = string.Format("{0}{1}", this.ResourceBaseAddress, serviceMethodName);
            HttpResponseMessage response;
            try
            {
                // Any serialization failure for the input surfaces through the catch blocks below
                // as an EndpointNotFoundException, not as a JSON error.
                response = client.PostAsync(relativeResourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // The unwrapped inner exception keeps the network-level reason visible behind the
                // endpoint error.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), exception.InnerException);
            }
            // Only a 2xx status is deserialized into UpdateObjectRelationsOutput. Every other
            // status throws, so this method never returns null for a failed call.
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                // Disposal happens only after the body string is held in memory.
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateObjectRelationsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string message = response.Content?.ReadAsStringAsync().Result;
                // A null message from missing content and a blank message are handled alike by
                // this check.
                if (!string.IsNullOrWhiteSpace(message))
                {
                    TorvonixFaultException deserializeTorvonixFault = ReadErrorBody<TorvonixFaultException>(message);
                    if (deserializeTorvonixFault?.Message != null)
                    {
                        throw deserializeTorvonixFault.GetAsFaultException();

                    }
                    else
                    {
                        // Reached when the body is not a fault with a message. For example,
                        // {"Error":"x"} parses as a dictionary without a Message key and is thrown
                        // as raw text.
                        Dictionary<string, string> serviceMessage = ReadErrorBody<Dictionary<string, string>>(message) ?? new Dictionary<string, string>();
                        if (serviceMessage.ContainsKey("Message"))
                        {
                            throw new FaultException(serviceMessage["Message"]);
                        }
                        else
                        {
                            throw new FaultException(message);
                        }
                    }
                }
                else
                {
                    // The formatted error names the method, so log entries show which of the eight
                    // calls failed.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
                }
            }
        }

        /// <summary>
        /// Update object related relations
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>Output</returns>
        public UpdateObjectRelatedRelationsOutput UpdateObjectRelatedRelations(UpdateObjectRelatedRelationsInput input)
        {
            // Shares the post, unwrap and error ladder used by the other methods here, so a change
            // to that pattern has to be repeated in each of them.
            HttpClient client = this.GetHttpClientInstance();
            string serviceMethodName = "UpdateObjectRelatedRelations";
            // The method name is both the route segment and the text in error messages. Renaming
            // it changes the URL the client posts to.
            string relativeResourceAddress = string.Format("{0}{1}", this.ResourceBaseAddress, serviceMethodName);
            HttpResponseMessage response;
            try
            {
                // The thread waits here until the server replies or the send fails.
                response = client.PostAsync(relativeResourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Transport failures are reported as EndpointNotFoundException whatever their
                // actual cause, with the detail kept in the inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), exception.InnerException);
            }
            // A redirect or client error status such as 400 skips deserialization and goes to the
            // error ladder.
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output type must match the JSON the service returns under the shared
                // settings, or deserialization will not fill it.
                return JsonConvert.DeserializeObject<UpdateObjectRelatedRelationsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string message = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(message))
                {
                    // Parsing as a fault comes before parsing as a dictionary, so a body that fits
                    // both shapes is reported with the richer fault.
                    TorvonixFaultException deserializeTorvonixFault = ReadErrorBody<TorvonixFaultException>(message);
                    if (deserializeTorvonixFault?.Message != null)
                    {
                        throw deserializeTorvonixFault.GetAsFaultException();

                    }
                    else
                    {
                        // The dictionary fallback handles plain JSON objects that carry only a
                        // text message.
                        Dictionary<string, string> serviceMessage = ReadErrorBody<Dictionary<string, string>>(message) ?? new Dictionary<string, string>();
                        if (serviceMessage.ContainsKey("Message"))
                        {
                            throw new FaultException(serviceMessage["Message"]);
                        }
                        else
                        {
                            throw new FaultException(message);
                        }
                    }
                }
                else
                {
                    // Thrown when the error reply has no readable text, including when Content is
                    // null.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
                }
            }
        }

        /// <summary>
        /// Add Objects Relations
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>Output</returns>
        public AddObjectsRelationsOutput AddObjectsRelations(AddObjectsRelationsInput input)
        {
            // The input is posted as given. This method does no checks of its own, so a null input
            // goes to the formatter as is.
            HttpClient client = this.GetHttpClientInstance();
            string serviceMethodName = "AddObjectsRelations";
            // With a base of "svc/" the post goes to "svc/AddObjectsRelations".
            string relativeResourceAddress = string.Format("{0}{1}", this.ResourceBaseAddress, serviceMethodName);
            HttpResponseMessage response;
            try
            {
                // Both the send and the wait sit inside the try, so an exception from either one
                // is converted below.
                response = client.PostAsync(relativeResourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Callers see EndpointNotFoundException for failures before any response exists,
                // and fault exceptions only once the server has answered.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), exception.InnerException);
            }
            // Success requires a 2xx status. The body of that reply is then the only source of the
            // returned object.
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The body is parsed as AddObjectsRelationsOutput with the same settings used for
                // the request.
                return JsonConvert.DeserializeObject<AddObjectsRelationsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string message = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(message))
                {
                    // A server fault message ends up as the fault the caller gets.
                    TorvonixFaultException deserializeTorvonixFault = ReadErrorBody<TorvonixFaultException>(message);
                    if (deserializeTorvonixFault?.Message != null)
                    {
                        throw deserializeTorvonixFault.GetAsFaultException();

                    }
                    else
                    {
                        // A body that is neither a fault nor a string dictionary leaves an empty
                        // dictionary here, which leads to the raw-text fault below.
                        Dictionary<string, string> serviceMessage = ReadErrorBody<Dictionary<string, string>>(message) ?? new Dictionary<string, string>();
                        if (serviceMessage.ContainsKey("Message"))
                        {
                            throw new FaultException(serviceMessage["Message"]);
                        }
                        else
                        {
                            throw new FaultException(message);
                        }
                    }
                }
                else
                {
                    // The response reaches the caller inside the exception instead of being
                    // disposed here.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
                }
            }
        }

        /// <summary>
        /// Remove Objects Relations
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>Output</returns>
        public RemoveObjectsRelationsOutput RemoveObjectsRelations(RemoveObjectsRelationsInput input)
        {
            // Same request and error pattern as the other relation calls, aimed at the
            // RemoveObjectsRelations route.
            HttpClient client = this.GetHttpClientInstance();
            string serviceMethodName = "RemoveObjectsRelations";
            // With a base of "svc/" the post goes to "svc/RemoveObjectsRelations".
            string relativeResourceAddress = string.Format("{0}{1}", this.ResourceBaseAddress, serviceMethodName);
            HttpResponseMessage response;
            try
            {
                // The shared serializer settings are reused for each call; only the formatter
                // object is new.
                response = client.PostAsync(relativeResourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                // This branch catches exceptions that were not wrapped by Result.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), exception.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // Once this string is held, the response can be released without losing the
                // payload.
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveObjectsRelationsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string message = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(message))
                {
                    // For a non-blank error body, the fault attempt is always made first.
                    TorvonixFaultException deserializeTorvonixFault = ReadErrorBody<TorvonixFaultException>(message);
                    if (deserializeTorvonixFault?.Message != null)
                    {
                        throw deserializeTorvonixFault.GetAsFaultException();

                    }
                    else
                    {
                        Dictionary<string, string> serviceMessage = ReadErrorBody<Dictionary<string, string>>(message) ?? new Dictionary<string, string>();
                        if (serviceMessage.ContainsKey("Message"))
                        {
                            // The Message entry becomes the whole fault text, and any other
                            // entries in the body are dropped.
                            throw new FaultException(serviceMessage["Message"]);
                        }
                        else
                        {
                            throw new FaultException(message);
                        }
                    }
                }
                else
                {
                    // Reached only on a non-2xx status with an empty or missing body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
                }
            }
        }

        /// <summary>
        /// Update objects relations
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>Output</returns>
        public UpdateObjectsRelationsOutput UpdateObjectsRelations(UpdateObjectsRelationsInput input)
        {
            // The request flow matches the other relation methods, aimed at the
            // UpdateObjectsRelations route.
            HttpClient client = this.GetHttpClientInstance();
            string serviceMethodName = "UpdateObjectsRelations";
            // With a base of "svc/" the post goes to "svc/UpdateObjectsRelations".
            string relativeResourceAddress = string.Format("{0}{1}", this.ResourceBaseAddress, serviceMethodName);
            HttpResponseMessage response;
            try
            {
                // Because this call blocks, the method returns only after a full round trip or an
                // exception.
                response = client.PostAsync(relativeResourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Callers that need the network reason should read InnerException rather than the
                // endpoint message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), exception.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The successful payload is turned into UpdateObjectsRelationsOutput under the
                // shared settings.
                return JsonConvert.DeserializeObject<UpdateObjectsRelationsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string message = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(message))
                {
                    TorvonixFaultException deserializeTorvonixFault = ReadErrorBody<TorvonixFaultException>(message);
                    // A parsed fault without a message is not thrown. The body is tried again as a
                    // dictionary.
                    if (deserializeTorvonixFault?.Message != null)
                    {
                        throw deserializeTorvonixFault.GetAsFaultException();

                    }
                    else
                    {
                        Dictionary<string, string> serviceMessage = ReadErrorBody<Dictionary<string, string>>(message) ?? new Dictionary<string, string>();
                        if (serviceMessage.ContainsKey("Message"))
                        {
                            throw new FaultException(serviceMessage["Message"]);
                        }
                        else
                        {
                            // The full body text is used when the dictionary has no Message key.
                            throw new FaultException(message);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
                }
            }
        }

        /// <summary>
        /// Update object attributes
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>Output</returns>
        public UpdateObjectAttributesOutput UpdateObjectAttributes(UpdateObjectAttributesInput input)
        {
            // Uses the same pattern for attributes instead of relations, aimed at the
            // UpdateObjectAttributes route.
            HttpClient client = this.GetHttpClientInstance();
            string serviceMethodName = "UpdateObjectAttributes";
            // With a base of "svc/" the post goes to "svc/UpdateObjectAttributes".
            string relativeResourceAddress = string.Format("{0}{1}", this.ResourceBaseAddress, serviceMethodName);
            HttpResponseMessage response;
            try
            {
                // The attribute input is sent as the JSON request body using the shared settings.
                response = client.PostAsync(relativeResourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                // Failures outside an AggregateException are reported under the same method-named
                // message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), exception.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Returns the UpdateObjectAttributesOutput read from the 2xx reply body.
                return JsonConvert.DeserializeObject<UpdateObjectAttributesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string message = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(message))
                {
                    // The body is parsed only after it passes the blank check, so ReadErrorBody
                    // never receives empty text.
                    TorvonixFaultException deserializeTorvonixFault = ReadErrorBody<TorvonixFaultException>(message);
                    if (deserializeTorvonixFault?.Message != null)
                    {
                        throw deserializeTorvonixFault.GetAsFaultException();

                    }
                    else
                    {
                        Dictionary<string, string> serviceMessage = ReadErrorBody<Dictionary<string, string>>(message) ?? new Dictionary<string, string>();
                        if (serviceMessage.ContainsKey("Message"))
                        {
                            throw new FaultException(serviceMessage["Message"]);
                        }
                        else
                        {
                            throw new FaultException(message);
                        }
                    }
                }
                else
                {
                    // An error with no body still produces an exception that carries the method
                    // name and the response.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
                }
            }
        }

        /// <summary>
        /// Update object related attributes
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>Output</returns>
        public UpdateObjectRelatedAttributesOutput UpdateObjectRelatedAttributes(UpdateObjectRelatedAttributesInput input)
        {
            // The last call repeats the pattern for related attributes, aimed at the
            // UpdateObjectRelatedAttributes route.
            HttpClient client = this.GetHttpClientInstance();
            string serviceMethodName = "UpdateObjectRelatedAttributes";
            // With a base of "svc/" the post goes to "svc/UpdateObjectRelatedAttributes".
            string relativeResourceAddress = string.Format("{0}{1}", this.ResourceBaseAddress, serviceMethodName);
            HttpResponseMessage response;
            try
            {
                // The call blocks until the related-attribute update is answered or the send
                // fails.
                response = client.PostAsync(relativeResourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                // The fallback catch keeps every send failure under one exception type for
                // callers.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), exception.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A 2xx reply is read into UpdateObjectRelatedAttributesOutput. Any other status
                // ends in one of the throws below.
                return JsonConvert.DeserializeObject<UpdateObjectRelatedAttributesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string message = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(message))
                {
                    TorvonixFaultException deserializeTorvonixFault = ReadErrorBody<TorvonixFaultException>(message);
                    // A message on the parsed fault decides whether it is thrown directly.
                    if (deserializeTorvonixFault?.Message != null)
                    {
                        throw deserializeTorvonixFault.GetAsFaultException();

                    }
                    else
                    {
                        Dictionary<string, string> serviceMessage = ReadErrorBody<Dictionary<string, string>>(message) ?? new Dictionary<string, string>();
                        if (serviceMessage.ContainsKey("Message"))
                        {
                            // The Message entry is preferred over the full JSON body, which keeps
                            // the fault text short.
                            throw new FaultException(serviceMessage["Message"]);
                        }
                        else
                        {
                            throw new FaultException(message);
                        }
                    }
                }
                else
                {
                    // Ends the error ladder. A blank error reply becomes a client exception
                    // instead of a fault.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
                }
            }
        }
    }
}
