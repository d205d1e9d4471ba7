/*
 * Exposes scheduling operations of a remote web API as blocking methods, each of which posts one
 * input object as JSON and returns one typed output object. Every public method appends its
 * operation name to ResourceBaseAddress to form a relative route, gets an HTTP client from the
 * inherited GetHttpClientInstance, and waits on PostAsync with a JSON formatter built on the
 * serializer settings from ClientConfigurationProvider. A 2xx reply is read as a string and
 * deserialized with those same settings. Any other outcome becomes an exception from
 * System.ServiceModel or from the infrastructure layer. The methods share no mutable state and
 * need no call order; besides the argument, their only inputs are the route prefix and the
 * inherited client.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Client for the scheduling management web API
    /// </summary>
    public class SchedulingManagementClient : Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientBase
    {
        /// <summary>
        /// Default Resource Base Address
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Scheduling/";
        /// <summary>
        /// Gets the resource base address.
        /// </summary>
        /// <value>The resource base address.</value>
        protected virtual string ResourceBaseAddress => DefaultResourceBaseAddress;
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.FullUpdateScheduleOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.FullUpdateScheduleOutput FullUpdateSchedule(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.FullUpdateScheduleInput input)
        {
            // Posts the input as JSON and returns the typed reply. A 2xx status returns the
            // deserialized output. A send failure throws EndpointNotFoundException. An error
            // status with a body throws FaultException, and one without a body throws
            // TorvonixHttpClientException. Every method in this client follows this sequence,
            // differing only in route name and types.
            var client = this.GetHttpClientInstance();
            // The operation name is used twice: as the last route segment and as the argument to
            // both ErrorMessages formatters. Changing this string therefore changes both the
            // server action that is called and the wording of every error this method raises.
            var methodName = "FullUpdateSchedule";
            // With the default prefix the route is "api/Scheduling/" + "FullUpdateSchedule" =
            // "api/Scheduling/FullUpdateSchedule". The format inserts no separator, so an override
            // of ResourceBaseAddress must end with a slash; "api/Scheduling" would give
            // "api/SchedulingFullUpdateSchedule". The route is relative and is resolved against
            // whatever base address the inherited client carries.
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            // The AggregateException clause must stay ahead of the Exception clause. C# rejects a
            // catch that follows one for its base type, and this order lets task faults be
            // unwrapped before the general fallback sees them.
            try
            {
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Blocking on Result wraps any fault of the send task in an AggregateException.
                // The cause passed on is therefore its first inner exception, for example the
                // HttpRequestException raised when the host refuses the connection.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // Only statuses 200 through 299 enter this branch. A 204 with an empty body also lands
            // here, and its empty string goes to the deserializer unchanged.
            if (response.IsSuccessStatusCode)
            {
                // The body is copied into a string before the response is disposed. Disposing the
                // response first would also dispose Content, and this read would then fail.
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The same ReadSerializerSettings value configures the request formatter and this
                // read, so whatever conventions those settings define hold in both directions of
                // the call.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.FullUpdateScheduleOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Content can be null on a failed response. The null-conditional read then yields
            // null, the whitespace test below is false, and the call ends in
            // TorvonixHttpClientException rather than a NullReferenceException.
            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                // The body is tried as a TorvonixFaultException first, so a server fault with its
                // own structure is rethrown through GetAsFaultException. Only when that parse
                // leaves Message null do the looser shapes below get a chance. Moving the
                // dictionary check ahead of this would reduce every structured fault to its
                // message text.
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                // The key test uses the dictionary's default ordinal, case-sensitive comparer. A
                // body like {"message":"Denied"} misses here, and the whole raw JSON text becomes
                // the fault message two steps below.
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // Reached only when the error reply has no usable body. The response object itself is
            // handed to the exception, so a handler can still read its status code and headers.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.CreateScheduleScenarioOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.CreateScheduleScenarioOutput CreateScheduleScenario(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.CreateScheduleScenarioInput input)
        {
            // The client comes from the base class on every call, and this method holds it only in
            // a local, so nothing about it survives the call here.
            var client = this.GetHttpClientInstance();
            var methodName = "CreateScheduleScenario";
            // Resolves to "api/Scheduling/CreateScheduleScenario" unless a subclass overrides
            // ResourceBaseAddress. In that case the override's text is used as the prefix with
            // nothing added or trimmed.
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // A new JsonMediaTypeFormatter is built for each call and given the shared
                // serializer settings. The input object is handed to it to become the request
                // body.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Exceptions that escape without an AggregateException wrapper also become
                // EndpointNotFoundException. Callers therefore see a single exception type for any
                // failure that happens before a response exists.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // IsSuccessStatusCode is true only for 200 through 299. A 404 or 500 skips this block
            // and goes to the error mapping, while a 201 with a body is deserialized exactly like
            // a 200.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.CreateScheduleScenarioOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // The null-conditional covers two cases at once: ReadErrorBody returning null, and
                // a parsed fault without a Message. Either case moves on to the looser dictionary
                // check.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // Last resort for a non-blank body that matched neither shape, such as a
                // plain-text "Service Unavailable" or an HTML error page. Its full text becomes
                // the FaultException message.
                throw new FaultException(errorResponseContent);
            }

            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.SynchronizeScheduleScenarioMaterialsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.SynchronizeScheduleScenarioMaterialsOutput SynchronizeScheduleScenarioMaterials(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.SynchronizeScheduleScenarioMaterialsInput input)
        {
            var client = this.GetHttpClientInstance();
            // Must match the server action exactly, since it is appended to the route as written:
            // "api/Scheduling/SynchronizeScheduleScenarioMaterials".
            var methodName = "SynchronizeScheduleScenarioMaterials";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // Result blocks the calling thread until the server answers or the send faults.
                // This client offers no asynchronous variant of the operation.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Initialized here but used only inside the success branch, where it is overwritten
            // before it is read.
            var responseContent = "";
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                // Disposal happens only on this path. The error paths below keep the response
                // alive so its body can be read and, in the last case, so the response can be
                // passed to the thrown exception.
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.SynchronizeScheduleScenarioMaterialsOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            // The error body is read once into a string and then tried against several shapes.
            // Every parse attempt therefore works on the same text instead of re-reading the
            // content.
            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                // A null from ReadErrorBody is replaced by an empty dictionary. The key test below
                // is then simply false, and control falls through to the raw-text fault.
                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // Failures that carry only a status end here, such as a 502 with an empty or
            // whitespace-only body. The message is built from the operation name
            // "SynchronizeScheduleScenarioMaterials".
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GenerateScheduleScenarioOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GenerateScheduleScenarioOutput GenerateScheduleScenario(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GenerateScheduleScenarioInput input)
        {
            var client = this.GetHttpClientInstance();
            var methodName = "GenerateScheduleScenario";
            // For example, prefix "api/Scheduling/" and methodName "GenerateScheduleScenario" give
            // the relative route "api/Scheduling/GenerateScheduleScenario".
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The inner exception is kept as the cause. The message from
                // UnknownErrorInHttpRequestFormat names the operation, and the original transport
                // error stays reachable through InnerException.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // A 2xx reply returns from inside this block, so every statement after it runs only
            // for non-success statuses.
            if (response.IsSuccessStatusCode)
            {
                // This read sits outside the try block. If it fails, the error reaches the caller
                // as the AggregateException from Result, not as EndpointNotFoundException.
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GenerateScheduleScenarioOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // IsNullOrWhiteSpace treats null, "" and bodies made only of spaces or line breaks
            // alike. An error reply of "\r\n" is therefore handled as having no body.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                if (faultException?.Message != null)
                {
                    // What is thrown is whatever GetAsFaultException builds from the parsed server
                    // fault. Callers receive that structured fault rather than a plain message
                    // string.
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    // Only the Message value is kept. Other keys in the same JSON object are not
                    // carried into the FaultException.
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.ReleaseScheduleScenarioOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.ReleaseScheduleScenarioOutput ReleaseScheduleScenario(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.ReleaseScheduleScenarioInput input)
        {
            // Each call asks the base class for its client instance. Whatever lifetime or sharing
            // that client has is decided there, not in this method.
            var client = this.GetHttpClientInstance();
            var methodName = "ReleaseScheduleScenario";
            // Route for this action: "api/Scheduling/ReleaseScheduleScenario".
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The request is always a POST whose body is the serialized input. No part of the
                // input goes into the route or the query string.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // This clause catches everything the clause above did not. It wraps it in the same
                // exception type, with the same operation-named message as the AggregateException
                // case.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // The branch test depends only on the status code. A 2xx reply whose body is an error
            // description is still deserialized as a normal ReleaseScheduleScenarioOutput.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.ReleaseScheduleScenarioOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // A non-null Message is the only signal that the body was a server fault. An
                // empty-string Message still counts, because the test is against null, not against
                // blank text.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                // This second parse runs only when the first produced no fault message. A body
                // like {"Message":"Scenario locked"} then throws FaultException("Scenario
                // locked").
                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // Message text comes from HttpResponseErrorFormat with "ReleaseScheduleScenario", so
            // logs can tell which scheduling action failed even when the server sent no
            // explanation.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.UpdateScheduleScenarioWithSchedulerOutputOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.UpdateScheduleScenarioWithSchedulerOutputOutput UpdateScheduleScenarioWithSchedulerOutput(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.UpdateScheduleScenarioWithSchedulerOutputInput input)
        {
            var client = this.GetHttpClientInstance();
            // The long operation name is used unchanged; the route is
            // "api/Scheduling/UpdateScheduleScenarioWithSchedulerOutput".
            var methodName = "UpdateScheduleScenarioWithSchedulerOutput";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // Blocking on the task makes the method synchronous. The calling thread stays
                // occupied for the full round trip, including the time the server spends on the
                // request.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Transport failures from the send, such as a refused connection or a cancelled
                // request, all end as EndpointNotFoundException that names this operation, with
                // the original error as InnerException.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // Everything that follows depends only on the HTTP status, not on the body's content
            // type. A 200 carrying HTML would still be handed to the JSON deserializer.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                // Disposing after the read and before the deserialize is safe, because the
                // deserializer works on the copied string, not on the response stream.
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.UpdateScheduleScenarioWithSchedulerOutputOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // Only a blank or missing body skips the parsing ladder. Any visible text, even a
            // single character, goes through the three fault shapes below.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                // The coalescing keeps the ContainsKey call safe, since ContainsKey on a null
                // reference would throw. Here a null parse result just yields an empty dictionary.
                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // The raw text is passed as-is, so a large error page becomes a large exception
                // message. Nothing in this method trims or limits it.
                throw new FaultException(errorResponseContent);
            }

            // Every non-2xx path ends in a throw. This method never returns a value for a failed
            // status.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioKPIsComparisonOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioKPIsComparisonOutput GetScheduleScenarioKPIsComparison(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GetScheduleScenarioKPIsComparisonInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/GetScheduleScenarioKPIsComparison". Although it reads data,
            // it is posted like every other operation here.
            var methodName = "GetScheduleScenarioKPIsComparison";
            // String.Format with "{0}{1}" is plain concatenation, so a prefix of "api/Scheduling/"
            // and this name yield "api/Scheduling/GetScheduleScenarioKPIsComparison" with no
            // escaping of either part.
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The comparison criteria travel in the JSON body, since this client has no GET
                // path. The input's whole shape is sent as serialized by the shared settings.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Only the first inner exception of the AggregateException is kept. If the task
                // carried several faults, the remaining ones are not passed on.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // Statuses in 200 through 299 return a deserialized object; all others fall through to
            // the error handling below.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The reply is bound to GetScheduleScenarioKPIsComparisonOutput using the same
                // settings that serialized the request.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioKPIsComparisonOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            // The read happens before any parsing and blocks, like the send, by waiting on Result.
            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // When the body parses as a fault but its Message is null, the code does not throw
                // yet. It reuses the same text for the dictionary attempt.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    // The value under "Message" becomes the FaultException text, even if it is an
                    // empty string; the test only checks that the key is present.
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // TorvonixHttpClientException receives the undisposed response, so the status code of
            // a failed KPI comparison stays available to whoever catches it.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioKPIOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioKPIOutput GetScheduleScenarioKPI(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GetScheduleScenarioKPIInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/GetScheduleScenarioKPI"; the name differs from the comparison
            // operation above only by its ending, so the two strings must not be swapped.
            var methodName = "GetScheduleScenarioKPI";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The formatter instance is local to this call and is not reused across methods;
                // only the serializer settings object comes from a shared provider.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Connection failures for this read operation are reported in the same way as for
                // the write operations, with the operation name in the message.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // A successful status decides the return path without looking at the body. An empty
            // 200 body is still passed on to the deserializer.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The deserialized GetScheduleScenarioKPIOutput is returned directly, with no
                // further checks on its contents.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioKPIOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // Of the three fault shapes, this one has priority. A body that satisfies both the
                // fault and the dictionary shapes is always raised through GetAsFaultException.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                // The dictionary shape expects string values. The Message text is looked up by its
                // exact key "Message".
                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // A plain-text error body, for example "Invalid scenario", becomes
                // FaultException("Invalid scenario") at this step.
                throw new FaultException(errorResponseContent);
            }

            // Reached for a missing or whitespace-only error body, and also when Content is null.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GenerateScheduleScenarioInformationForGenerationOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GenerateScheduleScenarioInformationForGenerationOutput GenerateScheduleScenarioInformationForGeneration(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GenerateScheduleScenarioInformationForGenerationInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/GenerateScheduleScenarioInformationForGeneration".
            var methodName = "GenerateScheduleScenarioInformationForGeneration";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The input is serialized into the request body using the shared settings; the
                // route itself carries no parameters.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Because the failure is rethrown as EndpointNotFoundException, callers cannot
                // tell from the type alone whether the cause was DNS, a refused connection or a
                // timeout; InnerException holds that detail.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // The status test is the only gate between the typed result and the error ladder
            // below.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The reply is deserialized into
                // GenerateScheduleScenarioInformationForGenerationOutput as declared in the
                // signature. The route name plays no part in choosing the type; only the generic
                // argument does.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GenerateScheduleScenarioInformationForGenerationOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            // The ?. operator applies to Content only; once Content exists, Result still blocks
            // until the whole body is read.
            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // Parsing the body as TorvonixFaultException comes first, so a structured server
                // fault keeps whatever extra detail GetAsFaultException carries over.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                // The JSON body is parsed a second time here, now as a plain string dictionary,
                // using the same text that was read once above.
                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // When neither shape yields a message, the exact body text is surfaced, so no
                // server-provided information is dropped.
                throw new FaultException(errorResponseContent);
            }

            // Without a body there is nothing to parse. The response itself travels with the
            // exception instead.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.AdjustScheduleOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.AdjustScheduleOutput AdjustSchedule(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.AdjustScheduleInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/AdjustSchedule". It is distinct from AdjustScheduleScenario
            // below, which has its own route and types.
            var methodName = "AdjustSchedule";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // Result turns the asynchronous send into a blocking call. The method only
                // continues once a complete response, or a fault, is available.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // For a timed-out request, the inner exception passed on is whatever the send task
                // faulted with. The outer type is EndpointNotFoundException, as for any other send
                // failure.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // Success means a 2xx status only; redirects that the handler does not follow would
            // arrive as 3xx and fall through to the error handling.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                // After this Dispose, the response must not be touched again. Only the already
                // captured responseContent is used for the return value.
                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.AdjustScheduleOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // A non-empty body on an error status is taken to carry an error description and is
            // parsed below; otherwise the status alone is reported.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // Checking Message, not just a non-null result, lets a body that parses into an
                // empty fault object still fall through to the simpler shapes.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                // The fallback empty dictionary is created only for this check. It is never stored
                // or returned.
                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // Every exception leaving this method is one of EndpointNotFoundException,
            // FaultException, whatever GetAsFaultException produces, TorvonixHttpClientException,
            // or an AggregateException from reading a successful body.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.AdjustScheduleScenarioJobOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.AdjustScheduleScenarioJobOutput AdjustScheduleScenario(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.AdjustScheduleScenarioInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/AdjustScheduleScenario". The reply type is
            // AdjustScheduleScenarioJobOutput, so the route name and the output type name do not
            // match one-for-one.
            var methodName = "AdjustScheduleScenario";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The input of type AdjustScheduleScenarioInput is the whole request body; no
                // headers specific to this operation are added here.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // The general catch gives the same message as the AggregateException case, so both
                // branches read the same to a caller.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // For this operation, too, any 2xx code is success; the code does not single out 200
            // over 201 or 204.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The generic argument decides the target type. It must stay
                // AdjustScheduleScenarioJobOutput to match the method's declared return type.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.AdjustScheduleScenarioJobOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                // ReadErrorBody is tried with three target types across this block. Its generic
                // argument alone decides which shape is attempted.
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    // For a body like {"Message":"Job not found","Code":"42"}, only "Job not
                    // found" reaches the exception; the Code entry is dropped.
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // The response is passed on undisposed, so its status code can be read later.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.LockScheduleScenarioJobOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.LockScheduleScenarioJobOutput LockScheduleScenarioJob(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.LockScheduleScenarioJobInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/LockScheduleScenarioJob", the single-job form.
            // LockScheduleScenarioJobs below uses a different route and input type.
            var methodName = "LockScheduleScenarioJob";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The client records nothing about which jobs were locked. Any later unlock goes
                // through a separate, independent call.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // If the send fails, the lock request may or may not have reached the server. This
                // method only reports that no response was obtained.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // A 2xx reply is taken as the lock result without inspecting the body; any outcome
            // flag inside it is left for the caller to read from the output.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The body is turned into LockScheduleScenarioJobOutput with the same settings
                // used to send the request.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.LockScheduleScenarioJobOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // A server-side refusal, for example a job already locked, can only reach the
                // caller through one of the three fault shapes or through the status-only
                // exception.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    // The text stored under "Message" is passed through unchanged, with no prefix
                    // naming the operation, unlike the status-only exception below.
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // The operation name in this message comes from methodName, so it reads
            // "LockScheduleScenarioJob" even when the lock was requested through a subclass with a
            // different prefix.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.LockScheduleScenarioJobsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.LockScheduleScenarioJobsOutput LockScheduleScenarioJobs(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.LockScheduleScenarioJobsInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/LockScheduleScenarioJobs". The trailing "s" is the only
            // difference from the single-job route, so the two strings must stay distinct.
            var methodName = "LockScheduleScenarioJobs";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The batch of jobs travels as one JSON body in a single request. This client does
                // not split it into several calls.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A send failure affects the whole batch. No partial result is available, because
                // no response object exists yet.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // Success is judged once for the whole request; per-job outcomes, if any, can only be
            // found inside the returned output.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The reply is deserialized as LockScheduleScenarioJobsOutput, the plural
                // counterpart of the single-job output type.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.LockScheduleScenarioJobsOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // The whitespace test sends any visible error text through the fault ladder, however
            // short.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                // The key lookup is exact and case-sensitive, so "Message" and "message" are
                // treated as different keys.
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // Text that is not JSON, or JSON with no "Message" key, ends here with the body as
                // the exception message.
                throw new FaultException(errorResponseContent);
            }

            // Thrown when the batch lock failed with no body to explain why.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.UnlockScheduleScenarioJobOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.UnlockScheduleScenarioJobOutput UnlockScheduleScenarioJob(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.UnlockScheduleScenarioJobInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/UnlockScheduleScenarioJob".
            var methodName = "UnlockScheduleScenarioJob";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The unlock is an independent request; the client does not check whether the job
                // was locked through this instance first.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // If the connection fails, EndpointNotFoundException is thrown and no output is
                // produced, so the caller cannot tell from this method whether the job was
                // released.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // Entered only for 2xx statuses; everything else reaches the error mapping.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The deserialized UnlockScheduleScenarioJobOutput is returned to the caller
                // without further validation.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.UnlockScheduleScenarioJobOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // A fault body that parses but has a null Message is not thrown at this point; the
                // dictionary and raw-text steps still get their turn.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    // The indexer is safe here because ContainsKey has just confirmed the key.
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // When the server answers an unlock with only a status, that status is reachable
            // through the response passed to this exception.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.UnlockScheduleScenarioJobsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.UnlockScheduleScenarioJobsOutput UnlockScheduleScenarioJobs(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.UnlockScheduleScenarioJobsInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/UnlockScheduleScenarioJobs", the batch counterpart of the
            // single-job unlock.
            var methodName = "UnlockScheduleScenarioJobs";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The input, with all of its jobs, is serialized in one piece by the formatter's
                // shared settings.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Like every other send failure in this client, this becomes
                // EndpointNotFoundException with a message naming "UnlockScheduleScenarioJobs".
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // The branch looks only at the status. Whether each job was released is described, if
            // at all, inside the returned output.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Any read failure on the successful body above would already have thrown before
                // this deserialization runs.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.UnlockScheduleScenarioJobsOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // An error reply with a blank body skips straight to the status-only exception at the
            // end.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                if (faultException?.Message != null)
                {
                    // The structured-fault path has priority over the message-only paths, so
                    // richer fault data is preferred when the server sends it.
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // An error body such as "Timeout" becomes the FaultException message exactly as
                // received.
                throw new FaultException(errorResponseContent);
            }

            // Carries the undisposed response of the failed batch unlock.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleJobsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleJobsOutput GetScheduleJobs(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GetScheduleJobsInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/GetScheduleJobs". A query operation, yet it is sent as a POST
            // with a JSON body like the rest.
            var methodName = "GetScheduleJobs";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // Filter criteria in GetScheduleJobsInput go into the request body, so their size
                // is not limited by URL length.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The AggregateException wrapper is dropped; only its inner exception is kept as
                // the cause.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // A 2xx status leads straight to deserialization; a 404 for an unknown route falls
            // through to the error ladder.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The job list arrives inside GetScheduleJobsOutput, deserialized with the shared
                // settings.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleJobsOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // Only a non-blank body goes through the fault shapes; otherwise the status-only
            // exception is used.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // Null from ReadErrorBody and a fault without a message are treated the same way
                // here.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                // A null parse result becomes a fresh empty dictionary, which makes the key test
                // false.
                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // Throws with the whole body as its message when no "Message" value was found.
                throw new FaultException(errorResponseContent);
            }

            // Ends the method for error replies that carry no text.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioJobsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioJobsOutput GetScheduleScenarioJobs(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GetScheduleScenarioJobsInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/GetScheduleScenarioJobs", the scenario-scoped counterpart of
            // GetScheduleJobs.
            var methodName = "GetScheduleScenarioJobs";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // Identical transport path to every other operation: same formatter type, same
                // settings provider, same blocking wait.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any exception during the send that is not an AggregateException is caught here
                // and reported with the same operation-named message.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // Statuses 200 through 299 count as success; everything else, including 1xx statuses
            // that reach this point, goes to the error handling.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The response was disposed just before this line; only the captured string is
                // used.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioJobsOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // A server that replies with an error status and an empty body takes the shortest
            // path, to the exception at the end.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // If GetAsFaultException is reached, its result is thrown immediately and the
                // dictionary parse never runs.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    // The message text of this FaultException is the server's text alone, without
                    // the operation name.
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                throw new FaultException(errorResponseContent);
            }

            // The exception's message is built from "GetScheduleScenarioJobs", which lets a caller
            // tell scenario job lookups apart from plain job lookups.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.FullUpdateSetupMatrixOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.FullUpdateSetupMatrixOutput FullUpdateSetupMatrix(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.FullUpdateSetupMatrixInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/FullUpdateSetupMatrix".
            var methodName = "FullUpdateSetupMatrix";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The whole setup matrix held by the input is serialized into a single request
                // body.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // If the send fails, the matrix update is reported only as
                // EndpointNotFoundException. This method cannot tell whether the server applied
                // it.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // Any 2xx code is treated as a completed update and leads to deserialization.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The body is deserialized into FullUpdateSetupMatrixOutput, using the settings
                // that also formatted the request.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.FullUpdateSetupMatrixOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // The error body is captured once, so the parse attempts that follow need no second
            // read of the content.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // The structured fault is checked before any looser shape, so a full server fault
                // wins over a bare message.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                // Only the exact key "Message" is looked for; other error layouts fall through to
                // the raw-text fault.
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // Whatever text the server returned is used as the message when no known shape
                // matched.
                throw new FaultException(errorResponseContent);
            }

            // The response of the failed matrix update travels with this exception for status
            // inspection.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleJobsForResourceOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleJobsForResourceOutput GetScheduleJobsForResource(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GetScheduleJobsForResourceInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/GetScheduleJobsForResource".
            var methodName = "GetScheduleJobsForResource";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The resource to query is identified inside the JSON body, not in the route.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The transport failure is reported under the name "GetScheduleJobsForResource" in
                // the message from UnknownErrorInHttpRequestFormat.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // The status check alone decides between returning a result and entering the error
            // ladder.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The returned GetScheduleJobsForResourceOutput is whatever the deserializer
                // builds from the body; it is passed on unchecked.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleJobsForResourceOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // An error body made only of whitespace is treated the same as no body at all.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // ReadErrorBody may return null, which the null-conditional access tolerates.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                // The lookup is ordinal and case-sensitive, so a key spelled "MESSAGE" does not
                // match.
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // A body such as "Resource not found" becomes the FaultException message word for
                // word.
                throw new FaultException(errorResponseContent);
            }

            // Only blank or missing error bodies lead to this exception.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduledMaterialsForScenarioOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduledMaterialsForScenarioOutput GetScheduledMaterialsForScenario(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GetScheduledMaterialsForScenarioInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/GetScheduledMaterialsForScenario". Note the "Scheduled"
            // spelling, which differs from the "Schedule" used in most other route names.
            var methodName = "GetScheduledMaterialsForScenario";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The scenario criteria are posted as JSON, using the settings from
                // ClientConfigurationProvider.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The inner exception kept here is the first and usually the only fault of the
                // send task.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // Both a 200 with a material list and a 204 with no body take this branch.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The body is bound to GetScheduledMaterialsForScenarioOutput, as named by the
                // generic argument.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduledMaterialsForScenarioOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // An error reply with any visible text is parsed; a blank one skips to the final
            // exception.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // A fault object without a message does not count as a structured fault, so
                // parsing continues.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                // The empty-dictionary fallback exists only so that the next line's ContainsKey
                // has an object to call.
                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // This is the fallback when the body is neither a fault nor a dictionary holding
                // "Message".
                throw new FaultException(errorResponseContent);
            }

            // The failed response goes out with this exception, still undisposed.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.CreateAdHocJobOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.CreateAdHocJobOutput CreateAdHocJob(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.CreateAdHocJobInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/CreateAdHocJob".
            var methodName = "CreateAdHocJob";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The new job's data travels as the JSON body of a single POST.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // If the send faults, no job output is returned. The caller only learns that the
                // request could not be completed.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // Any 2xx status counts as success, whether the server answers with 200 or 201.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The body is read as CreateAdHocJobOutput using the same settings that serialized
                // the input.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.CreateAdHocJobOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // A rejected creation arrives through this branch whenever the error body has visible
            // text.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // A server fault with a message is rethrown through GetAsFaultException before any
                // simpler shape is tried.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    // For {"Message":"Duplicate job"} the caller receives
                    // FaultException("Duplicate job").
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // Any other non-blank body is surfaced as it is, so none of the server's
                // explanation is lost.
                throw new FaultException(errorResponseContent);
            }

            // Used when the rejection carried only a status code.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioComparisonTimelineSummaryOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioComparisonTimelineSummaryOutput GetScheduleScenarioComparisonTimelineSummary(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GetScheduleScenarioComparisonTimelineSummaryInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/GetScheduleScenarioComparisonTimelineSummary".
            var methodName = "GetScheduleScenarioComparisonTimelineSummary";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The comparison parameters are sent as the POST body; the summary is not fetched
                // with GET.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The cause from the task is preserved under the operation-named message.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // A 2xx status returns a deserialized summary; any other status goes to error
            // handling.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The summary is built from the body string with the shared serializer settings.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioComparisonTimelineSummaryOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // The error text is read once and reused by each parse attempt.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // A parsed fault without a message falls through instead of being thrown as an
                // empty fault.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                // The dictionary parse gives a second chance to bodies whose only useful entry is
                // "Message".
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // Falls back to the raw body when neither parse produced a message.
                throw new FaultException(errorResponseContent);
            }

            // Reached only when the error reply had no text.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioComparisonTimeLineOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioComparisonTimeLineOutput GetScheduleScenarioComparisonTimeLine(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GetScheduleScenarioComparisonTimeLineInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/GetScheduleScenarioComparisonTimeLine". The capital L in
            // "TimeLine" is sent as written, unlike the "Timeline" spelling of the summary route
            // above.
            var methodName = "GetScheduleScenarioComparisonTimeLine";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // Sent as a POST with a JSON body built by the shared settings.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Send failures for this timeline request are reported like those of every other
                // operation.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // Only the status decides whether the timeline body is deserialized.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The timeline arrives as GetScheduleScenarioComparisonTimeLineOutput, whose name
                // also uses the capital L.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioComparisonTimeLineOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // Any non-blank error text continues into the fault parsing below.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // Structured faults are checked first and thrown as built by GetAsFaultException.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                // The key is matched exactly as "Message".
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // Non-JSON error text, or JSON without that key, ends here.
                throw new FaultException(errorResponseContent);
            }

            // The status-only exception names "GetScheduleScenarioComparisonTimeLine" with the
            // same capitalization as the route.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioComparisonByDueDateOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioComparisonByDueDateOutput GetScheduleScenarioComparisonByDueDate(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GetScheduleScenarioComparisonByDueDateInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/GetScheduleScenarioComparisonByDueDate".
            var methodName = "GetScheduleScenarioComparisonByDueDate";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // Due-date criteria, if present in the input, are serialized like any other field
                // of the body.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The first inner exception of the wrapper becomes the cause of the rethrown
                // exception.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // A successful status returns the comparison; statuses outside 200 through 299 do not.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialized into GetScheduleScenarioComparisonByDueDateOutput with the shared
                // settings.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioComparisonByDueDateOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // The whitespace test routes blank error bodies straight to the status-only exception.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // A missing parse result or a null message lets the looser shapes run.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                // The dictionary step catches simple {"Message": "..."} bodies that the fault
                // parse did not fill.
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // Anything else in the body becomes the message verbatim.
                throw new FaultException(errorResponseContent);
            }

            // The response goes with the exception, so the status of the failed comparison stays
            // available.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioComparisonSummaryOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioComparisonSummaryOutput GetScheduleScenarioComparisonSummary(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GetScheduleScenarioComparisonSummaryInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/GetScheduleScenarioComparisonSummary".
            var methodName = "GetScheduleScenarioComparisonSummary";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // This comparison call follows the same send sequence as every other method.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The operation name in this message distinguishes the overall summary from the
                // timeline summary route.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // Every 2xx code is success; any other code goes to the error mapping.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialized as GetScheduleScenarioComparisonSummaryOutput.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioComparisonSummaryOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // Only a blank or missing body skips the parsing.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // The structured-fault parse has priority over the two looser shapes.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                // A case-sensitive key test on the parsed dictionary.
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // The raw body is the message of last resort.
                throw new FaultException(errorResponseContent);
            }

            // Thrown for failed comparison summaries whose error reply had no text.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenariosKPIsComparisonExtendedOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenariosKPIsComparisonExtendedOutput GetScheduleScenariosKPIsComparisonExtended(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GetScheduleScenariosKPIsComparisonExtendedInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/GetScheduleScenariosKPIsComparisonExtended". It uses
            // "Scenarios" in the plural, unlike GetScheduleScenarioKPIsComparison above, and each
            // string is sent exactly as written.
            var methodName = "GetScheduleScenariosKPIsComparisonExtended";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The extended comparison criteria are sent in the JSON body with the shared
                // settings.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The cause is carried as InnerException so the underlying transport error can
                // still be examined.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // The status test alone selects between the typed result and the error path.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialized into GetScheduleScenariosKPIsComparisonExtendedOutput, matching the
                // declared return type.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenariosKPIsComparisonExtendedOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // A reply with visible error text is parsed; otherwise the status-only exception is
            // used.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // A fault with a message is rethrown in the form GetAsFaultException gives it.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                // Only the value under the exact key "Message" is taken from a dictionary-shaped
                // body.
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // Unmatched non-blank bodies become the message as received.
                throw new FaultException(errorResponseContent);
            }

            // The undisposed response travels with the exception.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleJobsTimelineOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleJobsTimelineOutput GetScheduleJobsTimeline(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GetScheduleJobsTimelineInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/GetScheduleJobsTimeline", a different route from the scenario
            // comparison timelines above.
            var methodName = "GetScheduleJobsTimeline";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The timeline query is posted as JSON, like the rest of this client.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Send failures become EndpointNotFoundException, with the task's first inner
                // exception as the cause.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // The branch is chosen on the status code, before the body is examined.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialized into GetScheduleJobsTimelineOutput with the shared serializer
                // settings.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleJobsTimelineOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // Blank error bodies skip straight to the status-only exception.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // The null check on Message separates a real server fault from an empty parse.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                // The key is matched with the dictionary's default case-sensitive comparer.
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // If no message could be extracted, the body itself becomes the message.
                throw new FaultException(errorResponseContent);
            }

            // Reached only for error replies with no text.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleJobsDetailsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleJobsDetailsOutput GetScheduleJobsDetails(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GetScheduleJobsDetailsInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/GetScheduleJobsDetails".
            var methodName = "GetScheduleJobsDetails";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The job selection is carried in the JSON body of a POST.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The transport error is reported with the operation name "GetScheduleJobsDetails"
                // in its message.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // Success is any 2xx status; other statuses fall through.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialized as GetScheduleJobsDetailsOutput using the captured body string.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleJobsDetailsOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // The error body goes through the three parse attempts only if it has visible text.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // A fault without a message is not thrown here.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                // Bodies with a "Message" entry give just that text.
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // Other non-blank bodies are surfaced as they are.
                throw new FaultException(errorResponseContent);
            }

            // The status-only failure keeps the response for later inspection.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }
        /// <returns>Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioJobsDetailsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioJobsDetailsOutput GetScheduleScenarioJobsDetails(Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects.GetScheduleScenarioJobsDetailsInput input)
        {
            var client = this.GetHttpClientInstance();
            // Route: "api/Scheduling/GetScheduleScenarioJobsDetails", the scenario-scoped
            // counterpart of GetScheduleJobsDetails.
            var methodName = "GetScheduleScenarioJobsDetails";
            var uri = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            System.Net.Http.HttpResponseMessage response;
            try
            {
                // Same send path as the other methods: a new formatter, the shared settings, and a
                // blocking wait on the task.
                response = client.PostAsync(uri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // If the send fails, the scenario job details are unavailable, and the caller
                // receives EndpointNotFoundException naming this operation.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            var responseContent = "";
            // The status check is the only gate before deserialization.
            if (response.IsSuccessStatusCode)
            {
                responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The body is bound to GetScheduleScenarioJobsDetailsOutput, the last output type
                // handled by this client.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects.GetScheduleScenarioJobsDetailsOutput>(responseContent, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorResponseContent = response.Content?.ReadAsStringAsync().Result;
            // Blank or missing error text leads directly to the exception at the end of the
            // method.
            if (!string.IsNullOrWhiteSpace(errorResponseContent))
            {
                var faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(errorResponseContent);
                // The structured server fault, if present with a message, wins over the simpler
                // shapes.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }

                var errorMessageAsDictionary = ReadErrorBody<Dictionary<string,string>>(errorResponseContent) ?? new Dictionary<string,string>();
                // Looks for the exact, case-sensitive key "Message" in the parsed dictionary.
                if (errorMessageAsDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorMessageAsDictionary["Message"]);
                }

                // Error text that matched neither parse is passed through unchanged.
                throw new FaultException(errorResponseContent);
            }

            // Ends the error path when the reply carried only a status, and hands the response to
            // the exception.
            throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
        }

    }
}
