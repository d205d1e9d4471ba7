/*
 * Wraps the reason-management service as blocking, typed calls: each of the sixteen public methods
 * posts its input object as JSON to ResourceBaseAddress joined with an operation name, waits for
 * the reply, and returns the matching output object or throws. Each method gets its HttpClient
 * from the inherited GetHttpClientInstance and uses the serializer settings from
 * ClientConfigurationProvider twice, once to write the request and once to read a successful
 * reply, so both directions use the same JSON options. Failures fall into three groups. A send
 * that throws becomes EndpointNotFoundException. A non-2xx reply whose body yields a message
 * becomes a fault. A non-2xx reply with a blank body becomes TorvonixHttpClientException. The
 * methods share no state of their own, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// ReasonManagement Endpoint
	/// This endpoint allows to define, edit, delete and retrieve reasons
    /// </summary>
    public class ReasonManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// The prefix ends in a slash because every method appends the operation name with no
        /// separator. For example, "api/Reason/" + "CreateReason" gives "api/Reason/CreateReason";
        /// without the slash the route would read "api/ReasonCreateReason".
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Reason/";
        /// <summary>
        /// Every method reads the prefix through this virtual property, not the constant. A
        /// subclass can therefore override it to move all sixteen operations to another route in
        /// one place. The value is relative, so the final address is resolved against the base
        /// address of the client that GetHttpClientInstance returns.
        /// </summary>
        protected virtual string ResourceBaseAddress => DefaultResourceBaseAddress;

        /// <summary>
        /// Operation: CreateReason
        /// Creates one reason.In Reason Category need to pass 0 as CategoryId for Unclassified Reason Category
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.CreateReasonInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.CreateReasonOutput</return>
        public CreateReasonOutput CreateReason(CreateReasonInput input)
        {
            // The client comes from the base class and is not disposed anywhere in this method.
            // Only the response is disposed, and only on the success path.
            var client = GetHttpClientInstance();
            const string relativeAddress = "CreateReason";
            // With the default prefix this is "api/Reason/CreateReason". An override of
            // ResourceBaseAddress changes only the part before the operation name.
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                // This PostAsync overload writes input into the request body through the given
                // JsonMediaTypeFormatter, using the shared serializer settings. Reading .Result
                // blocks the calling thread until the task ends. If the task faults, .Result
                // throws an AggregateException that wraps the real error.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // .Result throws AggregateException when the send itself fails, for example when
                // no connection can be opened. Its InnerException holds the actual cause, which is
                // kept as the inner exception of the EndpointNotFoundException thrown here.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                // This clause must stay below the AggregateException one, because C# rejects a
                // catch of a derived type placed after a catch of its base type. It maps any other
                // exception raised by the call to the same exception type and message, so no send
                // failure reaches the caller in its original form.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            // IsSuccessStatusCode is true only for codes 200 to 299. A 200 or 204 takes this
            // branch. A 3xx that was not followed, a 4xx or a 5xx goes to the error handling
            // below, even when its body is valid JSON.
            if (response.IsSuccessStatusCode)
            {
                // The body is read into a string before Dispose, because disposing the response
                // also disposes its content and a later read would fail.
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A body that does not fit CreateReasonOutput makes Newtonsoft throw here. That
                // exception reaches the caller unchanged, since this line is outside the try block
                // above.
                return JsonConvert.DeserializeObject<CreateReasonOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Content may be null, hence the null-conditional. A null, empty or whitespace-only
            // body skips straight to TorvonixHttpClientException, which is handed the response so
            // the status can still be examined. On this path the response is not disposed here.
            var errorContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                // The body is first read as the service's own fault shape. A body that is not
                // valid JSON, or is a JSON array, reads as null and skips this step.
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                // The null-conditional covers two cases: the reading returned null, or it returned
                // an object whose Message is null. Only a non-null Message is treated as a
                // recognized service fault.
                if (httpFaultException?.Message != null)
                {
                    // The deserialized object itself is never thrown. What GetAsFaultException
                    // returns is thrown instead, so callers see whatever type that method builds.
                    throw httpFaultException.GetAsFaultException();
                }

                // This is the second reading, as a flat JSON object of string values. Key lookup
                // is case-sensitive, so only "Message" with exactly that casing is used. A value
                // that is a nested object or array cannot be read into a string, so such a body
                // counts as having no "Message".
                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                // Because of the ?? above, a body that reads as null still yields an empty
                // dictionary. This lookup therefore needs no null check, and such a body falls
                // through to the raw-text fault.
                if (error.ContainsKey("Message"))
                {
                    // Only the "Message" value is carried into the FaultException; any other keys
                    // in the body are dropped.
                    throw new FaultException(error["Message"]);
                }
                // This is the last resort, and the whole body text becomes the fault reason. For
                // example, a plain-text or HTML error page that is not JSON gives no message in
                // either reading, so it ends up here verbatim.
                throw new FaultException(errorContent);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
        /// <summary>
        /// Operation: UpdateReason
        /// Update one reason.In Reason Category need to pass 0 as CategoryId for Unclassified Reason Category
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.UpdateReasonInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.UpdateReasonOutput</return>
        public UpdateReasonOutput UpdateReason(UpdateReasonInput input)
        {
            // Uses the same send, success and error steps as CreateReason; only the operation name
            // and the output type differ. A change to this handling has to be repeated in each of
            // the sixteen methods.
            var client = GetHttpClientInstance();
            const string relativeAddress = "UpdateReason";
            // With the default prefix this posts to "api/Reason/UpdateReason".
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // After these two catch clauses, callers of this method never see an
                // AggregateException or a raw HTTP exception from the send, only
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The result is exactly what JsonConvert builds from the body, with no further
                // checks here.
                return JsonConvert.DeserializeObject<UpdateReasonOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // The error body is read into a string once, and that one string is then tried against
            // two shapes. The content stream is therefore consumed only a single time.
            var errorContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                // Order matters here. The service fault shape is tried before the dictionary
                // shape, so a body that satisfies both produces the service fault rather than a
                // plain FaultException.
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (httpFaultException?.Message != null)
                {
                    throw httpFaultException.GetAsFaultException();
                }

                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                // If the body reaches this step as {"Message":"Name already in use"}, the caller
                // gets FaultException("Name already in use").
                if (error.ContainsKey("Message"))
                {
                    throw new FaultException(error["Message"]);
                }
                // A JSON object without that key, such as {"error":"x"}, also ends here if it
                // reaches this step. The full JSON text then becomes the reason.
                throw new FaultException(errorContent);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
        /// <summary>
        /// Operation: LoadReasonAttributes
        /// Load Reason Attributes
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.LoadReasonAttributesInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.LoadReasonAttributesOutput</return>
        public LoadReasonAttributesOutput LoadReasonAttributes(LoadReasonAttributesInput input)
        {
            // Even though it only loads data, this operation is sent as a POST like the others.
            // The filter travels as the JSON body, not as query parameters.
            var client = GetHttpClientInstance();
            const string relativeAddress = "LoadReasonAttributes";
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                // A new formatter is created on every call, and only its SerializerSettings are
                // set. All other formatter options keep their defaults.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Both handlers build the message from UnknownErrorInHttpRequestFormat and the
                // operation name. The message therefore says which operation failed, while the
                // cause sits in the inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // ReadAsStringAsync decodes the bytes using the charset the response declares.
                // Reading .Result blocks a second time until the whole body is in memory.
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadReasonAttributesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorContent = response.Content?.ReadAsStringAsync().Result;
            // IsNullOrWhiteSpace treats a body of only spaces or line breaks the same as no body.
            // For example, "\r\n" goes to the else branch, not to the fault readings.
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (httpFaultException?.Message != null)
                {
                    throw httpFaultException.GetAsFaultException();
                }

                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (error.ContainsKey("Message"))
                {
                    // The value under "Message" becomes the fault reason exactly as sent, with no
                    // trimming or formatting.
                    throw new FaultException(error["Message"]);
                }
                throw new FaultException(errorContent);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
        /// <summary>
        /// Operation: UpdateReasonAttributes
        /// Update Reason Attributes
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.UpdateReasonAttributesInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.UpdateReasonAttributesOutput</return>
        public UpdateReasonAttributesOutput UpdateReasonAttributes(UpdateReasonAttributesInput input)
        {
            // With the default prefix this posts to "api/Reason/UpdateReasonAttributes". The steps
            // are the same as in the methods above: send, map send failures, branch on the status,
            // then read the body in that branch.
            var client = GetHttpClientInstance();
            const string relativeAddress = "UpdateReasonAttributes";
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                // No checks are made on input here. What the service receives is whatever the
                // formatter writes for the object as given.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            // The status is checked before any body is read. The content is therefore read in
            // exactly one of the two branches.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                // Disposing here is safe for the deserialization below, because only the string
                // already taken from the body is used after this point.
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateReasonAttributesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                // When this first reading yields a message, the method throws at once. The
                // dictionary reading is attempted only when no message was found here.
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (httpFaultException?.Message != null)
                {
                    throw httpFaultException.GetAsFaultException();
                }

                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (error.ContainsKey("Message"))
                {
                    throw new FaultException(error["Message"]);
                }
                // Reaching this line means the body was not blank and neither reading produced a
                // message.
                throw new FaultException(errorContent);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
        /// <summary>
        /// Operation: RemoveReasonAttributes
        /// Remove Reason Attributes
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.RemoveReasonAttributesInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.RemoveReasonAttributesOutput</return>
        public RemoveReasonAttributesOutput RemoveReasonAttributes(RemoveReasonAttributesInput input)
        {
            // By default this posts to "api/Reason/RemoveReasonAttributes". An error reply with an
            // empty body surfaces as TorvonixHttpClientException, not as a fault.
            var client = GetHttpClientInstance();
            const string relativeAddress = "RemoveReasonAttributes";
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                // If anything fails before a response exists, the two catch clauses below turn it
                // into EndpointNotFoundException, with the operation name in the message.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            // A 2xx reply, for example 200, goes on to deserialization. Any other code is handled
            // as an error, whatever its body contains.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveReasonAttributesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (httpFaultException?.Message != null)
                {
                    // The exception thrown is the one GetAsFaultException returns, not
                    // httpFaultException itself.
                    throw httpFaultException.GetAsFaultException();
                }

                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (error.ContainsKey("Message"))
                {
                    // The dictionary reading needs a flat object of string values, as explained in
                    // CreateReason. An error body shaped that way yields its "Message" value here.
                    throw new FaultException(error["Message"]);
                }
                throw new FaultException(errorContent);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
        /// <summary>
        /// Operation: LoadReasonRelations
        /// Load Reason Relations
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.LoadReasonRelationsInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.LoadReasonRelationsOutput</return>
        public LoadReasonRelationsOutput LoadReasonRelations(LoadReasonRelationsInput input)
        {
            // With the default prefix this posts to "api/Reason/LoadReasonRelations". Like the
            // other load methods, it sends its criteria in the body of a POST.
            var client = GetHttpClientInstance();
            const string relativeAddress = "LoadReasonRelations";
            // The route is built from ResourceBaseAddress on every call, so an override takes
            // effect without changing this method.
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A faulted send surfaces here. Its inner exception, not the AggregateException
                // wrapper, is attached to the exception thrown.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // This is the only path on which the response is disposed. The string is taken
                // first so that the content is still readable.
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadReasonRelationsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                // ReadErrorBody is generic, and the same helper is called twice with different
                // target types. This first call asks for the service's own fault shape.
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (httpFaultException?.Message != null)
                {
                    throw httpFaultException.GetAsFaultException();
                }

                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (error.ContainsKey("Message"))
                {
                    throw new FaultException(error["Message"]);
                }
                // If neither reading found a message, the raw body is passed on so that the caller
                // still sees the service's text.
                throw new FaultException(errorContent);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
        /// <summary>
        /// Operation: AddReasonRelations
        /// Add Reason Relations
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.AddReasonRelationsInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.AddReasonRelationsOutput</return>
        public AddReasonRelationsOutput AddReasonRelations(AddReasonRelationsInput input)
        {
            // With the default prefix this posts to "api/Reason/AddReasonRelations". The handling
            // of the reply is the same as in CreateReason.
            var client = GetHttpClientInstance();
            const string relativeAddress = "AddReasonRelations";
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                // The same serializer settings are used here and in the deserialization below. For
                // example, a naming rule set there applies both to the request and to the reply.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            // Only codes 200 to 299 count as success. A 201 or 204 would also take this branch and
            // be deserialized.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Newtonsoft exceptions thrown while reading the reply are not wrapped, because
                // this line is outside the try block.
                return JsonConvert.DeserializeObject<AddReasonRelationsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (httpFaultException?.Message != null)
                {
                    throw httpFaultException.GetAsFaultException();
                }

                // A missing reading becomes an empty dictionary through ??. The lookup below then
                // simply fails and the raw-text fault is thrown.
                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (error.ContainsKey("Message"))
                {
                    throw new FaultException(error["Message"]);
                }
                throw new FaultException(errorContent);
            }
            else
            {
                // ErrorMessages.HttpResponseErrorFormat receives only the operation name. The
                // status code is available from the response object passed with it.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
        /// <summary>
        /// Operation: RemoveReasonRelations
        /// Remove Reason Relations
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.RemoveReasonRelationsInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.RemoveReasonRelationsOutput</return>
        public RemoveReasonRelationsOutput RemoveReasonRelations(RemoveReasonRelationsInput input)
        {
            // With the default prefix this posts to "api/Reason/RemoveReasonRelations", following
            // the same steps as every other method here.
            var client = GetHttpClientInstance();
            const string relativeAddress = "RemoveReasonRelations";
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any exception thrown while the request is being sent, other than
                // AggregateException, lands here and is mapped to EndpointNotFoundException with
                // the same message as above.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // The body is read as a string and then disposed before parsing, so the response's
                // resources are released before the output object is built.
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveReasonRelationsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                // Only a non-null Message qualifies as a service fault. A fault object that
                // deserialized without a message falls through to the dictionary reading.
                if (httpFaultException?.Message != null)
                {
                    throw httpFaultException.GetAsFaultException();
                }

                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (error.ContainsKey("Message"))
                {
                    throw new FaultException(error["Message"]);
                }
                // Reached when the body is not blank but yielded no message from either reading.
                // The whole body text is used as the reason.
                throw new FaultException(errorContent);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
        /// <summary>
        /// Operation: FullUpdateReason
        /// Fully Update Reason
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.FullUpdateReasonInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.FullUpdateReasonOutput</return>
        public FullUpdateReasonOutput FullUpdateReason(FullUpdateReasonInput input)
        {
            // With the default prefix this posts to "api/Reason/FullUpdateReason". It differs from
            // UpdateReason only in the route and the input and output types; the reply handling is
            // the same.
            var client = GetHttpClientInstance();
            const string relativeAddress = "FullUpdateReason";
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                // The whole FullUpdateReasonInput object is written as JSON. Nothing in this
                // method selects or drops fields before sending.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            // The success test uses only the status code. Headers such as the content type are not
            // checked before the body is parsed as JSON.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The returned object is built from the body with the shared settings. No check is
                // made on it after parsing.
                return JsonConvert.DeserializeObject<FullUpdateReasonOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (httpFaultException?.Message != null)
                {
                    throw httpFaultException.GetAsFaultException();
                }

                // The dictionary reading is the second attempt, after the fault-shape reading
                // found no message. Its result is never null after the ??.
                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (error.ContainsKey("Message"))
                {
                    throw new FaultException(error["Message"]);
                }
                throw new FaultException(errorContent);
            }
            else
            {
                // This branch is taken only when the body is null, empty or whitespace. Any
                // non-blank body leads to a FaultException instead.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
        /// <summary>
        /// Operation: TerminateReason
        /// Terminates an existing Reason
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.TerminateReasonInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.TerminateReasonOutput</return>
        public TerminateReasonOutput TerminateReason(TerminateReasonInput input)
        {
            // With the default prefix this posts to "api/Reason/TerminateReason". The caller gets
            // TerminateReasonOutput on a 2xx reply and an exception on anything else.
            var client = GetHttpClientInstance();
            const string relativeAddress = "TerminateReason";
            // The URL is relative. Resolving it against the client's base address turns
            // "api/Reason/TerminateReason" into a full address.
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Example: if the host cannot be reached, .Result throws AggregateException. Its
                // inner error is kept, and EndpointNotFoundException naming "TerminateReason" is
                // thrown.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // .Result waits until the full body has been read into the string.
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<TerminateReasonOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                // A non-blank error body is first read as the service's fault shape. If that
                // yields a message, the method throws without trying any other reading.
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (httpFaultException?.Message != null)
                {
                    throw httpFaultException.GetAsFaultException();
                }

                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (error.ContainsKey("Message"))
                {
                    throw new FaultException(error["Message"]);
                }
                // Neither reading found a message, so the full body text becomes the
                // FaultException reason.
                throw new FaultException(errorContent);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
        /// <summary>
        /// Operation: UnterminateReason
        /// Unterminates an existing Reason
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.UnterminateReasonInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.UnterminateReasonOutput</return>
        public UnterminateReasonOutput UnterminateReason(UnterminateReasonInput input)
        {
            // With the default prefix this posts to "api/Reason/UnterminateReason", using the same
            // send and reply handling as TerminateReason.
            var client = GetHttpClientInstance();
            const string relativeAddress = "UnterminateReason";
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                // The request is sent and awaited synchronously, so the calling thread waits for
                // the whole exchange to finish.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            // A 2xx status is the only condition for returning a result. A 4xx or 5xx always ends
            // in one of the three throws below.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UnterminateReasonOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorContent = response.Content?.ReadAsStringAsync().Result;
            // The body is checked for being blank before any parsing. That check decides between
            // the fault path and TorvonixHttpClientException.
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (httpFaultException?.Message != null)
                {
                    throw httpFaultException.GetAsFaultException();
                }

                // A body that is not a flat object of string values still leaves an empty
                // dictionary here, because of the ??.
                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (error.ContainsKey("Message"))
                {
                    throw new FaultException(error["Message"]);
                }
                throw new FaultException(errorContent);
            }
            else
            {
                // No body text exists to build a fault from on this path, so the response itself
                // is handed over for the caller to inspect.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
        /// <summary>
        /// Operation: UpdateReasonRelations
        /// Updates Reason Relations
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.UpdateReasonRelationsInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.UpdateReasonRelationsOutput</return>
        public UpdateReasonRelationsOutput UpdateReasonRelations(UpdateReasonRelationsInput input)
        {
            // With the default prefix this posts to "api/Reason/UpdateReasonRelations". It follows
            // the same steps as the other relation methods.
            var client = GetHttpClientInstance();
            const string relativeAddress = "UpdateReasonRelations";
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                // The formatter is built per call and carries the shared settings, so this request
                // is serialized the same way as every other operation in the class.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialization runs after Dispose and uses only the string already read. An
                // invalid body makes Newtonsoft throw straight to the caller.
                return JsonConvert.DeserializeObject<UpdateReasonRelationsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                // A message found by this first reading takes priority, so the dictionary reading
                // below is skipped.
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (httpFaultException?.Message != null)
                {
                    throw httpFaultException.GetAsFaultException();
                }

                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (error.ContainsKey("Message"))
                {
                    throw new FaultException(error["Message"]);
                }
                // This is the final fallback for a non-blank body with no readable message. The
                // raw text is kept intact as the reason.
                throw new FaultException(errorContent);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
        /// <summary>
        /// Operation: LoadReasonChildren
        /// Loads Reason Children
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.LoadReasonChildrenInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.LoadReasonChildrenOutput</return>
        public LoadReasonChildrenOutput LoadReasonChildren(LoadReasonChildrenInput input)
        {
            // With the default prefix this posts to "api/Reason/LoadReasonChildren". Like the
            // other load operations, it sends its input as a POST body.
            var client = GetHttpClientInstance();
            const string relativeAddress = "LoadReasonChildren";
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                // A failure during this send is caught below. A reply with any status code, on the
                // other hand, comes back normally and is sorted by the status check.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            // Only codes 200 to 299 lead to a LoadReasonChildrenOutput. Every other code leads to
            // an exception.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadReasonChildrenOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Content is read once as a string for all the readings below. This is done only on
            // the error path.
            var errorContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (httpFaultException?.Message != null)
                {
                    throw httpFaultException.GetAsFaultException();
                }

                // The service fault shape was tried first and gave no message. This second reading
                // looks for a top-level "Message" value instead.
                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (error.ContainsKey("Message"))
                {
                    throw new FaultException(error["Message"]);
                }
                throw new FaultException(errorContent);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
        /// <summary>
        /// Operation: AddLossesMultimedias
        /// Add Losses Multimedias
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.AddLossesMultimediasInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.AddLossesMultimediasOutput</return>
        public AddLossesMultimediasOutput AddLossesMultimedias(AddLossesMultimediasInput input)
        {
            // With the default prefix this posts to "api/Reason/AddLossesMultimedias". The reply
            // handling is the same as in every other method in this class.
            var client = GetHttpClientInstance();
            const string relativeAddress = "AddLossesMultimedias";
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                // input is serialized with the shared settings, the same ones used to parse the
                // AddLossesMultimediasOutput below.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            // The status code alone decides which branch reads the body, so the content is read
            // exactly once.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AddLossesMultimediasOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                // If this reading yields a message, the exception built by GetAsFaultException is
                // thrown and the method ends.
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (httpFaultException?.Message != null)
                {
                    throw httpFaultException.GetAsFaultException();
                }

                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (error.ContainsKey("Message"))
                {
                    throw new FaultException(error["Message"]);
                }
                // Reached only when the body is non-blank and neither reading yields a message.
                // The body text goes out as the reason.
                throw new FaultException(errorContent);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
        /// <summary>
        /// Operation: UpdateLossesMultimedias
        /// Update Losses Multimedias
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.UpdateLossesMultimediasInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.UpdateLossesMultimediasOutput</return>
        public UpdateLossesMultimediasOutput UpdateLossesMultimedias(UpdateLossesMultimediasInput input)
        {
            // With the default prefix this posts to "api/Reason/UpdateLossesMultimedias". It
            // shares its reply handling with AddLossesMultimedias and RemoveLossesMultimedias.
            var client = GetHttpClientInstance();
            const string relativeAddress = "UpdateLossesMultimedias";
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                // Blocking on .Result turns the asynchronous send into a synchronous call. A
                // faulted task arrives at the AggregateException clause below.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // The body string is taken before Dispose, because disposing the response also
                // releases its content.
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateLossesMultimediasOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (httpFaultException?.Message != null)
                {
                    throw httpFaultException.GetAsFaultException();
                }

                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                // Example: if the body reaches this step as {"Message":"Not allowed"}, the caller
                // gets FaultException("Not allowed").
                if (error.ContainsKey("Message"))
                {
                    throw new FaultException(error["Message"]);
                }
                throw new FaultException(errorContent);
            }
            else
            {
                // Reached when the error reply has no body text at all, or only whitespace.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
        /// <summary>
        /// Operation: RemoveLossesMultimedias
        /// Remove Losses Multimedias
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects.RemoveLossesMultimediasInput</param>
        /// <return>Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.RemoveLossesMultimediasOutput</return>
        public RemoveLossesMultimediasOutput RemoveLossesMultimedias(RemoveLossesMultimediasInput input)
        {
            // With the default prefix this posts to "api/Reason/RemoveLossesMultimedias". It is
            // the last of the sixteen operations and follows the same steps as the rest.
            var client = GetHttpClientInstance();
            const string relativeAddress = "RemoveLossesMultimedias";
            var url = $"{ResourceBaseAddress}{relativeAddress}";
            HttpResponseMessage response;
            try
            {
                // input is written by the formatter as given, with no checks in this method.
                response = client.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(relativeAddress), ex.InnerException);
            }
            // A 2xx status leads to deserialization. Any other status goes to the error readings
            // or to TorvonixHttpClientException.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveLossesMultimediasOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }

            var errorContent = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                var httpFaultException = ReadErrorBody<TorvonixFaultException>(errorContent);
                if (httpFaultException?.Message != null)
                {
                    throw httpFaultException.GetAsFaultException();
                }

                // The ?? guarantees a dictionary, so the ContainsKey call below cannot fail on a
                // null value.
                var error = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
                if (error.ContainsKey("Message"))
                {
                    throw new FaultException(error["Message"]);
                }
                // With no message found in either reading, the raw body becomes the reason, so the
                // service's own wording still reaches the caller.
                throw new FaultException(errorContent);
            }
            else
            {
                // The error message names the operation, and the response is passed along so the
                // caller can still read its status code.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(relativeAddress), response);
            }
        }
        
    }
}
