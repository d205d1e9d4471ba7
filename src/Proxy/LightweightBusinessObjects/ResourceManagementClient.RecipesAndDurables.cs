/*
 * Calls remote operations of a resource service over HTTP, one public method per operation, each
 * following the same fixed sequence. A method builds the address from ResourceBaseAddress plus the
 * operation name, posts the input as JSON with the configured serializer settings, and blocks on
 * the task until the reply arrives. A 2xx reply is deserialized into the method's output type with
 * the same settings. A failure while sending becomes EndpointNotFoundException. An error status is
 * turned into a fault by reading the body three ways, from most to least structured. The methods
 * share only the client from GetHttpClientInstance and the settings from
 * ClientConfigurationProvider, and none depends on another having been called first.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class ResourceManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Sends the input as a JSON POST to the resource service and blocks until the reply
        /// arrives. A success reply is read as the output type. An error reply becomes a fault
        /// exception when it has a body, and a TorvonixHttpClientException when it has none. The
        /// other methods in this class follow the same pattern; only the method name and the output
        /// type differ.
        /// </summary>
        public UpdateResourceRecipeContextsOutput UpdateResourceRecipeContexts(UpdateResourceRecipeContextsInput input)
        {
            // The method never disposes the client it gets here; only the response is disposed,
            // and only on the success path.
            var httpClient = GetHttpClientInstance();

                // The operation name is both the last part of the address and the argument to the
                // error message formatters, so changing it changes the endpoint called and the
                // text of every error this method raises.
                string method = "UpdateResourceRecipeContexts";
                // The two parts are joined with no separator, so ResourceBaseAddress has to end
                // where the name should follow: a base of "X/" gives
                // "X/UpdateResourceRecipeContexts", while "X" would give
                // "XUpdateResourceRecipeContexts".
                string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, method);
                // Declared outside the try so the reply is still in scope for the status checks
                // after the guarded send.
                HttpResponseMessage response;
                try
                {
                    // The formatter serializes the input with the same settings later used to read
                    // the reply, and .Result blocks the calling thread until the exchange
                    // completes; a failure inside the task then surfaces as an AggregateException.
                    response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                }
                catch (AggregateException ex)
                {
                    // The task wraps errors raised while sending, so the wrapper is dropped and
                    // its inner exception, such as a connection or timeout failure, is attached to
                    // an EndpointNotFoundException; callers see that one type for any send
                    // failure.
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }
                catch (Exception ex)
                {
                    // This branch handles exceptions thrown directly rather than through the task;
                    // it attaches the caught exception's InnerException, not the caught exception
                    // itself, so when that is null the new exception carries no cause.
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }

                // Any status from 200 to 299 counts as success, so 204 takes this branch too; 4xx
                // and 5xx replies go to the error branch.
                if (response.IsSuccessStatusCode)
                {
                    // The body is read fully into a string before the response is disposed,
                    // because the content is released with the response.
                    var responseString = response.Content.ReadAsStringAsync().Result;
                    // Disposal happens only here; on the error path the response stays alive and
                    // may be handed to TorvonixHttpClientException.
                    response.Dispose();
                    // Reading with the same settings as the request means any converters or naming
                    // rules configured there apply in both directions.
                    return JsonConvert.DeserializeObject<UpdateResourceRecipeContextsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
                }
                else
                {
                    // Content can be null on an error reply. In that case errString is null and
                    // the call falls through to the TorvonixHttpClientException branch.
                    var errString = response.Content?.ReadAsStringAsync().Result;
                    // A body of only spaces or newlines counts as empty, so a 500 reply with body
                    // "  " raises TorvonixHttpClientException rather than a fault.
                    if (!string.IsNullOrWhiteSpace(errString))
                    {
                        // The most structured reading is tried first: if the body reads as the
                        // service's fault type with a message, the result of GetAsFaultException
                        // is thrown and the two fallbacks below are skipped.
                        var fault = ReadErrorBody<TorvonixFaultException>(errString);

                        // The null-conditional covers a body that reads as no object at all; a
                        // parsed fault whose Message is null is treated the same and falls through
                        // to the dictionary reading.
                        if (fault?.Message != null)
                            throw fault.GetAsFaultException();
                        else
                        {
                            // This requires a JSON object whose values are strings. Any other body
                            // counts as one without a "Message" key.
                            Dictionary<string, string> errMsg = ReadErrorBody<Dictionary<string, string>>(errString) ?? new Dictionary<string, string>();
                            // When the map has a Message entry, only that value becomes the fault
                            // text; otherwise the whole body, JSON or not, is used as the message,
                            // so an error reply with content always yields a fault with some text.
                            if (errMsg.ContainsKey("Message"))
                                throw new FaultException(errMsg["Message"]);
                            else
                                throw new FaultException(errString);
                        }
                    }
                    else
                        throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
        }
        /// <summary>
        /// Same request and error mapping as UpdateResourceRecipeContexts, posted to
        /// LoadResourceRecipeContexts and read as LoadResourceRecipeContextsOutput; the name string
        /// and the generic argument have to match the same service operation.
        /// </summary>
        public LoadResourceRecipeContextsOutput LoadResourceRecipeContexts(LoadResourceRecipeContextsInput input)
        {
            var httpClient = GetHttpClientInstance();

                string method = "LoadResourceRecipeContexts";
                string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, method);
                HttpResponseMessage response;
                try
                {
                    // ReadSerializerSettings is read again and a new formatter built on every
                    // call, so nothing about serialization is cached in this class between
                    // requests.
                    response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                }
                catch (AggregateException ex)
                {
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }
                catch (Exception ex)
                {
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }

                if (response.IsSuccessStatusCode)
                {
                    // The body is taken as a string first so that the response can be disposed
                    // before deserializing begins.
                    var responseString = response.Content.ReadAsStringAsync().Result;
                    response.Dispose();
                    return JsonConvert.DeserializeObject<LoadResourceRecipeContextsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
                }
                else
                {
                    // A null Content leads to the TorvonixHttpClientException branch.
                    var errString = response.Content?.ReadAsStringAsync().Result;
                    if (!string.IsNullOrWhiteSpace(errString))
                    {
                        var fault = ReadErrorBody<TorvonixFaultException>(errString);

                        if (fault?.Message != null)
                            throw fault.GetAsFaultException();
                        else
                        {
                            // This second reading parses the same string already in memory; no
                            // further network read happens.
                            Dictionary<string, string> errMsg = ReadErrorBody<Dictionary<string, string>>(errString) ?? new Dictionary<string, string>();
                            if (errMsg.ContainsKey("Message"))
                                throw new FaultException(errMsg["Message"]);
                            else
                                throw new FaultException(errString);
                        }
                    }
                    else
                        throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
        }
        /// <summary>
        /// Posts to GetDocumentsForResource and returns GetDocumentsForResourceOutput, with the
        /// transport and error mapping used by every method here.
        /// </summary>
        public GetDocumentsForResourceOutput GetDocumentsForResource(GetDocumentsForResourceInput input)
        {
            var httpClient = GetHttpClientInstance();

                string method = "GetDocumentsForResource";
                string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, method);
                HttpResponseMessage response;
                try
                {
                    response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                }
                catch (AggregateException ex)
                {
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }
                catch (Exception ex)
                {
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }

                // A 404 for an unknown operation name ends up here as a failed status, not in the
                // catch blocks above, because the request itself completed.
                if (response.IsSuccessStatusCode)
                {
                    var responseString = response.Content.ReadAsStringAsync().Result;
                    response.Dispose();
                    return JsonConvert.DeserializeObject<GetDocumentsForResourceOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
                }
                else
                {
                    var errString = response.Content?.ReadAsStringAsync().Result;
                    if (!string.IsNullOrWhiteSpace(errString))
                    {
                        var fault = ReadErrorBody<TorvonixFaultException>(errString);

                        if (fault?.Message != null)
                            throw fault.GetAsFaultException();
                        else
                        {
                            Dictionary<string, string> errMsg = ReadErrorBody<Dictionary<string, string>>(errString) ?? new Dictionary<string, string>();
                            if (errMsg.ContainsKey("Message"))
                                throw new FaultException(errMsg["Message"]);
                            else
                                throw new FaultException(errString);
                        }
                    }
                    else
                        throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
        }
        /// <summary>
        /// Posts to GetResourcePossibleTransitions and returns
        /// GetResourcePossibleTransitionsOutput, in the same blocking pattern.
        /// </summary>
        public GetResourcePossibleTransitionsOutput GetResourcePossibleTransitions(GetResourcePossibleTransitionsInput input)
        {
            var httpClient = GetHttpClientInstance();

                string method = "GetResourcePossibleTransitions";
                string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, method);
                HttpResponseMessage response;
                try
                {
                    // The input object is the whole JSON body; this method adds nothing to the
                    // query string or headers.
                    response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                }
                catch (AggregateException ex)
                {
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }
                catch (Exception ex)
                {
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }

                if (response.IsSuccessStatusCode)
                {
                    var responseString = response.Content.ReadAsStringAsync().Result;
                    response.Dispose();
                    // A success body that the settings cannot map to the output type throws from
                    // JsonConvert directly; it is not converted to EndpointNotFoundException like
                    // send failures.
                    return JsonConvert.DeserializeObject<GetResourcePossibleTransitionsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
                }
                else
                {
                    var errString = response.Content?.ReadAsStringAsync().Result;
                    if (!string.IsNullOrWhiteSpace(errString))
                    {
                        var fault = ReadErrorBody<TorvonixFaultException>(errString);

                        if (fault?.Message != null)
                            throw fault.GetAsFaultException();
                        else
                        {
                            Dictionary<string, string> errMsg = ReadErrorBody<Dictionary<string, string>>(errString) ?? new Dictionary<string, string>();
                            if (errMsg.ContainsKey("Message"))
                                throw new FaultException(errMsg["Message"]);
                            else
                                throw new FaultException(errString);
                        }
                    }
                    else
                        throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
        }
        /// <summary>
        /// Posts to SetResourcesSystemState and returns SetResourcesSystemStateOutput in the same
        /// pattern.
        /// </summary>
        public SetResourcesSystemStateOutput SetResourcesSystemState(SetResourcesSystemStateInput input)
        {
            var httpClient = GetHttpClientInstance();

                string method = "SetResourcesSystemState";
                string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, method);
                HttpResponseMessage response;
                try
                {
                    response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                }
                catch (AggregateException ex)
                {
                    // Neither catch retries, so a single failed send ends the call.
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }
                catch (Exception ex)
                {
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }

                if (response.IsSuccessStatusCode)
                {
                    var responseString = response.Content.ReadAsStringAsync().Result;
                    response.Dispose();
                    return JsonConvert.DeserializeObject<SetResourcesSystemStateOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
                }
                else
                {
                    var errString = response.Content?.ReadAsStringAsync().Result;
                    if (!string.IsNullOrWhiteSpace(errString))
                    {
                        var fault = ReadErrorBody<TorvonixFaultException>(errString);

                        // The three readings run in order: fault object, string map, raw text; the
                        // first that gives a message decides which exception is thrown.
                        if (fault?.Message != null)
                            throw fault.GetAsFaultException();
                        else
                        {
                            Dictionary<string, string> errMsg = ReadErrorBody<Dictionary<string, string>>(errString) ?? new Dictionary<string, string>();
                            if (errMsg.ContainsKey("Message"))
                                throw new FaultException(errMsg["Message"]);
                            else
                                throw new FaultException(errString);
                        }
                    }
                    else
                        throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
        }
        /// <summary>
        /// Posts to GetResourceKPIs and returns GetResourceKPIsOutput in the same pattern.
        /// </summary>
        public GetResourceKPIsOutput GetResourceKPIs(GetResourceKPIsInput input)
        {
            var httpClient = GetHttpClientInstance();

                string method = "GetResourceKPIs";
                string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, method);
                HttpResponseMessage response;
                try
                {
                    response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                }
                catch (AggregateException ex)
                {
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }
                catch (Exception ex)
                {
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }

                if (response.IsSuccessStatusCode)
                {
                    // ReadAsStringAsync decodes the body using the charset of the reply's content
                    // type when one is given.
                    var responseString = response.Content.ReadAsStringAsync().Result;
                    response.Dispose();
                    return JsonConvert.DeserializeObject<GetResourceKPIsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
                }
                else
                {
                    var errString = response.Content?.ReadAsStringAsync().Result;
                    if (!string.IsNullOrWhiteSpace(errString))
                    {
                        var fault = ReadErrorBody<TorvonixFaultException>(errString);

                        if (fault?.Message != null)
                            throw fault.GetAsFaultException();
                        else
                        {
                            Dictionary<string, string> errMsg = ReadErrorBody<Dictionary<string, string>>(errString) ?? new Dictionary<string, string>();
                            if (errMsg.ContainsKey("Message"))
                                throw new FaultException(errMsg["Message"]);
                            else
                                throw new FaultException(errString);
                        }
                    }
                    else
                        throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
        }
        /// <summary>
        /// Posts to ManageResourceDurables and returns ManageResourceDurablesOutput in the same
        /// pattern.
        /// </summary>
        public ManageResourceDurablesOutput ManageResourceDurables(ManageResourceDurablesInput input)
        {
            var httpClient = GetHttpClientInstance();

                string method = "ManageResourceDurables";
                string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, method);
                HttpResponseMessage response;
                try
                {
                    response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                }
                catch (AggregateException ex)
                {
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }
                catch (Exception ex)
                {
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }

                // The status is checked before any body read, so on each call either the success
                // body or the error body is read, never both.
                if (response.IsSuccessStatusCode)
                {
                    var responseString = response.Content.ReadAsStringAsync().Result;
                    response.Dispose();
                    return JsonConvert.DeserializeObject<ManageResourceDurablesOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
                }
                else
                {
                    var errString = response.Content?.ReadAsStringAsync().Result;
                    if (!string.IsNullOrWhiteSpace(errString))
                    {
                        var fault = ReadErrorBody<TorvonixFaultException>(errString);

                        if (fault?.Message != null)
                            throw fault.GetAsFaultException();
                        else
                        {
                            Dictionary<string, string> errMsg = ReadErrorBody<Dictionary<string, string>>(errString) ?? new Dictionary<string, string>();
                            if (errMsg.ContainsKey("Message"))
                                throw new FaultException(errMsg["Message"]);
                            else
                                throw new FaultException(errString);
                        }
                    }
                    else
                        throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
        }
        /// <summary>
        /// Posts to UpdateResourceSelectedDurables and returns UpdateResourceSelectedDurablesOutput
        /// in the same pattern.
        /// </summary>
        public UpdateResourceSelectedDurablesOutput UpdateResourceSelectedDurables(UpdateResourceSelectedDurablesInput input)
        {
            var httpClient = GetHttpClientInstance();

                string method = "UpdateResourceSelectedDurables";
                string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, method);
                HttpResponseMessage response;
                try
                {
                    response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                }
                catch (AggregateException ex)
                {
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }
                catch (Exception ex)
                {
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }

                if (response.IsSuccessStatusCode)
                {
                    var responseString = response.Content.ReadAsStringAsync().Result;
                    response.Dispose();
                    return JsonConvert.DeserializeObject<UpdateResourceSelectedDurablesOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
                }
                else
                {
                    // The error body is kept as a string so it can be parsed up to twice and still
                    // be used raw in the last fallback.
                    var errString = response.Content?.ReadAsStringAsync().Result;
                    if (!string.IsNullOrWhiteSpace(errString))
                    {
                        var fault = ReadErrorBody<TorvonixFaultException>(errString);

                        if (fault?.Message != null)
                            throw fault.GetAsFaultException();
                        else
                        {
                            Dictionary<string, string> errMsg = ReadErrorBody<Dictionary<string, string>>(errString) ?? new Dictionary<string, string>();
                            if (errMsg.ContainsKey("Message"))
                                throw new FaultException(errMsg["Message"]);
                            else
                                throw new FaultException(errString);
                        }
                    }
                    else
                        throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
        }
        /// <summary>
        /// Posts to BeginSetup and returns BeginSetupOutput in the same pattern.
        /// </summary>
        public BeginSetupOutput BeginSetup(BeginSetupInput input)
        {
            var httpClient = GetHttpClientInstance();

                string method = "BeginSetup";
                string requestAddress = string.Format("{0}{1}", ResourceBaseAddress, method);
                HttpResponseMessage response;
                try
                {
                    response = httpClient.PostAsync(requestAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
                }
                catch (AggregateException ex)
                {
                    // The formatter receives this method's operation name, so the text of a send
                    // failure here names BeginSetup rather than another operation.
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }
                catch (Exception ex)
                {
                    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), ex.InnerException);
                }

                if (response.IsSuccessStatusCode)
                {
                    var responseString = response.Content.ReadAsStringAsync().Result;
                    response.Dispose();
                    // The deserialized object is returned as is; this method adds no checks on the
                    // reply.
                    return JsonConvert.DeserializeObject<BeginSetupOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
                }
                else
                {
                    var errString = response.Content?.ReadAsStringAsync().Result;
                    if (!string.IsNullOrWhiteSpace(errString))
                    {
                        var fault = ReadErrorBody<TorvonixFaultException>(errString);

                        if (fault?.Message != null)
                            throw fault.GetAsFaultException();
                        else
                        {
                            Dictionary<string, string> errMsg = ReadErrorBody<Dictionary<string, string>>(errString) ?? new Dictionary<string, string>();
                            if (errMsg.ContainsKey("Message"))
                                throw new FaultException(errMsg["Message"]);
                            else
                                throw new FaultException(errString);
                        }
                    }
                    else
                        throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
        }
    }
}
