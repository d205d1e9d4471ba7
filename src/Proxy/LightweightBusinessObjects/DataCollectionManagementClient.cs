/*
 * Wraps each data-collection action of the remote service as a blocking, typed method. Each method
 * appends its action name to ResourceBaseAddress, POSTs its input through the client from
 * GetHttpClientInstance, and either parses a 2xx body into the matching output type or turns the
 * failure into an exception. The class holds no fields, and no method calls another, so the
 * methods can be called in any order and each call stands alone. The request formatter and the
 * response parser read the same ClientConfigurationProvider.ReadSerializerSettings, so both
 * directions follow one set of JSON rules. Error handling has two stages: exceptions raised while
 * sending, then non-2xx replies sorted by the text of their body.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.ServiceModel;
    using Torvonix.LightBusinessObjects.Infrastructure;
    using Navigo = Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement;
    using Newtonsoft.Json;

    /// <summary>
    /// Typed client for the data-collection service. Every public method follows one pattern. It
    /// POSTs the input as JSON to ResourceBaseAddress plus the method name and blocks until the
    /// response arrives. On a 2xx status it returns the body deserialized into the matching output
    /// type. A failure before any response exists becomes EndpointNotFoundException. A non-2xx
    /// response with a JSON body becomes a FaultException. A non-2xx response with a blank body
    /// becomes TorvonixHttpClientException. Every call is synchronous and blocks the calling thread
    /// on .Result.
    /// </summary>
    public class DataCollectionManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Relative path prefix for every action. The trailing slash matters because the action
        /// name is appended with no separator. For example, "api/DataCollection/" plus
        /// "CreateDataCollection" gives "api/DataCollection/CreateDataCollection".
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/DataCollection/";
        /// <summary>
        /// Every method reads the prefix through this virtual property rather than the constant, so
        /// one override in a subclass moves all actions at once. The override must keep its own
        /// trailing slash; without it the action name runs into the last segment, as in
        /// "api/DataCollectionCreateDataCollection".
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            // The default getter returns the constant unchanged, so without an override every
            // action URL starts with api/DataCollection/.
            get { return DefaultResourceBaseAddress; }
        }
        /// <summary>
        /// Sends the relation input to the AddDataCollectionRelations action and returns the reply
        /// parsed as AddDataCollectionRelationsOutput. The calling thread is held until the reply
        /// has been read and parsed, and every failure is reported by a throw.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.AddDataCollectionRelationsOutput AddDataCollectionRelations(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.AddDataCollectionRelationsInput input)
        {
            // Taken before the try, so an exception from GetHttpClientInstance reaches the caller
            // unwrapped instead of as EndpointNotFoundException. The relative methodUrl is
            // resolved against this client's BaseAddress.
            var client = this.GetHttpClientInstance();
            // The same string is the URL suffix and the argument to both error-message builders,
            // so within this method the path and the reported action name agree.
            string methodName = "AddDataCollectionRelations";
            // Plain concatenation: "api/DataCollection/" and "AddDataCollectionRelations" give
            // "api/DataCollection/AddDataCollectionRelations", a relative path with no query
            // string.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            // Declared outside the try so the checks after it can read it. The compiler accepts
            // those reads because both catch blocks end in a throw, so leaving the try normally
            // means the assignment happened.
            HttpResponseMessage response;
            // Only sending and waiting are guarded here. Reading the body comes later and outside
            // this try, so a failure during that read is not turned into
            // EndpointNotFoundException.
            try
            {
                // The formatter serializes input with the shared settings and marks the body as
                // JSON. With the default completion option, .Result waits until the reply body is
                // buffered. A faulted or cancelled task surfaces as AggregateException; a client
                // timeout, for instance, arrives as an AggregateException around
                // TaskCanceledException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Catches anything thrown directly inside the try before a task exists. It must
                // stay below the AggregateException catch, because C# rejects a base-type catch
                // placed ahead of a catch for a type derived from it.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // True exactly for status codes 200 through 299. Anything else, including a 3xx the
            // handler did not follow, takes the error branch.
            if (response.IsSuccessStatusCode)
            {
                // Buffers the full body into a string first, so the response can be released
                // before parsing starts.
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // Disposing here does not affect the parse below, which works only on the string
                // already read.
                response.Dispose();

                // Parses with the same settings the request formatter used. A body that does not
                // fit AddDataCollectionRelationsOutput throws Newtonsoft's exception straight to
                // the caller, because no catch covers this step.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.AddDataCollectionRelationsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // This .Result is outside the earlier try, so an exception while reading the error
                // body is not rewrapped as EndpointNotFoundException.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // null, "" and whitespace such as "  \r\n" all fail this test, so they skip both
                // parse attempts and go to the final else.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    // First attempt: read the body as a serialized fault. A body that is not valid
                    // JSON gives null here and goes on to the branches below.
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // The ?. lets a null parse result fall through to the else branch without a
                    // NullReferenceException. A parsed object whose Message is null takes the same
                    // route.
                    if (resultFaultException?.Message != null)
                    {
                        // The parsed object's own GetAsFaultException result is thrown. The raw
                        // body text is not used on this path.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // Second attempt on the same body. Values must be JSON strings or other
                        // scalars; otherwise the body counts as a map without "Message".
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // The ?? fallback means this lookup never runs on null. The match is exact
                        // and case-sensitive, so a body such as {"message":"x"} misses and goes to
                        // the raw-text throw.
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: a body {"Message":"Relation already exists","Code":"42"}
                            // that reaches this branch gives a FaultException whose text is just
                            // "Relation already exists"; the other keys are dropped.
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: a 500 reply whose body is the text Service unavailable
                            // gives a FaultException with exactly that text. No length limit is
                            // applied.
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // The exception receives a message formatted from "AddDataCollectionRelations"
                    // together with the response object itself.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts the related-relations input to
        /// "api/DataCollection/AddDataCollectionRelatedRelations" and returns
        /// AddDataCollectionRelatedRelationsOutput parsed from the 2xx reply. The parameter type is
        /// named AddDataCollectionRelatedRelations and is serialized as is.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.AddDataCollectionRelatedRelationsOutput AddDataCollectionRelatedRelations(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.AddDataCollectionRelatedRelations input)
        {
            // Outside the try, so an exception thrown while obtaining the client is not converted
            // to EndpointNotFoundException.
            var client = this.GetHttpClientInstance();
            string methodName = "AddDataCollectionRelatedRelations";
            // With the default prefix this is
            // "api/DataCollection/AddDataCollectionRelatedRelations". An override of
            // ResourceBaseAddress changes only the part before the action name.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // A new formatter is built for every request, so the serializer settings are read
                // again on each call. .Result makes the call block until the reply body is
                // buffered.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Either kind of sending failure ends as EndpointNotFoundException, so the
                // exception type alone does not tell a faulted task from an immediate throw; the
                // inner exception differs.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Past this test the two paths share nothing. The success path returns a parsed
            // object, and every branch of the error path throws.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // A parse error, such as a JsonSerializationException when a field has the wrong
                // type, is not caught in this method and reaches the caller as is.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.AddDataCollectionRelatedRelationsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Read only for non-2xx replies, and outside the try, so a read failure here
                // propagates without the EndpointNotFoundException wrapping.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Parent not found"} reaching this branch throws
                            // FaultException("Parent not found").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // No FaultException is possible when there is no body text to parse, so this
                    // different exception type carries the response and a message built from
                    // "AddDataCollectionRelatedRelations".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts the input to the CreateDataCollection action and returns the deserialized output.
        /// Transport failures surface as EndpointNotFoundException, and server errors as
        /// FaultException or TorvonixHttpClientException.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.CreateDataCollectionOutput CreateDataCollection(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.CreateDataCollectionInput input)
        {
            // Obtained before the try, so an exception from GetHttpClientInstance reaches the
            // caller unwrapped.
            var client = this.GetHttpClientInstance();
            string methodName = "CreateDataCollection";
            // Resolves to "api/DataCollection/CreateDataCollection" under the default prefix.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // ObjectContent serializes CreateDataCollectionInput through this formatter, so
                // the request body is whatever the shared serializer settings produce for that
                // type.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // A 204 No Content counts as success too. It reaches the parse below with an empty
            // string read from the body.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // Releasing the response before parsing is possible because the body now lives
                // only in responseStringContent.
                response.Dispose();

                // The returned object is built fresh from the reply text and has no link to the
                // input that was sent.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.CreateDataCollectionOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Runs after the status check, outside the try, so a failure to read the error
                // body surfaces as the read's own exception.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // A null fault object or a null Message both move on to the dictionary
                    // attempt. Only a non-null Message leads to GetAsFaultException.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // Thanks to the ?? fallback this is never called on null. Key matching is
                        // case-sensitive.
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: a body {"Error":"duplicate name"} has no "Message" key, so
                            // the FaultException text is the whole JSON string {"Error":"duplicate
                            // name"}.
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // The message names "CreateDataCollection", and the response object goes into
                    // the exception with it.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts CreateDataCollectionVersionInput to
        /// "api/DataCollection/CreateDataCollectionVersion", blocks for the reply, and returns it
        /// parsed as CreateDataCollectionVersionOutput, or throws.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.CreateDataCollectionVersionOutput CreateDataCollectionVersion(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.CreateDataCollectionVersionInput input)
        {
            var client = this.GetHttpClientInstance();
            string methodName = "CreateDataCollectionVersion";
            // "api/DataCollection/" + "CreateDataCollectionVersion" =
            // "api/DataCollection/CreateDataCollectionVersion".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            // Assigned only inside the try. Both catches throw, which is what lets the compiler
            // accept the reads after it.
            HttpResponseMessage response;
            try
            {
                // A timeout or a dropped connection faults the task, and .Result rethrows it
                // wrapped in AggregateException for the catch below.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Handles exceptions thrown synchronously by the call expression. It is ordered
                // after the AggregateException catch, as C# requires for a base type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only 200 to 299 count as success. A 404 from a wrong prefix, for instance, takes the
            // error branch.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the same settings as the request. A reply that is not valid JSON
                // makes Newtonsoft throw here, uncaught by this method.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.CreateDataCollectionVersionOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // An empty string and whitespace-only text are treated exactly like a missing
                // body.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // The exception built by the parsed object's own GetAsFaultException is
                        // what the caller receives.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Version already exists"} here gives
                            // FaultException("Version already exists").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Example: a 500 with an empty body ends here with a message formatted from
                    // "CreateDataCollectionVersion".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts the full-update input to "api/DataCollection/FullUpdateDataCollection" and returns
        /// FullUpdateDataCollectionOutput parsed from a 2xx reply. The calling thread waits for the
        /// whole exchange.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.FullUpdateDataCollectionOutput FullUpdateDataCollection(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.FullUpdateDataCollectionInput input)
        {
            // Not guarded by the try, so errors from GetHttpClientInstance propagate unchanged.
            var client = this.GetHttpClientInstance();
            string methodName = "FullUpdateDataCollection";
            // Gives "api/DataCollection/FullUpdateDataCollection" with the default prefix. The
            // slash between the parts comes from the prefix, not from this format string.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // The input is written as JSON with the shared settings. .Result blocks, and its
                // failures arrive as AggregateException in the catch below.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Same wrapping as the aggregate case; only the inner exception passed on differs.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Statuses outside 200 to 299 go to the else branch, whatever their body.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // The parse below works only on the string already read, so disposing here is
                // harmless.
                response.Dispose();

                // Returns FullUpdateDataCollectionOutput. A type mismatch in the body throws from
                // Newtonsoft straight to the caller.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.FullUpdateDataCollectionOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A response without content yields null here instead of throwing, and ends in
                // TorvonixHttpClientException below.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // Whitespace-only text such as "\n" fails this test, so it is handled like an
                // empty body.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // The ?. means a null fault object falls through to the else branch instead of
                    // throwing a NullReferenceException.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // The lookup is case-sensitive: "Message" matches, but "message" or
                        // "MESSAGE" does not.
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: a plain-text 400 body of Invalid input becomes a
                            // FaultException whose text is Invalid input.
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // The exception receives the response together with a message formatted from
                    // "FullUpdateDataCollection".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts LoadDataCollectionLimitSetInput to "api/DataCollection/LoadDataCollectionLimitSet"
        /// and returns the reply as LoadDataCollectionLimitSetOutput. A load uses POST like every
        /// other action here.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.LoadDataCollectionLimitSetOutput LoadDataCollectionLimitSet(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.LoadDataCollectionLimitSetInput input)
        {
            var client = this.GetHttpClientInstance();
            string methodName = "LoadDataCollectionLimitSet";
            // Builds "api/DataCollection/LoadDataCollectionLimitSet". The action name goes into
            // the URL exactly as written, case included.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            // Only the send and the wait are inside this try; the body reads and the parse come
            // after it.
            try
            {
                // .Result holds the calling thread until the reply arrives. A cancelled task, for
                // example after a client timeout, raises AggregateException around
                // TaskCanceledException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // A success status skips all error parsing. Even a 200 whose body looks like a fault
            // object is parsed as LoadDataCollectionLimitSetOutput.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // Released right after reading, since the string already holds everything the
                // parse needs.
                response.Dispose();

                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.LoadDataCollectionLimitSetOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Reached only for non-2xx statuses, and outside the try, so an exception from
                // this read is not wrapped.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // A parse result of null or a Message of null both lead to the dictionary
                    // attempt.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Limit set not found","Id":"7"} here gives
                            // FaultException("Limit set not found"); "Id" is ignored.
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // A non-2xx status with no readable text ends here, with the response object
                    // attached.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts RemoveDataCollectionRelationsInput to
        /// "api/DataCollection/RemoveDataCollectionRelations" and returns
        /// RemoveDataCollectionRelationsOutput from the 2xx reply, or throws.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.RemoveDataCollectionRelationsOutput RemoveDataCollectionRelations(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.RemoveDataCollectionRelationsInput input)
        {
            // Called outside the try, so its exceptions are not turned into
            // EndpointNotFoundException.
            var client = this.GetHttpClientInstance();
            string methodName = "RemoveDataCollectionRelations";
            // With the default prefix: "api/DataCollection/RemoveDataCollectionRelations".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // The formatter is created per call with the current serializer settings, and the
                // request body is the JSON of RemoveDataCollectionRelationsInput.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // For exceptions thrown directly by the call. This catch has to stay after the
                // AggregateException catch because C# rejects a base type ahead of a derived one.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only the 2xx range returns. Every other status leads to a throw below.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the settings used for the request, so property naming matches in
                // both directions.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.RemoveDataCollectionRelationsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // Text made only of spaces or line breaks is treated like an empty body.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // Throws the exception produced by the parsed object's
                        // GetAsFaultException. The body text is not used here.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // Reached only when the body gave no fault Message. A body that is not a
                        // flat JSON object counts as a map without "Message".
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // The dictionary is never null here because of the ?? fallback, and the
                        // key must match "Message" exactly, including case.
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: a body of {"errors":["a","b"]} has no "Message" key, so the
                            // caller sees that whole JSON text as the fault text.
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // The message is formatted from "RemoveDataCollectionRelations", and the
                    // response object travels with the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts RemoveDataCollectionRelatedRelationsInput to
        /// "api/DataCollection/RemoveDataCollectionRelatedRelations" and returns the reply parsed
        /// as RemoveDataCollectionRelatedRelationsOutput.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.RemoveDataCollectionRelatedRelationsOutput RemoveDataCollectionRelatedRelations(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.RemoveDataCollectionRelatedRelationsInput input)
        {
            // Outside the try: a failure here reaches the caller unwrapped.
            var client = this.GetHttpClientInstance();
            string methodName = "RemoveDataCollectionRelatedRelations";
            // "api/DataCollection/" + "RemoveDataCollectionRelatedRelations" =
            // "api/DataCollection/RemoveDataCollectionRelatedRelations".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            // Definitely assigned after the try, because both catches end in a throw.
            HttpResponseMessage response;
            try
            {
                // A connection failure surfaces from .Result as AggregateException. Its first
                // inner exception is passed on, and any further inner exceptions are not.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only 200 to 299 take the success path.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // A body that cannot be mapped onto RemoveDataCollectionRelatedRelationsOutput
                // makes Newtonsoft throw. That exception is not caught here.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.RemoveDataCollectionRelatedRelationsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // This read of the error body runs outside the try, so its own failures are not
                // rewrapped.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // The caller gets whatever GetAsFaultException builds from the parsed
                        // object.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Relation in use"} reaching this branch gives
                            // FaultException("Relation in use").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: an HTML error page returned with a 502 becomes the fault
                            // text in full, markup included.
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Only a blank or missing body reaches here; any non-blank body ends in one of
                    // the FaultException throws above.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts UpdateDataCollectionRelationsInput to
        /// "api/DataCollection/UpdateDataCollectionRelations" and returns
        /// UpdateDataCollectionRelationsOutput parsed from a 2xx reply, blocking until done.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionRelationsOutput UpdateDataCollectionRelations(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.UpdateDataCollectionRelationsInput input)
        {
            // Not inside the try, so GetHttpClientInstance failures are not reported as
            // EndpointNotFoundException.
            var client = this.GetHttpClientInstance();
            string methodName = "UpdateDataCollectionRelations";
            // Evaluates to "api/DataCollection/UpdateDataCollectionRelations" under the default
            // prefix.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // The input is serialized with the shared settings. .Result waits for the buffered
                // reply and rethrows task failures as AggregateException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Direct throws from the call expression end here and are wrapped the same way as
                // task failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // A 3xx the handler did not follow, a 4xx and a 5xx all take the error branch.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // Safe to dispose before parsing because only the string is used from here on.
                response.Dispose();

                // Returns a new UpdateDataCollectionRelationsOutput built from the reply text.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionRelationsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // null, empty and whitespace bodies skip both parse attempts.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // The ?. short-circuits on a null object, so that case reaches the else branch
                    // instead of throwing.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // Case-sensitive match on "Message"; a lowercase key falls through to the
                        // raw-text throw.
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: a body of Timeout while saving becomes
                            // FaultException("Timeout while saving").
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // With no body text to use, a message formatted from
                    // "UpdateDataCollectionRelations" and the response go into the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts UpdateDataCollectionRelatedRelationsInput to
        /// "api/DataCollection/UpdateDataCollectionRelatedRelations" and returns the parsed
        /// UpdateDataCollectionRelatedRelationsOutput, or throws.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionRelatedRelationsOutput UpdateDataCollectionRelatedRelations(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.UpdateDataCollectionRelatedRelationsInput input)
        {
            var client = this.GetHttpClientInstance();
            string methodName = "UpdateDataCollectionRelatedRelations";
            // Gives "api/DataCollection/UpdateDataCollectionRelatedRelations"; the prefix supplies
            // the slash.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            // Guards only the request. The success-body read, the error-body read and the parse
            // are all outside it.
            try
            {
                // A client timeout cancels the task, and .Result then throws AggregateException
                // with a TaskCanceledException inside.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Same outcome type as the aggregate case, which keeps all sending failures under
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Success is exactly the 200 to 299 range.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // A malformed success body throws from Newtonsoft to the caller, uncaught here.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionRelatedRelationsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // Moves on to the dictionary attempt unless the parsed object has a non-null
                    // Message.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Related item missing","Detail":"x"} gives
                            // FaultException("Related item missing").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // The response is attached, and the message names
                    // "UpdateDataCollectionRelatedRelations".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts CreateDataCollectionLimitSetInput to
        /// "api/DataCollection/CreateDataCollectionLimitSet" and returns
        /// CreateDataCollectionLimitSetOutput from a 2xx reply. Failures throw.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.CreateDataCollectionLimitSetOutput CreateDataCollectionLimitSet(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.CreateDataCollectionLimitSetInput input)
        {
            // Obtained outside the try, so failures here keep their own type.
            var client = this.GetHttpClientInstance();
            string methodName = "CreateDataCollectionLimitSet";
            // "api/DataCollection/" + "CreateDataCollectionLimitSet" =
            // "api/DataCollection/CreateDataCollectionLimitSet".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // ObjectContent writes the input through this formatter as JSON. The serializer
                // settings are read again on every call.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // C# requires this base-type catch to follow the AggregateException catch.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only 2xx statuses reach the parse. Any other status ends in one of the throws below.
            if (response.IsSuccessStatusCode)
            {
                // Reads the whole body. With the default completion option the content was already
                // buffered by PostAsync, so this read does not wait on the network.
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the same settings the request used.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.CreateDataCollectionLimitSetOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // A 400 with an empty body fails this test and goes straight to the last else.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // GetAsFaultException turns the parsed object into the exception that is
                        // thrown.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Name already in use"} here gives
                            // FaultException("Name already in use").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: a body of [1,2] has no "Message" key, so the fault text is
                            // the literal string [1,2].
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // The message built from "CreateDataCollectionLimitSet" and the response
                    // object itself go into the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts UpdateDataCollectionLimitSetInput to
        /// "api/DataCollection/UpdateDataCollectionLimitSet" and returns
        /// UpdateDataCollectionLimitSetOutput parsed from the reply, blocking the caller.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionLimitSetOutput UpdateDataCollectionLimitSet(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.UpdateDataCollectionLimitSetInput input)
        {
            var client = this.GetHttpClientInstance();
            string methodName = "UpdateDataCollectionLimitSet";
            // Resolves to "api/DataCollection/UpdateDataCollectionLimitSet" with the default
            // prefix.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            // The parse of a success body is outside this try, so a JSON error there is never
            // reported as EndpointNotFoundException.
            try
            {
                // Request serialization uses the shared settings. Failures of the task surface
                // from .Result as AggregateException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only statuses 200 to 299 take this branch.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // Disposal comes after the read and before the parse, so the parse needs nothing
                // from the response.
                response.Dispose();

                // Newtonsoft exceptions from a bad body propagate to the caller unchanged.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionLimitSetOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // This read sits outside the try, so exceptions here propagate without being
                // wrapped.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // A null object or a null Message both go on to the dictionary attempt.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // The ?? fallback makes a null dictionary impossible here, and "Message"
                        // must match exactly.
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: a 500 body of Unexpected error becomes
                            // FaultException("Unexpected error").
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Reached with a blank body; carries the response and a message naming
                    // "UpdateDataCollectionLimitSet".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts FullUpdateDataCollectionLimitSetInput to
        /// "api/DataCollection/FullUpdateDataCollectionLimitSet" and returns
        /// FullUpdateDataCollectionLimitSetOutput from a 2xx reply, or throws.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.FullUpdateDataCollectionLimitSetOutput FullUpdateDataCollectionLimitSet(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.FullUpdateDataCollectionLimitSetInput input)
        {
            // Outside the try, so an exception while getting the client is not converted.
            var client = this.GetHttpClientInstance();
            string methodName = "FullUpdateDataCollectionLimitSet";
            // With the default prefix the path is
            // "api/DataCollection/FullUpdateDataCollectionLimitSet".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // .Result blocks the calling thread. A cancelled request shows up as
                // AggregateException around TaskCanceledException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Handles direct throws, after the AggregateException catch as the language
                // requires.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // A 2xx reply is always parsed as output, even if its body happens to look like an
            // error.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // The type argument sets the shape the body must fit. A mismatch throws from
                // Newtonsoft, uncaught here.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.FullUpdateDataCollectionLimitSetOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // Whitespace-only bodies count as blank.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // The caller receives the exception built by GetAsFaultException from the
                        // parsed body.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Limit set is locked"} here gives
                            // FaultException("Limit set is locked").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: the body Bad Gateway becomes FaultException("Bad Gateway").
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // A message formatted from "FullUpdateDataCollectionLimitSet" and the response
                    // object go into the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts LoadDataCollectionLimitSetAttributesInput to
        /// "api/DataCollection/LoadDataCollectionLimitSetAttributes" and returns the reply parsed
        /// as LoadDataCollectionLimitSetAttributesOutput.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.LoadDataCollectionLimitSetAttributesOutput LoadDataCollectionLimitSetAttributes(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.LoadDataCollectionLimitSetAttributesInput input)
        {
            // Not guarded by the try below.
            var client = this.GetHttpClientInstance();
            string methodName = "LoadDataCollectionLimitSetAttributes";
            // Builds "api/DataCollection/LoadDataCollectionLimitSetAttributes".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // The input is written as JSON with the shared settings, and .Result waits for the
                // buffered reply.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Direct throws from the call end here, with the same exception type as task
                // failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only 200 to 299 count as success.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the settings the request used. A malformed body throws from
                // Newtonsoft to the caller.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.LoadDataCollectionLimitSetAttributesOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A read failure here is outside the try and is not rewrapped.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // Falls through to the dictionary attempt unless a non-null Message was
                    // parsed.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Attribute not defined"} gives
                            // FaultException("Attribute not defined").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response and a message naming
                    // "LoadDataCollectionLimitSetAttributes".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts UpdateDataCollectionLimitSetAttributesInput to
        /// "api/DataCollection/UpdateDataCollectionLimitSetAttributes" and returns
        /// UpdateDataCollectionLimitSetAttributesOutput parsed from a 2xx reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionLimitSetAttributesOutput UpdateDataCollectionLimitSetAttributes(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.UpdateDataCollectionLimitSetAttributesInput input)
        {
            // Called outside the try, so its exceptions reach the caller as thrown.
            var client = this.GetHttpClientInstance();
            string methodName = "UpdateDataCollectionLimitSetAttributes";
            // "api/DataCollection/" + "UpdateDataCollectionLimitSetAttributes" under the default
            // prefix.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // A new formatter per call reads the current serializer settings. .Result makes
                // the method synchronous.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // This catch must follow the AggregateException catch, as C# requires.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Statuses outside 200 to 299 take the error branch.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // Safe to dispose now, since the parse uses only the string.
                response.Dispose();

                // Returns a new UpdateDataCollectionLimitSetAttributesOutput, or throws a
                // Newtonsoft exception on a malformed body.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionLimitSetAttributesOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    // A body that is not valid JSON gives null here.
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // The ?. lets a null parse result fall to the else branch without a
                    // NullReferenceException.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // Exact, case-sensitive match on "Message". The dictionary is non-null
                        // thanks to the ?? fallback.
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: {"status":"failed"} has no "Message" key, so the fault text
                            // is that whole JSON string.
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Reached for a blank body, with a message formatted from
                    // "UpdateDataCollectionLimitSetAttributes".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts RemoveDataCollectionLimitSetAttributesInput to
        /// "api/DataCollection/RemoveDataCollectionLimitSetAttributes" and returns
        /// RemoveDataCollectionLimitSetAttributesOutput from the reply, or throws.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.RemoveDataCollectionLimitSetAttributesOutput RemoveDataCollectionLimitSetAttributes(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.RemoveDataCollectionLimitSetAttributesInput input)
        {
            // An exception here is outside the try and keeps its own type.
            var client = this.GetHttpClientInstance();
            string methodName = "RemoveDataCollectionLimitSetAttributes";
            // Resolves to "api/DataCollection/RemoveDataCollectionLimitSetAttributes".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            // The compiler accepts later reads of this variable because neither catch can finish
            // normally.
            HttpResponseMessage response;
            try
            {
                // A timeout shows up as AggregateException around TaskCanceledException. The catch
                // below keeps only the first inner exception.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only the 2xx range reaches the parse.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parse errors are not caught in this method.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.RemoveDataCollectionLimitSetAttributesOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Runs only for non-2xx replies, outside the try, so a failure here is not
                // wrapped.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // A null object or a null Message both lead to the dictionary attempt.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Attribute is required"} gives
                            // FaultException("Attribute is required").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Fallback for a body with no fault message and no "Message" key;
                            // the whole body text becomes the fault text.
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response and a message formatted from
                    // "RemoveDataCollectionLimitSetAttributes".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts LoadDataCollectionLimitSetRelationsInput to
        /// "api/DataCollection/LoadDataCollectionLimitSetRelations" and returns the reply parsed as
        /// LoadDataCollectionLimitSetRelationsOutput, blocking until done.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.LoadDataCollectionLimitSetRelationsOutput LoadDataCollectionLimitSetRelations(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.LoadDataCollectionLimitSetRelationsInput input)
        {
            // Outside the try, so GetHttpClientInstance errors are not converted to
            // EndpointNotFoundException.
            var client = this.GetHttpClientInstance();
            string methodName = "LoadDataCollectionLimitSetRelations";
            // Builds "api/DataCollection/LoadDataCollectionLimitSetRelations"; the slash comes
            // from the prefix.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // Serialized as JSON with the shared settings. .Result rethrows task failures as
                // AggregateException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Handles exceptions thrown directly by the call expression, after the
                // derived-type catch above.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Success is exactly 200 to 299.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // The parse below uses only the string read before this point.
                response.Dispose();

                // A body that does not fit LoadDataCollectionLimitSetRelationsOutput throws from
                // Newtonsoft to the caller.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.LoadDataCollectionLimitSetRelationsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // Whitespace such as "\t" counts as blank.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // Throws the exception built by the parsed object's GetAsFaultException.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Relation type unknown"} here gives
                            // FaultException("Relation type unknown").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: a body of Service busy becomes FaultException("Service
                            // busy").
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // The response object and a message naming
                    // "LoadDataCollectionLimitSetRelations" go into the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts AddDataCollectionLimitSetRelationsInput to
        /// "api/DataCollection/AddDataCollectionLimitSetRelations" and returns
        /// AddDataCollectionLimitSetRelationsOutput from a 2xx reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.AddDataCollectionLimitSetRelationsOutput AddDataCollectionLimitSetRelations(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.AddDataCollectionLimitSetRelationsInput input)
        {
            // Not covered by the try, so failures here propagate unwrapped.
            var client = this.GetHttpClientInstance();
            string methodName = "AddDataCollectionLimitSetRelations";
            // Gives "api/DataCollection/AddDataCollectionLimitSetRelations" under the default
            // prefix.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // A new formatter per call reads the current settings. .Result blocks until the
                // buffered reply is in.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Must stay after the AggregateException catch, since C# rejects a base-type catch
                // ahead of a derived one.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any non-2xx status takes the error branch.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // Disposed right after the read; the parse needs only the string.
                response.Dispose();

                // Parsed with the same settings the request used, so naming rules match both ways.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.AddDataCollectionLimitSetRelationsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Outside the try, so a read failure here propagates as is.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // Only a non-null Message leads to GetAsFaultException.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // Exact, case-sensitive lookup on a dictionary the ?? fallback keeps
                        // non-null.
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Relation exists"} gives
                            // FaultException("Relation exists").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Blank-body case: the exception carries the response and a message formatted
                    // from "AddDataCollectionLimitSetRelations".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts RemoveDataCollectionLimitSetRelationsInput to
        /// "api/DataCollection/RemoveDataCollectionLimitSetRelations" and returns
        /// RemoveDataCollectionLimitSetRelationsOutput parsed from the reply, or throws.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.RemoveDataCollectionLimitSetRelationsOutput RemoveDataCollectionLimitSetRelations(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.RemoveDataCollectionLimitSetRelationsInput input)
        {
            var client = this.GetHttpClientInstance();
            string methodName = "RemoveDataCollectionLimitSetRelations";
            // Evaluates to "api/DataCollection/RemoveDataCollectionLimitSetRelations".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            // The body read and the parse after this try are not guarded by it.
            try
            {
                // A lost connection faults the task, and .Result surfaces it as
                // AggregateException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Direct throws get the same EndpointNotFoundException wrapping.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only 200 to 299 lead to a returned value.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // A JSON error here is not caught and reaches the caller as Newtonsoft's
                // exception.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.RemoveDataCollectionLimitSetRelationsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // An empty or whitespace body skips both parse attempts.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // The caller gets the exception from GetAsFaultException.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // The key must be exactly "Message"; "message" does not match.
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: {"code":500} has no "Message" key, so the fault text is
                            // {"code":500}.
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response and a message naming
                    // "RemoveDataCollectionLimitSetRelations".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts UpdateDataCollectionLimitSetRelationsInput to
        /// "api/DataCollection/UpdateDataCollectionLimitSetRelations" and returns
        /// UpdateDataCollectionLimitSetRelationsOutput from a 2xx reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionLimitSetRelationsOutput UpdateDataCollectionLimitSetRelations(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.UpdateDataCollectionLimitSetRelationsInput input)
        {
            // Outside the try: exceptions here are not turned into EndpointNotFoundException.
            var client = this.GetHttpClientInstance();
            string methodName = "UpdateDataCollectionLimitSetRelations";
            // Builds "api/DataCollection/UpdateDataCollectionLimitSetRelations".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // .Result blocks the caller. A timeout arrives as AggregateException with
                // TaskCanceledException inside.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Follows the AggregateException catch, as C# requires for a base type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // A 2xx reply is parsed as output whatever its body looks like.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // The string already holds the body, so the response can be disposed.
                response.Dispose();

                // Malformed bodies make Newtonsoft throw, and nothing here catches it.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionLimitSetRelationsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // null, "" and whitespace all skip to the final else.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // The ?. guards a null parse result, which then takes the else branch.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Relation not found"} here gives
                            // FaultException("Relation not found").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: a 503 body of Try later becomes FaultException("Try
                            // later").
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // The message names "UpdateDataCollectionLimitSetRelations", and the response
                    // object goes into the exception with it.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts AddDataCollectionLimitSetParameterLimitsInput to
        /// "api/DataCollection/AddDataCollectionLimitSetParameterLimits" and returns
        /// AddDataCollectionLimitSetParameterLimitsOutput from a 2xx reply, or throws.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.AddDataCollectionLimitSetParameterLimitsOutput AddDataCollectionLimitSetParameterLimits(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.AddDataCollectionLimitSetParameterLimitsInput input)
        {
            // Not inside the try, so its exceptions keep their own type.
            var client = this.GetHttpClientInstance();
            string methodName = "AddDataCollectionLimitSetParameterLimits";
            // Under the default prefix:
            // "api/DataCollection/AddDataCollectionLimitSetParameterLimits".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // The input goes out as JSON with the shared settings, and .Result waits for the
                // buffered reply.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Catches direct throws from the call expression and wraps them like task
                // failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only statuses 200 to 299 return a value.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the settings used for the request. Type mismatches throw from
                // Newtonsoft.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.AddDataCollectionLimitSetParameterLimitsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A read failure here is outside the try and is not rewrapped.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // A null object or a null Message go on to the dictionary attempt.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Upper limit below lower limit"} gives
                            // FaultException("Upper limit below lower limit").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response with a message formatted from
                    // "AddDataCollectionLimitSetParameterLimits".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts RemoveDataCollectionLimitSetParameterLimitsInput to
        /// "api/DataCollection/RemoveDataCollectionLimitSetParameterLimits" and returns
        /// RemoveDataCollectionLimitSetParameterLimitsOutput parsed from the reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.RemoveDataCollectionLimitSetParameterLimitsOutput RemoveDataCollectionLimitSetParameterLimits(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.RemoveDataCollectionLimitSetParameterLimitsInput input)
        {
            // Obtained before the try, so failures here propagate unwrapped.
            var client = this.GetHttpClientInstance();
            string methodName = "RemoveDataCollectionLimitSetParameterLimits";
            // Resolves to "api/DataCollection/RemoveDataCollectionLimitSetParameterLimits".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // A new formatter per call reads the current settings. Task failures surface from
                // .Result as AggregateException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Ordered after the AggregateException catch, as C# requires.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any non-2xx status takes the error branch.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // The parse needs only the string, so the response is released here.
                response.Dispose();

                // Returns the parsed output. A malformed body throws from Newtonsoft to the
                // caller.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.RemoveDataCollectionLimitSetParameterLimitsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // Only a non-null Message uses GetAsFaultException; anything else goes to the
                    // dictionary attempt.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // Values must be JSON scalars; otherwise the body counts as a map without
                        // "Message".
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // Case-sensitive match on a dictionary the ?? fallback keeps non-null.
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Parameter has no limits"} gives
                            // FaultException("Parameter has no limits").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: a body of Conflict becomes FaultException("Conflict").
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // A blank body ends here with a message naming
                    // "RemoveDataCollectionLimitSetParameterLimits".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts UpdateDataCollectionLimitSetParameterLimitsInput to
        /// "api/DataCollection/UpdateDataCollectionLimitSetParameterLimits" and returns
        /// UpdateDataCollectionLimitSetParameterLimitsOutput from a 2xx reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionLimitSetParameterLimitsOutput UpdateDataCollectionLimitSetParameterLimits(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.UpdateDataCollectionLimitSetParameterLimitsInput input)
        {
            // Outside the try, so exceptions here are not converted.
            var client = this.GetHttpClientInstance();
            string methodName = "UpdateDataCollectionLimitSetParameterLimits";
            // "api/DataCollection/" + "UpdateDataCollectionLimitSetParameterLimits" under the
            // default prefix.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            // Only the request is guarded. The reads and the parse come after this try.
            try
            {
                // A cancelled request appears as AggregateException around TaskCanceledException,
                // which the next catch unwraps by one level.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Success is exactly 200 to 299.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the same settings as the request. Errors here propagate uncaught.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionLimitSetParameterLimitsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Outside the try, so a failure reading the error body propagates as is.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // The ?. lets a null object fall through to the else branch.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Limit value out of range"} here gives
                            // FaultException("Limit value out of range").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: {"Errors":{"Value":"bad"}} has no top-level "Message" key,
                            // so the fault text is the whole JSON string.
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response and a message formatted from
                    // "UpdateDataCollectionLimitSetParameterLimits".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }


        /// <summary>
        /// Posts TerminateDataCollectionLimitSetInput to
        /// "api/DataCollection/TerminateDataCollectionLimitSet" and returns
        /// TerminateDataCollectionLimitSetOutput from the reply, blocking the caller.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.TerminateDataCollectionLimitSetOutput TerminateDataCollectionLimitSet(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.TerminateDataCollectionLimitSetInput input)
        {
            // Not guarded by the try below.
            var client = this.GetHttpClientInstance();
            string methodName = "TerminateDataCollectionLimitSet";
            // Builds "api/DataCollection/TerminateDataCollectionLimitSet".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // Serialized as JSON with the shared settings. .Result blocks, and failures arrive
                // as AggregateException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Direct throws get the same EndpointNotFoundException wrapping as faulted tasks.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only the 2xx range leads to a return.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // Released before parsing; the string holds the full body.
                response.Dispose();

                // A body that does not fit TerminateDataCollectionLimitSetOutput makes Newtonsoft
                // throw to the caller.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.TerminateDataCollectionLimitSetOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // Whitespace-only bodies count as blank.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // Throws the exception built by the parsed object's GetAsFaultException.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Limit set already terminated"} gives
                            // FaultException("Limit set already terminated").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // The response object and a message naming "TerminateDataCollectionLimitSet"
                    // go into the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts LoadDataCollectionInstanceAttributesInput to
        /// "api/DataCollection/LoadDataCollectionInstanceAttributes" and returns
        /// LoadDataCollectionInstanceAttributesOutput parsed from a 2xx reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.LoadDataCollectionInstanceAttributesOutput LoadDataCollectionInstanceAttributes(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.LoadDataCollectionInstanceAttributesInput input)
        {
            // Outside the try, so exceptions here keep their own type.
            var client = this.GetHttpClientInstance();
            string methodName = "LoadDataCollectionInstanceAttributes";
            // Resolves to "api/DataCollection/LoadDataCollectionInstanceAttributes".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // A new formatter per call reads the current settings. .Result waits for the
                // buffered reply.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Must follow the AggregateException catch, as C# requires.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only statuses 200 to 299 count as success.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the request's settings. A malformed body throws uncaught.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.LoadDataCollectionInstanceAttributesOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // This read is outside the try and is not rewrapped on failure.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // Error ladder, in order: fault object, then a "Message" entry, then the raw body.
                // A blank body skips to TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // A null object or a null Message lead to the dictionary attempt.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Instance not found"} here gives
                            // FaultException("Instance not found").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response and a message formatted from
                    // "LoadDataCollectionInstanceAttributes".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts UpdateDataCollectionInstanceAttributesInput to
        /// "api/DataCollection/UpdateDataCollectionInstanceAttributes" and returns
        /// UpdateDataCollectionInstanceAttributesOutput from a 2xx reply, or throws.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionInstanceAttributesOutput UpdateDataCollectionInstanceAttributes(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.UpdateDataCollectionInstanceAttributesInput input)
        {
            // Obtained before the try, so its failures are not converted.
            var client = this.GetHttpClientInstance();
            string methodName = "UpdateDataCollectionInstanceAttributes";
            // Gives "api/DataCollection/UpdateDataCollectionInstanceAttributes" under the default
            // prefix.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // The input goes out as JSON. A timeout surfaces from .Result as
                // AggregateException around TaskCanceledException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Handles direct throws the same way as task failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any status outside 200 to 299 takes the error branch.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // The parse uses only the string, so the response is disposed first.
                response.Dispose();

                // Newtonsoft exceptions from a bad body reach the caller unchanged.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionInstanceAttributesOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // Blank or missing text skips both parse attempts.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // The caller gets the exception produced by GetAsFaultException.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // The key must be exactly "Message", with case.
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: the body Payload too large becomes FaultException("Payload
                            // too large").
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // A message naming "UpdateDataCollectionInstanceAttributes" and the response
                    // object go into the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts RemoveDataCollectionInstanceAttributesInput to
        /// "api/DataCollection/RemoveDataCollectionInstanceAttributes" and returns
        /// RemoveDataCollectionInstanceAttributesOutput parsed from the reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.RemoveDataCollectionInstanceAttributesOutput RemoveDataCollectionInstanceAttributes(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.RemoveDataCollectionInstanceAttributesInput input)
        {
            // Outside the try: exceptions here are not turned into EndpointNotFoundException.
            var client = this.GetHttpClientInstance();
            string methodName = "RemoveDataCollectionInstanceAttributes";
            // Builds "api/DataCollection/RemoveDataCollectionInstanceAttributes".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // Shared serializer settings are applied to the request. .Result blocks the
                // calling thread.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // This catch must stay after the AggregateException catch.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only 2xx replies return a value.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the same settings as the request, and not guarded by any catch.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.RemoveDataCollectionInstanceAttributesOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Read outside the try, so a failure here propagates as is.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // The ?. sends a null parse result to the else branch without a
                    // NullReferenceException.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Attribute is read-only"} gives
                            // FaultException("Attribute is read-only").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response and a message formatted from
                    // "RemoveDataCollectionInstanceAttributes".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts LoadDataCollectionInstanceRelationsInput to
        /// "api/DataCollection/LoadDataCollectionInstanceRelations" and returns
        /// LoadDataCollectionInstanceRelationsOutput from a 2xx reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.LoadDataCollectionInstanceRelationsOutput LoadDataCollectionInstanceRelations(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.LoadDataCollectionInstanceRelationsInput input)
        {
            // Not covered by the try, so its exceptions propagate unwrapped.
            var client = this.GetHttpClientInstance();
            string methodName = "LoadDataCollectionInstanceRelations";
            // Resolves to "api/DataCollection/LoadDataCollectionInstanceRelations".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // A new formatter per call, with the current settings. Task failures from .Result
                // arrive as AggregateException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Direct throws end here and are wrapped like task failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Success means 200 to 299 only.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // A body that does not fit the output type makes Newtonsoft throw to the caller.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.LoadDataCollectionInstanceRelationsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // Whitespace-only text counts as blank.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // Throws the exception built by the parsed object's GetAsFaultException.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"No relations"} here gives FaultException("No
                            // relations").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: a body of Not Found becomes FaultException("Not Found").
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // The message names "LoadDataCollectionInstanceRelations", and the response
                    // object goes into the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts AddDataCollectionInstanceRelationsInput to
        /// "api/DataCollection/AddDataCollectionInstanceRelations" and returns
        /// AddDataCollectionInstanceRelationsOutput parsed from the reply, or throws.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.AddDataCollectionInstanceRelationsOutput AddDataCollectionInstanceRelations(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.AddDataCollectionInstanceRelationsInput input)
        {
            // Outside the try, so failures here keep their own type.
            var client = this.GetHttpClientInstance();
            string methodName = "AddDataCollectionInstanceRelations";
            // Gives "api/DataCollection/AddDataCollectionInstanceRelations" under the default
            // prefix.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // Serialized as JSON. A timeout appears from .Result as AggregateException around
                // TaskCanceledException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Follows the derived-type catch, as C# requires.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only statuses 200 to 299 return.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // Safe to release here, since the body is already in the string.
                response.Dispose();

                // Parse errors are not caught and reach the caller directly.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.AddDataCollectionInstanceRelationsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    // Plain-text error bodies give null here.
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // Only a non-null Message leads to GetAsFaultException.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // Case-sensitive lookup on a dictionary that the ?? fallback keeps
                        // non-null.
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Instance is closed"} gives
                            // FaultException("Instance is closed").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Blank-body case: the response and a message formatted from
                    // "AddDataCollectionInstanceRelations" go into the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts UpdateDataCollectionInstanceRelationsInput to
        /// "api/DataCollection/UpdateDataCollectionInstanceRelations" and returns
        /// UpdateDataCollectionInstanceRelationsOutput from a 2xx reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionInstanceRelationsOutput UpdateDataCollectionInstanceRelations(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.UpdateDataCollectionInstanceRelationsInput input)
        {
            // An exception here is outside the try and is not converted.
            var client = this.GetHttpClientInstance();
            string methodName = "UpdateDataCollectionInstanceRelations";
            // Builds "api/DataCollection/UpdateDataCollectionInstanceRelations".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // The current serializer settings are read for this request. .Result blocks until
                // the buffered reply is in.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Wraps direct throws the same way as task failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any non-2xx status goes to the error branch.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the request's settings. A malformed body throws from Newtonsoft.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UpdateDataCollectionInstanceRelationsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Outside the try, so a read failure here is not rewrapped.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // A null object or a null Message go on to the dictionary attempt.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Target not found"} gives FaultException("Target
                            // not found").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: {"detail":"x"} has no "Message" key, so the fault text is
                            // the whole string {"detail":"x"}.
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response and a message naming
                    // "UpdateDataCollectionInstanceRelations".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts RemoveDataCollectionInstanceRelationsInput to
        /// "api/DataCollection/RemoveDataCollectionInstanceRelations" and returns
        /// RemoveDataCollectionInstanceRelationsOutput from the reply, blocking the caller.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.RemoveDataCollectionInstanceRelationsOutput RemoveDataCollectionInstanceRelations(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.RemoveDataCollectionInstanceRelationsInput input)
        {
            // Obtained outside the try, so failures here propagate unwrapped.
            var client = this.GetHttpClientInstance();
            string methodName = "RemoveDataCollectionInstanceRelations";
            // Resolves to "api/DataCollection/RemoveDataCollectionInstanceRelations".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // The input is written as JSON with the shared settings. Task failures surface
                // from .Result as AggregateException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Must follow the AggregateException catch, as C# requires.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only 200 to 299 lead to a return.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // A body that does not fit the output type throws uncaught.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.RemoveDataCollectionInstanceRelationsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // null, "" and whitespace skip to the final else.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // The caller receives the exception from GetAsFaultException.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Relation not removable"} gives
                            // FaultException("Relation not removable").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // A message formatted from "RemoveDataCollectionInstanceRelations" and the
                    // response go into the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts PerformImmediateDataCollectionInput to
        /// "api/DataCollection/PerformImmediateDataCollection" and returns
        /// PerformImmediateDataCollectionOutput parsed from a 2xx reply, or throws.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.PerformImmediateDataCollectionOutput PerformImmediateDataCollection(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.PerformImmediateDataCollectionInput input)
        {
            // Outside the try, so exceptions from obtaining the client keep their type.
            var client = this.GetHttpClientInstance();
            string methodName = "PerformImmediateDataCollection";
            // Builds "api/DataCollection/PerformImmediateDataCollection".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // .Result holds the caller until the whole reply is buffered. A timeout becomes
                // AggregateException around TaskCanceledException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Direct throws get the EndpointNotFoundException wrapping too.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only the 2xx range is success.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // The string holds the body, so the response is disposed before parsing.
                response.Dispose();

                // Parsed with the same settings as the request. Newtonsoft exceptions propagate
                // unchanged.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.PerformImmediateDataCollectionOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The error body is read outside the try, so a failure here is not rewrapped.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // The ?. lets a null object take the else branch safely.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"No open instance"} here gives
                            // FaultException("No open instance").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response and a message naming "PerformImmediateDataCollection".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts OpenDataCollectionInstanceInput to "api/DataCollection/OpenDataCollectionInstance"
        /// and returns OpenDataCollectionInstanceOutput from a 2xx reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.OpenDataCollectionInstanceOutput OpenDataCollectionInstance(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.OpenDataCollectionInstanceInput input)
        {
            // Not covered by the try below.
            var client = this.GetHttpClientInstance();
            string methodName = "OpenDataCollectionInstance";
            // Gives "api/DataCollection/OpenDataCollectionInstance" under the default prefix.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // A new formatter per call reads the current settings. .Result blocks the calling
                // thread.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Ordered after the AggregateException catch, as C# requires.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any status outside 200 to 299 takes the error branch.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // A malformed body throws from Newtonsoft to the caller.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.OpenDataCollectionInstanceOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // Whitespace-only text counts as blank.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // Throws the exception built by GetAsFaultException from the parsed body.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // Exact, case-sensitive match on "Message".
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Instance already open"} gives
                            // FaultException("Instance already open").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: the body Locked becomes FaultException("Locked").
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // The response and a message formatted from "OpenDataCollectionInstance" go
                    // into the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts CloseDataCollectionInstanceInput to
        /// "api/DataCollection/CloseDataCollectionInstance" and returns
        /// CloseDataCollectionInstanceOutput parsed from the reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.CloseDataCollectionInstanceOutput CloseDataCollectionInstance(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.CloseDataCollectionInstanceInput input)
        {
            // Outside the try, so failures here are not converted.
            var client = this.GetHttpClientInstance();
            string methodName = "CloseDataCollectionInstance";
            // Resolves to "api/DataCollection/CloseDataCollectionInstance".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // Serialized with the shared settings. Task failures arrive from .Result as
                // AggregateException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Wraps direct throws like task failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only statuses 200 to 299 return a value.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // Disposed once the body has been read into the string.
                response.Dispose();

                // Parse errors are not caught in this method.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.CloseDataCollectionInstanceOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // A null object or a null Message lead to the dictionary attempt.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Points missing"} here gives
                            // FaultException("Points missing").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response and a message naming "CloseDataCollectionInstance".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts PostDataCollectionPointsInput to "api/DataCollection/PostDataCollectionPoints" and
        /// returns PostDataCollectionPointsOutput from a 2xx reply, blocking until the reply is
        /// parsed.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.PostDataCollectionPointsOutput PostDataCollectionPoints(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.PostDataCollectionPointsInput input)
        {
            // Obtained before the try, so its exceptions propagate unwrapped.
            var client = this.GetHttpClientInstance();
            string methodName = "PostDataCollectionPoints";
            // Builds "api/DataCollection/PostDataCollectionPoints".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // The points input goes out as JSON with the shared settings. A timeout surfaces
                // as AggregateException around TaskCanceledException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Must stay after the AggregateException catch.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only the 2xx range takes the success path.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the request's settings. A malformed body throws from Newtonsoft.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.PostDataCollectionPointsOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Read outside the try, so a failure here is not rewrapped.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // Only a non-null Message leads to GetAsFaultException.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // Case-sensitive lookup on a dictionary the ?? fallback keeps non-null.
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Value not numeric"} gives FaultException("Value
                            // not numeric").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: a body of Invalid sample becomes FaultException("Invalid
                            // sample").
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Blank-body case, with a message formatted from "PostDataCollectionPoints".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts TerminateDataCollectionInstanceInput to
        /// "api/DataCollection/TerminateDataCollectionInstance" and returns
        /// TerminateDataCollectionInstanceOutput parsed from a 2xx reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.TerminateDataCollectionInstanceOutput TerminateDataCollectionInstance(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.TerminateDataCollectionInstanceInput input)
        {
            // Not inside the try, so exceptions keep their type.
            var client = this.GetHttpClientInstance();
            string methodName = "TerminateDataCollectionInstance";
            // Gives "api/DataCollection/TerminateDataCollectionInstance".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // A new formatter per call reads the current settings. .Result rethrows task
                // failures as AggregateException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Direct throws get the same wrapping.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Success is exactly 200 to 299.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // A body that does not fit the output type makes Newtonsoft throw to the caller.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.TerminateDataCollectionInstanceOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // null, "" and whitespace skip to the final else.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // The caller gets the exception from GetAsFaultException.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Instance already terminated"} gives
                            // FaultException("Instance already terminated").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response and a message naming "TerminateDataCollectionInstance".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts UnterminateDataCollectionInstanceInput to
        /// "api/DataCollection/UnterminateDataCollectionInstance" and returns
        /// UnterminateDataCollectionInstanceOutput from the reply, or throws.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UnterminateDataCollectionInstanceOutput UnterminateDataCollectionInstance(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.UnterminateDataCollectionInstanceInput input)
        {
            // Outside the try, so failures here are not turned into EndpointNotFoundException.
            var client = this.GetHttpClientInstance();
            string methodName = "UnterminateDataCollectionInstance";
            // Resolves to "api/DataCollection/UnterminateDataCollectionInstance".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // Serialized as JSON. .Result blocks, and a cancelled request appears as
                // AggregateException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // This catch must follow the AggregateException catch.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only 2xx replies are parsed as output.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // Released before parsing, since the string holds the body.
                response.Dispose();

                // Parsed with the same settings as the request. Errors propagate uncaught.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.UnterminateDataCollectionInstanceOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A response without content yields null here and ends in
                // TorvonixHttpClientException below.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // Whitespace-only text counts as blank.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // Throws the exception built from the parsed object by
                        // GetAsFaultException.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Instance is not terminated"} gives
                            // FaultException("Instance is not terminated").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // The response and a message formatted from
                    // "UnterminateDataCollectionInstance" go into the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts GetDataCollectionInstancesForMaterialInput to
        /// "api/DataCollection/GetDataCollectionInstancesForMaterial" and returns
        /// GetDataCollectionInstancesForMaterialOutput parsed from a 2xx reply. A query uses POST
        /// like every other action here.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.GetDataCollectionInstancesForMaterialOutput GetDataCollectionInstancesForMaterial(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.GetDataCollectionInstancesForMaterialInput input)
        {
            // Obtained outside the try, so its failures keep their own type.
            var client = this.GetHttpClientInstance();
            string methodName = "GetDataCollectionInstancesForMaterial";
            // Builds "api/DataCollection/GetDataCollectionInstancesForMaterial".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // The input is sent as a JSON body, not as query parameters. .Result waits for the
                // buffered reply.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Direct throws from the call are wrapped the same way as task failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only statuses 200 to 299 return a value.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the request's settings. A malformed body throws from Newtonsoft to
                // the caller.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.GetDataCollectionInstancesForMaterialOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Outside the try, so a failure reading the error body propagates as is.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // The ?. sends a null parse result to the else branch.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Material not found"} gives
                            // FaultException("Material not found").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response and a message naming
                    // "GetDataCollectionInstancesForMaterial".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts GetDataCollectionInstancesForResourceInput to
        /// "api/DataCollection/GetDataCollectionInstancesForResource" and returns
        /// GetDataCollectionInstancesForResourceOutput from a 2xx reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.GetDataCollectionInstancesForResourceOutput GetDataCollectionInstancesForResource(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.GetDataCollectionInstancesForResourceInput input)
        {
            // Not guarded by the try below.
            var client = this.GetHttpClientInstance();
            string methodName = "GetDataCollectionInstancesForResource";
            // Resolves to "api/DataCollection/GetDataCollectionInstancesForResource".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // A new formatter per call reads the current settings. A timeout surfaces as
                // AggregateException around TaskCanceledException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Ordered after the AggregateException catch, as C# requires.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any non-2xx status takes the error branch.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // The parse needs only the string, so the response is disposed here.
                response.Dispose();

                // Newtonsoft exceptions from a bad body reach the caller unchanged.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.GetDataCollectionInstancesForResourceOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // A null object or a null Message go on to the dictionary attempt.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Resource not found"} gives
                            // FaultException("Resource not found").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: a body of Access denied becomes FaultException("Access
                            // denied").
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Blank-body case: the exception carries the response and a message formatted
                    // from "GetDataCollectionInstancesForResource".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts ValidateDataCollectionInstanceInput to
        /// "api/DataCollection/ValidateDataCollectionInstance" and returns
        /// ValidateDataCollectionInstanceOutput parsed from a 2xx reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.ValidateDataCollectionInstanceOutput ValidateDataCollectionInstance(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.ValidateDataCollectionInstanceInput input)
        {
            // Outside the try, so exceptions here propagate unwrapped.
            var client = this.GetHttpClientInstance();
            string methodName = "ValidateDataCollectionInstance";
            // Builds "api/DataCollection/ValidateDataCollectionInstance".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // Serialized with the shared settings. .Result blocks the calling thread until the
                // reply is buffered.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Direct throws get the EndpointNotFoundException wrapping too.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only 200 to 299 lead to a returned ValidateDataCollectionInstanceOutput.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the request's settings, and not guarded by any catch.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.ValidateDataCollectionInstanceOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Read outside the try, so a read failure here is not rewrapped.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // Any non-2xx status with a non-blank body throws a FaultException. It never
                // returns a ValidateDataCollectionInstanceOutput.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // Only a non-null Message leads to GetAsFaultException.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Instance is invalid"} gives
                            // FaultException("Instance is invalid").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response and a message naming "ValidateDataCollectionInstance".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts GetDataCollectionPointsAsXmlInput to
        /// "api/DataCollection/GetDataCollectionPointsAsXml" and returns
        /// GetDataCollectionPointsAsXmlOutput. The reply body is still parsed as JSON, as for every
        /// other action.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.GetDataCollectionPointsAsXmlOutput GetDataCollectionPointsAsXml(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.GetDataCollectionPointsAsXmlInput input)
        {
            // Not inside the try, so failures here keep their type.
            var client = this.GetHttpClientInstance();
            string methodName = "GetDataCollectionPointsAsXml";
            // Resolves to "api/DataCollection/GetDataCollectionPointsAsXml".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // The request body is JSON from the shared settings, whatever the action name
                // says. Task failures surface as AggregateException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Must stay after the AggregateException catch.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only the 2xx range counts as success.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Uses JsonConvert, so the body must be JSON that fits
                // GetDataCollectionPointsAsXmlOutput. A bare XML body would make Newtonsoft throw
                // here.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.GetDataCollectionPointsAsXmlOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // Whitespace-only text counts as blank.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // The caller receives the exception from GetAsFaultException.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"No points"} gives FaultException("No points").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: an XML error body becomes the fault text in full.
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // The response and a message formatted from "GetDataCollectionPointsAsXml" go
                    // into the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts PreviewDataCollectionInstanceInput to
        /// "api/DataCollection/PreviewDataCollectionInstance" and returns
        /// PreviewDataCollectionInstanceOutput parsed from a 2xx reply, or throws.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.PreviewDataCollectionInstanceOutput PreviewDataCollectionInstance(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.PreviewDataCollectionInstanceInput input)
        {
            // Obtained before the try, so its exceptions are not converted.
            var client = this.GetHttpClientInstance();
            string methodName = "PreviewDataCollectionInstance";
            // Builds "api/DataCollection/PreviewDataCollectionInstance".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // A new formatter per call reads the current settings. .Result blocks until the
                // buffered reply is in.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Wraps direct throws like task failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only statuses 200 to 299 return.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // Disposed after reading; the parse uses only the string.
                response.Dispose();

                // A malformed body throws from Newtonsoft, uncaught here.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.PreviewDataCollectionInstanceOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // null, "" and whitespace skip to the final else.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // The ?. lets a null object reach the else branch without a
                    // NullReferenceException.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Nothing to preview"} gives
                            // FaultException("Nothing to preview").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response and a message naming "PreviewDataCollectionInstance".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts CorrectDataCollectionInstanceInput to
        /// "api/DataCollection/CorrectDataCollectionInstance" and returns
        /// CorrectDataCollectionInstanceOutput from a 2xx reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.CorrectDataCollectionInstanceOutput CorrectDataCollectionInstance(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.CorrectDataCollectionInstanceInput input)
        {
            // Outside the try, so exceptions here propagate unwrapped.
            var client = this.GetHttpClientInstance();
            string methodName = "CorrectDataCollectionInstance";
            // Resolves to "api/DataCollection/CorrectDataCollectionInstance".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // The correction input is sent as JSON. A timeout appears as AggregateException
                // around TaskCanceledException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // This catch must follow the AggregateException catch, as C# requires.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any non-2xx status takes the error branch.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the request's settings. Newtonsoft exceptions propagate unchanged.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.CorrectDataCollectionInstanceOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Read outside the try, so failures here are not rewrapped.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // A null object or a null Message lead to the dictionary attempt.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        // Values must be JSON scalars; otherwise the body counts as a map without
                        // "Message".
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // Exact, case-sensitive match on "Message".
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Correction not allowed"} gives
                            // FaultException("Correction not allowed").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: the body Forbidden becomes FaultException("Forbidden").
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Blank-body case, with a message formatted from
                    // "CorrectDataCollectionInstance".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts GetEDCChartDataInput to "api/DataCollection/GetEDCChartData" and returns
        /// GetEDCChartDataOutput parsed from a 2xx reply, blocking the caller.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.GetEDCChartDataOutput GetEDCChartData(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.GetEDCChartDataInput input)
        {
            // Not guarded by the try below.
            var client = this.GetHttpClientInstance();
            string methodName = "GetEDCChartData";
            // Builds "api/DataCollection/GetEDCChartData"; the action name is used exactly as
            // written, case included.
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // Serialized with the shared settings. .Result rethrows task failures as
                // AggregateException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Direct throws are wrapped the same way.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Success means 200 to 299 only.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // The body string is complete, so the response is released before parsing.
                response.Dispose();

                // A body that does not fit GetEDCChartDataOutput makes Newtonsoft throw to the
                // caller.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.GetEDCChartDataOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // Whitespace-only text counts as blank.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // Throws the exception built by GetAsFaultException.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"No chart data"} gives FaultException("No chart
                            // data").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response and a message naming "GetEDCChartData".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts ResetDataCollectionInstanceInput to
        /// "api/DataCollection/ResetDataCollectionInstance" and returns
        /// ResetDataCollectionInstanceOutput from a 2xx reply, or throws.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.ResetDataCollectionInstanceOutput ResetDataCollectionInstance(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.ResetDataCollectionInstanceInput input)
        {
            // Outside the try, so exceptions here keep their type.
            var client = this.GetHttpClientInstance();
            string methodName = "ResetDataCollectionInstance";
            // Resolves to "api/DataCollection/ResetDataCollectionInstance".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // A new formatter per call reads the current settings. A cancelled request
                // surfaces as AggregateException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Ordered after the AggregateException catch.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only 2xx replies return a value.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the request's settings, and not guarded by any catch.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.ResetDataCollectionInstanceOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // null, "" and whitespace skip both parse attempts.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // The caller gets the exception from GetAsFaultException.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Instance cannot be reset"} gives
                            // FaultException("Instance cannot be reset").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: {"error":true} has no "Message" key, so the fault text is
                            // {"error":true}.
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // The response and a message formatted from "ResetDataCollectionInstance" go
                    // into the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts LoadDataCollectionParameterInformationInput to
        /// "api/DataCollection/LoadDataCollectionParameterInformation" and returns
        /// LoadDataCollectionParameterInformationOutput parsed from a 2xx reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.LoadDataCollectionParameterInformationOutput LoadDataCollectionParameterInformation(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.LoadDataCollectionParameterInformationInput input)
        {
            // Obtained outside the try, so its failures are not converted.
            var client = this.GetHttpClientInstance();
            string methodName = "LoadDataCollectionParameterInformation";
            // Builds "api/DataCollection/LoadDataCollectionParameterInformation".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // Sent as JSON with the shared settings. .Result blocks until the buffered reply
                // arrives.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Wraps direct throws like task failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Only statuses 200 to 299 take the success path.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                // Disposed after the read; the parse needs only the string.
                response.Dispose();

                // Newtonsoft exceptions from a malformed body reach the caller unchanged.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.LoadDataCollectionParameterInformationOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Outside the try, so a failure reading the error body is not rewrapped.
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    // The ?. sends a null parse result to the else branch.
                    if (resultFaultException?.Message != null)
                    {
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Parameter not found"} gives
                            // FaultException("Parameter not found").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Carries the response and a message naming
                    // "LoadDataCollectionParameterInformation".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Posts ValidateDataCollectionMaterialInput to
        /// "api/DataCollection/ValidateDataCollectionMaterial" and returns
        /// ValidateDataCollectionMaterialOutput parsed from a 2xx reply, blocking the caller.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.ValidateDataCollectionMaterialOutput ValidateDataCollectionMaterial(Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects.ValidateDataCollectionMaterialInput input)
        {
            // Not inside the try, so exceptions here propagate unwrapped.
            var client = this.GetHttpClientInstance();
            string methodName = "ValidateDataCollectionMaterial";
            // Resolves to "api/DataCollection/ValidateDataCollectionMaterial".
            string methodUrl = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);

            HttpResponseMessage response;
            try
            {
                // A new formatter per call reads the current settings. A timeout surfaces as
                // AggregateException around TaskCanceledException.
                response = client.PostAsync(methodUrl, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                //If message is not based on a MessageContract we have this exception triggered by our code so we throw inner exception where we can see the problem
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Must stay after the AggregateException catch, as C# requires.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Any status outside 200 to 299 goes to the error branch.
            if (response.IsSuccessStatusCode)
            {
                string responseStringContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();

                // Parsed with the request's settings. A body that does not fit throws from
                // Newtonsoft.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects.ValidateDataCollectionMaterialOutput>(responseStringContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string errorResponseStringContent = response.Content?.ReadAsStringAsync().Result;

                // Whitespace-only text counts as blank.
                if (!string.IsNullOrWhiteSpace(errorResponseStringContent))
                {
                    TorvonixFaultException resultFaultException = ReadErrorBody<TorvonixFaultException>(errorResponseStringContent);

                    if (resultFaultException?.Message != null)
                    {
                        // Throws the exception built by GetAsFaultException from the parsed body.
                        throw resultFaultException.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> resultDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseStringContent) ?? new Dictionary<string, string>();

                        // Case-sensitive lookup on a dictionary the ?? fallback keeps non-null.
                        if (resultDictionary.ContainsKey("Message"))
                        {
                            // Example: {"Message":"Material not eligible"} gives
                            // FaultException("Material not eligible").
                            throw new FaultException(resultDictionary["Message"]);
                        }
                        else
                        {
                            // Example: a body of Material locked becomes FaultException("Material
                            // locked").
                            throw new FaultException(errorResponseStringContent);
                        }
                    }
                }
                else
                {
                    // Blank-body case: the exception carries the response and a message formatted
                    // from "ValidateDataCollectionMaterial".
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

    }
}
