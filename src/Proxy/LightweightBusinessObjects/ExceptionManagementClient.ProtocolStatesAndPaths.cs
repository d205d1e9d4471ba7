using System;
using System.Collections.Generic;
using System.Net.Http;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class ExceptionManagementClient : TorvonixHttpClientBase
    {
        #region RemoveProtocolInstanceRelations

        /// <param name="input">The <see cref="RemoveProtocolInstanceRelationsInput" /> instance containing the inputs.</param>
        /// <returns><see cref="RemoveProtocolInstanceRelationsOutput" /></returns>
        public RemoveProtocolInstanceRelationsOutput RemoveProtocolInstanceRelations(RemoveProtocolInstanceRelationsInput input)
        {
            // Every method in this class follows the same pattern: a blocking POST, then the
            // response is turned into a typed output or a thrown exception. The client comes from
            // the base class on every call, so this method holds no connection state of its own.
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();



            // This name is also the last segment of the URL and appears in the error messages. It
            // must match the action name the server exposes, so renaming the method alone does not
            // move the endpoint.
            string methodName = "RemoveProtocolInstanceRelations";
            // No separator is inserted here. For example, a base ending in "ExceptionManagement/"
            // yields "ExceptionManagement/RemoveProtocolInstanceRelations", so ResourceBaseAddress
            // must end with its own slash.
            string webApiResourceAddress = $"{ResourceBaseAddress}{methodName}";
            System.Net.Http.HttpResponseMessage response;
            // The request body is written with the same serializer settings that are later used to
            // read the reply. Changing ClientConfigurationProvider.ReadSerializerSettings
            // therefore affects both directions at once.
            try
            {
                // If the call is raising an "Endpoint not found" exception, please make sure that the called Web API is published
                // If the call is raising an "404 Not Found" error related to an internal Web API call, please make sure that the called Web API internally is run on HostAsAWebApi mode.
                response = httpClient.PostAsync(webApiResourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                // Blocking on .Result wraps the real transport failure in an AggregateException.
                // Only its inner exception is carried forward as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            // Any 2xx status counts as success. Redirects and error codes all fall through to the
            // fault handling below.
            if (response.IsSuccessStatusCode)
            {
                // The body is read into a string before the response is disposed. Disposing first
                // would also dispose the content being read.
                string jsonResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // If the server sends an empty 2xx body, Json.NET returns null here, and the
                // caller receives null instead of an output object.
                return JsonConvert.DeserializeObject<RemoveProtocolInstanceRelationsOutput>(jsonResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Content can be null on an error response. In that case the null-conditional read
            // leaves errorBody null, and the method goes straight to the client exception at the
            // end.
            string errorBody = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorBody))
            {
                // The error body is tried in three shapes, from most to least structured. First
                // comes the platform fault object, which is rethrown with its own details through
                // GetAsFaultException.
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorBody);
                // A body that parses but carries no Message is not treated as a platform fault. It
                // drops to the next, plainer shape.
                if (fault?.Message != null)
                    throw fault.GetAsFaultException();

                // The second shape is a flat JSON object whose values are all strings. If any
                // value is a nested object or an array, the body goes on to the fallback below.
                var messageDictionary = ReadErrorBody<Dictionary<string, string>>(errorBody) ?? new Dictionary<string, string>();
                // Only the exact key "Message" is checked. Any other key falls through to the
                // raw-text fault.
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                }

                // The last resort is to surface the whole error body as the fault text, so the
                // caller still sees what the server sent.
                throw new System.ServiceModel.FaultException(errorBody);
            }
            // This point is reached only when the error body is null, empty or whitespace. The
            // response object is handed over so the caller can inspect the status code.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        #endregion
        #region SetProtocolVersionEffective

        /// <param name="input">The <see cref="SetProtocolVersionEffectiveInput" /> instance containing the inputs.</param>
        /// <returns><see cref="SetProtocolVersionEffectiveOutput" /></returns>
        public SetProtocolVersionEffectiveOutput SetProtocolVersionEffective(SetProtocolVersionEffectiveInput input)
        {
            // This is the same request and fault pattern as RemoveProtocolInstanceRelations,
            // differing only in the endpoint name and output type.
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();



            // This string must match the server action exactly, because it is appended to the base
            // address unchanged.
            string methodName = "SetProtocolVersionEffective";
            string webApiResourceAddress = $"{ResourceBaseAddress}{methodName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                // If the call is raising an "Endpoint not found" exception, please make sure that the called Web API is published
                // If the call is raising an "404 Not Found" error related to an internal Web API call, please make sure that the called Web API internally is run on HostAsAWebApi mode.
                response = httpClient.PostAsync(webApiResourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                // The inner exception is the actual network or timeout failure. The
                // AggregateException around it comes only from blocking on the task.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // The content is read fully as text first, and deserialization happens only after
                // the response has been released.
                string jsonResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<SetProtocolVersionEffectiveOutput>(jsonResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string errorBody = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorBody))
            {
                // The platform fault shape is tried first, because it can carry more than a
                // message string.
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorBody);
                if (fault?.Message != null)
                    throw fault.GetAsFaultException();

                // This step runs only when the fault object had no Message. Its values must all be
                // JSON strings for this dictionary read to succeed.
                var messageDictionary = ReadErrorBody<Dictionary<string, string>>(errorBody) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                }

                throw new System.ServiceModel.FaultException(errorBody);
            }
            // This is reached only with no usable error body. The status and headers travel with
            // the exception through the response object.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        #endregion
        #region PerformProtocolStateTransition

        /// <param name="input">The <see cref="PerformProtocolStateTransitionInput" /> instance containing the inputs.</param>
        /// <returns><see cref="PerformProtocolStateTransitionOutput" /></returns>
        public PerformProtocolStateTransitionOutput PerformProtocolStateTransition(PerformProtocolStateTransitionInput input)
        {
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();



            // This name is both the URL suffix and the operation name shown in the error messages.
            string methodName = "PerformProtocolStateTransition";
            string webApiResourceAddress = $"{ResourceBaseAddress}{methodName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                // If the call is raising an "Endpoint not found" exception, please make sure that the called Web API is published
                // If the call is raising an "404 Not Found" error related to an internal Web API call, please make sure that the called Web API internally is run on HostAsAWebApi mode.
                response = httpClient.PostAsync(webApiResourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                // Failures while sending, including a host that cannot be resolved, are all
                // reported as EndpointNotFoundException, whatever their actual cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string jsonResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // An empty success body deserializes to null, so callers must handle a null
                // output.
                return JsonConvert.DeserializeObject<PerformProtocolStateTransitionOutput>(jsonResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string errorBody = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorBody))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorBody);
                // When Message is present, the fault's own conversion decides which exception type
                // the caller sees.
                if (fault?.Message != null)
                    throw fault.GetAsFaultException();

                var messageDictionary = ReadErrorBody<Dictionary<string, string>>(errorBody) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                }

                throw new System.ServiceModel.FaultException(errorBody);
            }
            // An error status with a blank or missing body ends here, not in a FaultException.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        #endregion
        #region LoadProtocolExecutedPaths

        /// <param name="input">The <see cref="LoadProtocolExecutedPathsInput" /> instance containing the inputs.</param>
        /// <returns><see cref="LoadProtocolExecutedPathsOutput" /></returns>
        public LoadProtocolExecutedPathsOutput LoadProtocolExecutedPaths(LoadProtocolExecutedPathsInput input)
        {
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();



            // The endpoint suffix must stay identical to the server action name.
            string methodName = "LoadProtocolExecutedPaths";
            string webApiResourceAddress = $"{ResourceBaseAddress}{methodName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                // If the call is raising an "Endpoint not found" exception, please make sure that the called Web API is published
                // If the call is raising an "404 Not Found" error related to an internal Web API call, please make sure that the called Web API internally is run on HostAsAWebApi mode.
                response = httpClient.PostAsync(webApiResourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string jsonResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output type must match the JSON the server returns under the shared
                // serializer settings.
                return JsonConvert.DeserializeObject<LoadProtocolExecutedPathsOutput>(jsonResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string errorBody = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorBody))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorBody);
                if (fault?.Message != null)
                    throw fault.GetAsFaultException();

                var messageDictionary = ReadErrorBody<Dictionary<string, string>>(errorBody) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                }

                // No parsing is left to try, so the raw body becomes the fault message.
                throw new System.ServiceModel.FaultException(errorBody);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        #endregion
        #region PerformProtocolInstance

        /// <param name="input">The <see cref="PerformProtocolInstanceInput" /> instance containing the inputs.</param>
        /// <returns><see cref="PerformProtocolInstanceOutput" /></returns>
        public PerformProtocolInstanceOutput PerformProtocolInstance(PerformProtocolInstanceInput input)
        {
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();



            // The endpoint suffix must stay identical to the server action name.
            string methodName = "PerformProtocolInstance";
            string webApiResourceAddress = $"{ResourceBaseAddress}{methodName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                // If the call is raising an "Endpoint not found" exception, please make sure that the called Web API is published
                // If the call is raising an "404 Not Found" error related to an internal Web API call, please make sure that the called Web API internally is run on HostAsAWebApi mode.
                response = httpClient.PostAsync(webApiResourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                // Blocking on .Result surfaces send failures as an AggregateException, whose inner
                // exception is what gets carried forward.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string jsonResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<PerformProtocolInstanceOutput>(jsonResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string errorBody = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorBody))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorBody);
                if (fault?.Message != null)
                    throw fault.GetAsFaultException();

                var messageDictionary = ReadErrorBody<Dictionary<string, string>>(errorBody) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    // The server's plain "Message" text becomes the whole fault reason.
                    throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                }

                throw new System.ServiceModel.FaultException(errorBody);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        #endregion
        #region AdjustProtocolInstanceState

        /// <param name="input">The <see cref="AdjustProtocolInstanceStateInput" /> instance containing the inputs.</param>
        /// <returns><see cref="AdjustProtocolInstanceStateOutput" /></returns>
        public AdjustProtocolInstanceStateOutput AdjustProtocolInstanceState(AdjustProtocolInstanceStateInput input)
        {
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();



            // The endpoint suffix must stay identical to the server action name.
            string methodName = "AdjustProtocolInstanceState";
            string webApiResourceAddress = $"{ResourceBaseAddress}{methodName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                // If the call is raising an "Endpoint not found" exception, please make sure that the called Web API is published
                // If the call is raising an "404 Not Found" error related to an internal Web API call, please make sure that the called Web API internally is run on HostAsAWebApi mode.
                response = httpClient.PostAsync(webApiResourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string jsonResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Reading and disposing happen before deserialization, so a JSON error here no
                // longer depends on the response.
                return JsonConvert.DeserializeObject<AdjustProtocolInstanceStateOutput>(jsonResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string errorBody = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorBody))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorBody);
                if (fault?.Message != null)
                    throw fault.GetAsFaultException();

                var messageDictionary = ReadErrorBody<Dictionary<string, string>>(errorBody) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                }

                throw new System.ServiceModel.FaultException(errorBody);
            }
            // A blank error body leaves only the status code to report.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        #endregion
        #region LoadProtocolStateDetail

        /// <param name="input">The <see cref="LoadProtocolStateDetailInput" /> instance containing the inputs.</param>
        /// <returns><see cref="LoadProtocolStateDetailOutput" /></returns>
        public LoadProtocolStateDetailOutput LoadProtocolStateDetail(LoadProtocolStateDetailInput input)
        {
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();



            // The endpoint suffix must stay identical to the server action name.
            string methodName = "LoadProtocolStateDetail";
            string webApiResourceAddress = $"{ResourceBaseAddress}{methodName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                // If the call is raising an "Endpoint not found" exception, please make sure that the called Web API is published
                // If the call is raising an "404 Not Found" error related to an internal Web API call, please make sure that the called Web API internally is run on HostAsAWebApi mode.
                response = httpClient.PostAsync(webApiResourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string jsonResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadProtocolStateDetailOutput>(jsonResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string errorBody = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorBody))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorBody);
                // Platform faults take priority over the generic "Message" dictionary.
                if (fault?.Message != null)
                    throw fault.GetAsFaultException();

                var messageDictionary = ReadErrorBody<Dictionary<string, string>>(errorBody) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                }

                throw new System.ServiceModel.FaultException(errorBody);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        #endregion
        #region LoadProtocolInstanceWithRelationAndPathData

        /// <param name="input">The <see cref="LoadProtocolInstanceWithRelationAndPathDataInput" /> instance containing the inputs.</param>
        /// <returns><see cref="LoadProtocolInstanceWithRelationAndPathDataOutput" /></returns>
        public LoadProtocolInstanceWithRelationAndPathDataOutput LoadProtocolInstanceWithRelationAndPathData(LoadProtocolInstanceWithRelationAndPathDataInput input)
        {
            System.Net.Http.HttpClient httpClient = this.GetHttpClientInstance();



            // This is the longest action name, and it is still used verbatim as the URL suffix.
            string methodName = "LoadProtocolInstanceWithRelationAndPathData";
            string webApiResourceAddress = $"{ResourceBaseAddress}{methodName}";
            System.Net.Http.HttpResponseMessage response;
            try
            {
                // If the call is raising an "Endpoint not found" exception, please make sure that the called Web API is published
                // If the call is raising an "404 Not Found" error related to an internal Web API call, please make sure that the called Web API internally is run on HostAsAWebApi mode.
                response = httpClient.PostAsync(webApiResourceAddress, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (System.Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string jsonResult = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadProtocolInstanceWithRelationAndPathDataOutput>(jsonResult, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string errorBody = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorBody))
            {
                // This uses the same three-step error parsing as the other methods, so a change to
                // the server's fault format affects all of them the same way.
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorBody);
                if (fault?.Message != null)
                    throw fault.GetAsFaultException();

                var messageDictionary = ReadErrorBody<Dictionary<string, string>>(errorBody) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(messageDictionary["Message"]);
                }

                throw new System.ServiceModel.FaultException(errorBody);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

        #endregion
    }
}
