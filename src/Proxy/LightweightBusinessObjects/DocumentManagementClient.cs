/*
 * Wraps a set of document service operations as synchronous typed calls that post JSON over HTTP.
 * Each public method builds a relative URL from the overridable ResourceBaseAddress and its own
 * resource name, then posts the input and blocks on the reply. A success body is deserialized with
 * the same serializer settings used to send the request. Transport failures become
 * EndpointNotFoundException. Non-success replies are mapped, in order, to a converted
 * TorvonixFaultException, a FaultException built from a "Message" field or the raw body, or a
 * TorvonixHttpClientException when the body is blank.
 */
using System;
using System.Collections.Generic;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.DocumentManagement.OutputObjects;
using System.Net.Http;
using System.ServiceModel;
using System.Net.Http.Formatting;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Thin HTTP client for the document endpoints. Every public method follows the same steps. It
    /// posts its input as JSON to ResourceBaseAddress plus a fixed resource name and waits
    /// synchronously for the reply. A success body is deserialized into the typed output. A failure
    /// body is turned into a FaultException or a TorvonixHttpClientException.
    /// </summary>
    public class DocumentManagementClient : TorvonixHttpClientBase
    {
        #region Fields

        /// <summary>
        /// Prefix that every resource name in this class is appended to; it ends in a slash, so the
        /// resource names are written without one.
        /// </summary>
        const string DefaultResourceBaseAddress = "api/Document/";

        #endregion

        /// <summary>
        /// Every method reads this instead of the constant, so a subclass that overrides it sends
        /// all calls in the class to a different path prefix.
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get { return DefaultResourceBaseAddress; }
        }

        #region Methods

        /// <summary>
        /// Posts to CreateDocumentVersion. It returns the deserialized output on a 2xx status and
        /// throws on every other path, so a caller never gets a partial result for a failed call.
        /// </summary>
        public CreateDocumentVersionOutput CreateDocumentVersion(CreateDocumentVersionInput input)
        {
            // GetHttpClientInstance is asked for a client on every call; the URL built below is
            // relative, so it must resolve against whatever base address that client carries.
            var httpClient = this.GetHttpClientInstance();
            var resource = "CreateDocumentVersion";
            // With the default prefix this gives "api/Document/" + "CreateDocumentVersion" =
            // "api/Document/CreateDocumentVersion".
            var url = string.Format("{0}{1}", ResourceBaseAddress, resource);
            HttpResponseMessage response;
            // Blocking on .Result turns a faulted or cancelled send into an AggregateException,
            // which the first catch handles; the second catch handles anything thrown before a
            // task exists.
            try
            {
                // A fresh formatter is built per call so the request body uses
                // ClientConfigurationProvider.ReadSerializerSettings, the same settings the reply
                // is later read with.
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                // The transport error is rethrown as EndpointNotFoundException with the resource
                // name in its message, and the real cause from the aggregate is kept as the inner
                // exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Unlike the aggregate case, the caught exception itself is not attached here,
                // only its own InnerException, which may be null.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            // Only 2xx codes take this branch; redirects that were not followed and every 4xx or
            // 5xx code go to the error mapping below.
            if (response.IsSuccessStatusCode)
            {
                var strResult = response.Content.ReadAsStringAsync().Result;
                // The body has already been read into a string, so the response can be released
                // before deserializing; only this success path disposes it.
                response.Dispose();

                // Deserializes with the shared serializer settings, so the output type must match
                // the JSON shape the server sends for this resource.
                return JsonConvert.DeserializeObject<CreateDocumentVersionOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional yields null when the response has no content, which the
                // blank check below then routes to TorvonixHttpClientException.
                var strOutput = response.Content?.ReadAsStringAsync().Result;

                
                // A body of only whitespace counts as empty, so for example a 500 with body "  "
                // ends in TorvonixHttpClientException rather than a FaultException.
                if (!string.IsNullOrWhiteSpace(strOutput))
                {
                    // First attempt: read the body as a serialized TorvonixFaultException, which
                    // is the richest error shape this client understands.
                    var faultEx = ReadErrorBody<TorvonixFaultException>(strOutput);

                    // A fault is accepted only when it has a Message; a body that parsed but
                    // lacked one falls through to the dictionary and raw-body fallbacks.
                    if (faultEx?.Message != null)
                    {
                        // The parsed fault is converted by its own GetAsFaultException, so callers
                        // catch a FaultException type for server-side faults.
                        throw faultEx.GetAsFaultException();
                    }
                    else
                    {
                        // Fallback for flat JSON objects, such as a generic server error with a
                        // "Message" field. A body whose values are nested objects or arrays, or a
                        // body that is not JSON at all, counts as a map without "Message".
                        var dictResult = ReadErrorBody<Dictionary<string, string>>(strOutput) ?? new Dictionary<string, string>();

                        // Example: body {"Message":"Not allowed"} throws FaultException("Not
                        // allowed"); body {"error":"x"} has no Message key and throws with the
                        // whole body text.
                        if (dictResult.ContainsKey("Message"))
                        {
                            throw new FaultException(dictResult["Message"]);
                        }
                        else
                        {
                            // The raw body becomes the message, so plain-text or HTML error pages
                            // still reach the caller unchanged.
                            throw new FaultException(strOutput);
                        }
                    }
                }
                else
                {
                    // The response object is handed to the exception so the caller can inspect the
                    // status code; it is not disposed on this path.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }

        /// <summary>
        /// Same request and error-mapping steps as CreateDocumentVersion, aimed at the
        /// FullUpdateDocument resource.
        /// </summary>
        public FullUpdateDocumentOutput FullUpdateDocument(FullUpdateDocumentInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            // The resource string is used both in the URL and in every error message, so renaming
            // it changes the endpoint and the text of any errors this call raises.
            var resource = "FullUpdateDocument";
            var url = string.Format("{0}{1}", ResourceBaseAddress, resource);
            HttpResponseMessage response;
            try
            {
                // The input object is serialized as the request body; a null input is passed to
                // PostAsync as is, with no check here.
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var strResult = response.Content.ReadAsStringAsync().Result;
                // Released before returning the typed result; the error branches below read the
                // body but leave the response undisposed.
                response.Dispose();

                return JsonConvert.DeserializeObject<FullUpdateDocumentOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Read only on failure; the same string feeds all three fault shapes below, so the
                // body is fetched once.
                var strOutput = response.Content?.ReadAsStringAsync().Result;

                
                if (!string.IsNullOrWhiteSpace(strOutput))
                {
                    var faultEx = ReadErrorBody<TorvonixFaultException>(strOutput);

                    if (faultEx?.Message != null)
                    {
                        throw faultEx.GetAsFaultException();
                    }
                    else
                    {
                        // A null from ReadErrorBody is replaced by an empty map, so the key check
                        // never dereferences null and ends in the raw-body FaultException.
                        var dictResult = ReadErrorBody<Dictionary<string, string>>(strOutput) ?? new Dictionary<string, string>();

                        if (dictResult.ContainsKey("Message"))
                        {
                            throw new FaultException(dictResult["Message"]);
                        }
                        else
                        {
                            throw new FaultException(strOutput);
                        }
                    }
                }
                else
                {
                    // Reached when the server replied with a non-success code and gave no usable
                    // body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }

        /// <summary>
        /// Posts to GetDocumentContentCopy and follows the shared flow; whatever the output carries
        /// comes back only in the JSON body deserialized below.
        /// </summary>
        public GetDocumentContentCopyOutput GetDocumentContentCopy(GetDocumentContentCopyInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            // The endpoint becomes "api/Document/GetDocumentContentCopy" with the default prefix.
            var resource = "GetDocumentContentCopy";
            var url = string.Format("{0}{1}", ResourceBaseAddress, resource);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var strResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // The whole reply body is buffered as one string before deserializing, so a large
                // payload is held in memory in full.
                return JsonConvert.DeserializeObject<GetDocumentContentCopyOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Example: a 404 with an empty body gives null or "" here and ends in
                // TorvonixHttpClientException, not EndpointNotFoundException, which is kept for
                // failures to send.
                var strOutput = response.Content?.ReadAsStringAsync().Result;

                
                if (!string.IsNullOrWhiteSpace(strOutput))
                {
                    var faultEx = ReadErrorBody<TorvonixFaultException>(strOutput);

                    if (faultEx?.Message != null)
                    {
                        throw faultEx.GetAsFaultException();
                    }
                    else
                    {
                        var dictResult = ReadErrorBody<Dictionary<string, string>>(strOutput) ?? new Dictionary<string, string>();

                        if (dictResult.ContainsKey("Message"))
                        {
                            throw new FaultException(dictResult["Message"]);
                        }
                        else
                        {
                            throw new FaultException(strOutput);
                        }
                    }
                }
                else
                {
                    // Carries the resource name through HttpResponseErrorFormat so the message
                    // identifies which call failed.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }

        /// <summary>
        /// Posts to LoadDocumentsForUser; the filtering rules live on the server and this method
        /// only relays the input and output.
        /// </summary>
        public LoadDocumentsForUserOutput LoadDocumentsForUser(LoadDocumentsForUserInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var resource = "LoadDocumentsForUser";
            var url = string.Format("{0}{1}", ResourceBaseAddress, resource);
            HttpResponseMessage response;
            try
            {
                // The call blocks the current thread until the reply arrives.
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var strResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // A success reply whose JSON lacks fields of LoadDocumentsForUserOutput leaves
                // those members at their defaults, as far as the shared serializer settings allow.
                return JsonConvert.DeserializeObject<LoadDocumentsForUserOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var strOutput = response.Content?.ReadAsStringAsync().Result;

                
                // Order matters below: the typed fault is tried before the flat map, so a body
                // that satisfies both shapes is reported through GetAsFaultException.
                if (!string.IsNullOrWhiteSpace(strOutput))
                {
                    var faultEx = ReadErrorBody<TorvonixFaultException>(strOutput);

                    if (faultEx?.Message != null)
                    {
                        throw faultEx.GetAsFaultException();
                    }
                    else
                    {
                        var dictResult = ReadErrorBody<Dictionary<string, string>>(strOutput) ?? new Dictionary<string, string>();

                        if (dictResult.ContainsKey("Message"))
                        {
                            throw new FaultException(dictResult["Message"]);
                        }
                        else
                        {
                            throw new FaultException(strOutput);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }

        /// <summary>
        /// Posts to LoadDocumentApplicableRoles with the same send, success and fault steps as the
        /// other methods.
        /// </summary>
        public LoadDocumentApplicableRolesOutput LoadDocumentApplicableRoles(LoadDocumentApplicableRolesInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var resource = "LoadDocumentApplicableRoles";
            var url = string.Format("{0}{1}", ResourceBaseAddress, resource);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var strResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Typed to LoadDocumentApplicableRolesOutput; changing the output class changes
                // what this call can read from the reply.
                return JsonConvert.DeserializeObject<LoadDocumentApplicableRolesOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var strOutput = response.Content?.ReadAsStringAsync().Result;

                
                if (!string.IsNullOrWhiteSpace(strOutput))
                {
                    var faultEx = ReadErrorBody<TorvonixFaultException>(strOutput);

                    if (faultEx?.Message != null)
                    {
                        // Server faults that include a Message surface as the FaultException
                        // produced here, never as EndpointNotFoundException.
                        throw faultEx.GetAsFaultException();
                    }
                    else
                    {
                        var dictResult = ReadErrorBody<Dictionary<string, string>>(strOutput) ?? new Dictionary<string, string>();

                        if (dictResult.ContainsKey("Message"))
                        {
                            throw new FaultException(dictResult["Message"]);
                        }
                        else
                        {
                            throw new FaultException(strOutput);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }

        /// <summary>
        /// Posts to LoadDocumentVersionEmployeeTracking; only the resource name and the input and
        /// output types differ from the other methods.
        /// </summary>
        public LoadDocumentVersionEmployeeTrackingOutput LoadDocumentVersionEmployeeTracking(LoadDocumentVersionEmployeeTrackingInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            // The method name and resource name match, so the endpoint is
            // "api/Document/LoadDocumentVersionEmployeeTracking" by default.
            var resource = "LoadDocumentVersionEmployeeTracking";
            var url = string.Format("{0}{1}", ResourceBaseAddress, resource);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var strResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Uses the same settings object that formatted the request, keeping date and
                // naming conventions the same in both directions.
                return JsonConvert.DeserializeObject<LoadDocumentVersionEmployeeTrackingOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var strOutput = response.Content?.ReadAsStringAsync().Result;

                
                if (!string.IsNullOrWhiteSpace(strOutput))
                {
                    var faultEx = ReadErrorBody<TorvonixFaultException>(strOutput);

                    // A fault body whose Message is null is treated like any other JSON and
                    // checked for a plain "Message" key next.
                    if (faultEx?.Message != null)
                    {
                        throw faultEx.GetAsFaultException();
                    }
                    else
                    {
                        var dictResult = ReadErrorBody<Dictionary<string, string>>(strOutput) ?? new Dictionary<string, string>();

                        if (dictResult.ContainsKey("Message"))
                        {
                            throw new FaultException(dictResult["Message"]);
                        }
                        else
                        {
                            throw new FaultException(strOutput);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }

        /// <summary>
        /// Posts to ReadAndUnderstandDocument; the result is whatever the server returns in
        /// ReadAndUnderstandDocumentOutput, with no client-side checks.
        /// </summary>
        public ReadAndUnderstandDocumentOutput ReadAndUnderstandDocument(ReadAndUnderstandDocumentInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var resource = "ReadAndUnderstandDocument";
            var url = string.Format("{0}{1}", ResourceBaseAddress, resource);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var strResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Returned directly; any further validation of the result is left to the caller.
                return JsonConvert.DeserializeObject<ReadAndUnderstandDocumentOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var strOutput = response.Content?.ReadAsStringAsync().Result;

                
                if (!string.IsNullOrWhiteSpace(strOutput))
                {
                    var faultEx = ReadErrorBody<TorvonixFaultException>(strOutput);

                    // Only the Message property decides whether the typed fault path is taken;
                    // other fault fields do not affect the choice.
                    if (faultEx?.Message != null)
                    {
                        throw faultEx.GetAsFaultException();
                    }
                    else
                    {
                        var dictResult = ReadErrorBody<Dictionary<string, string>>(strOutput) ?? new Dictionary<string, string>();

                        if (dictResult.ContainsKey("Message"))
                        {
                            throw new FaultException(dictResult["Message"]);
                        }
                        else
                        {
                            throw new FaultException(strOutput);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }

        /// <summary>
        /// The return type is GetDocumentsForTrackingOutput while the resource and input are named
        /// GetDocumentTrackingInformation, so changing one of these names does not change the
        /// others.
        /// </summary>
        public GetDocumentsForTrackingOutput GetDocumentTrackingInformation(GetDocumentTrackingInformationInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            // This string, not the output type name, decides the URL, giving
            // "api/Document/GetDocumentTrackingInformation".
            var resource = "GetDocumentTrackingInformation";
            var url = string.Format("{0}{1}", ResourceBaseAddress, resource);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter{SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var strResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Deserialized as GetDocumentsForTrackingOutput, so the server's reply for this
                // resource must have that shape.
                return JsonConvert.DeserializeObject<GetDocumentsForTrackingOutput>(strResult, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var strOutput = response.Content?.ReadAsStringAsync().Result;

                
                if (!string.IsNullOrWhiteSpace(strOutput))
                {
                    var faultEx = ReadErrorBody<TorvonixFaultException>(strOutput);

                    if (faultEx?.Message != null)
                    {
                        throw faultEx.GetAsFaultException();
                    }
                    else
                    {
                        // Values must be strings for this map to parse, so flat bodies with
                        // numbers or booleans may also end up in the raw-body fallback, depending
                        // on how ReadErrorBody treats such values.
                        var dictResult = ReadErrorBody<Dictionary<string, string>>(strOutput) ?? new Dictionary<string, string>();

                        if (dictResult.ContainsKey("Message"))
                        {
                            throw new FaultException(dictResult["Message"]);
                        }
                        else
                        {
                            throw new FaultException(strOutput);
                        }
                    }
                }
                else
                {
                    // Last fallback of the shared flow: a failed status with no usable body is
                    // reported with the response attached.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
                }
            }
        }
        #endregion
    }
}
