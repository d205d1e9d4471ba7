using Torvonix.LightBusinessObjects.Infrastructure;
using System.Net.Http;
using Newtonsoft.Json;
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.Net.Http.Formatting;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Proxy.LightweightBusinessObjects
{ 
    /// <summary>
    /// Class used for the respective target component BO Methods
    /// </summary>
    public partial class FlowManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Default resource local address
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Flow/";

        /// <summary>
        /// Resource local address
        /// </summary>
        protected virtual string ResourceBaseAddress => DefaultResourceBaseAddress;

		/// <summary>
        ///     Performs full update flow operation
        /// </summary>
        /// <param name="input">Input object with the parameters for the method.</param>
        public FullUpdateFlowOutput FullUpdateFlow(FullUpdateFlowInput input)
        {
            //Get HttpClient
            HttpClient httpClient = this.GetHttpClientInstance();
            // The method name serves two purposes: it is the last segment of the request route and
            // the label in error messages. It must match the server action name exactly. The route
            // is relative to the HttpClient base address and uses an overridable prefix, so
            // "api/Flow/" plus this name gives "api/Flow/FullUpdateFlow". A subclass that
            // overrides ResourceBaseAddress must keep the trailing slash, or the prefix and name
            // run together.
            string methodName = "FullUpdateFlow";
            //Get Resource Local Address
            string resourceLocalAddress = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            // The response is declared outside the try block so the status handling below can use
            // it after the send has succeeded.
            HttpResponseMessage response;
            try
            {
                // This call blocks on Result, so the method is synchronous even though the send is
                // asynchronous. The request body uses the shared serializer settings, which are
                // also used below to read both the success and error bodies. Changing those
                // settings changes both directions of every call in this class at once.
                response = httpClient.PostAsync(resourceLocalAddress, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ae)
            {
                // Blocking on Result wraps any fault from the send task in an AggregateException.
                // Unwrapping it keeps the real cause, such as an HttpRequestException or a
                // cancellation, as the inner exception of the endpoint error.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch(Exception ex)
            {
                // Exceptions thrown before the task exists are also reported as
                // EndpointNotFoundException. Callers therefore see one exception type for every
                // failure to get a response. The cause passed on here is the caught exception's
                // own inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // IsSuccessStatusCode is true for the whole 200 to 299 range, not only 200. A 204
            // reply with no body is therefore also treated as success.
            if (response.IsSuccessStatusCode)
            {   //If Http Response status code is 200.
                //Deserialize the http response content
                string responseJson = response.Content.ReadAsStringAsync().Result;

                // The body has already been read into a string, so disposing the response here
                // frees the connection before deserialization. Any use of the response must come
                // before this line.
                response.Dispose();
                // An empty success body deserializes to null instead of throwing, so callers can
                // receive a null output.
                return JsonConvert.DeserializeObject<FullUpdateFlowOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {   //If Http Response Status Code is an error.
                // Content may be null, which leaves errorOutput null. That case falls through to
                // the empty-body branch below, just like a blank body.
                string errorOutput = response.Content?.ReadAsStringAsync().Result;
                //In case the output is empty
                if (!string.IsNullOrWhiteSpace(errorOutput))
                {
                    // The structured fault shape is tried first. A body that parses but lacks that
                    // shape leaves Message null, and the next branch handles it.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorOutput);
                    // The null Message is the only signal used to decide whether the body carried
                    // a real fault. Other fields are not checked.
                    if(torvonixFaultException?.Message != null)
                    { 
                        // GetAsFaultException is expected to produce the matching FaultException,
                        // so callers can catch a typed fault where the server sent one.
                        throw torvonixFaultException.GetAsFaultException();  //Will throw the proper FaultException
                    }
                    else
                    {
                        // In this fallback, the body is read as a flat JSON object of string
                        // values, such as {"Message":"Step not found"}.
                        Dictionary<string, string> exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(errorOutput) ?? new Dictionary<string, string>();
                        // The key lookup is case-sensitive, so "message" in lower case does not
                        // match. In that case the whole raw body becomes the fault text instead.
                        if(exceptionDictionary.ContainsKey("Message"))
                            throw new FaultException(exceptionDictionary["Message"]);   //Will throw a default FaultException
                        else
                            throw new FaultException(errorOutput);   //Will throw a default FaultException
                    }
                }
                else
                {
                    // This branch runs only when no usable body came back. The response is passed
                    // into the exception so callers can still inspect the status code and headers.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);    //Status Code anything but a success code (200), we don't have any output so we throw a default Exception
                }
            }
        }

		/// <summary>
        ///     Gets Flow Path's FriendlyName attribute
        /// </summary>
        /// <param name="input">Input object with the parameters for the method.</param>
        public GetFlowPathFriendlyNameOutput GetFlowPathFriendlyName(GetFlowPathFriendlyNameInput input)
        {
            //Get HttpClient
            HttpClient httpClient = this.GetHttpClientInstance();
            // This name is the route segment "api/Flow/GetFlowPathFriendlyName" and the error
            // label, so it must match the server action.
            string methodName = "GetFlowPathFriendlyName";
            //Get Resource Local Address
            string resourceLocalAddress = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // This call blocks on Result and uses the same shared serializer settings as the
                // response parsing. Send failures surface as EndpointNotFoundException.
                response = httpClient.PostAsync(resourceLocalAddress, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch(Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any 2xx status counts as success here, not only 200.
            if (response.IsSuccessStatusCode)
            {   //If Http Response status code is 200.
                //Deserialize the http response content
                string responseJson = response.Content.ReadAsStringAsync().Result;

                // The response is disposed only after its body has been read into a string.
                response.Dispose();
                return JsonConvert.DeserializeObject<GetFlowPathFriendlyNameOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {   //If Http Response Status Code is an error.
                // A null Content gives a null errorOutput and leads to the empty-body branch.
                string errorOutput = response.Content?.ReadAsStringAsync().Result;
                //In case the output is empty
                if (!string.IsNullOrWhiteSpace(errorOutput))
                {
                    // Message being null shows that the body was not in the structured fault
                    // shape.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorOutput);
                    if(torvonixFaultException?.Message != null)
                    { 
                        throw torvonixFaultException.GetAsFaultException();  //Will throw the proper FaultException
                    }
                    else
                    {
                        // The fallback expects a flat object of strings, and its "Message" key is
                        // matched case-sensitively.
                        Dictionary<string, string> exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(errorOutput) ?? new Dictionary<string, string>();
                        if(exceptionDictionary.ContainsKey("Message"))
                            throw new FaultException(exceptionDictionary["Message"]);   //Will throw a default FaultException
                        else
                            throw new FaultException(errorOutput);   //Will throw a default FaultException
                    }
                }
                else
                {
                    // The response is kept on the exception so the status code is still available
                    // when there is no body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);    //Status Code anything but a success code (200), we don't have any output so we throw a default Exception
                }
            }
        }

		/// <summary>
        ///     Gets the path of correlationId in a flow
        /// </summary>
        /// <param name="input">Input object with the parameters for the method.</param>
        public GetCorrelationIdFlowPathOutput GetCorrelationIdFlowPath(GetCorrelationIdFlowPathInput input)
        {
            //Get HttpClient
            HttpClient httpClient = this.GetHttpClientInstance();
            // This name is both the route segment "api/Flow/GetCorrelationIdFlowPath" and the
            // error label, so it must match the server action.
            string methodName = "GetCorrelationIdFlowPath";
            //Get Resource Local Address
            string resourceLocalAddress = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // This call blocks on Result. The request and response share one set of serializer
                // settings.
                response = httpClient.PostAsync(resourceLocalAddress, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch(Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any 2xx status is treated as success.
            if (response.IsSuccessStatusCode)
            {   //If Http Response status code is 200.
                //Deserialize the http response content
                string responseJson = response.Content.ReadAsStringAsync().Result;

                // The response is disposed only after the body has been copied into a string.
                response.Dispose();
                return JsonConvert.DeserializeObject<GetCorrelationIdFlowPathOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {   //If Http Response Status Code is an error.
                // A null Content leads to the empty-body branch through a null errorOutput.
                string errorOutput = response.Content?.ReadAsStringAsync().Result;
                //In case the output is empty
                if (!string.IsNullOrWhiteSpace(errorOutput))
                {
                    // The structured fault shape is tried first, and a null Message sends the body
                    // to the dictionary fallback.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorOutput);
                    if(torvonixFaultException?.Message != null)
                    { 
                        throw torvonixFaultException.GetAsFaultException();  //Will throw the proper FaultException
                    }
                    else
                    {
                        // The fallback takes the "Message" value when present, otherwise the raw
                        // body text.
                        Dictionary<string, string> exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(errorOutput) ?? new Dictionary<string, string>();
                        if(exceptionDictionary.ContainsKey("Message"))
                            throw new FaultException(exceptionDictionary["Message"]);   //Will throw a default FaultException
                        else
                            throw new FaultException(errorOutput);   //Will throw a default FaultException
                    }
                }
                else
                {
                    // The response travels with the exception so the status can still be read.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);    //Status Code anything but a success code (200), we don't have any output so we throw a default Exception
                }
            }
        }

		/// <summary>
        ///     Gets the sequence path in a flow
        /// </summary>
        /// <param name="input">Input object with the parameters for the method.</param>
        public GetSequenceFlowPathOutput GetSequenceFlowPath(GetSequenceFlowPathInput input)
        {
            //Get HttpClient
            HttpClient httpClient = this.GetHttpClientInstance();
            // This name is both the route segment "api/Flow/GetSequenceFlowPath" and the error
            // label, so it must match the server action.
            string methodName = "GetSequenceFlowPath";
            //Get Resource Local Address
            string resourceLocalAddress = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // This call blocks on Result, with serializer settings shared with the response
                // parsing.
                response = httpClient.PostAsync(resourceLocalAddress, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch(Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any 2xx status is treated as success.
            if (response.IsSuccessStatusCode)
            {   //If Http Response status code is 200.
                //Deserialize the http response content
                string responseJson = response.Content.ReadAsStringAsync().Result;

                // The response is disposed only after its body has been read.
                response.Dispose();
                return JsonConvert.DeserializeObject<GetSequenceFlowPathOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {   //If Http Response Status Code is an error.
                // A null Content gives a null errorOutput, which is handled as an empty body.
                string errorOutput = response.Content?.ReadAsStringAsync().Result;
                //In case the output is empty
                if (!string.IsNullOrWhiteSpace(errorOutput))
                {
                    // A null Message means the body did not match the structured fault shape.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorOutput);
                    if(torvonixFaultException?.Message != null)
                    { 
                        throw torvonixFaultException.GetAsFaultException();  //Will throw the proper FaultException
                    }
                    else
                    {
                        // The fallback expects a flat string object, and "Message" is matched
                        // case-sensitively.
                        Dictionary<string, string> exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(errorOutput) ?? new Dictionary<string, string>();
                        if(exceptionDictionary.ContainsKey("Message"))
                            throw new FaultException(exceptionDictionary["Message"]);   //Will throw a default FaultException
                        else
                            throw new FaultException(errorOutput);   //Will throw a default FaultException
                    }
                }
                else
                {
                    // When no error body came back, the status is available only through the
                    // response carried by this exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);    //Status Code anything but a success code (200), we don't have any output so we throw a default Exception
                }
            }
        }

		/// <summary>
        ///     Adds a list of sub flows to the parent flow. If the subflow already exists, the information will be overwritten. This method retrieves the parent flow object and completely replaces all 3 of the lists with the lists provided in the input object.
        /// </summary>
        /// <param name="input">Input object with the parameters for the method.</param>
        public AddSubFlowsOutput AddSubFlows(AddSubFlowsInput input)
        {
            //Get HttpClient
            HttpClient httpClient = this.GetHttpClientInstance();
            // This name is both the route segment "api/Flow/AddSubFlows" and the error label, so
            // it must match the server action.
            string methodName = "AddSubFlows";
            //Get Resource Local Address
            string resourceLocalAddress = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // This call blocks on Result. The input is serialized with the same settings used
                // to read the reply.
                response = httpClient.PostAsync(resourceLocalAddress, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch(Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any 2xx status is treated as success.
            if (response.IsSuccessStatusCode)
            {   //If Http Response status code is 200.
                //Deserialize the http response content
                string responseJson = response.Content.ReadAsStringAsync().Result;

                // The response is disposed only after the body has been read into a string.
                response.Dispose();
                return JsonConvert.DeserializeObject<AddSubFlowsOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {   //If Http Response Status Code is an error.
                // A null Content leads to the empty-body branch.
                string errorOutput = response.Content?.ReadAsStringAsync().Result;
                //In case the output is empty
                if (!string.IsNullOrWhiteSpace(errorOutput))
                {
                    // The structured fault is tried first, and a null Message falls through to the
                    // dictionary.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorOutput);
                    if(torvonixFaultException?.Message != null)
                    { 
                        throw torvonixFaultException.GetAsFaultException();  //Will throw the proper FaultException
                    }
                    else
                    {
                        // The "Message" key is matched case-sensitively, and the raw body is used
                        // otherwise.
                        Dictionary<string, string> exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(errorOutput) ?? new Dictionary<string, string>();
                        if(exceptionDictionary.ContainsKey("Message"))
                            throw new FaultException(exceptionDictionary["Message"]);   //Will throw a default FaultException
                        else
                            throw new FaultException(errorOutput);   //Will throw a default FaultException
                    }
                }
                else
                {
                    // The response is carried on the exception so its status stays readable.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);    //Status Code anything but a success code (200), we don't have any output so we throw a default Exception
                }
            }
        }

		/// <summary>
        ///     Updates subflows
        /// </summary>
        /// <param name="input">Input object with the parameters for the method.</param>
        public UpdateSubFlowsOutput UpdateSubFlows(UpdateSubFlowsInput input)
        {
            //Get HttpClient
            HttpClient httpClient = this.GetHttpClientInstance();
            // This name is both the route segment "api/Flow/UpdateSubFlows" and the error label,
            // so it must match the server action.
            string methodName = "UpdateSubFlows";
            //Get Resource Local Address
            string resourceLocalAddress = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // This call blocks on Result, with the same serializer settings used on both sides
                // of the call.
                response = httpClient.PostAsync(resourceLocalAddress, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch(Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any 2xx status is treated as success.
            if (response.IsSuccessStatusCode)
            {   //If Http Response status code is 200.
                //Deserialize the http response content
                string responseJson = response.Content.ReadAsStringAsync().Result;

                // The response is disposed only after its body has been read.
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateSubFlowsOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {   //If Http Response Status Code is an error.
                // A null Content is handled as an empty body.
                string errorOutput = response.Content?.ReadAsStringAsync().Result;
                //In case the output is empty
                if (!string.IsNullOrWhiteSpace(errorOutput))
                {
                    // A null Message means the body was not a structured fault.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorOutput);
                    if(torvonixFaultException?.Message != null)
                    { 
                        throw torvonixFaultException.GetAsFaultException();  //Will throw the proper FaultException
                    }
                    else
                    {
                        // In the fallback, "Message" is matched case-sensitively, and the raw body
                        // is used otherwise.
                        Dictionary<string, string> exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(errorOutput) ?? new Dictionary<string, string>();
                        if(exceptionDictionary.ContainsKey("Message"))
                            throw new FaultException(exceptionDictionary["Message"]);   //Will throw a default FaultException
                        else
                            throw new FaultException(errorOutput);   //Will throw a default FaultException
                    }
                }
                else
                {
                    // The response stays attached to the exception for status inspection.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);    //Status Code anything but a success code (200), we don't have any output so we throw a default Exception
                }
            }
        }

		/// <summary>
        ///     Removes subflows from its parent flow
        /// </summary>
        /// <param name="input">Input object with the parameters for the method.</param>
        public RemoveSubFlowsOutput RemoveSubFlows(RemoveSubFlowsInput input)
        {
            //Get HttpClient
            HttpClient httpClient = this.GetHttpClientInstance();
            // This name is both the route segment "api/Flow/RemoveSubFlows" and the error label,
            // so it must match the server action.
            string methodName = "RemoveSubFlows";
            //Get Resource Local Address
            string resourceLocalAddress = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // This call blocks on Result, with serializer settings shared with the response
                // parsing.
                response = httpClient.PostAsync(resourceLocalAddress, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch(Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any 2xx status is treated as success.
            if (response.IsSuccessStatusCode)
            {   //If Http Response status code is 200.
                //Deserialize the http response content
                string responseJson = response.Content.ReadAsStringAsync().Result;

                // The response is disposed only after the body string has been read.
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveSubFlowsOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {   //If Http Response Status Code is an error.
                // A null Content leads to the empty-body branch.
                string errorOutput = response.Content?.ReadAsStringAsync().Result;
                //In case the output is empty
                if (!string.IsNullOrWhiteSpace(errorOutput))
                {
                    // The structured fault shape is tried before the dictionary fallback.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorOutput);
                    if(torvonixFaultException?.Message != null)
                    { 
                        throw torvonixFaultException.GetAsFaultException();  //Will throw the proper FaultException
                    }
                    else
                    {
                        // The "Message" key is case-sensitive, and the raw body is used when it is
                        // missing.
                        Dictionary<string, string> exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(errorOutput) ?? new Dictionary<string, string>();
                        if(exceptionDictionary.ContainsKey("Message"))
                            throw new FaultException(exceptionDictionary["Message"]);   //Will throw a default FaultException
                        else
                            throw new FaultException(errorOutput);   //Will throw a default FaultException
                    }
                }
                else
                {
                    // The response is carried on the exception so its status can be checked.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);    //Status Code anything but a success code (200), we don't have any output so we throw a default Exception
                }
            }
        }

		/// <summary>
        ///     Adds a list of steps to the sequence. If the flow step already exists, the information is overwritten
        /// </summary>
        /// <param name="input">Input object with the parameters for the method.</param>
        public AddFlowStepsOutput AddFlowSteps(AddFlowStepsInput input)
        {
            //Get HttpClient
            HttpClient httpClient = this.GetHttpClientInstance();
            // This name is both the route segment "api/Flow/AddFlowSteps" and the error label, so
            // it must match the server action.
            string methodName = "AddFlowSteps";
            //Get Resource Local Address
            string resourceLocalAddress = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // This call blocks on Result, with the same serializer settings used for the
                // reply.
                response = httpClient.PostAsync(resourceLocalAddress, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ae)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
            }
            catch(Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any 2xx status is treated as success.
            if (response.IsSuccessStatusCode)
            {   //If Http Response status code is 200.
                //Deserialize the http response content
                string responseJson = response.Content.ReadAsStringAsync().Result;

                // The response is disposed only after its body has been read.
                response.Dispose();
                return JsonConvert.DeserializeObject<AddFlowStepsOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {   //If Http Response Status Code is an error.
                // A null Content gives a null errorOutput, which is handled as an empty body.
                string errorOutput = response.Content?.ReadAsStringAsync().Result;
                //In case the output is empty
                if (!string.IsNullOrWhiteSpace(errorOutput))
                {
                    // A null Message sends the body to the dictionary fallback.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorOutput);
                    if(torvonixFaultException?.Message != null)
                    { 
                        throw torvonixFaultException.GetAsFaultException();  //Will throw the proper FaultException
                    }
                    else
                    {
                        // The "Message" key is matched case-sensitively, and the raw body text is
                        // used otherwise.
                        Dictionary<string, string> exceptionDictionary = ReadErrorBody<Dictionary<string, string>>(errorOutput) ?? new Dictionary<string, string>();
                        if(exceptionDictionary.ContainsKey("Message"))
                            throw new FaultException(exceptionDictionary["Message"]);   //Will throw a default FaultException
                        else
                            throw new FaultException(errorOutput);   //Will throw a default FaultException
                    }
                }
                else
                {
                    // The response is kept on the exception so its status code remains available.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);    //Status Code anything but a success code (200), we don't have any output so we throw a default Exception
                }
            }
        }
    }
}
