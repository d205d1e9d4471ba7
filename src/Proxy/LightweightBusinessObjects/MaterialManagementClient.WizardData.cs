/*
 * Synchronous HTTP client calls for material-management resources, each sending a typed input
 * object as JSON and returning a typed output object. Every method builds its URI from
 * ResourceBaseAddress plus a fixed resource name, posts through the client from
 * GetHttpClientInstance, and blocks on the task result. Requests and replies share the serializer
 * settings from ClientConfigurationProvider.ReadSerializerSettings, so both directions use one
 * JSON configuration. Failed calls are turned into exceptions in a fixed order: transport errors,
 * then a structured fault body, then a dictionary with a Message key, then the raw body, and
 * finally an empty-body error.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.ServiceModel;

    using Torvonix.LightBusinessObjects.Infrastructure;
    using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
    using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
    using Torvonix.Navigo.BusinessObjects;

    using Newtonsoft.Json;

    /// <summary>
    /// Light Business Object Client for MaterialManagement namespace.
    /// </summary>
    public partial class MaterialManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Posts the input as JSON to the GetMaterialProducts resource and returns the deserialized
        /// reply. Transport failures become EndpointNotFoundException, error replies with a body
        /// become FaultException, and error replies without a body become
        /// TorvonixHttpClientException. The other methods of this class follow the same steps and
        /// differ only in resource name and types.
        /// </summary>
        public GetMaterialProductsOutput GetMaterialProducts(GetMaterialProductsInput input)
        {
            // The client comes from the base-class helper and is never disposed here; only the
            // response object is disposed, and only on the success path.
            HttpClient httpClient = this.GetHttpClientInstance();

            string resourceName = "GetMaterialProducts";
            // The two parts are joined with no separator, so ResourceBaseAddress must end with a
            // slash: a base ending in "/MaterialManagement/" gives
            // ".../MaterialManagement/GetMaterialProducts", while a base without the trailing
            // slash would fuse the resource name onto its last segment.
            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceName);

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                // A faulted task's Result throws AggregateException, so its InnerException is
                // passed on as the real cause, such as a refused connection or a DNS failure.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }
            catch (Exception exception)
            {
                // Any other exception thrown while sending is also reported as
                // EndpointNotFoundException, so callers see one exception type for every failure
                // that happens before a reply exists.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }

            // IsSuccessStatusCode is true only for status codes 200 to 299. A 204 takes this
            // branch, while a 302, 404 or 500 goes to the error branch.
            if (response.IsSuccessStatusCode)
            {
                // The body is copied into a string first, so the response can be disposed before
                // deserialization runs.
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Malformed JSON in a success reply makes the Newtonsoft deserializer throw, and
                // that exception reaches the caller unchanged rather than as a FaultException.
                return JsonConvert.DeserializeObject<GetMaterialProductsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional operator turns a reply with no Content into a null string,
                // which the whitespace check below sends to the TorvonixHttpClientException at the
                // end.
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    // The structured fault shape is tried first and counts only when its Message
                    // is non-null. A body that yields no Message falls through to the dictionary
                    // reading below.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (torvonixFaultException?.Message != null)
                    {
                        // GetAsFaultException converts the deserialized fault into the exception
                        // that is thrown, so its Message reaches the caller.
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    // The ?? guard covers a null result from ReadErrorBody, so the key check below
                    // runs on an empty dictionary instead of a null reference.
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        // For example, a body of {"Message":"Lot is on hold"} ends up as a
                        // FaultException with the text "Lot is on hold".
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    // When neither reading produces a message, the whole body text becomes the
                    // fault message, so a plain-text error page still reaches the caller verbatim.
                    throw new FaultException(responseContent);
                }

                // Reached only when the error reply has no body or only whitespace, for example a
                // 502 with an empty body. The response object itself is handed to the exception.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
            }
        }
        /// <summary>
        /// Posts to the GetMaterialBasicInformation resource for a single material. Error handling
        /// matches GetMaterialProducts: transport failures become EndpointNotFoundException, bodies
        /// become faults, and empty error replies become TorvonixHttpClientException.
        /// </summary>
        public GetMaterialBasicInformationOutput GetMaterialBasicInformation(GetMaterialBasicInformationInput input)
        {
            // Each call asks for the client again instead of caching it in a field, so whatever
            // GetHttpClientInstance returns at call time is used.
            HttpClient httpClient = this.GetHttpClientInstance();

            string resourceName = "GetMaterialBasicInformation";
            // Only the resource name differs from GetMaterialProducts; the base address and the
            // joining rule are the same.
            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceName);

            HttpResponseMessage response;
            try
            {
                // The input is posted as it is; no null check happens here, so a null input is
                // left to the formatter and the server.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }

            // Status codes outside 200 to 299 skip deserialization of the output type entirely.
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // The reply is deserialized as GetMaterialBasicInformationOutput with the shared
                // settings, after the response has already been disposed.
                return JsonConvert.DeserializeObject<GetMaterialBasicInformationOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A null or whitespace body skips fault parsing and ends in
                // TorvonixHttpClientException.
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    // The fault reading comes before the dictionary reading, so when a body could
                    // be read both ways, the structured fault's conversion wins over a bare
                    // Message key.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(responseContent);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
            }
        }
        /// <summary>
        /// Posts to the GetMaterialsBasicInformation resource and returns its deserialized reply,
        /// using the same request, success and error steps as GetMaterialProducts.
        /// </summary>
        public GetMaterialsBasicInformationOutput GetMaterialsBasicInformation(GetMaterialsBasicInformationInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();

            string resourceName = "GetMaterialsBasicInformation";
            // For example, a base address ending in "/MaterialManagement/" makes this
            // ".../MaterialManagement/GetMaterialsBasicInformation".
            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceName);

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                // Unwrapping AggregateException keeps one level of nesting, so the caller's
                // InnerException is the network exception itself and not the task wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Blank or malformed text in a success reply surfaces as a deserializer outcome,
                // not as one of the fault exceptions below.
                return JsonConvert.DeserializeObject<GetMaterialsBasicInformationOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A null or whitespace body skips fault parsing and ends in
                // TorvonixHttpClientException.
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    // The dictionary reading picks up error bodies that only carry a top-level
                    // Message string and lack the structured fault's fields.
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(responseContent);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
            }
        }
        /// <summary>
        /// Posts to the GetDataForTrackInWizard resource and returns its deserialized reply. Errors
        /// follow the same four-step mapping as the other methods here.
        /// </summary>
        public GetDataForTrackInWizardOutput GetDataForTrackInWizard(GetDataForTrackInWizardInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();

            string resourceName = "GetDataForTrackInWizard";
            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceName);

            HttpResponseMessage response;
            try
            {
                // The request is blocking, so calling this from a thread that must stay responsive
                // holds that thread until the server answers or the send fails.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // The success reply is read only as GetDataForTrackInWizardOutput; a successful
                // status with an unrelated JSON shape is not detected here.
                return JsonConvert.DeserializeObject<GetDataForTrackInWizardOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A null or whitespace body skips fault parsing and ends in
                // TorvonixHttpClientException.
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (torvonixFaultException?.Message != null)
                    {
                        // The thrown exception comes from GetAsFaultException, not from
                        // torvonixFaultException itself.
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(responseContent);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
            }
        }
        /// <summary>
        /// Posts to the GetDataForMultipleTrackInWizard resource and returns its deserialized
        /// reply, following the same steps as GetDataForTrackInWizard with the input and output
        /// types for several items.
        /// </summary>
        public GetDataForMultipleTrackInWizardOutput GetDataForMultipleTrackInWizard(GetDataForMultipleTrackInWizardInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();

            string resourceName = "GetDataForMultipleTrackInWizard";
            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceName);

            HttpResponseMessage response;
            try
            {
                // The input object and its JSON settings go to the formatter; the body text is
                // produced by the formatter, not built here.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                return JsonConvert.DeserializeObject<GetDataForMultipleTrackInWizardOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A null or whitespace body skips fault parsing and ends in
                // TorvonixHttpClientException.
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    // Reaching this line means the structured fault reading gave no Message, so a
                    // null from ReadErrorBody becomes an empty dictionary that fails the key
                    // check.
                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(responseContent);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
            }
        }
        /// <summary>
        /// Posts to the GetDataForMoveNextWizard resource and returns its deserialized reply, using
        /// the same URI, transport and error steps as the methods above.
        /// </summary>
        public GetDataForMoveNextWizardOutput GetDataForMoveNextWizard(GetDataForMoveNextWizardInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();

            string resourceName = "GetDataForMoveNextWizard";
            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceName);

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }

            // A 2xx reply takes the deserialization path; every other status goes through the
            // fault checks.
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                return JsonConvert.DeserializeObject<GetDataForMoveNextWizardOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A null or whitespace body skips fault parsing and ends in
                // TorvonixHttpClientException.
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    // If the body is, for example, an HTML error page, that markup becomes the
                    // FaultException message unchanged.
                    throw new FaultException(responseContent);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
            }
        }
        /// <summary>
        /// Posts to the GetDataForMultipleMoveNextWizard resource and returns its deserialized
        /// reply, following the same steps as GetDataForMoveNextWizard.
        /// </summary>
        public GetDataForMultipleMoveNextWizardOutput GetDataForMultipleMoveNextWizard(GetDataForMultipleMoveNextWizardInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();

            string resourceName = "GetDataForMultipleMoveNextWizard";
            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceName);

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                // The resource name is passed to the message formatter, so the error text
                // identifies which call failed.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                // The response is disposed before the Newtonsoft call, so a deserialization
                // exception does not leave it open.
                response.Dispose();

                return JsonConvert.DeserializeObject<GetDataForMultipleMoveNextWizardOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A null or whitespace body skips fault parsing and ends in
                // TorvonixHttpClientException.
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(responseContent);
                }

                // Passing the response lets the caller inspect details such as the status code of
                // the empty error reply through the exception.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
            }
        }
        /// <summary>
        /// Posts to the GetDataForReworkWizard resource and returns its deserialized reply, with
        /// the same error mapping as the other methods.
        /// </summary>
        public GetDataForReworkWizardOutput GetDataForReworkWizard(GetDataForReworkWizardInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();

            string resourceName = "GetDataForReworkWizard";
            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, resourceName);

            HttpResponseMessage response;
            try
            {
                // Like every other method here, this builds a new JsonMediaTypeFormatter for each
                // call, using the shared serializer settings.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // The same settings object used for the request also drives this deserialization,
                // so the request and reply configurations cannot drift apart.
                return JsonConvert.DeserializeObject<GetDataForReworkWizardOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A null or whitespace body skips fault parsing and ends in
                // TorvonixHttpClientException.
                string responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorDictionary.ContainsKey("Message"))
                    {
                        // Only the value under the exact key "Message" is used. Any other entries
                        // in the error dictionary are dropped.
                        throw new FaultException(errorDictionary["Message"]);
                    }

                    throw new FaultException(responseContent);
                }

                // This last throw means the method never returns normally for a non-success
                // status, whatever the body holds.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
            }
        }
    }
}
