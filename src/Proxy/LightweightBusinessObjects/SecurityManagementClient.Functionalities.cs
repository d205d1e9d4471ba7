/*
 * Sends functionality and role-permission calls to an HTTP service, with one synchronous method
 * per remote action. Every method takes the same path: it builds the action URL from
 * ResourceBaseAddress and the action name, posts the input as JSON with
 * ClientConfigurationProvider.ReadSerializerSettings, and blocks on the reply. A success status
 * has its body deserialized into the matching output type with those same settings. A transport
 * failure surfaces as EndpointNotFoundException. An error response is read in a fixed order
 * (decoded fault, then a "Message" key, then raw text) and becomes a FaultException, or a
 * TorvonixHttpClientException when the body is empty. The methods keep only local state and rely
 * on GetHttpClientInstance, ResourceBaseAddress and the shared serializer settings.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.MessageBus.Client;
using Torvonix.Proxy.LightweightBusinessObjects;
using Newtonsoft.Json;
using System;
using System.ComponentModel.Design;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class SecurityManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Posts the input as JSON to the GetUserFunctionalities action and returns the parsed
        /// output. A network failure becomes an EndpointNotFoundException, and a non-success status
        /// becomes a fault or TorvonixHttpClientException.
        /// </summary>
        public GetUserFunctionalitiesOutput GetUserFunctionalities(GetUserFunctionalitiesInput input)
        {
            
            // The client is fetched on every call and this method never disposes it, so repeated
            // calls do not tear down the shared connection object.
            HttpClient client = GetHttpClientInstance();
            string methodName = "GetUserFunctionalities";
            // string.Format joins the two parts with no separator, so the base needs its own
            // trailing separator; for example a base of "api/Security/" gives
            // "api/Security/GetUserFunctionalities".
            string resource = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            // Declared before the try so the status checks below can use it; both catch clauses
            // always throw, so the value is assigned whenever control reaches them.
            HttpResponseMessage response;
            try
            {
                // .Result blocks the calling thread until the POST completes, and a failure inside
                // the task arrives wrapped in an AggregateException. A new JsonMediaTypeFormatter
                // carries ReadSerializerSettings, so the request is written with the same settings
                // later used to read the reply.
                response = client.PostAsync(resource, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Unwraps the AggregateException and passes only its inner exception as the cause,
                // so the real sending error sits directly under EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                // Any other exception thrown while building or sending the request is reported
                // with the same message and type, and its inner exception is handed on as the
                // cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // IsSuccessStatusCode covers 200 through 299. A 404 or 500, for example, goes to the
            // error branch and never reaches deserialization.
            if (response.IsSuccessStatusCode)
            {
                // The whole body is read into a string before the response is disposed on the next
                // line, because the read needs the content that disposal releases.
                var responseContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The same settings used to write the request are used here to read the reply.
                return JsonConvert.DeserializeObject<GetUserFunctionalitiesOutput>(responseContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional leaves the string null when the error response has no
                // content, and the whitespace test below treats that like an empty body.
                var responseContentString = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContentString))
                {
                    // First interpretation: the body is read as a serialized
                    // TorvonixFaultException, and it only counts when it yields a non-null
                    // Message.
                    var convertedException = ReadErrorBody<TorvonixFaultException>(responseContentString);
                    if (convertedException?.Message != null)
                    {
                        // GetAsFaultException turns the decoded fault into the exception thrown to
                        // the caller. This case takes precedence over the dictionary and raw-text
                        // cases below.
                        throw convertedException.GetAsFaultException();
                    }
                    // Second interpretation: the body is read as a flat string-to-string JSON
                    // object. The ?? fallback supplies an empty map when ReadErrorBody returns
                    // null, so ContainsKey is never called on null.
                    var responseMap = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (responseMap.ContainsKey("Message"))
                    {
                        // The new dictionary uses the default case-sensitive comparer, so only a
                        // key spelled exactly "Message" is matched here and a lowercase "message"
                        // key is not.
                        throw new FaultException(responseMap["Message"]);
                    }
                    // Last resort: the raw body text becomes the fault message, so an error page
                    // in plain text or in an unrecognized shape still reaches the caller
                    // unchanged.
                    throw new FaultException(responseContentString);
                }
                // Reached only when the error body is null, empty or whitespace. The response
                // object itself is handed to the exception along with the formatted message.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Posts UpdateFunctionalityInput to the UpdateFunctionality action. It follows the same
        /// request, success and error path as GetUserFunctionalities and differs only in action
        /// name and output type.
        /// </summary>
        public UpdateFunctionalityOutput UpdateFunctionality(UpdateFunctionalityInput input)
        {
            
            HttpClient client = GetHttpClientInstance();
            string methodName = "UpdateFunctionality";
            // The action name is appended verbatim, so the URL ends in "UpdateFunctionality" and
            // must match the server action exactly; no other mapping happens here.
            string resource = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(resource, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // As in every method here, the task's wrapper is dropped and its inner exception
                // becomes the cause of the EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The reply body is parsed into UpdateFunctionalityOutput with the shared
                // settings, mirroring how the input was written.
                return JsonConvert.DeserializeObject<UpdateFunctionalityOutput>(responseContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContentString = response.Content?.ReadAsStringAsync().Result;
                // An empty or missing error body falls through to TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(responseContentString))
                {
                    var convertedException = ReadErrorBody<TorvonixFaultException>(responseContentString);
                    if (convertedException?.Message != null)
                    {
                        // A decoded fault with a message wins over every other reading of the
                        // body, so the Message-key and raw-text checks below never run for it.
                        throw convertedException.GetAsFaultException();
                    }
                    var responseMap = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (responseMap.ContainsKey("Message"))
                    {
                        throw new FaultException(responseMap["Message"]);
                    }
                    throw new FaultException(responseContentString);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Posts CreateFunctionalityInput to CreateFunctionality. What the caller gets back is
        /// whatever the server returns, parsed into CreateFunctionalityOutput.
        /// </summary>
        public CreateFunctionalityOutput CreateFunctionality(CreateFunctionalityInput input)
        {
            
            HttpClient client = GetHttpClientInstance();
            string methodName = "CreateFunctionality";
            string resource = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // The whole input object is serialized as the request body by the formatter; this
                // method adds no fields of its own.
                response = client.PostAsync(resource, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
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
                var responseContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Only a 2xx reply reaches this parse; every other status ends in one of the
                // throws in the else branch.
                return JsonConvert.DeserializeObject<CreateFunctionalityOutput>(responseContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContentString = response.Content?.ReadAsStringAsync().Result;
                // An empty or missing error body falls through to TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(responseContentString))
                {
                    var convertedException = ReadErrorBody<TorvonixFaultException>(responseContentString);
                    if (convertedException?.Message != null)
                    {
                        throw convertedException.GetAsFaultException();
                    }
                    // An empty map, whether from the ?? fallback or from a body without that key,
                    // skips the Message lookup and leads to the raw-text fault.
                    var responseMap = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (responseMap.ContainsKey("Message"))
                    {
                        throw new FaultException(responseMap["Message"]);
                    }
                    throw new FaultException(responseContentString);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Posts RemoveFunctionalityInput to RemoveFunctionality. Even after a success status the
        /// body is still parsed into RemoveFunctionalityOutput rather than discarded.
        /// </summary>
        public RemoveFunctionalityOutput RemoveFunctionality(RemoveFunctionalityInput input)
        {
            
            HttpClient client = GetHttpClientInstance();
            string methodName = "RemoveFunctionality";
            string resource = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(resource, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Both catch clauses throw the same exception type and message, so callers cannot
                // tell a wrapped task failure from a direct one by type; only the attached cause
                // differs.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContentString = response.Content.ReadAsStringAsync().Result;
                // Disposal happens only after the body string has been read, so the parse below
                // works on the string, not on the released content.
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveFunctionalityOutput>(responseContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContentString = response.Content?.ReadAsStringAsync().Result;
                // An empty or missing error body falls through to TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(responseContentString))
                {
                    var convertedException = ReadErrorBody<TorvonixFaultException>(responseContentString);
                    if (convertedException?.Message != null)
                    {
                        throw convertedException.GetAsFaultException();
                    }
                    var responseMap = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (responseMap.ContainsKey("Message"))
                    {
                        throw new FaultException(responseMap["Message"]);
                    }
                    // For example, a body of plain text with no JSON structure ends here, with
                    // that text as the FaultException message.
                    throw new FaultException(responseContentString);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Posts AddRolesToFunctionalityInput to AddRolesToFunctionality. It is distinct from
        /// AddRolesToFunctionalities below, which has its own action name and its own input and
        /// output types.
        /// </summary>
        public AddRolesToFunctionalityOutput AddRolesToFunctionality(AddRolesToFunctionalityInput input)
        {
            
            HttpClient client = GetHttpClientInstance();
            string methodName = "AddRolesToFunctionality";
            string resource = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // The formatter is created per call, but every call reads the same
                // ReadSerializerSettings, so requests from all methods here are written alike.
                response = client.PostAsync(resource, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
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
                var responseContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AddRolesToFunctionalityOutput>(responseContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContentString = response.Content?.ReadAsStringAsync().Result;
                // An empty or missing error body falls through to TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(responseContentString))
                {
                    // The fault check runs first because a body that decodes to a
                    // TorvonixFaultException carries more than a bare message, and
                    // GetAsFaultException uses it.
                    var convertedException = ReadErrorBody<TorvonixFaultException>(responseContentString);
                    if (convertedException?.Message != null)
                    {
                        throw convertedException.GetAsFaultException();
                    }
                    var responseMap = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (responseMap.ContainsKey("Message"))
                    {
                        throw new FaultException(responseMap["Message"]);
                    }
                    throw new FaultException(responseContentString);
                }
                // Separates an error status with nothing to read from the FaultException cases
                // above, which all have a body.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// The plural counterpart of AddRolesToFunctionality. It uses a separate action and
        /// separate input and output types but the same transport and error rules.
        /// </summary>
        public AddRolesToFunctionalitiesOutput AddRolesToFunctionalities(AddRolesToFunctionalitiesInput input)
        {
            
            HttpClient client = GetHttpClientInstance();
            string methodName = "AddRolesToFunctionalities";
            string resource = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(resource, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A sending failure becomes EndpointNotFoundException before any status code
                // exists, so it never reaches the status check below.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AddRolesToFunctionalitiesOutput>(responseContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContentString = response.Content?.ReadAsStringAsync().Result;
                // An empty or missing error body falls through to TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(responseContentString))
                {
                    var convertedException = ReadErrorBody<TorvonixFaultException>(responseContentString);
                    if (convertedException?.Message != null)
                    {
                        throw convertedException.GetAsFaultException();
                    }
                    var responseMap = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (responseMap.ContainsKey("Message"))
                    {
                        // The value stored under "Message" becomes the whole fault text; any other
                        // keys in the map are ignored.
                        throw new FaultException(responseMap["Message"]);
                    }
                    throw new FaultException(responseContentString);
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Posts AddReportServerObjectsPermissionsToRolesInput to the action of the same name,
        /// which is used as-is in the URL.
        /// </summary>
        public AddReportServerObjectsPermissionsToRolesOutput AddReportServerObjectsPermissionsToRoles(AddReportServerObjectsPermissionsToRolesInput input)
        {
            
            HttpClient client = GetHttpClientInstance();
            string methodName = "AddReportServerObjectsPermissionsToRoles";
            string resource = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(resource, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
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
                var responseContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Parsed into AddReportServerObjectsPermissionsToRolesOutput with the shared
                // settings; the field names must line up with what the server writes under those
                // settings.
                return JsonConvert.DeserializeObject<AddReportServerObjectsPermissionsToRolesOutput>(responseContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContentString = response.Content?.ReadAsStringAsync().Result;
                // An empty or missing error body falls through to TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(responseContentString))
                {
                    var convertedException = ReadErrorBody<TorvonixFaultException>(responseContentString);
                    if (convertedException?.Message != null)
                    {
                        throw convertedException.GetAsFaultException();
                    }
                    var responseMap = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (responseMap.ContainsKey("Message"))
                    {
                        throw new FaultException(responseMap["Message"]);
                    }
                    throw new FaultException(responseContentString);
                }
                // No body text is available on this path, so the message comes only from
                // HttpResponseErrorFormat and the method name.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Posts RemoveRolesFromFunctionalityInput to RemoveRolesFromFunctionality. As everywhere
        /// here, a decoded fault beats a Message key, which beats the raw body text.
        /// </summary>
        public RemoveRolesFromFunctionalityOutput RemoveRolesFromFunctionality(RemoveRolesFromFunctionalityInput input)
        {
            
            HttpClient client = GetHttpClientInstance();
            string methodName = "RemoveRolesFromFunctionality";
            string resource = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(resource, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The message names this action through methodName, so errors from the different
                // methods stay distinguishable.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContentString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveRolesFromFunctionalityOutput>(responseContentString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Read synchronously with .Result, like the request, so the whole method completes
                // on the calling thread.
                var responseContentString = response.Content?.ReadAsStringAsync().Result;
                // An empty or missing error body falls through to TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(responseContentString))
                {
                    var convertedException = ReadErrorBody<TorvonixFaultException>(responseContentString);
                    if (convertedException?.Message != null)
                    {
                        throw convertedException.GetAsFaultException();
                    }
                    var responseMap = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseContentString) ?? new System.Collections.Generic.Dictionary<string, string>();
                    if (responseMap.ContainsKey("Message"))
                    {
                        throw new FaultException(responseMap["Message"]);
                    }
                    throw new FaultException(responseContentString);
                }
                // The final fallback for this action, used when the server answered with a
                // non-success status and sent no readable body.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

    }
}
