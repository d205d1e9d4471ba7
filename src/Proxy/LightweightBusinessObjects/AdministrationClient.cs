/*
 * Wraps a remote Administration web API behind one blocking call per operation: address listing,
 * license checks, license key insertion and deletion, and license listing. Every public method
 * follows the same path. It builds a relative URL from ResourceBaseAddress plus a fixed resource
 * name, posts the input object as JSON with the shared serializer settings, and waits on the task.
 * It then either deserializes a 2xx body into the typed output or turns the failure into an
 * exception. Failures map as follows: transport errors become EndpointNotFoundException, error
 * bodies become FaultException variants, and empty error bodies become
 * TorvonixHttpClientException. The class keeps no state of its own, so each call stands alone.
 */
using Torvonix.Foundation.BusinessOrchestration.Administration.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects;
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
    /// AdministrationClient
    /// </summary>
    public class AdministrationClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// The trailing slash is required because the URL is built by plain concatenation with no
        /// separator. Without it, "api/Administration" and "GetAllAddresses" would join into
        /// "api/AdministrationGetAllAddresses".
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Administration/";
        /// <summary>
        /// Every method reads this property on each call rather than the constant, so a subclass
        /// that overrides it moves all eight operations to another route prefix at once.
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get { return DefaultResourceBaseAddress; }
        }
        
        /// <summary>
        /// GetAllAddresses
        /// </summary>
        /// <param name="input">The Input Object</param>
        /// <returns>The Output Object</returns>
        public GetAllAddressOutput GetAllAddresses(GetAllAddressInput input)
        {
            // The client comes from the base class. This method only uses it for a single post and
            // never disposes it.
            HttpClient httpClient = GetHttpClientInstance();
            // The same name is used twice: as the last URL segment and as the argument to the
            // error message formatters. Both stay in step if it is renamed.
            string resourceName = "GetAllAddresses";
            // With the default prefix this yields "api/Administration/GetAllAddresses", a relative
            // URI that HttpClient combines with its BaseAddress.
            string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, resourceName);

            // Declared outside the try so it can be read after it. Both catch blocks throw, so the
            // compiler accepts that it is assigned on every path that reaches the status check.
            HttpResponseMessage response;
            try
            {
                // The formatter serializes the input as JSON with the shared settings. With
                // HttpClient's default completion option, the task completes only after the
                // response body is buffered. Blocking on .Result therefore leaves the whole body
                // in memory for the reads below.
                response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException ex)
            {
                // Blocking on .Result wraps any fault from the task in an AggregateException. The
                // inner exception holds the real cause, such as HttpRequestException on a
                // connection failure or TaskCanceledException on a timeout.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // This catches exceptions raised outside the task, for example while the call is
                // being set up. It maps them to the same exception type, so callers have one
                // failure type for anything that prevents a response.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }

            string result;
            // Only status codes 200 to 299 count as success. A 404 or a 500 takes the error path
            // below, whatever body it carries.
            if (response.IsSuccessStatusCode)
            {
                // The body is read into a string first, so disposing the response on the next line
                // cannot cut off data the deserializer still needs.
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The response is read with the same settings used to write the request, so any
                // naming or type-handling rules in them apply in both directions.
                return JsonConvert.DeserializeObject<GetAllAddressOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional operator turns a response with no content object into a
                // null string, which sends control to the final else branch instead of throwing
                // NullReferenceException.
                string errorMessage = response.Content?.ReadAsStringAsync().Result;
                // Whitespace-only bodies are treated like missing ones. A body of "  " yields
                // TorvonixHttpClientException, not a FaultException with a blank message.
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    // The product's own fault shape is tried first, so a structured server fault
                    // keeps its detail instead of being reduced to plain text by the fallbacks
                    // below.
                    TorvonixFaultException deserializedErrorMessage = ReadErrorBody<TorvonixFaultException>(errorMessage);
                    // The fault is used only if an object came back and its Message is set;
                    // otherwise the dictionary fallback gets its turn.
                    if (deserializedErrorMessage?.Message != null)
                    {
                        // GetAsFaultException converts the deserialized object into the exception
                        // that is thrown. Callers therefore catch the FaultException family here,
                        // as in the two fallbacks.
                        throw deserializedErrorMessage.GetAsFaultException();
                    }

                    // The fallback reads a flat JSON object of string values, the shape generic
                    // web API errors take, such as {"Message":"An error has occurred."}. Any other
                    // body counts as a map without "Message".
                    Dictionary<string, string> stringObjectResultDictionary = 
                        ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();

                    // Example: a 500 with body {"Message":"An error has occurred."} that does not
                    // match the first shape throws FaultException("An error has occurred.").
                    if (stringObjectResultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(stringObjectResultDictionary["Message"]);
                    }

                    // The last fallback: when neither shape yields a message, the raw body text
                    // itself becomes the fault message. A plain-text body such as "Service
                    // unavailable" surfaces unchanged.
                    throw new FaultException(errorMessage);
                }
                else
                {
                    // With no body, the status code and headers are the only details left, so the
                    // response object travels with the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
                }
            }
        }
        
        /// <summary>
        /// IsLicenseExpired
        /// </summary>
        /// <param name="input">The Input Object</param>
        /// <returns>The Output Object</returns>
        public IsLicenseExpiredOutput IsLicenseExpired(IsLicenseExpiredInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string resourceName = "IsLicenseExpired";
            // Resolves to "api/Administration/IsLicenseExpired" unless ResourceBaseAddress is
            // overridden.
            string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, resourceName);

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException ex)
            {
                // A timeout or refused connection on this license check surfaces here as
                // EndpointNotFoundException. The caller cannot tell it apart from an unreachable
                // server except through the inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }

            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The returned object is whatever JSON the server sent for a 2xx status. The
                // method adds no check on its fields.
                return JsonConvert.DeserializeObject<IsLicenseExpiredOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // This error path is the same as in GetAllAddresses, so a change to the
                // fault-mapping order has to be repeated in every method of the class.
                string errorMessage = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    TorvonixFaultException deserializedErrorMessage = ReadErrorBody<TorvonixFaultException>(errorMessage);
                    if (deserializedErrorMessage?.Message != null)
                    {
                        // A structured server fault for this operation is thrown here, before the
                        // dictionary fallback is tried.
                        throw deserializedErrorMessage.GetAsFaultException();
                    }

                    Dictionary<string, string> stringObjectResultDictionary = 
                        ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();

                    if (stringObjectResultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(stringObjectResultDictionary["Message"]);
                    }

                    throw new FaultException(errorMessage);
                }
                else
                {
                    // Reached for a failure status with a null, empty or whitespace body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
                }
            }
        }
        
        /// <summary>
        /// ValidateLicense
        /// </summary>
        /// <param name="input">The Input Object</param>
        /// <returns>The Output Object</returns>
        public ValidateLicenseOutput ValidateLicense(ValidateLicenseInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string resourceName = "ValidateLicense";
            // The URL becomes "api/Administration/ValidateLicense" by concatenation with the base
            // address.
            string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, resourceName);

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException ex)
            {
                // An exception from this catch means no HTTP response arrived at all. Any
                // status-code failure is handled later by the fault mapping, not here.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }

            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The response is disposed before deserialization, which works only because the
                // body was already copied into the result string.
                return JsonConvert.DeserializeObject<ValidateLicenseOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorMessage = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    TorvonixFaultException deserializedErrorMessage = ReadErrorBody<TorvonixFaultException>(errorMessage);
                    if (deserializedErrorMessage?.Message != null)
                    {
                        // Structured faults take precedence, so a server fault with its own
                        // Message never reaches the "Message" dictionary lookup.
                        throw deserializedErrorMessage.GetAsFaultException();
                    }

                    Dictionary<string, string> stringObjectResultDictionary = 
                        ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();

                    if (stringObjectResultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(stringObjectResultDictionary["Message"]);
                    }

                    throw new FaultException(errorMessage);
                }
                else
                {
                    // The error message names "ValidateLicense", because resourceName is passed to
                    // the formatter.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
                }
            }
        }
        
        /// <summary>
        /// ValidateModuleLicense
        /// </summary>
        /// <param name="input">The Input Object</param>
        /// <returns>The Output Object</returns>
        public ValidateModuleLicenseOutput ValidateModuleLicense(ValidateModuleLicenseInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string resourceName = "ValidateModuleLicense";
            // This operation follows the same POST pattern, with the resource name
            // "ValidateModuleLicense".
            string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, resourceName);

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }

            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output type is chosen by the generic argument here. Deserialization follows
                // the JSON body and the shared settings.
                return JsonConvert.DeserializeObject<ValidateModuleLicenseOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorMessage = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    TorvonixFaultException deserializedErrorMessage = ReadErrorBody<TorvonixFaultException>(errorMessage);
                    if (deserializedErrorMessage?.Message != null)
                    {
                        // This path and the two fallbacks below are mutually exclusive: each
                        // throws, so only one exception leaves the method for a given error body.
                        throw deserializedErrorMessage.GetAsFaultException();
                    }

                    Dictionary<string, string> stringObjectResultDictionary = 
                        ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();

                    if (stringObjectResultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(stringObjectResultDictionary["Message"]);
                    }

                    // Example: an HTML error page from a proxy yields neither a structured fault
                    // nor a "Message" entry, so its markup becomes the fault text.
                    throw new FaultException(errorMessage);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
                }
            }
        }
        
        /// <summary>
        /// GetLicenseForModule
        /// </summary>
        /// <param name="input">The Input Object</param>
        /// <returns>The Output Object</returns>
        public GetLicenseForModuleOutput GetLicenseForModule(GetLicenseForModuleInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string resourceName = "GetLicenseForModule";
            // The URL is built per call, so an overridden ResourceBaseAddress takes effect
            // immediately for this operation too.
            string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, resourceName);

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException ex)
            {
                // The wrapped inner exception is the only detail kept about the transport failure;
                // the outer message comes from the formatter with the "GetLicenseForModule" name.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }

            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Only a 2xx response reaches this return; every other outcome ends in one of the
                // throws in this method.
                return JsonConvert.DeserializeObject<GetLicenseForModuleOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorMessage = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    TorvonixFaultException deserializedErrorMessage = ReadErrorBody<TorvonixFaultException>(errorMessage);
                    if (deserializedErrorMessage?.Message != null)
                    {
                        throw deserializedErrorMessage.GetAsFaultException();
                    }

                    Dictionary<string, string> stringObjectResultDictionary = 
                        ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();

                    if (stringObjectResultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(stringObjectResultDictionary["Message"]);
                    }

                    throw new FaultException(errorMessage);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
                }
            }
        }
        
        /// <summary>
        /// InsertLicenseKey
        /// </summary>
        /// <param name="input">The Input Object</param>
        /// <returns>The Output Object</returns>
        public InsertLicenseKeyOutput InsertLicenseKey(InsertLicenseKeyInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string resourceName = "InsertLicenseKey";
            // Like the other operations, the input object is sent in a POST body rather than in
            // the query string.
            string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, resourceName);

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }

            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A successful insert returns the typed output parsed from the body. An empty 2xx
                // body is passed to the deserializer as an empty string.
                return JsonConvert.DeserializeObject<InsertLicenseKeyOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorMessage = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    TorvonixFaultException deserializedErrorMessage = ReadErrorBody<TorvonixFaultException>(errorMessage);
                    if (deserializedErrorMessage?.Message != null)
                    {
                        // A rejected key reported as a structured fault reaches the caller as the
                        // exception built by GetAsFaultException.
                        throw deserializedErrorMessage.GetAsFaultException();
                    }

                    Dictionary<string, string> stringObjectResultDictionary = 
                        ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();

                    if (stringObjectResultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(stringObjectResultDictionary["Message"]);
                    }

                    throw new FaultException(errorMessage);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
                }
            }
        }
        
        /// <summary>
        /// DeleteLicense
        /// </summary>
        /// <param name="input">The Input Object</param>
        /// <returns>The Output Object</returns>
        public DeleteLicenseOutput DeleteLicense(DeleteLicenseInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string resourceName = "DeleteLicense";
            // The URL is "api/Administration/DeleteLicense" by default, and the call is posted
            // like the others rather than sent as an HTTP DELETE.
            string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, resourceName);

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }

            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The delete result is read with the shared serializer settings, the same ones
                // used to send the input.
                return JsonConvert.DeserializeObject<DeleteLicenseOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorMessage = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    TorvonixFaultException deserializedErrorMessage = ReadErrorBody<TorvonixFaultException>(errorMessage);
                    if (deserializedErrorMessage?.Message != null)
                    {
                        throw deserializedErrorMessage.GetAsFaultException();
                    }

                    Dictionary<string, string> stringObjectResultDictionary = 
                        ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();

                    if (stringObjectResultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(stringObjectResultDictionary["Message"]);
                    }

                    // Reaching this line means both parse attempts failed to give a message, so
                    // the raw body text is kept as the fault message.
                    throw new FaultException(errorMessage);
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
                }
            }
        }
        
        /// <summary>
        /// GetAllLicenses
        /// </summary>
        /// <param name="input">The Input Object</param>
        /// <returns>The Output Object</returns>
        public GetAllLicensesOutput GetAllLicenses(GetAllLicensesInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string resourceName = "GetAllLicenses";
            // This is the last operation, and it builds its address the same way: base address
            // plus "GetAllLicenses".
            string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, resourceName);

            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException);
            }

            string result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Blocking on ReadAsStringAsync returns the already-buffered body, which is then
                // parsed into the license list output.
                return JsonConvert.DeserializeObject<GetAllLicensesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorMessage = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    TorvonixFaultException deserializedErrorMessage = ReadErrorBody<TorvonixFaultException>(errorMessage);
                    if (deserializedErrorMessage?.Message != null)
                    {
                        throw deserializedErrorMessage.GetAsFaultException();
                    }

                    Dictionary<string, string> stringObjectResultDictionary = 
                        ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();

                    if (stringObjectResultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(stringObjectResultDictionary["Message"]);
                    }

                    // This is the same raw-body fallback as in the other methods, so callers see
                    // identical fault behavior for every operation.
                    throw new FaultException(errorMessage);
                }
                else
                {
                    // As elsewhere, a failure with no readable body is reported with the
                    // status-carrying response instead of a fault.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
                }
            }
        }
    }
}
