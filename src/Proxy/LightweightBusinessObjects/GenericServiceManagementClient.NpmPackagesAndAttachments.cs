/*
 * Two blocking proxy calls that POST their input as JSON to the service base address plus the
 * operation name, then turn the reply into a typed output object or an exception. Both methods use
 * the base class's HTTP client and serializer settings for the request and for reading the reply.
 * Transport failures become EndpointNotFoundException. For an unsuccessful status, a non-blank
 * body is tried first as a service fault, then as a flat object with a "Message" key, and finally
 * used as raw text; a blank body yields TorvonixHttpClientException.
 */
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Service class proxy used to call Torvonix Light Business Objects Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement
    /// </summary>
    public partial class GenericServiceManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// GetNpmPackageVersions
        /// </summary>
        /// <param name="input">Npmcheckupdatesgetnpmpackageversions Input</param>
        /// <returns>Npmcheckupdatesgetnpmpackageversions Output</returns>
        public GetNpmPackageVersionsOutput GetNpmPackageVersions(GetNpmPackageVersionsInput input)
        {
            // Get HttpClient intance
            var client = GetHttpClientInstance();

            // The operation name is also the last path segment. The address is plain
            // concatenation, so ResourceBaseAddress needs its own trailing separator: a base
            // ending in "/" gives ".../GetNpmPackageVersions".
            var integrationMethodName = "GetNpmPackageVersions";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, integrationMethodName);

            // Call method sinchronouslly
            HttpResponseMessage response;
            try
            {
                // Result blocks the calling thread until the POST completes, so a failed task
                // surfaces here as AggregateException rather than as the underlying error.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;

            }
            catch (AggregateException exception)
            {
                // Only the first inner exception is kept as the cause, so the wrapper reports the
                // real transport error instead of the aggregate.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(integrationMethodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(integrationMethodName), exception);
            }

            // Parse successful response
            if (response.IsSuccessStatusCode)
            {
                var responseString = response.Content.ReadAsStringAsync().Result;
                // The body must be read before the response is disposed. Only this success path
                // disposes it; the error paths keep the response, and the last one passes it on.
                response.Dispose();
                return JsonConvert.DeserializeObject<GetNpmPackageVersionsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Parse fault response
            var errorString = response.Content?.ReadAsStringAsync().Result;
            // A null or whitespace body skips all fault parsing and falls through to the generic
            // client exception below.
            if (!string.IsNullOrWhiteSpace(errorString))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(errorString);
                if (faultException?.Message != null)
                {
                    // This is the preferred path: the body matched the service fault shape and
                    // carried a message.
                    throw faultException.GetAsFaultException();
                }
                // Fallback for bodies that are a flat JSON object without the service fault shape;
                // a body that is not a flat object of string values counts as one without "Message".
                var error = ReadErrorBody<Dictionary<string, string>>(errorString) ?? new Dictionary<string, string>();

                if (error.ContainsKey("Message"))
                {
                    throw new FaultException(error["Message"]);
                }
                // Neither known shape matched, so the raw body becomes the message; a plain-text
                // body "Bad Gateway" gives FaultException("Bad Gateway").
                throw new FaultException(errorString);
            }
            // This is reached only for an unsuccessful status with an empty or blank body. The
            // response is attached so the caller can still inspect its status.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(integrationMethodName), response); 
        }

        /// <summary>
        /// UpdateAttachment
        /// </summary>
        /// <param name="input">Input</param>
        /// <returns>Output</returns>
        public UpdateAttachmentOutput UpdateAttachment(UpdateAttachmentInput input)
        {
            // Get HttpClient intance
            var client = GetHttpClientInstance();

            // The request, exception mapping and fault cascade are the same as in
            // GetNpmPackageVersions, aimed at the "UpdateAttachment" endpoint.
            var integrationMethodName = "UpdateAttachment";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, integrationMethodName);

            // Call method sinchronouslly
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;

            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(integrationMethodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(integrationMethodName), exception);
            }

            // Parse successful response
            if (response.IsSuccessStatusCode)
            {
                var responseString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The configured serializer settings are reused, so the reply is read with the
                // same rules that wrote the request.
                return JsonConvert.DeserializeObject<UpdateAttachmentOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Parse fault response
            var errorString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorString))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(errorString);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
                // This uses the same dictionary fallback as above: a body that is not a flat
                // object of string values is treated as an empty dictionary.
                var error = ReadErrorBody<Dictionary<string, string>>(errorString) ?? new Dictionary<string, string>();

                if (error.ContainsKey("Message"))
                {
                    throw new FaultException(error["Message"]);
                }
                throw new FaultException(errorString);
            }
            // If the reply has an unsuccessful status and no usable body, the caller gets the
            // response in the exception rather than a fault.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(integrationMethodName), response); 
        }

    }
}
