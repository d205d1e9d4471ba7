/*
 * Sends eight material operations to a remote service as blocking JSON POST calls and turns their
 * replies into typed outputs or exceptions. Each method appends a fixed operation name to
 * ResourceBaseAddress, posts its input through a client from GetHttpClientInstance with the
 * serializer settings from ClientConfigurationProvider, and waits on the task with .Result. A 2xx
 * reply is read as text and deserialized with the same settings, while a failure to send becomes
 * EndpointNotFoundException. Any other reply is mapped by reading its body first as a service
 * fault, then as a string map with a Message key, then as raw text, and a blank body ends in
 * TorvonixHttpClientException.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Formatting;

using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// MaterialManagementClient
    /// </summary>
	public partial class MaterialManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Interface transaction ChangeMaterialsProduct
        /// </summary>
        /// <param name="input">Inputs accepted by the transaction.</param>
        /// <returns>Outputs to be returned by the transaction.</returns>
        public ChangeMaterialsProductOutput ChangeMaterialsProduct(ChangeMaterialsProductInput input)
        {
            // The client comes from the base class on every call and is not disposed here; only
            // the response is, and only on success.
            HttpClient client = GetHttpClientInstance();
            string serviceName = "ChangeMaterialsProduct";
            // The name is appended with no separator, so ResourceBaseAddress must already end in
            // one; a base ending in a slash gives that base followed directly by
            // ChangeMaterialsProduct.
            string resourceAddress = $"{this.ResourceBaseAddress}{serviceName}";
            HttpResponseMessage response;
            try
            {
                // PostAsync from System.Net.Http.Formatting serializes input through this
                // formatter, so the request JSON is written with the same settings used to parse
                // the reply below. Reading .Result blocks the calling thread until the reply
                // arrives and wraps any failure in AggregateException.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException aex)
            {
                // Unwraps the task exception so the cause raised while sending is kept as the
                // inner exception of EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception raised while sending gets the same message and type, so
                // callers see EndpointNotFoundException for every send failure.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            // Only 2xx status codes reach deserialization; a 404 or 500 falls through to the error
            // mapping below even when its body is valid output JSON.
            if (response.IsSuccessStatusCode)
            {
                var resultString = response.Content.ReadAsStringAsync().Result;
                // The body is copied into a string before the response is disposed, because its
                // content cannot be read once disposed.
                response.Dispose();
                // Invalid JSON in a success reply surfaces here as a Json.NET exception, not as
                // one of the fault types below.
                return JsonConvert.DeserializeObject<ChangeMaterialsProductOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            // Content can be null, and the null-conditional read then leaves body null, which the
            // blank check treats like an empty body.
            var body = response.Content?.ReadAsStringAsync().Result;
            // The order of the checks below matters. A body shaped like the service fault is tried
            // first, then any JSON object with a "Message" key, and last the raw text. A body that
            // is not valid JSON ends in the raw-text fault.
            if (!string.IsNullOrWhiteSpace(body))
            {
                // Whatever ReadErrorBody returns is used only if it carries a Message; a null
                // result or a null Message moves on to the next reading.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(body);
                if (torvonixFaultException?.Message != null)
                {
                    // The exception thrown is the one GetAsFaultException builds, not the
                    // deserialized object itself.
                    throw torvonixFaultException.GetAsFaultException();
                }
                // This step runs only when the body carries no fault message. An object with
                // non-string values, or a JSON array, counts as one without "Message".
                Dictionary<string, string> dic = ReadErrorBody<Dictionary<string, string>>(body) ?? new Dictionary<string, string>();
                // A null map from ReadErrorBody was replaced by an empty one, so this test is
                // simply false instead of failing on null.
                if (dic.ContainsKey("Message"))
                {
                    // Only the Message value becomes the fault reason; every other key in the map
                    // is dropped.
                    throw new FaultException(dic["Message"]);
                }
                // Example: if the first reading yields no message and the body is {"Detail":"x"},
                // the map has no Message key, so the whole text {"Detail":"x"} becomes the reason.
                throw new FaultException(body);
            }
            // Reached only for a non-2xx reply whose body is null, empty or whitespace; the
            // response object itself is passed to the exception rather than disposed here.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
        }
        /// <summary>
        /// Interface transaction SpecialChangeMaterialProduct
        /// </summary>
        /// <param name="input">Inputs accepted by the transaction.</param>
        /// <returns>Outputs to be returned by the transaction.</returns>
        public SpecialChangeMaterialProductOutput SpecialChangeMaterialProduct(SpecialChangeMaterialProductInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // The service name is used twice: as the last segment of the URL and as the operation
            // named in the ErrorMessages texts.
            string serviceName = "SpecialChangeMaterialProduct";
            string resourceAddress = $"{this.ResourceBaseAddress}{serviceName}";
            HttpResponseMessage response;
            try
            {
                // A new formatter is built on every call and takes its settings from
                // ClientConfigurationProvider at that moment.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException aex)
            {
                // InnerException holds only the first inner exception of the AggregateException;
                // if the task failed with several, the rest are not passed on.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            // IsSuccessStatusCode covers 200 through 299 only, so a redirect the handler does not
            // follow is treated as an error reply.
            if (response.IsSuccessStatusCode)
            {
                var resultString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Passing the request's settings here means the reply is read with the same rules
                // that wrote the request.
                return JsonConvert.DeserializeObject<SpecialChangeMaterialProductOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var body = response.Content?.ReadAsStringAsync().Result;
            // Whitespace counts as blank: a body of only spaces or newlines skips all three
            // readings and ends in TorvonixHttpClientException.
            if (!string.IsNullOrWhiteSpace(body))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(body);
                if (torvonixFaultException?.Message != null)
                {
                    // A fault with a Message wins even if the body would also parse as a map with
                    // a Message key, because this throw comes first.
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dic = ReadErrorBody<Dictionary<string, string>>(body) ?? new Dictionary<string, string>();
                if (dic.ContainsKey("Message"))
                {
                    throw new FaultException(dic["Message"]);
                }
                // The text is passed unchanged, so JSON or HTML sent by the server appears
                // verbatim as the fault reason.
                throw new FaultException(body);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
        }
        /// <summary>
        /// Interface transaction SpecialChangeMaterialsProduct
        /// </summary>
        /// <param name="input">Inputs accepted by the transaction.</param>
        /// <returns>Outputs to be returned by the transaction.</returns>
        public SpecialChangeMaterialsProductOutput SpecialChangeMaterialsProduct(SpecialChangeMaterialsProductInput input)
        {
            HttpClient client = GetHttpClientInstance();
            string serviceName = "SpecialChangeMaterialsProduct";
            string resourceAddress = $"{this.ResourceBaseAddress}{serviceName}";
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException aex)
            {
                // Send failures never reach the status check below; they leave the method here as
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // ReadAsStringAsync decodes the bytes using the charset declared in the reply's
                // content headers.
                var resultString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A success reply with an empty body makes Json.NET return null, which is handed
                // back to the caller as the output.
                return JsonConvert.DeserializeObject<SpecialChangeMaterialsProductOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var body = response.Content?.ReadAsStringAsync().Result;
            // An empty or missing error body skips fault parsing and ends in
            // TorvonixHttpClientException.
            if (!string.IsNullOrWhiteSpace(body))
            {
                // The fault reading is tried before the map reading, so a body matching both is
                // reported through GetAsFaultException.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(body);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dic = ReadErrorBody<Dictionary<string, string>>(body) ?? new Dictionary<string, string>();
                if (dic.ContainsKey("Message"))
                {
                    // Example: a body {"Message":"Quantity too low"} that the first reading leaves
                    // without a message throws a fault whose reason is Quantity too low.
                    throw new FaultException(dic["Message"]);
                }
                throw new FaultException(body);
            }
            // The status code is not checked further; a blank 400 and a blank 503 both end here
            // with the same message.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
        }
        /// <summary>
        /// Interface transaction ChangeMaterialFlowAndStep
        /// </summary>
        /// <param name="input">Inputs accepted by the transaction.</param>
        /// <returns>Outputs to be returned by the transaction.</returns>
        public ChangeMaterialFlowAndStepOutput ChangeMaterialFlowAndStep(ChangeMaterialFlowAndStepInput input)
        {
            HttpClient client = GetHttpClientInstance();
            string serviceName = "ChangeMaterialFlowAndStep";
            // The endpoint is this string, not the method name, so renaming the method leaves the
            // URL unchanged.
            string resourceAddress = $"{this.ResourceBaseAddress}{serviceName}";
            HttpResponseMessage response;
            try
            {
                // The call blocks until the server answers or the client gives up; the thread is
                // held for that whole time.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            // Any status outside 2xx, including one with a valid output body, is handled by the
            // error branch below.
            if (response.IsSuccessStatusCode)
            {
                var resultString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<ChangeMaterialFlowAndStepOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var body = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(body))
            {
                // ReadErrorBody is shared by every operation in this file, so fault parsing
                // behaves the same for each transaction.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(body);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dic = ReadErrorBody<Dictionary<string, string>>(body) ?? new Dictionary<string, string>();
                if (dic.ContainsKey("Message"))
                {
                    // The Message value is used as is, so an empty string there still throws, with
                    // an empty reason.
                    throw new FaultException(dic["Message"]);
                }
                throw new FaultException(body);
            }
            // No body text is included here; the exception gets the formatted message and the
            // response.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
        }
        /// <summary>
        /// Interface transaction GetAllChildrenForMaterial
        /// </summary>
        /// <param name="input">Inputs accepted by the transaction.</param>
        /// <returns>Outputs to be returned by the transaction.</returns>
        public GetAllChildrenForMaterialOutput GetAllChildrenForMaterial(GetAllChildrenForMaterialInput input)
        {
            HttpClient client = GetHttpClientInstance();
            string serviceName = "GetAllChildrenForMaterial";
            string resourceAddress = $"{this.ResourceBaseAddress}{serviceName}";
            HttpResponseMessage response;
            try
            {
                // Though it only reads data, this operation is sent as a POST with the input in
                // the body, like the change operations.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var resultString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The reply is parsed into GetAllChildrenForMaterialOutput; JSON properties
                // without a match on that type are not turned into a fault.
                return JsonConvert.DeserializeObject<GetAllChildrenForMaterialOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var body = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(body))
            {
                // A non-2xx reply for this query goes through the same three readings as the
                // change operations.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(body);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dic = ReadErrorBody<Dictionary<string, string>>(body) ?? new Dictionary<string, string>();
                if (dic.ContainsKey("Message"))
                {
                    throw new FaultException(dic["Message"]);
                }
                throw new FaultException(body);
            }
            // Only a reply with no usable body text reaches this line.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
        }
        /// <summary>
        /// Interface transaction ChangeMaterialQuantity
        /// </summary>
        /// <param name="input">Inputs accepted by the transaction.</param>
        /// <returns>Outputs to be returned by the transaction.</returns>
        public ChangeMaterialQuantityOutput ChangeMaterialQuantity(ChangeMaterialQuantityInput input)
        {
            HttpClient client = GetHttpClientInstance();
            string serviceName = "ChangeMaterialQuantity";
            string resourceAddress = $"{this.ResourceBaseAddress}{serviceName}";
            HttpResponseMessage response;
            try
            {
                // The input object is serialized by the formatter at send time, so changes made to
                // it after this call returns do not affect the request.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            // Disposal happens only on the success path, after the body has been read.
            if (response.IsSuccessStatusCode)
            {
                var resultString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<ChangeMaterialQuantityOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var body = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(body))
            {
                // If the fault reading produces a message, the map and raw-text readings are never
                // tried.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(body);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dic = ReadErrorBody<Dictionary<string, string>>(body) ?? new Dictionary<string, string>();
                if (dic.ContainsKey("Message"))
                {
                    throw new FaultException(dic["Message"]);
                }
                throw new FaultException(body);
            }
            // Same blank-body outcome as the other operations, with ChangeMaterialQuantity named
            // in the message.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
        }
        /// <summary>
        /// Interface transaction ChangeMaterialsQuantity
        /// </summary>
        /// <param name="input">Inputs accepted by the transaction.</param>
        /// <returns>Outputs to be returned by the transaction.</returns>
        public ChangeMaterialsQuantityOutput ChangeMaterialsQuantity(ChangeMaterialsQuantityInput input)
        {
            HttpClient client = GetHttpClientInstance();
            string serviceName = "ChangeMaterialsQuantity";
            string resourceAddress = $"{this.ResourceBaseAddress}{serviceName}";
            HttpResponseMessage response;
            try
            {
                // Single and plural quantity changes go to separate endpoints; the only difference
                // is the name appended to the base address.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var resultString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<ChangeMaterialsQuantityOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var body = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(body))
            {
                // Error bodies are parsed without regard to the output type; the same three
                // readings run for every operation.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(body);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> dic = ReadErrorBody<Dictionary<string, string>>(body) ?? new Dictionary<string, string>();
                if (dic.ContainsKey("Message"))
                {
                    throw new FaultException(dic["Message"]);
                }
                // Reaching this line means the body was not blank but carried no usable message,
                // so it becomes the reason in full.
                throw new FaultException(body);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
        }
        /// <summary>
        /// Interface transaction HoldMaterial
        /// </summary>
        /// <param name="input">Inputs accepted by the transaction.</param>
        /// <returns>Outputs to be returned by the transaction.</returns>
        public HoldMaterialOutput HoldMaterial(HoldMaterialInput input)
        {
            HttpClient client = GetHttpClientInstance();
            string serviceName = "HoldMaterial";
            string resourceAddress = $"{this.ResourceBaseAddress}{serviceName}";
            HttpResponseMessage response;
            try
            {
                // As in the other methods, the input is posted as JSON and the reply is awaited
                // synchronously.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var resultString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A successful reply is returned only after it deserializes into
                // HoldMaterialOutput; anything else from this method is an exception.
                return JsonConvert.DeserializeObject<HoldMaterialOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var body = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(body))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(body);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                // Example: a body that is a JSON array, such as ["a"], gives no map, so the empty
                // map is used and the next check fails.
                Dictionary<string, string> dic = ReadErrorBody<Dictionary<string, string>>(body) ?? new Dictionary<string, string>();
                if (dic.ContainsKey("Message"))
                {
                    throw new FaultException(dic["Message"]);
                }
                throw new FaultException(body);
            }
            // The caller gets TorvonixHttpClientException here, unlike the FaultException thrown
            // for a non-blank body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceName), response);
        }
    }
}
