/*
 * Sends each protocol operation as a JSON POST to a route made of a resource prefix plus the
 * operation name, blocks until the response arrives, and turns it into a typed output or an
 * exception. Each of the eight public methods follows the same sequence: it gets a client from
 * GetHttpClientInstance, posts the input with the serializer settings from
 * ClientConfigurationProvider, wraps send failures in EndpointNotFoundException, and deserializes
 * a successful body with those same settings. On a non-success status the body is tried as a
 * TorvonixFaultException, then as a string dictionary with a "Message" entry, then as raw text,
 * and each of these is thrown as a fault. Only a missing or blank error body ends in
 * TorvonixHttpClientException. The only shared state is ResourceBaseAddress, which a derived class
 * can override to move every route at once.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class ExceptionManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// The trailing slash matters because the operation name is appended directly.
        /// "api/Exception/" plus "CreateProtocol" gives "api/Exception/CreateProtocol", while
        /// without the slash it would give "api/ExceptionCreateProtocol".
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Exception/";

        /// <summary>
        /// Every method builds its route from this virtual property instead of the constant.
        /// Overriding it in a derived class therefore redirects all eight operations without
        /// touching their bodies.
        /// </summary>
        protected virtual string ResourceBaseAddress { get { return DefaultResourceBaseAddress; } }

        /// <summary>
        /// Creates the protocol.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public CreateProtocolOutput CreateProtocol(CreateProtocolInput input)
        {
            // The client is obtained again on each call and this method never disposes it or sets
            // its BaseAddress. The relative route built below therefore resolves against whatever
            // BaseAddress this instance already carries.
            var client = GetHttpClientInstance();
            // This name is used twice: as the last segment of the route and as the operation name
            // passed to the ErrorMessages formatters. Changing it changes both the endpoint and
            // the error text.
            var method = "CreateProtocol";

            var resourceAddress = $"{ResourceBaseAddress}{method}";

            // The response is declared outside the try so it stays in scope after the catch
            // blocks. Both catches rethrow, so it is always assigned by the time it is read.
            HttpResponseMessage result;

            try
            {
                // Blocking on .Result makes the call synchronous, and a faulted task surfaces as
                // an AggregateException. The formatter uses the same serializer settings as the
                // deserialization after the response, so the request and the response are handled
                // alike.
                result = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Only the InnerException is passed on, so the reported cause is the underlying
                // send failure rather than the AggregateException that wraps it.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception thrown while posting is also reported as
                // EndpointNotFoundException. Here the cause passed along is that exception's own
                // InnerException, which can be null.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }

            // IsSuccessStatusCode is true only for status codes 200 through 299. Every other
            // status goes to the error-body handling below.
            if (result.IsSuccessStatusCode)
            {
                // The body is read before Dispose, because disposing the response also disposes
                // its content.
                var outputSerialized = result.Content.ReadAsStringAsync().Result;
                // Only the success path disposes the response. On the failure path the same object
                // is handed to TorvonixHttpClientException at the end of the method.
                result.Dispose();

                // With Json.NET an empty body deserializes to null, so a 2xx response with no
                // content returns null here instead of throwing.
                return JsonConvert.DeserializeObject<CreateProtocolOutput>(outputSerialized, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Content may be null on a failed response. The null-conditional operator then leaves
            // serializedContent null, and that case ends in the TorvonixHttpClientException at the
            // bottom instead of being parsed.
            var serializedContent = result.Content?.ReadAsStringAsync().Result;

            // A body of only spaces counts as empty and skips every fault parse.
            if (!string.IsNullOrWhiteSpace(serializedContent))
            {
                // This is the first of three attempts. A null result or a null Message means the
                // body is not in this shape, and the next attempt is tried.
                var torvonixFaultMessage = ReadErrorBody<TorvonixFaultException>(serializedContent);
                if (torvonixFaultMessage?.Message != null)
                {
                    // GetAsFaultException builds the exception that is actually thrown, so callers
                    // catch a fault rather than the deserialized TorvonixFaultException itself.
                    throw torvonixFaultMessage.GetAsFaultException();
                }

                // This is the second attempt, reading the body as a flat string dictionary. If
                // that read returns null, the ?? gives an empty dictionary, so the ContainsKey
                // check is simply false and control moves to the raw-text fault.
                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(serializedContent) ?? new Dictionary<string, string>();

                // This branch is reached only when the first attempt found no Message. For a body
                // {"Message":"Not allowed"} that reaches it, the fault text is "Not allowed".
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                // This is the last resort: the whole body text becomes the fault message
                // unchanged, whether it is JSON without a "Message" key or plain text.
                throw new FaultException(serializedContent);
            }

            // This line is reached only for a null, empty or blank error body. The unread and
            // undisposed response is attached, so the caller can still inspect its status and
            // headers.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat((method)), result);
        }

        /// <summary>
        /// Updates the protocol.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public UpdateProtocolOutput UpdateProtocol(UpdateProtocolInput input)
        {
            var client = GetHttpClientInstance();
            var method = "UpdateProtocol";

            // With the default prefix this resolves to "api/Exception/UpdateProtocol".
            var resourceAddress = $"{ResourceBaseAddress}{method}";

            HttpResponseMessage result;

            try
            {
                result = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                var outputSerialized = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                // A body that does not fit UpdateProtocolOutput makes Json.NET throw here. That
                // exception reaches the caller directly, not wrapped as a fault.
                return JsonConvert.DeserializeObject<UpdateProtocolOutput>(outputSerialized, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // A null body leads to the TorvonixHttpClientException at the end of the method.
            var serializedContent = result.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(serializedContent))
            {
                var torvonixFaultMessage = ReadErrorBody<TorvonixFaultException>(serializedContent);
                if (torvonixFaultMessage?.Message != null)
                {
                    // The fault-shaped body is checked before the dictionary, so a body that
                    // yields a Message in both shapes produces this fault and never the plain
                    // FaultException below.
                    throw torvonixFaultMessage.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(serializedContent) ?? new Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(serializedContent);
            }

            // A blank error body from UpdateProtocol ends here, with the method name formatted
            // into the message.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat((method)), result);
        }

        /// <summary>
        /// Fully updates the protocol.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public FullUpdateProtocolOutput FullUpdateProtocol(FullUpdateProtocolInput input)
        {
            var client = GetHttpClientInstance();
            var method = "FullUpdateProtocol";

            // With the default prefix this posts to "api/Exception/FullUpdateProtocol", a separate
            // route from UpdateProtocol even though both take a protocol input.
            var resourceAddress = $"{ResourceBaseAddress}{method}";

            HttpResponseMessage result;

            try
            {
                result = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                // Reading the content blocks on .Result as the send does, but it sits outside the
                // try, so an exception while reading is not wrapped in EndpointNotFoundException.
                var outputSerialized = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return JsonConvert.DeserializeObject<FullUpdateProtocolOutput>(outputSerialized, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // A null body leads to the TorvonixHttpClientException at the end of the method.
            var serializedContent = result.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(serializedContent))
            {
                var torvonixFaultMessage = ReadErrorBody<TorvonixFaultException>(serializedContent);
                if (torvonixFaultMessage?.Message != null)
                {
                    throw torvonixFaultMessage.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(serializedContent) ?? new Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(serializedContent);
            }

            // As in the other operations, only an absent or blank body reaches here; any non-blank
            // body has already been thrown as a fault.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat((method)), result);
        }

        /// <summary>
        /// Loads the protocol attributes.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public LoadProtocolAttributesOutput LoadProtocolAttributes(LoadProtocolAttributesInput input)
        {
            var client = GetHttpClientInstance();
            // The operation name becomes "api/Exception/LoadProtocolAttributes" with the default
            // prefix.
            var method = "LoadProtocolAttributes";

            var resourceAddress = $"{ResourceBaseAddress}{method}";

            HttpResponseMessage result;

            try
            {
                // This load is sent as a POST with the input serialized in the request body, not
                // as a GET with query parameters.
                result = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                var outputSerialized = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return JsonConvert.DeserializeObject<LoadProtocolAttributesOutput>(outputSerialized, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // A null body leads to the TorvonixHttpClientException at the end of the method.
            var serializedContent = result.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(serializedContent))
            {
                var torvonixFaultMessage = ReadErrorBody<TorvonixFaultException>(serializedContent);
                if (torvonixFaultMessage?.Message != null)
                {
                    throw torvonixFaultMessage.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(serializedContent) ?? new Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(serializedContent);
            }

            // The caller receives this exception only when LoadProtocolAttributes failed without
            // any readable body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat((method)), result);
        }

        /// <summary>
        /// Updates the protocol attributes.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public UpdateProtocolAttributesOutput UpdateProtocolAttributes(UpdateProtocolAttributesInput input)
        {
            var client = GetHttpClientInstance();
            // Resolves to "api/Exception/UpdateProtocolAttributes" with the default prefix.
            var method = "UpdateProtocolAttributes";

            var resourceAddress = $"{ResourceBaseAddress}{method}";

            HttpResponseMessage result;

            try
            {
                result = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                var outputSerialized = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                // The result is typed as UpdateProtocolAttributesOutput, and its shape is decided
                // entirely by the JSON the service returns.
                return JsonConvert.DeserializeObject<UpdateProtocolAttributesOutput>(outputSerialized, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // A null body leads to the TorvonixHttpClientException at the end of the method.
            var serializedContent = result.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(serializedContent))
            {
                var torvonixFaultMessage = ReadErrorBody<TorvonixFaultException>(serializedContent);
                if (torvonixFaultMessage?.Message != null)
                {
                    throw torvonixFaultMessage.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(serializedContent) ?? new Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                // A non-JSON error body, for example an HTML error page, ends here with its full
                // text as the fault message.
                throw new FaultException(serializedContent);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat((method)), result);
        }

        /// <summary>
        /// Removes the protocol attributes.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public RemoveProtocolAttributesOutput RemoveProtocolAttributes(RemoveProtocolAttributesInput input)
        {
            var client = GetHttpClientInstance();
            // Resolves to "api/Exception/RemoveProtocolAttributes" with the default prefix.
            var method = "RemoveProtocolAttributes";

            var resourceAddress = $"{ResourceBaseAddress}{method}";

            HttpResponseMessage result;

            try
            {
                result = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                var outputSerialized = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                // A removal still expects a JSON body on success, and an empty body comes back as
                // null instead of an exception.
                return JsonConvert.DeserializeObject<RemoveProtocolAttributesOutput>(outputSerialized, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // A null body leads to the TorvonixHttpClientException at the end of the method.
            var serializedContent = result.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(serializedContent))
            {
                var torvonixFaultMessage = ReadErrorBody<TorvonixFaultException>(serializedContent);
                if (torvonixFaultMessage?.Message != null)
                {
                    throw torvonixFaultMessage.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(serializedContent) ?? new Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(serializedContent);
            }

            // A failed removal with an empty body surfaces as TorvonixHttpClientException rather
            // than a FaultException.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat((method)), result);
        }

        /// <summary>
        /// Loads the protocol relations.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public LoadProtocolRelationsOutput LoadProtocolRelations(LoadProtocolRelationsInput input)
        {
            var client = GetHttpClientInstance();
            // Resolves to "api/Exception/LoadProtocolRelations" with the default prefix.
            var method = "LoadProtocolRelations";

            var resourceAddress = $"{ResourceBaseAddress}{method}";

            HttpResponseMessage result;

            try
            {
                result = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                var outputSerialized = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                return JsonConvert.DeserializeObject<LoadProtocolRelationsOutput>(outputSerialized, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // A null body leads to the TorvonixHttpClientException at the end of the method.
            var serializedContent = result.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(serializedContent))
            {
                var torvonixFaultMessage = ReadErrorBody<TorvonixFaultException>(serializedContent);
                if (torvonixFaultMessage?.Message != null)
                {
                    // A structured fault from the service is rethrown here before any dictionary
                    // parsing is tried.
                    throw torvonixFaultMessage.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(serializedContent) ?? new Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(serializedContent);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat((method)), result);
        }

        /// <summary>
        /// Adds the protocol relations.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <exception cref="TorvonixHttpClientException"></exception>
        public AddProtocolRelationsOutput AddProtocolRelations(AddProtocolRelationsInput input)
        {
            var client = GetHttpClientInstance();
            // Resolves to "api/Exception/AddProtocolRelations" with the default prefix.
            var method = "AddProtocolRelations";

            var resourceAddress = $"{ResourceBaseAddress}{method}";

            HttpResponseMessage result;

            try
            {
                result = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat((method)), ex.InnerException);
            }

            if (result.IsSuccessStatusCode)
            {
                var outputSerialized = result.Content.ReadAsStringAsync().Result;
                result.Dispose();

                // The same serializer settings used for the request apply here, so both directions
                // handle the JSON the same way.
                return JsonConvert.DeserializeObject<AddProtocolRelationsOutput>(outputSerialized, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // A null body leads to the TorvonixHttpClientException at the end of the method.
            var serializedContent = result.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(serializedContent))
            {
                var torvonixFaultMessage = ReadErrorBody<TorvonixFaultException>(serializedContent);
                if (torvonixFaultMessage?.Message != null)
                {
                    throw torvonixFaultMessage.GetAsFaultException();
                }

                var errorDictionary = ReadErrorBody<Dictionary<string, string>>(serializedContent) ?? new Dictionary<string, string>();

                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                throw new FaultException(serializedContent);
            }

            // This is the final fallback of the error path: a non-success response with no usable
            // body is reported with the whole response attached.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat((method)), result);
        }
    }
}
