/*
 * Wraps mobile operations of an HTTP service, under the "api/Mobile/" route prefix, as blocking
 * calls that each post one input object as JSON and return one typed output. Each method builds
 * its path from ResourceBaseAddress and the operation name and sends with the serializer settings
 * from ClientConfigurationProvider. A 2xx reply is read back with those same settings. A failed
 * send becomes EndpointNotFoundException; a failed status becomes a FaultException when it carries
 * a body and TorvonixHttpClientException when it does not. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration.MobileManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.MobileManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public class MobileManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Operation names are appended directly, so the trailing slash separates prefix and name:
        /// "api/Mobile/GetObjectsByFilterMobile".
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Mobile/";

        /// <summary>
        /// Overriding this moves every operation of the class at once; the new value needs its own
        /// trailing slash.
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get
            {
                return DefaultResourceBaseAddress;
            }
        }
        /// <summary>
        /// Returns the deserialized output only for a 2xx status; every other outcome ends in one
        /// of the exceptions below.
        /// </summary>
        public GetObjectsForUserAsDataSetMobileOutput GetObjectsForUserAsDataSetMobile(
            GetObjectsForUserAsDataSetMobileInput input)
        {

            HttpClient httpClientInstance = this.GetHttpClientInstance();
            string relativeAddress = "GetObjectsForUserAsDataSetMobile";
            string relativePath = string.Format("{0}{1}", ResourceBaseAddress, relativeAddress);
            HttpResponseMessage httpResponse;
            try 
            {

                // Result blocks this thread until the post finishes. A failed task surfaces as
                // AggregateException, which is caught first so its inner cause is kept.
                httpResponse = httpClientInstance.PostAsync(relativePath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            } 
            catch (AggregateException aggregateException) 
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), aggregateException.InnerException);
            } 
            catch (Exception ex) 
            {
                // Covers failures not wrapped in an aggregate, raising the same exception type as
                // the branch above.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
 
            if (httpResponse.IsSuccessStatusCode)
            {

                var responseContentStr = httpResponse.Content.ReadAsStringAsync().Result;
                // Dispose comes after the read because it releases the content along with the
                // response.
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<GetObjectsForUserAsDataSetMobileOutput>(responseContentStr, ClientConfigurationProvider.ReadSerializerSettings);

            }

            // A null content object leaves contentStr null, which skips fault parsing below.
            var contentStr = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(contentStr))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentStr);

                // Only a fault with a non-null Message is thrown from this branch; otherwise the
                // body is tried as a string map.
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var objContent = ReadErrorBody<Dictionary<string, string>>(contentStr) ?? new Dictionary<string, string>();

                // Given {"Message":"Session expired"} and no fault Message above, the caller gets
                // a FaultException whose text is "Session expired".
                if(objContent.ContainsKey("Message"))
                {
                    throw new FaultException(objContent["Message"]);
                }

                // Any other non-blank body is thrown as-is, so a plain text error reaches the
                // caller verbatim.
                throw new FaultException(contentStr);
            }

            // Reached for a failed status with a blank or missing body; the undisposed response
            // goes to the exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), httpResponse);
        }
        #region GetObjectsByFilterMobile
    
        /// <summary>
        /// Uses the same request, reply and error handling as GetObjectsForUserAsDataSetMobile,
        /// posted under the name "GetObjectsByFilterMobile".
        /// </summary>
        public GetObjectsByFilterMobileOutput GetObjectsByFilterMobile(
            GetObjectsByFilterMobileInput input)
        {

            HttpClient httpClientInstance = this.GetHttpClientInstance();
            string relativeAddress = "GetObjectsByFilterMobile";
            string relativePath = string.Format("{0}{1}", ResourceBaseAddress, relativeAddress);
            HttpResponseMessage httpResponse;
            try 
            {

                httpResponse = httpClientInstance.PostAsync(relativePath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            } 
            catch (AggregateException aggregateException) 
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), aggregateException.InnerException);
            } 
            catch (Exception ex) 
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
 
            if (httpResponse.IsSuccessStatusCode)
            {

                var responseContentStr = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The type argument decides the shape of the result; the reply string is read with
                // the same settings used to send the input.
                return JsonConvert.DeserializeObject<GetObjectsByFilterMobileOutput>(responseContentStr, ClientConfigurationProvider.ReadSerializerSettings);

            }

            var contentStr = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(contentStr))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentStr);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // A body that is not a flat object of strings counts as one without "Message".
                var objContent = ReadErrorBody<Dictionary<string, string>>(contentStr) ?? new Dictionary<string, string>();

                if(objContent.ContainsKey("Message"))
                {
                    throw new FaultException(objContent["Message"]);
                }

                throw new FaultException(contentStr);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), httpResponse);
        }
        #endregion
        #region GetFabLiveByIdMobile
    
        /// <summary>
        /// Posts to GetFabLiveByIdMobile and returns its deserialized output. A failed status with
        /// a body raises a fault, and one without a body raises TorvonixHttpClientException.
        /// </summary>
        public GetFabLiveByIdMobileOutput GetFabLiveByIdMobile(
            GetFabLiveByIdMobileInput input)
        {

            HttpClient httpClientInstance = this.GetHttpClientInstance();
            string relativeAddress = "GetFabLiveByIdMobile";
            // The default path is "api/Mobile/GetFabLiveByIdMobile".
            string relativePath = string.Format("{0}{1}", ResourceBaseAddress, relativeAddress);
            HttpResponseMessage httpResponse;
            try 
            {

                // The formatter is created per call and carries the shared serializer settings, so
                // request bodies follow the same JSON rules as parsed replies.
                httpResponse = httpClientInstance.PostAsync(relativePath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            } 
            catch (AggregateException aggregateException) 
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), aggregateException.InnerException);
            } 
            catch (Exception ex) 
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
 
            if (httpResponse.IsSuccessStatusCode)
            {

                var responseContentStr = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<GetFabLiveByIdMobileOutput>(responseContentStr, ClientConfigurationProvider.ReadSerializerSettings);

            }

            var contentStr = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(contentStr))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentStr);

                if (torvonixFaultException?.Message != null)
                {
                    // The fault format takes precedence: a body that yields a fault Message never
                    // reaches the string-map check.
                    throw torvonixFaultException.GetAsFaultException();
                }

                var objContent = ReadErrorBody<Dictionary<string, string>>(contentStr) ?? new Dictionary<string, string>();

                if(objContent.ContainsKey("Message"))
                {
                    throw new FaultException(objContent["Message"]);
                }

                throw new FaultException(contentStr);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), httpResponse);
        }
        #endregion
    }
}
