using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    
    public partial class MaterialManagementClient : TorvonixHttpClientBase
    {

        #region Service Calls
        /// <summary>
        /// This method splits material into two or more materials based on the list of products and their quantities specified in the input.
        /// </summary>
        /// <param name="input">An object with the method call's input parameters.</param>
        /// <returns>An object containing the method call's results.</returns>

        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.SplitMaterialByProductOutput SplitMaterialByProduct(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.SplitMaterialByProductInput input)
        {
            // The client instance comes from the base class, so its lifetime and any default
            // headers are set there, not in this method.
            var client = GetHttpClientInstance();
            // This one name sets both the endpoint path and the text of the error messages. It
            // must match the server's operation name exactly.
            string serviceName = "SplitMaterialByProduct";
            // The base address and the service name are joined with no separator, so
            // ResourceBaseAddress must end with a slash. For example, a base ending in
            // "MaterialManagement/" gives "MaterialManagement/SplitMaterialByProduct".
            string uri = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                // Blocking on Result makes the call synchronous, and any failure of the send task
                // arrives wrapped in an AggregateException. The same serializer settings are used
                // for this request and for reading the reply, so both directions share one JSON
                // shape.
                response = client.PostAsync<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.SplitMaterialByProductInput>(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                // The AggregateException is unwrapped to its inner exception, so the real
                // transport error, such as a DNS or connection failure, is what the caller finds
                // as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ae.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception is also raised as EndpointNotFoundException, so every
                // failure before a response arrives reaches callers as that one type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }

            // Only 2xx status codes count as success. Every other status, redirects included, goes
            // to the fault handling below.
            if (response.IsSuccessStatusCode)
            {
                // The body must be read to a string before the response is disposed, because
                // disposing also releases the content stream.
                var responseText = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // With Newtonsoft.Json, a success reply with an empty body deserializes to null
                // rather than throwing, so callers can get a null result.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.SplitMaterialByProductOutput>(responseText,ClientConfigurationProvider.ReadSerializerSettings);
            }

            // The null-conditional means a response with no Content gives a null string here. That
            // falls through to the else branch, the same as an empty or whitespace-only body.
            var content = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                // The error body is read first as a TorvonixFaultException. Only when its Message
                // is set is it rethrown in fault form, so the server's own fault shape wins over
                // the fallbacks below. A body that is not JSON skips this step.
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null) throw fault.GetAsFaultException();
                // This fallback handles an error body that is a flat JSON object of strings with a
                // "Message" key, and that text becomes the fault message. A body with values that
                // are not strings, such as nested objects, counts as having no "Message" key.
                var dictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                if (dictionary.ContainsKey("Message")) throw new FaultException(dictionary["Message"]);
                // This line is reached when the body carried no usable message.
                // The raw body text is passed on whole, so the caller still sees what the server
                // sent.
                throw new FaultException(content);
            }
            else
            {
                // A failed status with no body text leaves nothing to parse. The whole response is
                // attached to the exception, so the status code stays available to the caller.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
            }   
        }
        /// <summary>
        /// This method undispatches material.
        /// </summary>
        /// <param name="input">An object with the method call's input parameters.</param>
        /// <returns>An object containing the method call's results.</returns>

        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.UndispatchMaterialOutput UndispatchMaterial(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.UndispatchMaterialInput input)
        {
            // UndispatchMaterial follows the same send, success and fault steps as
            // SplitMaterialByProduct. Only the service name and the input and output types differ.
            var client = GetHttpClientInstance();
            string serviceName = "UndispatchMaterial";
            // As above, ResourceBaseAddress must end with a slash for this path to resolve.
            string uri = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.UndispatchMaterialInput>(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                // Failures from the blocking send are unwrapped so the transport error stays the
                // inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseText = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.UndispatchMaterialOutput>(responseText,ClientConfigurationProvider.ReadSerializerSettings);
            }

            // A missing or blank error body ends in TorvonixHttpClientException. A body with text
            // ends in a FaultException built from the parsed message or the raw text.
            var content = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null) throw fault.GetAsFaultException();
                var dictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                if (dictionary.ContainsKey("Message")) throw new FaultException(dictionary["Message"]);
                throw new FaultException(content);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
            }   
        }
        /// <summary>
        /// This method tracks a material in for the passed in complex operation.
        /// </summary>
        /// <param name="input">An object with the method call's input parameters.</param>
        /// <returns>An object containing the method call's results.</returns>

        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComplexTrackInMaterialOutput ComplexTrackInMaterial(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ComplexTrackInMaterialInput input)
        {
            // ComplexTrackInMaterial uses the same request and error mapping as the methods above,
            // for a single material.
            var client = GetHttpClientInstance();
            string serviceName = "ComplexTrackInMaterial";
            string uri = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                // The reply is read with the same serializer settings used to send the request, so
                // any change to ReadSerializerSettings affects both directions.
                response = client.PostAsync<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ComplexTrackInMaterialInput>(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseText = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComplexTrackInMaterialOutput>(responseText,ClientConfigurationProvider.ReadSerializerSettings);
            }

            var content = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                // A server fault with a Message set takes priority over the dictionary and
                // raw-text fallbacks.
                if (fault?.Message != null) throw fault.GetAsFaultException();
                var dictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                if (dictionary.ContainsKey("Message")) throw new FaultException(dictionary["Message"]);
                throw new FaultException(content);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
            }   
        }
        /// <summary>
        /// This method tracks multiple materials in for the passed in complex operation.
        /// </summary>
        /// <param name="input">An object with the method call's input parameters.</param>
        /// <returns>An object containing the method call's results.</returns>

        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComplexTrackInMaterialsOutput ComplexTrackInMaterials(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ComplexTrackInMaterialsInput input)
        {
            // ComplexTrackInMaterials is the multi-material form and shares the same request and
            // fault handling.
            var client = GetHttpClientInstance();
            string serviceName = "ComplexTrackInMaterials";
            string uri = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ComplexTrackInMaterialsInput>(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseText = response.Content.ReadAsStringAsync().Result;
                // Disposal happens only on the success path, after the body has been read.
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComplexTrackInMaterialsOutput>(responseText,ClientConfigurationProvider.ReadSerializerSettings);
            }

            var content = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null) throw fault.GetAsFaultException();
                var dictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                if (dictionary.ContainsKey("Message")) throw new FaultException(dictionary["Message"]);
                throw new FaultException(content);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
            }   
        }
        /// <summary>
        /// This method is used to track out a material for the passed in complex operation.
        /// </summary>
        /// <param name="input">An object with the method call's input parameters.</param>
        /// <returns>An object containing the method call's results.</returns>

        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComplexTrackOutMaterialOutput ComplexTrackOutMaterial(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ComplexTrackOutMaterialInput input)
        {
            // ComplexTrackOutMaterial follows the same steps, with its own service name as the
            // endpoint path.
            var client = GetHttpClientInstance();
            string serviceName = "ComplexTrackOutMaterial";
            string uri = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ComplexTrackOutMaterialInput>(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseText = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComplexTrackOutMaterialOutput>(responseText,ClientConfigurationProvider.ReadSerializerSettings);
            }

            var content = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                // The fault's Message must be non-null for the fault conversion to be used.
                // Otherwise the dictionary fallback is tried on the same text.
                if (fault?.Message != null) throw fault.GetAsFaultException();
                var dictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                if (dictionary.ContainsKey("Message")) throw new FaultException(dictionary["Message"]);
                throw new FaultException(content);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
            }   
        }
        /// <summary>
        /// This method is used to track out multiple materials for the passed in complex operation.
        /// </summary>
        /// <param name="input">An object with the method call's input parameters.</param>
        /// <returns>An object containing the method call's results.</returns>

        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComplexTrackOutMaterialsOutput ComplexTrackOutMaterials(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ComplexTrackOutMaterialsInput input)
        {
            // ComplexTrackOutMaterials is the multi-material track-out and shares the same flow.
            var client = GetHttpClientInstance();
            string serviceName = "ComplexTrackOutMaterials";
            string uri = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ComplexTrackOutMaterialsInput>(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseText = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComplexTrackOutMaterialsOutput>(responseText,ClientConfigurationProvider.ReadSerializerSettings);
            }

            var content = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null) throw fault.GetAsFaultException();
                var dictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                // The "Message" key is case-sensitive here, because the dictionary uses the
                // default string comparer.
                if (dictionary.ContainsKey("Message")) throw new FaultException(dictionary["Message"]);
                throw new FaultException(content);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
            }   
        }
        /// <summary>
        /// This method tracks out a material and moves it to the next step for the passed in complex operation.
        /// </summary>
        /// <param name="input">An object with the method call's input parameters.</param>
        /// <returns>An object containing the method call's results.</returns>

        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComplexTrackOutAndMoveMaterialToNextStepOutput ComplexTrackOutAndMoveMaterialToNextStep(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ComplexTrackOutAndMoveMaterialToNextStepInput input)
        {
            // ComplexTrackOutAndMoveMaterialToNextStep does track-out and move in one server call,
            // so one failure status covers both steps.
            var client = GetHttpClientInstance();
            string serviceName = "ComplexTrackOutAndMoveMaterialToNextStep";
            string uri = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ComplexTrackOutAndMoveMaterialToNextStepInput>(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }

            // Any non-2xx status, including client errors from bad input, is handled as a fault
            // below.
            if (response.IsSuccessStatusCode)
            {
                var responseText = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComplexTrackOutAndMoveMaterialToNextStepOutput>(responseText,ClientConfigurationProvider.ReadSerializerSettings);
            }

            var content = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null) throw fault.GetAsFaultException();
                var dictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                if (dictionary.ContainsKey("Message")) throw new FaultException(dictionary["Message"]);
                throw new FaultException(content);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
            }   
        }
        /// <summary>
        /// This method tracks out multiple materials and moves them to the next step for the passed in complex operation.
        /// </summary>
        /// <param name="input">An object with the method call's input parameters.</param>
        /// <returns>An object containing the method call's results.</returns>

        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComplexTrackOutAndMoveMaterialsToNextStepOutput ComplexTrackOutAndMoveMaterialsToNextStep(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ComplexTrackOutAndMoveMaterialsToNextStepInput input)
        {
            // ComplexTrackOutAndMoveMaterialsToNextStep is the multi-material form of the combined
            // track-out and move.
            var client = GetHttpClientInstance();
            string serviceName = "ComplexTrackOutAndMoveMaterialsToNextStep";
            string uri = $"{ResourceBaseAddress}{serviceName}";

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ComplexTrackOutAndMoveMaterialsToNextStepInput>(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ae.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseText = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComplexTrackOutAndMoveMaterialsToNextStepOutput>(responseText,ClientConfigurationProvider.ReadSerializerSettings);
            }

            // As in the other methods, a null Content or a blank body leads to
            // TorvonixHttpClientException rather than a FaultException.
            var content = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                var fault = ReadErrorBody<TorvonixFaultException>(content);
                if (fault?.Message != null) throw fault.GetAsFaultException();
                var dictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                if (dictionary.ContainsKey("Message")) throw new FaultException(dictionary["Message"]);
                throw new FaultException(content);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
            }   
        }
        #endregion
     }
     
}
