/*
 * Sends import and export requests to a REST resource as synchronous JSON POSTs and turns each
 * reply into a typed output object or an exception. Every public method repeats the same steps:
 * take an HTTP client from GetHttpClientInstance, join ResourceBaseAddress and the method name
 * into a route, post the input serialized with ClientConfigurationProvider.ReadSerializerSettings,
 * and block on the task. A success status has its body deserialized with those same settings into
 * the method's output type. Any other status passes through one fixed chain of error readers. A
 * caller sees EndpointNotFoundException when the send itself fails, FaultException when the server
 * sent a body, and TorvonixHttpClientException when it sent none.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Data.SqlTypes;
using Newtonsoft.Json;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Keeps no mutable fields of its own. Each call takes its client from the base type and holds
    /// the response only in locals. The methods can be called in any order and depend only on what
    /// GetHttpClientInstance and the serializer settings provide.
    /// </summary>
    public class ImportExportManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Joined directly to each method name with no separator, so the trailing slash is what
        /// yields "api/ImportExport/ExportObjects" rather than "api/ImportExportExportObjects".
        /// With no leading slash, the route stays relative to the client's base address.
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/ImportExport/";
        /// <summary>
        /// Virtual so that a derived client can move every route at once by overriding this single
        /// property. Each method reads it on every call, and an override needs the same trailing
        /// slash as the default.
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get { return DefaultResourceBaseAddress; }
        }
        /// <summary>
        /// Posts an export request and returns the server's ExportObjectsOutput. Transport failures
        /// surface as EndpointNotFoundException. A non-success reply with a body surfaces as a
        /// FaultException. A non-success reply with no body surfaces as TorvonixHttpClientException.
        /// </summary>
        public ExportObjectsOutput ExportObjects(ExportObjectsInput input)
        {
            // Obtained on each call. Whatever base address and headers the client carries come
            // from the base type; this method sets none of them.
            var httpClient = this.GetHttpClientInstance();
            // Serves both as the last route segment and as the name placed in error messages, so
            // changing it changes the endpoint called and the failure text together.
            var methodName = "ExportObjects";
            var path = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // The formatter overload serializes input to JSON with the same settings property
                // that is used to read the reply. The .Result call blocks the calling thread until
                // the response has been received.
                httpResponse = httpClient.PostAsync(path, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A failed send, such as a refused connection or a timeout, reaches here wrapped
                // in AggregateException because of .Result. Passing the inner exception keeps the
                // underlying network or HTTP error as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception raised during the post is also reported as an unreachable
                // endpoint, with that exception's own inner exception attached as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // True only for status codes 200 to 299. A 201 or 204 is read as success, while a 400,
            // 404 or 500 goes to the error chain below.
            if (httpResponse.IsSuccessStatusCode)
            {
                // The body is read fully into a string before the response is disposed, so the
                // deserialization below works on that string and never touches the released
                // content.
                string output = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                // Reads with the same serializer settings used to write the request, so both
                // directions agree on naming and formatting. The parsed object is returned as is,
                // with no checks on its contents.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects.ExportObjectsOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional covers a reply with no content object: output is then null,
                // and the whitespace test below treats it the same as an empty body.
                string output = httpResponse.Content?.ReadAsStringAsync().Result;
                // Only a body with visible text enters the fault chain. An empty, whitespace-only
                // or missing body skips straight to the generic HTTP exception.
                if (!string.IsNullOrWhiteSpace(output))
                {
                    // The first attempt reads the body as the server's own fault shape. A body
                    // that is not valid JSON yields no fault and goes on to the fallbacks.
                    var error = ReadErrorBody<TorvonixFaultException>(output);
                    // A parsed fault counts only if its Message is not null. An object that parsed
                    // but carries no message falls through to the dictionary read instead of
                    // producing a fault with no text.
                    if (error?.Message != null)
                    {
                        // The parsed server fault is turned into the thrown exception itself, so
                        // its content reaches the caller instead of a generic wrapper.
                        throw error.GetAsFaultException();
                    }
                    else
                    {
                        // The second attempt reads the body as flat string pairs. If that read
                        // returns null, the empty dictionary lets ContainsKey simply answer false,
                        // which sends control on to the raw-text fallback.
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            // Example: a body {"Message":"File not found"} that produced no fault
                            // above ends here as a FaultException whose message is just File not
                            // found.
                            throw new FaultException(errorDictionary["Message"]);
                        }

                        // Last resort: the entire body, for instance a plain-text or HTML error
                        // page, becomes the fault message unchanged, so the server's text is kept
                        // even when it matches neither shape.
                        throw new FaultException(output);
                    }
                }
                else
                {
                    // Reached only when the failure reply has no readable body. The response
                    // itself is handed to the exception along with the formatted message, so the
                    // status and headers stay with whoever catches it.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Posts to "api/ImportExport/RemoteExportObjects" under the default prefix and handles the
        /// reply exactly as ExportObjects does. Only the route segment and the input and output
        /// types differ, so a change to the error chain has to be made in every method alike.
        /// </summary>
        public RemoteExportObjectsOutput RemoteExportObjects(RemoteExportObjectsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "RemoteExportObjects";
            var path = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(path, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // As in ExportObjects, a failed send surfaces as EndpointNotFoundException
                // carrying the send's inner error, never as a FaultException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponse.IsSuccessStatusCode)
            {
                string output = httpResponse.Content.ReadAsStringAsync().Result;
                // Disposal comes after the read; swapping these two lines would dispose the
                // content before ReadAsStringAsync could use it.
                httpResponse.Dispose();

                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects.RemoteExportObjectsOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(output))
                {
                    // Order matters here: the richer fault shape is tried first, then the Message
                    // key, then the raw text. Swapping the first two would report a body that fits
                    // both shapes as a plain FaultException.
                    var error = ReadErrorBody<TorvonixFaultException>(output);
                    if (error?.Message != null)
                    {
                        throw error.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(errorDictionary["Message"]);
                        }

                        throw new FaultException(output);
                    }
                }
                else
                {
                    // A failure reply with no body, such as a bare 502 from an intermediate proxy,
                    // ends here rather than as a FaultException.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Posts an import request to ResourceBaseAddress + "ImportObjects". Failures map as in
        /// ExportObjects: transport errors become EndpointNotFoundException, bodies become
        /// FaultException, and empty bodies become TorvonixHttpClientException.
        /// </summary>
        public ImportObjectsOutput ImportObjects(ImportObjectsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "ImportObjects";
            // With the default prefix this resolves to "api/ImportExport/ImportObjects".
            var path = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // The input object goes out as the whole JSON request body; no query string or
                // per-call headers are added.
                httpResponse = httpClient.PostAsync(path, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponse.IsSuccessStatusCode)
            {
                string output = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects.ImportObjectsOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = httpResponse.Content?.ReadAsStringAsync().Result;
                // The whitespace check keeps a body made only of spaces or line breaks from being
                // reported as a FaultException with a blank message.
                if (!string.IsNullOrWhiteSpace(output))
                {
                    var error = ReadErrorBody<TorvonixFaultException>(output);
                    if (error?.Message != null)
                    {
                        throw error.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(errorDictionary["Message"]);
                        }

                        throw new FaultException(output);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Uses the same request and error handling as RemoteExportObjects, aimed at
        /// "api/ImportExport/RemoteImportObjects", and deserializes its result as
        /// RemoteImportObjectsOutput.
        /// </summary>
        public RemoteImportObjectsOutput RemoteImportObjects(RemoteImportObjectsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "RemoteImportObjects";
            var path = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(path, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponse.IsSuccessStatusCode)
            {
                string output = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects.RemoteImportObjectsOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(output))
                {
                    var error = ReadErrorBody<TorvonixFaultException>(output);
                    if (error?.Message != null)
                    {
                        throw error.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(errorDictionary["Message"]);
                        }

                        throw new FaultException(output);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Posts to "api/ImportExport/ValidateImportObjects". This client keeps no state between
        /// calls, so any link from a validation to a later CreateValidatedImportObjects call has to
        /// be carried by the caller in the input and output objects.
        /// </summary>
        public ValidateImportObjectsOutput ValidateImportObjects(ValidateImportObjectsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "ValidateImportObjects";
            var path = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(path, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponse.IsSuccessStatusCode)
            {
                string output = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                // A success reply is not routed through the fault chain. Any error JsonConvert
                // raises while reading it propagates to the caller unwrapped.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects.ValidateImportObjectsOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(output))
                {
                    var error = ReadErrorBody<TorvonixFaultException>(output);
                    if (error?.Message != null)
                    {
                        throw error.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(errorDictionary["Message"]);
                        }

                        throw new FaultException(output);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Remote counterpart of ValidateImportObjects, posting to
        /// "api/ImportExport/ValidateRemoteImportObjects" with identical success and failure
        /// handling.
        /// </summary>
        public ValidateRemoteImportObjectsOutput ValidateRemoteImportObjects(ValidateRemoteImportObjectsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "ValidateRemoteImportObjects";
            var path = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(path, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // AggregateException is caught first because it is the more specific type; placing
                // it after the general catch would not compile.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponse.IsSuccessStatusCode)
            {
                string output = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects.ValidateRemoteImportObjectsOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(output))
                {
                    var error = ReadErrorBody<TorvonixFaultException>(output);
                    if (error?.Message != null)
                    {
                        throw error.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(errorDictionary["Message"]);
                        }

                        throw new FaultException(output);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Posts to "api/ImportExport/CreateValidatedImportObjects". Like every method here, it
        /// sends the request once without retrying, so a send failure surfaces at once as
        /// EndpointNotFoundException.
        /// </summary>
        public CreateValidatedImportObjectsOutput CreateValidatedImportObjects(CreateValidatedImportObjectsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "CreateValidatedImportObjects";
            var path = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(path, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponse.IsSuccessStatusCode)
            {
                string output = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects.CreateValidatedImportObjectsOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(output))
                {
                    var error = ReadErrorBody<TorvonixFaultException>(output);
                    if (error?.Message != null)
                    {
                        throw error.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(errorDictionary["Message"]);
                        }

                        throw new FaultException(output);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Posts to "api/ImportExport/CreateValidatedRemoteImportObjects". The route segment is the
        /// method name copied verbatim, so this string and the server's route must match.
        /// </summary>
        public CreateValidatedRemoteImportObjectsOutput CreateValidatedRemoteImportObjects(CreateValidatedRemoteImportObjectsInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "CreateValidatedRemoteImportObjects";
            var path = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(path, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponse.IsSuccessStatusCode)
            {
                string output = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects.CreateValidatedRemoteImportObjectsOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(output))
                {
                    var error = ReadErrorBody<TorvonixFaultException>(output);
                    if (error?.Message != null)
                    {
                        throw error.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            // The dictionary holds string values only, so the fault text here is
                            // exactly the string stored under Message.
                            throw new FaultException(errorDictionary["Message"]);
                        }

                        throw new FaultException(output);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Uses POST like every other method here even though it returns a list, sending its input
        /// as the JSON body to "api/ImportExport/GetRemoteImportList".
        /// </summary>
        public GetRemoteImportListOutput GetRemoteImportList(GetRemoteImportListInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "GetRemoteImportList";
            var path = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(path, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponse.IsSuccessStatusCode)
            {
                string output = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects.GetRemoteImportListOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(output))
                {
                    var error = ReadErrorBody<TorvonixFaultException>(output);
                    // The single test error?.Message covers both a read that returned null and a
                    // fault object that has no message.
                    if (error?.Message != null)
                    {
                        throw error.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(errorDictionary["Message"]);
                        }

                        throw new FaultException(output);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Posts to "api/ImportExport/AcknowledgeExport" and returns AcknowledgeExportOutput. A
        /// reply with a non-success status never returns a value; it always ends in one of the
        /// three exception types.
        /// </summary>
        public AcknowledgeExportOutput AcknowledgeExport(AcknowledgeExportInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "AcknowledgeExport";
            var path = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(path, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponse.IsSuccessStatusCode)
            {
                string output = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects.AcknowledgeExportOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(output))
                {
                    var error = ReadErrorBody<TorvonixFaultException>(output);
                    if (error?.Message != null)
                    {
                        throw error.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(errorDictionary["Message"]);
                        }

                        throw new FaultException(output);
                    }
                }
                else
                {
                    // The message is formatted from methodName, so each operation's empty-body
                    // failure names the operation that was called.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
        /// <summary>
        /// Posts to "api/ImportExport/AbortExport" with the same synchronous send, success parsing
        /// and three-step fault chain as the other methods.
        /// </summary>
        public AbortExportOutput AbortExport(AbortExportInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var methodName = "AbortExport";
            var path = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(path, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponse.IsSuccessStatusCode)
            {
                string output = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();

                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects.AbortExportOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(output))
                {
                    var error = ReadErrorBody<TorvonixFaultException>(output);
                    if (error?.Message != null)
                    {
                        throw error.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(errorDictionary["Message"]);
                        }

                        // A body whose string pairs lack a Message key also ends here, carrying
                        // its full text.
                        throw new FaultException(output);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
                }
            }
        }
    }
}
