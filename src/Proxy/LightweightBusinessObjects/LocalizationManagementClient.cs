/*
 * Wraps the localization operations of an HTTP service as blocking methods that each take one
 * input object and return one output object. Every method posts its input as JSON to
 * ResourceBaseAddress joined with the operation name, using the serializer settings from
 * ClientConfigurationProvider. A successful reply is deserialized with those same settings.
 * Failures are sorted in a fixed order: a failed send becomes EndpointNotFoundException, a failed
 * status with a body becomes a FaultException, and a failed status with no body becomes
 * TorvonixHttpClientException. The class keeps no fields of its own, and no method relies on
 * another having run first.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public class LocalizationManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// The trailing slash is required because operation names are appended with no separator.
        /// The result is a relative path, resolved against the base address of the client that
        /// GetHttpClientInstance returns.
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Localization/";

        /// <summary>
        /// Derived clients can override this to put the same operations under another prefix. An
        /// override must also end in a slash, since "api/Loc" would yield
        /// "api/LocGetLocalizedMessageByName".
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get
            {
                return DefaultResourceBaseAddress;
            }
        }
        /// <summary>
        /// Blocks the calling thread until the reply arrives, then returns the deserialized output
        /// for any 2xx status or throws for anything else.
        /// </summary>
        public GetLocalizedMessageByNameOutput GetLocalizedMessageByName(
            GetLocalizedMessageByNameInput input)
        {

            HttpClient httpClientInstance = this.GetHttpClientInstance();
            string relativeAddress = "GetLocalizedMessageByName";
            // With the default prefix the path is "api/Localization/GetLocalizedMessageByName".
            string relativePath = string.Format("{0}{1}", ResourceBaseAddress, relativeAddress);
            HttpResponseMessage httpResponse;
            try 
            {

                // PostAsync writes the input as the JSON request body with the configured
                // settings. Reading Result waits for the reply and wraps any failure of the task
                // in an AggregateException.
                httpResponse = httpClientInstance.PostAsync(relativePath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            } 
            catch (AggregateException aggregateException) 
            {
                // Unwraps the aggregate so that the real cause, such as an HttpRequestException
                // for a refused connection, is attached as the inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), aggregateException.InnerException);
            } 
            catch (Exception exception) 
            {
                // Handles failures that arrive without an AggregateException wrapper, such as one
                // thrown before any task exists, and maps them to the same exception type so both
                // paths surface alike.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), exception.InnerException);
            }
 
            // IsSuccessStatusCode covers 200 through 299, so a 204 reply also lands here.
            if (httpResponse.IsSuccessStatusCode)
            {

                var responseContentStr = httpResponse.Content.ReadAsStringAsync().Result;
                // The body must be read before this call, because disposing the response also
                // disposes its content.
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<GetLocalizedMessageByNameOutput>(responseContentStr, ClientConfigurationProvider.ReadSerializerSettings);

            }

            // When the response has no content object, contentStr stays null and the method skips
            // straight to the final throw.
            var contentStr = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(contentStr))
            {
                // The service's own fault shape is tried first, so it takes precedence over the
                // generic Message lookup below.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentStr);

                // A parse that yields a fault whose Message is null counts as no match, and the
                // body moves on to the next shape.
                if (torvonixFaultException?.Message != null)
                {
                    // The exception thrown is the one GetAsFaultException builds from the parsed
                    // fault, not the parsed object itself.
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The fallback reads the body as a flat string map, such as a framework error
                // object carrying a "Message" key. A body that is not such a JSON object counts
                // as one without "Message".
                var objContent = ReadErrorBody<Dictionary<string, string>>(contentStr) ?? new Dictionary<string, string>();

                // For example, a body of {"Message":"Key missing"} that gave no fault Message
                // above is thrown as a FaultException with the text "Key missing".
                if(objContent.ContainsKey("Message"))
                {
                    throw new FaultException(objContent["Message"]);
                }

                // This is the last resort for any non-blank body, such as plain text or an HTML
                // error page. The raw text becomes the fault message, so the reply's content is
                // never dropped.
                throw new FaultException(contentStr);
            }

            // Reached only for a failed status whose body is null, empty or whitespace; the
            // response object is handed to the exception rather than disposed here.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), httpResponse);
        }
        #region DeleteLocalizedMessage
    
        /// <summary>
        /// Uses the same send and reply handling as GetLocalizedMessageByName. Only the operation
        /// name and output type differ, giving "api/Localization/DeleteLocalizedMessage" with the
        /// default prefix.
        /// </summary>
        public DeleteLocalizedMessageOutput DeleteLocalizedMessage(
            DeleteLocalizedMessageInput input)
        {

            HttpClient httpClientInstance = this.GetHttpClientInstance();
            string relativeAddress = "DeleteLocalizedMessage";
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
            catch (Exception exception) 
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), exception.InnerException);
            }
 
            if (httpResponse.IsSuccessStatusCode)
            {

                var responseContentStr = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // An empty success body still goes to the deserializer, and whatever it returns is
                // passed back; no fault is raised for it.
                return JsonConvert.DeserializeObject<DeleteLocalizedMessageOutput>(responseContentStr, ClientConfigurationProvider.ReadSerializerSettings);

            }

            // A null or blank body skips fault parsing and ends in TorvonixHttpClientException.
            var contentStr = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(contentStr))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentStr);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The ?? swaps a null result for an empty map, so ContainsKey below never runs on
                // null.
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
        #region FullLoadAllLocalizedMessages
    
        public FullLoadAllLocalizedMessagesOutput FullLoadAllLocalizedMessages(
            FullLoadAllLocalizedMessagesInput input)
        {

            HttpClient httpClientInstance = this.GetHttpClientInstance();
            string relativeAddress = "FullLoadAllLocalizedMessages";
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
            catch (Exception exception) 
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), exception.InnerException);
            }
 
            if (httpResponse.IsSuccessStatusCode)
            {

                // The whole reply is buffered as one string before deserializing, so memory use
                // grows with the size of the reply.
                var responseContentStr = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<FullLoadAllLocalizedMessagesOutput>(responseContentStr, ClientConfigurationProvider.ReadSerializerSettings);

            }

            var contentStr = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(contentStr))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentStr);

                if (torvonixFaultException?.Message != null)
                {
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
        #region DeleteCulture
    
        /// <summary>
        /// Posts to DeleteCulture. A non-success reply becomes a FaultException when it has a body,
        /// or a TorvonixHttpClientException when it does not.
        /// </summary>
        public DeleteCultureOutput DeleteCulture(
            DeleteCultureInput input)
        {

            HttpClient httpClientInstance = this.GetHttpClientInstance();
            string relativeAddress = "DeleteCulture";
            string relativePath = string.Format("{0}{1}", ResourceBaseAddress, relativeAddress);
            HttpResponseMessage httpResponse;
            try 
            {

                httpResponse = httpClientInstance.PostAsync(relativePath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            } 
            catch (AggregateException aggregateException) 
            {
                // Any send failure is reported under the "DeleteCulture" operation name, which is
                // also the route suffix.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), aggregateException.InnerException);
            } 
            catch (Exception exception) 
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), exception.InnerException);
            }
 
            if (httpResponse.IsSuccessStatusCode)
            {

                var responseContentStr = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<DeleteCultureOutput>(responseContentStr, ClientConfigurationProvider.ReadSerializerSettings);

            }

            var contentStr = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(contentStr))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentStr);

                if (torvonixFaultException?.Message != null)
                {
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
        #region FullUpdateLocalizedMessage
    
        /// <summary>
        /// Follows the same pattern under the operation name "FullUpdateLocalizedMessage"; the
        /// input is posted as given, with no checks here.
        /// </summary>
        public FullUpdateLocalizedMessageOutput FullUpdateLocalizedMessage(
            FullUpdateLocalizedMessageInput input)
        {

            HttpClient httpClientInstance = this.GetHttpClientInstance();
            string relativeAddress = "FullUpdateLocalizedMessage";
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
            catch (Exception exception) 
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), exception.InnerException);
            }
 
            if (httpResponse.IsSuccessStatusCode)
            {

                var responseContentStr = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<FullUpdateLocalizedMessageOutput>(responseContentStr, ClientConfigurationProvider.ReadSerializerSettings);

            }

            var contentStr = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(contentStr))
            {
                // A failed reply may be parsed up to twice, once as a fault and once as a string
                // map, before the raw text is used.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentStr);

                if (torvonixFaultException?.Message != null)
                {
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
