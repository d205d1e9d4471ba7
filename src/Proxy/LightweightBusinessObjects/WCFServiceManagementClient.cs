/*
 * Turns each call into a blocking HTTP POST: every public method sends its typed input as JSON to
 * a relative URI made of ResourceBaseAddress plus the operation name, waits for the reply, and
 * returns the typed output or throws. The methods keep no state of their own. Each one gets its
 * client from GetHttpClientInstance and its JSON settings from
 * ClientConfigurationProvider.ReadSerializerSettings, and uses the same settings for the request
 * body and the reply. Failures come out in three tiers: EndpointNotFoundException when sending
 * fails, FaultException variants built from a non-empty error body, and
 * TorvonixHttpClientException when the error reply has no usable body. No call order is required,
 * because each method stands alone.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// A derived class can move every operation to another route at once by overriding
    /// ResourceBaseAddress. The operation methods themselves are not virtual, so their send and
    /// error flow cannot be changed per operation by overriding.
    /// </summary>
    public class WCFServiceManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Default prefix for every operation URI. It is relative, so HttpClient resolves it
        /// against the client's BaseAddress. Its trailing slash is the only separator between
        /// prefix and operation name, because the methods join the two with no character in
        /// between.
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/WCFService/";
	    /// <summary>
	    /// Read again on every call rather than cached, so an override applies to all methods. An
	    /// override must keep the trailing slash: returning "api/Other" would give
	    /// "api/OtherCreateService" instead of "api/Other/CreateService".
	    /// </summary>
	    protected virtual string ResourceBaseAddress 
	    {
	      get 
	      {
	        return DefaultResourceBaseAddress;
	      }
	    }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.CreateServiceOutput CreateService(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.CreateServiceInput input)
		{
            // Fetched outside the try block, so any exception from GetHttpClientInstance reaches
            // the caller as it is and is not turned into EndpointNotFoundException.
            var httpClient = GetHttpClientInstance();
            // The operation name does two jobs. It is the last URI segment, and it is the argument
            // to both ErrorMessages formats, so a rename must still match the server route.
            string operationName = "CreateService";
            // With the default prefix this gives "api/WCFService/CreateService".
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            // Declared before the try so it is in scope afterwards. Both catch blocks rethrow, so
            // it is always assigned by the time the status check runs.
            HttpResponseMessage responseMessage;
			try
			{
                // PostAsync<T> with a JsonMediaTypeFormatter (System.Net.Http.Formatting) writes
                // the input as a JSON body using the shared serializer settings. .Result blocks
                // this thread until the send task finishes.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.CreateServiceInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // Waiting on .Result wraps a failed send in an AggregateException. InnerException
                // returns the first wrapped exception, for example the HttpRequestException of a
                // refused connection, and that exception becomes the cause passed to the caller.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    // Any exception thrown inside the try that is not an AggregateException ends up
			    // here. The new exception carries that exception's own InnerException, which is
			    // null when it had none.
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// HttpClient does not throw for error statuses, so a 404 or 500 reply arrives here as
			// a normal response. Only statuses from 200 to 299 count as success.
			if (responseMessage.IsSuccessStatusCode)
			{
			    // The body is read fully into a string before Dispose on the next line, because
			    // disposing the response also disposes its content.
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    // This success path is the only place where the method disposes the response. The
			    // error paths below keep it alive.
			    responseMessage.Dispose();
                // The reply is read with the same settings used to write the request, so both
                // sides of the call use the same JSON rules. The success body is not checked
                // first, so a 2xx reply with an empty body goes straight to the deserializer.
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.CreateServiceOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            // Content can be null on an error reply. The null-conditional then leaves
            // responseContent null, which skips the body checks and ends at the
            // TorvonixHttpClientException below.
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            // Whitespace-only bodies are treated like missing ones, so an empty error reply always
            // ends in TorvonixHttpClientException and never in a FaultException.
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // First reading of a non-empty error body: try to read it as a structured
                // TorvonixFaultException.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                // The ?. lets a null result and a result with a null Message both fall through to
                // the next attempt. Only a parsed fault that has a message is thrown in this form.
                if (torvonixFaultException?.Message != null)
                {
                    // Whatever GetAsFaultException returns is thrown, and the dictionary and
                    // raw-text steps below never run.
                    throw torvonixFaultException.GetAsFaultException();
                }
                // This second attempt reads the body as a flat JSON object of strings. A body that
                // is not such an object, such as plain text, an array or nested values, goes on to
                // the raw-text fault below.
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                // ContainsKey uses the dictionary's default comparer, which is case-sensitive. A
                // body like {"message":"x"} misses here and ends in the raw-text fault, with the
                // whole JSON as its text.
                if (message.ContainsKey("Message"))
                {
                    // Example: when the first attempt found no message, the body
                    // {"Message":"Service not found"} becomes FaultException("Service not found"),
                    // without the JSON around it.
                    throw new FaultException(message["Message"]);
                }
                // Last resort for a non-empty body: the whole text becomes the fault message
                // unchanged. A plain body "Bad Request" gives FaultException("Bad Request").
                throw new FaultException(responseContent);
            }
            // Reached only when Content is null or the body is empty or whitespace. The response
            // object is passed to the exception and is not disposed in this method.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetServiceByNameOutput GetServiceByName(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetServiceByNameInput input)
		{
            // The flow matches CreateService step by step. Only the operation name and the input
            // and output types differ.
            var httpClient = GetHttpClientInstance();
            string operationName = "GetServiceByName";
            // Resolves to "api/WCFService/GetServiceByName" with the default prefix, or to the
            // same name after an overriding prefix.
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetServiceByNameInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // Network failures, DNS failures and timeouts all reach the caller as the same
                // exception type. Only the attached inner exception tells them apart.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// Statuses outside 200 to 299 take the error path below, including any redirect status
			// that the client returns without following it.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetServiceByNameOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            // Covers both a null Content, which leaves responseContent null, and bodies such as ""
            // or "  \r\n". All of them skip straight to TorvonixHttpClientException.
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                // If ReadErrorBody yields null, the ?? puts an empty dictionary in its place, so
                // the ContainsKey check below never runs on null and simply returns false.
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                // Reached when the body is non-empty but neither reading found a message. The full
                // body text is then the fault message.
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetServiceByIdOutput GetServiceById(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetServiceByIdInput input)
		{
            // Posts to "api/WCFService/GetServiceById" and returns GetServiceByIdOutput. Failures
            // follow the same order: EndpointNotFoundException on send, fault exceptions from the
            // body, and TorvonixHttpClientException when no body is present.
            var httpClient = GetHttpClientInstance();
            // This name is also passed to UnknownErrorInHttpRequestFormat and
            // HttpResponseErrorFormat, so error texts for this call mention GetServiceById.
            string operationName = "GetServiceById";
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // A new JsonMediaTypeFormatter is created on each call and given the shared
                // settings. Request serialization therefore always matches the settings used on
                // the success path below.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetServiceByIdInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // A timeout lands here too, because HttpClient reports it as a canceled task,
                // which .Result wraps like any other failure. The inner exception is then a
                // TaskCanceledException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// A 204 No Content reply also passes this check and is handed to the deserializer with
			// an empty string.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetServiceByIdOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // Example: if ReadErrorBody yields a fault whose Message is "Service inactive",
                // that fault is converted and thrown, and the dictionary step is never tried.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    // The value is used exactly as stored under the "Message" key. Other keys in
                    // the same object are ignored.
                    throw new FaultException(message["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetAllServicesOutput GetAllServices(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetAllServicesInput input)
		{
            // Each call fetches the client again from the base class. This method never disposes
            // it, so the client's lifetime is left to whatever GetHttpClientInstance returns.
            var httpClient = GetHttpClientInstance();
            string operationName = "GetAllServices";
            // The default prefix gives "api/WCFService/GetAllServices". Even a call with little
            // input is sent as POST with a JSON body.
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // The input is not checked here. A null input is passed to PostAsync unchanged,
                // and the formatter decides what body to send.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetAllServicesInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// On success the whole body is read into one string and then parsed. The reply is not
			// streamed into the deserializer.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetAllServicesOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // Only reached for an error status with a non-blank body. Success replies never go
                // through ReadErrorBody.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                // For example, an HTML error page for which neither reading found a message is
                // used whole as the fault text.
                throw new FaultException(responseContent);
            }
            // The error message comes from HttpResponseErrorFormat with this operation's name, and
            // the unread response travels with the exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.UpdateServiceOutput UpdateService(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.UpdateServiceInput input)
		{
            var httpClient = GetHttpClientInstance();
            string operationName = "UpdateService";
            // Route with the default prefix: "api/WCFService/UpdateService".
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // PostAsync by default completes once the whole reply body is buffered, so .Result
                // returns with the content already loaded.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.UpdateServiceInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // Only the first inner exception is kept. If the aggregate held several, the
                // others are not passed on.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// Example: a 200 or a 204 reply takes this branch, while a 400 or a 409 falls through
			// to the error handling.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.UpdateServiceOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // The fault reading runs before the dictionary reading. A body that satisfies both
                // is thrown in the Torvonix form, not as a plain FaultException.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                // The raw text is thrown even if it is JSON, for instance an array such as
                // ["a","b"], when no message was found above.
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.ActivateServiceByIdOutput ActivateServiceById(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.ActivateServiceByIdInput input)
		{
            // The flow matches CreateService. Only the operation name and the input and output
            // types differ.
            var httpClient = GetHttpClientInstance();
            string operationName = "ActivateServiceById";
            // Resolves to "api/WCFService/ActivateServiceById" under the default prefix.
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.ActivateServiceByIdInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // EndpointNotFoundException covers every send failure, not only an unreachable
                // host.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// The status is checked before the body is touched, so an error body is never handed
			// to the output deserializer.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    // Disposal happens after the read above and before deserialization, which only
			    // needs the string already in memory.
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.ActivateServiceByIdOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                // A fault with a null Message is treated as no fault at all and does not stop the
                // dictionary attempt.
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                // FaultException is built from the text alone. The status code is not part of it.
                throw new FaultException(responseContent);
            }
            // A missing or blank error body is the only way to get this exception type from this
            // method.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.DeactivateServiceByIdOutput DeactivateServiceById(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.DeactivateServiceByIdInput input)
		{
            var httpClient = GetHttpClientInstance();
            string operationName = "DeactivateServiceById";
            // With the default prefix the POST goes to "api/WCFService/DeactivateServiceById".
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // The input is the only request body, and the serializer settings come from
                // ClientConfigurationProvider on every call, so a change there affects the next
                // request.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.DeactivateServiceByIdInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // The caller sees EndpointNotFoundException here, never the AggregateException
                // itself.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// Any status outside 200 to 299, for example 401, falls through to the error handling
			// below.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.DeactivateServiceByIdOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // The body string is read once and reused by every parse attempt below, so nothing
                // is read twice from the response.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    // Example: when the first attempt found no message, {"Message":"Already
                    // inactive","Code":"7"} gives FaultException("Already inactive"), and "Code"
                    // is dropped.
                    throw new FaultException(message["Message"]);
                }
                throw new FaultException(responseContent);
            }
            // The response is kept with the exception and not disposed here.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.RemoveServiceOutput RemoveService(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.RemoveServiceInput input)
		{
            // The client is obtained before the try, so a failure in GetHttpClientInstance is not
            // reported as EndpointNotFoundException.
            var httpClient = GetHttpClientInstance();
            string operationName = "RemoveService";
            // Resolves to "api/WCFService/RemoveService".
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // The call blocks until the server replies or the send fails, so callers on a
                // single thread wait for the full round trip.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.RemoveServiceInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    // The new exception carries ex.InnerException, not ex, so a cause without its own
			    // inner exception arrives as null.
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// Even a removal that the server reports with 200 and an empty body is passed to the
			// deserializer.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.RemoveServiceOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // The error path tries three readings in a fixed order: structured fault, a
                // "Message" key, then raw text. The first one that applies decides the exception.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    // Lookup is case-sensitive, so only a key spelled exactly "Message" is used
                    // here.
                    throw new FaultException(message["Message"]);
                }
                throw new FaultException(responseContent);
            }
            // Reached when the error reply carries no text beyond whitespace.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetSystemInfoOutput GetSystemInfo(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetSystemInfoInput input)
		{
            // Control follows the same three stages as CreateService: send, status check, error
            // body handling.
            var httpClient = GetHttpClientInstance();
            string operationName = "GetSystemInfo";
            // Gives "api/WCFService/GetSystemInfo" under the default prefix.
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // The input is sent as a JSON POST body, so the server receives the JSON form of
                // GetSystemInfoInput.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetSystemInfoInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // A refused connection, for example, arrives here as an aggregate around an
                // HttpRequestException, which becomes the inner cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// Only a 2xx status leads to a returned GetSystemInfoOutput. Every other outcome in
			// this method throws.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetSystemInfoOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            // A body of only spaces or newlines counts as empty here and skips all three readings.
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                // Plain-text replies end here verbatim, for example "Internal Server Error".
                throw new FaultException(responseContent);
            }
            // Carries the full response, so its status code and content stay attached to the
            // exception for the caller.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetRunningApplicationOutput GetRunningApplication(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetRunningApplicationInput input)
		{
            // Same pipeline as CreateService, targeting GetRunningApplication.
            var httpClient = GetHttpClientInstance();
            string operationName = "GetRunningApplication";
            // Resolves to "api/WCFService/GetRunningApplication".
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetRunningApplicationInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // Whatever went wrong during sending, the message is built by
                // UnknownErrorInHttpRequestFormat for this operation name.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// Success is decided by status code alone. The reply's content type is not checked
			// before deserializing.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetRunningApplicationOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // The same string is parsed up to twice, first as a fault and then as a
                // dictionary, before the raw text is used.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                // Note that the ?? fallback makes the dictionary step always produce a usable
                // object, so this path can only end in one of the two throws below.
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                throw new FaultException(responseContent);
            }
            // Since every branch above either returns or throws, this line is the method's final
            // outcome when no body text exists.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.CreateBindingOutput CreateBinding(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.CreateBindingInput input)
		{
            // Follows the CreateService flow for binding creation.
            var httpClient = GetHttpClientInstance();
            string operationName = "CreateBinding";
            // Posts to "api/WCFService/CreateBinding" with the default prefix.
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // Serialized with the shared settings, the same ones used for CreateBindingOutput
                // on success.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.CreateBindingInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // The wrapped cause comes from AggregateException.InnerException, so the caller
                // sees the network error and not the aggregate wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// A 201 Created reply is inside 200 to 299 and is treated as success like 200.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.CreateBindingOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                // Only a fault with a non-null Message is thrown here. Otherwise control moves on
                // to the dictionary attempt.
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    // When the key exists but maps to null, FaultException is still built, with a
                    // null text.
                    throw new FaultException(message["Message"]);
                }
                throw new FaultException(responseContent);
            }
            // Example: a 500 reply with an empty body ends here, because nothing above had text to
            // read.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetBindingByNameOutput GetBindingByName(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetBindingByNameInput input)
		{
            // Works like CreateService, with GetBindingByName names and types.
            var httpClient = GetHttpClientInstance();
            string operationName = "GetBindingByName";
            // Resolves to "api/WCFService/GetBindingByName".
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // .Result turns the asynchronous post into a synchronous call for this method's
                // caller.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetBindingByNameInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    // This catch covers any non-aggregate exception raised inside the try, and uses
			    // the same wrapper type and message as the catch above.
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// Statuses outside 200 to 299, such as 404 for a missing name, go to the error
			// handling below.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetBindingByNameOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // First parse attempt on the error text. If it yields nothing with a message, the
                // dictionary attempt follows.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                // Used when no structured fault and no "Message" key was found, for example a body
                // such as "not found".
                throw new FaultException(responseContent);
            }
            // The response passed here has not been disposed, so the exception keeps a live
            // reference to it.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetBindingByIdOutput GetBindingById(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetBindingByIdInput input)
		{
            // Posts to "api/WCFService/GetBindingById" and returns GetBindingByIdOutput. An empty
            // error reply ends in TorvonixHttpClientException that carries the response.
            var httpClient = GetHttpClientInstance();
            string operationName = "GetBindingById";
            // Default route "api/WCFService/" plus the name gives the endpoint for this lookup.
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // Same blocking POST as the other methods, with GetBindingByIdInput serialized by
                // the shared settings.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetBindingByIdInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // A failed send is reported as EndpointNotFoundException with the first cause
                // inside the aggregate.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// On a 2xx status the reply body is read, the response disposed, and
			// GetBindingByIdOutput parsed from the string.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetBindingByIdOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            // Null content and whitespace bodies both skip the three readings below.
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                // The dictionary reading expects a flat JSON object whose values are strings. When
                // it yields null, the empty fallback leads to the raw-text throw.
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.RemoveBindingOutput RemoveBinding(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.RemoveBindingInput input)
		{
            // Same send-and-map sequence as CreateService, for removing a binding.
            var httpClient = GetHttpClientInstance();
            string operationName = "RemoveBinding";
            // Gives "api/WCFService/RemoveBinding".
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // The request body holds only the serialized RemoveBindingInput.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.RemoveBindingInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    // The catch order matters: AggregateException is caught first. A general Exception
			    // catch placed above it would take those failures instead and lose the unwrapping.
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// Example: a 200 reply is deserialized into RemoveBindingOutput, while a 404 or 409
			// reply goes on to the body checks below.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.RemoveBindingOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // Error bodies are only parsed after a failed status, never after a successful
                // one.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                throw new FaultException(responseContent);
            }
            // Reached for an error status with no readable body text.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.UpdateBindingOutput UpdateBinding(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.UpdateBindingInput input)
		{
            // Same pipeline as CreateService, with UpdateBinding input and output.
            var httpClient = GetHttpClientInstance();
            string operationName = "UpdateBinding";
            // Resolves to "api/WCFService/UpdateBinding" with the default prefix.
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // The formatter instance is local to this call and not shared with other methods.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.UpdateBindingInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // The message text names UpdateBinding, which lets callers tell apart failures of
                // different operations that share this exception type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// Branching is on IsSuccessStatusCode alone. The reason phrase and headers are not
			// consulted.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.UpdateBindingOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    // The thrown object is the one GetAsFaultException returns, not
                    // torvonixFaultException itself.
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                throw new FaultException(responseContent);
            }
            // No body, so the caller only gets the status information carried by the response.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetAllProtocolsOutput GetAllProtocols(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetAllProtocolsInput input)
		{
            // Same structure as CreateService, for listing protocols.
            var httpClient = GetHttpClientInstance();
            string operationName = "GetAllProtocols";
            // Posts to "api/WCFService/GetAllProtocols", even though the input may carry little
            // data.
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // Blocks until the reply arrives, so this list request is synchronous for the
                // caller.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetAllProtocolsInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // Both catches produce the same exception type and message and differ only in
                // which inner exception they attach.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// A 2xx reply is parsed into GetAllProtocolsOutput with the shared settings.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetAllProtocolsOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // Fault parsing is tried first because it can carry more than a plain message.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                // Body text that yielded no message is passed through whole as the fault text.
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetAllEnableProtocolsOutput GetAllEnableProtocols(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetAllEnableProtocolsInput input)
		{
            // Follows CreateService's sequence, for the enabled-protocol list.
            var httpClient = GetHttpClientInstance();
            string operationName = "GetAllEnableProtocols";
            // Resolves to "api/WCFService/GetAllEnableProtocols" with the default prefix.
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // The input object is serialized as JSON and posted. There is no query string.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetAllEnableProtocolsInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // The caller never sees AggregateException from this method, only its unwrapped
                // first cause inside EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// Example: a 200 reply returns the parsed output. A 503 reply goes to the body checks
			// and may end in a FaultException or a TorvonixHttpClientException.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetAllEnableProtocolsOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                // Continues only when the fault reading yields a message. Otherwise the dictionary
                // reading decides.
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                throw new FaultException(responseContent);
            }
            // Final outcome for an error reply without text.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.CreateServiceAssemblyOutput CreateServiceAssembly(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.CreateServiceAssemblyInput input)
		{
            // CreateService's flow applied to creating a service assembly.
            var httpClient = GetHttpClientInstance();
            string operationName = "CreateServiceAssembly";
            // Gives "api/WCFService/CreateServiceAssembly".
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // Whatever CreateServiceAssemblyInput holds is serialized in full into the body,
                // using the shared settings.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.CreateServiceAssemblyInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // A send that throws never reaches the status check, so no partial output is
                // returned.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// Only a 2xx status reaches deserialization of CreateServiceAssemblyOutput.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.CreateServiceAssemblyOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                // A parsed fault without a Message leads to the same dictionary and raw-text steps
                // as an unparseable body.
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                throw new FaultException(responseContent);
            }
            // The status-only error for this operation, with the response attached.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetServiceAssemblyByNameOutput GetServiceAssemblyByName(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetServiceAssemblyByNameInput input)
		{
            // Same sequence as CreateService, for a lookup of a service assembly by name.
            var httpClient = GetHttpClientInstance();
            string operationName = "GetServiceAssemblyByName";
            // Resolves to "api/WCFService/GetServiceAssemblyByName".
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // Sent as a POST with a JSON body. The name travels inside the serialized input,
                // not in the URI.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetServiceAssemblyByNameInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // EndpointNotFoundException here may also mean a timeout, so check the inner
                // exception before treating the host as down.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// Error statuses skip the deserializer for the output type entirely.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetServiceAssemblyByNameOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    // The "Message" value is used alone as the fault text. The rest of the body is
                    // not included.
                    throw new FaultException(message["Message"]);
                }
                throw new FaultException(responseContent);
            }
            // Thrown when there is nothing to read from the error reply.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetServiceAssemblyByIdOutput GetServiceAssemblyById(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetServiceAssemblyByIdInput input)
		{
            // Works like CreateService, for a lookup of a service assembly by id.
            var httpClient = GetHttpClientInstance();
            string operationName = "GetServiceAssemblyById";
            // Gives "api/WCFService/GetServiceAssemblyById" under the default prefix.
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // Serialization and the later deserialization use the same
                // ClientConfigurationProvider settings.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetServiceAssemblyByIdInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // Wraps the first failure from the send task with this operation's error message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// Success is any 2xx status. Its body is read, the response disposed, then parsed.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetServiceAssemblyByIdOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // Up to two parses of the same text happen before the raw text is used as a
                // fallback.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                throw new FaultException(responseContent);
            }
            // The response stays with the exception rather than being disposed here.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.UpdateServiceAssemblyOutput UpdateServiceAssembly(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.UpdateServiceAssemblyInput input)
		{
            // Same send-and-map sequence as CreateService, for updating a service assembly.
            var httpClient = GetHttpClientInstance();
            string operationName = "UpdateServiceAssembly";
            // Resolves to "api/WCFService/UpdateServiceAssembly".
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // The blocking wait means this update finishes or fails before the method
                // continues.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.UpdateServiceAssemblyInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // The inner exception shows the real cause, for example a refused connection or a
                // cancellation.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// A 200 or 204 reply counts as a completed update and is deserialized.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.UpdateServiceAssemblyOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                // When the body is JSON but not a flat object of strings and the dictionary
                // reading yields null, the empty fallback makes the raw-text throw the outcome.
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                throw new FaultException(responseContent);
            }
            // Reached only for a blank error reply.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.RemoveServiceAssemblyOutput RemoveServiceAssembly(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.RemoveServiceAssemblyInput input)
		{
            // CreateService's flow, for removing a service assembly.
            var httpClient = GetHttpClientInstance();
            string operationName = "RemoveServiceAssembly";
            // Posts to "api/WCFService/RemoveServiceAssembly".
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // The JSON body comes from RemoveServiceAssemblyInput with the shared settings.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.RemoveServiceAssemblyInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    // Like the catch above, this catch does not let the original exception type reach
			    // the caller directly.
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// Example: a 404 reply is not success, so control moves to the error body checks
			// below.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.RemoveServiceAssemblyOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // The structured fault reading runs first on any non-blank error text.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                throw new FaultException(responseContent);
            }
            // The reply had no body text, so only the response itself goes with the exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }

		/// <exception cref="TorvonixHttpClientException"></exception>
		/// <exception cref="EndpointNotFoundException"></exception>
		public Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetExportedTypesForAssemblyOutput GetExportedTypesForAssembly(Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetExportedTypesForAssemblyInput input)
		{
            // Same pipeline as the other methods, for listing an assembly's exported types.
            var httpClient = GetHttpClientInstance();
            string operationName = "GetExportedTypesForAssembly";
            // With the default prefix this resolves to
            // "api/WCFService/GetExportedTypesForAssembly".
            string serviceOperationUri = string.Format("{0}{1}", ResourceBaseAddress, operationName);

            HttpResponseMessage responseMessage;
			try
			{
                // Posts the input as JSON and blocks until the reply is fully available.
                responseMessage = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects.GetExportedTypesForAssemblyInput>(serviceOperationUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregationEx)
			{
                // Send failures for this operation come back as EndpointNotFoundException with the
                // first wrapped cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), aggregationEx.InnerException);
			}
			catch (Exception ex)
			{
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
			}
			// Only a 2xx reply is turned into GetExportedTypesForAssemblyOutput.
			if (responseMessage.IsSuccessStatusCode)
			{
			    var jsonString = responseMessage.Content.ReadAsStringAsync().Result;
			    responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects.GetExportedTypesForAssemblyOutput>(jsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // Error text is tried as a structured fault first, then as a "Message" object,
                // then used raw.
                var torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                var message = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (message.ContainsKey("Message"))
                {
                    throw new FaultException(message["Message"]);
                }
                throw new FaultException(responseContent);
            }
            // Last outcome of the method: an error status whose content is null or blank.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), responseMessage);
        }
    }
}
