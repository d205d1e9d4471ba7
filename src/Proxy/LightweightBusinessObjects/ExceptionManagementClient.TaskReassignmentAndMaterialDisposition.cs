/*
 * Wraps seven remote operations as blocking calls. Each method POSTs its input object as JSON to
 * an address made from ResourceBaseAddress plus its own method name, waits on the task, and turns
 * a successful JSON reply into its output type. All seven share the same body and differ only in
 * their input and output types, so a change to the request or error handling has to be repeated in
 * each one. A failure to send surfaces as EndpointNotFoundException. A non-success status becomes,
 * in this order, the server's own fault, a FaultException holding a "Message" value or the raw
 * body, or TorvonixHttpClientException when there is no body. The same ClientConfigurationProvider
 * serializer settings are used to write requests and to read replies.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Reflection;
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
        /// Blocking call to the ReassignTask endpoint. The calling thread waits on .Result twice,
        /// once for the send and once for the body read, so it must not run where blocking on a
        /// task can deadlock.
        /// </summary>
        public ReassignTaskOutput ReassignTask(ReassignTaskInput input)
        {
            // The client is used but never disposed here, so its lifetime stays with whatever
            // GetHttpClientInstance hands out.
            HttpClient client = GetHttpClientInstance();
            // The endpoint name comes from reflection, so renaming this method changes the URL it
            // posts to without any compile error.
            string methodName = MethodBase.GetCurrentMethod().Name;
            // No separator is inserted. For methodName "ReassignTask" the URI is
            // ResourceBaseAddress followed directly by "ReassignTask", so the base address must
            // already end with a slash.
            string uri = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // A new formatter is built per call around the shared settings. Blocking on
                // .Result means any fault from the task arrives wrapped in an AggregateException.
                response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Unwrapping to InnerException hands on the real cause, such as an
                // HttpRequestException or the TaskCanceledException from a timeout, rather than
                // the wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                // Catches anything thrown outside the task wrapper, so every send failure reaches
                // callers as EndpointNotFoundException. Here the cause passed on is this
                // exception's own InnerException, which may be null.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // IsSuccessStatusCode covers 200 through 299. Every other status, including a redirect
            // the handler did not follow, takes the error branch.
            if (response.IsSuccessStatusCode)
            {
                // The body is read fully before disposal, since disposing the response also
                // disposes its content.
                string responseBody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Reads the reply with the same settings used to write the request, so both
                // directions agree on names and type handling.
                return JsonConvert.DeserializeObject<ReassignTaskOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Content can be null on an error response. The null-conditional then yields a
                // null body, which falls through to the empty-body exception below.
                string responseBody = response.Content?.ReadAsStringAsync().Result;
                // Null, empty or whitespace-only bodies skip both parse attempts, because there is
                // no text to put in a fault.
                if (!string.IsNullOrWhiteSpace(responseBody))
                {
                    TorvonixFaultException torvonixFaultException;
                    // First assumes the server sent a serialized TorvonixFaultException. A body
                    // that is not valid JSON gives null here.
                    torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseBody);
                    // A non-null Message is taken as proof that the body really was a
                    // TorvonixFaultException. Other JSON shapes deserialize with Message left null.
                    if (torvonixFaultException?.Message != null)
                    {
                        // The server's fault is rebuilt as a FaultException, so callers catch one
                        // family of fault types whichever parse succeeded.
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // Second attempt: a flat JSON object with a "Message" key. Bodies with
                        // nested objects or non-string values go on to the fallback below.
                        Dictionary<string, string> messageContainingResponseBody = ReadErrorBody<Dictionary<string, string>>(responseBody) ?? new Dictionary<string, string>();
                        if (messageContainingResponseBody.ContainsKey("Message"))
                            throw new FaultException(messageContainingResponseBody["Message"]);
                    }
                    // Reached when neither shape matched. A plain-text body such as "Service
                    // Unavailable" fails both parses, and that text itself becomes the fault
                    // message.
                    throw new FaultException(responseBody);
                }
                // Used only when an error response has no usable body. The response is handed to
                // the exception undisposed, together with a message built from the method name.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Same request and error sequence as ReassignTask, posting to the SendTaskReminder
        /// endpoint and returning a SendTaskReminderOutput.
        /// </summary>
        public SendTaskReminderOutput SendTaskReminder(SendTaskReminderInput input)
        {
            HttpClient client = GetHttpClientInstance();
            string methodName = MethodBase.GetCurrentMethod().Name;
            // The endpoint follows this method's name, so the URI ends in "SendTaskReminder".
            string uri = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                // Non-aggregate failures are wrapped the same way, so callers see
                // EndpointNotFoundException for any send error.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseBody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<SendTaskReminderOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseBody = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseBody))
                {
                    // Error bodies are tried as a TorvonixFaultException first, then as a flat
                    // string map, then used as raw text.
                    TorvonixFaultException torvonixFaultException;
                    torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseBody);
                    // Only a non-null Message counts as a real fault. Other JSON that happens to
                    // deserialize leaves Message null and moves on to the map attempt.
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // The empty-dictionary fallback lets ContainsKey run when the map parse
                        // yields null, so a failed parse just moves on to the raw-body fault.
                        Dictionary<string, string> messageContainingResponseBody = ReadErrorBody<Dictionary<string, string>>(responseBody) ?? new Dictionary<string, string>();
                        // The key lookup is case-sensitive with the default comparer, so a
                        // "message" key in lower case does not match and the raw body is thrown
                        // instead.
                        if (messageContainingResponseBody.ContainsKey("Message"))
                            throw new FaultException(messageContainingResponseBody["Message"]);
                    }
                    throw new FaultException(responseBody);
                }
                // Error status with a null or blank body, for example an empty 503 reply.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Same pattern again, posting to the TakeProtocolInstanceOwnership endpoint.
        /// </summary>
        public TakeProtocolInstanceOwnershipOutput TakeProtocolInstanceOwnership(TakeProtocolInstanceOwnershipInput input)
        {
            HttpClient client = GetHttpClientInstance();
            string methodName = MethodBase.GetCurrentMethod().Name;
            string uri = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // The request body is the input serialized with the shared settings. A null input
                // is still posted, and the server decides what to do with it.
                response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseBody = response.Content.ReadAsStringAsync().Result;
                // Disposal happens only on this success path. Both error paths leave the response
                // open.
                response.Dispose();
                return JsonConvert.DeserializeObject<TakeProtocolInstanceOwnershipOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseBody = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseBody))
                {
                    TorvonixFaultException torvonixFaultException;
                    torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseBody);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> messageContainingResponseBody = ReadErrorBody<Dictionary<string, string>>(responseBody) ?? new Dictionary<string, string>();
                        if (messageContainingResponseBody.ContainsKey("Message"))
                            throw new FaultException(messageContainingResponseBody["Message"]);
                    }
                    throw new FaultException(responseBody);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Same pattern, posting to the ManageProtocolInstanceMaterialDisposition endpoint.
        /// </summary>
        public ManageProtocolInstanceMaterialDispositionOutput ManageProtocolInstanceMaterialDisposition(ManageProtocolInstanceMaterialDispositionInput input)
        {
            HttpClient client = GetHttpClientInstance();
            string methodName = MethodBase.GetCurrentMethod().Name;
            string uri = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The message is built from the method name, so each endpoint's send failure names
                // the operation that failed.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseBody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<ManageProtocolInstanceMaterialDispositionOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Reading the error body blocks just like the success read.
                string responseBody = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseBody))
                {
                    TorvonixFaultException torvonixFaultException;
                    torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseBody);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> messageContainingResponseBody = ReadErrorBody<Dictionary<string, string>>(responseBody) ?? new Dictionary<string, string>();
                        if (messageContainingResponseBody.ContainsKey("Message"))
                            throw new FaultException(messageContainingResponseBody["Message"]);
                    }
                    throw new FaultException(responseBody);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Same pattern, posting to the ApproveOrUnapproveProtocolInstanceMaterialDisposition
        /// endpoint.
        /// </summary>
        public ApproveOrUnapproveProtocolInstanceMaterialDispositionOutput ApproveOrUnapproveProtocolInstanceMaterialDisposition(ApproveOrUnapproveProtocolInstanceMaterialDispositionInput input)
        {
            HttpClient client = GetHttpClientInstance();
            string methodName = MethodBase.GetCurrentMethod().Name;
            string uri = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // A 4xx or 5xx status with a JSON fault body ends in a FaultException, never in a
            // deserialized output.
            if (response.IsSuccessStatusCode)
            {
                string responseBody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<ApproveOrUnapproveProtocolInstanceMaterialDispositionOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseBody = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseBody))
                {
                    TorvonixFaultException torvonixFaultException;
                    torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseBody);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> messageContainingResponseBody = ReadErrorBody<Dictionary<string, string>>(responseBody) ?? new Dictionary<string, string>();
                        // A value of null under "Message" still matches, and the FaultException is
                        // built from that null value.
                        if (messageContainingResponseBody.ContainsKey("Message"))
                            throw new FaultException(messageContainingResponseBody["Message"]);
                    }
                    throw new FaultException(responseBody);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Same pattern, posting to the ExecuteProtocolInstanceMaterialDisposition endpoint.
        /// </summary>
        public ExecuteProtocolInstanceMaterialDispositionOutput ExecuteProtocolInstanceMaterialDisposition(ExecuteProtocolInstanceMaterialDispositionInput input)
        {
            HttpClient client = GetHttpClientInstance();
            string methodName = MethodBase.GetCurrentMethod().Name;
            string uri = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseBody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The declared output type picks the shape. Fields missing from the reply keep
                // their defaults rather than failing.
                return JsonConvert.DeserializeObject<ExecuteProtocolInstanceMaterialDispositionOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseBody = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseBody))
                {
                    TorvonixFaultException torvonixFaultException;
                    torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseBody);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> messageContainingResponseBody = ReadErrorBody<Dictionary<string, string>>(responseBody) ?? new Dictionary<string, string>();
                        if (messageContainingResponseBody.ContainsKey("Message"))
                            throw new FaultException(messageContainingResponseBody["Message"]);
                    }
                    throw new FaultException(responseBody);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Same pattern, posting to the GetProtocolInstancesAsDataSet endpoint. The whole reply is
        /// buffered as one string before it is deserialized.
        /// </summary>
        public GetProtocolInstancesAsDataSetOutput GetProtocolInstancesAsDataSet(GetProtocolInstancesAsDataSetInput input)
        {
            HttpClient client = GetHttpClientInstance();
            string methodName = MethodBase.GetCurrentMethod().Name;
            string uri = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(uri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseBody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Large result sets are held twice in memory for a moment, once as the string and
                // once as the object graph.
                return JsonConvert.DeserializeObject<GetProtocolInstancesAsDataSetOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseBody = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseBody))
                {
                    TorvonixFaultException torvonixFaultException;
                    torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseBody);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> messageContainingResponseBody = ReadErrorBody<Dictionary<string, string>>(responseBody) ?? new Dictionary<string, string>();
                        if (messageContainingResponseBody.ContainsKey("Message"))
                            throw new FaultException(messageContainingResponseBody["Message"]);
                    }
                    throw new FaultException(responseBody);
                }
                // The last fallback here, as in every method of this class, raises
                // TorvonixHttpClientException for an error response that has no body.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }
    }
}
