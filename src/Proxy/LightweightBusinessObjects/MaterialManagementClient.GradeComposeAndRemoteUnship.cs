/*
 * Synchronous HTTP proxy calls for material-management operations, each posting a JSON-serialized
 * input object to one named resource and turning the reply into a typed output object or an
 * exception. Every method appends its resource name to ResourceBaseAddress, gets a client from
 * GetHttpClientInstance, and blocks on PostAsync through .Result, so callers get a plain return
 * value rather than a task. The serializer settings from ClientConfigurationProvider are used both
 * to write the request body and to read the success body. Transport failures surface as
 * EndpointNotFoundException. A non-success status becomes a fault exception when the body carries
 * a message, and a TorvonixHttpClientException when the body is empty. The methods share no state
 * of their own, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;


namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Proxy to call the remote BusinessEntity.MaterialManagement. 
    /// </summary>
    public partial class MaterialManagementClient : TorvonixHttpClientBase
    {

        /// <inheritdoc />        
        /// <remarks>The URI corresponding to necessary operation  is "MaterialManagement/GetDataForPerformFutureActionWizard"/ </remarks>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetDataForPerformFutureActionWizardOutput GetDataForPerformFutureActionWizard(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GetDataForPerformFutureActionsWizardInput input)
        {
            // The client comes from the base class and is not disposed here.
            var httpClient = GetHttpClientInstance();
            var resource = "GetDataForPerformFutureActionWizard";
            // The resource name is joined to the base address with no separator, so
            // ResourceBaseAddress must already end with one. For a base ending in
            // MaterialManagement/, the request goes to
            // MaterialManagement/GetDataForPerformFutureActionWizard.
            var uri = $"{ResourceBaseAddress}{resource}";
            HttpResponseMessage response;
            try
            {
                // Blocking on .Result wraps any failure of the send, such as an unreachable host
                // or a timeout, in an AggregateException. That is why the first catch exists. The
                // formatter serializes input as JSON using the shared settings.
                response = httpClient.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The AggregateException wrapper is dropped, and the real send failure becomes the
                // inner exception of the EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (Exception e)
            {
                // Any other exception is mapped to the same type, carrying that exception's own
                // InnerException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            // IsSuccessStatusCode is true only for 2xx codes. Any other status, including
            // redirects that were not followed, goes to the fault branch.
            if (response.IsSuccessStatusCode)
            {
                // The body is read completely into a string before the response is disposed, so
                // disposing cannot cut off the content.
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The same settings that wrote the request read the reply. If the body is the JSON
                // literal null, the result is null rather than an exception.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetDataForPerformFutureActionWizardOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Content may be absent, and the null-conditional then yields null, which the next
                // check treats the same as an empty body.
                var faultString = response.Content?.ReadAsStringAsync().Result;
                // An empty or whitespace body has nothing to interpret, so it skips straight to
                // the final throw.
                if (!string.IsNullOrWhiteSpace(faultString))
                {
                    // The first attempt reads the body as the service's own fault shape.
                    var faultException = ReadErrorBody<TorvonixFaultException>(faultString);
                    if (faultException?.Message != null)
                    {
                        // A parsed fault counts only if its Message is non-null. Its
                        // GetAsFaultException result is thrown instead of the parsed object
                        // itself.
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        // The second attempt reads the body as a flat string-to-string map. If
                        // ReadErrorBody gives null, an empty map is used so the key test below
                        // never sees null.
                        var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(faultString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        // The key lookup uses the default ordinal comparer, so only an exact
                        // "Message" key matches. For a body such as {"Message":"Lot is on hold"},
                        // reaching this point throws FaultException("Lot is on hold").
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        // When neither shape yields a message, the whole raw body becomes the
                        // fault text. Server error detail is therefore never silently lost.
                        throw new System.ServiceModel.FaultException(faultString);
                    }
                }
                // This point is reached only for a non-success status with an empty body. The
                // response object itself is passed along with the formatted error text.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
            }
        }

        /// <inheritdoc />        
        /// <remarks>The URI corresponding to necessary operation  is "MaterialManagement/GradeMaterial"/ </remarks>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GradeMaterialOutput GradeMaterial(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GradeMaterialInput input)
        {
            var httpClient = GetHttpClientInstance();
            // This name is both the URI segment and the argument given to every error-message
            // formatter in this method. Changing it here changes both.
            var resource = "GradeMaterial";
            var uri = $"{ResourceBaseAddress}{resource}";
            HttpResponseMessage response;
            try
            {
                // A new JsonMediaTypeFormatter is built on each call. It reads
                // ClientConfigurationProvider.ReadSerializerSettings at that moment, so changes to
                // those settings apply to the next request.
                response = httpClient.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // The string read here is what the deserializer below receives. A 204 reply with
                // no body gives an empty string.
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GradeMaterialOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var faultString = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultString))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(faultString);
                    // If ReadErrorBody returns null, the null-conditional makes this test false
                    // and control falls to the dictionary attempt instead of throwing a null
                    // reference.
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(faultString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        // The raw body is used as the fault text as is, with no trimming.
                        throw new System.ServiceModel.FaultException(faultString);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
            }
        }

        /// <inheritdoc />        
        /// <remarks>The URI corresponding to necessary operation  is "MaterialManagement/ComposeMaterial"/ </remarks>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComposeMaterialOutput ComposeMaterial(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ComposeMaterialInput input)
        {
            var httpClient = GetHttpClientInstance();
            // The segment sent for this call is ComposeMaterial, and the output is read as
            // ComposeMaterialOutput.
            var resource = "ComposeMaterial";
            var uri = $"{ResourceBaseAddress}{resource}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The thrown type is EndpointNotFoundException whether the failure was name
                // resolution, refused connection or timeout. Callers cannot tell these apart by
                // exception type alone.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                // Disposal happens only on the success path, after the content string has been
                // captured.
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComposeMaterialOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var faultString = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultString))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(faultString);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(faultString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        // A map holding other keys, such as {"error":"x"}, misses here and falls
                        // through to the raw-body fault below.
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        throw new System.ServiceModel.FaultException(faultString);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
            }
        }

        /// <inheritdoc />        
        /// <remarks>The URI corresponding to necessary operation  is "MaterialManagement/CombineMaterial"/ </remarks>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CombineMaterialOutput CombineMaterial(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.CombineMaterialInput input)
        {
            var httpClient = GetHttpClientInstance();
            // The segment is CombineMaterial, which is a different resource from ComposeMaterial
            // above.
            var resource = "CombineMaterial";
            var uri = $"{ResourceBaseAddress}{resource}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            // Status handling matches the methods above: success deserializes, and every other
            // code goes to fault interpretation.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CombineMaterialOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var faultString = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultString))
                {
                    // The same two-step fault interpretation applies: the service fault shape
                    // first, then a plain message map.
                    var faultException = ReadErrorBody<TorvonixFaultException>(faultString);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(faultString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        throw new System.ServiceModel.FaultException(faultString);
                    }
                }
                // The exception text is built from the resource name, here CombineMaterial.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
            }
        }

        /// <inheritdoc />        
        /// <remarks>The URI corresponding to necessary operation  is "MaterialManagement/RequestRequestRemoteUnshipMaterials"/ </remarks>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.RequestRemoteUnshipMaterialsOutput RequestRequestRemoteUnshipMaterials(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.RequestRemoteUnshipMaterialsInput input)
        {
            var httpClient = GetHttpClientInstance();
            // The URI segment is taken literally from this string, so the server must expose
            // exactly this name. The reply is still read as RequestRemoteUnshipMaterialsOutput.
            var resource = "RequestRequestRemoteUnshipMaterials";
            var uri = $"{ResourceBaseAddress}{resource}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The target type here is RequestRemoteUnshipMaterialsOutput from the
                // OutputObjects namespace.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.RequestRemoteUnshipMaterialsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var faultString = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultString))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(faultString);
                    if (faultException?.Message != null)
                    {
                        // Only the converted exception from GetAsFaultException reaches the
                        // caller, and the parsed object is discarded.
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(faultString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        throw new System.ServiceModel.FaultException(faultString);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
            }
        }

        /// <inheritdoc />        
        /// <remarks>The URI corresponding to necessary operation  is "MaterialManagement/RequestRemoteAndLocalUnshipMaterials"/ </remarks>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.RequestRemoteAndLocalUnshipMaterialsOutput RequestRemoteAndLocalUnshipMaterials(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.RequestRemoteAndLocalUnshipMaterialsInput input)
        {
            var httpClient = GetHttpClientInstance();
            // The segment is RequestRemoteAndLocalUnshipMaterials, and the input is posted whole
            // as the JSON body.
            var resource = "RequestRemoteAndLocalUnshipMaterials";
            var uri = $"{ResourceBaseAddress}{resource}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Properties in the reply that the output type lacks are ignored or rejected
                // according to the shared serializer settings, not by this method.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.RequestRemoteAndLocalUnshipMaterialsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var faultString = response.Content?.ReadAsStringAsync().Result;
                // The null-or-whitespace test means a body of only spaces or newlines counts as
                // empty. It then yields TorvonixHttpClientException rather than a FaultException
                // with blank text.
                if (!string.IsNullOrWhiteSpace(faultString))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(faultString);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(faultString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        throw new System.ServiceModel.FaultException(faultString);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
            }
        }

        /// <inheritdoc />        
        /// <remarks>The URI corresponding to necessary operation  is "MaterialManagement/GetMaterialChildrenWithContainersAsDataSet"/ </remarks>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetMaterialChildrenWithContainersAsDataSetOutput GetMaterialChildrenWithContainersAsDataSet(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GetMaterialChildrenWithContainersAsDataSetInput input)
        {
            var httpClient = GetHttpClientInstance();
            // The segment is GetMaterialChildrenWithContainersAsDataSet. Like every method here,
            // it posts even though the operation only reads data.
            var resource = "GetMaterialChildrenWithContainersAsDataSet";
            var uri = $"{ResourceBaseAddress}{resource}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The whole result arrives in one response body and is deserialized in a single
                // call.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetMaterialChildrenWithContainersAsDataSetOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var faultString = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultString))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(faultString);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(faultString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        // All three throws in this branch leave the method, so the final throw
                        // below runs only when the body was empty.
                        throw new System.ServiceModel.FaultException(faultString);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
            }
        }

        /// <inheritdoc />        
        /// <remarks>The URI corresponding to necessary operation  is "MaterialManagement/GetMaterialHoldReasonsWithUserInformation"/ </remarks>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GetMaterialHoldReasonsWithUserInformationOutput GetMaterialHoldReasonsWithUserInformation(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GetMaterialHoldReasonsWithUserInformationInput input)
        {
            var httpClient = GetHttpClientInstance();
            // The segment is GetMaterialHoldReasonsWithUserInformation.
            var resource = "GetMaterialHoldReasonsWithUserInformation";
            var uri = $"{ResourceBaseAddress}{resource}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The deserialization target is the
                // GetMaterialHoldReasonsWithUserInformationOutput type found in the InputObjects
                // namespace, matching the declared return type.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GetMaterialHoldReasonsWithUserInformationOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var faultString = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultString))
                {
                    var faultException = ReadErrorBody<TorvonixFaultException>(faultString);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(faultString) ?? new System.Collections.Generic.Dictionary<string, string>();
                        // As in the other methods, the "Message" lookup is exact and
                        // case-sensitive.
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                        }
                        throw new System.ServiceModel.FaultException(faultString);
                    }
                }
                // This is the last fallback of the last method, with the same meaning as in the
                // others: a failed status with no readable body.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
            }
        }

    }
}
