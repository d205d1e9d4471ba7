/*
 * Exposes eight role-related security operations as blocking calls that POST a JSON input object
 * to a resource named after the operation and return the typed output read from the reply. Each
 * method runs the same sequence: take the client from the base class, append the resource name to
 * ResourceBaseAddress, post with a JSON formatter built on
 * ClientConfigurationProvider.ReadSerializerSettings, and wait on .Result. Transport failures
 * become EndpointNotFoundException. A 2xx reply is read, disposed and deserialized with the same
 * settings. Other replies are mapped to the service's own fault, then to a FaultException built
 * from a "Message" field or from the raw body, or to TorvonixHttpClientException when there is no
 * body.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using System;
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json.Serialization;
    using System.Net.Http.Formatting;
    using Torvonix.LightBusinessObjects.Infrastructure;
    using System.Collections.Generic;
    using System.Net.Http;
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

    /// <summary>
    /// Security Management service client
    /// </summary>
    public partial class SecurityManagementClient : Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientBase
    {
        /// <summary>
        /// Associates roles with users. This method requires a list of roles and a list of users.
        /// </summary>
        /// <param name="input"> input for AddRolesToUsers operation.</param>
        /// <returns>
        /// UPON COMPLETION: Users are associated with given roles.
        /// </returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddRolesToUsersOutput AddRolesToUsers(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.AddRolesToUsersInput input)
        {
            // Each operation gets its client from the base class. Nothing here disposes it, so its
            // lifetime belongs to TorvonixHttpClientBase.
            var client = this.GetHttpClientInstance();
            // The resource string is both the last segment of the URI and the name passed into
            // every error message, so changing it moves the endpoint and the error text together.
            var resource = "AddRolesToUsers";
            // The two parts are joined with no separator, so ResourceBaseAddress must already end
            // with one. With a base ending in "/", the URI is that base followed by
            // "AddRolesToUsers".
            var requestUri = $"{ResourceBaseAddress}{resource}";

            // Declared outside the try so it is still in scope after the catch blocks. Every catch
            // rethrows, so past them the compiler knows it is assigned.
            HttpResponseMessage result;

            try
            {
                // A new formatter is built for each call with the shared serializer settings, so
                // the request is written with the same settings later used to read the reply.
                // Waiting on .Result blocks the caller until the request completes and wraps any
                // failure in an AggregateException. PostAsync does not throw for error statuses
                // such as 404 or 500; those come back as a normal response.
                result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Because .Result wraps the task's failure, the real cause is the inner exception,
                // for example an HttpRequestException when the connection fails or a
                // TaskCanceledException on timeout. That inner exception is the one attached to
                // the EndpointNotFoundException, with the resource name in the message.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                // This handler must stay below the AggregateException one, since C# rejects a
                // general catch placed before a more specific one. It reports any exception that
                // was not wrapped by the task in the same EndpointNotFoundException form.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            // Holds the body text on both branches. On the success branch it is filled before the
            // response is disposed.
            string resultString;

            // IsSuccessStatusCode is true only for status codes 200 to 299. Any other final status
            // takes the error branch below.
            if (result.IsSuccessStatusCode)
            {
                // The body is read completely into a string first so that the response can be
                // disposed before deserializing. Swapping these two lines would read from content
                // that has already been disposed.
                resultString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                // Reads the reply with the same ReadSerializerSettings used to write the request,
                // so the naming and type rules in those settings apply both ways. A body that is
                // not valid JSON makes JsonConvert throw here, after the response has already been
                // disposed.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.AddRolesToUsersOutput>(resultString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Content can be null on an error response. The null-conditional then yields a
                // null string, which is routed to the TorvonixHttpClientException branch instead of
                // throwing here.
                resultString = result.Content?.ReadAsStringAsync().Result;
                // Whitespace-only bodies count as empty. A 500 whose body is two spaces goes to
                // the TorvonixHttpClientException branch, exactly like a reply with no content.
                if (!string.IsNullOrWhiteSpace(resultString))
                {
                    // The first attempt reads the body as the service's own fault type. A null
                    // result, or a fault without a Message, falls through to the generic handling
                    // below.
                    var deserializedExcep = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(resultString);
                    if (deserializedExcep?.Message != null)
                    {
                        // The exception thrown is whatever GetAsFaultException builds from the
                        // deserialized fault, not the deserialized object itself.
                        throw deserializedExcep.GetAsFaultException();
                    }
                    else
                    {
                        // This is the fallback for error bodies that are not in the service fault
                        // shape, such as a generic framework error object with a "Message" field.
                        // A body that is not a JSON object whose values are all strings counts as one
                        // without "Message".
                        var deserializedObj = ReadErrorBody<Dictionary<string, string>>(resultString) ?? new Dictionary<string, string>();
                        // This key test covers both cases that reach it: the empty dictionary
                        // supplied by the ?? fallback, and a parsed object that has no "Message"
                        // entry.
                        if (deserializedObj.ContainsKey("Message"))
                        {
                            // Only the message text is carried into the FaultException. Any other
                            // fields of the error object are dropped.
                            throw new FaultException(deserializedObj["Message"]);
                        }
                        else
                        {
                            // A body without "Message" is passed through verbatim, so the
                            // caller still sees what the server sent.
                            throw new FaultException(resultString);
                        }
                    }
                }
                else
                {
                    // The response object itself goes into the exception, so the caller can still
                    // inspect its status code and headers. ErrorMessages.HttpResponseErrorFormat
                    // only receives the resource name.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(resource), result);
                }
            }
        }
        /// <summary>
        /// Gets roles data groups and functionalities.
        /// </summary>
        /// <param name="input"> input for GetDataGroupsAndFunctionalitiesForRoles operation.</param>
        /// <returns>
        /// UPON COMPLETION: The method returns the data groups and functionalities associated with input roles.
        /// </returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetDataGroupsAndFunctionalitiesForRolesOutput GetDataGroupsAndFunctionalitiesForRoles(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetDataGroupsAndFunctionalitiesForRolesInput input)
        {
            // Comes from the same base-class accessor as every other method, so anything
            // configured there, such as headers or the timeout, applies here as well.
            var client = this.GetHttpClientInstance();
            var resource = "GetDataGroupsAndFunctionalitiesForRoles";
            // For this call the URI is ResourceBaseAddress followed directly by
            // "GetDataGroupsAndFunctionalitiesForRoles".
            var requestUri = $"{ResourceBaseAddress}{resource}";

            HttpResponseMessage result;

            try
            {
                // Although the name starts with Get, this is still a POST: the roles in the input
                // object are serialized into the JSON request body, not into the query string.
                result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A timeout or connection failure reaches this point through the task's
                // AggregateException. Only the inner cause is kept beneath the
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Catches whatever the AggregateException handler above did not, and reports it in
                // the same way.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            string resultString;

            // Only 2xx statuses lead to a typed result. Every other status ends in one of the
            // throws below, so this method never returns a value for a failed call.
            if (result.IsSuccessStatusCode)
            {
                resultString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                // The returned object is whatever the reply's JSON maps to in
                // GetDataGroupsAndFunctionalitiesForRolesOutput under the shared settings.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetDataGroupsAndFunctionalitiesForRolesOutput>(resultString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                resultString = result.Content?.ReadAsStringAsync().Result;
                // Deciding on emptiness before any parsing means the parsing steps below never
                // receive a null or blank string.
                if (!string.IsNullOrWhiteSpace(resultString))
                {
                    // The error shapes are tried from most specific to least: first the service
                    // fault type, then a string dictionary, then the raw text.
                    var deserializedExcep = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(resultString);
                    if (deserializedExcep?.Message != null)
                    {
                        throw deserializedExcep.GetAsFaultException();
                    }
                    else
                    {
                        // Reached only when a body is present but it did not yield a service fault
                        // with a message.
                        var deserializedObj = ReadErrorBody<Dictionary<string, string>>(resultString) ?? new Dictionary<string, string>();
                        if (deserializedObj.ContainsKey("Message"))
                        {
                            throw new FaultException(deserializedObj["Message"]);
                        }
                        else
                        {
                            // The whole body becomes the FaultException message, so a long HTML
                            // error page from a proxy would appear in full.
                            throw new FaultException(resultString);
                        }
                    }
                }
                else
                {
                    // A TorvonixHttpClientException signals an error status with no usable body, as
                    // distinct from a FaultException, which signals that the server explained the
                    // error.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(resource), result);
                }
            }
        }
        /// <summary>
        /// Gets roles associated with reports & data groups from input dataPoint.
        /// </summary>
        /// <param name="input"> input for GetRolesAssociations operation.</param>
        /// <returns>
        /// UPON COMPLETION: The list of roles & access mode associated with Report folders and data groups.
        /// </returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetRolesAssociationsOutput GetRolesAssociations(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.GetRolesAssociationsInput input)
        {
            var client = this.GetHttpClientInstance();
            var resource = "GetRolesAssociations";
            // URI for this operation: ResourceBaseAddress with "GetRolesAssociations" appended and
            // no separator added.
            var requestUri = $"{ResourceBaseAddress}{resource}";

            HttpResponseMessage result;

            try
            {
                // The input object is serialized by the formatter built on ReadSerializerSettings.
                // The call blocks here until the task finishes.
                result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Network-level failures and timeouts surface here, wrapped by .Result. They are
                // reported as EndpointNotFoundException, not as a fault.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            string resultString;

            // A non-2xx status reached this point without an exception, because the client only
            // throws for transport failures.
            if (result.IsSuccessStatusCode)
            {
                resultString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                // On success the list of roles and their access modes is read from the body into
                // GetRolesAssociationsOutput with the shared settings.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.GetRolesAssociationsOutput>(resultString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // On the error branch the body is read only to decide which exception to throw.
                // Nothing from it is returned.
                resultString = result.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultString))
                {
                    var deserializedExcep = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(resultString);
                    if (deserializedExcep?.Message != null)
                    {
                        // A well-formed service fault is rethrown in the form GetAsFaultException
                        // produces, so callers see the server's own error.
                        throw deserializedExcep.GetAsFaultException();
                    }
                    else
                    {
                        // The dictionary attempt only runs after the service-fault attempt above
                        // did not find a message.
                        var deserializedObj = ReadErrorBody<Dictionary<string, string>>(resultString) ?? new Dictionary<string, string>();
                        if (deserializedObj.ContainsKey("Message"))
                        {
                            throw new FaultException(deserializedObj["Message"]);
                        }
                        else
                        {
                            // With no "Message" entry to extract, the raw body text becomes the
                            // exception message.
                            throw new FaultException(resultString);
                        }
                    }
                }
                else
                {
                    // Covers error statuses with an empty or whitespace-only body. The error text
                    // names only the resource, so the response passed alongside is the only place
                    // the status code appears.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(resource), result);
                }
            }
        }
        /// <summary>
        /// Updates Role access mode for Reports and DataGroups.
        /// </summary>
        /// <param name="input"> input for UpdateRoleAccessModeToReportsAndDataGroups operation.</param>
        /// <returns>
        /// UPON COMPLETION: Access mode is updated for given Role.
        /// </returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.UpdateRoleAccessModeToReportsAndDataGroupsOutput UpdateRoleAccessModeToReportsAndDataGroups(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.UpdateRoleAccessModeToReportsAndDataGroupsInput input)
        {
            var client = this.GetHttpClientInstance();
            var resource = "UpdateRoleAccessModeToReportsAndDataGroups";
            // URI for this operation: ResourceBaseAddress with
            // "UpdateRoleAccessModeToReportsAndDataGroups" appended.
            var requestUri = $"{ResourceBaseAddress}{resource}";

            HttpResponseMessage result;

            try
            {
                // The role and the access modes to apply are sent in the body. Each call builds a
                // new formatter from the same shared settings.
                result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Wraps the inner cause of a failed request in an EndpointNotFoundException whose
                // message includes "UpdateRoleAccessModeToReportsAndDataGroups".
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            string resultString;

            // Success is judged only by the status code. The content of a 2xx body is not checked
            // before it is deserialized.
            if (result.IsSuccessStatusCode)
            {
                resultString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                // The update result is read from the body as
                // UpdateRoleAccessModeToReportsAndDataGroupsOutput. The response has already been
                // disposed, and the string holds everything that is needed.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.UpdateRoleAccessModeToReportsAndDataGroupsOutput>(resultString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                resultString = result.Content?.ReadAsStringAsync().Result;
                // An error body that is blank counts as absent, so the method throws
                // TorvonixHttpClientException instead of trying to parse it.
                if (!string.IsNullOrWhiteSpace(resultString))
                {
                    var deserializedExcep = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(resultString);
                    // The null-conditional covers both a null result from ReadErrorBody and a
                    // fault whose Message is null. Either one moves on to the dictionary attempt.
                    if (deserializedExcep?.Message != null)
                    {
                        throw deserializedExcep.GetAsFaultException();
                    }
                    else
                    {
                        var deserializedObj = ReadErrorBody<Dictionary<string, string>>(resultString) ?? new Dictionary<string, string>();
                        if (deserializedObj.ContainsKey("Message"))
                        {
                            // The server's "Message" value becomes the FaultException text on its
                            // own.
                            throw new FaultException(deserializedObj["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultString);
                        }
                    }
                }
                else
                {
                    // The response is handed to the exception as it is, so the status and headers
                    // stay available to whoever catches it.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(resource), result);
                }
            }
        }
        /// <summary>
        /// Remove dataGroup functionalities from role.
        /// </summary>
        /// <param name="input"> input for RemoveFunctionalitiesFromRole operation.</param>
        /// <returns>
        /// UPON COMPLETION: The Object containing the collection of Functionalities id which have been removed from role.
        /// </returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveFunctionalitiesFromRoleOutput RemoveFunctionalitiesFromRole(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.RemoveFunctionalitiesFromRoleInput input)
        {
            var client = this.GetHttpClientInstance();
            var resource = "RemoveFunctionalitiesFromRole";
            // URI for this operation: ResourceBaseAddress with "RemoveFunctionalitiesFromRole"
            // appended.
            var requestUri = $"{ResourceBaseAddress}{resource}";

            HttpResponseMessage result;

            try
            {
                // Sends the role and the functionalities to remove. The thread waits here for the
                // request to complete.
                result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A request that never produced a response is reported as
                // EndpointNotFoundException, with the task's inner exception kept as the cause.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            string resultString;

            // The 200 to 299 check decides between a typed result and one of the thrown exceptions
            // below.
            if (result.IsSuccessStatusCode)
            {
                resultString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                // The identifiers of the functionalities that were removed come back inside
                // RemoveFunctionalitiesFromRoleOutput, read with the shared settings.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveFunctionalitiesFromRoleOutput>(resultString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                resultString = result.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultString))
                {
                    var deserializedExcep = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(resultString);
                    // A service fault is recognised only when it deserializes with a non-null
                    // Message. A fault object without one is handled like any other body.
                    if (deserializedExcep?.Message != null)
                    {
                        throw deserializedExcep.GetAsFaultException();
                    }
                    else
                    {
                        var deserializedObj = ReadErrorBody<Dictionary<string, string>>(resultString) ?? new Dictionary<string, string>();
                        if (deserializedObj.ContainsKey("Message"))
                        {
                            // The "Message" value alone is kept. Other fields in the error object
                            // do not reach the caller.
                            throw new FaultException(deserializedObj["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultString);
                        }
                    }
                }
                else
                {
                    // Used when the server gave an error status with nothing readable in the body.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(resource), result);
                }
            }
        }
        /// <summary>
        /// Remove DataGroup from role.
        /// </summary>
        /// <param name="input"> input for RemoveDatagroupsFromRole operation.</param>
        /// <returns>
        /// UPON COMPLETION: The Object containing the collection of Datagroup id which have been removed from role.
        /// </returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveDataGroupsFromRoleOutput RemoveDatagroupsFromRole(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.RemoveDataGroupsFromRoleInput input)
        {
            var client = this.GetHttpClientInstance();
            var resource = "RemoveDatagroupsFromRole";
            // URI for this operation: ResourceBaseAddress with "RemoveDatagroupsFromRole"
            // appended, spelled exactly as the server resource is named.
            var requestUri = $"{ResourceBaseAddress}{resource}";

            HttpResponseMessage result;

            try
            {
                // Posts the role and the data groups to remove. Error statuses do not throw here;
                // they are handled below.
                result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Failures from the awaited task arrive wrapped in an AggregateException. Only its
                // inner exception is attached to the new EndpointNotFoundException.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            string resultString;

            // Only a 2xx reply produces a RemoveDataGroupsFromRoleOutput. All other replies end in
            // an exception.
            if (result.IsSuccessStatusCode)
            {
                resultString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                // The identifiers of the data groups that were removed are read from the body with
                // the same settings used to send the request.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveDataGroupsFromRoleOutput>(resultString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                resultString = result.Content?.ReadAsStringAsync().Result;
                // Parsing is attempted only for bodies with visible text. A null or blank body
                // goes straight to the last branch.
                if (!string.IsNullOrWhiteSpace(resultString))
                {
                    var deserializedExcep = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(resultString);
                    // A fault whose Message is set is rethrown through GetAsFaultException.
                    // Anything else falls through to the generic handling.
                    if (deserializedExcep?.Message != null)
                    {
                        throw deserializedExcep.GetAsFaultException();
                    }
                    else
                    {
                        var deserializedObj = ReadErrorBody<Dictionary<string, string>>(resultString) ?? new Dictionary<string, string>();
                        if (deserializedObj.ContainsKey("Message"))
                        {
                            // Reached when the body parsed into entries that include "Message".
                            // Its value becomes the FaultException text.
                            throw new FaultException(deserializedObj["Message"]);
                        }
                        else
                        {
                            // Reached when no message field could be extracted. The raw text is
                            // kept as it is.
                            throw new FaultException(resultString);
                        }
                    }
                }
                else
                {
                    // The operation name and the response object go into the exception. The body,
                    // which was blank, carries no further detail.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(resource), result);
                }
            }
        }
        /// <summary>
        /// Remove Service From Role
        /// </summary>
        /// <param name="input"> input for RemoveServicesFromRole operation.</param>
        /// <returns>
        /// UPON COMPLETION: The result of this operation is a Object containing the collection of Service id which having not function level permission.
        /// </returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveServicesFromRoleOutput RemoveServicesFromRole(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.RemoveServicesFromRoleInput input)
        {
            var client = this.GetHttpClientInstance();
            var resource = "RemoveServicesFromRole";
            // URI for this operation: ResourceBaseAddress with "RemoveServicesFromRole" appended.
            var requestUri = $"{ResourceBaseAddress}{resource}";

            HttpResponseMessage result;

            try
            {
                // Posts the role and the services to remove, using the same blocking pattern as
                // every other method here.
                result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Connection errors and timeouts end here as EndpointNotFoundException that names
                // "RemoveServicesFromRole".
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            string resultString;

            // The status check comes before any body is read, so the success and error branches
            // each read the content once.
            if (result.IsSuccessStatusCode)
            {
                resultString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                // The reply is read into RemoveServicesFromRoleOutput, which holds the service
                // identifiers the server returns for this removal.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveServicesFromRoleOutput>(resultString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                resultString = result.Content?.ReadAsStringAsync().Result;
                // A null body, which the null-conditional read above allows, and a blank body both
                // skip parsing.
                if (!string.IsNullOrWhiteSpace(resultString))
                {
                    var deserializedExcep = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(resultString);
                    // Checking the service fault shape first keeps the server's structured error
                    // in preference to a plain message.
                    if (deserializedExcep?.Message != null)
                    {
                        throw deserializedExcep.GetAsFaultException();
                    }
                    else
                    {
                        var deserializedObj = ReadErrorBody<Dictionary<string, string>>(resultString) ?? new Dictionary<string, string>();
                        if (deserializedObj.ContainsKey("Message"))
                        {
                            // The "Message" entry becomes the FaultException text. A dictionary
                            // without it falls to the raw-body throw below.
                            throw new FaultException(deserializedObj["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultString);
                        }
                    }
                }
                else
                {
                    // The status code and headers stay reachable only through the response object
                    // passed into this exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(resource), result);
                }
            }
        }
        /// <summary>
        /// Remove report folders from Role.
        /// </summary>
        /// <param name="input"> input for RemoveReportFoldersFromRole operation.</param>
        /// <returns>
        /// UPON COMPLETION: Report folders are removed from given Role.
        /// </returns>
        public Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveReportFoldersFromRoleOutput RemoveReportFoldersFromRole(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.RemoveReportFoldersFromRoleInput input)
        {
            var client = this.GetHttpClientInstance();
            var resource = "RemoveReportFoldersFromRole";
            // URI for this operation: ResourceBaseAddress with "RemoveReportFoldersFromRole"
            // appended.
            var requestUri = $"{ResourceBaseAddress}{resource}";

            HttpResponseMessage result;

            try
            {
                // Posts the role and the report folders to remove, and blocks until the request
                // completes.
                result = client.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // As in every method here, only the inner exception of the AggregateException is
                // kept as the cause.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
            }

            string resultString;

            // The 200 to 299 range is the only path that returns a value. Every other status ends
            // in a throw.
            if (result.IsSuccessStatusCode)
            {
                resultString = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                // Reads the result into RemoveReportFoldersFromRoleOutput with the shared
                // settings, after the response has been disposed.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects.RemoveReportFoldersFromRoleOutput>(resultString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                resultString = result.Content?.ReadAsStringAsync().Result;
                // Emptiness is tested on the text, not on the status, so a 404 with a JSON body
                // and a 404 with no body take different exceptions.
                if (!string.IsNullOrWhiteSpace(resultString))
                {
                    var deserializedExcep = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(resultString);
                    if (deserializedExcep?.Message != null)
                    {
                        // A service fault with a message takes priority over the generic
                        // FaultException forms below.
                        throw deserializedExcep.GetAsFaultException();
                    }
                    else
                    {
                        // A non-object or non-string-valued error body counts as one without "Message".
                        var deserializedObj = ReadErrorBody<Dictionary<string, string>>(resultString) ?? new Dictionary<string, string>();
                        if (deserializedObj.ContainsKey("Message"))
                        {
                            // Only the message text is kept. Other fields of the error object are
                            // dropped.
                            throw new FaultException(deserializedObj["Message"]);
                        }
                        else
                        {
                            // The body is passed through as it is when it has no "Message" entry.
                            throw new FaultException(resultString);
                        }
                    }
                }
                else
                {
                    // For an error status whose body is missing or blank, this is the only
                    // exception that carries the response to the caller.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(resource), result);
                }
            }
        }
    }
}
