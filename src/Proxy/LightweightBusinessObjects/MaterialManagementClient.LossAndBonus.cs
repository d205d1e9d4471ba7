/*
 * Sends material loss, bonus, abort and product-change requests to a remote service as JSON over
 * HTTP, and turns each reply into a typed output object or an exception. Every public method
 * follows one pattern. It gets an HttpClient from the base class, appends its operation name to
 * ResourceBaseAddress, and POSTs the input synchronously with
 * ClientConfigurationProvider.ReadSerializerSettings. A success body is deserialized with those
 * same settings, and a transport failure becomes EndpointNotFoundException. An error status is
 * read in a fixed order: the service's fault format, then a flat object with a "Message" key, then
 * the raw body text, and only an empty or whitespace body yields TorvonixHttpClientException.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;


namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Class that expose the endpoints for logikos availables at MaterialManagement logikos
    /// </summary>
    public partial class MaterialManagementClient : TorvonixHttpClientBase
    {
        #region Public methods

        #region RecordMaterialLoss

        /// <summary>
        /// Invokes the LogiKO "RecordMaterialLoss" through HTTP/JSON
        /// </summary>
        /// <param name="input">RecordMaterialLossInput</param>
        /// <returns>RecordMaterialLossOutput</returns>
        public RecordMaterialLossOutput RecordMaterialLoss(RecordMaterialLossInput input)
        {
            // The HttpClient comes from the base class on every call and is not disposed here; the
            // only object this method disposes is the response message, and only on success.
            HttpClient client = this.GetHttpClientInstance();

            string operationName = "RecordMaterialLoss";
            // The two parts are joined with no separator, so any slash must already end
            // ResourceBaseAddress: a base ending in "/MaterialManagement/" gives
            // "/MaterialManagement/RecordMaterialLoss", while one without the trailing slash gives
            // "/MaterialManagementRecordMaterialLoss".
            string requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);
            HttpResponseMessage responseMessage;

            try
            {
                // PostAsync from System.Net.Http.Formatting writes input as JSON with the shared
                // settings and, by default, completes only after the reply body is buffered.
                // Blocking on .Result makes the method synchronous, and an error status such as
                // 400 or 500 does not throw here; it comes back as a normal response.
                responseMessage = client.PostAsync<RecordMaterialLossInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A fault inside the task reaches this point wrapped in AggregateException by
                // .Result; only its inner exception, such as an HttpRequestException for a refused
                // connection, is kept as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception from the POST is mapped to the same type, so callers need a
                // single catch for every transport failure of this operation.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            // IsSuccessStatusCode is true for status codes 200 to 299 only.
            if (responseMessage.IsSuccessStatusCode)
            {
                // The body is already buffered, so this blocking read does not wait on the network
                // again.
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                // Disposing before deserializing is possible because the whole body now sits in
                // responseContent.
                responseMessage.Dispose();
                // Reading the reply with the same settings used to write the request keeps
                // property naming and type handling consistent in both directions.
                return JsonConvert.DeserializeObject<RecordMaterialLossOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional operator guards against a response with no content. In that
                // case responseContent stays null and the method falls through to
                // TorvonixHttpClientException.
                string responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    // This first attempt reads the body as the service's own fault format. A body
                    // that is not valid JSON skips this attempt.
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // A populated Message is taken to mean the body really was a
                    // TorvonixFaultException. A body in another shape deserializes with Message
                    // left null and moves on to the next attempt.
                    if (faultException?.Message != null)
                    {
                        // The deserialized object is not thrown itself; GetAsFaultException
                        // converts it into the exception the caller receives.
                        throw faultException.GetAsFaultException();
                    }
                    // This second attempt handles a flat JSON object that has a "Message" field.
                    // The values must be JSON strings or convertible to them; a JSON array or
                    // non-object body counts as having no "Message" field.
                    Dictionary<string, string> errorResponse = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    // The key lookup is case-sensitive: a body of {"Message":"Lot closed"} throws
                    // FaultException("Lot closed"), while {"message":"Lot closed"} misses and
                    // falls through to the raw-body fault below.
                    if (errorResponse.ContainsKey("Message"))
                    {
                        throw new FaultException(errorResponse["Message"]);
                    }
                    // Reached when the body fits neither shape, for example an HTML error page;
                    // the whole text becomes the fault reason.
                    throw new FaultException(responseContent);
                }
                // Only a null, empty or whitespace body gets here; responseMessage is passed into
                // the exception so its status code and headers go with it.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
            }
        }

        #endregion

        #region RecordMaterialBonus

        /// <summary>
        /// Invokes the LogiKO "RecordMaterialBonus" through HTTP/JSON
        /// </summary>
        /// <param name="input">RecordMaterialBonusInput</param>
        /// <returns>RecordMaterialBonusOutput</returns>
        public RecordMaterialBonusOutput RecordMaterialBonus(RecordMaterialBonusInput input)
        {
            HttpClient client = this.GetHttpClientInstance();

            // operationName is both the last URI segment and the name inside both error messages,
            // so renaming it changes the endpoint and the error text together.
            string operationName = "RecordMaterialBonus";
            string requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);
            HttpResponseMessage responseMessage;

            try
            {
                // A new JsonMediaTypeFormatter is built for each call and given the shared
                // serializer settings, so no formatter state carries over between requests.
                responseMessage = client.PostAsync<RecordMaterialBonusInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A request timeout also ends here: the task's TaskCanceledException becomes the
                // cause inside EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            // A 201 Created counts as success too and is deserialized exactly like a 200.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<RecordMaterialBonusOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    // The three readings run in a fixed order, and the first one that matches ends
                    // the method with a throw, so a body in the service's fault format never
                    // reaches the dictionary check.
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // The ?. lets a null result from ReadErrorBody fall through to the next
                    // attempt instead of raising NullReferenceException.
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    // The ?? swaps a null result for an empty dictionary, which has no "Message"
                    // key, so ContainsKey below never runs on null.
                    Dictionary<string, string> errorResponse = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorResponse.ContainsKey("Message"))
                    {
                        throw new FaultException(errorResponse["Message"]);
                    }
                    // For example, a 503 whose body is the plain text "Service Unavailable"
                    // surfaces as a FaultException with exactly that reason.
                    throw new FaultException(responseContent);
                }
                // A 500 whose body holds only spaces or newlines ends here rather than in a
                // FaultException, because IsNullOrWhiteSpace rejected it above.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
            }
        }

        #endregion

        #region RecordMaterialLossAndBonus

        /// <summary>
        /// Invokes the LogiKO "RecordMaterialLossAndBonus" through HTTP/JSON
        /// </summary>
        /// <param name="input">RecordMaterialLossAndBonusInput</param>
        /// <returns>RecordMaterialLossAndBonusOutput</returns>
        public RecordMaterialLossAndBonusOutput RecordMaterialLossAndBonus(RecordMaterialLossAndBonusInput input)
        {
            HttpClient client = this.GetHttpClientInstance();

            string operationName = "RecordMaterialLossAndBonus";
            // String.Format writes a null ResourceBaseAddress as an empty string, which would
            // leave only the bare operation name as the request URI.
            string requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);
            HttpResponseMessage responseMessage;

            try
            {
                // Only the POST sits inside the try, so exceptions from reading or deserializing
                // the reply further down are not converted to EndpointNotFoundException.
                responseMessage = client.PostAsync<RecordMaterialLossAndBonusInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // EndpointNotFoundException and FaultException come from System.ServiceModel, so
                // callers handle this HTTP client with the same exception types they would use for
                // a WCF endpoint.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            // Only the status code picks the branch; the body is not looked at before that choice.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // A success body that does not fit RecordMaterialLossAndBonusOutput is not caught
                // here; Json.NET's JsonException, such as JsonReaderException for malformed text,
                // reaches the caller as is.
                return JsonConvert.DeserializeObject<RecordMaterialLossAndBonusOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    Dictionary<string, string> errorResponse = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorResponse.ContainsKey("Message"))
                    {
                        // Only the value under "Message" becomes the fault reason; any other keys
                        // in the error object are dropped.
                        throw new FaultException(errorResponse["Message"]);
                    }
                    throw new FaultException(responseContent);
                }
                // The message text names the operation only; the status code and reason phrase are
                // reached through the response passed alongside it.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
            }
        }

        #endregion

        #region RecordMaterialsLoss

        /// <summary>
        /// Invokes the LogiKO "RecordMaterialsLoss" through HTTP/JSON
        /// </summary>
        /// <param name="input">RecordMaterialsLossInput</param>
        /// <returns>RecordMaterialsLossOutput</returns>
        public RecordMaterialsLossOutput RecordMaterialsLoss(RecordMaterialsLossInput input)
        {
            HttpClient client = this.GetHttpClientInstance();

            // The plural and singular loss operations differ only in this name and in their input
            // and output types; the request and error handling is the same.
            string operationName = "RecordMaterialsLoss";
            string requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);
            HttpResponseMessage responseMessage;

            try
            {
                // The formatter also sets the request's Content-Type to application/json for the
                // serialized input.
                responseMessage = client.PostAsync<RecordMaterialsLossInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Whichever of the two handlers runs, the caller never sees the AggregateException
                // itself, only the EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<RecordMaterialsLossOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // Only null is tested, so a fault whose Message is an empty string still
                    // counts as the service's format and is thrown through GetAsFaultException.
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    Dictionary<string, string> errorResponse = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorResponse.ContainsKey("Message"))
                    {
                        throw new FaultException(errorResponse["Message"]);
                    }
                    // The raw body is used verbatim, so a JSON error object without a "Message"
                    // key appears in the fault reason as its full JSON text.
                    throw new FaultException(responseContent);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
            }
        }

        #endregion

        #region RecordSubMaterialsLoss

        /// <summary>
        /// Invokes the LogiKO "RecordSubMaterialsLoss" through HTTP/JSON
        /// </summary>
        /// <param name="input">RecordSubMaterialsLossInput</param>
        /// <returns>RecordSubMaterialsLossOutput</returns>
        public RecordSubMaterialsLossOutput RecordSubMaterialsLoss(RecordSubMaterialsLossInput input)
        {
            HttpClient client = this.GetHttpClientInstance();

            string operationName = "RecordSubMaterialsLoss";
            string requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);
            HttpResponseMessage responseMessage;

            try
            {
                // The call blocks the calling thread until the reply has been received or the HTTP
                // client gives up.
                responseMessage = client.PostAsync<RecordSubMaterialsLossInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A DNS failure or refused connection becomes the cause here, and the message
                // built by ErrorMessages.UnknownErrorInHttpRequestFormat names
                // RecordSubMaterialsLoss.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            if (responseMessage.IsSuccessStatusCode)
            {
                // ReadAsStringAsync decodes the body with the charset named in the response's
                // Content-Type header, falling back to UTF-8 when none is given.
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<RecordSubMaterialsLossOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultException?.Message != null)
                    {
                        // The result of GetAsFaultException is thrown directly, so the exception
                        // type the caller sees is whatever that method returns, not
                        // TorvonixFaultException.
                        throw faultException.GetAsFaultException();
                    }
                    Dictionary<string, string> errorResponse = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorResponse.ContainsKey("Message"))
                    {
                        throw new FaultException(errorResponse["Message"]);
                    }
                    throw new FaultException(responseContent);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
            }
        }

        #endregion

        #region RecordMaterialsBonus

        /// <summary>
        /// Invokes the LogiKO "RecordMaterialsBonus" through HTTP/JSON
        /// </summary>
        /// <param name="input">RecordMaterialsBonusInput</param>
        /// <returns>RecordMaterialsBonusOutput</returns>
        public RecordMaterialsBonusOutput RecordMaterialsBonus(RecordMaterialsBonusInput input)
        {
            HttpClient client = this.GetHttpClientInstance();

            string operationName = "RecordMaterialsBonus";
            string requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);
            HttpResponseMessage responseMessage;

            try
            {
                // One serializer settings object from ClientConfigurationProvider is used both for
                // writing this request and for reading its reply.
                responseMessage = client.PostAsync<RecordMaterialsBonusInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            // A 304 Not Modified, or any other status outside 200 to 299, lands in the error
            // branch.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<RecordMaterialsBonusOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    Dictionary<string, string> errorResponse = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorResponse.ContainsKey("Message"))
                    {
                        throw new FaultException(errorResponse["Message"]);
                    }
                    throw new FaultException(responseContent);
                }
                // Reaching this line means the service sent an error status with nothing readable
                // in the body.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
            }
        }

        #endregion

        #region AbortMaterialProcess

        /// <summary>
        /// Invokes the LogiKO "AbortMaterialProcess" through HTTP/JSON
        /// </summary>
        /// <param name="input">AbortMaterialProcessInput</param>
        /// <returns>AbortMaterialProcessOutput</returns>
        public AbortMaterialProcessOutput AbortMaterialProcess(AbortMaterialProcessInput input)
        {
            HttpClient client = this.GetHttpClientInstance();

            string operationName = "AbortMaterialProcess";
            string requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);
            HttpResponseMessage responseMessage;

            try
            {
                responseMessage = client.PostAsync<AbortMaterialProcessInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // This handler has to come before the general Exception one; C# rejects a catch
                // clause placed after a clause for its base type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<AbortMaterialProcessOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // A TorvonixFaultException that ReadErrorBody returns with Message unset is
                    // discarded, and the same body is parsed again as a dictionary.
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    Dictionary<string, string> errorResponse = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorResponse.ContainsKey("Message"))
                    {
                        throw new FaultException(errorResponse["Message"]);
                    }
                    throw new FaultException(responseContent);
                }
                // Unlike the FaultException throws above, this exception keeps the full HTTP
                // response for the caller.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
            }
        }

        #endregion

        #region AbortMaterialsProcess

        /// <summary>
        /// Invokes the LogiKO "AbortMaterialsProcess" through HTTP/JSON
        /// </summary>
        /// <param name="input">AbortMaterialsProcessInput</param>
        /// <returns>AbortMaterialsProcessOutput</returns>
        public AbortMaterialsProcessOutput AbortMaterialsProcess(AbortMaterialsProcessInput input)
        {
            HttpClient client = this.GetHttpClientInstance();

            // The plural abort shares the singular one's handling entirely; only this name, the
            // URI it produces and the input and output types differ.
            string operationName = "AbortMaterialsProcess";
            string requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);
            HttpResponseMessage responseMessage;

            try
            {
                // The input is serialized as a whole into the request body; no part of it goes
                // into the URI or query string.
                responseMessage = client.PostAsync<AbortMaterialsProcessInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The returned object is whatever Json.NET builds from the body; nothing here
                // checks its fields before it reaches the caller.
                return JsonConvert.DeserializeObject<AbortMaterialsProcessOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    Dictionary<string, string> errorResponse = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorResponse.ContainsKey("Message"))
                    {
                        // Only the reason text is carried over; the HTTP status is not part of
                        // this FaultException.
                        throw new FaultException(errorResponse["Message"]);
                    }
                    throw new FaultException(responseContent);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
            }
        }

        #endregion

        #region ChangeMaterialProduct

        /// <summary>
        /// Invokes the LogiKO "ChangeMaterialProduct" through HTTP/JSON
        /// </summary>
        /// <param name="input">ChangeMaterialProductInput</param>
        /// <returns>ChangeMaterialProductOutput</returns>
        public ChangeMaterialProductOutput ChangeMaterialProduct(ChangeMaterialProductInput input)
        {
            HttpClient client = this.GetHttpClientInstance();

            string operationName = "ChangeMaterialProduct";
            string requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, operationName);
            HttpResponseMessage responseMessage;

            try
            {
                // Serializing input happens inside this try as well, so a failure to write the
                // request body is also reported as EndpointNotFoundException.
                responseMessage = client.PostAsync<ChangeMaterialProductInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            // The success branch reads, disposes and deserializes in that order, so the response
            // is released before control returns.
            if (responseMessage.IsSuccessStatusCode)
            {
                string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<ChangeMaterialProductOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultException?.Message != null)
                    {
                        // Because this throw comes first, a body that fits the service's fault
                        // format is never reported as a plain FaultException even if it also has a
                        // "Message" key.
                        throw faultException.GetAsFaultException();
                    }
                    Dictionary<string, string> errorResponse = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                    if (errorResponse.ContainsKey("Message"))
                    {
                        throw new FaultException(errorResponse["Message"]);
                    }
                    // This throw also covers JSON that is not an object, such as an array, whose
                    // text becomes the reason unchanged.
                    throw new FaultException(responseContent);
                }
                // With this throw, every path through the error branch ends in an exception, so a
                // non-success reply never returns a ChangeMaterialProductOutput.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
            }
        }

        #endregion

        #endregion
    }
}
