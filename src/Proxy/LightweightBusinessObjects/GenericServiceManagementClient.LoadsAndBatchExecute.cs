/*
 * Each public method wraps one remote operation of the generic service as a blocking call. It
 * builds a URI from ResourceBaseAddress plus the operation name, POSTs the input object as JSON,
 * and then either deserializes a 2xx body into the matching output type or turns the failure into
 * an exception. GetHttpClientInstance, ResourceBaseAddress, ReadErrorBody and the serializer
 * settings come from the rest of the class and its base, so they must be set up before any call.
 * Transport failures surface as EndpointNotFoundException. Non-success replies surface as
 * FaultException, or as TorvonixHttpClientException when the body is empty.
 */
using System;
using System.Collections.Generic;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects;
using Torvonix.Foundation.Security;
using Torvonix.LightBusinessObjects;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Formatting;
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class GenericServiceManagementClient : TorvonixHttpClientBase
    {
        ///<summary>
        /// Terminate all active versions of data object
        ///</summary>
        ///<param name="input">TerminateAllVersionsInput instance</param>
        public  TerminateAllVersionsOutput TerminateAllVersions(TerminateAllVersionsInput input)
        {
            // The client is obtained from the base class on every call, and nothing in this method
            // disposes it, so its lifetime is governed by GetHttpClientInstance.
            var httpClientInstance = GetHttpClientInstance();
            // The operation name is used twice: as the last URI segment and as the text given to
            // the ErrorMessages formatters. Renaming it changes both the endpoint and the error
            // wording.
            var requestOperationName = "TerminateAllVersions";
            // string.Format inserts no separator, so ResourceBaseAddress must already end in a
            // slash. A base of ".../GenericService/" gives
            // ".../GenericService/TerminateAllVersions", while a base without the slash runs the
            // two into ".../GenericServiceTerminateAllVersions".
            var requestUriString = string.Format("{0}{1}", ResourceBaseAddress, requestOperationName);
            HttpResponseMessage response;
            
            try
            {
                // .Result blocks the calling thread until the POST completes. The input is
                // serialized by a new JsonMediaTypeFormatter carrying ReadSerializerSettings, the
                // same settings used below to read the reply, so request and response follow one
                // set of JSON conventions.
                response = httpClientInstance.PostAsync(requestUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Waiting on .Result wraps any failure of the task, such as a connection error, in
                // an AggregateException. Only its InnerException, the actual cause, is kept inside
                // the EndpointNotFoundException.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any exception that is not an AggregateException is also reported as
                // EndpointNotFoundException, with that exception's own InnerException attached as
                // the cause.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            // IsSuccessStatusCode holds only for status codes 200 through 299, so a 201 takes this
            // branch while a 404 or 500 goes to the error handling.
            if (response.IsSuccessStatusCode)
            {
                // The body is captured as a string before the response is disposed, because
                // disposing the response also disposes its content.
                var responseContent = response.Content.ReadAsStringAsync().Result;
                // Disposal happens only on this success path; the error branch keeps the response
                // alive so it can be attached to an exception.
                response.Dispose();
                // A body consisting of the JSON literal null deserializes to a null output, which
                // is returned to the caller as is.
                return JsonConvert.DeserializeObject<TerminateAllVersionsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Content may be null on an error response. The null-conditional then yields null,
                // and that case falls through to the TorvonixHttpClientException below along with
                // an empty or whitespace body.
                var exceptionResult = response.Content?.ReadAsStringAsync().Result;
                // An empty or whitespace-only body has no message to report, so the parsing below
                // is skipped and control reaches the TorvonixHttpClientException at the end of
                // this branch.
                if (!string.IsNullOrWhiteSpace(exceptionResult))
                {
                    // Error bodies are tried from most to least structured: first as a
                    // TorvonixFaultException, then as a string dictionary, and finally as raw
                    // text.
                    var exception = ReadErrorBody<TorvonixFaultException>(exceptionResult);
                    if (exception?.Message != null)
                    {
                        // A parsed fault is rethrown, after conversion by GetAsFaultException,
                        // only if its Message is set. A null result or a fault without a message
                        // falls through to the dictionary read.
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        //Get the message from dictionary
                        var responseDictionary = ReadErrorBody<Dictionary<string, string>>(exceptionResult) ?? new Dictionary<string, string>();
                        // If ReadErrorBody returns null, the empty dictionary substituted above
                        // makes this check fail instead of throwing, so the raw-text fallback
                        // still runs.
                        if (responseDictionary.ContainsKey("Message"))
                        {
                            // Only the value under the key "Message" is used; any other keys in
                            // the error body are dropped.
                            throw new System.ServiceModel.FaultException(responseDictionary["Message"]);
                        }
                        else
                        {
                            // When neither read extracts a message, the whole body text becomes
                            // the fault message verbatim.
                            throw new System.ServiceModel.FaultException(exceptionResult);
                        }
                    }
                }
                // This is reached only when the error body is missing, empty or whitespace. The
                // response itself is passed into the exception, leaving its status code and
                // headers available to the caller.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(requestOperationName),response);
            }
        }
        ///<summary>
        ///Executes multiple operations with all different objects in one service call
        ///</summary>
        ///<param name="input">BatchExecuteInput instance</param>
        public  BatchExecuteOutput BatchExecute(BatchExecuteInput input)
        {
            // The request pipeline matches TerminateAllVersions; only the operation name and
            // output type differ, so any change to error handling has to be made in every method
            // of this file.
            var httpClientInstance = GetHttpClientInstance();
            var requestOperationName = "BatchExecute";
            // With "BatchExecute" as the operation name, the request goes to ResourceBaseAddress
            // followed directly by that text.
            var requestUriString = string.Format("{0}{1}", ResourceBaseAddress, requestOperationName);
            HttpResponseMessage response;
            
            try
            {
                // The whole BatchExecuteInput travels in one POST body, so this single blocking
                // call sends every operation it contains.
                response = httpClientInstance.PostAsync(requestUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The AggregateException raised by .Result is unwrapped one level, and only its
                // InnerException survives as the cause.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // This handler catches everything else thrown while sending, so no raw transport
                // exception reaches callers of BatchExecute.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            // Any 2xx status, including 204, is treated as success here.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                // The content string was read on the line above, so disposing here does not affect
                // the value about to be deserialized.
                response.Dispose();
                // Exceptions raised by JsonConvert here are outside the try block and reach the
                // caller unchanged, not as EndpointNotFoundException.
                return JsonConvert.DeserializeObject<BatchExecuteOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // On failure the body is read synchronously through .Result, in the same way the
                // request was sent.
                var exceptionResult = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionResult))
                {
                    // The first attempt treats the body as the structured fault type.
                    var exception = ReadErrorBody<TorvonixFaultException>(exceptionResult);
                    if (exception?.Message != null)
                    {
                        // The converted fault replaces any later fallback, so a body that parses
                        // with a message never reaches the dictionary read.
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        //Get the message from dictionary
                        var responseDictionary = ReadErrorBody<Dictionary<string, string>>(exceptionResult) ?? new Dictionary<string, string>();
                        // The dictionary route covers error bodies that carry a "Message" entry
                        // but did not produce a fault with a message above.
                        if (responseDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(responseDictionary["Message"]);
                        }
                        else
                        {
                            // The raw text is used without trimming or truncation.
                            throw new System.ServiceModel.FaultException(exceptionResult);
                        }
                    }
                }
                // Unlike the FaultException paths, this exception carries the HttpResponseMessage,
                // which is not disposed here.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(requestOperationName),response);
            }
        }
        ///<summary>
        ///Create New Data object based on given Data Object Type Name
        ///</summary>
        ///<param name="input">CloneObjectInput instance</param>
        public  CloneObjectOutput CloneObject(CloneObjectInput input)
        {
            // A fresh client instance is requested for each CloneObject call.
            var httpClientInstance = GetHttpClientInstance();
            var requestOperationName = "CloneObject";
            // The URI for this call ends in "CloneObject", appended directly to the base address.
            var requestUriString = string.Format("{0}{1}", ResourceBaseAddress, requestOperationName);
            HttpResponseMessage response;
            
            try
            {
                // The input is serialized with the same shared settings and formatter setup as in
                // every other method here.
                response = httpClientInstance.PostAsync(requestUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A failed or faulted send on CloneObject is reported as
                // EndpointNotFoundException, carrying the unwrapped cause.
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            // Only a 2xx reply is read as a CloneObjectOutput; every other status ends in an
            // exception.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The result of the clone is whatever the server returned, deserialized with the
                // shared settings.
                return JsonConvert.DeserializeObject<CloneObjectOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var exceptionResult = response.Content?.ReadAsStringAsync().Result;
                // A null Content yields a null string here, which this whitespace test treats like
                // an empty body.
                if (!string.IsNullOrWhiteSpace(exceptionResult))
                {
                    var exception = ReadErrorBody<TorvonixFaultException>(exceptionResult);
                    if (exception?.Message != null)
                    {
                        // The fault conversion is done by GetAsFaultException on the parsed
                        // object.
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        //Get the message from dictionary
                        var responseDictionary = ReadErrorBody<Dictionary<string, string>>(exceptionResult) ?? new Dictionary<string, string>();
                        // This key lookup is reached only when the structured read gave no
                        // message.
                        if (responseDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(responseDictionary["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(exceptionResult);
                        }
                    }
                }
                // An empty error body from CloneObject still raises an exception, so a failed
                // clone never returns null output.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(requestOperationName),response);
            }
        }
        ///<summary>
        /// Return an output that contains a Collection of specified attribute for a specified object.
        ///</summary>
        ///<param name="input">LoadObjectAttributesInput instance</param>
        public LoadObjectAttributesOutput LoadObjectAttributes(LoadObjectAttributesInput input)
        {
            // The request flow is the same as in the methods above, with LoadObjectAttributesInput
            // as the body.
            var httpClientInstance = GetHttpClientInstance();
            var requestOperationName = "LoadObjectAttributes";
            var requestUriString = string.Format("{0}{1}", ResourceBaseAddress, requestOperationName);
            HttpResponseMessage response;
            
            try
            {
                // The call blocks until the whole response has arrived or the send fails.
                response = httpClientInstance.PostAsync(requestUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            // The 2xx test decides between deserializing the attributes and building an exception.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The returned output holds whatever the server sent, deserialized with the shared
                // settings.
                return JsonConvert.DeserializeObject<LoadObjectAttributesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var exceptionResult = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionResult))
                {
                    var exception = ReadErrorBody<TorvonixFaultException>(exceptionResult);
                    // The null-conditional access handles ReadErrorBody returning null as well as
                    // a fault that has no message.
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        //Get the message from dictionary
                        var responseDictionary = ReadErrorBody<Dictionary<string, string>>(exceptionResult) ?? new Dictionary<string, string>();
                        // If the body is not a string dictionary, ReadErrorBody's null result is
                        // replaced by an empty one, so this test simply fails.
                        if (responseDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(responseDictionary["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(exceptionResult);
                        }
                    }
                }
                // The operation name "LoadObjectAttributes" is embedded in the exception text
                // through HttpResponseErrorFormat.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(requestOperationName),response);
            }
        }
        ///<summary>
        /// Return an output that contains a Collection of specified attribute for the specified objects
        ///</summary>
        ///<param name="input">LoadObjectsAttributesInput instance</param>
        public LoadObjectsAttributesOutput LoadObjectsAttributes(LoadObjectsAttributesInput input)
        {
            // This is the plural form of LoadObjectAttributes and is sent as a separate operation
            // with its own input type.
            var httpClientInstance = GetHttpClientInstance();
            var requestOperationName = "LoadObjectsAttributes";
            var requestUriString = string.Format("{0}{1}", ResourceBaseAddress, requestOperationName);
            HttpResponseMessage response;
            
            try
            {
                // Serialization of the input happens inside the try, so a failure while
                // serializing is also reported as EndpointNotFoundException.
                response = httpClientInstance.PostAsync(requestUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            // The success branch returns immediately; the error branch never returns a value.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadObjectsAttributesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var exceptionResult = response.Content?.ReadAsStringAsync().Result;
                // Only a body with at least one non-whitespace character is parsed as an error.
                if (!string.IsNullOrWhiteSpace(exceptionResult))
                {
                    var exception = ReadErrorBody<TorvonixFaultException>(exceptionResult);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        //Get the message from dictionary
                        var responseDictionary = ReadErrorBody<Dictionary<string, string>>(exceptionResult) ?? new Dictionary<string, string>();
                        // A "Message" entry takes precedence over raw-body reporting.
                        if (responseDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(responseDictionary["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(exceptionResult);
                        }
                    }
                }
                // This is the last resort when the server sent no usable error text.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(requestOperationName),response);
            }
        }
        ///<summary>
        /// Return an output that contains a Collection of relations of that specific object which can be filtered on object, related objects' Data Object Type (DOT) and based on Inbound or Outbound relationship type
        ///</summary>
        ///<param name="input">LoadObjectRelationsInput instance</param>
        public LoadObjectRelationsOutput LoadObjectRelations(LoadObjectRelationsInput input)
        {
            // The request flow is the same as in the other methods, with LoadObjectRelationsInput
            // as the body.
            var httpClientInstance = GetHttpClientInstance();
            var requestOperationName = "LoadObjectRelations";
            var requestUriString = string.Format("{0}{1}", ResourceBaseAddress, requestOperationName);
            HttpResponseMessage response;
            
            try
            {
                // The relation filters carried by the input are sent unchanged in the JSON body;
                // nothing in this method inspects them.
                response = httpClientInstance.PostAsync(requestUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            // Status alone decides the branch; the body is not examined before this test.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The response string is deserialized into LoadObjectRelationsOutput using the
                // shared settings.
                return JsonConvert.DeserializeObject<LoadObjectRelationsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var exceptionResult = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionResult))
                {
                    var exception = ReadErrorBody<TorvonixFaultException>(exceptionResult);
                    // A structured fault that has a message wins over every other interpretation
                    // of the body.
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        //Get the message from dictionary
                        var responseDictionary = ReadErrorBody<Dictionary<string, string>>(exceptionResult) ?? new Dictionary<string, string>();
                        if (responseDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(responseDictionary["Message"]);
                        }
                        else
                        {
                            // The raw body is surfaced when it parses neither as a fault with a
                            // message nor as a dictionary holding "Message".
                            throw new System.ServiceModel.FaultException(exceptionResult);
                        }
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(requestOperationName),response);
            }
        }
        ///<summary>
        /// Return an output that contains a Collection of relations of the specified objects which can be filtered on object, related objects' Data Object Type (DOT) and based on Inbound or Outbound relationship type
        ///</summary>
        ///<param name="input">LoadObjectsRelationsInput instance</param>
        public LoadObjectsRelationsOutput LoadObjectsRelations(LoadObjectsRelationsInput input)
        {
            // This is the multi-object counterpart of LoadObjectRelations, sent to
            // "LoadObjectsRelations".
            var httpClientInstance = GetHttpClientInstance();
            var requestOperationName = "LoadObjectsRelations";
            var requestUriString = string.Format("{0}{1}", ResourceBaseAddress, requestOperationName);
            HttpResponseMessage response;
            
            try
            {
                // The blocking wait on .Result runs on the caller's thread.
                response = httpClientInstance.PostAsync(requestUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            // A 2xx reply goes on to deserialization; anything else falls into the error parsing.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadObjectsRelationsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var exceptionResult = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionResult))
                {
                    var exception = ReadErrorBody<TorvonixFaultException>(exceptionResult);
                    // When the body holds a fault with a message, it is thrown in place of the
                    // generic HTTP error.
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        //Get the message from dictionary
                        var responseDictionary = ReadErrorBody<Dictionary<string, string>>(exceptionResult) ?? new Dictionary<string, string>();
                        if (responseDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(responseDictionary["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(exceptionResult);
                        }
                    }
                }
                // Only a blank error body reaches this exception.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(requestOperationName),response);
            }
        }
        ///<summary>
        /// Return an output that contains a Collection of StateModel of specified objects.
        ///</summary>
        ///<param name="input">LoadObjectStateModelsInput instance</param>
        public LoadObjectStateModelsOutput LoadObjectStateModels(LoadObjectStateModelsInput input)
        {
            // The request flow is the same as in the other methods, with
            // LoadObjectStateModelsInput as the body.
            var httpClientInstance = GetHttpClientInstance();
            var requestOperationName = "LoadObjectStateModels";
            var requestUriString = string.Format("{0}{1}", ResourceBaseAddress, requestOperationName);
            HttpResponseMessage response;
            
            try
            {
                // The formatter is created per call but shares the settings instance read from
                // ClientConfigurationProvider.
                response = httpClientInstance.PostAsync(requestUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            // Any non-2xx status, including redirects the handler does not follow, goes to the
            // error branch.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The state-model output is built solely from the response body.
                return JsonConvert.DeserializeObject<LoadObjectStateModelsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var exceptionResult = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionResult))
                {
                    var exception = ReadErrorBody<TorvonixFaultException>(exceptionResult);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        //Get the message from dictionary
                        var responseDictionary = ReadErrorBody<Dictionary<string, string>>(exceptionResult) ?? new Dictionary<string, string>();
                        // The key lookup uses whatever comparer the dictionary from ReadErrorBody
                        // was created with.
                        if (responseDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(responseDictionary["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(exceptionResult);
                        }
                    }
                }
                // The response passed in still holds its content, which was read but not disposed.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(requestOperationName),response);
            }
        }
        ///<summary>
        /// Return an output that contains a Collection of State Model details of the specified objects
        ///</summary>
        ///<param name="input">LoadObjectsStateModelsInput instance</param>
        public LoadObjectsStateModelsOutput LoadObjectsStateModels(LoadObjectsStateModelsInput input)
        {
            // The last operation here sends LoadObjectsStateModelsInput to
            // "LoadObjectsStateModels", following the same request and error flow as the methods
            // above.
            var httpClientInstance = GetHttpClientInstance();
            var requestOperationName = "LoadObjectsStateModels";
            var requestUriString = string.Format("{0}{1}", ResourceBaseAddress, requestOperationName);
            HttpResponseMessage response;
            
            try
            {
                // A failure anywhere in sending, serializing or waiting is caught by the two
                // handlers below.
                response = httpClientInstance.PostAsync(requestUriString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(requestOperationName), ex.InnerException);
            }
            // A 2xx status leads to deserializing the state models; any other status leads to one
            // of the exceptions below.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadObjectsStateModelsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var exceptionResult = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionResult))
                {
                    var exception = ReadErrorBody<TorvonixFaultException>(exceptionResult);
                    // The fault path is preferred whenever the parsed fault carries a message.
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        //Get the message from dictionary
                        var responseDictionary = ReadErrorBody<Dictionary<string, string>>(exceptionResult) ?? new Dictionary<string, string>();
                        if (responseDictionary.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(responseDictionary["Message"]);
                        }
                        else
                        {
                            // The body is surfaced verbatim when no structured message can be
                            // found.
                            throw new System.ServiceModel.FaultException(exceptionResult);
                        }
                    }
                }
                // The operation name "LoadObjectsStateModels" goes into the error text, and the
                // unread-status response travels with the exception.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(requestOperationName),response);
            }
        }
    }
}
