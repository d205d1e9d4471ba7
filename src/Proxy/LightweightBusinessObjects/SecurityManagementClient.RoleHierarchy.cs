/*
 * Wraps each role-hierarchy and role-membership operation of a remote security service as a
 * blocking HTTP call. Every public method posts its input object as JSON to the base resource
 * address followed by the method's own name, then turns the reply into a typed output object or an
 * exception. All eight methods follow one sequence: get the client and base address from the base
 * class, send with the serializer settings from ClientConfigurationProvider, and read a success
 * body with those same settings. Otherwise they try to decode the error body in a fixed order
 * before throwing. Failures to get any reply surface as EndpointNotFoundException, error bodies
 * with text as FaultException or the result of GetAsFaultException, and error replies without a
 * body as TorvonixHttpClientException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class SecurityManagementClient : Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientBase
    {

        /// <summary>
        /// This method returns a list of users assigned to the provided role.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetUsersForRoleOutput GetUsersForRole(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetUsersForRoleInput input)
        {

            // The client is fetched from the base class on every call and is never disposed here,
            // so its lifetime belongs to GetHttpClientInstance, not to this method.
            HttpClient httpClient = GetHttpClientInstance();
            // methodName is used twice, as the last URI segment and as the name in both error
            // messages, so the endpoint and the reported name always agree.
            string methodName = "GetUsersForRole";
            // Plain concatenation with no separator: a base of "api/security/" gives
            // "api/security/GetUsersForRole", but a base without the trailing slash gives
            // "api/securityGetUsersForRole", so ResourceBaseAddress must already end with one.
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            // Declared outside the try so it stays in scope afterwards; the try either assigns it
            // or throws, so it is always set when read below.
            HttpResponseMessage response;

            // Blocking on .Result makes the call synchronous, and any failure to obtain a reply
            // arrives wrapped in an AggregateException. A non-success status code is not a failure
            // here: PostAsync still returns the response, and its status is judged after the try.
            try
            {
                // The input is serialized with the settings from ClientConfigurationProvider, the
                // same ones used to read the reply, so whatever conventions they set apply in both
                // directions.
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Passing InnerException puts the real cause, such as a connection failure,
                // directly under the EndpointNotFoundException instead of behind the
                // AggregateException layer.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Other exceptions from the send map to the same exception type and message, so
                // callers can catch one type for every case where no response was obtained.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // IsSuccessStatusCode covers 200 through 299, so a 204 reply also takes this branch;
            // every other status goes to error decoding.
            if (response.IsSuccessStatusCode)
            {
                // The body must be read before Dispose below, because disposing the response also
                // disposes its content.
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A body that is not valid JSON for the output type makes Newtonsoft throw here,
                // outside the try above, so that error reaches the caller as it is rather than as
                // EndpointNotFoundException.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetUsersForRoleOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Content may be null on an error reply; the null-conditional then yields null, which
            // IsNullOrWhiteSpace treats like an empty body.
            var responseData = response.Content?.ReadAsStringAsync().Result;
            // Only a body with visible text is decoded; an empty or whitespace-only body skips
            // straight to the final throw.
            if (!string.IsNullOrWhiteSpace(responseData))
            {
                // The first decoding attempt assumes the server's own fault shape. A body that is
                // not valid JSON gives null here.
                var errorObject = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseData);
                // Checking Message rejects both a failed decode and a decoded object without a
                // message, and lets the code fall through to the map reading.
                if (errorObject?.Message != null)
                {
                    // GetAsFaultException builds the exception that is actually thrown, so the
                    // caller sees its result rather than the decoded object itself.
                    throw errorObject.GetAsFaultException();
                }
                // The second attempt reads the body as a flat map of strings, the shape of a plain
                // framework error reply. If any value is a nested object or array, the body counts
                // as one without "Message".
                var errorCollection = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseData) ?? new System.Collections.Generic.Dictionary<string, string>();
                // The lookup is case-sensitive because the dictionary uses the default comparer:
                // {"Message":"Role not found"} throws FaultException("Role not found"), but
                // {"message":"Role not found"} falls through and throws the whole body text.
                if (errorCollection.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorCollection["Message"]);
                }
                // Last resort: the raw body becomes the fault message, so a plain-text reply such
                // as "Service Unavailable" still reaches the caller word for word.
                throw new System.ServiceModel.FaultException(responseData);
            }

            // Reached only for a non-success status with no readable body; the response is handed
            // to the exception undisposed, so the handler can still inspect its status code and
            // headers.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }



        /// <summary>
        /// This method returns a list of services assigned to the provided role.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetServicesForRoleOutput GetServicesForRole(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetServicesForRoleInput input)
        {

            HttpClient httpClient = GetHttpClientInstance();
            // The literal is sent as the route segment, so renaming the C# method leaves the
            // endpoint unchanged, but editing this string changes which server operation is
            // called.
            string methodName = "GetServicesForRole";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                // GetServicesForRoleInput forms the whole request body; this method adds nothing
                // to the query string or headers, so any headers beyond the content type come from
                // the client instance.
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Same mapping as the first catch: a refused connection or unreachable host ends
                // up as the inner exception of EndpointNotFoundException.
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Identical success handling to GetUsersForRole; only the target type differs, so the
            // reply must fit GetServicesForRoleOutput.
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetServicesForRoleOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            // On this path the response is not disposed before the throws below, and the final
            // throw passes it to the exception.
            var responseData = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseData))
            {
                // The two decode attempts run in sequence on the same string, so an error body is
                // parsed at most twice before the raw-text fallback is used.
                var errorObject = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseData);
                if (errorObject?.Message != null)
                {
                    throw errorObject.GetAsFaultException();
                }
                // The ?? fallback makes a body that fails the map decode behave exactly like a map
                // without a "Message" key.
                var errorCollection = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseData) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (errorCollection.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorCollection["Message"]);
                }
                // For a body of {"error":"denied","code":"403"} neither decode finds a message, so
                // that whole JSON text becomes the fault message.
                throw new System.ServiceModel.FaultException(responseData);
            }

            // An error status with an empty body ends here, carrying the method name in the
            // message text.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }



        /// <summary>
        /// This method returns a list of child roles.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetChildRolesOutput GetChildRoles(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetChildRolesInput input)
        {

            HttpClient httpClient = GetHttpClientInstance();
            // Must match the server operation name exactly, since it is appended to the base
            // address without any mapping.
            string methodName = "GetChildRoles";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                // A client timeout also surfaces through .Result as an AggregateException, so it
                // too is reported as EndpointNotFoundException rather than as a timeout.
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Status alone picks the branch; the body is never inspected to decide whether the
            // call succeeded.
            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output object comes from the reply alone; the input object is not read again
                // after the post.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetChildRolesOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var responseData = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseData))
            {
                // The fault shape is tried before the generic map, so a body that fits both yields
                // GetAsFaultException's exception, not a plain FaultException.
                var errorObject = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseData);
                if (errorObject?.Message != null)
                {
                    throw errorObject.GetAsFaultException();
                }
                // A flat body such as {"Message":"Cycle detected","Code":"7"} decodes to two
                // entries, and only the "Message" entry is used.
                var errorCollection = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseData) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (errorCollection.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorCollection["Message"]);
                }
                // The raw body is used even when it is valid JSON, as long as neither decode found
                // a message.
                throw new System.ServiceModel.FaultException(responseData);
            }

            // The status code itself is not placed in the message; it is reachable only through
            // the response object passed along.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }



        /// <summary>
        /// This method returns a list of parent roles.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetParentRolesOutput GetParentRoles(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetParentRolesInput input)
        {

            HttpClient httpClient = GetHttpClientInstance();
            // Used again in both error messages, so a caller can tell which of the role operations
            // failed.
            string methodName = "GetParentRoles";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                // The request is sent even when input is null; what the formatter writes for a
                // null value then decides the body sent.
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Read, dispose and deserialize run in that order, as in the methods above, so the
                // reply body is gone once this returns.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetParentRolesOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var responseData = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseData))
            {
                // The shared ReadErrorBody helper from elsewhere in the class does the decoding;
                // the shown code only branches on whether its result carries a Message.
                var errorObject = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseData);
                if (errorObject?.Message != null)
                {
                    throw errorObject.GetAsFaultException();
                }
                // A body that is a JSON array rather than an object cannot become a map, so it
                // ends in the raw-text fault below.
                var errorCollection = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseData) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (errorCollection.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorCollection["Message"]);
                }
                throw new System.ServiceModel.FaultException(responseData);
            }

            // Reaching this line means the status was not in the 2xx range and no usable text came
            // back.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }



        /// <summary>
        /// This method adds child roles to an existing role.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddChildRolesToRoleOutput AddChildRolesToRole(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.AddChildRolesToRoleInput input)
        {

            HttpClient httpClient = GetHttpClientInstance();
            // The same route rule applies: the string becomes the final URI segment as written.
            string methodName = "AddChildRolesToRole";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                // The call blocks the calling thread until the server replies or the client gives
                // up, so this method returns only with a result or an exception.
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The typed output is returned as Newtonsoft builds it; no field is checked before
                // returning.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddChildRolesToRoleOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var responseData = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseData))
            {
                // Error decoding is unchanged from the methods above, so a change to the error
                // format needs the same edit in every method.
                var errorObject = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseData);
                if (errorObject?.Message != null)
                {
                    throw errorObject.GetAsFaultException();
                }
                var errorCollection = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseData) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (errorCollection.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorCollection["Message"]);
                }
                throw new System.ServiceModel.FaultException(responseData);
            }

            // Only reached after both the success branch and every decode attempt have been passed
            // by.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }



        /// <summary>
        /// This method adds child roles to existing roles.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddChildRolesToRolesOutput AddChildRolesToRoles(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.AddChildRolesToRolesInput input)
        {

            HttpClient httpClient = GetHttpClientInstance();
            // Differs from the singular method only in this name and its input and output types;
            // the server decides how the two differ.
            string methodName = "AddChildRolesToRoles";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The reply must fit AddChildRolesToRolesOutput, which is separate from the
                // singular method's output type.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddChildRolesToRolesOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var responseData = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseData))
            {
                var errorObject = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseData);
                if (errorObject?.Message != null)
                {
                    throw errorObject.GetAsFaultException();
                }
                // Values in the map must all be strings; a body whose "Message" sits beside a
                // nested object still falls to the raw text.
                var errorCollection = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseData) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (errorCollection.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorCollection["Message"]);
                }
                throw new System.ServiceModel.FaultException(responseData);
            }

            // A non-success status with an empty body ends here for this method as for the others.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }



        /// <summary>
        /// This method removes child roles from an existing role.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveChildRolesFromRoleOutput RemoveChildRolesFromRole(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.RemoveChildRolesFromRoleInput input)
        {

            HttpClient httpClient = GetHttpClientInstance();
            // Any server-side meaning of the removal is invisible here; the client only posts the
            // input and reads back the reply.
            string methodName = "RemoveChildRolesFromRole";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A success reply is read fully into memory as one string before it is
                // deserialized.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveChildRolesFromRoleOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var responseData = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseData))
            {
                var errorObject = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseData);
                if (errorObject?.Message != null)
                {
                    throw errorObject.GetAsFaultException();
                }
                var errorCollection = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseData) ?? new System.Collections.Generic.Dictionary<string, string>();
                // Only the exact key "Message" counts, so "message" or "error" keys leave the
                // whole body as the fault text.
                if (errorCollection.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorCollection["Message"]);
                }
                throw new System.ServiceModel.FaultException(responseData);
            }

            // The response passed on is still open, because only the success branch disposes it.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }



        /// <summary>
        /// This method synchronizes a role with Active Directory.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.SynchronizeRoleWithActiveDiretoryOutput SynchronizeRoleWithActiveDiretory(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.SynchronizeRoleWithActiveDiretoryInput input)
        {

            HttpClient httpClient = GetHttpClientInstance();
            // The spelling of this literal forms part of the URI, so it has to stay exactly as it
            // is for the request to reach the same endpoint.
            string methodName = "SynchronizeRoleWithActiveDiretory";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The reply must fit SynchronizeRoleWithActiveDiretoryOutput; any fields missing
                // from the body keep their default values after deserialization.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.SynchronizeRoleWithActiveDiretoryOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var responseData = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseData))
            {
                var errorObject = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseData);
                if (errorObject?.Message != null)
                {
                    throw errorObject.GetAsFaultException();
                }
                var errorCollection = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseData) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (errorCollection.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorCollection["Message"]);
                }
                throw new System.ServiceModel.FaultException(responseData);
            }

            // As in every method here, an error with no body gives TorvonixHttpClientException
            // rather than a FaultException.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }



        /// <summary>
        /// This method adds users to an existing role.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddUsersToRoleOutput AddUsersToRole(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.AddUsersToRoleInput input)
        {

            HttpClient httpClient = GetHttpClientInstance();
            // Sent as the route segment and used in the error messages, exactly like the other
            // methods.
            string methodName = "AddUsersToRole";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The same settings from ClientConfigurationProvider used for sending also read
                // this reply.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddUsersToRoleOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var responseData = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseData))
            {
                var errorObject = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(responseData);
                if (errorObject?.Message != null)
                {
                    throw errorObject.GetAsFaultException();
                }
                var errorCollection = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseData) ?? new System.Collections.Generic.Dictionary<string, string>();
                if (errorCollection.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorCollection["Message"]);
                }
                throw new System.ServiceModel.FaultException(responseData);
            }

            // Ends the same fixed fall-through as the other methods: typed result, decoded fault,
            // raw-text fault, then this exception.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }


    }
}
