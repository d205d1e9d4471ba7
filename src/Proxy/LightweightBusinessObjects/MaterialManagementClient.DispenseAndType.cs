/*
 * Sends eight material operations to a remote HTTP service, each as a blocking JSON POST to the
 * resource base address plus the operation's name. Every method follows the same path. It gets the
 * client from the base class, serializes the input with the shared settings from
 * ClientConfigurationProvider and waits for the reply. It then either deserializes a success body
 * into the operation's output type or turns the failure into an exception. Send failures become
 * EndpointNotFoundException, and non-success replies become a FaultException or, with an empty
 * body, TorvonixHttpClientException. The methods keep no state of their own and need no call order
 * among themselves.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Runtime.CompilerServices;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class MaterialManagementClient : TorvonixHttpClientBase
    {

        #region Public Methods

        /// <summary>
        /// Posts the input to the GetMaterialBomMaterialsForAssemble resource and returns the
        /// parsed reply, blocking the calling thread until it arrives; any failure reaches the
        /// caller as an exception, not as a status value.
        /// </summary>
        public GetMaterialBomMaterialsForAssembleOutput GetMaterialBomMaterialsForAssemble(GetMaterialBomMaterialsForAssembleInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();
            const string resourcePath = "GetMaterialBomMaterialsForAssemble";
            // No separator is inserted, so the path forms its own segment only when
            // ResourceBaseAddress ends with "/": a base ending in "Management/" gives
            // "Management/GetMaterialBomMaterialsForAssemble", while one ending in "Management"
            // fuses the two names.
            String url = String.Format("{0}{1}", this.ResourceBaseAddress, resourcePath);
            HttpResponseMessage httpResponseMessage;

            try
            {
                // The formatter uses the same serializer settings as the response parsing below,
                // so naming and type handling match in both directions; .Result waits for the send
                // to finish.
                httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                // Waiting on .Result wraps a send failure such as a refused connection or a
                // timeout in an AggregateException; taking its inner exception keeps the actual
                // cause attached to the EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Exceptions that arrive unwrapped map to the same exception type, so a caller
                // handles one type for any failure to get a response.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }

            // Only 2xx statuses reach deserialization; every other status goes to the error
            // branch, because HttpClient itself does not throw on a failed status.
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                String responseContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                // The response is disposed as soon as its body is held as a string, since
                // deserialization needs only the string.
                httpResponseMessage.Dispose();
                return JsonConvert.DeserializeObject<GetMaterialBomMaterialsForAssembleOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // An error reply may carry no content; the null-conditional then leaves
                // responseContent null, and the whitespace check below sends it to the same branch
                // as empty and whitespace-only bodies.
                String responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;

                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    // The structured fault shape is tried first, so a body that fits it is raised
                    // through GetAsFaultException instead of through the Message or raw-body
                    // fallbacks.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);

                    // A null parse result and a parsed fault whose Message is null both fall
                    // through to the dictionary attempt instead of raising a fault with no text.
                    if (torvonixFaultException?.Message != null)
                    {
                        // The fault object's own conversion decides the type and detail of the
                        // exception thrown here.
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // The fallback reads the body as a flat JSON object of string values. A
                        // body whose values are not all plain strings counts as having no
                        // "Message" key.
                        var dic = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message"))
                        {
                            throw new FaultException(dic["Message"]);
                        }
                        else
                        {
                            // For example, a plain-text body reading "Service Unavailable" fits
                            // neither shape, so that text becomes the FaultException message word
                            // for word.
                            throw new FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    // Reached only for a failed status with a null, empty or whitespace-only body;
                    // the response object travels with the exception so its status and headers
                    // stay available to the handler.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourcePath), httpResponseMessage);
                }
            }
        }
        /// <summary>
        /// Posts to UpdateMapsOnMaterialsTerminate with the same send and error handling as the
        /// method above; each method carries its own copy of that handling, so a change to it must
        /// be repeated in all eight.
        /// </summary>
        public UpdateMapsOnMaterialsTerminateOutput UpdateMapsOnMaterialsTerminate(UpdateMapsOnMaterialsTerminateInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();
            // resourcePath feeds both the URL and the error messages, so renaming it changes the
            // route and the failure text together.
            const string resourcePath = "UpdateMapsOnMaterialsTerminate";
            String url = String.Format("{0}{1}", this.ResourceBaseAddress, resourcePath);
            HttpResponseMessage httpResponseMessage;

            try
            {
                httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }

            // The status check comes before any read of the body, since success and error bodies
            // are parsed into different types.
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                String responseContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                return JsonConvert.DeserializeObject<UpdateMapsOnMaterialsTerminateOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;

                // A body of only spaces or line breaks counts as empty here and never reaches the
                // JSON parsers.
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        var dic = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message"))
                        {
                            throw new FaultException(dic["Message"]);
                        }
                        else
                        {
                            // Raised when the body is present but yields no Message through either
                            // parse, for example an HTML error page.
                            throw new FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourcePath), httpResponseMessage);
                }
            }
        }
        /// <summary>
        /// Posts to ProcessDispensedMaterial and returns ProcessDispensedMaterialOutput, with the
        /// same blocking send and exception mapping as the other methods.
        /// </summary>
        public ProcessDispensedMaterialOutput ProcessDispensedMaterial(ProcessDispensedMaterialInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();
            const string resourcePath = "ProcessDispensedMaterial";
            String url = String.Format("{0}{1}", this.ResourceBaseAddress, resourcePath);
            HttpResponseMessage httpResponseMessage;

            try
            {
                // The input object is serialized as the request body exactly as given; nothing
                // here checks or fills in its fields before sending.
                httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                // Whatever the cause of the send failure, the exception type is
                // EndpointNotFoundException; the real cause is visible only through
                // InnerException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }

            if (httpResponseMessage.IsSuccessStatusCode)
            {
                String responseContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                return JsonConvert.DeserializeObject<ProcessDispensedMaterialOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;

                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    // Both this parse and the dictionary parse below read the same string, since
                    // the content stream has already been consumed into responseContent.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        var dic = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message"))
                        {
                            throw new FaultException(dic["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourcePath), httpResponseMessage);
                }
            }
        }
        /// <summary>
        /// Posts to DispenseMaterial and returns DispenseMaterialOutput; the flow is identical to
        /// the methods above, and only the resource path and the input and output types differ.
        /// </summary>
        public DispenseMaterialOutput DispenseMaterial(DispenseMaterialInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();
            const string resourcePath = "DispenseMaterial";
            String url = String.Format("{0}{1}", this.ResourceBaseAddress, resourcePath);
            HttpResponseMessage httpResponseMessage;

            try
            {
                httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }

            if (httpResponseMessage.IsSuccessStatusCode)
            {
                String responseContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                // Disposing here releases the response on the success path; on the error paths the
                // response is handed on or left alone.
                httpResponseMessage.Dispose();
                return JsonConvert.DeserializeObject<DispenseMaterialOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;

                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (torvonixFaultException?.Message != null)
                    {
                        // The converted fault is thrown as is, so its message comes from the
                        // service's error body rather than from resourcePath.
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        var dic = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message"))
                        {
                            throw new FaultException(dic["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourcePath), httpResponseMessage);
                }
            }
        }
        /// <summary>
        /// Posts a ChangeMaterialTypeInput to ChangeMaterialType; it differs from
        /// ChangeMaterialsType below only in the resource path and the input and output types.
        /// </summary>
        public ChangeMaterialTypeOutput ChangeMaterialType(ChangeMaterialTypeInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();
            const string resourcePath = "ChangeMaterialType";
            String url = String.Format("{0}{1}", this.ResourceBaseAddress, resourcePath);
            HttpResponseMessage httpResponseMessage;

            try
            {
                httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }

            if (httpResponseMessage.IsSuccessStatusCode)
            {
                String responseContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                // The output type given to DeserializeObject has to match the shape the
                // ChangeMaterialType resource returns, because nothing else checks the body.
                return JsonConvert.DeserializeObject<ChangeMaterialTypeOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;

                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        var dic = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message"))
                        {
                            // The Message value from the dictionary becomes the whole exception
                            // text; any other keys in the body are dropped.
                            throw new FaultException(dic["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourcePath), httpResponseMessage);
                }
            }
        }
        /// <summary>
        /// Posts to ChangeMaterialsType and returns ChangeMaterialsTypeOutput using the shared
        /// request and error sequence.
        /// </summary>
        public ChangeMaterialsTypeOutput ChangeMaterialsType(ChangeMaterialsTypeInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();
            const string resourcePath = "ChangeMaterialsType";
            String url = String.Format("{0}{1}", this.ResourceBaseAddress, resourcePath);
            HttpResponseMessage httpResponseMessage;

            try
            {
                httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }

            // A 2xx reply with any body goes straight to JSON parsing; parse errors from
            // JsonConvert are not caught here and reach the caller unchanged.
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                String responseContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                return JsonConvert.DeserializeObject<ChangeMaterialsTypeOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;

                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // The empty dictionary after ?? lets the key check run without a null test
                        // when the body does not parse as a flat string map.
                        var dic = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message"))
                        {
                            throw new FaultException(dic["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourcePath), httpResponseMessage);
                }
            }
        }
        /// <summary>
        /// Posts to TemporaryOffFlowMaterials and returns TemporaryOffFlowMaterialsOutput,
        /// following the same send, status check and error-body decoding as the other methods.
        /// </summary>
        public TemporaryOffFlowMaterialsOutput TemporaryOffFlowMaterials(TemporaryOffFlowMaterialsInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();
            const string resourcePath = "TemporaryOffFlowMaterials";
            String url = String.Format("{0}{1}", this.ResourceBaseAddress, resourcePath);
            HttpResponseMessage httpResponseMessage;

            try
            {
                // A new formatter is built on each call, taking whatever serializer settings
                // ClientConfigurationProvider holds at that moment.
                httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }

            if (httpResponseMessage.IsSuccessStatusCode)
            {
                String responseContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                return JsonConvert.DeserializeObject<TemporaryOffFlowMaterialsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;

                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);

                    // Only a non-null Message selects the structured fault path; other fields of
                    // the parsed fault do not affect the choice.
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        var dic = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message"))
                        {
                            throw new FaultException(dic["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourcePath), httpResponseMessage);
                }
            }
        }
        /// <summary>
        /// Posts to SpecialCollapseMaterial and returns SpecialCollapseMaterialOutput, the last of
        /// the eight operations sharing this pattern.
        /// </summary>
        public SpecialCollapseMaterialOutput SpecialCollapseMaterial(SpecialCollapseMaterialInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();
            const string resourcePath = "SpecialCollapseMaterial";
            String url = String.Format("{0}{1}", this.ResourceBaseAddress, resourcePath);
            HttpResponseMessage httpResponseMessage;

            try
            {
                httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter()
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourcePath), ex.InnerException);
            }

            // A non-2xx reply from SpecialCollapseMaterial is never returned as output; it always
            // ends in one of the three exceptions below.
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                String responseContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                return JsonConvert.DeserializeObject<SpecialCollapseMaterialOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;

                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // This second parse runs only after the fault parse gave no Message, so a
                        // body is read as JSON at most twice.
                        var dic = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (dic.ContainsKey("Message"))
                        {
                            throw new FaultException(dic["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    // As in every method here, an empty error body produces
                    // TorvonixHttpClientException instead of FaultException, so callers can tell a
                    // bare failed status apart from one the service explained.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourcePath), httpResponseMessage);
                }
            }
        }
        #endregion
    }
}
