/*
 * Exposes container operations of a remote web API as blocking calls, one public method per server
 * action, each bound to a route made of ResourceBaseAddress plus the method's own identifier.
 * Every method follows the same path: take an HttpClient from the base class, post the input
 * through a JsonMediaTypeFormatter built with ClientConfigurationProvider.ReadSerializerSettings,
 * wait on the task, then branch on the status code. Success bodies are read to a string and
 * deserialized with those same settings, so request and reply use one serializer configuration.
 * Failure bodies are handed to the base class's ReadErrorBody twice, first as a fault shape and
 * then as a string map. The methods keep no state of their own beyond the overridable route
 * prefix, and no call here depends on an earlier one.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.ServiceModel;
using Newtonsoft.Json;


namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Synchronous client for the container resource of the server's web API. Every public method
    /// posts its input object as JSON to ResourceBaseAddress followed by the method's own name,
    /// then blocks for the reply. On a 2xx status, the reply body is returned as the matching
    /// output type. Send failures surface as EndpointNotFoundException. A failure status with a
    /// JSON body surfaces as a FaultException: either the one the body's fault shape produces, or
    /// one built from its "Message" value or the raw text. A failure status with no body surfaces
    /// as TorvonixHttpClientException carrying the response. Methods differ only in route and in
    /// their input and output types.
    /// </summary>
    public class ContainerManagementClient : Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientBase
    {
        /// <summary>
        /// Route prefix returned by ResourceBaseAddress unless a derived class overrides it. Its
        /// trailing slash matters because method names are appended with no separator, giving for
        /// example api/Container/GetContainerById.
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Container/";
        /// <summary>
        /// Overridable so a derived client can point every method at another prefix in one place.
        /// An override must also end with a separator, since a prefix of "api/Other" would produce
        /// "api/OtherCreateContainer".
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get
            {
                return ContainerManagementClient.DefaultResourceBaseAddress;
            }
        }

		/// <summary>
		/// Posts a CreateContainerInput to api/Container/CreateContainer (with the default prefix)
		/// and returns the CreateContainerOutput read from a 2xx reply. Every non-2xx outcome ends
		/// in an exception rather than a null or partial result. The steps below are repeated, with
		/// only the name and the types changed, by every other method of this class.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.CreateContainerOutput CreateContainer(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.CreateContainerInput input)
        {
            // Taken from the base class on each call and never disposed here, so the client's
            // lifetime belongs to GetHttpClientInstance rather than to this method.
            var httpClient = GetHttpClientInstance();
			// nameof yields the identifier "CreateContainer", so renaming this method also changes
			// the server route it calls. The same name feeds the error-message formatters below.
			string methodName = nameof(CreateContainer);
            // Plain concatenation with no separator: "api/Container/" + "CreateContainer" gives
            // "api/Container/CreateContainer". HttpClient resolves this as a relative URI against
            // its BaseAddress.
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            // Declared outside the try so it is definitely assigned afterwards. Both catch blocks
            // throw, so no path leaves it unset.
            HttpResponseMessage response;
            try
            {
                // PostAsync serializes input through a fresh JsonMediaTypeFormatter carrying the
                // configured serializer settings, and .Result blocks the calling thread until the
                // response arrives. A failure inside the task reaches this method wrapped in an
                // AggregateException, which is why that type is caught first.
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The wrapper is peeled off so the caller sees the first inner exception, such as
                // an HttpRequestException, as the cause. It is reported under a message formatted
                // with the method name.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception type raised inside the try is mapped to the same
                // EndpointNotFoundException with the same method-name message. As a result, send
                // failures reach callers under one exception type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // True only for status codes 200 through 299. A 204 goes down the success path, while
            // 400, 404 or 500 go to the error branch.
            if (response.IsSuccessStatusCode)
            {
                // The body is buffered into a string first so the response can be released before
                // deserialization. A read failure here is outside the try above and is not
                // converted to EndpointNotFoundException.
                var responseContent = response.Content.ReadAsStringAsync().Result;
                // The response is released here because nothing below needs it, only the string
                // already read from it.
                response.Dispose();
                // Uses the same serializer settings as the request. With Json.NET an empty 2xx
                // body deserializes to null, so a caller can receive a null CreateContainerOutput
                // without any exception.
                return JsonConvert.DeserializeObject<CreateContainerOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional yields null when the reply carries no content object. The
                // whitespace test below then treats that like an empty body.
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                // Null, empty and whitespace-only bodies such as "  " skip both parsing attempts
                // and go straight to TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    // First attempt: read the body as the fault shape through the base class's
                    // ReadErrorBody. The result may be null, and the next test allows for that.
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    // A fault object is used only when it exists and its Message is non-null.
                    // Otherwise the body is tried again as a flat string map.
                    if (faultExceptionResponse?.Message != null)
                    {
                        // Throws the exception that the parsed fault object builds through
                        // GetAsFaultException, in place of the generic FaultException built
                        // further down.
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        // Second attempt, against a string-to-string map. The ?? fallback supplies
                        // an empty dictionary when ReadErrorBody returns null, so ContainsKey
                        // below never runs on null.
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        // Looks up the exact key "Message". A map such as {"Message":"Container
                        // not found","Code":"42"} keeps only the Message text and drops the other
                        // entries.
                        if (errorInfo.ContainsKey("Message"))
                        {
                            // The fault reason is just the Message value, not the whole body.
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            // Last resort: when neither reading found a Message, the raw body text
                            // becomes the fault reason verbatim.
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    // Reached only for a failure status with no usable body. The response is
                    // passed along undisposed, so the exception holds the response object for the
                    // caller to inspect.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a CreateContainerTemplateInput to the CreateContainerTemplate route and returns
		/// the CreateContainerTemplateOutput parsed from a 2xx body. The call blocks the caller's
		/// thread until the reply has been handled.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.CreateContainerTemplateOutput CreateContainerTemplate(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.CreateContainerTemplateInput input)
        {
            var httpClient = GetHttpClientInstance();
			// The route segment and the error text both come from this identifier, so
			// "CreateContainerTemplate" must match the server action name the route expects.
			string methodName = nameof(CreateContainerTemplate);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // Input serialization happens while the send task runs, so a serialization error
                // in the formatter also ends up in one of the two catch blocks below.
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Non-aggregate exceptions from the try take this path. The resulting
                // EndpointNotFoundException carries the same method-name message as the aggregate
                // case.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<CreateContainerTemplateOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                // This is a whitespace check rather than a null check, so a reply whose body is
                // only a line break still counts as empty.
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        // The lookup matches the text "Message" through the dictionary's comparer.
                        // When that key is absent, the whole body is used instead.
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a CreateContainersInput to api/Container/CreateContainers with the default prefix.
		/// A 2xx body is deserialized into CreateContainersOutput.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.CreateContainersOutput CreateContainers(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.CreateContainersInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(CreateContainers);
            // The prefix is read through the virtual property on each call, so an override in a
            // derived class changes this route too.
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // Only the status code decides the branch. A 200 whose body describes an error is
            // still deserialized as CreateContainersOutput.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<CreateContainersOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    // The fault shape is tried first. A fault that parses with a Message takes
                    // priority over the map reading of the same text.
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            // When the map holds no Message key, as with {"error":"bad input"},
                            // the full body string becomes the fault reason.
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts an UpdateContainerInput to the UpdateContainer route. A 2xx reply becomes an
		/// UpdateContainerOutput, and any other status or a send failure becomes an exception.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.UpdateContainerOutput UpdateContainer(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.UpdateContainerInput input)
        {
            // Settings such as base address and default headers are whatever GetHttpClientInstance
            // set up, since nothing in this method alters the client.
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(UpdateContainer);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // AggregateException is what .Result raises when the send task faults, so
                // connection failures and timeouts usually take this path.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                // Disposing before deserializing releases the response even if the JSON below
                // fails to parse.
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateContainerOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    // The message comes from ErrorMessages.HttpResponseErrorFormat with
                    // "UpdateContainer". This is distinct from the send-failure message used in
                    // the catch blocks.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a GetContainerByIdInput to api/Container/GetContainerById and returns a
		/// GetContainerByIdOutput. Even this lookup uses POST, with the identifying data in the
		/// JSON body instead of the URL.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.GetContainerByIdOutput GetContainerById(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.GetContainerByIdInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(GetContainerById);
            // For this method the route is "api/Container/" + "GetContainerById". No query string
            // is added, because all parameters travel in the posted body.
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // ReadSerializerSettings is read on every call rather than cached in this class,
                // and a new formatter is built around it each time.
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // ReadAsStringAsync decodes the body using the charset declared in the
                // Content-Type header when there is one.
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetContainerByIdOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    // When the parse result is null, the ?. short-circuits to null. The condition
                    // is then false and the map reading runs next, with no NullReferenceException.
                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a GetContainerByNameInput to the GetContainerByName route and returns the
		/// deserialized GetContainerByNameOutput. An error reply never returns a value.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.GetContainerByNameOutput GetContainerByName(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.GetContainerByNameInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(GetContainerByName);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            // Left unassigned at declaration. The compiler accepts its later uses only because
            // each catch ends in a throw.
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Because this general catch follows the aggregate one, an AggregateException
                // never reaches it. The order of the two blocks therefore matters.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetContainerByNameOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                // For example, a 500 with body "" or " " skips parsing, while a 500 with
                // {"Message":"x"} goes on to the parsing attempts.
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    // A failure status with no body, such as a bare 404, ends here with the
                    // response attached.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a LoadContainerAttributesInput to api/Container/LoadContainerAttributes and
		/// returns LoadContainerAttributesOutput. Request and reply are both serialized with
		/// ClientConfigurationProvider.ReadSerializerSettings.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.LoadContainerAttributesOutput LoadContainerAttributes(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.LoadContainerAttributesInput input)
        {
            var httpClient = GetHttpClientInstance();
			// Because nameof supplies this string, the route and the method name always agree. A
			// hand-written literal would let them drift apart.
			string methodName = nameof(LoadContainerAttributes);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The message names LoadContainerAttributes, so a log line shows which operation
                // failed to send.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // The string is read with .Result, which blocks just as the send did. The whole
                // body is held in memory before parsing.
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadContainerAttributesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        // The map reading only runs when the fault reading gave no Message. The
                        // same body text is parsed a second time here.
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts an UpdateContainerAttributesInput to the UpdateContainerAttributes route. The
		/// UpdateContainerAttributesOutput is built only from a 2xx body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.UpdateContainerAttributesOutput UpdateContainerAttributes(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.UpdateContainerAttributesInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(UpdateContainerAttributes);
            // With the default prefix this gives "api/Container/UpdateContainerAttributes". If an
            // override returned "v2/Container/", the same method would call
            // "v2/Container/UpdateContainerAttributes".
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // The general catch produces the same exception type as the aggregate case, so
                // callers need to handle only EndpointNotFoundException for send failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateContainerAttributesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                // Whitespace-only text counts as no body. A reply whose body is just "\r\n" lands
                // in the TorvonixHttpClientException branch.
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            // The thrown FaultException is the plain, non-generic
                            // System.ServiceModel type, so a catch for FaultException<T> does not
                            // match it.
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a RemoveContainerAttributesInput to api/Container/RemoveContainerAttributes and
		/// returns RemoveContainerAttributesOutput from a success reply.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.RemoveContainerAttributesOutput RemoveContainerAttributes(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.RemoveContainerAttributesInput input)
        {
            // Each call asks the base class for the client again rather than keeping one in a
            // field, so this class holds no connection state.
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(RemoveContainerAttributes);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // IsSuccessStatusCode covers 2xx only. A 3xx that the handler does not follow also
            // lands in the error branch.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveContainerAttributesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    // ReadErrorBody comes from the base class. Its generic argument picks the
                    // shape the body is read into, here the fault type.
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            // The fault reason is the body exactly as received, so its length and
                            // formatting are whatever the server sent.
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a LoadContainerRelationsInput to the LoadContainerRelations route and returns the
		/// LoadContainerRelationsOutput read from a 2xx reply.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.LoadContainerRelationsOutput LoadContainerRelations(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.LoadContainerRelationsInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(LoadContainerRelations);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            // The success path releases this response with an explicit Dispose call further down.
            HttpResponseMessage response;
            try
            {
                // The generic PostAsync overload from System.Net.Http.Formatting wraps input in
                // content written by the given formatter. The request is therefore sent as JSON.
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                // After this call the response content is released, and responseContent is the
                // only copy of the body kept.
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadContainerRelationsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        // Propagates the GetAsFaultException result directly, so its message comes
                        // from the parsed fault, not from an ErrorMessages text.
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts an AddContainerRelationsInput to api/Container/AddContainerRelations and returns
		/// AddContainerRelationsOutput. The result is exactly what Json.NET makes of the success
		/// body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.AddContainerRelationsOutput AddContainerRelations(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.AddContainerRelationsInput input)
        {
            var httpClient = GetHttpClientInstance();
			// The literal produced is "AddContainerRelations". It is used unchanged both in the
			// URL and in the error messages.
			string methodName = nameof(AddContainerRelations);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // EndpointNotFoundException is a System.ServiceModel type, the same namespace as
                // the FaultException cases below. Callers can handle all of this method's failures
                // with that one set of types plus TorvonixHttpClientException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AddContainerRelationsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                // Only a body with at least one non-whitespace character is parsed. Anything else
                // leaves the response for the caller.
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        // When ReadErrorBody yields null, the empty dictionary makes the Message
                        // test fail, and the raw body is used.
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a RemoveContainerRelationsInput to the RemoveContainerRelations route. The
		/// RemoveContainerRelationsOutput comes from a 2xx body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.RemoveContainerRelationsOutput RemoveContainerRelations(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.RemoveContainerRelationsInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(RemoveContainerRelations);
            // ResourceBaseAddress is read once per call and joined to the name. With the default
            // prefix the result is "api/Container/RemoveContainerRelations".
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // Branching on IsSuccessStatusCode lets the error branch read the body before it
            // decides which exception to throw.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveContainerRelationsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    // Both a null fault object and one whose Message is null fall through to the
                    // map reading.
                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            // Reached when the map lacks a Message key, whether the map was parsed
                            // or is the empty fallback.
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a LoadContainerStateModelsInput to api/Container/LoadContainerStateModels and
		/// returns LoadContainerStateModelsOutput from a success reply.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.LoadContainerStateModelsOutput LoadContainerStateModels(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.LoadContainerStateModelsInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(LoadContainerStateModels);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // The request is a POST whether the operation reads or writes. The server action
                // is selected by the route alone.
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // AggregateException.InnerException is the first inner exception. When a task
                // records several, only the first becomes the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A body that is not valid JSON for LoadContainerStateModelsOutput makes Json.NET
                // throw here, outside any catch in this method.
                return JsonConvert.DeserializeObject<LoadContainerStateModelsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    // The response object stays attached to the exception, so whoever catches it
                    // takes it over from here.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts an AddContainerStateModelsInput to the AddContainerStateModels route and returns
		/// the AddContainerStateModelsOutput parsed from a 2xx body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.AddContainerStateModelsOutput AddContainerStateModels(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.AddContainerStateModelsInput input)
        {
            var httpClient = GetHttpClientInstance();
			// Kept in a local so the route and both error messages use one spelling of
			// "AddContainerStateModels".
			string methodName = nameof(AddContainerStateModels);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Reached only for non-aggregate exceptions thrown inside the try. The message is
                // the same as for a failed send.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AddContainerStateModelsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The response content may be null. The ?. avoids a NullReferenceException and
                // leaves responseContent null.
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            // At this point the fault reading found no Message but the map did.
                            // Its value alone becomes the fault reason.
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a RemoveContainerStateModelsInput to api/Container/RemoveContainerStateModels.
		/// RemoveContainerStateModelsOutput is returned only for a 2xx status.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.RemoveContainerStateModelsOutput RemoveContainerStateModels(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.RemoveContainerStateModelsInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(RemoveContainerStateModels);
            // No encoding is applied to the name. Identifiers like "RemoveContainerStateModels"
            // contain only letters, so the path needs no escaping.
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // The input is passed through as is. No validation happens in this method before
                // sending.
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveContainerStateModelsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                // Null, "" and whitespace-only text all mean there is no body to interpret.
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    // Uses HttpResponseErrorFormat, the response-side message, rather than the
                    // send-side UnknownErrorInHttpRequestFormat.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts an AdjustContainerStateInput to the AdjustContainerState route and returns the
		/// AdjustContainerStateOutput read from the reply body on success.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.AdjustContainerStateOutput AdjustContainerState(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.AdjustContainerStateInput input)
        {
            // The client is requested on every call. Whether the same instance comes back each
            // time is decided by GetHttpClientInstance, not here.
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(AdjustContainerState);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Connection refusals, name-resolution failures and timeouts arrive here inside
                // the AggregateException. All of them leave as EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                // The order read, dispose, deserialize keeps the response lifetime short.
                // Deserializing from the stream instead would need the response open until parsing
                // ends.
                response.Dispose();
                return JsonConvert.DeserializeObject<AdjustContainerStateOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        // Ends the method with the parsed fault's exception. The map reading and
                        // the raw-text fallback are skipped.
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a LogContainerEventInput to api/Container/LogContainerEvent and returns the
		/// LogContainerEventOutput from a 2xx body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.LogContainerEventOutput LogContainerEvent(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.LogContainerEventInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(LogContainerEvent);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // Serializer settings come from ClientConfigurationProvider on each call. They
                // match the settings used to read the reply a few lines down.
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // Statuses from 200 to 299 return a value. For example, a 201 returns a
            // LogContainerEventOutput just as a 200 does.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LogContainerEventOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                // When this is false, the reply has no readable body, and the caller gets
                // TorvonixHttpClientException with the response.
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        // The ?? fallback keeps the second reading from ever handing null to
                        // ContainsKey.
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a FullUpdateContainerInput to the FullUpdateContainer route. The
		/// FullUpdateContainerOutput returned is built from the success body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.FullUpdateContainerOutput FullUpdateContainer(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.FullUpdateContainerInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(FullUpdateContainer);
            // With the default prefix the route for this method is
            // "api/Container/FullUpdateContainer".
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Both catch blocks build the same exception type with the same message, so which
                // one fires makes no difference to the caller's catch.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<FullUpdateContainerOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Read with .Result, as on the success path. The body text decides which of the
                // four error outcomes applies: the parsed fault, the Message value, the raw text,
                // or TorvonixHttpClientException.
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        // The parsed fault's Message was non-null, so its GetAsFaultException
                        // result takes precedence over the generic fallbacks below.
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a TerminateContainerInput to api/Container/TerminateContainer and returns
		/// TerminateContainerOutput from a 2xx reply.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.TerminateContainerOutput TerminateContainer(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.TerminateContainerInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(TerminateContainer);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // The call blocks until the whole exchange completes. This method sets no timeout
                // of its own beyond whatever the HttpClient itself enforces.
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // If the body is the JSON literal null, Json.NET returns null here, and the caller
                // gets a null TerminateContainerOutput.
                return JsonConvert.DeserializeObject<TerminateContainerOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    // Message is read through ?., so a null fault object counts the same as a
                    // missing Message.
                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            // For example, a failure body {"error":"locked"} with no Message in
                            // either reading becomes a FaultException whose reason is that whole
                            // JSON text.
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts an UnterminateContainerInput to the UnterminateContainer route. A success reply
		/// becomes UnterminateContainerOutput.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.UnterminateContainerOutput UnterminateContainer(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.UnterminateContainerInput input)
        {
            var httpClient = GetHttpClientInstance();
			// nameof gives "UnterminateContainer", a route segment distinct from
			// TerminateContainer's even though one name contains the other.
			string methodName = nameof(UnterminateContainer);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Unwraps the task's AggregateException, so callers see the underlying cause one
                // level down rather than the wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UnterminateContainerOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Null Content becomes a null string here, and the next check sends that to the
                // no-body exception.
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    // With no body to interpret, the response itself is the only detail passed on
                    // to the caller.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a SetContainerMainStateModelInput to api/Container/SetContainerMainStateModel and
		/// returns SetContainerMainStateModelOutput from a 2xx body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.SetContainerMainStateModelOutput SetContainerMainStateModel(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.SetContainerMainStateModelInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(SetContainerMainStateModel);
            // The parts are only concatenated. A prefix override without a trailing slash would
            // merge with "SetContainerMainStateModel" into one path segment.
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Catches whatever the aggregate handler does not, so exceptions raised while
                // setting up the send do not leave this method unconverted.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // The body is read fully before Dispose. Reading it afterwards would fail, because
                // disposing the response also disposes its content.
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<SetContainerMainStateModelOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            // The map's Message value becomes the reason, and any other keys in
                            // the body are discarded.
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts an AssociateMaterialsWithContainerInput to the AssociateMaterialsWithContainer
		/// route and returns the AssociateMaterialsWithContainerOutput from a 2xx reply.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.AssociateMaterialsWithContainerOutput AssociateMaterialsWithContainer(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.AssociateMaterialsWithContainerInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(AssociateMaterialsWithContainer);
            // With the default prefix the result is
            // "api/Container/AssociateMaterialsWithContainer", resolved against the client's
            // BaseAddress.
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // The formatter is built per request and dropped afterwards. The reading side does
                // not use it; it calls JsonConvert directly with the same settings.
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AssociateMaterialsWithContainerOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                // Only a body with visible characters is interpreted. For a 400 carrying
                // {"Message":"..."} this test passes and parsing starts.
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            // The raw body is the reason here, so the caller may see JSON text in
                            // the FaultException message.
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a DisassociateMaterialsFromContainerInput to
		/// api/Container/DisassociateMaterialsFromContainer.
		/// DisassociateMaterialsFromContainerOutput comes from a success body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.DisassociateMaterialsFromContainerOutput DisassociateMaterialsFromContainer(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.DisassociateMaterialsFromContainerInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(DisassociateMaterialsFromContainer);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The cause passed on is ex.InnerException, the first exception the faulted send
                // task recorded.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // Decides between returning a DisassociateMaterialsFromContainerOutput and
            // interpreting the body as an error.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<DisassociateMaterialsFromContainerOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    // The body is parsed as the fault type first. A parse that yields an object
                    // without a Message does not stop the map attempt.
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    // Only this branch hands the response object to the exception. In the other
                    // error branches, only text taken from the body reaches the caller.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts an UpdateContainerMaterialPositionsInput to the UpdateContainerMaterialPositions
		/// route and returns UpdateContainerMaterialPositionsOutput from a 2xx body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.UpdateContainerMaterialPositionsOutput UpdateContainerMaterialPositions(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.UpdateContainerMaterialPositionsInput input)
        {
            var httpClient = GetHttpClientInstance();
			// The identifier is the single source for both the route and the messages, so renaming
			// the method changes both together.
			string methodName = nameof(UpdateContainerMaterialPositions);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // input is serialized as the whole request body. This method adds nothing to the
                // headers or the query string.
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The settings object matches the one used to write the request, so member names
                // and formats are handled the same way in both directions.
                return JsonConvert.DeserializeObject<UpdateContainerMaterialPositionsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        // The lookup uses the exact key "Message", so only that key as spelled
                        // here is recognised.
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts an EmptyContainerInput to api/Container/EmptyContainer and returns the
		/// EmptyContainerOutput read from a 2xx reply.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.EmptyContainerOutput EmptyContainer(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.EmptyContainerInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(EmptyContainer);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Raised only for sends that never produced a response. Replies with error
                // statuses are handled later, not here.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                // On this path the response is released right after its body is captured in
                // responseContent.
                response.Dispose();
                return JsonConvert.DeserializeObject<EmptyContainerOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    // The fault is thrown only when there is both a parsed object and a non-null
                    // Message.
                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    // The message text names EmptyContainer through HttpResponseErrorFormat, and
                    // the response travels with the exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a TransferMaterialBetweenContainersInput to the TransferMaterialBetweenContainers
		/// route. TransferMaterialBetweenContainersOutput is returned on success.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.TransferMaterialBetweenContainersOutput TransferMaterialBetweenContainers(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.TransferMaterialBetweenContainersInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(TransferMaterialBetweenContainers);
            // With the default prefix this posts to
            // "api/Container/TransferMaterialBetweenContainers".
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Maps any remaining exception from the try to EndpointNotFoundException, so a
                // send failure reaches callers as one exception type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<TransferMaterialBetweenContainersOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                // Decides whether the error has a body worth interpreting. All four possible error
                // exceptions branch from here.
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        // A second parse of the same text, this time as a map from string keys to
                        // string values.
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a GetContainersForMaterialFamilyInput to
		/// api/Container/GetContainersForMaterialFamily and returns
		/// GetContainersForMaterialFamilyOutput. The lookup data travels in the posted body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.GetContainersForMaterialFamilyOutput GetContainersForMaterialFamily(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.GetContainersForMaterialFamilyInput input)
        {
            // Each call obtains the client from the base class, and no field in this class caches
            // it.
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(GetContainersForMaterialFamily);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A failed send becomes EndpointNotFoundException with the message from
                // UnknownErrorInHttpRequestFormat("GetContainersForMaterialFamily").
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The caller gets whatever Json.NET builds from the success body, which is null
                // for an empty body or a JSON null.
                return JsonConvert.DeserializeObject<GetContainersForMaterialFamilyOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            // Used when neither reading produced a Message. The reason is the
                            // body, unchanged.
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a MakeContainerUnavailableInput to the MakeContainerUnavailable route and returns
		/// MakeContainerUnavailableOutput from a success reply.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.MakeContainerUnavailableOutput MakeContainerUnavailable(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.MakeContainerUnavailableInput input)
        {
            var httpClient = GetHttpClientInstance();
			// nameof yields "MakeContainerUnavailable", a separate route from the one
			// MakeContainerAvailable posts to.
			string methodName = nameof(MakeContainerUnavailable);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // Blocks until the exchange finishes. The formatter writes input as JSON with the
                // configured serializer settings.
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<MakeContainerUnavailableOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional handles a reply without a content object by yielding null.
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    // A failure status without a body, such as a 401 with nothing in it, ends here
                    // with the response object attached.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a MakeContainerAvailableInput to api/Container/MakeContainerAvailable and returns
		/// MakeContainerAvailableOutput from a 2xx body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.MakeContainerAvailableOutput MakeContainerAvailable(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.MakeContainerAvailableInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(MakeContainerAvailable);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            // Declared without a value. Definite assignment holds because every catch path throws.
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // A 2xx reply, for example a 200, returns a value. Any other code goes to the error
            // branch, whatever the body says.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<MakeContainerAvailableOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    // The base-class helper reads the text into the fault type, and its result is
                    // checked for null before use.
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            // Builds a plain FaultException from the map's Message value. This is
                            // used when the fault reading found no Message.
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a StoreContainerInput to the StoreContainer route and returns the
		/// StoreContainerOutput parsed from a 2xx reply.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.StoreContainerOutput StoreContainer(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.StoreContainerInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(StoreContainer);
            // For example, "api/Container/" joined with "StoreContainer" yields
            // "api/Container/StoreContainer".
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Unwraps the AggregateException from .Result, so the recorded cause is the
                // exception the send produced.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // Buffers the body as text so it can still be parsed after the response is
                // disposed.
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<StoreContainerOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            // Fallback reason: the whole body, since neither reading found a
                            // Message.
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a RetrieveContainerInput to api/Container/RetrieveContainer and returns
		/// RetrieveContainerOutput from a success body. This is a different route from
		/// RetrieveContainers.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.RetrieveContainerOutput RetrieveContainer(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.RetrieveContainerInput input)
        {
            // The client is borrowed from the base class for this single call.
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(RetrieveContainer);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Targets the same exception as the aggregate catch, so the caller sees one type
                // whatever went wrong before a response existed.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RetrieveContainerOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                // An empty or whitespace-only error body skips both parses.
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        // Throws the fault object's own exception once the fault reading has
                        // produced a Message.
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a DockContainerInput to the DockContainer route and returns the
		/// DockContainerOutput built from a 2xx body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.DockContainerOutput DockContainer(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.DockContainerInput input)
        {
            var httpClient = GetHttpClientInstance();
			// The identifier "DockContainer" is both the last route segment and the label in the
			// error messages.
			string methodName = nameof(DockContainer);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // A POST with a JSON body written by the formatter; the task is waited on
                // synchronously through .Result.
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Reads the body text into DockContainerOutput with the shared serializer
                // settings. Malformed JSON throws from this line.
                return JsonConvert.DeserializeObject<DockContainerOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        // Checks the second reading for a "Message" entry before falling back to
                        // the raw text.
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts an UndockContainerInput to api/Container/UndockContainer and returns
		/// UndockContainerOutput from a success reply.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.UndockContainerOutput UndockContainer(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.UndockContainerInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(UndockContainer);
            // No separator is inserted here; the prefix supplies the slash before
            // "UndockContainer".
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any non-aggregate exception in the try ends as EndpointNotFoundException with
                // the same message naming the method.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UndockContainerOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The body is read even for failures, because the exception chosen depends on its
                // contents.
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    // Reached only for failure replies with no body text. Other failures throw one
                    // of the FaultException kinds above.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a GetContainerPossibleTransitionsInput to the GetContainerPossibleTransitions
		/// route and returns GetContainerPossibleTransitionsOutput from a 2xx body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.GetContainerPossibleTransitionsOutput GetContainerPossibleTransitions(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.GetContainerPossibleTransitionsInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(GetContainerPossibleTransitions);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // The request content is JSON written with
                // ClientConfigurationProvider.ReadSerializerSettings, and the reply is read with
                // the same settings.
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                // Releases the response; the text already in responseContent is all the method
                // needs from here on.
                response.Dispose();
                return JsonConvert.DeserializeObject<GetContainerPossibleTransitionsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        // A fault object with a Message is present, so its GetAsFaultException
                        // result is thrown as is.
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            // The reason is the whole body string when the map has no Message key.
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts an AddSubContainersInput to api/Container/AddSubContainers and returns
		/// AddSubContainersOutput from a success body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.AddSubContainersOutput AddSubContainers(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.AddSubContainersInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(AddSubContainers);
            // With the default prefix this gives "api/Container/AddSubContainers".
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A send that faulted inside the task arrives wrapped, and the first inner
                // exception is kept as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AddSubContainersOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                // Only a body with content is parsed. A failure with no body leaves the response
                // for the caller.
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        // The map attempt runs only after the fault attempt gave no Message, and
                        // ?? guards against a null result.
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a RemoveSubContainersInput to the RemoveSubContainers route and returns the
		/// RemoveSubContainersOutput parsed from a 2xx reply.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.RemoveSubContainersOutput RemoveSubContainers(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.RemoveSubContainersInput input)
        {
            var httpClient = GetHttpClientInstance();
			// The route segment "RemoveSubContainers" comes from nameof, so it follows the method
			// name.
			string methodName = nameof(RemoveSubContainers);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // A 2xx status returns a value, and every other code ends in an exception.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveSubContainersOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    // A null fault object or a null Message sends the body on to the map reading.
                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    // The response is passed undisposed to the exception's constructor.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts an AddContainersToContainerInput to api/Container/AddContainersToContainer and
		/// returns AddContainersToContainerOutput from a success body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.AddContainersToContainerOutput AddContainersToContainer(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.AddContainersToContainerInput input)
        {
            // Fetched from the base class; this method neither configures nor disposes it.
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(AddContainersToContainer);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Catches exceptions other than AggregateException thrown within the try and maps
                // them to the same send-failure exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // Reads the whole success body into memory before the response is released.
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AddContainersToContainerOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            // The Message value from the map becomes the reason; the rest of the
                            // body is not used.
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a RemoveContainersFromContainerInput to the RemoveContainersFromContainer route.
		/// RemoveContainersFromContainerOutput is returned on a 2xx status.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.RemoveContainersFromContainerOutput RemoveContainersFromContainer(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.RemoveContainersFromContainerInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(RemoveContainersFromContainer);
            // The default route is "api/Container/RemoveContainersFromContainer". A prefix
            // override replaces only the part before the method name.
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A send failure wrapped by the task is unwrapped and rethrown as
                // EndpointNotFoundException naming this method.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveContainersFromContainerOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                // Null or whitespace text sends the reply to TorvonixHttpClientException instead
                // of being parsed.
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            // With no Message key in the map, the full body becomes the reason.
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a TransferContainerBetweenContainersInput to
		/// api/Container/TransferContainerBetweenContainers and returns
		/// TransferContainerBetweenContainersOutput from a success body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.TransferContainerBetweenContainersOutput TransferContainerBetweenContainers(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.TransferContainerBetweenContainersInput input)
        {
            var httpClient = GetHttpClientInstance();
			// nameof yields "TransferContainerBetweenContainers", a route distinct from the one
			// TransferMaterialBetweenContainers posts to.
			string methodName = nameof(TransferContainerBetweenContainers);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // A blocking post of the input as JSON. Exceptions raised inside the task come
                // back as AggregateException.
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialization errors from a malformed success body are not caught in this
                // method and reach the caller directly.
                return JsonConvert.DeserializeObject<TransferContainerBetweenContainersOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        // Thrown when the fault reading produced a Message; nothing after it runs.
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a GetContainersBasicInformationInput to the GetContainersBasicInformation route
		/// and returns GetContainersBasicInformationOutput from a 2xx reply.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.GetContainersBasicInformationOutput GetContainersBasicInformation(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.GetContainersBasicInformationInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(GetContainersBasicInformation);
            // Joins the prefix and "GetContainersBasicInformation" without adding a separator of
            // its own.
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Non-aggregate exceptions from the try become the same send-failure exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetContainersBasicInformationOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The failure body is read as text so it can be interpreted as a fault, as a map,
                // or as raw text.
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        // The second reading is a string map, with an empty map standing in for a
                        // null result.
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts an UpdateContainerSubContainersPositionsInput to
		/// api/Container/UpdateContainerSubContainersPositions and returns
		/// UpdateContainerSubContainersPositionsOutput from a success body.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.UpdateContainerSubContainersPositionsOutput UpdateContainerSubContainersPositions(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.UpdateContainerSubContainersPositionsInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(UpdateContainerSubContainersPositions);
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                // The configured serializer settings shape the JSON written for input, and .Result
                // waits for the reply.
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // For a 2xx status the body is read and returned; otherwise it is interpreted as an
            // error.
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateContainerSubContainersPositionsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        // Throws the exception built by the parsed fault when that fault carries a
                        // Message.
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    // Reached for a failure status without body text; the response goes along with
                    // the exception.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

		/// <summary>
		/// Posts a RetrieveContainersInput to api/Container/RetrieveContainers and returns
		/// RetrieveContainersOutput from a 2xx body. This route is distinct from
		/// RetrieveContainer's.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects.RetrieveContainersOutput RetrieveContainers(Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects.RetrieveContainersInput input)
        {
            var httpClient = GetHttpClientInstance();
			string methodName = nameof(RetrieveContainers);
            // The default route is "api/Container/RetrieveContainers"; the plural name keeps it
            // apart from RetrieveContainer.
            var relativeAddress = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(relativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Failed sends become EndpointNotFoundException naming RetrieveContainers.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialized with the same settings as the request; a null result is returned
                // unchanged.
                return JsonConvert.DeserializeObject<RetrieveContainersOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var faultExceptionResponse = ReadErrorBody<TorvonixFaultException>(responseContent);

                    if (faultExceptionResponse?.Message != null)
                    {
                        throw faultExceptionResponse.GetAsFaultException();
                    }
                    else //try to process as data log error
                    {
                        Dictionary<string, string> errorInfo = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (errorInfo.ContainsKey("Message"))
                        {
                            // Uses the map's Message entry as the reason when the fault reading
                            // found none.
                            throw new System.ServiceModel.FaultException(errorInfo["Message"]);
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException(responseContent);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }
    }
}
