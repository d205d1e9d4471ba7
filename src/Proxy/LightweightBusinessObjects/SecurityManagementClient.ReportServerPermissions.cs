/*
 * Exposes the security management service's report-server cache and permission operations as
 * blocking HTTP calls that all follow one request-and-response pattern. Each method gets a client
 * from the base class, posts its input as JSON to the base address plus an action name, and waits
 * on the task result. A success status returns the body deserialized with the shared serializer
 * settings. Transport failures become EndpointNotFoundException. Failure statuses become a fault
 * built from the body, or a TorvonixHttpClientException holding the response when the body is
 * blank. The methods never call one another, so they can be used in any order.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects;
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.LightBusinessObjects.Infrastructure;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.ServiceModel;

    /// <summary>
    /// SecurityManagementClient
    /// </summary>
    public partial class SecurityManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Invalidates the report server cache.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>InvalidateReportServicesCacheOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when the endpoint can not be found in Http request</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when Response is not success</exception>
        public InvalidateReportServicesCacheOutput InvalidateReportServerCache(Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects.InvalidateReportServicesCacheInput input)
        {
            // The client comes from the base class, and this method neither configures nor
            // disposes it, so its lifetime and headers are handled there.
            var httpClient = this.GetHttpClientInstance();

            // The action name is both the last URL segment and the text put into each error
            // message below, so renaming it changes the endpoint and the diagnostics together.
            var actionName = "InvalidateReportServerCache";

            // Plain concatenation adds no separator, so ResourceBaseAddress must already end with
            // one. For a base ending in "/SecurityManagement/", the request goes to
            // ".../SecurityManagement/InvalidateReportServerCache".
            var requestUrlString = $"{this.ResourceBaseAddress}{actionName}";

            // Declared outside the try so it stays in scope for the status checks after the catch
            // blocks; every path out of the try either assigns it or throws.
            HttpResponseMessage response;

            try
            {
                // Reading Result blocks the calling thread until the POST completes, and a faulted
                // or cancelled task surfaces as an AggregateException. The formatter uses the same
                // serializer settings that later read the reply, so both directions share one JSON
                // convention.
                response = httpClient.PostAsync(requestUrlString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Only the first inner exception of the aggregate is kept, which for a single
                // request is the underlying transport error, so callers see it directly instead of
                // the wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                // Any other exception raised while starting the request also ends as
                // EndpointNotFoundException. This clause must stay after the AggregateException
                // clause, because C# rejects a general catch placed ahead of a more specific one.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), exception.InnerException);
            }

            // Only statuses 200 through 299 count as success; a 404 or 500, for example, falls
            // through to the error handling below.
            if (response.IsSuccessStatusCode)
            {
                // The body is read fully into a string before the response is disposed, because
                // disposing the response also disposes its content and a later read would fail.
                var responseContent = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // A body made of the JSON literal null yields a null result rather than an
                // exception, so callers cannot assume a non-null output.
                return JsonConvert.DeserializeObject<InvalidateReportServicesCacheOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // The null-conditional guards against a response without a content object, in which
            // case responseAsString stays null and the blank-body branch is skipped.
            var responseAsString = response.Content?.ReadAsStringAsync().Result;

            // A null, empty or whitespace-only body carries no fault text and goes to
            // TorvonixHttpClientException instead.
            if (!string.IsNullOrWhiteSpace(responseAsString))
            {
                // The first attempt reads the body as the framework's own fault shape; the
                // null-conditional on the next check lets a null result fall through to the next
                // attempt.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);

                if (torvonixFaultException?.Message != null)
                {
                    // Throws whatever GetAsFaultException builds from the parsed fault; once a
                    // message is found here, the body is not parsed again.
                    throw torvonixFaultException.GetAsFaultException();
                }

                // The second attempt treats the body as a flat string map, and the fallback to an
                // empty dictionary keeps the ContainsKey check below from failing when the read
                // yields null.
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();

                // The key must be exactly "Message". For a body such as {"Message":"Access
                // denied"} that reaches this point, the fault text becomes "Access denied".
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                }

                // As a last resort the whole body becomes the fault text, so a plain-text reply
                // such as "Service Unavailable" still reaches the caller word for word.
                throw new System.ServiceModel.FaultException(responseAsString);
            }

            // Reached only for a failure status whose body is missing or blank. The response is
            // passed along undisposed so the exception holds it.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), response);
        }

        /// <summary>
        /// Gets the type of the report server object permissions.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>GetReportServerObjectPermissionsOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when the endpoint can not be found in Http request</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when Response is not success</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Torvonix Framework Fault</exception>
        public GetReportServerObjectPermissionsOutput GetReportServerObjectPermissions(GetReportServerObjectPermissionsInput input)
        {
            var httpClient = this.GetHttpClientInstance();

            var actionName = "GetReportServerObjectPermissions";

            // Resolves to the base address followed by "GetReportServerObjectPermissions". Because
            // the URL carries no query string, every parameter travels in the JSON body built from
            // input.
            var requestUrlString = $"{this.ResourceBaseAddress}{actionName}";

            HttpResponseMessage response;

            try
            {
                // Input is handed to the formatter as it is, since no argument check comes before
                // this call; reads and writes alike are sent as POST.
                response = httpClient.PostAsync(requestUrlString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Same unwrapping as the other methods: the first inner exception becomes the
                // inner exception of EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;

                // Dispose happens only on the success path, because the error paths below still
                // need the response and its content.
                response.Dispose();

                return JsonConvert.DeserializeObject<GetReportServerObjectPermissionsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var responseAsString = response.Content?.ReadAsStringAsync().Result;

            // Same three-step fault resolution as InvalidateReportServerCache: a framework fault
            // first, then a "Message" entry, then the raw text.
            if (!string.IsNullOrWhiteSpace(responseAsString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                }

                throw new System.ServiceModel.FaultException(responseAsString);
            }

            // Blank-body failures end here, for example a 500 with empty content or a 401 whose
            // body is only whitespace.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), response);
        }

        /// <summary>
        /// Sets the report server object permissions.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>SetReportServerObjectPermissionsOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when the endpoint can not be found in Http request</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when Response is not success</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Torvonix Framework Fault</exception>
        public SetReportServerObjectPermissionsOutput SetReportServerObjectPermissions(SetReportServerObjectPermissionsInput input)
        {
            var httpClient = this.GetHttpClientInstance();

            // Action names are literal strings, so each must match the server route exactly;
            // "SetReportServerObjectPermissions" differs from the read action only in its first
            // word.
            var actionName = "SetReportServerObjectPermissions";

            var requestUrlString = $"{this.ResourceBaseAddress}{actionName}";

            HttpResponseMessage response;

            try
            {
                // A set is posted exactly like a read. The verb is always POST, so the action
                // segment alone selects the operation.
                response = httpClient.PostAsync(requestUrlString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), exception.InnerException);
            }

            // A success status is the only sign that the set was accepted; anything else raises,
            // so a returned value always comes from a 2xx reply.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // The output is built from the reply body alone and not from input, so any
                // confirmation data depends on what the server returns.
                return JsonConvert.DeserializeObject<SetReportServerObjectPermissionsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var responseAsString = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(responseAsString))
            {
                // A body that parses into the framework fault type but has a null Message is not
                // treated as a framework fault and moves on to the dictionary check.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                }

                throw new System.ServiceModel.FaultException(responseAsString);
            }

            // The error message is built from the action name, so it identifies this operation
            // even though the URL is not included in it.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), response);
        }

        /// <summary>
        /// Add permissions To report server object.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>AddPermissionsToReportServerObjectOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when the endpoint can not be found in Http request</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when Response is not success</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Torvonix Framework Fault</exception>
        public AddPermissionsToReportServerObjectOutput AddPermissionsToReportServerObject(AddPermissionsToReportServerObjectInput input)
        {
            var httpClient = this.GetHttpClientInstance();

            // The singular action name; the bulk variant further down differs only by a trailing
            // "s" on "Object".
            var actionName = "AddPermissionsToReportServerObject";

            var requestUrlString = $"{this.ResourceBaseAddress}{actionName}";

            HttpResponseMessage response;

            try
            {
                // The input is serialized with the configured settings at send time, so changes
                // made to input after this call returns do not affect the request.
                response = httpClient.PostAsync(requestUrlString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                // This catch applies to synchronous exceptions only, because anything thrown
                // inside the task is wrapped and caught by the AggregateException clause first.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // Deserialization uses the same settings object as the request formatter, so
                // naming and type-handling rules match in both directions.
                return JsonConvert.DeserializeObject<AddPermissionsToReportServerObjectOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var responseAsString = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(responseAsString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                // A body that is valid JSON but not a flat object of strings may not parse into
                // this map; in that case the empty fallback leads to the raw-text fault below.
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                }

                throw new System.ServiceModel.FaultException(responseAsString);
            }

            // Thrown after any branch that could raise a fault has been ruled out, so a caller
            // catching FaultException will not see blank-body failures.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), response);
        }

        /// <summary>
        /// Remove permissions of report server object.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>RemovePermissionsOfReportServerObjectOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when the endpoint can not be found in Http request</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when Response is not success</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Torvonix Framework Fault</exception>
        public RemovePermissionsOfReportServerObjectOutput RemovePermissionsOfReportServerObject(RemovePermissionsOfReportServerObjectInput input)
        {
            var httpClient = this.GetHttpClientInstance();

            // Builds the URL for removal; the same base address is shared by every operation of
            // this client.
            var actionName = "RemovePermissionsOfReportServerObject";

            var requestUrlString = $"{this.ResourceBaseAddress}{actionName}";

            HttpResponseMessage response;

            try
            {
                // Blocking on Result ties up the caller's thread for the whole round trip,
                // including the reply headers.
                response = httpClient.PostAsync(requestUrlString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // The removal result is deserialized only after the body has been read and the
                // response disposed.
                return JsonConvert.DeserializeObject<RemovePermissionsOfReportServerObjectOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var responseAsString = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(responseAsString))
            {
                // Fault parsing only runs when the body has visible text, which the enclosing
                // check guarantees.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                }

                // Reached when neither structured parse produced a message, for example an HTML
                // error page returned by an intermediate server.
                throw new System.ServiceModel.FaultException(responseAsString);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), response);
        }

        /// <summary>
        /// Update permissions of report server object.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>UpdatePermissionsOfReportServerObjectOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when the endpoint can not be found in Http request</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when Response is not success</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Torvonix Framework Fault</exception>
        public UpdatePermissionsOfReportServerObjectOutput UpdatePermissionsOfReportServerObject(UpdatePermissionsOfReportServerObjectInput input)
        {
            var httpClient = this.GetHttpClientInstance();

            // Updates go to their own action rather than to the Set action; the two are separate
            // endpoints.
            var actionName = "UpdatePermissionsOfReportServerObject";

            var requestUrlString = $"{this.ResourceBaseAddress}{actionName}";

            HttpResponseMessage response;

            try
            {
                // The same formatter settings as every other call; a different settings object
                // here would change how input is written.
                response = httpClient.PostAsync(requestUrlString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // Json.NET fills the output type from the body using the shared settings; the
                // result is handed to the caller unchanged.
                return JsonConvert.DeserializeObject<UpdatePermissionsOfReportServerObjectOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var responseAsString = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(responseAsString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    // The dictionary value is used as the fault text as it is, with no trimming or
                    // formatting.
                    throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                }

                throw new System.ServiceModel.FaultException(responseAsString);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), response);
        }

        /// <summary>
        /// Add permissions To report server objects.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>AddPermissionsToReportServerObjectsOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when the endpoint can not be found in Http request</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when Response is not success</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Torvonix Framework Fault</exception>
        public AddPermissionsToReportServerObjectsOutput AddPermissionsToReportServerObjects(AddPermissionsToReportServerObjectsInput input)
        {
            var httpClient = this.GetHttpClientInstance();

            // The bulk action; the one letter separating it from
            // "AddPermissionsToReportServerObject" selects a different endpoint and a different
            // input and output pair.
            var actionName = "AddPermissionsToReportServerObjects";

            var requestUrlString = $"{this.ResourceBaseAddress}{actionName}";

            HttpResponseMessage response;

            try
            {
                // All objects in the bulk input go in one request, so a transport failure affects
                // the whole batch at once.
                response = httpClient.PostAsync(requestUrlString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // The bulk output arrives as a single deserialized object, just as the
                // single-object calls return theirs.
                return JsonConvert.DeserializeObject<AddPermissionsToReportServerObjectsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var responseAsString = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(responseAsString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);

                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                }

                throw new System.ServiceModel.FaultException(responseAsString);
            }

            // A blank-body failure of the bulk call gives no per-object detail; only the response
            // travels with the exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), response);
        }

        /// <summary>
        /// Gets the reportserver object permissions.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>GetReportServerObjectsPermissionsOutput</returns>
        /// <exception cref="System.ServiceModel.EndpointNotFoundException">Thrown when the endpoint can not be found in Http request</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException">Thrown when Response is not success</exception>
        /// <exception cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException">Torvonix Framework Fault</exception>
        public GetReportServerObjectsPermissionsOutput GetReportServerObjectsPermissions(GetReportServerObjectsPermissionsInput input)
        {
            var httpClient = this.GetHttpClientInstance();

            // This name puts "Objects" before "Permissions", unlike the single-object read
            // "GetReportServerObjectPermissions"; the two strings must not be swapped.
            var actionName = "GetReportServerObjectsPermissions";

            var requestUrlString = $"{this.ResourceBaseAddress}{actionName}";

            HttpResponseMessage response;

            try
            {
                // Same blocking POST; the query for several objects is described entirely in the
                // posted body.
                response = httpClient.PostAsync(requestUrlString, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(actionName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;

                response.Dispose();

                // Success returns the deserialized multi-object result; a null body literal still
                // gives null, as in the other methods.
                return JsonConvert.DeserializeObject<GetReportServerObjectsPermissionsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var responseAsString = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(responseAsString))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseAsString);

                if (torvonixFaultException?.Message != null)
                {
                    // Throws the converted framework fault; the dictionary and raw-text steps
                    // below are skipped.
                    throw torvonixFaultException.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(responseAsString) ?? new Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new System.ServiceModel.FaultException(errorDictionary["Message"]);
                }

                throw new System.ServiceModel.FaultException(responseAsString);
            }

            // The final fallback, as in the other methods: a failure status with a blank or
            // missing body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(actionName), response);
        }
    }
}
