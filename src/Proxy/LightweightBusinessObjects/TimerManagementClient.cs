/*
 * Wraps six timer operations on a remote service as blocking calls, each built from the same
 * steps. A call gets an HttpClient from the base class and builds a relative address from
 * ResourceBaseAddress plus the operation name. It posts the input as JSON and waits on the task,
 * then either deserializes the success body into the matching output type or turns the failure
 * into an exception. The serializer settings from ClientConfigurationProvider are the state all
 * six share: they are used both to write every request and to read every success body. A derived
 * class can override ResourceBaseAddress to move all six routes at once.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using Torvonix.Foundation.BusinessOrchestration.TimerManagement.InputObjects;
    using Torvonix.Foundation.BusinessOrchestration.TimerManagement.OutputObjects;
    using Torvonix.LightBusinessObjects.Infrastructure;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.ServiceModel;
    /// <summary>
    /// Synchronous HTTP client for the timer routes. Every operation POSTs its input as JSON to the
    /// route named after the method and maps server errors to FaultException or
    /// TorvonixHttpClientException.
    /// </summary>
    public class TimerManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Route prefix shared by every operation. It ends in a slash because the operation name is
        /// appended directly, with no separator added.
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Timer/";
        /// <summary>
        /// Virtual, so a derived client can point all six operations at another prefix. An override
        /// must keep the trailing slash: "api/Timers" would give "api/TimersDisableTorvonixTimer".
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get { return DefaultResourceBaseAddress; }
        }
        public DisableAllTorvonixTimersOutput DisableAllTorvonixTimers(DisableAllTorvonixTimersInput input)
        {
            // The client is obtained from the base class on each call, and this method never
            // disposes it.
            HttpClient httpClient = GetHttpClientInstance();
            // The name is used both as the last route segment and as the argument to the
            // ErrorMessages formatters. Renaming it therefore changes both the URL and the error
            // text.
            string methodName = "DisableAllTorvonixTimers";
            // The address is relative, for example "api/Timer/" plus "DisableAllTorvonixTimers"
            // gives "api/Timer/DisableAllTorvonixTimers". It is resolved against the base address
            // of the client returned by GetHttpClientInstance.
            string resourceAddress = $"{ResourceBaseAddress}{methodName}";
            // Declared outside the try so the status checks below can use it. Every path through
            // the try either assigns it or throws.
            HttpResponseMessage httpResponse;
            try
            {
                // Blocking on Result makes the call synchronous. A task that faults is rethrown
                // here as an AggregateException, which the first catch handles.
                httpResponse = httpClient.PostAsync(resourceAddress, input,
                new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                // Transport failures such as an unreachable host or a timeout arrive wrapped in
                // AggregateException. The inner exception is passed on so the real cause stays
                // attached to the EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception, such as one thrown by PostAsync itself rather than through
                // the task, is also reported as EndpointNotFoundException with its inner exception
                // as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            string responseString;
            // Only status codes 200 to 299 count as success. Every other status goes to the error
            // mapping below.
            if (httpResponse.IsSuccessStatusCode)
            {
                // The body is read in full before the response is disposed, because the content
                // cannot be read after disposal.
                responseString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The output type here must match what the route returns. An empty success body
                // deserializes to null, so callers can receive a null output.
                return JsonConvert.DeserializeObject<DisableAllTorvonixTimersOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            // The null-conditional covers a response with no content. In that case errorContent is
            // null, and the check below skips straight to the generic exception.
            string errorContent = httpResponse.Content?.ReadAsStringAsync().Result;
            // A blank or missing body carries no message, so it bypasses the fault mapping. It
            // ends in TorvonixHttpClientException with the whole response attached.
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                // Fault mapping runs in a fixed order. First the body is read as a structured
                // Torvonix fault, and a non-null message marks it as one.
                TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                // If the body does not read as a Torvonix fault, or reads as one but has no
                // message, control falls through to the dictionary attempt.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                // Second attempt: read the body as a flat JSON object of string values. If
                // ReadErrorBody yields null, an empty dictionary stands in, so the key test below
                // needs no null check.
                Dictionary<string, string> errorFields = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                // Only the "Message" entry is used. Any other fields in the object are not carried
                // into the exception.
                if (errorFields.ContainsKey("Message"))
                {
                    throw new FaultException(errorFields["Message"]);
                }
                // Last resort: the raw body text becomes the fault message. A plain-text or HTML
                // error page, for example, is passed through unchanged.
                throw new FaultException(errorContent);
            }
            // Reached only when the error body is null, empty or whitespace. The response object
            // travels with the exception so the caller can still inspect it.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }
        /// <summary>
        /// Disables the timer described by the input. The error handling matches
        /// DisableAllTorvonixTimers.
        /// </summary>
        public DisableTorvonixTimerOutput DisableTorvonixTimer(DisableTorvonixTimerInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string methodName = "DisableTorvonixTimer";
            // With the default prefix, this call posts to "api/Timer/DisableTorvonixTimer".
            string resourceAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(resourceAddress, input,
                new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            string responseString;
            // Only the success branch disposes the response. The error branches below read its
            // body first and then throw.
            if (httpResponse.IsSuccessStatusCode)
            {
                // The content is read to a string before disposal, as in every operation, so
                // deserialization does not depend on the live response.
                responseString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<DisableTorvonixTimerOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            // The error body is read once and reused for both parse attempts below. This keeps the
            // order fixed: structured fault, then message dictionary, then raw text.
            string errorContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                Dictionary<string, string> errorFields = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (errorFields.ContainsKey("Message"))
                {
                    throw new FaultException(errorFields["Message"]);
                }
                throw new FaultException(errorContent);
            }
            // HttpResponseErrorFormat receives "DisableTorvonixTimer", so the exception text names
            // this operation.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }
        /// <summary>
        /// Enables every timer on the server. The error handling matches DisableAllTorvonixTimers.
        /// </summary>
        public EnableAllTorvonixTimersOutput EnableAllTorvonixTimers(EnableAllTorvonixTimersInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string methodName = "EnableAllTorvonixTimers";
            // With the default prefix, this call posts to "api/Timer/EnableAllTorvonixTimers".
            string resourceAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(resourceAddress, input,
                new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            string responseString;
            // The same success and error branches follow as in the other operations. Only the
            // output type and the operation name differ.
            if (httpResponse.IsSuccessStatusCode)
            {
                responseString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<EnableAllTorvonixTimersOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string errorContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                Dictionary<string, string> errorFields = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (errorFields.ContainsKey("Message"))
                {
                    throw new FaultException(errorFields["Message"]);
                }
                throw new FaultException(errorContent);
            }
            // As in the other operations, this throw is reached only for a failed status with a
            // blank or missing body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }
        /// <summary>
        /// Enables the timer described by the input. The error handling matches
        /// DisableAllTorvonixTimers.
        /// </summary>
        public EnableTorvonixTimerOutput EnableTorvonixTimer(EnableTorvonixTimerInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string methodName = "EnableTorvonixTimer";
            // With the default prefix, this call posts to "api/Timer/EnableTorvonixTimer".
            string resourceAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(resourceAddress, input,
                new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            string responseString;
            if (httpResponse.IsSuccessStatusCode)
            {
                responseString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The result is read with the same serializer settings that wrote the request, so
                // the JSON configuration matches in both directions.
                return JsonConvert.DeserializeObject<EnableTorvonixTimerOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string errorContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                Dictionary<string, string> errorFields = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (errorFields.ContainsKey("Message"))
                {
                    throw new FaultException(errorFields["Message"]);
                }
                // A body such as {"Error":"x"} has no "Message" key, so the whole JSON text
                // becomes the fault message.
                throw new FaultException(errorContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }
        /// <summary>
        /// Runs the timer described by the input on demand. The error handling matches
        /// DisableAllTorvonixTimers.
        /// </summary>
        public ExecuteTorvonixTimerOutput ExecuteTorvonixTimer(ExecuteTorvonixTimerInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string methodName = "ExecuteTorvonixTimer";
            // With the default prefix, this call posts to "api/Timer/ExecuteTorvonixTimer".
            string resourceAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(resourceAddress, input,
                new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            string responseString;
            if (httpResponse.IsSuccessStatusCode)
            {
                responseString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // As in the other operations, a success status with an empty body or the literal
                // null yields a null output rather than an exception.
                return JsonConvert.DeserializeObject<ExecuteTorvonixTimerOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string errorContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                // Reached only when the body is not a Torvonix fault with a message, so at most
                // one of the three throws in this block runs.
                Dictionary<string, string> errorFields = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (errorFields.ContainsKey("Message"))
                {
                    throw new FaultException(errorFields["Message"]);
                }
                throw new FaultException(errorContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }
        /// <summary>
        /// Records an execution error for a timer on the server. The error handling matches
        /// DisableAllTorvonixTimers.
        /// </summary>
        public SetTorvonixTimerExecutionErrorOutput SetTorvonixTimerExecutionError(SetTorvonixTimerExecutionErrorInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string methodName = "SetTorvonixTimerExecutionError";
            // With the default prefix, this call posts to
            // "api/Timer/SetTorvonixTimerExecutionError".
            string resourceAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(resourceAddress, input,
                new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            string responseString;
            if (httpResponse.IsSuccessStatusCode)
            {
                responseString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The output object is built solely from the success body. Nothing else from the
                // response, such as headers, is copied into it.
                return JsonConvert.DeserializeObject<SetTorvonixTimerExecutionErrorOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            string errorContent = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                // The same fallback applies here as in every operation: a null read becomes an
                // empty dictionary, which then falls through to the raw-body fault.
                Dictionary<string, string> errorFields = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (errorFields.ContainsKey("Message"))
                {
                    throw new FaultException(errorFields["Message"]);
                }
                throw new FaultException(errorContent);
            }
            // HttpResponseErrorFormat receives "SetTorvonixTimerExecutionError", so the error text
            // names this route when the failed response has no body to report.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }
    }
}
