/*
 * Calls one remote operation over HTTP and turns its reply into either a typed result or an
 * exception. The input object is posted as JSON to a URL built from the resource prefix and the
 * operation name, and the call blocks until the reply arrives. A 2xx reply body is deserialized
 * into the output type with the same serializer settings used for the request. Any other reply is
 * read for an error message and rethrown as a fault, and a failed send becomes an endpoint
 * exception.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;

    using Core=Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using Torvonix.Foundation.Common.Base;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.Security;
    using Torvonix.LightBusinessObjects.Infrastructure;
    using Torvonix.Foundation.BusinessOrchestration.ApplicationMonitoringManagement.InputObjects;
    using Torvonix.Foundation.BusinessOrchestration.ApplicationMonitoringManagement.OutputObjects;
    using System.Net.Http.Formatting;
    using Newtonsoft.Json;

    /// <summary>
    ///  ApplicationMonitoringManagement client
    /// </summary>
    public class ApplicationMonitoringManagementClient : Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientBase
    {
        /// <summary>
        /// The default resource base address
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/ApplicationMonitoring/";
        
        /// <summary>
        /// Gets the resource base address.
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get
            {
                return DefaultResourceBaseAddress;
            }
        }
        
        
        /// <summary>
        /// This method is used to get the information from settings or machine, monitoring host name, port, is secured and httpUrl
        /// </summary>
        /// <param name="input">Object with all required information about Inputs for GetApplicationMonitoringInformation</param>
        /// <returns>An object with OutputObject - Monitoring information</returns>
        public GetApplicationMonitoringInformationOutput GetApplicationMonitoringInformation(GetApplicationMonitoringInformationInput input)
        {
            HttpClient client = GetHttpClientInstance();
            string methodName = "GetApplicationMonitoringInformation";
            // With the default prefix the URL becomes
            // "api/ApplicationMonitoring/GetApplicationMonitoringInformation"; the trailing slash
            // in the prefix is what separates the two parts.
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            
            try
            {
                
            // Reading .Result blocks the calling thread until the POST completes, and a failed
            // task surfaces here as an AggregateException.
            response = client.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The wrapped cause is kept as the inner exception, under a message that names the
                // operation.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            
            // Any status from 200 to 299 counts as success; every other status falls through to
            // the error handling below.
            if (response.IsSuccessStatusCode)
            {
                var contents = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetApplicationMonitoringInformationOutput>(contents, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            // The null-conditional read leaves contentString null when the reply has no content
            // object, and the blank check below treats that like an empty body.
            var contentString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(contentString))
            {
                // Error bodies are tried in order: first as a serialized fault that carries its
                // own message, then as a plain map with a "Message" key, and last as raw text.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentString);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                
                var torvonixFaultData = ReadErrorBody<Dictionary<string, string>>(contentString) ?? new Dictionary<string, string>();
                if (torvonixFaultData.ContainsKey("Message"))
                {
                    throw new FaultException(torvonixFaultData["Message"]);
                }
                throw new FaultException(contentString);
            }
            
            // Reached only when the error reply has no readable text, for example a body of only
            // spaces; the response object itself goes with the exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
        }
    }
}
