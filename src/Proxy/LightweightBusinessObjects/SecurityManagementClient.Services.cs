/*
 * Each public method here is a blocking client call for one security management operation. It
 * posts its input object as JSON to the instance's ResourceBaseAddress with the method's own name
 * appended, using ClientConfigurationProvider.ReadSerializerSettings, and waits on the task's
 * Result. Failures that stop the request from completing become EndpointNotFoundException. A
 * success body is deserialised into the method's output type with the same settings, so request
 * and response follow one set of JSON rules. A failure body becomes a FaultException through a
 * fixed fallback order, and an empty failure body becomes TorvonixHttpClientException. The methods
 * keep no state between calls, so they can be called in any order.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.ServiceModel;
    using Torvonix.LightBusinessObjects.Infrastructure;
    using Newtonsoft.Json;


    #endregion

    /// <summary>
    /// Class SecurityManagementClient.
    /// Implements the <see cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientBase" />
    /// </summary>
    /// <seealso cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientBase" />
    public partial class SecurityManagementClient : TorvonixHttpClientBase
    {
        #region Public Methods

        /// <summary>
        /// Removes the service.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveServiceOutput.</returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException"></exception>
        /// <exception cref="System.ServiceModel.FaultException"></exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveServiceOutput RemoveService(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.RemoveServiceInput input)
        {
            // The client comes from GetHttpClientInstance on every call, and the method keeps no
            // reference to it after it returns.
            HttpClient httpClient = this.GetHttpClientInstance();
            // This string is both the last segment of the request URI and the name placed into
            // both error messages. Changing it changes where the POST goes as well as the error
            // text.
            string methodName = "RemoveService";
            HttpResponseMessage postResult;
            string result;

            // Base and name are joined with no separator in between. If ResourceBaseAddress is
            // "base/", the URI is "base/RemoveService". If it is "base", the URI is
            // "baseRemoveService", so the base has to carry its own trailing separator.
            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            try
            {
                // The generic argument fixes RemoveServiceInput as the type the formatter writes.
                // A new JsonMediaTypeFormatter is built per call around the shared serializer
                // settings. Reading Result blocks the calling thread until the response headers
                // arrive, and a faulted task surfaces as AggregateException.
                postResult = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.RemoveServiceInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Blocking on Result wraps the real failure, such as a connection or timeout
                // error, in AggregateException. Its InnerException, the first wrapped exception,
                // is attached here so callers see the underlying cause rather than the wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception thrown while building or sending the request is also
                // reported as EndpointNotFoundException. Here the caught exception's own
                // InnerException is attached, and that value can be null.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // IsSuccessStatusCode is true only for status codes 200 through 299. Every other code,
            // including redirects that were not followed, takes the error path below.
            if (postResult.IsSuccessStatusCode)
            {
                // The body is read fully into a string, again by blocking on Result, before the
                // response is released. Content is used without a null check on this path.
                result = postResult.Content.ReadAsStringAsync().Result;
                // Disposal happens only after the body string has been read. Moving this line
                // above the read would leave the content unreadable.
                postResult.Dispose();
                // The output is deserialised with the same settings used to write the request. An
                // empty or "null" body would give a null output rather than an exception, so
                // callers should expect that.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveServiceOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional leaves error null when the response has no content. That
                // null then falls to the TorvonixHttpClientException branch, just as an empty or
                // whitespace body does.
                var error = postResult.Content?.ReadAsStringAsync().Result;
                // Text such as "   " counts as no body here. Only a body with visible characters
                // is turned into a FaultException.
                if (!string.IsNullOrWhiteSpace(error))
                {
                    // The first attempt reads the body as the platform's own fault type. This is
                    // the richest form, so it is tried before the generic dictionary.
                    var deserializedValue = ReadErrorBody<TorvonixFaultException>(error);

                    // The fault-type reading is accepted only when it yields an object with a
                    // non-null Message. A body that parses but leaves Message unset falls through
                    // to the dictionary attempt rather than throwing an empty fault.
                    if (deserializedValue?.Message != null)
                    {
                        // GetAsFaultException produces the exception that is thrown, so whatever
                        // fault details that conversion keeps reach the caller.
                        throw deserializedValue.GetAsFaultException();
                    }
                    else
                    {
                        // The second attempt reads the body as a flat map of strings. The ?? turns
                        // a null result into an empty map, so the ContainsKey check below never
                        // runs on null.
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                        // Only an exact "Message" key is looked for, and any other keys in the map
                        // are ignored.
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            // Only the Message value becomes the fault text, so for a body that
                            // maps "Message" to "Denied", the caller sees "Denied" rather than the
                            // raw JSON.
                            throw new FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            // This is the last resort for a non-empty body. For a plain-text body
                            // "Service unavailable" that neither reading accepts, the fault text
                            // is exactly "Service unavailable".
                            throw new FaultException(error);
                        }
                    }
                }
                else
                {
                    // Passing the response itself lets the caller inspect the status code and
                    // headers, because there is no body text to report.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), postResult);
                }
            }
        }

        /// <summary>
        /// Gets all services.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetAllServicesOutput.</returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException"></exception>
        /// <exception cref="System.ServiceModel.FaultException"></exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetAllServicesOutput GetAllServices(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetAllServicesInput input)
        {
            // The same per-call client lookup as RemoveService, so any change to
            // GetHttpClientInstance affects every operation in this class at once.
            HttpClient httpClient = this.GetHttpClientInstance();
            // "GetAllServices" is appended to ResourceBaseAddress and also appears in the error
            // messages. It must match the endpoint name exactly, since nothing is inserted between
            // the two.
            string methodName = "GetAllServices";
            HttpResponseMessage postResult;
            string result;

            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            try
            {
                // GetAllServicesInput is posted even though the operation only reads data, because
                // each operation here is sent as a POST with a JSON body.
                postResult = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetAllServicesInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Unwraps the AggregateException produced by blocking on Result, so the inner
                // cause is what callers see.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // Any status code outside 200 through 299 goes to the fault translation below.
            if (postResult.IsSuccessStatusCode)
            {
                result = postResult.Content.ReadAsStringAsync().Result;
                // Releases the response once its body string has been captured. The
                // deserialisation below works only on that string.
                postResult.Dispose();
                // The same serializer settings used for the request are applied when reading
                // GetAllServicesOutput.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetAllServicesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A missing Content gives null here, and null leads to the
                // TorvonixHttpClientException branch.
                var error = postResult.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var deserializedValue = ReadErrorBody<TorvonixFaultException>(error);

                    // A body that reads as the fault type but has no Message is not trusted and
                    // falls through to the dictionary attempt.
                    if (deserializedValue?.Message != null)
                    {
                        throw deserializedValue.GetAsFaultException();
                    }
                    else
                    {
                        // The empty-map fallback means a body the dictionary reading rejects goes
                        // on to the raw-text fault.
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(error);
                        }
                    }
                }
                else
                {
                    // This is reached only for an empty or whitespace body, and the response is
                    // passed along so its status code remains available.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), postResult);
                }
            }
        }

        /// <summary>
        /// Gets the roles for service.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetRolesForServiceOutput.</returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException"></exception>
        /// <exception cref="System.ServiceModel.FaultException"></exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetRolesForServiceOutput GetRolesForService(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetRolesForServiceInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();
            // "GetRolesForService" names both the endpoint and the operation in error messages.
            string methodName = "GetRolesForService";
            HttpResponseMessage postResult;
            string result;

            // With ResourceBaseAddress "base/", the request goes to "base/GetRolesForService".
            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            try
            {
                // The block on Result holds the calling thread until the response headers arrive.
                // If this method is called from a context that the awaited continuation needs, it
                // can stall there.
                postResult = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetRolesForServiceInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                // Exceptions other than AggregateException also become EndpointNotFoundException,
                // with the caught exception's InnerException attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (postResult.IsSuccessStatusCode)
            {
                // The body is read to the end before deserialisation, so the whole response is
                // held in memory as one string.
                result = postResult.Content.ReadAsStringAsync().Result;
                postResult.Dispose();
                // The result is a GetRolesForServiceOutput built with the shared settings.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetRolesForServiceOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var error = postResult.Content?.ReadAsStringAsync().Result;
                // A whitespace-only error body is treated the same as no body.
                if (!string.IsNullOrWhiteSpace(error))
                {
                    // The fault-type reading is tried first, so a body that fits that type never
                    // reaches the dictionary path.
                    var deserializedValue = ReadErrorBody<TorvonixFaultException>(error);

                    if (deserializedValue?.Message != null)
                    {
                        throw deserializedValue.GetAsFaultException();
                    }
                    else
                    {
                        // Both readings are applied to the same error string, so the body is read
                        // from the response only once.
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            // When no structured reading yields a message, the raw body text
                            // becomes the fault text.
                            throw new FaultException(error);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), postResult);
                }
            }
        }

        /// <summary>
        /// Adds the roles to service.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddRolesToServiceOutput.</returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException"></exception>
        /// <exception cref="System.ServiceModel.FaultException"></exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddRolesToServiceOutput AddRolesToService(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.AddRolesToServiceInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();
            // "AddRolesToService" is the single-service form, and its request and response types
            // differ from the plural AddRolesToServices below.
            string methodName = "AddRolesToService";
            HttpResponseMessage postResult;
            string result;

            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            try
            {
                // The formatter writes AddRolesToServiceInput with ReadSerializerSettings. A
                // different formatter here would change the JSON shape the endpoint receives.
                postResult = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.AddRolesToServiceInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // The first inner exception from the failed request task is passed on as the
                // cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (postResult.IsSuccessStatusCode)
            {
                // The body is read only on success, and the response is disposed right after.
                result = postResult.Content.ReadAsStringAsync().Result;
                postResult.Dispose();
                // An AddRolesToServiceOutput is deserialised from the captured string.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddRolesToServiceOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var error = postResult.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    // A fault-type reading with a non-null Message wins over every later fallback.
                    var deserializedValue = ReadErrorBody<TorvonixFaultException>(error);

                    if (deserializedValue?.Message != null)
                    {
                        throw deserializedValue.GetAsFaultException();
                    }
                    else
                    {
                        // If the fault-type reading gives null or no Message, the same text is
                        // retried as a string map.
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            // The fault text is the value stored under "Message", not the whole
                            // body.
                            throw new FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(error);
                        }
                    }
                }
                else
                {
                    // An empty or whitespace body produces this exception, which carries the
                    // response itself.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), postResult);
                }
            }
        }

        /// <summary>
        /// Adds the roles to services.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddRolesToServicesOutput.</returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException"></exception>
        /// <exception cref="System.ServiceModel.FaultException"></exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddRolesToServicesOutput AddRolesToServices(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.AddRolesToServicesInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();
            // "AddRolesToServices" differs from the single-service name only by the final "s", so
            // the two must not be swapped when editing.
            string methodName = "AddRolesToServices";
            HttpResponseMessage postResult;
            string result;

            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            try
            {
                // The AddRolesToServicesInput is posted in the same way as the single-service
                // form, but to its own URI.
                postResult = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.AddRolesToServicesInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Transport failures are reported with this method's name in the message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (postResult.IsSuccessStatusCode)
            {
                result = postResult.Content.ReadAsStringAsync().Result;
                postResult.Dispose();
                // The output type is AddRolesToServicesOutput, read with the shared serializer
                // settings.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddRolesToServicesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var error = postResult.Content?.ReadAsStringAsync().Result;
                // Only a body with visible characters goes through the fault readings.
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var deserializedValue = ReadErrorBody<TorvonixFaultException>(error);

                    // The null-conditional also covers a null fault-type reading, so both null and
                    // a missing Message lead to the next attempt.
                    if (deserializedValue?.Message != null)
                    {
                        throw deserializedValue.GetAsFaultException();
                    }
                    else
                    {
                        // The ?? guarantees a map, so ContainsKey below is always safe to call.
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            // This fallback keeps the full body text in the fault.
                            throw new FaultException(error);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), postResult);
                }
            }
        }

        /// <summary>
        /// Removes the roles from service.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveRolesFromServiceOutput.</returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException"></exception>
        /// <exception cref="System.ServiceModel.FaultException"></exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveRolesFromServiceOutput RemoveRolesFromService(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.RemoveRolesFromServiceInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();
            // "RemoveRolesFromService" names both the endpoint and the operation in error
            // messages.
            string methodName = "RemoveRolesFromService";
            HttpResponseMessage postResult;
            string result;

            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            try
            {
                // The RemoveRolesFromServiceInput is sent as JSON, and the thread waits on Result
                // for the response.
                postResult = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.RemoveRolesFromServiceInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // The unwrapped inner exception is kept as the cause of the
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (postResult.IsSuccessStatusCode)
            {
                // The full response body is taken as a string before the response is released.
                result = postResult.Content.ReadAsStringAsync().Result;
                postResult.Dispose();
                // The string becomes a RemoveRolesFromServiceOutput, using the same settings as
                // the request.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveRolesFromServiceOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A null Content gives a null string, which is handled as an empty body.
                var error = postResult.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var deserializedValue = ReadErrorBody<TorvonixFaultException>(error);

                    // Only a non-null Message accepts the fault-type reading.
                    if (deserializedValue?.Message != null)
                    {
                        throw deserializedValue.GetAsFaultException();
                    }
                    else
                    {
                        // This is the second reading of the same error text, as a string map.
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(error);
                        }
                    }
                }
                else
                {
                    // This is reached only when there is no usable body text, and the response
                    // goes to the caller for inspection.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), postResult);
                }
            }
        }

        /// <summary>
        /// Removes the roles from services.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveRolesFromServicesOutput.</returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException"></exception>
        /// <exception cref="System.ServiceModel.FaultException"></exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveRolesFromServicesOutput RemoveRolesFromServices(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.RemoveRolesFromServicesInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();
            // "RemoveRolesFromServices" is the plural form and is posted to its own URI.
            string methodName = "RemoveRolesFromServices";
            HttpResponseMessage postResult;
            string result;

            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            try
            {
                // The RemoveRolesFromServicesInput is serialised with the shared settings.
                postResult = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.RemoveRolesFromServicesInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                // Failures other than AggregateException are also reported as
                // EndpointNotFoundException, with the InnerException of the caught exception
                // attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (postResult.IsSuccessStatusCode)
            {
                // The body is read as a string, and the response is released on the next line.
                result = postResult.Content.ReadAsStringAsync().Result;
                postResult.Dispose();
                // A RemoveRolesFromServicesOutput is deserialised from the body.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveRolesFromServicesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var error = postResult.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    // The fault-type reading comes first among the error forms.
                    var deserializedValue = ReadErrorBody<TorvonixFaultException>(error);

                    if (deserializedValue?.Message != null)
                    {
                        throw deserializedValue.GetAsFaultException();
                    }
                    else
                    {
                        // If that reading is unusable, the text is read as a map, and an empty map
                        // stands in for null.
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(error);
                        }
                    }
                }
                else
                {
                    // An empty or whitespace error body ends here, with the response attached.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), postResult);
                }
            }
        }

        /// <summary>
        /// Gets the functionalities by name filter.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetFunctionalitiesByNameFilterOutput.</returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException"></exception>
        /// <exception cref="System.ServiceModel.FaultException"></exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetFunctionalitiesByNameFilterOutput GetFunctionalitiesByNameFilter(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetFunctionalitiesByNameFilterInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();
            // "GetFunctionalitiesByNameFilter" is appended verbatim to ResourceBaseAddress.
            string methodName = "GetFunctionalitiesByNameFilter";
            HttpResponseMessage postResult;
            string result;

            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            try
            {
                // Any filter carried by GetFunctionalitiesByNameFilterInput travels in the JSON
                // body, because the URI holds only the method name.
                postResult = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetFunctionalitiesByNameFilterInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                // Failures other than AggregateException are also reported as
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (postResult.IsSuccessStatusCode)
            {
                result = postResult.Content.ReadAsStringAsync().Result;
                postResult.Dispose();
                // The result is a GetFunctionalitiesByNameFilterOutput built with the shared
                // settings.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetFunctionalitiesByNameFilterOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var error = postResult.Content?.ReadAsStringAsync().Result;
                // A body made only of whitespace skips all the fault readings.
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var deserializedValue = ReadErrorBody<TorvonixFaultException>(error);

                    if (deserializedValue?.Message != null)
                    {
                        // A fault-type reading that yields a Message is rethrown through its own
                        // conversion.
                        throw deserializedValue.GetAsFaultException();
                    }
                    else
                    {
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            // The "Message" value from the map becomes the fault text.
                            throw new FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(error);
                        }
                    }
                }
                else
                {
                    // The response goes into the exception because there is no body text to
                    // report.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), postResult);
                }
            }
        }

        /// <summary>
        /// Gets all functionalities.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetAllFunctionalitiesOutput.</returns>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException"></exception>
        /// <exception cref="System.ServiceModel.FaultException"></exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetAllFunctionalitiesOutput GetAllFunctionalities(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetAllFunctionalitiesInput input)
        {
            HttpClient httpClient = this.GetHttpClientInstance();
            // "GetAllFunctionalities" forms the URI and labels the error messages.
            string methodName = "GetAllFunctionalities";
            HttpResponseMessage postResult;
            string result;

            string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            try
            {
                // The GetAllFunctionalitiesInput is posted like every other operation here, even
                // though the call only retrieves data.
                postResult = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetAllFunctionalitiesInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // The first inner exception of the failed task becomes the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (postResult.IsSuccessStatusCode)
            {
                result = postResult.Content.ReadAsStringAsync().Result;
                postResult.Dispose();
                // The response has already been disposed at this point, so only the captured
                // string is used to build GetAllFunctionalitiesOutput.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetAllFunctionalitiesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A null Content gives a null error string, which is handled as an empty body.
                var error = postResult.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(error))
                {
                    var deserializedValue = ReadErrorBody<TorvonixFaultException>(error);

                    if (deserializedValue?.Message != null)
                    {
                        // A fault-type reading with a message goes out through
                        // GetAsFaultException.
                        throw deserializedValue.GetAsFaultException();
                    }
                    else
                    {
                        // The map reading is the fallback, with an empty map guarding against a
                        // null result.
                        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();
                        if (errorDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(errorDictionary["Message"]);
                        }
                        else
                        {
                            // The raw body text becomes the fault text when no structured message
                            // is found.
                            throw new FaultException(error);
                        }
                    }
                }
                else
                {
                    // This is the last branch, used when the error response has no readable body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), postResult);
                }
            }
        }
        #endregion
    }
}
