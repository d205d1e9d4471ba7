/*
 * Exposes eight blocking client calls to the GenericServiceManagement service, covering attribute
 * removal and update, state model add and remove, state adjustment and event logging. Each method
 * builds its endpoint by appending its own name to ResourceBaseAddress, posts the input as JSON
 * using the serializer settings from ClientConfigurationProvider, and waits on the task's Result.
 * A success status has its body deserialized into the matching output type with those same
 * settings. Any other status becomes an exception through a fixed fallback chain: a structured
 * service fault, then a dictionary with a Message entry, then the raw body text. A failed response
 * whose body is empty raises TorvonixHttpClientException instead.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Provides types and methods used to call the GenericServiceManagement Service.
    /// </summary>
    public partial class GenericServiceManagementClient : TorvonixHttpClientBase
    {
        #region Methods

        /// <summary>
        /// Removes related attributes of an object and attributes related to it. Works by calling the single method service from the GenericServiceManagement service with parameters given.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectRelatedAttributesOutput RemoveObjectRelatedAttributes(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.RemoveObjectRelatedAttributesInput input)
        {
            // The client is obtained from the base class and is not disposed here, so its lifetime
            // is governed by GetHttpClientInstance rather than by this call.
            HttpClient client = this.GetHttpClientInstance();
            // The method name doubles as the final URL segment, so it must match the server's
            // operation name exactly, and it also labels every error message raised below.
            string method = "RemoveObjectRelatedAttributes";
            // Plain concatenation with no separator: a ResourceBaseAddress ending in "/" gives
            // "<base>/RemoveObjectRelatedAttributes", while a base without the trailing slash
            // fuses the name onto its last path segment.
            string address = String.Format("{0}{1}", this.ResourceBaseAddress, method);
            HttpResponseMessage message;
            try
            {
                // PostAsync serializes input to JSON through a formatter built for this call from
                // the shared serializer settings, and Result blocks until the response arrives. An
                // error status code does not throw here; only a failure to get any response does,
                // and it surfaces wrapped in an AggregateException.
                message = client.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Unwraps the AggregateException so that the EndpointNotFoundException carries the
                // actual transport error as its inner exception, with a message built from the
                // method name.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                // Any other exception type maps to the same EndpointNotFoundException, so callers
                // see one exception type for every failure to obtain a response.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }

            // IsSuccessStatusCode is true only for status codes 200 to 299, so a 404 or 500 takes
            // the fault branch even though no exception was thrown.
            if (message.IsSuccessStatusCode)
            {
                // The body is read into a string before the response is disposed, because
                // disposing the response also releases its content.
                string body = message.Content.ReadAsStringAsync().Result;
                message.Dispose();
                // Deserializes with the same settings used to send the request, so request and
                // response share one JSON configuration.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectRelatedAttributesOutput>(body, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional makes a response with no content object yield a null
                // faultBody, which the whitespace test below handles like an empty body.
                string faultBody = message.Content?.ReadAsStringAsync().Result;
                // Only a body with visible text is parsed; a null, "" or "   " body skips straight
                // to the client exception at the end.
                if (!string.IsNullOrWhiteSpace(faultBody))
                {
                    // First attempt reads the body as the service's own fault shape; a null
                    // Message on the result means the body did not fit that shape.
                    TorvonixFaultException serviceError = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(faultBody);
                    if (serviceError?.Message != null)
                    {
                        // GetAsFaultException turns the service-side fault into the exception this
                        // call throws to its caller.
                        throw serviceError.GetAsFaultException();
                    }
                    else
                    {
                        // Second attempt reads the body as a flat string map; if ReadErrorBody
                        // yields null, the empty dictionary lets the key check fail without a null
                        // reference.
                        Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(faultBody) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            // Example: a body {"Message":"Object not found"} that did not yield a
                            // fault object with a Message ends here as FaultException("Object not
                            // found").
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            // Last resort: the raw body text, whatever its format, becomes the
                            // fault message, so a plain-text or markup error page still reaches
                            // the caller.
                            throw new System.ServiceModel.FaultException(faultBody);
                        }
                    }
                }
                else
                {
                    // Reached only when the failed response has no readable body; the response
                    // itself is attached to the exception, and this is the one path that hands it
                    // on.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), message);
                }
            }
        }

        /// <summary>
        /// Removes attributes from an object. Works by calling the single method service 'RemoveObjectAttributes' from the GenericServiceManagement service with parameters given.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectAttributesOutput RemoveObjectAttributes(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.RemoveObjectAttributesInput input)
        {
            // Same request flow as RemoveObjectRelatedAttributes; only the method name and the
            // input and output types differ, so a change to the shared flow has to be repeated in
            // each method here.
            HttpClient client = this.GetHttpClientInstance();
            string method = "RemoveObjectAttributes";
            // With a base ending in "/GenericServiceManagement/", this yields
            // "/GenericServiceManagement/RemoveObjectAttributes" as the path that is posted to.
            string address = String.Format("{0}{1}", this.ResourceBaseAddress, method);
            HttpResponseMessage message;
            try
            {
                // The input's JSON shape is decided by ReadSerializerSettings rather than by the
                // formatter's own defaults, because the settings object replaces them.
                message = client.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A failure to connect, resolve the host or complete the request ends here,
                // rethrown as EndpointNotFoundException with the unwrapped cause.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }

            // Success is judged by status code alone; the body is not inspected for error content
            // on this branch.
            if (message.IsSuccessStatusCode)
            {
                string body = message.Content.ReadAsStringAsync().Result;
                // Dispose runs only on the success branch, once the body text is already held in
                // memory.
                message.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectAttributesOutput>(body, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Reading the fault body blocks on Result in the same way as the request itself
                // did.
                string faultBody = message.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultBody))
                {
                    // The structured fault is tried before the dictionary, and reordering these
                    // checks would change which exception type callers see for the same body.
                    TorvonixFaultException serviceError = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(faultBody);
                    if (serviceError?.Message != null)
                    {
                        throw serviceError.GetAsFaultException();
                    }
                    else
                    {
                        // The dictionary fallback catches service errors that carry a Message
                        // field but not the full fault shape.
                        Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(faultBody) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            // Without a Message key, the whole body is used as the fault text, so
                            // callers may receive unparsed JSON as the message.
                            throw new System.ServiceModel.FaultException(faultBody);
                        }
                    }
                }
                else
                {
                    // TorvonixHttpClientException is the only exception in this method built from
                    // the HTTP response rather than from the body text.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), message);
                }
            }
        }

        /// <summary>
        /// Updates the attributes of the objects given. Works by calling the single method service 'UpdateObjectsAttributes' from the GenericServiceManagement service with parameters given.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UpdateObjectsAttributesOutput UpdateObjectsAttributes(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.UpdateObjectsAttributesInput input)
        {
            // Posts one request containing every object's attribute changes and returns the
            // service's single response for the whole batch.
            HttpClient client = this.GetHttpClientInstance();
            string method = "UpdateObjectsAttributes";
            // The address is rebuilt on every call from ResourceBaseAddress, so a change to that
            // property takes effect on the next call.
            string address = String.Format("{0}{1}", this.ResourceBaseAddress, method);
            HttpResponseMessage message;
            try
            {
                // A new JsonMediaTypeFormatter is created per call, but it reads the same settings
                // as the deserializer below.
                message = client.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The caller receives EndpointNotFoundException even when the endpoint exists but
                // the request failed in transit, since every exception in the send step maps to
                // this type.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }

            // A redirect or informational status is not in the 200 to 299 range and goes to the
            // fault branch.
            if (message.IsSuccessStatusCode)
            {
                // Result on ReadAsStringAsync waits for the full body to arrive before
                // deserializing.
                string body = message.Content.ReadAsStringAsync().Result;
                message.Dispose();
                // The deserialized UpdateObjectsAttributesOutput is the method's only successful
                // result; there is no retry or partial-success path.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UpdateObjectsAttributesOutput>(body, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string faultBody = message.Content?.ReadAsStringAsync().Result;
                // An empty fault body skips all parsing, so a bare status such as 503 with no
                // content raises TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(faultBody))
                {
                    TorvonixFaultException serviceError = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(faultBody);
                    if (serviceError?.Message != null)
                    {
                        // The fault text comes from the service, so the caller sees the server's
                        // own error message rather than a generic HTTP one.
                        throw serviceError.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(faultBody) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            // The value under "Message" is passed through as-is, with no extra
                            // context such as the method name.
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(faultBody);
                        }
                    }
                }
                else
                {
                    // HttpResponseErrorFormat builds the message from the method name, so the
                    // exception identifies which call failed.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), message);
                }
            }
        }

        /// <summary>
        /// Removes attributes of the objects given. Works by calling the single method service 'RemoveObjectsAttributes' from the GenericServiceManagement service with parameters given.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectsAttributesOutput RemoveObjectsAttributes(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.RemoveObjectsAttributesInput input)
        {
            // The client instance is requested anew on each call, so this method holds no state
            // between calls.
            HttpClient client = this.GetHttpClientInstance();
            string method = "RemoveObjectsAttributes";
            // For example, a base of "<base>/" gives "<base>/RemoveObjectsAttributes"; note the
            // plural "Objects", which distinguishes it from the single-object
            // RemoveObjectAttributes endpoint.
            string address = String.Format("{0}{1}", this.ResourceBaseAddress, method);
            HttpResponseMessage message;
            try
            {
                // The call is synchronous to its caller: the calling thread waits on Result until
                // the response arrives or the send fails.
                message = client.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The inner exception of the aggregate, not the aggregate itself, is kept, which
                // keeps one level of wrapping between the caller and the real error.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }

            // Every non-2xx status leaves the response undisposed on the paths that follow.
            if (message.IsSuccessStatusCode)
            {
                string body = message.Content.ReadAsStringAsync().Result;
                message.Dispose();
                // The settings passed here must stay in step with those in the request formatter,
                // or the two directions could disagree on the JSON format.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectsAttributesOutput>(body, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A response with content present but empty reads as "", which the whitespace test
                // treats the same as missing content.
                string faultBody = message.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultBody))
                {
                    // ReadErrorBody is generic, so the same body text can be read twice here,
                    // first as a fault and then as a dictionary.
                    TorvonixFaultException serviceError = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(faultBody);
                    if (serviceError?.Message != null)
                    {
                        throw serviceError.GetAsFaultException();
                    }
                    else
                    {
                        // The null fallback keeps the dictionary path total: any body, parseable
                        // or not, reaches one of the two FaultException throws below.
                        Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(faultBody) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            // A FaultException built from raw text carries no structured detail
                            // beyond the string itself.
                            throw new System.ServiceModel.FaultException(faultBody);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), message);
                }
            }
        }

        /// <summary>
        /// Adds a new instance of a state model in the list given for the objects specified. Works by calling the single method service 'AddObjectStateModels' from the GenericServiceManagement service with parameters given.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.AddObjectStateModelsOutput AddObjectStateModels(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.AddObjectStateModelsInput input)
        {
            // Adds state model instances for the objects named in the input, in one request for
            // the whole list.
            HttpClient client = this.GetHttpClientInstance();
            string method = "AddObjectStateModels";
            // The operation name is case-sensitive in the URL only as far as the server treats it
            // so; the string here must stay identical to the service's operation name.
            string address = String.Format("{0}{1}", this.ResourceBaseAddress, method);
            HttpResponseMessage message;
            try
            {
                // The input object is serialized as the POST body; nothing is sent in the query
                // string.
                message = client.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The method name in this message is what distinguishes this failure from the same
                // failure in the other methods.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }

            // Only a 2xx response produces an AddObjectStateModelsOutput; any other status ends in
            // an exception, so the method never returns null for a failed call.
            if (message.IsSuccessStatusCode)
            {
                string body = message.Content.ReadAsStringAsync().Result;
                message.Dispose();
                // The result type fixes which JSON fields are read; fields in the body with no
                // matching member are handled as the serializer settings decide.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.AddObjectStateModelsOutput>(body, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string faultBody = message.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultBody))
                {
                    TorvonixFaultException serviceError = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(faultBody);
                    // Message being non-null is the sole test for the structured fault; its other
                    // fields are not checked.
                    if (serviceError?.Message != null)
                    {
                        throw serviceError.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(faultBody) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            // Reached when the body parsed as a dictionary holding a "Message"
                            // entry but not as a fault with a Message.
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(faultBody);
                        }
                    }
                }
                else
                {
                    // A failed response with no body gives no service text, so the exception
                    // relies on the method name and the response.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), message);
                }
            }
        }

        /// <summary>
        /// Removes the current version of a state model associated to an object. Works by calling the single method service 'RemoveObjectStateModels' from the GenericServiceManagement service with parameters given.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectStateModelsOutput RemoveObjectStateModels(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.RemoveObjectStateModelsInput input)
        {
            // Removes the current state model version from the given objects in one request.
            HttpClient client = this.GetHttpClientInstance();
            string method = "RemoveObjectStateModels";
            string address = String.Format("{0}{1}", this.ResourceBaseAddress, method);
            HttpResponseMessage message;
            try
            {
                // Serialization errors in the input, if any, are raised inside the task and land
                // in the catch blocks below as well.
                message = client.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The endpoint-not-found wording also covers send-side faults such as timeouts,
                // because no distinction is made among the causes.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }

            // The status code decides the branch before any body is read.
            if (message.IsSuccessStatusCode)
            {
                string body = message.Content.ReadAsStringAsync().Result;
                // The response is disposed before deserialization, which is safe because only the
                // string copy of the body is used afterwards.
                message.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectStateModelsOutput>(body, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string faultBody = message.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultBody))
                {
                    TorvonixFaultException serviceError = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(faultBody);
                    // A structured fault without a Message counts as unparsed and drops to the
                    // dictionary check.
                    if (serviceError?.Message != null)
                    {
                        throw serviceError.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(faultBody) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            // The untouched body becomes the fault text, keeping whatever detail
                            // the server sent.
                            throw new System.ServiceModel.FaultException(faultBody);
                        }
                    }
                }
                else
                {
                    // The thrown exception carries the response rather than its content, since
                    // there was no content to carry.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), message);
                }
            }
        }

        /// <summary>
        /// Moves an object from its current state to a new state approved by the state model current applied to the object. Works by calling the single method service 'AdjustObjectState' from the GenericServiceManagement service with parameters given.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.AdjustObjectStateOutput AdjustObjectState(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.AdjustObjectStateInput input)
        {
            // Moves objects to a new state through the service; any state rule the server rejects
            // comes back as a fault on a non-2xx response.
            HttpClient client = this.GetHttpClientInstance();
            string method = "AdjustObjectState";
            // With "<base>/" as ResourceBaseAddress, the request goes to
            // "<base>/AdjustObjectState".
            string address = String.Format("{0}{1}", this.ResourceBaseAddress, method);
            HttpResponseMessage message;
            try
            {
                // The formatter sets the request's JSON content type, and the body is the input
                // serialized with the shared settings.
                message = client.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }

            // A rejected state transition reported with an error status takes the fault branch
            // below.
            if (message.IsSuccessStatusCode)
            {
                string body = message.Content.ReadAsStringAsync().Result;
                message.Dispose();
                // The output object is returned directly to the caller; nothing is cached on the
                // client.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.AdjustObjectStateOutput>(body, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string faultBody = message.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultBody))
                {
                    TorvonixFaultException serviceError = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(faultBody);
                    // When the service returns its own fault shape, the transition error surfaces
                    // through GetAsFaultException with the server's Message.
                    if (serviceError?.Message != null)
                    {
                        throw serviceError.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(faultBody) ?? new Dictionary<string, string>();
                        // The lookup uses the dictionary's own key comparer, so the body must
                        // carry a key that this dictionary recognizes as "Message".
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(faultBody);
                        }
                    }
                }
                else
                {
                    // Without a body, the method name and the attached response are the only
                    // information about the failure.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), message);
                }
            }
        }

        /// <summary>
        /// Logs a trace of the event that has occurred in association to one or more objects to the database for auditing purposes and notifies the message bus about it. Works by calling the single method service 'LogObjectEvent' from the GenericServiceManagement service with parameters given.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.LogObjectEventOutput LogObjectEvent(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.LogObjectEventInput input)
        {
            // Records an event for one or more objects through a single request, and the returned
            // LogObjectEventOutput is the only confirmation the caller gets.
            HttpClient client = this.GetHttpClientInstance();
            string method = "LogObjectEvent";
            string address = String.Format("{0}{1}", this.ResourceBaseAddress, method);
            HttpResponseMessage message;
            try
            {
                // The request blocks like every other method here; a slow server delays the caller
                // for the full wait.
                message = client.PostAsync(address, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A transport failure means the event was sent or not with no way to tell from
                // this exception alone.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }

            // A 2xx status is the only signal that the event was accepted.
            if (message.IsSuccessStatusCode)
            {
                string body = message.Content.ReadAsStringAsync().Result;
                message.Dispose();
                // Deserializes the confirmation with the shared settings, matching those used for
                // the outgoing event.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.LogObjectEventOutput>(body, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The fault body is read only on failure, after the status check has ruled out
                // success.
                string faultBody = message.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultBody))
                {
                    TorvonixFaultException serviceError = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(faultBody);
                    if (serviceError?.Message != null)
                    {
                        // The service's fault, with its Message, becomes the exception the caller
                        // sees when logging is rejected.
                        throw serviceError.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(faultBody) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            // The "Message" entry becomes the whole fault text when the body is a
                            // plain map rather than a fault.
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(faultBody);
                        }
                    }
                }
                else
                {
                    // This is the last fallback in the chain, used only for an error response with
                    // an empty body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), message);
                }
            }
        }
        #endregion
    }
}
