/*
 * Wraps eight remote ExceptionManagement operations as blocking calls. Each one posts its input as
 * JSON to an address built from the base address and the operation name, waits for the reply, and
 * turns a 2xx body back into the matching output type using the same serializer settings.
 * Transport failures become EndpointNotFoundException. Error replies become a FaultException built
 * from the first readable message in the body, or a TorvonixHttpClientException when the body is
 * empty. All methods share the client instance, base address and settings that come from the base
 * class and the configuration provider.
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
    ///<summary>
    /// Exposes all the methods for: ExceptionManagement.
    ///</summary>
    public partial class ExceptionManagementClient : TorvonixHttpClientBase
    {

        /// <summary>
        /// Executes: LoadProtocolCurrentPath.
        ///</summary>
        /// <param name="input">Input data: LoadProtocolCurrentPathInput.</param>
        public LoadProtocolCurrentPathOutput LoadProtocolCurrentPath(LoadProtocolCurrentPathInput input)
        {
            // The client comes from the base class. This method uses it but never disposes it.
            HttpClient client = GetHttpClientInstance();
            string resource = "LoadProtocolCurrentPath";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resource);

            HttpResponseMessage response;
            try
            {
                // The formatter serializes the input with the shared serializer settings, and
                // Result blocks until the reply arrives. HttpClient does not throw for non-2xx
                // statuses, so those come back here as an ordinary response and are handled below.
                response = client.PostAsync<LoadProtocolCurrentPathInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // Waiting on Result wraps the real failure in an AggregateException, for example
                // an HttpRequestException when the host cannot be reached. The wrapper is dropped
                // and only its inner cause is attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception raised while sending is mapped to the same type, so callers
                // see one exception type for every send failure.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            // IsSuccessStatusCode is true for 200 to 299. A 204 reply also takes this branch.
            if (response.IsSuccessStatusCode)
            {
                // The body is read into a string before the response is disposed, because
                // disposing first would release the content stream.
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output is deserialized with the same settings used to serialize the request,
                // so both directions agree on naming and type handling.
                return JsonConvert.DeserializeObject<LoadProtocolCurrentPathOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional yields null when the reply has no content object. The check
                // below treats null, "" and whitespace-only bodies the same way.
                var content = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // The body is first read as a structured fault. It counts only if a message
                    // was recovered; otherwise the next reading is tried.
                    TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(content);
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    // The null-coalesce guarantees a dictionary, so ContainsKey below never runs
                    // on null even when the second reading yields nothing.
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    // The default dictionary comparer is case-sensitive, so only a key spelled
                    // exactly "Message" matches; "message" falls through to the raw-body fault.
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    // When neither reading finds a message, the whole body becomes the fault text.
                    // For example, a plain-text body "Service Unavailable" is thrown as
                    // FaultException("Service Unavailable").
                    throw new FaultException(content);
                }
                else
                {
                    // With no usable body, the exception keeps the response object itself. The
                    // response is not disposed on this path, so a handler can still read its
                    // status and headers.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }

        /// <summary>
        /// Executes: PerformProtocolInstanceParameterCollection.
        ///</summary>
        /// <param name="input">Input data: PerformProtocolInstanceParameterCollectionInput.</param>
        public PerformProtocolInstanceParameterCollectionOutput PerformProtocolInstanceParameterCollection(PerformProtocolInstanceParameterCollectionInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // The name serves two purposes: it is the last URL segment and the label passed to the
            // error-message formatters. It must match the server-side operation name exactly.
            string resource = "PerformProtocolInstanceParameterCollection";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resource);

            HttpResponseMessage response;
            try
            {
                // The type argument fixes which input type the formatter writes. Send failures
                // surface below as EndpointNotFoundException.
                response = client.PostAsync<PerformProtocolInstanceParameterCollectionInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // Unwrapping the AggregateException keeps the real cause, such as a timeout-driven
                // cancellation, as the inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            // Any status outside 200 to 299, such as 400 or 500, goes to the fault-mapping branch.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                // The response is disposed only on this success path, after its body has been
                // fully read.
                response.Dispose();
                return JsonConvert.DeserializeObject<PerformProtocolInstanceParameterCollectionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var content = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // The structured fault wins over the dictionary reading. When it carries a
                    // message, its own conversion decides which FaultException is thrown.
                    TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(content);
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    // Reaching this line means the body was non-blank but neither reading produced
                    // a message.
                    throw new FaultException(content);
                }
                else
                {
                    // A blank error body leaves only the status to report, so the response goes
                    // into the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }

        /// <summary>
        /// Executes: CreateProtocolInstanceTask.
        ///</summary>
        /// <param name="input">Input data: CreateProtocolInstanceTaskInput.</param>
        public CreateProtocolInstanceTaskOutput CreateProtocolInstanceTask(CreateProtocolInstanceTaskInput input)
        {
            HttpClient client = GetHttpClientInstance();
            string resource = "CreateProtocolInstanceTask";
            // The request goes to the base address followed by "CreateProtocolInstanceTask",
            // joined with no separator.
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resource);

            HttpResponseMessage response;
            try
            {
                // Result turns the async post into a blocking call. The thread waits until headers
                // and body are available or the send fails.
                response = client.PostAsync<CreateProtocolInstanceTaskInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            // Only a 2xx status reaches the deserialization step. Every other status ends in an
            // exception, so this method either returns an output or throws.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<CreateProtocolInstanceTaskOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var content = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // The content string is parsed for up to two shapes in turn: first the
                    // structured fault, then a flat string map.
                    TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(content);
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        // The value stored under "Message" becomes the fault text. Any other keys
                        // in the map are ignored.
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    throw new FaultException(content);
                }
                else
                {
                    // Whitespace-only content, such as "  ", also ends here, because
                    // IsNullOrWhiteSpace treats it as empty.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }

        /// <summary>
        /// Executes: ApproveOrUnapproveProtocolInstanceTasks.
        ///</summary>
        /// <param name="input">Input data: ApproveOrUnapproveProtocolInstanceTasksInput.</param>
        public ApproveOrUnapproveProtocolInstanceTasksOutput ApproveOrUnapproveProtocolInstanceTasks(ApproveOrUnapproveProtocolInstanceTasksInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // The same name appears in the URL and in both error-message calls, so renaming the
            // operation means changing only this literal.
            string resource = "ApproveOrUnapproveProtocolInstanceTasks";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resource);

            HttpResponseMessage response;
            try
            {
                // The request body is the JSON form of the input under the shared settings. The
                // reply's format is decided by the server, and the code below reads it as a
                // string.
                response = client.PostAsync<ApproveOrUnapproveProtocolInstanceTasksInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            // A success status with a body of JSON null deserializes to a null output rather than
            // throwing, so callers may need to check the result.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<ApproveOrUnapproveProtocolInstanceTasksOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var content = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(content);
                    // The null-conditional handles a null reading. A fault with a null message is
                    // skipped rather than thrown.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    // The raw content is thrown as-is, so a long HTML error page would become the
                    // whole fault message.
                    throw new FaultException(content);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }

        /// <summary>
        /// Executes: SpecialUpdateTask.
        ///</summary>
        /// <param name="input">Input data: SpecialUpdateTaskInput.</param>
        public SpecialUpdateTaskOutput SpecialUpdateTask(SpecialUpdateTaskInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // The final address is the base address plus "SpecialUpdateTask".
            string resource = "SpecialUpdateTask";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resource);

            HttpResponseMessage response;
            try
            {
                // Building a new formatter per call takes the serializer settings as they are at
                // call time from the configuration provider.
                response = client.PostAsync<SpecialUpdateTaskInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            // This branch point decides the outcome: deserialize and return, or map the error and
            // throw.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<SpecialUpdateTaskOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var content = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // Same three-step error mapping as the other operations: structured fault,
                    // then the "Message" key, then the raw text.
                    TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(content);
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    throw new FaultException(content);
                }
                else
                {
                    // The operation name goes into the message so that log entries can tell the
                    // failing call apart from the others.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }

        /// <summary>
        /// Executes: PerformTask.
        ///</summary>
        /// <param name="input">Input data: PerformTaskInput.</param>
        public PerformTaskOutput PerformTask(PerformTaskInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // The name "PerformTask" is appended directly to the base address.
            string resource = "PerformTask";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resource);

            HttpResponseMessage response;
            try
            {
                // The blocking wait means a slow server holds the calling thread for the whole
                // exchange.
                response = client.PostAsync<PerformTaskInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            // Redirect statuses (3xx) are not in the success range. If the handler does not follow
            // them, they end up in the error branch.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<PerformTaskOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var content = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(content);
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    // Calling ReadErrorBody a second time reparses the same string as a flat map.
                    // A body such as {"Message":"x"} that the first reading did not accept yields
                    // FaultException("x").
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    throw new FaultException(content);
                }
                else
                {
                    // The response's status code remains available from the thrown exception for
                    // callers that branch on it.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }

        /// <summary>
        /// Executes: CancelTask.
        ///</summary>
        /// <param name="input">Input data: CancelTaskInput.</param>
        public CancelTaskOutput CancelTask(CancelTaskInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // The resource name is "CancelTask", distinct from "SpecialCancelTask" below. The two
            // post to different addresses.
            string resource = "CancelTask";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resource);

            HttpResponseMessage response;
            try
            {
                // Input passes through the shared serializer settings, so any change to those
                // settings alters the wire format of every operation here.
                response = client.PostAsync<CancelTaskInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            // A 2xx reply is taken as the operation's result. No check on content type is made
            // before deserializing.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<CancelTaskOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var content = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(content);
                    // A fault with a message is converted by its own method and thrown, which
                    // skips the dictionary reading entirely.
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    throw new FaultException(content);
                }
                else
                {
                    // An empty error body gives no server detail, so the exception message comes
                    // from the shared error-format helper.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }

        /// <summary>
        /// Executes: SpecialCancelTask.
        ///</summary>
        /// <param name="input">Input data: SpecialCancelTaskInput.</param>
        public SpecialCancelTaskOutput SpecialCancelTask(SpecialCancelTaskInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // The URL for this operation is the base address followed by "SpecialCancelTask".
            string resource = "SpecialCancelTask";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resource);

            HttpResponseMessage response;
            try
            {
                // Like every operation here, this call sends a POST whatever the operation's
                // intent, with the input as the JSON body.
                response = client.PostAsync<SpecialCancelTaskInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            // Only this branch returns. Every path in the else branch below ends in a throw.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<SpecialCancelTaskOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var content = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(content))
                {
                    // Error mapping starts with the structured fault reading of the body text.
                    TorvonixFaultException torvonixException = ReadErrorBody<TorvonixFaultException>(content);
                    if (torvonixException?.Message != null)
                    {
                        throw torvonixException.GetAsFaultException();
                    }
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }
                    // This is the last fallback for a non-blank body: the unparsed text becomes
                    // the fault message.
                    throw new FaultException(content);
                }
                else
                {
                    // For a null or blank body, the response itself is attached, so status and
                    // headers are the only diagnostics left.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }
    }
}
