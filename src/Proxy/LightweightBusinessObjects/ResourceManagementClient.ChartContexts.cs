/*
 * Sends resource operations to a remote HTTP service as JSON POST requests and turns each reply
 * into a typed output object or an exception. The operations cover data collections, chart
 * contexts and recipe contexts. Every public method runs the same sequence. It gets a client from
 * GetHttpClientInstance and appends its operation name to ResourceBaseAddress. It then posts the
 * input and blocks until the reply arrives, and either deserializes a success body or maps the
 * error body to an exception. Requests and successful responses both use
 * ClientConfigurationProvider.ReadSerializerSettings, so one set of JSON rules governs both
 * directions. No call depends on an earlier one, because each builds its own request from its
 * input alone.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Newtonsoft.Json;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class ResourceManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// This method is responsible for returning the resolved Data Collections linked to a specified Resource. 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="FaultException"></exception>
        /// <exception cref="EndpointNotFoundException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public ResolveDataCollectionForResourceOutput ResolveDataCollectionForResource(ResolveDataCollectionForResourceInput input)
        {
            // The client comes from the base class. This method neither creates nor disposes it,
            // so its lifetime is managed there.
            HttpClient httpClient = GetHttpClientInstance();
            // The operation name serves as both the URL suffix and the label inside every error
            // message, so renaming it changes both the endpoint called and the error text.
            string method = "ResolveDataCollectionForResource";
            string requestString = string.Format("{0}{1}", ResourceBaseAddress, method);
            
            HttpResponseMessage response;
            try
            {
                // Blocking on Result makes the call synchronous. The input is serialized with the
                // same settings used later to parse the reply, so property naming matches in both
                // directions.
                response = httpClient.PostAsync<ResolveDataCollectionForResourceInput>(requestString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Blocking on a task wraps its failure in AggregateException. The wrapped error,
                // such as a connection or DNS failure, is kept as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                // Any other failure before a response arrives is reported as the same exception
                // type, so callers can handle every transport problem with one catch.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            // IsSuccessStatusCode is true only for 200 through 299. A 404 or 500 therefore takes
            // the fault path even when its body is valid output JSON.
            if (response.IsSuccessStatusCode)
            {
                // The body is read fully into a string first, so the response can be disposed
                // before deserialization.
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The shared serializer settings are applied again here. A success response with
                // an empty body yields a null output rather than an exception.
                return JsonConvert.DeserializeObject<ResolveDataCollectionForResourceOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Content may be null on an error response, and the null-conditional makes
                // faultMessage null in that case. That leads to the TorvonixHttpClientException
                // branch instead of a NullReferenceException.
                string faultMessage = response.Content?.ReadAsStringAsync().Result;
                // The branch depends on the body, not the status code. A 500 whose body reads
                // "Resource not found" ends as a FaultException with that text, while a 500 with
                // no body ends as TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(faultMessage))
                {
                    // Fault bodies are tried in order of richness: first the structured fault
                    // type, then a plain "Message" property, and finally the raw text. A body that
                    // is not valid JSON skips the first two.
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(faultMessage);
                    // The null-conditional covers ReadErrorBody returning null. Without it,
                    // reading Message would throw a NullReferenceException and hide the server's
                    // error.
                    if (fault?.Message != null)
                    {
                        // What is thrown is the exception that GetAsFaultException builds from the
                        // deserialized fault, not the deserialized object itself.
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        // This path is reached when the body does not carry the structured fault's
                        // Message. Deserializing into string values requires a flat object. A body
                        // with nested objects or arrays falls through to the raw-text fault.
                        var faultData = ReadErrorBody<Dictionary<string, string>>(faultMessage) ?? new Dictionary<string, string>();
                        // For example, {"Message":"Quantity exceeded"} that did not fill the
                        // structured fault throws FaultException("Quantity exceeded"). By
                        // contrast, {"Error":"x"} has no such key, so the whole JSON text becomes
                        // the fault message.
                        if (faultData.ContainsKey("Message"))
                        {
                            throw new FaultException(faultData["Message"]);
                        }
                        else
                        {
                            throw new FaultException(faultMessage);
                        }
                    }
                }
                else
                {
                    // The response is passed to the exception without being disposed, so the
                    // caller can still read its status and headers.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
            }
        }
        /// <summary>
        /// This method is responsible for adding the chart context to the specified resource. 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="FaultException"></exception>
        /// <exception cref="EndpointNotFoundException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public AddResourceChartContextsOutput AddResourceChartContexts(AddResourceChartContextsInput input)
        {
            // The client is fetched again on each call; nothing is carried over from an earlier
            // request.
            HttpClient httpClient = GetHttpClientInstance();
            // The server identifies the action only by this suffix, so the string must match the
            // server's route exactly.
            string method = "AddResourceChartContexts";
            string requestString = string.Format("{0}{1}", ResourceBaseAddress, method);
            
            HttpResponseMessage response;
            try
            {
                // A new formatter is built on every call with the shared settings. The method does
                // no null check of its own on input before posting it.
                response = httpClient.PostAsync<AddResourceChartContextsInput>(requestString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A timeout surfaces here too, because HttpClient reports it as a canceled task
                // inside the AggregateException. A timeout and an unreachable host therefore look
                // the same to the caller.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            // Only the status decides the branch. A 2xx body is never checked for fault fields.
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                // Disposing here frees the connection. Deserialization below works only from the
                // string already read.
                response.Dispose();
                return JsonConvert.DeserializeObject<AddResourceChartContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Reading the error body also blocks until all content has arrived.
                string faultMessage = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultMessage))
                {
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(faultMessage);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        // The empty-dictionary fallback lets the key check run even when
                        // ReadErrorBody returns null. That case then falls to the raw-text fault.
                        var faultData = ReadErrorBody<Dictionary<string, string>>(faultMessage) ?? new Dictionary<string, string>();
                        if (faultData.ContainsKey("Message"))
                        {
                            // Only the Message value is kept; any other properties in the error
                            // body are dropped.
                            throw new FaultException(faultData["Message"]);
                        }
                        else
                        {
                            // The raw body, whatever its format, becomes the fault text, so HTML
                            // error pages reach callers verbatim.
                            throw new FaultException(faultMessage);
                        }
                    }
                }
                else
                {
                    // A blank or whitespace-only body counts as no body, so a server error with
                    // only whitespace content surfaces as TorvonixHttpClientException.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
            }
        }
        /// <summary>
        /// This method is responsible for removing the chart context linked to the specified resource. 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="FaultException"></exception>
        /// <exception cref="EndpointNotFoundException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public RemoveResourceChartContextsOutput RemoveResourceChartContexts(RemoveResourceChartContextsInput input)
        {
            // Each call works independently of the other operations in this class; none of them
            // reads shared mutable state in this code.
            HttpClient httpClient = GetHttpClientInstance();
            string method = "RemoveResourceChartContexts";
            string requestString = string.Format("{0}{1}", ResourceBaseAddress, method);
            
            HttpResponseMessage response;
            try
            {
                // The request uses POST even though the operation removes data. The server route
                // is addressed only by the name in the URL.
                response = httpClient.PostAsync<RemoveResourceChartContextsInput>(requestString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Only the inner exception is kept, so the AggregateException wrapper never
                // reaches the caller.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            // Status codes outside 200 to 299 never reach the deserializer for the output type.
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output type must match the success JSON. Properties with no matching member
                // are handled as the shared serializer settings dictate.
                return JsonConvert.DeserializeObject<RemoveResourceChartContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string faultMessage = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultMessage))
                {
                    // When the body is the JSON literal null, deserialization returns null and
                    // the raw-text fault is thrown.
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(faultMessage);
                    // A fault counts as structured only when its Message is non-null. Any other
                    // fields it carries are ignored by this check.
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        // Deserializing into string values means a body such as
                        // {"Message":"x","Code":5} depends on the serializer turning the number
                        // into a string. Any body that ReadErrorBody cannot map ends at the
                        // raw-text fault.
                        var faultData = ReadErrorBody<Dictionary<string, string>>(faultMessage) ?? new Dictionary<string, string>();
                        if (faultData.ContainsKey("Message"))
                        {
                            throw new FaultException(faultData["Message"]);
                        }
                        else
                        {
                            throw new FaultException(faultMessage);
                        }
                    }
                }
                else
                {
                    // This branch also covers a null Content, since the null-conditional above
                    // leaves faultMessage null.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
            }
        }
        /// <summary>
        /// This method is responsible for updating the chart context to the specified resource. 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="FaultException"></exception>
        /// <exception cref="EndpointNotFoundException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public UpdateResourceChartContextsOutput UpdateResourceChartContexts(UpdateResourceChartContextsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string method = "UpdateResourceChartContexts";
            // The name is passed into both message formatters below, so errors from this call
            // mention UpdateResourceChartContexts.
            string requestString = string.Format("{0}{1}", ResourceBaseAddress, method);
            
            HttpResponseMessage response;
            try
            {
                // The typed PostAsync overload serializes input through the formatter, so the
                // request body is JSON rather than a form post.
                response = httpClient.PostAsync<UpdateResourceChartContextsInput>(requestString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Rethrowing with the inner exception as cause keeps the original stack and
                // message available to callers.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            // The check runs once on a response that is known to exist, because every failed send
            // leaves through the catch blocks above.
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateResourceChartContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string faultMessage = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultMessage))
                {
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(faultMessage);
                    // An empty structured fault, such as one whose Message is null, falls through
                    // to the dictionary attempt instead of throwing a blank fault.
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var faultData = ReadErrorBody<Dictionary<string, string>>(faultMessage) ?? new Dictionary<string, string>();
                        if (faultData.ContainsKey("Message"))
                        {
                            throw new FaultException(faultData["Message"]);
                        }
                        else
                        {
                            throw new FaultException(faultMessage);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
            }
        }
        /// <summary>
        /// This method is responsible for returning the chart contexts linked to a specified resource. 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="FaultException"></exception>
        /// <exception cref="EndpointNotFoundException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public LoadResourceChartContextsOutput LoadResourceChartContexts(LoadResourceChartContextsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string method = "LoadResourceChartContexts";
            // Only the operation name differs from the other methods; the URL pattern, serializer
            // settings and error handling are the same.
            string requestString = string.Format("{0}{1}", ResourceBaseAddress, method);
            
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync<LoadResourceChartContextsInput>(requestString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            // A success status returns the output directly, without inspecting any fault data the
            // server might embed in it.
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadResourceChartContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string faultMessage = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultMessage))
                {
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(faultMessage);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var faultData = ReadErrorBody<Dictionary<string, string>>(faultMessage) ?? new Dictionary<string, string>();
                        // The lookup key is the exact string "Message", so an error body that
                        // names the property differently ends at the raw-text fault.
                        if (faultData.ContainsKey("Message"))
                        {
                            throw new FaultException(faultData["Message"]);
                        }
                        else
                        {
                            throw new FaultException(faultMessage);
                        }
                    }
                }
                else
                {
                    // An error response with no usable text maps to this type, which keeps it
                    // distinct from server-reported faults.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
            }
        }
        /// <summary>
        /// This method returns the matching Chart based on the Charts assigned to a Resource in Context hierarchy. 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="FaultException"></exception>
        /// <exception cref="EndpointNotFoundException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public ResolveChartForResourceOutput ResolveChartForResource(ResolveChartForResourceInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string method = "ResolveChartForResource";
            string requestString = string.Format("{0}{1}", ResourceBaseAddress, method);
            
            HttpResponseMessage response;
            try
            {
                // The serialized input carries the resource and context hierarchy the server uses
                // to match a chart; none of it is checked locally.
                response = httpClient.PostAsync<ResolveChartForResourceInput>(requestString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // If no chart matches, the result is whatever the server sends with a success
                // status. This method adds no "not found" case of its own.
                return JsonConvert.DeserializeObject<ResolveChartForResourceOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string faultMessage = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultMessage))
                {
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(faultMessage);
                    // Throwing inside this branch ends the method. No later fallback runs once a
                    // structured fault is recognized.
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var faultData = ReadErrorBody<Dictionary<string, string>>(faultMessage) ?? new Dictionary<string, string>();
                        if (faultData.ContainsKey("Message"))
                        {
                            throw new FaultException(faultData["Message"]);
                        }
                        else
                        {
                            throw new FaultException(faultMessage);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
            }
        }
        /// <summary>
        /// This method is responsible for adding the Recipe context to the specified resource. 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="FaultException"></exception>
        /// <exception cref="EndpointNotFoundException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public AddResourceRecipeContextsOutput AddResourceRecipeContexts(AddResourceRecipeContextsInput input)
        {
            // Recipe context operations use the same base address as the chart operations and
            // differ only in the route name.
            HttpClient httpClient = GetHttpClientInstance();
            string method = "AddResourceRecipeContexts";
            string requestString = string.Format("{0}{1}", ResourceBaseAddress, method);
            
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync<AddResourceRecipeContextsInput>(requestString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The returned object is built entirely from the response JSON; nothing from input
                // is copied into it here.
                return JsonConvert.DeserializeObject<AddResourceRecipeContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string faultMessage = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultMessage))
                {
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(faultMessage);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        // The dictionary attempt re-parses the same body string, so the error body
                        // is parsed at most twice before the raw text is used.
                        var faultData = ReadErrorBody<Dictionary<string, string>>(faultMessage) ?? new Dictionary<string, string>();
                        if (faultData.ContainsKey("Message"))
                        {
                            throw new FaultException(faultData["Message"]);
                        }
                        else
                        {
                            throw new FaultException(faultMessage);
                        }
                    }
                }
                else
                {
                    // Only a missing, empty or whitespace-only error body reaches this branch.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
            }
        }
        /// <summary>
        /// This method is responsible for removing the Recipe context linked to the specified resource. 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="FaultException"></exception>
        /// <exception cref="EndpointNotFoundException"></exception>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public RemoveResourceRecipeContextsOutput RemoveResourceRecipeContexts(RemoveResourceRecipeContextsInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();
            string method = "RemoveResourceRecipeContexts";
            string requestString = string.Format("{0}{1}", ResourceBaseAddress, method);
            
            HttpResponseMessage response;
            try
            {
                // The call blocks the current thread until the server replies or the client gives
                // up.
                response = httpClient.PostAsync<RemoveResourceRecipeContextsInput>(requestString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(method), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Disposal already happened above, so the returned output holds no reference to
                // the HTTP response.
                return JsonConvert.DeserializeObject<RemoveResourceRecipeContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string faultMessage = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(faultMessage))
                {
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(faultMessage);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var faultData = ReadErrorBody<Dictionary<string, string>>(faultMessage) ?? new Dictionary<string, string>();
                        if (faultData.ContainsKey("Message"))
                        {
                            // A Message value that is an empty string still counts as present and
                            // produces a FaultException with empty text.
                            throw new FaultException(faultData["Message"]);
                        }
                        else
                        {
                            throw new FaultException(faultMessage);
                        }
                    }
                }
                else
                {
                    // Every error path in this method throws, so no value is ever returned for a
                    // non-success status.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(method), response);
                }
            }
        }
    }
}
