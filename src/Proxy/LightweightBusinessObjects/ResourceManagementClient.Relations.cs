/*
 * Sends resource-management requests as synchronous JSON POSTs and turns each reply into a typed
 * output object or an exception. Every public method here follows the same steps. It gets an
 * HttpClient from the base class and appends its service name to ResourceBaseAddress. It then
 * posts the input with the serializer settings from ClientConfigurationProvider and, on a 2xx
 * status, deserializes the body with those same settings. Failures are handled three ways:
 * transport errors become EndpointNotFoundException, error replies with a body become
 * FaultException, and error replies without a body become TorvonixHttpClientException.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Newtonsoft.Json;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// For handling HTTP client for ResourceManagement model
    /// </summary>    
    public partial class ResourceManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// This service will load the list of complex resource attributes (intermediate resource attributes) 
        /// or commodities associated to a set of assembly or manufacturied part number resources.
        /// </summary>
        public LoadResourceAttributesOutput LoadResourceAttributes(LoadResourceAttributesInput input)
        {
            //Variables
            HttpClient client = GetHttpClientInstance();
            // The service name is both the last URL segment and the argument of each error
            // message, so renaming it changes the route and the reported text together.
            string serviceName = "LoadResourceAttributes";
            // Plain concatenation inserts no separator, so ResourceBaseAddress must already end
            // where the service name begins; a base ending in a slash gives base +
            // "LoadResourceAttributes".
            string url = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                // Blocking on .Result makes the call synchronous, so a failure inside the task
                // arrives wrapped in an AggregateException rather than as its own type. The
                // formatter carries the same settings used to read the reply, so both directions
                // follow one set of serialization rules.
                response = client.PostAsync<LoadResourceAttributesInput>(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // InnerException unwraps the real cause from the AggregateException that .Result
                // produces, such as a failed connection or a cancelled timeout, and keeps it as
                // the inner exception of the one thrown.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            catch (Exception exception)
            {
                // This catch must stay below the AggregateException one, because C# rejects a
                // specific catch that follows a catch of its base type. It takes anything thrown
                // directly rather than through the task.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), exception.InnerException);
            }

            string stringResponse;
            // IsSuccessStatusCode is true only for statuses 200 to 299, so redirects and all error
            // statuses go to the fault handling below.
            if (response.IsSuccessStatusCode)
            {
                stringResponse = response.Content.ReadAsStringAsync().Result;
                // The body is copied into a string before disposal, because disposing the response
                // also disposes its content, which could then no longer be read.
                response.Dispose();
                // The response is already disposed at this point, so only the saved string is
                // used. A 2xx reply whose body is not valid JSON for the output type fails here
                // instead of in the fault handling.
                return JsonConvert.DeserializeObject<LoadResourceAttributesOutput>(stringResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // The null-conditional covers a response with no content. The value is then null and,
            // like an empty or whitespace-only body, skips the parsing and reaches the final
            // throw.
            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                // The body is tried against three shapes in order: the platform fault object, then
                // a flat string map, then raw text. The first shape that yields a message decides
                // the exception, so a body that carries a structured fault never reaches the
                // dictionary check.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                // The ?. treats a null parse result the same as a parsed fault without a Message;
                // both fall through to the dictionary attempt.
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The ?? replaces a null parse with an empty map, so ContainsKey can run without
                // its own null check; an empty map just fails the lookup.
                var errorMessage = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                // Only the "Message" entry is used. Other entries in the map are dropped and do
                // not appear in the thrown exception.
                if (errorMessage.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessage["Message"]);
                }

                // A body that neither parse turned into a message, for example plain text, is
                // passed through word for word as the fault text.
                throw new FaultException(errorResponseContent);
            }

            // Reached only for a non-success status with a null, empty or whitespace body. The
            // response object itself is handed to the exception along with the formatted message.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);

        }
        /// <summary>
        /// This service add new sub resources to resource as childs.
        /// </summary>        
        public AddSubResourcesOutput AddSubResources(AddSubResourcesInput input)
        {
            //Variables
            HttpClient client = GetHttpClientInstance();
            // This method repeats the pipeline of LoadResourceAttributes and differs only in
            // service name, input type and output type. A change to the shared error handling has
            // to be repeated in every method of this file.
            string serviceName = "AddSubResources";
            string url = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                // A new formatter is built on each call and the settings property is read each
                // time, so whatever ClientConfigurationProvider returns at call time is what
                // serializes this input.
                response = client.PostAsync<AddSubResourcesInput>(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), exception.InnerException);
            }

            string stringResponse;
            // Any 2xx status, including one with an empty body, takes this branch and goes
            // straight to deserialization.
            if (response.IsSuccessStatusCode)
            {
                stringResponse = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AddSubResourcesOutput>(stringResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Everything from here on runs only after a non-success status; a transport failure
            // has already left the method through one of the catches.
            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                if (torvonixFaultException?.Message != null)
                {
                    // A structured fault takes priority even when the same body would also contain
                    // a "Message" key at its top level.
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorMessage = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                if (errorMessage.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessage["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // Because the empty-body case is thrown as a different exception type from
            // FaultException, callers that catch only FaultException will not see it.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);

        }
        /// <summary>
        /// This service get asceedent resource for supervision level.
        /// </summary>        
        public GetAscendentResourcesOutput GetAscendentResources(GetAscendentResourcesInput input)
        {
            //Variables
            HttpClient client = GetHttpClientInstance();
            // The route is again built by concatenation, so this method depends on the same
            // trailing-separator rule for ResourceBaseAddress.
            string serviceName = "GetAscendentResources";
            string url = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync<GetAscendentResourcesInput>(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Every transport error is reported as EndpointNotFoundException, whatever its
                // cause. Callers must look at the inner exception to tell a refused connection
                // from a timeout.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), exception.InnerException);
            }

            string stringResponse;
            if (response.IsSuccessStatusCode)
            {
                stringResponse = response.Content.ReadAsStringAsync().Result;
                // Disposal happens only on this success path, after the body string is safely
                // held.
                response.Dispose();
                return JsonConvert.DeserializeObject<GetAscendentResourcesOutput>(stringResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                if (torvonixFaultException?.Message != null)
                {
                    // GetAsFaultException builds the thrown exception from the parsed object, so
                    // the message text comes from the server's fault and not from this client.
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorMessage = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                if (errorMessage.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessage["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // The service name passed to the formatter places "GetAscendentResources" in the
            // message, which identifies which call failed.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);

        }

        /// <summary>
        /// This service get descendent resource for supervision level.
        /// </summary>        
        public GetDescendentResourcesOutput GetDescendentResources(GetDescendentResourcesInput input)
        {
            //Variables
            HttpClient client = GetHttpClientInstance();
            // Both this method and GetAscendentResources post to their own route and share no
            // state, so they can be called in either order.
            string serviceName = "GetDescendentResources";
            string url = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                // The call blocks the calling thread until the server replies or the client gives
                // up.
                response = client.PostAsync<GetDescendentResourcesInput>(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), exception.InnerException);
            }

            string stringResponse;
            if (response.IsSuccessStatusCode)
            {
                stringResponse = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output type here must match the JSON the server returns for this route;
                // members it lacks are handled according to the shared serializer settings.
                return JsonConvert.DeserializeObject<GetDescendentResourcesOutput>(stringResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                if (torvonixFaultException?.Message != null)
                {
                    // Throwing inside this branch ends the method, so the dictionary parse below
                    // runs only if the fault object has no message.
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorMessage = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                if (errorMessage.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessage["Message"]);
                }

                // The raw body becomes the message when no structured shape matched, so any server
                // error text still reaches the caller.
                throw new FaultException(errorResponseContent);
            }

            // A status such as 500 with an empty body ends here rather than in a FaultException.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);

        }
        /// <summary>
        /// This service remove sub resources from resource.
        /// </summary>        
        public RemoveSubResourcesOutput RemoveSubResources(RemoveSubResourcesInput input)
        {
            //Variables
            HttpClient client = GetHttpClientInstance();
            // Removal uses POST like every other call in this file; the service name alone selects
            // the operation on the server.
            string serviceName = "RemoveSubResources";
            string url = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync<RemoveSubResourcesInput>(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The wrapped cause is kept as the inner exception and the outer message names
                // "RemoveSubResources".
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), exception.InnerException);
            }

            string stringResponse;
            if (response.IsSuccessStatusCode)
            {
                stringResponse = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Success is judged by HTTP status alone; anything the server reports inside a 2xx
                // body is left to the caller to inspect on the returned output.
                return JsonConvert.DeserializeObject<RemoveSubResourcesOutput>(stringResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                if (torvonixFaultException?.Message != null)
                {
                    // A fault parsed from the body is rethrown in its converted form, so callers
                    // catch it as a fault rather than as an HTTP error.
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorMessage = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                if (errorMessage.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessage["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // The catch order and error precedence are the same as above: structured fault, then
            // map entry, then raw text, then this exception for an empty body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);

        }
        /// <summary>
        /// This service load the list of relations to/from a resource according to an incoming set of filters.
        /// </summary>        
        public LoadResourceRelationsOutput LoadResourceRelations(LoadResourceRelationsInput input)
        {
            //Variables
            HttpClient client = GetHttpClientInstance();
            // The filters travel in the input object and are serialized into the request body;
            // nothing is added to the URL beyond the service name.
            string serviceName = "LoadResourceRelations";
            string url = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync<LoadResourceRelationsInput>(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Catching AggregateException first lets the method report the unwrapped cause
                // instead of the wrapper that .Result adds.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), exception.InnerException);
            }

            string stringResponse;
            if (response.IsSuccessStatusCode)
            {
                stringResponse = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The returned relations exist only in the deserialized object; the HTTP response
                // is gone by the time the method returns.
                return JsonConvert.DeserializeObject<LoadResourceRelationsOutput>(stringResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                if (torvonixFaultException?.Message != null)
                {
                    // Reached only when the body parsed into a fault object whose Message is set.
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorMessage = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                if (errorMessage.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessage["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // The message passed here comes from ErrorMessages and is not taken from the server,
            // since the body was empty.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);

        }
        /// <summary>
        /// This service adds a list of resource relations to resources
        /// </summary>        
        public AddResourceRelationsOutput AddResourceRelations(AddResourceRelationsInput input)
        {
            //Variables
            HttpClient client = GetHttpClientInstance();
            // The relations to add come entirely from the input and are posted as one request, so
            // a single success or fault covers the whole list.
            string serviceName = "AddResourceRelations";
            string url = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync<AddResourceRelationsInput>(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            catch (Exception exception)
            {
                // InnerException may be the only detail a caller gets about why the request could
                // not be sent.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), exception.InnerException);
            }

            string stringResponse;
            if (response.IsSuccessStatusCode)
            {
                stringResponse = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The same settings read in the request are used here, so naming and type rules
                // match on the way out and on the way back.
                return JsonConvert.DeserializeObject<AddResourceRelationsOutput>(stringResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorMessage = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                // The raw map value becomes the fault message as it stands, with no prefix naming
                // the service.
                if (errorMessage.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessage["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // This throw is also the fallback when the error body consists only of whitespace.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);

        }
        /// <summary>
        /// This service removes a list of relations from resources
        /// </summary>        
        public RemoveResourceRelationsOutput RemoveResourceRelations(RemoveResourceRelationsInput input)
        {
            //Variables
            HttpClient client = GetHttpClientInstance();
            // The input lists the relations to remove; as with adding, the whole list goes in one
            // POST.
            string serviceName = "RemoveResourceRelations";
            string url = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                // .Result waits for headers and body handling to finish before the status is
                // checked below.
                response = client.PostAsync<RemoveResourceRelationsInput>(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), exception.InnerException);
            }

            string stringResponse;
            if (response.IsSuccessStatusCode)
            {
                stringResponse = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialization uses the generic overload, so the result is typed as
                // RemoveResourceRelationsOutput.
                return JsonConvert.DeserializeObject<RemoveResourceRelationsOutput>(stringResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // If the body parsed as neither a fault nor a map, the empty map makes the next
                // check fail and the raw text is thrown instead.
                var errorMessage = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                if (errorMessage.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessage["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // Because a non-success reply with no body cannot be mapped to a fault, the service
            // name and the response are all that identify the failure.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);

        }
        /// <summary>
        /// This service updates the list of relations from resources
        /// </summary>        
        public UpdateResourceRelationsOutput UpdateResourceRelations(UpdateResourceRelationsInput input)
        {
            //Variables
            HttpClient client = GetHttpClientInstance();
            // This method is the last copy of the shared pattern; its URL, formatter and error
            // handling match the eight methods above it.
            string serviceName = "UpdateResourceRelations";
            string url = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                // The updated relations travel in the serialized input and nothing is sent outside
                // the body.
                response = client.PostAsync<UpdateResourceRelationsInput>(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), exception.InnerException);
            }

            string stringResponse;
            if (response.IsSuccessStatusCode)
            {
                stringResponse = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output is read from the saved string after disposal, in the same order as
                // every method above.
                return JsonConvert.DeserializeObject<UpdateResourceRelationsOutput>(stringResponse, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // This second parse reads the same body string again, so the error text is parsed
                // up to twice before falling back to raw text.
                var errorMessage = ReadErrorBody<Dictionary<string, string>>(errorResponseContent) ?? new Dictionary<string, string>();
                if (errorMessage.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessage["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // Reaching this line means the server returned an error status with nothing readable
            // in the body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);

        }

    }
}
