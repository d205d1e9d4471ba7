/*
 * Exposes seven remote operations for application settings, boot information and layout
 * personalization contexts, each as one blocking HTTP POST. Every method follows the same path:
 * build the URL from ResourceBaseAddress and the operation name, post the input as JSON with the
 * shared serializer settings, then either deserialize a 2xx body into the matching output type or
 * turn the failure into an exception. A failed send becomes EndpointNotFoundException, an error
 * body with text becomes a FaultException, and an error reply without text becomes
 * TorvonixHttpClientException. The methods keep only local state, so they can be called in any
 * order.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;

    using Core=Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using Torvonix.Foundation.Common.Base;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.Security;
    using Torvonix.LightBusinessObjects.Infrastructure;
    using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.InputObjects;
    using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.OutputObjects;
    using System.Net.Http.Formatting;
    using Newtonsoft.Json;

    /// <summary>
    ///  ApplicationSettingManagement client
    /// </summary>
    public class ApplicationSettingManagementClient : Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientBase
    {
        /// <summary>
        /// The default resource base address
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/ApplicationSetting/";
        
        /// <summary>
        /// Gets the resource base address.
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            // Virtual so a derived client can move every operation in this class under another
            // prefix. An override needs its own trailing slash, because the URL is built by plain
            // concatenation.
            get
            {
                return DefaultResourceBaseAddress;
            }
        }
        
        
        /// <summary>
        /// This method is used to get the Application Setting
        /// </summary>
        /// <param name="input">Object with all required information about Inputs for GetApplicationSetting</param>
        /// <returns>GetApplicationSettingOutput with the application setting list</returns>
        public GetApplicationSettingOutput GetApplicationSetting(GetApplicationSettingInput input)
        {
            HttpClient client = GetHttpClientInstance();
            string methodName = "GetApplicationSetting";
            // Example: "api/ApplicationSetting/" + "GetApplicationSetting" gives
            // "api/ApplicationSetting/GetApplicationSetting".
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            
            try
            {
                
            // The formatter writes the input as JSON with
            // ClientConfigurationProvider.ReadSerializerSettings, the same settings used later to
            // read the reply, so request and reply go through one set of serializer settings.
            // Waiting on .Result makes the call synchronous.
            response = client.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A failed POST task arrives as an AggregateException; its inner exception holds
                // the actual cause and is kept under a message that names the operation.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                // Errors thrown outside the task wrapper land here and are reported as the same
                // endpoint exception type. This catch must stay after the AggregateException one,
                // because C# rejects a specific catch placed after a general one.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            
            // Statuses 200 to 299 count as success.
            if (response.IsSuccessStatusCode)
            {
                var contents = response.Content.ReadAsStringAsync().Result;
                // The response is disposed only on this path, after its body has been read into a
                // string. The error paths below still read from it, and the last one hands it to
                // an exception.
                response.Dispose();
                // This line is outside the try block above, so a deserialization error here is not
                // turned into an endpoint exception and reaches the caller as it is.
                return JsonConvert.DeserializeObject<GetApplicationSettingOutput>(contents, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            // With no content object the ?. yields null instead of throwing.
            var contentString = response.Content?.ReadAsStringAsync().Result;
            // Only a body with visible text is parsed; a null, empty or all-whitespace body skips
            // straight to the final throw.
            if (!string.IsNullOrWhiteSpace(contentString))
            {
                // The first attempt reads the body as a serialized TorvonixFaultException, and its
                // result counts only if its Message is non-null.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentString);
                if (torvonixFaultException?.Message != null)
                {
                    // The exception returned by GetAsFaultException, not the read object itself,
                    // is what the caller receives.
                    throw torvonixFaultException.GetAsFaultException();
                }
                
                // The second attempt reads the body as a flat string map, which fits error bodies
                // that only carry a "Message" field. Any other body counts as a map without
                // "Message".
                var torvonixFaultData = ReadErrorBody<Dictionary<string, string>>(contentString) ?? new Dictionary<string, string>();
                if (torvonixFaultData.ContainsKey("Message"))
                {
                    // Example: if the first read is not accepted and the body is
                    // {"Message":"Setting not found"}, the caller gets a FaultException with the
                    // text "Setting not found".
                    throw new FaultException(torvonixFaultData["Message"]);
                }
                // A body with text but no recognized message, such as a plain-text line, is thrown
                // whole as the fault text, so the server's wording still reaches the caller.
                throw new FaultException(contentString);
            }
            
            // Only blank error replies reach this point. The message names the operation, and the
            // response object goes with the exception so its status can be inspected.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
        }
        
        /// <summary>
        /// This method is used to get the boot information for the entire application.
        /// </summary>
        /// <param name="input">Input object for the method GetApplicationBootInformation</param>
        /// <returns>Object with application boot information.</returns>
        public GetApplicationBootInformationOutput GetApplicationBootInformation(GetApplicationBootInformationInput input)
        {
            // Follows the same request and error sequence as GetApplicationSetting; only the
            // operation name and the output type differ.
            HttpClient client = GetHttpClientInstance();
            string methodName = "GetApplicationBootInformation";
            // Resolves to "api/ApplicationSetting/GetApplicationBootInformation" unless
            // ResourceBaseAddress is overridden.
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            
            try
            {
                
            // Any timeout comes from the HttpClient instance returned by GetHttpClientInstance,
            // not from this method. A timed-out task is reported through the catches below like
            // any other send failure.
            response = client.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            
            if (response.IsSuccessStatusCode)
            {
                var contents = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The whole boot information comes back as one GetApplicationBootInformationOutput
                // built from the 2xx body.
                return JsonConvert.DeserializeObject<GetApplicationBootInformationOutput>(contents, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var contentString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(contentString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentString);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                
                // The ?? substitutes an empty map when the read yields null, so ContainsKey can
                // run without a null check and the raw-text fallback is used.
                var torvonixFaultData = ReadErrorBody<Dictionary<string, string>>(contentString) ?? new Dictionary<string, string>();
                if (torvonixFaultData.ContainsKey("Message"))
                {
                    throw new FaultException(torvonixFaultData["Message"]);
                }
                throw new FaultException(contentString);
            }
            
            // The caller gets this exception only for a non-2xx reply without body text, never for
            // a send failure.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
        }
        
        /// <summary>
        /// This method is used to resolve the available parameters for a certain layout personalization context
        /// </summary>
        /// <param name="input">Object with all required information about Inputs for ResolveLayoutPersonalizationContext</param>
        /// <returns>Object with personalization context parameters list</returns>
        public ResolveLayoutPersonalizationContextOutput ResolveLayoutPersonalizationContext(ResolveLayoutPersonalizationContextInput input)
        {
            // Posts a ResolveLayoutPersonalizationContextInput to the
            // ResolveLayoutPersonalizationContext operation under the shared prefix.
            HttpClient client = GetHttpClientInstance();
            string methodName = "ResolveLayoutPersonalizationContext";
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            
            try
            {
                
            // Cancellation of this request also surfaces through the catches below, as an endpoint
            // exception.
            response = client.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            
            if (response.IsSuccessStatusCode)
            {
                var contents = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<ResolveLayoutPersonalizationContextOutput>(contents, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var contentString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(contentString))
            {
                // The checks run from the most to the least structured shape, so a body accepted
                // as a fault object never reaches the dictionary read.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentString);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                
                var torvonixFaultData = ReadErrorBody<Dictionary<string, string>>(contentString) ?? new Dictionary<string, string>();
                if (torvonixFaultData.ContainsKey("Message"))
                {
                    throw new FaultException(torvonixFaultData["Message"]);
                }
                throw new FaultException(contentString);
            }
            
            // Blank error replies end here, with the operation name
            // "ResolveLayoutPersonalizationContext" in the message.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
        }
        
        /// <summary>
        /// This method is used to save a layout personalization context
        /// </summary>
        /// <param name="input">Object with all required information about Inputs for SaveLayoutPersonalizationContext</param>
        /// <returns>Object with saved personalization context.</returns>
        public SaveLayoutPersonalizationContextOutput SaveLayoutPersonalizationContext(SaveLayoutPersonalizationContextInput input)
        {
            // A save is sent the same way as a read: one POST, with the saved context returned in
            // the output only on a 2xx reply.
            HttpClient client = GetHttpClientInstance();
            string methodName = "SaveLayoutPersonalizationContext";
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            
            try
            {
                
            response = client.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            
            // On a non-2xx reply the output is never built, so a caller learns of a failed save
            // only through one of the exceptions thrown below.
            if (response.IsSuccessStatusCode)
            {
                var contents = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<SaveLayoutPersonalizationContextOutput>(contents, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var contentString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(contentString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentString);
                if (torvonixFaultException?.Message != null)
                {
                    // A fault from the server's save is rethrown in the form given by
                    // GetAsFaultException.
                    throw torvonixFaultException.GetAsFaultException();
                }
                
                var torvonixFaultData = ReadErrorBody<Dictionary<string, string>>(contentString) ?? new Dictionary<string, string>();
                if (torvonixFaultData.ContainsKey("Message"))
                {
                    throw new FaultException(torvonixFaultData["Message"]);
                }
                throw new FaultException(contentString);
            }
            
            // The saved state after an unreadable error reply is not known to this method; it only
            // reports the failure.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
        }
        
        /// <summary>
        /// This method is used to delete a context from layout personalization contexts
        /// </summary>
        /// <param name="input">Object with all required information about Inputs for DeleteLayoutPersonalizationContext</param>
        /// <returns>Object with personalization current settings list</returns>
        public DeleteLayoutPersonalizationContextOutput DeleteLayoutPersonalizationContext(DeleteLayoutPersonalizationContextInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // The URL here becomes "api/ApplicationSetting/DeleteLayoutPersonalizationContext".
            string methodName = "DeleteLayoutPersonalizationContext";
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            
            try
            {
                
            response = client.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            
            if (response.IsSuccessStatusCode)
            {
                var contents = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The 2xx body is decoded into DeleteLayoutPersonalizationContextOutput with the
                // shared serializer settings.
                return JsonConvert.DeserializeObject<DeleteLayoutPersonalizationContextOutput>(contents, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var contentString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(contentString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentString);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                
                // A null read result is replaced by an empty map, so a body without a "Message"
                // entry falls through to the raw-text fault.
                var torvonixFaultData = ReadErrorBody<Dictionary<string, string>>(contentString) ?? new Dictionary<string, string>();
                if (torvonixFaultData.ContainsKey("Message"))
                {
                    throw new FaultException(torvonixFaultData["Message"]);
                }
                throw new FaultException(contentString);
            }
            
            // As in the other methods, only a textless error reply reaches this throw.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
        }
        
        /// <summary>
        /// This method is used for get available resolver parameters if exist.
        /// </summary>
        /// <param name="input">Object with all required information about Inputs for GetAvailableLayoutPersonalizationContextParameters</param>
        /// <returns>Object with resolver parameters are available for the layout context.</returns>
        public GetAvailableLayoutPersonalizationContextParametersOutput GetAvailableLayoutPersonalizationContextParameters(GetAvailableLayoutPersonalizationContextParametersInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // The operation name serves as the last URL segment and as the name in error messages,
            // so changing it changes both.
            string methodName = "GetAvailableLayoutPersonalizationContextParameters";
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            
            try
            {
                
            // Blocks until the server replies or the client gives up.
            response = client.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            
            if (response.IsSuccessStatusCode)
            {
                var contents = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A 2xx reply is decoded into
                // GetAvailableLayoutPersonalizationContextParametersOutput.
                return JsonConvert.DeserializeObject<GetAvailableLayoutPersonalizationContextParametersOutput>(contents, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var contentString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(contentString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentString);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                
                // Second read of the same body string; the response content is not read again.
                var torvonixFaultData = ReadErrorBody<Dictionary<string, string>>(contentString) ?? new Dictionary<string, string>();
                if (torvonixFaultData.ContainsKey("Message"))
                {
                    throw new FaultException(torvonixFaultData["Message"]);
                }
                throw new FaultException(contentString);
            }
            
            // Reached for blank error bodies such as an empty string or a body of only whitespace.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
        }
        
        /// <summary>
        /// This method is used to check if any layout personalization context is available
        /// </summary>
        /// <param name="input">Object with all required information about Inputs for HasLayoutPersonalizationContexts</param>
        /// <returns>Object with layout personalization context filter results.</returns>
        public HasLayoutPersonalizationContextsOutput HasLayoutPersonalizationContexts(HasLayoutPersonalizationContextsInput input)
        {
            // Sends the HasLayoutPersonalizationContexts check as a POST, like every other
            // operation in this class.
            HttpClient client = GetHttpClientInstance();
            string methodName = "HasLayoutPersonalizationContexts";
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            
            try
            {
                
            response = client.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            
            // The answer to the check exists only in the decoded output; a non-2xx reply never
            // yields a result and always ends in one of the throws below.
            if (response.IsSuccessStatusCode)
            {
                var contents = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<HasLayoutPersonalizationContextsOutput>(contents, ClientConfigurationProvider.ReadSerializerSettings);
            }
            
            var contentString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(contentString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(contentString);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                
                var torvonixFaultData = ReadErrorBody<Dictionary<string, string>>(contentString) ?? new Dictionary<string, string>();
                if (torvonixFaultData.ContainsKey("Message"))
                {
                    throw new FaultException(torvonixFaultData["Message"]);
                }
                // Example: an error body with the plain text "Service unavailable" and no
                // recognized message becomes a FaultException with exactly that text.
                throw new FaultException(contentString);
            }
            
            // Last branch: a non-2xx reply with no body text, reported with the operation name and
            // the response attached.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
        }
    }
}
