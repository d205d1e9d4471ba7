/*
 * Gives callers a blocking client for the certification and qualification operations of a remote
 * HTTP service, with one public method per operation and every method following the same steps. A
 * method joins ResourceBaseAddress with its fixed route name into a relative URI, POSTs its input
 * object as JSON using the serializer settings from ClientConfigurationProvider, and waits on the
 * task's Result. A success status returns the body, deserialized with those same settings, as the
 * operation's output type. Any other status becomes an exception chosen by the body: the service's
 * own fault, a FaultException built from a flat Message field or from the raw text, or a
 * TorvonixHttpClientException when the body is blank. Failures while sending become
 * EndpointNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using System.ServiceModel;

using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// The class declares no fields. Calls share nothing here beyond the client that
    /// GetHttpClientInstance returns and the serializer settings read through
    /// ClientConfigurationProvider. GetHttpClientInstance and ReadErrorBody, which every operation
    /// below calls, are not declared in this class and come through TorvonixHttpClientBase.
    /// </summary>
    public class CertificationManagementClient : Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientBase
    {
		#region Constant Strings
		/// <summary>
		/// The trailing slash is needed because routes are appended by plain concatenation.
		/// "api/Certification/" plus "AssignEmployees" gives "api/Certification/AssignEmployees",
		/// while dropping the slash would give "api/CertificationAssignEmployees".
		/// </summary>
		private const string DefaultResourceBaseAddress = "api/Certification/";
		#endregion

		#region Properties
		/// <summary>
		/// All fifteen operations read this prefix when they build their URI. A derived class can
		/// override it to send every operation to a different path without touching the methods.
		/// </summary>
		protected virtual string ResourceBaseAddress
		{
			get {
				// Returns the same constant on each call; nothing here caches or alters it.
				return DefaultResourceBaseAddress;
			}
		}
		#endregion

		#region Operations
		/// <summary>
		/// Full update Certification 
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.FullUpdateCertificationOutput FullUpdateCertification(Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects.FullUpdateCertificationInput input)
        {
			// The client comes from the base class on each call and is not configured here. Its
			// base address, headers and timeout are whatever GetHttpClientInstance sets up.
			HttpClient client = GetHttpClientInstance();
			// The route name does double duty. It is the last URI segment and it is also passed to
			// both error-message formatters, so renaming it changes the endpoint and the wording
			// of errors together.
			string routeName = "FullUpdateCertification";
			// Yields "api/Certification/FullUpdateCertification". This is a relative URI that
			// HttpClient resolves against the client's BaseAddress; if the client has no base
			// address, the send fails inside the try below and is handled by its catch blocks.
			string uri = $"{ResourceBaseAddress}{routeName}";
			// Declared outside the try so the response stays in scope for the status checks that
			// follow. Every path out of the try either assigns it or throws.
			HttpResponseMessage httpResponse;
			// The formatter overload of PostAsync serializes input as JSON with the shared
			// settings. Reading Result blocks the calling thread until the response, including its
			// buffered body, has arrived or the send has failed.
			try
			{
				// Call asynchronous network methods in a try/catch block to handle exceptions
				httpResponse = client.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				// Blocking on Result wraps a send failure in an AggregateException. Its
				// InnerException carries the real cause, such as an HttpRequestException for a
				// refused connection or a TaskCanceledException for a timeout, and that cause
				// becomes the inner exception here.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ae.InnerException);
			}
			catch (Exception ex)
			{
				// Catches anything that is not an AggregateException, for example an exception
				// raised before the task is created. It attaches the caught exception's
				// InnerException, not the exception itself. This general clause has to follow the
				// AggregateException clause, since C# rejects a catch that an earlier clause
				// already covers.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ex.InnerException);
			}
			// IsSuccessStatusCode is true for any 2xx status, so a 204 with an empty body also
			// takes this branch.
			if (httpResponse.IsSuccessStatusCode)
			{
				// The body is read before the response is disposed, because disposing the response
				// also disposes its content.
				string resultString = httpResponse.Content.ReadAsStringAsync().Result;
				// Disposing before deserializing means the response is released even if the JSON
				// conversion below throws. The error branches after this block never reach this
				// call.
				httpResponse.Dispose();
				// Uses the same settings as the request, so property naming and converters match
				// in both directions. A body that is the JSON literal null returns null to the
				// caller.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.FullUpdateCertificationOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// controlled Exception from service
			string content = httpResponse.Content?.ReadAsStringAsync().Result;
			// A response with no content object gives null through the ?. operator. A null, empty
			// or whitespace-only body skips all parsing below and reaches the final
			// TorvonixHttpClientException.
			if (!string.IsNullOrWhiteSpace(content))
			{
				// First attempt: read the body as the service's fault shape, using the base
				// class's ReadErrorBody.
				var torvonixFault = ReadErrorBody<TorvonixFaultException>(content);
				// The null-conditional operator sends both a null parse result and a parsed fault
				// with a null Message down the same fallback path.
				if (torvonixFault?.Message != null)
				{
					// The caller receives whatever exception GetAsFaultException builds from the
					// parsed fault, not the parsed object itself.
					throw torvonixFault.GetAsFaultException();
				}
				else
				{
					// A fallback for error bodies that are a flat JSON object but not the service
					// fault shape. A body that is not such an object yields an empty dictionary,
					// so the raw text becomes the fault.
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
					// When the map holds a Message entry, only that value becomes the fault text.
					// Otherwise the whole body is used.
					if (errorDictionary.ContainsKey("Message"))
					{
						// Only the Message value is kept; any other entries in the body are
						// dropped.
						throw new FaultException(errorDictionary["Message"]);
					}
					else
					{
						// The unparsed body text becomes the message, for example a plain-text or
						// HTML error page.
						throw new FaultException(content);
					}
				}
			}

			// Reached only when the status is not a success and the body is absent or blank, for
			// instance a bare 404. The response object goes into the exception along with the
			// route-based message.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(routeName), httpResponse);
		}
		/// <summary>
		/// Assigns employees to a Certification.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.AssignEmployeesOutput AssignEmployees(Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects.AssignEmployeesInput input)
        {
			// The client comes from the same per-call source as every other operation; this method
			// adds nothing to its configuration.
			HttpClient client = GetHttpClientInstance();
			string routeName = "AssignEmployees";
			// Resolves to "api/Certification/AssignEmployees" under the default prefix. In a
			// derived class it becomes the overridden ResourceBaseAddress plus this route.
			string uri = $"{ResourceBaseAddress}{routeName}";
			HttpResponseMessage httpResponse;
			try
			{
				// Call asynchronous network methods in a try/catch block to handle exceptions
				httpResponse = client.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				// Connection and timeout failures arrive wrapped by Result and are rethrown as
				// EndpointNotFoundException, with the route name in the message.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ae.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ex.InnerException);
			}
			// Any status outside 200–299, such as 400 or 500, falls past this block into the error
			// handling.
			if (httpResponse.IsSuccessStatusCode)
			{
				string resultString = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The type argument has to match what the service returns for this route.
				// Malformed JSON makes Newtonsoft throw a JsonException here, after the response
				// has already been disposed.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.AssignEmployeesOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// controlled Exception from service
			string content = httpResponse.Content?.ReadAsStringAsync().Result;
			// The body string is read once here and reused by every parsing attempt below.
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFault = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFault?.Message != null)
				{
					throw torvonixFault.GetAsFaultException();
				}
				else
				{
					// Reached only when the body is not the service fault shape, that is, when it
					// could not be parsed or its Message came back null.
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
					// The ?? above lets ContainsKey run on an empty map instead of a null
					// reference when the map cannot be read.
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					else
					{
						throw new FaultException(content);
					}
				}
			}

			// As in every operation here, only a blank or absent error body leads to this
			// exception.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(routeName), httpResponse);
		}
		/// <summary>
		/// Unassigns Employees from a Certification
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.UnassignEmployeesOutput UnassignEmployees(Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects.UnassignEmployeesInput input)
        {
			HttpClient client = GetHttpClientInstance();
			string routeName = "UnassignEmployees";
			// Resolves to "api/Certification/UnassignEmployees".
			string uri = $"{ResourceBaseAddress}{routeName}";
			HttpResponseMessage httpResponse;
			try
			{
				// Call asynchronous network methods in a try/catch block to handle exceptions
				httpResponse = client.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				// InnerException of an AggregateException is its first inner exception. When
				// several are present, only that first one is carried into the new exception.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ae.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ex.InnerException);
			}
			// A failure status skips deserialization entirely, so no UnassignEmployeesOutput is
			// produced on an error.
			if (httpResponse.IsSuccessStatusCode)
			{
				string resultString = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The output is built with the same serializer settings that wrote the request.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.UnassignEmployeesOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// controlled Exception from service
			string content = httpResponse.Content?.ReadAsStringAsync().Result;
			// A body consisting only of spaces or newlines counts as empty here and goes straight
			// to the status-only exception.
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFault = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFault?.Message != null)
				{
					throw torvonixFault.GetAsFaultException();
				}
				else
				{
					// Reached only after the fault-shaped read fails or yields a null Message.
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					else
					{
						// The message is the exact text the service returned, with no trimming or
						// truncation.
						throw new FaultException(content);
					}
				}
			}

			// The route name in this message identifies UnassignEmployees as the failing
			// operation.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(routeName), httpResponse);
		}
		/// <summary>
		/// Grants certifications to employees.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.GrantEmployeesCertificationsOutput GrantEmployeesCertifications(Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects.GrantEmployeesCertificationsInput input)
        {
			HttpClient client = GetHttpClientInstance();
			string routeName = "GrantEmployeesCertifications";
			// Resolves to "api/Certification/GrantEmployeesCertifications".
			string uri = $"{ResourceBaseAddress}{routeName}";
			HttpResponseMessage httpResponse;
			try
			{
				// Call asynchronous network methods in a try/catch block to handle exceptions
				httpResponse = client.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				// The send failure is reported as a missing endpoint whatever its cause, so a
				// timeout and a DNS failure both reach the caller as EndpointNotFoundException.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ae.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ex.InnerException);
			}
			// Only this branch returns a value; every other path below ends in a throw.
			if (httpResponse.IsSuccessStatusCode)
			{
				string resultString = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// A successful grant is returned as GrantEmployeesCertificationsOutput,
				// deserialized from the body.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.GrantEmployeesCertificationsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// controlled Exception from service
			string content = httpResponse.Content?.ReadAsStringAsync().Result;
			// A null Content yields a null string rather than an exception, because of the ?. on
			// the line above.
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFault = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFault?.Message != null)
				{
					// A service fault takes precedence over the dictionary and raw-text fallbacks,
					// because it is tried first.
					throw torvonixFault.GetAsFaultException();
				}
				else
				{
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					else
					{
						// When neither parse produced a message, the raw body text is preserved.
						throw new FaultException(content);
					}
				}
			}

			// Same final exception as the other operations, keyed by this route name.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(routeName), httpResponse);
		}
		/// <summary>
		/// Revokes certifications to employees.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.RevokeEmployeesCertificationsOutput RevokeEmployeesCertifications(Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects.RevokeEmployeesCertificationsInput input)
        {
			HttpClient client = GetHttpClientInstance();
			string routeName = "RevokeEmployeesCertifications";
			// Resolves to "api/Certification/RevokeEmployeesCertifications".
			string uri = $"{ResourceBaseAddress}{routeName}";
			HttpResponseMessage httpResponse;
			try
			{
				// Call asynchronous network methods in a try/catch block to handle exceptions
				httpResponse = client.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				// The new exception's message comes from
				// ErrorMessages.UnknownErrorInHttpRequestFormat with this route name.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ae.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ex.InnerException);
			}
			// A 2xx status returns the deserialized body; any other status throws below.
			if (httpResponse.IsSuccessStatusCode)
			{
				string resultString = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// Read, dispose, then deserialize, in that order, as in every operation here.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.RevokeEmployeesCertificationsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// controlled Exception from service
			string content = httpResponse.Content?.ReadAsStringAsync().Result;
			// The empty-body check comes before any parsing, so ReadErrorBody is never called with
			// blank text.
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFault = ReadErrorBody<TorvonixFaultException>(content);
				// A failed parse or a null Message is what sends control to the
				// dictionary fallback.
				if (torvonixFault?.Message != null)
				{
					// Throws the exception that GetAsFaultException builds from the parsed service
					// fault.
					throw torvonixFault.GetAsFaultException();
				}
				else
				{
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						// For a map holding a Message entry, only that entry's value reaches the
						// caller.
						throw new FaultException(errorDictionary["Message"]);
					}
					else
					{
						throw new FaultException(content);
					}
				}
			}

			// The message comes from ErrorMessages.HttpResponseErrorFormat with this route name.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(routeName), httpResponse);
		}
		/// <summary>
		/// Gets associated certifications to employees.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.LoadEmployeesCertificationsOutput LoadEmployeesCertifications(Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects.LoadEmployeesCertificationsInput input)
        {
			HttpClient client = GetHttpClientInstance();
			string routeName = "LoadEmployeesCertifications";
			string uri = $"{ResourceBaseAddress}{routeName}";
			HttpResponseMessage httpResponse;
			// Even this read-style operation sends a POST with the input as a JSON body, not query
			// parameters.
			try
			{
				// Call asynchronous network methods in a try/catch block to handle exceptions
				httpResponse = client.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				// Sending failures surface as EndpointNotFoundException, not as a null result.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ae.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ex.InnerException);
			}
			if (httpResponse.IsSuccessStatusCode)
			{
				string resultString = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// LoadEmployeesCertificationsOutput is whatever the JSON body maps to under the
				// shared settings.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.LoadEmployeesCertificationsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// controlled Exception from service
			string content = httpResponse.Content?.ReadAsStringAsync().Result;
			// Non-success responses with text in the body are turned into FaultException variants
			// below.
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFault = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFault?.Message != null)
				{
					throw torvonixFault.GetAsFaultException();
				}
				else
				{
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					else
					{
						throw new FaultException(content);
					}
				}
			}

			// Blank error bodies end here with the route name LoadEmployeesCertifications in the
			// message.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(routeName), httpResponse);
		}
		/// <summary>
		/// Gets certifications progress by employee. Only returns certifications that the employee was already granted.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.LoadCertificationsProgressByEmployeeOutput LoadCertificationsProgressByEmployee(Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects.LoadCertificationsProgressByEmployeeInput input)
        {
			HttpClient client = GetHttpClientInstance();
			string routeName = "LoadCertificationsProgressByEmployee";
			// Resolves to "api/Certification/LoadCertificationsProgressByEmployee".
			string uri = $"{ResourceBaseAddress}{routeName}";
			HttpResponseMessage httpResponse;
			try
			{
				// Call asynchronous network methods in a try/catch block to handle exceptions
				httpResponse = client.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ae.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ex.InnerException);
			}
			// Only a 2xx status returns progress data.
			if (httpResponse.IsSuccessStatusCode)
			{
				string resultString = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The body is parsed as LoadCertificationsProgressByEmployeeOutput with the shared
				// settings.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.LoadCertificationsProgressByEmployeeOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// controlled Exception from service
			string content = httpResponse.Content?.ReadAsStringAsync().Result;
			// Only a non-blank error body is parsed below.
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFault = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFault?.Message != null)
				{
					throw torvonixFault.GetAsFaultException();
				}
				else
				{
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					else
					{
						throw new FaultException(content);
					}
				}
			}

			// A failure status with a blank body ends here.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(routeName), httpResponse);
		}
		/// <summary>
		/// Gets employees progress by certification.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.LoadEmployeesProgressByCertificationOutput LoadEmployeesProgressByCertification(Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects.LoadEmployeesProgressByCertificationInput input)
        {
			HttpClient client = GetHttpClientInstance();
			string routeName = "LoadEmployeesProgressByCertification";
			// Resolves to "api/Certification/LoadEmployeesProgressByCertification".
			string uri = $"{ResourceBaseAddress}{routeName}";
			HttpResponseMessage httpResponse;
			try
			{
				// Call asynchronous network methods in a try/catch block to handle exceptions
				httpResponse = client.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				// The route name in the message separates this failure from that of the similarly
				// named LoadCertificationsProgressByEmployee.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ae.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ex.InnerException);
			}
			if (httpResponse.IsSuccessStatusCode)
			{
				string resultString = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The body is parsed as LoadEmployeesProgressByCertificationOutput with the shared
				// settings.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.LoadEmployeesProgressByCertificationOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// controlled Exception from service
			string content = httpResponse.Content?.ReadAsStringAsync().Result;
			// Error text, when present, goes through the fault, map and raw-text attempts in that
			// order.
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFault = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFault?.Message != null)
				{
					throw torvonixFault.GetAsFaultException();
				}
				else
				{
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					else
					{
						throw new FaultException(content);
					}
				}
			}

			// A failure status with a blank body ends here.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(routeName), httpResponse);
		}
		/// <summary>
		/// Gets all employees that are not associated with a given certification.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.GetAllEmployeesNotInCertificationOutput GetAllEmployeesNotInCertification(Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects.GetAllEmployeesNotInCertificationInput input)
        {
			HttpClient client = GetHttpClientInstance();
			string routeName = "GetAllEmployeesNotInCertification";
			// Resolves to "api/Certification/GetAllEmployeesNotInCertification".
			string uri = $"{ResourceBaseAddress}{routeName}";
			HttpResponseMessage httpResponse;
			try
			{
				// Call asynchronous network methods in a try/catch block to handle exceptions
				httpResponse = client.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ae.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ex.InnerException);
			}
			// A success status returns the deserialized list result; anything else throws.
			if (httpResponse.IsSuccessStatusCode)
			{
				string resultString = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// A body that is the JSON literal null comes back as a null output, not as an
				// exception.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.GetAllEmployeesNotInCertificationOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// controlled Exception from service
			string content = httpResponse.Content?.ReadAsStringAsync().Result;
			// Whitespace-only error bodies skip the parsing attempts.
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFault = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFault?.Message != null)
				{
					throw torvonixFault.GetAsFaultException();
				}
				else
				{
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					else
					{
						throw new FaultException(content);
					}
				}
			}

			// A failure status with a blank body ends here.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(routeName), httpResponse);
		}
		/// <summary>
		/// Full update a Qualification.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.FullUpdateQualificationOutput FullUpdateQualification(Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects.FullUpdateQualificationInput input)
        {
			HttpClient client = GetHttpClientInstance();
			string routeName = "FullUpdateQualification";
			// Qualification routes share the certification prefix, giving
			// "api/Certification/FullUpdateQualification".
			string uri = $"{ResourceBaseAddress}{routeName}";
			HttpResponseMessage httpResponse;
			try
			{
				// Call asynchronous network methods in a try/catch block to handle exceptions
				httpResponse = client.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				// Send failures are reported the same way as for the certification operations.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ae.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ex.InnerException);
			}
			if (httpResponse.IsSuccessStatusCode)
			{
				string resultString = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The body is parsed as FullUpdateQualificationOutput with the shared settings.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.FullUpdateQualificationOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// controlled Exception from service
			string content = httpResponse.Content?.ReadAsStringAsync().Result;
			// Error handling for qualifications follows the same three-step order as for
			// certifications.
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFault = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFault?.Message != null)
				{
					throw torvonixFault.GetAsFaultException();
				}
				else
				{
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					else
					{
						throw new FaultException(content);
					}
				}
			}

			// A failure status with a blank body ends here.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(routeName), httpResponse);
		}
		/// <summary>
		/// Gets associated qualifications to employees.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.LoadEmployeesQualificationsOutput LoadEmployeesQualifications(Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects.LoadEmployeesQualificationsInput input)
        {
			HttpClient client = GetHttpClientInstance();
			string routeName = "LoadEmployeesQualifications";
			// Resolves to "api/Certification/LoadEmployeesQualifications".
			string uri = $"{ResourceBaseAddress}{routeName}";
			HttpResponseMessage httpResponse;
			try
			{
				// Call asynchronous network methods in a try/catch block to handle exceptions
				httpResponse = client.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ae.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ex.InnerException);
			}
			if (httpResponse.IsSuccessStatusCode)
			{
				string resultString = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The body is parsed as LoadEmployeesQualificationsOutput with the shared
				// settings.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.LoadEmployeesQualificationsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// controlled Exception from service
			string content = httpResponse.Content?.ReadAsStringAsync().Result;
			// Only non-blank error text is parsed below.
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFault = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFault?.Message != null)
				{
					throw torvonixFault.GetAsFaultException();
				}
				else
				{
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					else
					{
						throw new FaultException(content);
					}
				}
			}

			// A failure status with a blank body ends here.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(routeName), httpResponse);
		}
		/// <summary>
		/// Assigns employees to a Qualification.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.AssignEmployeesQualificationsOutput AssignEmployeesQualifications(Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects.AssignEmployeesQualificationsInput input)
        {
			HttpClient client = GetHttpClientInstance();
			string routeName = "AssignEmployeesQualifications";
			// Resolves to "api/Certification/AssignEmployeesQualifications".
			string uri = $"{ResourceBaseAddress}{routeName}";
			HttpResponseMessage httpResponse;
			try
			{
				// Call asynchronous network methods in a try/catch block to handle exceptions
				httpResponse = client.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ae.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ex.InnerException);
			}
			if (httpResponse.IsSuccessStatusCode)
			{
				string resultString = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The body is parsed as AssignEmployeesQualificationsOutput with the shared
				// settings.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.AssignEmployeesQualificationsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// controlled Exception from service
			string content = httpResponse.Content?.ReadAsStringAsync().Result;
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFault = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFault?.Message != null)
				{
					// Service faults from the assignment are rethrown in the form that
					// GetAsFaultException gives them.
					throw torvonixFault.GetAsFaultException();
				}
				else
				{
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					else
					{
						throw new FaultException(content);
					}
				}
			}

			// A failure status with a blank body ends here.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(routeName), httpResponse);
		}
		/// <summary>
		/// Unassigns Employees from a Qualification
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.UnassignEmployeesQualificationsOutput UnassignEmployeesQualifications(Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects.UnassignEmployeesQualificationsInput input)
        {
			HttpClient client = GetHttpClientInstance();
			string routeName = "UnassignEmployeesQualifications";
			// Resolves to "api/Certification/UnassignEmployeesQualifications".
			string uri = $"{ResourceBaseAddress}{routeName}";
			HttpResponseMessage httpResponse;
			try
			{
				// Call asynchronous network methods in a try/catch block to handle exceptions
				httpResponse = client.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ae.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ex.InnerException);
			}
			if (httpResponse.IsSuccessStatusCode)
			{
				string resultString = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The body is parsed as UnassignEmployeesQualificationsOutput with the shared
				// settings.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.UnassignEmployeesQualificationsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// controlled Exception from service
			string content = httpResponse.Content?.ReadAsStringAsync().Result;
			// Only non-blank error text is parsed below.
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFault = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFault?.Message != null)
				{
					throw torvonixFault.GetAsFaultException();
				}
				else
				{
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					else
					{
						throw new FaultException(content);
					}
				}
			}

			// A failure status with a blank body ends here.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(routeName), httpResponse);
		}
		/// <summary>
		/// Gets qualifications achievements. Only returns qualifications that the employee was already achieved.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.LoadQualificationsAchievementsOutput LoadQualificationsAchievements(Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects.LoadQualificationsAchievementsInput input)
        {
			HttpClient client = GetHttpClientInstance();
			string routeName = "LoadQualificationsAchievements";
			// Resolves to "api/Certification/LoadQualificationsAchievements".
			string uri = $"{ResourceBaseAddress}{routeName}";
			HttpResponseMessage httpResponse;
			try
			{
				// Call asynchronous network methods in a try/catch block to handle exceptions
				httpResponse = client.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ae.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ex.InnerException);
			}
			if (httpResponse.IsSuccessStatusCode)
			{
				string resultString = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// The body is parsed as LoadQualificationsAchievementsOutput with the shared
				// settings.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.LoadQualificationsAchievementsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// controlled Exception from service
			string content = httpResponse.Content?.ReadAsStringAsync().Result;
			// Only non-blank error text is parsed below.
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFault = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFault?.Message != null)
				{
					throw torvonixFault.GetAsFaultException();
				}
				else
				{
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					else
					{
						throw new FaultException(content);
					}
				}
			}

			// A failure status with a blank body ends here.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(routeName), httpResponse);
		}
		/// <summary>
		/// Obsolete. This operation was moved to a dedicated worker. Use LBO: LoadQualificationsAchievements and CertificationManagement.AssignEmployeesQualifications and set the remark CertificationSynchronization.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.SynchronizeEmployeeQualificationsAndCertificationsOutput SynchronizeEmployeeQualificationsAndCertifications(Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects.SynchronizeEmployeeQualificationsAndCertificationsInput input)
        {
			// The request and response handling below is the same as in every other operation
			// here; only the route and the input and output types differ.
			HttpClient client = GetHttpClientInstance();
			// Whether the server still honours this route decides the outcome. A removed route
			// would surface as a status-only TorvonixHttpClientException or as a fault.
			string routeName = "SynchronizeEmployeeQualificationsAndCertifications";
			// Resolves to "api/Certification/SynchronizeEmployeeQualificationsAndCertifications".
			string uri = $"{ResourceBaseAddress}{routeName}";
			HttpResponseMessage httpResponse;
			try
			{
				// Call asynchronous network methods in a try/catch block to handle exceptions
				httpResponse = client.PostAsync(uri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException ae)
			{
				// Send failures are reported the same way as for every other route.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ae.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(routeName), ex.InnerException);
			}
			if (httpResponse.IsSuccessStatusCode)
			{
				string resultString = httpResponse.Content.ReadAsStringAsync().Result;
				httpResponse.Dispose();
				// On success the body is parsed as
				// SynchronizeEmployeeQualificationsAndCertificationsOutput, like any other
				// operation's result.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.SynchronizeEmployeeQualificationsAndCertificationsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}

			// controlled Exception from service
			string content = httpResponse.Content?.ReadAsStringAsync().Result;
			// Only non-blank error text is parsed below.
			if (!string.IsNullOrWhiteSpace(content))
			{
				var torvonixFault = ReadErrorBody<TorvonixFaultException>(content);
				if (torvonixFault?.Message != null)
				{
					throw torvonixFault.GetAsFaultException();
				}
				else
				{
					Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
					if (errorDictionary.ContainsKey("Message"))
					{
						throw new FaultException(errorDictionary["Message"]);
					}
					else
					{
						throw new FaultException(content);
					}
				}
			}

			// A failure status with a blank body ends here, with this route name in the message.
			throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(routeName), httpResponse);
		}
		#endregion
	}
}
