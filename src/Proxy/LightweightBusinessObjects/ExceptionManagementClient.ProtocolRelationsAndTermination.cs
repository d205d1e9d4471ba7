/*
 * Sends each of eight request types to its own HTTP resource as a synchronous JSON POST and turns
 * the reply into a typed output or an exception. Every method builds its URI by appending a fixed
 * resource name to ResourceBaseAddress, gets an HttpClient from the base class, posts the input
 * with the shared serializer settings, and blocks until the result arrives. A success status is
 * deserialized into the output type with those same settings. Any other status is decoded in a
 * fixed order: a structured fault first, then a Message entry, then the raw body text. An empty
 * body ends in a client exception that carries the response.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    ///  Business Process for Exception Management
    /// </summary>
    public partial class ExceptionManagementClient : TorvonixHttpClientBase
    {
        /// <summary>Business Logic to AddProtocolRelatedRelations</summary>
        /// <param name="input">The input of type <see cref="AddProtocolRelatedRelationsInput"/>.</param>
        /// <returns><see cref="AddProtocolRelatedRelationsOutput"/></returns>
        public AddProtocolRelatedRelationsOutput AddProtocolRelatedRelations(AddProtocolRelatedRelationsInput input)
        {
            // The client comes from the base class on every call and is not disposed here, so its
            // lifetime is left to GetHttpClientInstance.
            HttpClient torvonixHttpClient = this.GetHttpClientInstance();
            // The resource name is both the last URI segment and the name passed to the
            // error-message builders, so changing it changes the endpoint called and the name
            // reported in errors.
            string resourceName = "AddProtocolRelatedRelations";
            // string.Format joins the two parts with nothing in between, so for a base address of
            // "api/" the request goes to "api/AddProtocolRelatedRelations" and the base must
            // already end with its separator.
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage response;
            try
            {
                // A new JsonMediaTypeFormatter uses the same shared serializer settings that later
                // read the reply, so the request and the reply use one configuration; .Result
                // blocks the calling thread until the server answers or the task faults.
                response = torvonixHttpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A faulted task surfaces through .Result as an AggregateException, and its inner
                // exception, the underlying send failure, is attached to the
                // EndpointNotFoundException so callers see one exception type whenever no response
                // arrives.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception raised while starting the post is mapped to the same
                // exception type and message, and here the caught exception's own InnerException
                // is the one attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            string result;
            // Only status codes 200 through 299 take this branch, and every other status goes to
            // the error decoding below.
            if (response.IsSuccessStatusCode)
            {
                // The body is read into a string before the response is disposed, because
                // disposing the response also releases its content.
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialization uses the same settings as the request formatter, and if the body
                // does not fit the output type, JsonConvert's exception is not wrapped.
                return JsonConvert.DeserializeObject<AddProtocolRelatedRelationsOutput>(result, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            // The null-conditional operator leaves the string null when the response has no
            // content object, and the next check treats that like an empty body.
            var responseStringResult = response.Content?.ReadAsStringAsync().Result;
            // A null, empty or whitespace-only body skips all parsing and falls through to the
            // client exception at the end.
            if (!string.IsNullOrWhiteSpace(responseStringResult))
            {
                // The structured fault is tried first and wins only when it has a non-null
                // Message, so a body that parses but lacks one moves on to the dictionary attempt.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseStringResult);
                if (torvonixFaultException?.Message != null)
                {
                    // GetAsFaultException turns the parsed fault into the exception thrown to the
                    // caller.
                    throw torvonixFaultException.GetAsFaultException();
                }
                // If ReadErrorBody returns null for the dictionary, an empty dictionary takes its
                // place, so the ContainsKey check below needs no null test and simply fails.
                Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseStringResult) ?? new Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    // For example, a body whose Message entry is "Not allowed" produces a
                    // FaultException with exactly that text.
                    throw new FaultException(dictionary["Message"]);
                }
                // When neither attempt yields a message, the whole body text becomes the fault
                // message, so the caller still sees what the server sent.
                throw new FaultException(responseStringResult);
            }
            // This is reached only for a non-success status with no usable text, and the response
            // object is passed along so its status and headers stay available to whoever catches
            // the exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }

        /// <summary>
        /// Logic to UpdateProtocolRelations
        /// </summary>
        /// <param name="input">The input of type <see cref="UpdateProtocolRelationsInput"/>.</param>
        /// <returns><see cref="UpdateProtocolRelationsOutput"/></returns>
        public UpdateProtocolRelationsOutput UpdateProtocolRelations(UpdateProtocolRelationsInput input)
        {
            HttpClient torvonixHttpClient = this.GetHttpClientInstance();
            // With a base of "api/", this name gives the URI "api/UpdateProtocolRelations"; as in
            // every method here, the resource name equals the method name.
            string resourceName = "UpdateProtocolRelations";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage response;
            try
            {
                // This is the same blocking POST as the other methods; a timeout or connection
                // failure faults the task and lands in the AggregateException handler below.
                response = torvonixHttpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            string result;
            // On success, the body is read, the response disposed, and the body deserialized into
            // UpdateProtocolRelationsOutput; everything after this branch handles non-success
            // statuses only.
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateProtocolRelationsOutput>(result, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseStringResult = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseStringResult))
            {
                // Order matters here: the structured fault check runs before the dictionary check,
                // so a body that satisfies both is reported through GetAsFaultException.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseStringResult);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseStringResult) ?? new Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                // This is the raw-text fallback, taken when the body is non-blank but neither
                // parse gave a message.
                throw new FaultException(responseStringResult);
            }
            // An error status with an empty or missing body ends here, not in a FaultException.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }

        /// <summary>Business Logic to UpdateProtocolRelatedRelations</summary>
        /// <param name="input">The input of type <see cref="UpdateProtocolRelatedRelationsInput"/>.</param>
        /// <returns><see cref="UpdateProtocolRelatedRelationsOutput"/></returns>
        public UpdateProtocolRelatedRelationsOutput UpdateProtocolRelatedRelations(UpdateProtocolRelatedRelationsInput input)
        {
            HttpClient torvonixHttpClient = this.GetHttpClientInstance();
            string resourceName = "UpdateProtocolRelatedRelations";
            // For a base of "api/" the request targets "api/UpdateProtocolRelatedRelations"; the
            // base address property is read anew on each call.
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage response;
            try
            {
                // The input object is serialized by the formatter as part of the post, so
                // serialization errors also surface inside the task and reach the handlers below.
                response = torvonixHttpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            string result;
            if (response.IsSuccessStatusCode)
            {
                // The string is read before Dispose for the same reason as in the other methods:
                // the content is unusable once the response is disposed.
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateProtocolRelatedRelationsOutput>(result, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseStringResult = response.Content?.ReadAsStringAsync().Result;
            // A body of only spaces or line breaks counts as empty here and ends at the client
            // exception rather than a FaultException.
            if (!string.IsNullOrWhiteSpace(responseStringResult))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseStringResult);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                // The same text is parsed a second time, now as a string-to-string map, because
                // the first parse did not produce a fault with a message.
                Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseStringResult) ?? new Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(responseStringResult);
            }
            // The formatted message names UpdateProtocolRelatedRelations, so the thrown exception
            // identifies which resource failed.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }

        /// <summary>Business Logic to RemoveProtocolRelations</summary>
        /// <param name="input">The input of type <see cref="RemoveProtocolRelationsInput"/>.</param>
        /// <returns><see cref="RemoveProtocolRelationsOutput"/></returns>
        public RemoveProtocolRelationsOutput RemoveProtocolRelations(RemoveProtocolRelationsInput input)
        {
            HttpClient torvonixHttpClient = this.GetHttpClientInstance();
            string resourceName = "RemoveProtocolRelations";
            // The URI is built by plain concatenation, so "api/" plus this name gives
            // "api/RemoveProtocolRelations".
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage response;
            try
            {
                // The caller is blocked here for the full round trip, since the method returns
                // only a finished output, never a task.
                response = torvonixHttpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            string result;
            if (response.IsSuccessStatusCode)
            {
                // The body is read as a whole string before disposal, and only then turned into
                // RemoveProtocolRelationsOutput.
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveProtocolRelationsOutput>(result, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            // On the error path the content is read only if a content object exists; a missing one
            // leads straight to the client exception.
            var responseStringResult = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseStringResult))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseStringResult);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                // A null result from the dictionary parse becomes an empty map, so the lookup
                // below just reports the key as absent.
                Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseStringResult) ?? new Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(responseStringResult);
            }
            // The response is attached rather than read further, leaving its status code for the
            // catching code to inspect.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }

        /// <summary>Business Logic to TerminateProtocol</summary>
        /// <param name="input">The input of type <see cref="TerminateProtocolInput"/>.</param>
        /// <returns><see cref="TerminateProtocolOutput"/></returns>
        public TerminateProtocolOutput TerminateProtocol(TerminateProtocolInput input)
        {
            HttpClient torvonixHttpClient = this.GetHttpClientInstance();
            string resourceName = "TerminateProtocol";
            // Here "api/" combined with the resource name gives "api/TerminateProtocol".
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage response;
            try
            {
                // Request and reply share one serializer configuration, the one read from
                // ClientConfigurationProvider.
                response = torvonixHttpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The inner exception of the AggregateException is kept as the cause, so the real
                // send failure is not lost behind the generic message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The returned TerminateProtocolOutput is whatever JsonConvert builds from the
                // success body with the shared settings.
                return JsonConvert.DeserializeObject<TerminateProtocolOutput>(result, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseStringResult = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseStringResult))
            {
                // A non-blank error body is first read as a TorvonixFaultException, and it is used
                // only if its Message is set.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseStringResult);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseStringResult) ?? new Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                // Without a recognisable fault or Message key, the raw body is the exception text.
                throw new FaultException(responseStringResult);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }

        /// <summary>Business Logic to TerminateProtocolInstance</summary>
        /// <param name="input">The input of type <see cref="TerminateProtocolInstanceInput"/>.</param>
        /// <returns><see cref="TerminateProtocolInstanceOutput"/></returns>
        public TerminateProtocolInstanceOutput TerminateProtocolInstance(TerminateProtocolInstanceInput input)
        {
            HttpClient torvonixHttpClient = this.GetHttpClientInstance();
            // This name becomes the final path segment; with "api/" the URI is
            // "api/TerminateProtocolInstance".
            string resourceName = "TerminateProtocolInstance";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage response;
            try
            {
                // The post and the wait happen together here, and every failure before a response
                // exists is handled by the two catch blocks.
                response = torvonixHttpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialization happens after Dispose; this works because only the string read
                // earlier is used.
                return JsonConvert.DeserializeObject<TerminateProtocolInstanceOutput>(result, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseStringResult = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseStringResult))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseStringResult);
                if (torvonixFaultException?.Message != null)
                {
                    // The structured fault takes precedence over the simpler Message map read
                    // below.
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseStringResult) ?? new Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(responseStringResult);
            }
            // This is the last resort for an error status with no usable body text.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }

        /// <summary>Business Logic to UnterminateProtocol</summary>
        /// <param name="input">The input of type <see cref="UnterminateProtocolInput"/>.</param>
        /// <returns><see cref="UnterminateProtocolOutput"/></returns>
        public UnterminateProtocolOutput UnterminateProtocol(UnterminateProtocolInput input)
        {
            HttpClient torvonixHttpClient = this.GetHttpClientInstance();
            // With a base of "api/", the request goes to "api/UnterminateProtocol".
            string resourceName = "UnterminateProtocol";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage response;
            try
            {
                // The post blocks the calling thread until it finishes; there is no asynchronous
                // form of this call in this class.
                response = torvonixHttpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The success body becomes an UnterminateProtocolOutput using the shared settings.
                return JsonConvert.DeserializeObject<UnterminateProtocolOutput>(result, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseStringResult = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseStringResult))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseStringResult);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                // This is the second parse of the same error text, now as a flat string map.
                Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseStringResult) ?? new Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                throw new FaultException(responseStringResult);
            }
            // The response object travels with the exception for inspection by the caller.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }

        /// <summary>Business Logic to AddProtocolParameters</summary>
        /// <param name="input">The input of type <see cref="AddProtocolParametersInput"/>.</param>
        /// <returns><see cref="AddProtocolParametersOutput"/></returns>
        public AddProtocolParametersOutput AddProtocolParameters(AddProtocolParametersInput input)
        {
            HttpClient torvonixHttpClient = this.GetHttpClientInstance();
            // With "api/" as base, this call targets "api/AddProtocolParameters"; like the others,
            // it always uses POST.
            string resourceName = "AddProtocolParameters";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage response;
            try
            {
                // The input is sent with the shared JSON settings in the request body.
                response = torvonixHttpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // AddProtocolParametersOutput is built from the body read before the response was
                // disposed.
                return JsonConvert.DeserializeObject<AddProtocolParametersOutput>(result, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseStringResult = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseStringResult))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseStringResult);
                if (torvonixFaultException?.Message != null)
                {
                    // A parsed fault with a message is thrown as converted by GetAsFaultException,
                    // which ends decoding at the first match.
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseStringResult) ?? new Dictionary<string, string>();
                if (dictionary.ContainsKey("Message"))
                {
                    throw new FaultException(dictionary["Message"]);
                }
                // The final FaultException carries the untouched body text when no message field
                // could be found.
                throw new FaultException(responseStringResult);
            }
            // The formatted message names AddProtocolParameters, and the attached response keeps
            // the failing status available.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }
    }
}
