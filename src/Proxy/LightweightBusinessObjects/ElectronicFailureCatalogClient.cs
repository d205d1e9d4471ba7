/*
 * Sends a catalog-generation request as JSON to an HTTP endpoint and turns the reply into either a
 * typed result or an exception. The client comes from GetHttpClientInstance, and one set of
 * serializer settings both writes the input and reads the output. A send failure becomes
 * EndpointNotFoundException, a non-blank error body becomes a FaultException, and a blank or
 * missing error body becomes TorvonixHttpClientException.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.ElectronicFailureCatalog.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.ElectronicFailureCatalog.OutputObjects;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public class ElectronicFailureCatalogClient : TorvonixHttpClientBase
    {
        private const string DefaultResourceBaseAddress = "api/ElectronicFailureCatalog/";

        /// <summary>
        /// Derived clients can override this prefix; the request path is the prefix plus the method
        /// name, for example "api/ElectronicFailureCatalog/GenerateMultimediaCatalogs".
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get { return DefaultResourceBaseAddress; }
        }

        public GenerateMultimediaCatalogsOutput GenerateMultimediaCatalogs(GenerateMultimediaCatalogsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string method = "GenerateMultimediaCatalogs";
            var uri = $"{ResourceBaseAddress}{method}";
            HttpResponseMessage response;   
            try
            {
                // Blocking on .Result wraps a send failure in an AggregateException, so the
                // handler below passes on its inner exception rather than the wrapper.
                response = httpClient.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ae.InnerException);                
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseBody = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // The same serializer settings used to write the request are used here, so both
                // directions agree on the JSON format.
                return JsonConvert.DeserializeObject<GenerateMultimediaCatalogsOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Content may be null on an error reply; the ?. turns that into a null faultMessage,
            // which falls through to the TorvonixHttpClientException below.
            var faultMessage = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(faultMessage))
            {
                // The body is first read as a TorvonixFaultException; a null Message means it was
                // not in that shape, so the same text is retried below as a flat string
                // dictionary.
                TorvonixFaultException serverException = ReadErrorBody<TorvonixFaultException>(faultMessage);
                if (serverException?.Message != null)
                {
                    throw serverException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(faultMessage) ?? new Dictionary<string, string>();
                // A body that is neither shape deserializes to null and becomes an empty
                // dictionary, so the raw text is thrown unchanged below.
                if (errorDictionary.ContainsKey("Message"))
                    throw new System.ServiceModel.FaultException(errorDictionary["Message"]);

                throw new System.ServiceModel.FaultException(faultMessage);
            }
            // Reached only when the error reply has no content or only whitespace.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
        }
    }
}
