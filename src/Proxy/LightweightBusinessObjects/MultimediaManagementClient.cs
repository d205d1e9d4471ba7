/*
 * Sends four multimedia operations to a remote HTTP service as blocking JSON POST calls, for
 * callers that cannot use the compiled business libraries. Every public method follows the same
 * path. It builds a relative address from ResourceBaseAddress and an operation name, then posts
 * the input serialized with the shared client serializer settings. It waits synchronously for the
 * reply. A success body is deserialized into the matching output type with those same settings. A
 * failure body is turned into a FaultException in a fixed order of preference, and a failure with
 * no body becomes a TorvonixHttpClientException.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using Torvonix.LightBusinessObjects.Infrastructure;
using System.ServiceModel;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.OutputObjects;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// 	<para> <c>MultimediaManagementClient</c> is a proxy that allows access to all remote methods in Light Business Objects.</para>
    ///     <para> This client was created to expose the methods of Light Business Objects to ignition clients, that cannot run the regular compiled libraries.</para>
    /// </summary>
    public class MultimediaManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Relative path prefix that every operation name is appended to; it ends with a slash so
        /// simple concatenation yields a valid path segment.
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Multimedia/";

        /// <summary>
        /// Gets the resource base address.
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            // Derived clients can override this to target a different route while reusing every
            // request method below unchanged.
            get { return DefaultResourceBaseAddress; }
        }

        #region GenerateDeepZoomCatalog
        /// <summary>
        /// Generates DeepZoom output.
        /// </summary>
        /// <param name="input">Set of parameters used to generate the DeepZoom catalog</param>
        /// <returns>GenerateDeepZoomCatalogOutput</returns>
        public GenerateDeepZoomCatalogOutput GenerateDeepZoomCatalog(GenerateDeepZoomCatalogInput input)
        {
            #region configure the client for the request
            // The client instance comes from the base class, so any base address, headers or
            // handlers it carries apply to every call here.
            var httpClient = this.GetHttpClientInstance();

            const string resource = "GenerateDeepZoomCatalog";
            // For example, "api/Multimedia/" plus "GenerateDeepZoomCatalog" gives
            // "api/Multimedia/GenerateDeepZoomCatalog", a relative URI resolved by the HTTP
            // client.
            string resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, resource);
            #endregion

            #region call endpoint
            HttpResponseMessage response;
            try
            {
                // Reading .Result blocks the calling thread until the reply arrives, and the
                // formatter makes the request body use the same serializer settings that later
                // read the reply.
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                // Blocking on .Result wraps transport failures in an AggregateException, so the
                // real cause is unwrapped and passed on as the inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), exception.InnerException);
            }
            catch (Exception exception)
            {
                // Any other exception raised while sending is also reported as an
                // EndpointNotFoundException for this operation name.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), exception.InnerException);
            }
            #endregion

            #region process response
            if (response.IsSuccessStatusCode)
            {
                // The body must be read before the response is disposed, because disposing also
                // releases the content stream.
                var responseContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output type named here must match what this endpoint returns, or
                // deserialization yields a wrong or partial object.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.OutputObjects.GenerateDeepZoomCatalogOutput>(responseContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // fault situation
            var faultReasonString = response.Content?.ReadAsStringAsync().Result;
            // A body that is null, empty or only whitespace skips the fault parsing entirely and
            // falls through to the generic HTTP error below.
            if (!string.IsNullOrWhiteSpace(faultReasonString))
            {
                // Throws specific faults and generic faults
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(faultReasonString);
                // A typed service fault is tried first, so it wins over the looser dictionary and
                // raw-text forms; it counts only when its Message is non-null.
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // This only succeeds when the body is a flat JSON object whose values convert to
                // strings. Nested objects or non-JSON text go on to the raw-text fallback.
                var faultReasonDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(faultReasonString) ?? new System.Collections.Generic.Dictionary<string, string>();
                // The "?? new" fallback guarantees a dictionary, so a body that cannot be read as
                // one simply fails this key check instead of throwing.
                if (faultReasonDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(faultReasonDictionary["Message"]);
                }

                // If no structured message was found, the whole raw body text becomes the fault
                // reason, for example an HTML error page or a plain string.
                throw new FaultException(faultReasonString);
            }

            // This path is reached only on a non-success status with no usable body; the response
            // is attached to the exception without being disposed.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
            #endregion
        }
        #endregion

        #region GetDeepZoomCatalogs
        /// <summary>
        /// Gets DeepZoom catalogs.
        /// </summary>
        /// <param name="input">Set of parameters used to obtain the catalogs</param>
        /// <returns>GetDeepZoomCatalogsOutput</returns>
        public GetDeepZoomCatalogsOutput GetDeepZoomCatalogs(GetDeepZoomCatalogsInput input)
        {
            #region configure the client for the request
            var httpClient = this.GetHttpClientInstance();

            const string resource = "GetDeepZoomCatalogs";
            // Yields "api/Multimedia/GetDeepZoomCatalogs" with the default base address.
            string resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, resource);
            #endregion

            #region call endpoint
            HttpResponseMessage response;
            try
            {
                // Same blocking POST as the other operations; the input object is serialized as
                // the JSON request body.
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                // Transport failures surface as EndpointNotFoundException carrying the unwrapped
                // cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), exception.InnerException);
            }
            #endregion

            #region process response
            if (response.IsSuccessStatusCode)
            {
                // The content is read first and only then is the response disposed.
                var responseContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.OutputObjects.GetDeepZoomCatalogsOutput>(responseContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // fault situation
            var faultReasonString = response.Content?.ReadAsStringAsync().Result;
            // Blank fault bodies go straight to the generic HTTP error at the end of the method.
            if (!string.IsNullOrWhiteSpace(faultReasonString))
            {
                // Throws specific faults and generic faults
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(faultReasonString);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // Reached only when the body is not a typed fault with a message; a JSON object
                // with a "Message" key supplies the fault text.
                var faultReasonDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(faultReasonString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (faultReasonDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(faultReasonDictionary["Message"]);
                }

                throw new FaultException(faultReasonString);
            }

            // No readable fault body, so the status-bearing response is handed to the exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
            #endregion
        }
        #endregion

        #region MoveToFolder
        /// <summary>
        /// MoveToFolder
        /// </summary>
        public MoveToFolderOutput MoveToFolder(MoveToFolderInput input)
        {
            #region configure the client for the request
            var httpClient = this.GetHttpClientInstance();

            const string resource = "MoveToFolder";
            // Yields "api/Multimedia/MoveToFolder" with the default base address.
            string resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, resource);
            #endregion

            #region call endpoint
            HttpResponseMessage response;
            try
            {
                // The input is posted as JSON, and the call blocks until the service replies.
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), exception.InnerException);
            }
            #endregion

            #region process response
            // Only 2xx status codes count as success; every other status goes through the fault
            // handling below.
            if (response.IsSuccessStatusCode)
            {
                var responseContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialization uses the same settings as the request, so naming and type
                // handling stay symmetric.
                return JsonConvert.DeserializeObject<MoveToFolderOutput>(responseContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // fault situation
            var faultReasonString = response.Content?.ReadAsStringAsync().Result;
            // The fault order is the same as above: typed fault, then a "Message" key, then raw
            // text.
            if (!string.IsNullOrWhiteSpace(faultReasonString))
            {
                // Throws specific faults and generic faults
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(faultReasonString);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var faultReasonDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(faultReasonString) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (faultReasonDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(faultReasonDictionary["Message"]);
                }

                // Raw text fallback for bodies with no recognizable message field.
                throw new FaultException(faultReasonString);
            }

            // Status failure without a body is reported with the operation name and the live
            // response.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
            #endregion
        }
        #endregion

        #region DeleteMultimedia
        /// <summary>
        /// DeleteMultimedia
        /// </summary>
        public DeleteMultimediaOutput DeleteMultimedia(DeleteMultimediaInput input)
        {
            #region configure the client for the request
            var httpClient = this.GetHttpClientInstance();

            const string resource = "DeleteMultimedia";
            // Yields "api/Multimedia/DeleteMultimedia" with the default base address.
            string resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, resource);
            #endregion

            #region call endpoint
            HttpResponseMessage response;
            try
            {
                // The request is posted as JSON, and the call blocks until the service replies.
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                // Unwraps the AggregateException produced by blocking on the task.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), exception.InnerException);
            }
            #endregion

            #region process response
            if (response.IsSuccessStatusCode)
            {
                var responseContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The returned output object is built entirely from the success body text read
                // above.
                return JsonConvert.DeserializeObject<DeleteMultimediaOutput>(responseContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // fault situation
            var faultReasonString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(faultReasonString))
            {
                // Throws specific faults and generic faults
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(faultReasonString);
                // A service fault with a message is rethrown in the form that GetAsFaultException
                // produces.
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var faultReasonDictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(faultReasonString) ?? new System.Collections.Generic.Dictionary<string, string>();
                // Flat JSON error objects with a "Message" entry become a FaultException with that
                // text.
                if (faultReasonDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(faultReasonDictionary["Message"]);
                }

                throw new FaultException(faultReasonString);
            }

            // Last resort when the failure reply carries no body text at all.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), response);
            #endregion
        }
        #endregion
    }
}
