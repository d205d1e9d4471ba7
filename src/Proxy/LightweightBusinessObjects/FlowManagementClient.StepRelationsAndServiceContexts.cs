/*
 * Wraps eight FlowManagement service operations, covering step attributes, step relations, step
 * service contexts and time constraints, as blocking HTTP calls. Each method appends its operation
 * name to ResourceBaseAddress and POSTs its input object as JSON using the shared serializer
 * settings, then waits synchronously for the reply. A success reply is deserialized into the
 * matching output type with those same settings. A failure reply becomes an exception by trying,
 * in order, a service fault, a plain "Message" field and finally the raw body text. Each call gets
 * its client from GetHttpClientInstance, makes exactly one attempt with no retry, and keeps
 * nothing between calls in this code.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using System;
using System.Net.Http;
using Newtonsoft.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Net.Http.Formatting;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Client class to call FlowManagement from Plant API
    /// </summary>

    public partial class FlowManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// This method call the service RemoveStepAttributes.
        /// RemoveStepAttributes - This method removes attributes from a step based on the provided context.
        /// </summary>
        public RemoveStepAttributesOutput RemoveStepAttributes(RemoveStepAttributesInput input)
        {
            // The client is obtained per call from the base class and is never disposed in this
            // method.
            HttpClient httpClient = GetHttpClientInstance();
            string endpoint = "RemoveStepAttributes";
            // No separator is inserted, so a base of "B/" gives "B/RemoveStepAttributes"; the base
            // address must already end with the path separator for the path to be well formed.
            string requestUri = $"{ResourceBaseAddress}{endpoint}";
            HttpResponseMessage response;

            // The AggregateException catch has to stay ahead of the general Exception catch,
            // because C# rejects a catch for a derived type that follows a catch for its base
            // type.
            try
            {
                // Reading .Result blocks until the send finishes, so a transport failure surfaces
                // as an AggregateException wrapping the real cause. A new formatter is built on
                // each call so the request body is written with the shared serializer settings,
                // the same settings later used to read the reply.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                // The task wrapper is stripped so the EndpointNotFoundException carries the
                // underlying send error as its inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception raised while sending is reported as the same exception type,
                // so callers handle one type for every transport failure.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }

            // ensure the response is valid.
            if (response.IsSuccessStatusCode)
            {
                // The body is buffered into a string before the response is disposed, because
                // disposal also releases the content it would otherwise be read from.
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialization runs on the buffered string after disposal; a body of JSON null
                // yields a null result rather than an exception.
                return JsonConvert.DeserializeObject<RemoveStepAttributesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional read lets a reply with no content object reach the
                // blank-body case below instead of failing here.
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    // First attempt: read the body as the service's own fault type, and rethrow it
                    // through GetAsFaultException when it carries a Message.
                    TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    // This fallback is reached when the body did not parse as a fault or carried no
                    // service-fault Message. The body is read again as a flat name/value map to
                    // look for a plain "Message" field, the shape ASP.NET Web API uses for its own
                    // error replies.
                    Dictionary<string, string> message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();

                    // it is not a torvonix exception
                    if (message.ContainsKey("Message"))   
                    {
                        // Only the text survives on this path, not the status code. For example, a
                        // body {"Message":"Step not found"} that did not parse as a service fault
                        // gives a FaultException whose message is just "Step not found".
                        throw new FaultException(message["Message"]);
                    }
                    else 
                    {
                        // Last resort when neither parse yields a message: the whole body becomes
                        // the fault text, so the server's reply still reaches the caller.
                        throw new FaultException(responseContent);
                    }
                }
                // Reached only when the failure body is absent, empty or whitespace; the response
                // is handed to the exception undisposed.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(endpoint), response);
            }
        }

        /// <summary>
        /// This method call the service LoadStepRelations.
        /// LoadStepRelations - This method fetches the next or previous child steps based on the parent step BOR ID and the relation type.
        /// </summary>
        public LoadStepRelationsOutput LoadStepRelations(LoadStepRelationsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            // The endpoint string is both the URI suffix and the name used in the error messages,
            // so it must match the service operation name exactly.
            string endpoint = "LoadStepRelations";
            string requestUri = $"{ResourceBaseAddress}{endpoint}";
            HttpResponseMessage response;

            try
            {
                // Even though this operation only reads, LoadStepRelationsInput still travels as
                // the POST body, as in every operation here.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                // The inner cause of a failed send is kept, for example an unreachable host, while
                // the outer type stays EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }

            // ensure the response is valid.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // LoadStepRelationsOutput is read with the same settings that wrote the input, so
                // naming and type handling match in both directions.
                return JsonConvert.DeserializeObject<LoadStepRelationsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    // The fallback described above for RemoveStepAttributes applies unchanged:
                    // when ReadErrorBody gives null, the empty map routes the body to the raw-text
                    // fault.
                    Dictionary<string, string> message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();

                    // it is not a torvonix exception
                    if (message.ContainsKey("Message"))   
                    {
                        throw new FaultException(message["Message"]);
                    }
                    else 
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // A failure status with a blank body ends here rather than in a FaultException, so
                // callers can tell a silent failure from one the server described.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(endpoint), response);
            }
        }

        /// <summary>
        /// This method call the service AddStepRelations.
        /// AddStepRelations - This method creates the relation between the provided parent step and list of child steps, based on the relation type.
        /// </summary>
        public AddStepRelationsOutput AddStepRelations(AddStepRelationsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string endpoint = "AddStepRelations";
            string requestUri = $"{ResourceBaseAddress}{endpoint}";
            HttpResponseMessage response;

            try
            {
                // Posting blocks the calling thread until the reply arrives, so a slow
                // AddStepRelations call holds its caller for the full round trip.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }

            // ensure the response is valid.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Only a 2xx status reaches this return. Any other status, including a redirect
                // not followed by the client, goes to the failure branch.
                return JsonConvert.DeserializeObject<AddStepRelationsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (exception?.Message != null)
                    {
                        // A parsed service fault whose Message is null falls through, so its other
                        // fields are ignored and the body is tried again as a plain map.
                        throw exception.GetAsFaultException();
                    }
                    Dictionary<string, string> message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();

                    // it is not a torvonix exception
                    if (message.ContainsKey("Message"))   
                    {
                        // The "Message" lookup uses whatever key comparer ReadErrorBody's map was
                        // built with; a differently cased key reaches the raw-body branch instead.
                        throw new FaultException(message["Message"]);
                    }
                    else 
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // The error text is built from the endpoint name, which identifies
                // AddStepRelations as the failed operation.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(endpoint), response);
            }
        }

        /// <summary>
        /// This method call the service RemoveStepRelations.
        /// RemoveStepRelations - This method removes the relation between a parent step and a set of child steps.
        /// </summary>
        public RemoveStepRelationsOutput RemoveStepRelations(RemoveStepRelationsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string endpoint = "RemoveStepRelations";
            string requestUri = $"{ResourceBaseAddress}{endpoint}";
            HttpResponseMessage response;

            try
            {
                // The whole RemoveStepRelationsInput is serialized as the request body; this
                // client adds no query string or headers of its own.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }

            // ensure the response is valid.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A success body that does not match RemoveStepRelationsOutput surfaces as a
                // Json.NET exception from here, not as one of the fault types below.
                return JsonConvert.DeserializeObject<RemoveStepRelationsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    // This is the second of three attempts on the same buffered text; the body was
                    // read from the network only once.
                    Dictionary<string, string> message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();

                    // it is not a torvonix exception
                    if (message.ContainsKey("Message"))   
                    {
                        throw new FaultException(message["Message"]);
                    }
                    else 
                    {
                        // The raw-body fault is thrown even when the text is JSON of another
                        // shape, so callers may see serialized JSON as the message.
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(endpoint), response);
            }
        }

        /// <summary>
        /// This method call the service UpdateStepRelations.
        /// UpdateStepRelations - This method replaces a full list of child steps with new child steps for a given relation type.
        /// </summary>
        public UpdateStepRelationsOutput UpdateStepRelations(UpdateStepRelationsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string endpoint = "UpdateStepRelations";
            string requestUri = $"{ResourceBaseAddress}{endpoint}";
            HttpResponseMessage response;

            try
            {
                // UpdateStepRelationsInput follows the same send path as the other operations;
                // only the endpoint and the input and output types differ.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }

            // ensure the response is valid.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The response was disposed on the line above, so the result depends only on the
                // buffered string.
                return JsonConvert.DeserializeObject<UpdateStepRelationsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // The null-conditional test also covers ReadErrorBody returning null, which
                    // skips straight to the map attempt.
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    Dictionary<string, string> message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();

                    // it is not a torvonix exception
                    if (message.ContainsKey("Message"))
                    {
                        throw new FaultException(message["Message"]);
                    }
                    else 
                    {
                        // For a plain-text failure body such as "Bad request" where neither parse
                        // yields a message, the FaultException text is exactly that body.
                        throw new FaultException(responseContent);
                    }
                }
                // Blank failure bodies keep the response object, so the status code is still
                // available to whoever handles TorvonixHttpClientException.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(endpoint), response);
            }
        }

        /// <summary>
        /// This method call the service LoadStepServiceContexts.
        /// LoadStepServiceContexts - This method returns step service context(s) defined for a specific step.
        /// </summary>
        public LoadStepServiceContextsOutput LoadStepServiceContexts(LoadStepServiceContextsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string endpoint = "LoadStepServiceContexts";
            string requestUri = $"{ResourceBaseAddress}{endpoint}";
            HttpResponseMessage response;

            try
            {
                // One attempt is made per call; a failed send raises EndpointNotFoundException
                // immediately, with no wait or retry.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }

            // ensure the response is valid.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // LoadStepServiceContextsOutput is created entirely from the reply body; nothing
                // from the input is copied into it here.
                return JsonConvert.DeserializeObject<LoadStepServiceContextsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    // Service faults take priority, so a body that also has a plain "Message"
                    // field is still rethrown as the service's own fault when the first parse
                    // succeeds.
                    TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    Dictionary<string, string> message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();

                    // it is not a torvonix exception
                    if (message.ContainsKey("Message"))   
                    {
                        throw new FaultException(message["Message"]);
                    }
                    else 
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // Reaching this line means the status was not a success and the server sent no
                // usable text.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(endpoint), response);
            }
        }

        /// <summary>
        /// This method call the service LoadTimeConstraintsContext.
        /// LoadTimeConstraintsContext - This method loads step time constraints context.
        /// </summary>
        public LoadTimeConstraintsContextOutput LoadTimeConstraintsContext(LoadTimeConstraintsContextInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string endpoint = "LoadTimeConstraintsContext";
            // The URI is rebuilt on each call from ResourceBaseAddress, so a change to the base
            // address applies to the next call.
            string requestUri = $"{ResourceBaseAddress}{endpoint}";
            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }

            // ensure the response is valid.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output is deserialized with the shared read settings; a body of JSON null
                // returns null to the caller.
                return JsonConvert.DeserializeObject<LoadTimeConstraintsContextOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    // A map built from a body without a "Message" key, or the empty fallback map,
                    // leads to the raw-body fault below.
                    Dictionary<string, string> message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();

                    // it is not a torvonix exception
                    if (message.ContainsKey("Message"))   
                    {
                        throw new FaultException(message["Message"]);
                    }
                    else 
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // Unlike the FaultException paths, this exception keeps the HTTP response for
                // inspection.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(endpoint), response);
            }
        }

        /// <summary>
        /// This method call the service AddStepServiceContexts.
        /// AddStepServiceContexts - This method adds step service contexts to the database.
        /// </summary>
        public AddStepServiceContextsOutput AddStepServiceContexts(AddStepServiceContextsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            // The operation name doubles as the final path segment, so it must match the route the
            // service exposes.
            string endpoint = "AddStepServiceContexts";
            string requestUri = $"{ResourceBaseAddress}{endpoint}";
            HttpResponseMessage response;

            try
            {
                // AddStepServiceContextsInput is written with a fresh formatter that applies the
                // shared serializer settings to this request only.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(endpoint), ex.InnerException);
            }

            // ensure the response is valid.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The typed output is returned only for a success status; every other outcome
                // leaves this method through one of the throws below.
                return JsonConvert.DeserializeObject<AddStepServiceContextsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException exception = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    Dictionary<string, string> message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();

                    // it is not a torvonix exception
                    if (message.ContainsKey("Message"))   
                    {
                        // Only the "Message" value is kept; any other keys in the map are dropped.
                        throw new FaultException(message["Message"]);
                    }
                    else 
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // Final outcome for a failure with a missing or blank body: the response is passed
                // on undisposed with an error text naming AddStepServiceContexts.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(endpoint), response);
            }
        }
    }
}
