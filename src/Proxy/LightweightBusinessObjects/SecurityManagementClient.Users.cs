/*
 * Sends user and role operations for security management to a remote service as JSON POST
 * requests, and turns each reply into a typed output object or an exception. Each method takes the
 * same synchronous path. It gets an HTTP client from GetHttpClientInstance, appends its operation
 * name to ResourceBaseAddress, and posts the input with the configured serializer settings. It
 * then blocks on the result and, on a success status, deserializes the body with those same
 * settings. A transport failure becomes EndpointNotFoundException. A failed reply with a body
 * becomes a FaultException, picked in a fixed order from the body's shape. A failed reply with no
 * usable body becomes TorvonixHttpClientException.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using System.Net.Http.Formatting;
using Torvonix.LightBusinessObjects;
using System.Net.Http;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// SecurityManagementClient
    /// </summary>
    public partial class SecurityManagementClient : TorvonixHttpClientBase
    {
        #region Proxy Operations
        /// <summary>
        /// Gets all users
        /// </summary>
        /// <param name="input">The user type</param>
        /// <returns>A dataset with all users</returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetAllUsersAsDataSetOutput GetAllUsersAsDataSet(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetAllUsersAsDataSetInput input)
        {
            // The client comes from the base class; this method uses it for a single POST and does
            // not dispose it.
            var httpInstance = GetHttpClientInstance();

            // The operation name is both the last route segment and the argument to the
            // error-message formatters, so renaming it changes the endpoint called and the error
            // text together.
            string operationName = "GetAllUsersAsDataSet";

            // string.Format only concatenates, so ResourceBaseAddress must already end with its
            // separator: a base of "X/" gives "X/GetAllUsersAsDataSet", while "X" would give
            // "XGetAllUsersAsDataSet".
            var operationRoute = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try
            {
                // The formatter is built for each call with the same settings used for
                // deserialization below, so request and response bodies follow one set of JSON
                // rules. Reading .Result blocks the calling thread until the send finishes, and it
                // wraps any failure of the task in an AggregateException.
                response = httpInstance.PostAsync(operationRoute, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agEx)
            {
                // Unwraps the AggregateException so that the EndpointNotFoundException carries the
                // underlying transport error as its inner exception, not the wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), agEx.InnerException);
            }
            catch (Exception ex)
            {
                // Covers exceptions raised outside the task wrapper; it uses the same message text
                // as the aggregate case, so the two cannot be told apart by message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            // IsSuccessStatusCode covers 200 through 299 only; a 404 or 500, for example, skips
            // this block and goes to the error handling below.
            if (response.IsSuccessStatusCode)
            {
                // The whole body is read into a string before the response is disposed on the next
                // line, so nothing is left to read from disposed content.
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserializes with the same settings used to send the request; the result type
                // must match what the service returns for this operation.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetAllUsersAsDataSetOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Content can be null on a non-success response. The null-conditional keeps that case
            // out of the parsing below, and it ends in the TorvonixHttpClientException at the
            // bottom.
            var errorMessage = response.Content?.ReadAsStringAsync().Result;

            // A body that is empty or holds only whitespace, such as a single space, fails this
            // test and falls through to the status-based TorvonixHttpClientException.
            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                // First tries the service's own fault shape. A null result, or one whose Message
                // is null, sends the body on to the generic dictionary check.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
                //Handling TorvonixFaultException returned by the service
                if (torvonixFaultException?.Message != null)
                {
                    // The service fault is thrown in the form that GetAsFaultException gives, and
                    // it takes priority over the two fallbacks below.
                    throw torvonixFaultException.GetAsFaultException();
                }


                //Handled errors that may be occured between service endpoints and not TorvonixFaultException
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
                // The fallback to an empty dictionary keeps ContainsKey from running on null when
                // the body cannot be read as a map of strings.
                if (errorDictionary.ContainsKey("Message"))
                {
                    // Only the Message value becomes the fault text; any other keys in the body
                    // are dropped.
                    throw new FaultException(errorDictionary["Message"]);
                }

                // Neither known shape matched, so the whole raw body becomes the fault message,
                // unparsed.
                throw new FaultException(errorMessage);
            }

            // Reached when the status failed and the content was null, empty or whitespace; the
            // response is handed to the exception along with the formatted message.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        /// <summary>
        /// Update an user object
        /// </summary>
        /// <param name="input">The user</param>
        /// <returns>The updated user</returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.UpdateUserOutput UpdateUser(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.UpdateUserInput input)
        {
            // Same request pipeline as GetAllUsersAsDataSet, with only the operation name and
            // output type changed, so a change to the error handling in one method has to be
            // repeated in each of them.
            var httpInstance = GetHttpClientInstance();

            string operationName = "UpdateUser";

            // With a base of "X/" this posts to "X/UpdateUser".
            var operationRoute = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try
            {
                // The update is sent as a POST like every other operation here; the whole input
                // object becomes the JSON body.
                response = httpInstance.PostAsync(operationRoute, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agEx)
            {
                // Transport failures are reported as EndpointNotFoundException whatever their
                // cause, for example a refused connection or a timeout surfacing through .Result.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), agEx.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // The body must be read before disposal below; reading it afterwards would fail.
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The updated user comes back inside UpdateUserOutput, deserialized with the
                // shared settings.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.UpdateUserOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // A null body skips the fault parsing and ends in TorvonixHttpClientException.
            var errorMessage = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                // The fault shape is tried first, because a body that reads as one must not be
                // reduced to its dictionary Message.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
                //Handling TorvonixFaultException returned by the service
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }


                //Handled errors that may be occured between service endpoints and not TorvonixFaultException
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
                // Reached only when the first read gave no Message.
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(errorMessage);
            }

            // The status-based exception applies only when there was no body text to turn into a
            // fault.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        /// <summary>
        /// Removes an user
        /// </summary>
        /// <param name="input">The user</param>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveUserOutput RemoveUser(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.RemoveUserInput input)
        {
            // Posts to ResourceBaseAddress followed by "RemoveUser", with the same blocking
            // pattern as the other operations.
            var httpInstance = GetHttpClientInstance();

            string operationName = "RemoveUser";

            var operationRoute = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try
            {
                // Blocks until the removal request completes; nothing here retries a failed send.
                response = httpInstance.PostAsync(operationRoute, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agEx)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), agEx.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            // A successful status alone decides that the removal returns normally; the output
            // object is not inspected here.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The removal result is deserialized into RemoveUserOutput and returned as is.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveUserOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // When Content is null the null-conditional yields null, which then fails the
            // whitespace test and leads to TorvonixHttpClientException.
            var errorMessage = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
                //Handling TorvonixFaultException returned by the service
                if (torvonixFaultException?.Message != null)
                {
                    // A service-side refusal of the removal reaches the caller here as a fault,
                    // not as a returned output.
                    throw torvonixFaultException.GetAsFaultException();
                }


                //Handled errors that may be occured between service endpoints and not TorvonixFaultException
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                // A non-JSON failure body, or JSON without a Message, is thrown verbatim.
                throw new FaultException(errorMessage);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        /// <summary>
        /// Gets all the roles for a user
        /// </summary>
        /// <param name="input">The user</param>
        /// <returns>A list with all the roles of the user</returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetRolesForUserOutput GetRolesForUser(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetRolesForUserInput input)
        {
            // Fetches the roles for the user in the input using the same POST pipeline; reads are
            // not sent as GET.
            var httpInstance = GetHttpClientInstance();

            string operationName = "GetRolesForUser";

            var operationRoute = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try
            {
                // The input object is the request body; the service is expected to find the user
                // from it.
                response = httpInstance.PostAsync(operationRoute, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agEx)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), agEx.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            // Only a 2xx reply yields a role list; anything else throws, so callers never get a
            // partial result from a failed call.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The roles arrive inside GetRolesForUserOutput as deserialized from the body.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetRolesForUserOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorMessage = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
                //Handling TorvonixFaultException returned by the service
                if (torvonixFaultException?.Message != null)
                {
                    // Faults from the service take priority over the generic Message key and the
                    // raw-text fallbacks.
                    throw torvonixFaultException.GetAsFaultException();
                }


                //Handled errors that may be occured between service endpoints and not TorvonixFaultException
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(errorMessage);
            }

            // Carries the response so that its status remains available when no body text exists.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        /// <summary>
        /// Add a new role to an user
        /// </summary>
        /// <param name="input">The user and the roles to be added</param>
        /// <returns>The list of roles for the user</returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddRolesToUserOutput AddRolesToUser(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.AddRolesToUserInput input)
        {
            // Adds roles through the same blocking POST pipeline under the "AddRolesToUser" route
            // segment.
            var httpInstance = GetHttpClientInstance();

            string operationName = "AddRolesToUser";

            var operationRoute = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try
            {
                // The user and the roles to add travel together in the one input object serialized
                // here.
                response = httpInstance.PostAsync(operationRoute, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agEx)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), agEx.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output is whatever the service sends back for the operation, deserialized
                // into AddRolesToUserOutput.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddRolesToUserOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorMessage = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
                //Handling TorvonixFaultException returned by the service
                if (torvonixFaultException?.Message != null)
                {
                    // A rejected role assignment that the service reports in its own fault shape
                    // surfaces here.
                    throw torvonixFaultException.GetAsFaultException();
                }


                //Handled errors that may be occured between service endpoints and not TorvonixFaultException
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    // Used when a failure body is a flat JSON object with a Message key.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(errorMessage);
            }

            // Status-based failure with no readable body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        /// <summary>
        /// Remove roles to an user
        /// </summary>
        /// <param name="input">The user and the roles to be removed</param>
        /// <returns>The list of roles for the user</returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveRolesFromUserOutput RemoveRolesFromUser(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.RemoveRolesFromUserInput input)
        {
            // Mirrors AddRolesToUser with the "RemoveRolesFromUser" route segment.
            var httpInstance = GetHttpClientInstance();

            string operationName = "RemoveRolesFromUser";

            var operationRoute = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try
            {
                // The roles to remove are sent in the input body; the request is a POST, not a
                // DELETE.
                response = httpInstance.PostAsync(operationRoute, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agEx)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), agEx.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The response body is deserialized into RemoveRolesFromUserOutput.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveRolesFromUserOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorMessage = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
                //Handling TorvonixFaultException returned by the service
                if (torvonixFaultException?.Message != null)
                {
                    // Service faults for the removal are thrown in the form that
                    // GetAsFaultException gives.
                    throw torvonixFaultException.GetAsFaultException();
                }


                //Handled errors that may be occured between service endpoints and not TorvonixFaultException
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                // Raw body fallback when neither structured shape applies.
                throw new FaultException(errorMessage);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        /// <summary>
        /// Login user in the application
        /// </summary>
        /// <param name="input">a TorvonixSecurityCredential obj</param>
        /// <returns>The user identifier</returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.LoginUserOutput LoginUser(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.LoginUserInput input)
        {
            // Sends the login request through the same synchronous POST pipeline, under the
            // "LoginUser" route segment.
            var httpInstance = GetHttpClientInstance();

            string operationName = "LoginUser";

            var operationRoute = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try
            {
                // The input is serialized whole into the request body with the shared settings, so
                // every serializable member of it is sent.
                response = httpInstance.PostAsync(operationRoute, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agEx)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), agEx.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            // A failed login that the service reports with a non-success status never reaches this
            // return; it is raised as an exception below.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The login result is deserialized into LoginUserOutput.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.LoginUserOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorMessage = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
                //Handling TorvonixFaultException returned by the service
                if (torvonixFaultException?.Message != null)
                {
                    // A login refusal sent in the service's fault shape is thrown from here.
                    throw torvonixFaultException.GetAsFaultException();
                }


                //Handled errors that may be occured between service endpoints and not TorvonixFaultException
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(errorMessage);
            }

            // A failed status with an empty body still throws, so a failed login cannot pass
            // through as a null output.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        /// <summary>
        /// Validate user credentials
        /// </summary>
        /// <param name="input">a TorvonixSecurityCredential obj</param>
        /// <returns>Validation status</returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.ValidateUserCredentialsOutput ValidateUserCredentials(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.ValidateUserCredentialsInput input)
        {
            // Validates credentials using the same POST pipeline, under the
            // "ValidateUserCredentials" route segment.
            var httpInstance = GetHttpClientInstance();

            string operationName = "ValidateUserCredentials";

            var operationRoute = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try
            {
                // Blocks on the send; a failure while sending is mapped to
                // EndpointNotFoundException in the catch blocks below.
                response = httpInstance.PostAsync(operationRoute, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agEx)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), agEx.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The validation status comes from the deserialized ValidateUserCredentialsOutput,
                // and only for 2xx replies.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.ValidateUserCredentialsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorMessage = response.Content?.ReadAsStringAsync().Result;

            // A non-success reply ends in an exception rather than a returned status, so callers
            // must handle both outcomes.
            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
                //Handling TorvonixFaultException returned by the service
                if (torvonixFaultException?.Message != null)
                {
                    // Service faults raised during validation take priority over the other error
                    // shapes.
                    throw torvonixFaultException.GetAsFaultException();
                }


                //Handled errors that may be occured between service endpoints and not TorvonixFaultException
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(errorMessage);
            }

            // No body text was available, so the response status is the only error detail passed
            // on.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        /// <summary>
        /// Validate an user
        /// </summary>
        /// <param name="input">an user</param>
        /// <returns>The user</returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.ValidateUserOutput ValidateUser(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.ValidateUserInput input)
        {
            // Validates a user through the same POST pipeline under the "ValidateUser" route
            // segment.
            var httpInstance = GetHttpClientInstance();

            string operationName = "ValidateUser";

            var operationRoute = string.Format("{0}{1}", ResourceBaseAddress, operationName);
            HttpResponseMessage response;
            try
            {
                // The user in the input is serialized as the request body with the shared
                // settings.
                response = httpInstance.PostAsync(operationRoute, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agEx)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), agEx.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The user returned by the service is deserialized into ValidateUserOutput.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.ValidateUserOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorMessage = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(errorMessage);
                //Handling TorvonixFaultException returned by the service
                if (torvonixFaultException?.Message != null)
                {
                    // A validation failure reported in the service's fault shape is thrown from
                    // here.
                    throw torvonixFaultException.GetAsFaultException();
                }


                //Handled errors that may be occured between service endpoints and not TorvonixFaultException
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorMessage) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    // Generic JSON error bodies contribute only their Message value.
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(errorMessage);
            }

            // Final fallback for a failed status with no body text.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), response);
        }

        #endregion

    }
}
