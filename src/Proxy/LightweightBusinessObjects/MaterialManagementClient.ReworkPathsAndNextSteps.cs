/*
 * Exposes eight material-management operations as blocking calls. Each posts its input object as
 * JSON to ResourceBaseAddress plus the operation name and returns the reply deserialized into the
 * matching output type. All eight methods repeat one sequence: take an HttpClient from the base
 * class, send with the serializer settings from ClientConfigurationProvider, then branch on the
 * HTTP status. A failure during the send is rethrown as EndpointNotFoundException. A non-success
 * status becomes a FaultException built from the error body, or a TorvonixHttpClientException when
 * the body is empty. This part of the class declares no fields, so the methods need no particular
 * call order among themselves.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Lightweight client for material management business orchestrations
    /// </summary>
    public partial class MaterialManagementClient : TorvonixHttpClientBase
    {
        #region public

        /// <summary>
        /// Gets possible rework paths for material
        /// </summary>
        /// <param name="input">Parameters of GetPossibleReworkPathsForMaterial</param>
        /// <returns>Output of GetPossibleReworkPathsForMaterial</returns>
        public GetPossibleReworkPathsForMaterialOutput GetPossibleReworkPathsForMaterial(GetPossibleReworkPathsForMaterialInput input)
        {
            // The client comes from the base class, and this method never disposes it; only the
            // response object is disposed, and only on the success path.
            var httpClient = GetHttpClientInstance();
            var operationName = "GetPossibleReworkPathsForMaterial";
            // The name is appended with no separator, so ResourceBaseAddress must already end with
            // one: a base ending in "svc/" gives "svc/GetPossibleReworkPathsForMaterial".
            var resourceAddress = $"{ResourceBaseAddress}{operationName}";

            // Declared outside the try so that both the success branch and the error branches
            // below can read it after the send.
            HttpResponseMessage response;

            try
            {
                // Blocking on Result makes the call synchronous. The formatter serializes input
                // with the same settings later used to read the reply, so naming and converters
                // match in both directions. Only this send is guarded; exceptions from reading or
                // deserializing the response propagate as they are thrown.
                response = httpClient.PostAsync(resourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A failed send surfaces through Result as an AggregateException, such as a
                // refused connection or a timeout. Its inner exception, the actual cause, is
                // passed on as the inner exception of the EndpointNotFoundException.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (Exception e)
            {
                // Any other exception from the send gets the same message. This catch must stay
                // after the AggregateException one, because C# rejects a general catch placed
                // ahead of a more specific one.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            string result;
            // IsSuccessStatusCode is true for any status from 200 through 299, so every 2xx reply
            // takes this branch and is deserialized.
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                // The body is already copied into result, so disposing the response here frees it
                // before deserialization without losing any data.
                response.Dispose();
                // The generic argument fixes the result shape. JSON that cannot be read as this
                // type makes JsonConvert throw, and that exception is not translated into a fault.
                return JsonConvert.DeserializeObject<GetPossibleReworkPathsForMaterialOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // The null-conditional covers a response with no content object. In that case result
            // is null, and the whitespace test below sends the call to the final throw.
            result = response.Content?.ReadAsStringAsync().Result;
            // A 500 whose body is only spaces, or a 404 with no body, skips this block entirely
            // and ends in the TorvonixHttpClientException.
            if (!string.IsNullOrWhiteSpace(result))
            {
                // First try the structured service fault shape. A body that is not JSON at all
                // yields null here and goes on to the fallbacks below.
                var serviceException = ReadErrorBody<TorvonixFaultException>(result);
                // Only a parsed fault with a non-null Message counts. Its GetAsFaultException
                // result is thrown in preference to the generic shapes tried below.
                if (serviceException?.Message != null) throw serviceException.GetAsFaultException();

                // Falling back to an empty dictionary lets the ContainsKey test run even when the
                // body is not a JSON object, so such bodies reach the raw-text fault.
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(result) ?? new Dictionary<string, string>();
                // The key match is exact and case-sensitive. A body {"Message":"Not found"} throws
                // FaultException("Not found"), while a body with a lowercase "message" key falls
                // through to the raw-body fault.
                if (errorDictionary.ContainsKey("Message")) throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                // Last resort: the whole body text, for example an HTML error page, becomes the
                // fault reason unchanged.
                throw new System.ServiceModel.FaultException(result);
            }

            // Reached only for a non-success status whose content is missing, empty or whitespace.
            // The response object travels with the exception, so the caller can still read its
            // status code and headers.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        /// <summary>
        /// Gets material rework return flow path
        /// </summary>
        /// <param name="input">Parameters of GetMaterialReworkReturnFlowPath</param>
        /// <returns>Output of GetMaterialReworkReturnFlowPath</returns>
        public GetMaterialReworkReturnFlowPathOutput GetMaterialReworkReturnFlowPath(GetMaterialReworkReturnFlowPathInput input)
        {
            // Same client source as the other operations; nothing here depends on state left by an
            // earlier call.
            var httpClient = GetHttpClientInstance();
            // This string is both the route segment and the label inside both error messages.
            // Renaming it changes the endpoint called and the text of every failure raised below.
            var operationName = "GetMaterialReworkReturnFlowPath";
            var resourceAddress = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A 2xx reply is read as GetMaterialReworkReturnFlowPathOutput; the body was
                // already saved before the response was disposed.
                return JsonConvert.DeserializeObject<GetMaterialReworkReturnFlowPathOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            result = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(result))
            {
                // An unreadable or non-JSON body leaves serviceException null, which moves the
                // flow on to the dictionary attempt.
                var serviceException = ReadErrorBody<TorvonixFaultException>(result);
                if (serviceException?.Message != null) throw serviceException.GetAsFaultException();

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(result) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message")) throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                throw new System.ServiceModel.FaultException(result);
            }

            // The operation name in this message lets the caller tell which of the eight calls
            // failed with an empty error body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        /// <summary>
        /// Unships materials
        /// </summary>
        /// <param name="input">Parameters of UnshipMaterials</param>
        /// <returns>Output of UnshipMaterials</returns>
        public UnshipMaterialsOutput UnshipMaterials(UnshipMaterialsInput input)
        {
            var httpClient = GetHttpClientInstance();
            // With a base ending in "svc/", the request goes to "svc/UnshipMaterials".
            var operationName = "UnshipMaterials";
            var resourceAddress = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The cause of the failed send is kept as the inner exception, so callers catching
                // EndpointNotFoundException can still inspect the underlying transport error.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Unlike the error path, this is the only place in the method where the response
                // is disposed.
                return JsonConvert.DeserializeObject<UnshipMaterialsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            result = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(result))
            {
                var serviceException = ReadErrorBody<TorvonixFaultException>(result);
                if (serviceException?.Message != null) throw serviceException.GetAsFaultException();

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(result) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message")) throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                // Reached when the body is neither a recognized fault nor a JSON object with a
                // "Message" entry; the caller sees the service's text verbatim.
                throw new System.ServiceModel.FaultException(result);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        /// <summary>
        /// Gets next possible products for materials
        /// </summary>
        /// <param name="input">Parameters of GetNextPossibleProductsForMaterials</param>
        /// <returns>Output of GetNextPossibleProductsForMaterials</returns>
        public GetNextPossibleProductsForMaterialsOutput GetNextPossibleProductsForMaterials(GetNextPossibleProductsForMaterialsInput input)
        {
            var httpClient = GetHttpClientInstance();
            var operationName = "GetNextPossibleProductsForMaterials";
            var resourceAddress = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;

            try
            {
                // The input object is posted as the request body, and the serializer settings
                // decide how its properties are named on the wire.
                response = httpClient.PostAsync(resourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            string result;
            // Any non-2xx status, including redirects that were not followed and client errors,
            // skips deserialization and goes to fault mapping.
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetNextPossibleProductsForMaterialsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            result = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(result))
            {
                var serviceException = ReadErrorBody<TorvonixFaultException>(result);
                // A structured fault whose Message is null is ignored here, so the body gets a
                // second chance as a plain dictionary.
                if (serviceException?.Message != null) throw serviceException.GetAsFaultException();

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(result) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message")) throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                throw new System.ServiceModel.FaultException(result);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        /// <summary>
        /// Gets next steps in facility for material
        /// </summary>
        /// <param name="input">Parameters of GetNextStepsForMaterialInFacility</param>
        /// <returns>Output of GetNextStepsForMaterialInFacility</returns>
        public GetNextStepsForMaterialInFacilityOutput GetNextStepsForMaterialInFacility(GetNextStepsForMaterialInFacilityInput input)
        {
            var httpClient = GetHttpClientInstance();
            // Builds the address for the single-material variant; the plural variant further down
            // posts to its own distinct route.
            var operationName = "GetNextStepsForMaterialInFacility";
            var resourceAddress = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialization uses the same settings object as the request, so both directions
                // apply the same converters.
                return JsonConvert.DeserializeObject<GetNextStepsForMaterialInFacilityOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            result = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(result))
            {
                // The first attempt reads the body as the service's fault shape; later attempts
                // run only if it yields no message.
                var serviceException = ReadErrorBody<TorvonixFaultException>(result);
                if (serviceException?.Message != null) throw serviceException.GetAsFaultException();

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(result) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message")) throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                throw new System.ServiceModel.FaultException(result);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        /// <summary>
        /// Gets next steps in facility for materials
        /// </summary>
        /// <param name="input">Parameters of GetNextStepsForMaterialsInFacility</param>
        /// <returns>Output of GetNextStepsForMaterialsInFacility</returns>
        public GetNextStepsForMaterialsInFacilityOutput GetNextStepsForMaterialsInFacility(GetNextStepsForMaterialsInFacilityInput input)
        {
            var httpClient = GetHttpClientInstance();
            // Differs from GetNextStepsForMaterialInFacility only in route and in input and output
            // types; the transport and error handling are identical.
            var operationName = "GetNextStepsForMaterialsInFacility";
            var resourceAddress = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The returned object is whatever the service serialized; this method adds no
                // checks on its contents.
                return JsonConvert.DeserializeObject<GetNextStepsForMaterialsInFacilityOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            result = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(result))
            {
                var serviceException = ReadErrorBody<TorvonixFaultException>(result);
                if (serviceException?.Message != null) throw serviceException.GetAsFaultException();

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(result) ?? new Dictionary<string, string>();
                // The value under "Message" becomes the FaultException reason; any other entries
                // in the body are dropped.
                if (errorDictionary.ContainsKey("Message")) throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                throw new System.ServiceModel.FaultException(result);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        /// <summary>
        /// Loads step materials with resources
        /// </summary>
        /// <param name="input">Parameters of LoadStepMaterialsWithResources</param>
        /// <returns>Output of LoadStepMaterialsWithResources</returns>
        public LoadStepMaterialsWithResourcesOutput LoadStepMaterialsWithResources(LoadStepMaterialsWithResourcesInput input)
        {
            var httpClient = GetHttpClientInstance();
            // The route segment must match the service operation exactly, since it is concatenated
            // into the URL without any mapping.
            var operationName = "LoadStepMaterialsWithResources";
            var resourceAddress = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A successful call returns a new LoadStepMaterialsWithResourcesOutput built from
                // the body.
                return JsonConvert.DeserializeObject<LoadStepMaterialsWithResourcesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            result = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(result))
            {
                var serviceException = ReadErrorBody<TorvonixFaultException>(result);
                if (serviceException?.Message != null) throw serviceException.GetAsFaultException();

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(result) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message")) throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                throw new System.ServiceModel.FaultException(result);
            }

            // An empty error body ends in this exception rather than a FaultException, so callers
            // wanting both cases must catch both types.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        /// <summary>
        /// Stores the material.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns></returns>
        public StoreMaterialOutput StoreMaterial(StoreMaterialInput input)
        {
            var httpClient = GetHttpClientInstance();
            // With a base ending in "svc/", the request goes to "svc/StoreMaterial".
            var operationName = "StoreMaterial";
            var resourceAddress = $"{ResourceBaseAddress}{operationName}";

            HttpResponseMessage response;

            try
            {
                // Result blocks the calling thread until the reply headers arrive or the send
                // fails.
                response = httpClient.PostAsync(resourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), e.InnerException);
            }

            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The reply is read as StoreMaterialOutput with the shared serializer settings; a
                // body shaped for another type makes JsonConvert throw here.
                return JsonConvert.DeserializeObject<StoreMaterialOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            result = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(result))
            {
                var serviceException = ReadErrorBody<TorvonixFaultException>(result);
                if (serviceException?.Message != null) throw serviceException.GetAsFaultException();

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(result) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message")) throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                throw new System.ServiceModel.FaultException(result);
            }

            // Reached only for a non-success status with no readable body text; any status that
            // carries text has already thrown a FaultException above.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }
        #endregion
    }
}
