/*
 * Sends FromDataSet and ToDataSet inputs as JSON POSTs to the "api/DataSet/" resource, waits for
 * the reply, and turns it into a typed output or an exception. Both methods run the same path.
 * They take the HTTP client from the base class, join ResourceBaseAddress with the operation
 * label, and serialize with the settings from ClientConfigurationProvider. On success the body is
 * deserialized with those same settings. On failure, a non-blank body becomes a fault and a blank
 * one becomes a TorvonixHttpClientException. A subclass can override ResourceBaseAddress to target
 * another route.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Defines the <see cref="DataSetManagementClient" />
    /// </summary>
    public class DataSetManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Defines the DefaultResourceBaseAddress
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/DataSet/";

        /// <summary>
        /// Gets the ResourceBaseAddress
        /// </summary>
        protected virtual string ResourceBaseAddress => DefaultResourceBaseAddress;

        /// <summary>
        /// The FromDataSet
        /// </summary>
        /// <param name="input">The input<see cref="FromDataSetInput"/></param>
        /// <returns>The <see cref="FromDataSetOutput"/></returns>
        public FromDataSetOutput FromDataSet(FromDataSetInput input)
        {
            var httpClient = GetHttpClientInstance();
            string operationLabel = "FromDataSet";
            // With the default base this gives the relative path "api/DataSet/FromDataSet".
            var endPointAddress = $"{ResourceBaseAddress}{operationLabel}";
            HttpResponseMessage response;
            try
            {
                // Reading .Result blocks until the request finishes, and task failures arrive
                // wrapped in an AggregateException.
                response = httpClient.PostAsync(endPointAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                // Only the inner exception of the aggregate is kept as the cause, so the
                // underlying network error is not hidden behind the wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationLabel), ae.InnerException);
            }
            catch (Exception e)
            {
                // Any other failure is reported as the same endpoint error, passing on that
                // exception's own inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationLabel), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseStringContent = response.Content.ReadAsStringAsync().Result;
                // The body string is read out before the response is disposed, so deserialization
                // does not depend on the disposed content.
                response.Dispose();
                return JsonConvert.DeserializeObject<FromDataSetOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The content can be null here. The null-conditional then leaves the string null,
                // and the whitespace check treats that like an empty body.
                var responseStringContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseStringContent))
                {
                    var deserializedContent = ReadErrorBody<TorvonixFaultException>(responseStringContent);
                    // A fault is rethrown as-is only when it carries a non-null Message. Otherwise
                    // the same body is tried as a flat string dictionary.
                    if (deserializedContent?.Message != null)
                    {
                        throw deserializedContent.GetAsFaultException();
                    }
                    else
                    {
                        // A null result is swapped for an empty dictionary so ContainsKey needs no
                        // null check. For example, the body "Service unavailable" has no Message
                        // key and becomes FaultException("Service unavailable").
                        var deserializedApiResult = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseStringContent) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedApiResult.ContainsKey("Message"))
                        {
                            throw new FaultException(deserializedApiResult["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseStringContent);
                        }
                    }
                }
                // This is reached only when the error body is null, empty or whitespace. The
                // response travels with the exception for inspection.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationLabel), response);
            }
        }

        /// <summary>
        /// The ToDataSet
        /// </summary>
        /// <param name="input">The input<see cref="ToDataSetInput"/></param>
        /// <returns>The <see cref="ToDataSetOutput"/></returns>
        public ToDataSetOutput ToDataSet(ToDataSetInput input)
        {
            // This method mirrors FromDataSet step for step, and only the operation label and
            // output type differ. A change to the error handling in one method has to be repeated
            // in the other.
            var httpClient = GetHttpClientInstance();
            string operationLabel = "ToDataSet";
            var endPointAddress = $"{ResourceBaseAddress}{operationLabel}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(endPointAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                // As above, the AggregateException produced by .Result is unwrapped to its inner
                // cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationLabel), ae.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationLabel), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialization uses the same serializer settings that encoded the request.
                return JsonConvert.DeserializeObject<ToDataSetOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseStringContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseStringContent))
                {
                    var deserializedContent = ReadErrorBody<TorvonixFaultException>(responseStringContent);
                    if (deserializedContent?.Message != null)
                    {
                        throw deserializedContent.GetAsFaultException();
                    }
                    else
                    {
                        // When there is no Message key, the raw body text itself becomes the fault
                        // message.
                        var deserializedApiResult = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseStringContent) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (deserializedApiResult.ContainsKey("Message"))
                        {
                            throw new FaultException(deserializedApiResult["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseStringContent);
                        }
                    }
                }
                // Only blank error bodies end up here, with the status carried by the attached
                // response.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationLabel), response);
            }
        }
    }
}
