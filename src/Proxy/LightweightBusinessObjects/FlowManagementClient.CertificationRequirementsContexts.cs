/*
 * Four synchronous methods wrap the step certification requirements context operations (Load, Add,
 * Remove, Update), and all of them follow one flow. Each posts its input as JSON to
 * ResourceBaseAddress plus the operation name and blocks on the reply. A success reply is turned
 * into the matching output type. Any other reply is turned into an exception. The same
 * ClientConfigurationProvider serializer settings are used for both the request and the reply.
 * There are three kinds of failure: the send itself fails and becomes EndpointNotFoundException,
 * an error body becomes a fault, and an empty error body becomes TorvonixHttpClientException.
 * Apart from the base class's client and address, the methods share no state.
 */
using System.Net.Http;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class FlowManagementClient : Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientBase
    {
		/// <summary>
		/// Blocks the calling thread until the server answers. It returns the deserialized output
		/// only for a 2xx status and throws in every other case, so callers never see a partial or
		/// error result as a return value.
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.LoadStepCertificationRequirementsContextsOutput LoadStepCertificationRequirementsContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.LoadStepCertificationRequirementsContextsInput input)
		{
			// The client comes from the base class on every call, and this method does not dispose
			// it.
			System.Net.Http.HttpClient httpClient = GetHttpClientInstance();
			// The name serves as both the endpoint segment and the operation label in error
			// messages, so it must match the server operation exactly.
			string methodName = "LoadStepCertificationRequirementsContexts";
			// The two parts are joined with no separator, so ResourceBaseAddress must already end
			// with a slash. For example, "api/FlowManagement/" gives
			// "api/FlowManagement/LoadStepCertificationRequirementsContexts".
			string resourcePath = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
			System.Net.Http.HttpResponseMessage response;

			try
			{
				// The formatter serializes input with the shared settings, so the server sees the
				// same JSON conventions the reply is later read with. Calling .Result blocks the
				// thread, and any fault in the task comes out wrapped in an AggregateException.
				response = httpClient.PostAsync(resourcePath, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (System.AggregateException exc)
			{
				// A failure from the blocked task arrives wrapped, and only its first inner
				// exception is kept as the cause. Whatever the real cause is, such as a timeout, a
				// refused connection or a serialization error, the caller sees
				// EndpointNotFoundException.
				throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
			}
			catch (System.Exception exc)
			{
				// This catches failures that were not wrapped in an AggregateException and keeps
				// the whole exception as the inner one. These are reported under the same
				// exception type and message as task failures.
				throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc);
			}

			// IsSuccessStatusCode is true only for status codes 200 to 299. Redirects and all 4xx
			// and 5xx replies go to the error branch.
			if (response.IsSuccessStatusCode)
			{
				string responseString = response.Content.ReadAsStringAsync().Result;
				// The response is disposed only on this path, after its body has been read into a
				// string. On the error path it stays undisposed, because it is handed to
				// TorvonixHttpClientException.
				response.Dispose();
				// The reply is read with the same serializer settings used for the request. If the
				// JSON does not fit the output type, the exception is thrown here, outside the try
				// above, so it is not turned into EndpointNotFoundException.
				return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.LoadStepCertificationRequirementsContextsOutput>(responseString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// The null-conditional read covers responses with no content. Those, along with
				// empty or whitespace bodies, skip JSON parsing and fall through to
				// TorvonixHttpClientException.
				string error = response.Content?.ReadAsStringAsync().Result;
				// Whitespace-only bodies count as empty, so for example a 500 with body " " ends
				// in TorvonixHttpClientException rather than a FaultException.
				if (!string.IsNullOrWhiteSpace(error))
				{
					// The structured fault shape is tried first. If ReadErrorBody returns null,
					// the null-conditional below handles it the same way as an object with no
					// Message.
					Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(error);
					// A body that parses as TorvonixFaultException with a Message is treated as a
					// structured server fault and rethrown in its fault form. A non-null Message
					// is the only test for that shape.
					if (faultException?.Message != null)
					{
						// The exception that GetAsFaultException returns is thrown, so the method
						// ends here with the server's fault rather than a generic FaultException.
						throw faultException.GetAsFaultException();
					}
					else
					{
						// This is the fallback for error bodies without a TorvonixFaultException
						// Message. It reads the body as a flat string-to-string JSON object and
						// prefers its "Message" entry. If that entry is absent, the whole raw body
						// becomes the fault text. For example, {"Message":"Step not found"}
						// becomes a FaultException with the text "Step not found".
						System.Collections.Generic.Dictionary<string, string> errorObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();
						// The key match is exact, so an entry named "message" in a different case
						// does not count and the raw body is used instead.
						if (errorObject.ContainsKey("Message"))
							throw new System.ServiceModel.FaultException(errorObject["Message"]);
						else
							throw new System.ServiceModel.FaultException(error);
					}
				}
				else
				{
					// Reached for a non-success status with no content or blank content. The
					// undisposed response goes into the exception so the caller can inspect the
					// status and headers.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}
    	/// <summary>
    	/// Same request, reply and error flow as LoadStepCertificationRequirementsContexts, but it
    	/// posts to the AddStepCertificationRequirementsContexts endpoint and returns its output
    	/// type.
    	/// </summary>
    	public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.AddStepCertificationRequirementsContextsOutput AddStepCertificationRequirementsContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.AddStepCertificationRequirementsContextsInput input)
		{
			System.Net.Http.HttpClient httpClient = GetHttpClientInstance();
			string methodName = "AddStepCertificationRequirementsContexts";
			string resourcePath = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
			System.Net.Http.HttpResponseMessage response;

			try
			{
				// The blocking post with shared serializer settings is as in the Load method. Its
				// failures are handled by the two catches below.
				response = httpClient.PostAsync(resourcePath, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (System.AggregateException exc)
			{
				throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
			}
			catch (System.Exception exc)
			{
				throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc);
			}

			if (response.IsSuccessStatusCode)
			{
				string responseString = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// The body has already been copied to a string, so disposing the response first
				// does not affect deserialization.
				return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.AddStepCertificationRequirementsContextsOutput>(responseString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string error = response.Content?.ReadAsStringAsync().Result;
				// An empty or whitespace error body skips both parse attempts and goes straight to
				// TorvonixHttpClientException.
				if (!string.IsNullOrWhiteSpace(error))
				{
					Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(error);
					if (faultException?.Message != null)
					{
						throw faultException.GetAsFaultException();
					}
					else
					{
						// This fallback applies when the body carries no TorvonixFaultException
						// Message. It prefers a "Message" entry and otherwise uses the raw body
						// text.
						System.Collections.Generic.Dictionary<string, string> errorObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();
						if (errorObject.ContainsKey("Message"))
							throw new System.ServiceModel.FaultException(errorObject["Message"]);
						else
							throw new System.ServiceModel.FaultException(error);
					}
				}
				else
				{
					// The response is left undisposed for the exception, as in the Load method.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}
    	/// <summary>
    	/// Same flow as LoadStepCertificationRequirementsContexts, aimed at the
    	/// RemoveStepCertificationRequirementsContexts endpoint and its output type.
    	/// </summary>
    	public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.RemoveStepCertificationRequirementsContextsOutput RemoveStepCertificationRequirementsContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.RemoveStepCertificationRequirementsContextsInput input)
		{
			System.Net.Http.HttpClient httpClient = GetHttpClientInstance();
			string methodName = "RemoveStepCertificationRequirementsContexts";
			string resourcePath = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
			System.Net.Http.HttpResponseMessage response;

			try
			{
				response = httpClient.PostAsync(resourcePath, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (System.AggregateException exc)
			{
				// Only the first inner exception of the AggregateException is kept as the cause.
				throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
			}
			catch (System.Exception exc)
			{
				throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc);
			}

			if (response.IsSuccessStatusCode)
			{
				string responseString = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.RemoveStepCertificationRequirementsContextsOutput>(responseString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string error = response.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(error))
				{
					Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(error);
					if (faultException?.Message != null)
					{
						throw faultException.GetAsFaultException();
					}
					else
					{
						// This fallback applies when the body carries no TorvonixFaultException
						// Message. It prefers a "Message" entry and otherwise uses the raw body
						// text.
						System.Collections.Generic.Dictionary<string, string> errorObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();
						if (errorObject.ContainsKey("Message"))
							throw new System.ServiceModel.FaultException(errorObject["Message"]);
						else
							throw new System.ServiceModel.FaultException(error);
					}
				}
				else
				{
					// A blank error body produces TorvonixHttpClientException carrying the live
					// response.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}
    	/// <summary>
    	/// Same flow as LoadStepCertificationRequirementsContexts, aimed at the
    	/// UpdateStepCertificationRequirementsContexts endpoint and its output type.
    	/// </summary>
    	public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.UpdateStepCertificationRequirementsContextsOutput UpdateStepCertificationRequirementsContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.UpdateStepCertificationRequirementsContextsInput input)
		{
			System.Net.Http.HttpClient httpClient = GetHttpClientInstance();
			string methodName = "UpdateStepCertificationRequirementsContexts";
			string resourcePath = string.Format("{0}{1}", this.ResourceBaseAddress, methodName);
			System.Net.Http.HttpResponseMessage response;

			try
			{
				// The thread blocks until the update request completes or fails.
				response = httpClient.PostAsync(resourcePath, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter() { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (System.AggregateException exc)
			{
				throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc.InnerException);
			}
			catch (System.Exception exc)
			{
				throw new System.ServiceModel.EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exc);
			}

			if (response.IsSuccessStatusCode)
			{
				string responseString = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.UpdateStepCertificationRequirementsContextsOutput>(responseString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string error = response.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(error))
				{
					Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException faultException = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(error);
					// A body without a non-null Message falls back to the dictionary parse below.
					if (faultException?.Message != null)
					{
						throw faultException.GetAsFaultException();
					}
					else
					{
						// This fallback applies when the body carries no TorvonixFaultException
						// Message. It prefers a "Message" entry and otherwise uses the raw body
						// text.
						System.Collections.Generic.Dictionary<string, string> errorObject = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(error) ?? new System.Collections.Generic.Dictionary<string, string>();
						if (errorObject.ContainsKey("Message"))
							throw new System.ServiceModel.FaultException(errorObject["Message"]);
						else
							throw new System.ServiceModel.FaultException(error);
					}
				}
				else
				{
					// As in the other methods, an empty non-success reply ends in
					// TorvonixHttpClientException.
					throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), response);
				}
			}
		}
    }
}
