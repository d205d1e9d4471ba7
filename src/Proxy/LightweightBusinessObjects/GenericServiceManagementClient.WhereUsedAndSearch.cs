using System;
using System.Collections.Generic;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using System.Net.Http.Formatting;
using System.Resources;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects;
using System.Net.Http;
using Torvonix.Foundation.BusinessObjects;


namespace Torvonix.Proxy.LightweightBusinessObjects
{ 
	public partial class GenericServiceManagementClient : TorvonixHttpClientBase
	{
		#region Methods

		/// <summary>
		/// Gets the reporting indicators for the specified object(s)
		/// </summary>
		/// <param name="input">The input data object.</param>
		/// <returns>The output data object containing the list of reporting indicators for an object</returns>
		/// <exception cref="FaultException">This is the main exception that indicates an error occurred in the user's code.  Any properties on this Exception make it into the SOAP fault.</exception>
		public GetObjectReportingIndicatorsOutput GetObjectReportingIndicators(GetObjectReportingIndicatorsInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			string serviceUrlPath = "GetObjectReportingIndicators";
			// The path is appended with no separator, so ResourceBaseAddress must end with one.
			// For example, a base ending in "/GenericServiceManagement/" gives
			// ".../GenericServiceManagement/GetObjectReportingIndicators".
			string serviceAddress = string.Format("{0}{1}", ResourceBaseAddress, serviceUrlPath);

			HttpResponseMessage result;
		
			try
			{
				// Blocks on the task with .Result, so the call is synchronous and any failure from
				// the send arrives wrapped in an AggregateException rather than as the original
				// exception.
				result = httpClient.PostAsync<GetObjectReportingIndicatorsInput>(serviceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				// The AggregateException is unwrapped so that callers see the transport error that
				// actually caused the failure as the inner exception, not the wrapper.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), aggregateException.InnerException);
			}
			catch (Exception ex)
			{
				// Any other exception raised while building or sending the request is reported as
				// the same endpoint failure for this operation.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), ex.InnerException);
			}

			string resultString;
		
			if (result.IsSuccessStatusCode)
			{
				// The body is read completely before the response is disposed, because disposing
				// the message also releases its content stream.
				resultString = result.Content.ReadAsStringAsync().Result;
				result.Dispose();
			
				// The same serializer settings are used for the request and the response, so both
				// sides agree on type handling and naming.
				return JsonConvert.DeserializeObject<GetObjectReportingIndicatorsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
		
			else
			{
				// Content may be null on an error response, and a null body is then treated the
				// same as an empty one.
				string errorFaultMessage = result.Content?.ReadAsStringAsync().Result;
				// An empty or whitespace-only error body cannot be parsed, so it falls through to
				// the HTTP client exception below.
				if (!string.IsNullOrWhiteSpace(errorFaultMessage))
				{
					// The body is first read as the service's own fault shape. A non-null Message
					// is taken to mean the server sent a structured fault, which is rethrown as a
					// FaultException.
					TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorFaultMessage);
					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					// If the body is not the structured fault shape, it is read again as flat
					// string pairs, which covers plain error payloads that carry only a "Message"
					// field.
					Dictionary<string, string> serviceFaultMessage = ReadErrorBody<Dictionary<string, string>>(errorFaultMessage) ?? new Dictionary<string, string>();
					if (serviceFaultMessage.ContainsKey("Message"))
					{
						throw new FaultException(serviceFaultMessage["Message"]);
					}
					else
					{
						// If there is no "Message" key, the raw body becomes the fault text so
						// that the server's output is not lost.
						throw new FaultException(errorFaultMessage);
					}
				}
				// The response is handed to the exception rather than disposed, so that the caller
				// can still inspect the status and headers.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceUrlPath), result);
			}
		}
		/// <summary>
		/// Gets the base objects for the user as a dataset
		/// </summary>
		/// <param name="input">The input data object.</param>
		/// <returns>The output data object containing the result of method</returns>
		/// <exception cref="FaultException">This is the main exception that indicates an error occurred in the user's code.  Any properties on this Exception make it into the SOAP fault.</exception>
		public GetObjectsForUserAsDataSetOutput GetObjectsForUserAsDataSet(GetObjectsForUserAsDataSetInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			string serviceUrlPath = "GetObjectsForUserAsDataSet";
			string serviceAddress = string.Format("{0}{1}", ResourceBaseAddress, serviceUrlPath);

			HttpResponseMessage result;
		
			try
			{
				// Same synchronous send as the other operations. Send failures surface as
				// AggregateException.
				result = httpClient.PostAsync<GetObjectsForUserAsDataSetInput>(serviceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				// The cause inside the AggregateException is passed on so that the real transport
				// error is kept.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), aggregateException.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), ex.InnerException);
			}

			string resultString;
		
			if (result.IsSuccessStatusCode)
			{
				resultString = result.Content.ReadAsStringAsync().Result;
				// Dispose only after the body string has been read.
				result.Dispose();
			
				return JsonConvert.DeserializeObject<GetObjectsForUserAsDataSetOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
		
			else
			{
				string errorFaultMessage = result.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorFaultMessage))
				{
					// The error body is tried as a structured fault first, then as a string
					// dictionary, then as raw text, in that order.
					TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorFaultMessage);
					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					Dictionary<string, string> serviceFaultMessage = ReadErrorBody<Dictionary<string, string>>(errorFaultMessage) ?? new Dictionary<string, string>();
					if (serviceFaultMessage.ContainsKey("Message"))
					{
						throw new FaultException(serviceFaultMessage["Message"]);
					}
					else
					{
						throw new FaultException(errorFaultMessage);
					}
				}
				// Reached only when the error response has no usable body. The response object is
				// kept inside the exception.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceUrlPath), result);
			}
		}
		/// <summary>
		/// Gets the objects by path as dataset.
		/// </summary>
		/// <param name="input">The input data object.</param>
		/// <returns>The output data object containing the result of method</returns>
		/// <exception cref="FaultException">This is the main exception that indicates an error occurred in the user's code.  Any properties on this Exception make it into the SOAP fault.</exception>
		public GetObjectsByPathAsDataSetOutput GetObjectsByPathAsDataSet(GetObjectsByPathAsDataSetInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			string serviceUrlPath = "GetObjectsByPathAsDataSet";
			// ResourceBaseAddress must end with a path separator, because the operation name is
			// concatenated directly onto it.
			string serviceAddress = string.Format("{0}{1}", ResourceBaseAddress, serviceUrlPath);

			HttpResponseMessage result;
		
			try
			{
				result = httpClient.PostAsync<GetObjectsByPathAsDataSetInput>(serviceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				// The inner exception of the AggregateException carries the actual cause of the
				// failed POST.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), aggregateException.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), ex.InnerException);
			}

			string resultString;
		
			if (result.IsSuccessStatusCode)
			{
				// The body is read before Dispose, because the content cannot be read after the
				// message is disposed.
				resultString = result.Content.ReadAsStringAsync().Result;
				result.Dispose();
			
				return JsonConvert.DeserializeObject<GetObjectsByPathAsDataSetOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
		
			else
			{
				string errorFaultMessage = result.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorFaultMessage))
				{
					// A non-null Message identifies the structured fault format. Otherwise parsing
					// continues with the generic shape.
					TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorFaultMessage);
					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					Dictionary<string, string> serviceFaultMessage = ReadErrorBody<Dictionary<string, string>>(errorFaultMessage) ?? new Dictionary<string, string>();
					if (serviceFaultMessage.ContainsKey("Message"))
					{
						throw new FaultException(serviceFaultMessage["Message"]);
					}
					else
					{
						throw new FaultException(errorFaultMessage);
					}
				}
				// An empty or whitespace error body ends here, with the raw response attached to
				// the exception.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceUrlPath), result);
			}
		}
		/// <summary>
		/// Gets the objects by path.
		/// </summary>
		/// <param name="input">The input data object.</param>
		/// <returns>The output data object containing the result of method</returns>
		/// <exception cref="FaultException">This is the main exception that indicates an error occurred in the user's code.  Any properties on this Exception make it into the SOAP fault.</exception>
		public GetObjectsByPathOutput GetObjectsByPath(GetObjectsByPathInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			string serviceUrlPath = "GetObjectsByPath";
			string serviceAddress = string.Format("{0}{1}", ResourceBaseAddress, serviceUrlPath);

			HttpResponseMessage result;
		
			try
			{
				// The call blocks until the response headers and body are available, and errors
				// arrive wrapped by the task.
				result = httpClient.PostAsync<GetObjectsByPathInput>(serviceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), aggregateException.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), ex.InnerException);
			}

			string resultString;
		
			if (result.IsSuccessStatusCode)
			{
				resultString = result.Content.ReadAsStringAsync().Result;
				// The response is disposed only on success. On failure it goes out inside the
				// thrown exception.
				result.Dispose();
			
				return JsonConvert.DeserializeObject<GetObjectsByPathOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
		
			else
			{
				string errorFaultMessage = result.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorFaultMessage))
				{
					// The same error body string is parsed up to twice, so it is read only once
					// above.
					TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorFaultMessage);
					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					Dictionary<string, string> serviceFaultMessage = ReadErrorBody<Dictionary<string, string>>(errorFaultMessage) ?? new Dictionary<string, string>();
					// The "Message" key is matched exactly as written, including case.
					if (serviceFaultMessage.ContainsKey("Message"))
					{
						throw new FaultException(serviceFaultMessage["Message"]);
					}
					else
					{
						throw new FaultException(errorFaultMessage);
					}
				}
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceUrlPath), result);
			}
		}
		/// <summary>
		/// Gets the objects where used as dataset.
		/// </summary>
		/// <param name="input">The input data object.</param>
		/// <returns>The output data object containing the result of method</returns>
		/// <exception cref="FaultException">This is the main exception that indicates an error occurred in the user's code.  Any properties on this Exception make it into the SOAP fault.</exception>
		public GetObjectsWhereUsedAsDataSetOutput GetObjectsWhereUsedAsDataSet(GetObjectsWhereUsedAsDataSetInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			string serviceUrlPath = "GetObjectsWhereUsedAsDataSet";
			string serviceAddress = string.Format("{0}{1}", ResourceBaseAddress, serviceUrlPath);

			HttpResponseMessage result;
		
			try
			{
				// Synchronous POST. The serializer settings must match the ones used to read the
				// reply.
				result = httpClient.PostAsync<GetObjectsWhereUsedAsDataSetInput>(serviceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), aggregateException.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), ex.InnerException);
			}

			string resultString;
		
			if (result.IsSuccessStatusCode)
			{
				resultString = result.Content.ReadAsStringAsync().Result;
				result.Dispose();
			
				return JsonConvert.DeserializeObject<GetObjectsWhereUsedAsDataSetOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
		
			else
			{
				string errorFaultMessage = result.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorFaultMessage))
				{
					// A deserialized fault whose Message is null is not thrown. The body is
					// reinterpreted below instead.
					TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorFaultMessage);
					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					Dictionary<string, string> serviceFaultMessage = ReadErrorBody<Dictionary<string, string>>(errorFaultMessage) ?? new Dictionary<string, string>();
					if (serviceFaultMessage.ContainsKey("Message"))
					{
						throw new FaultException(serviceFaultMessage["Message"]);
					}
					else
					{
						throw new FaultException(errorFaultMessage);
					}
				}
				// This branch is reached when the server returned a failure status with no body
				// text.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceUrlPath), result);
			}
		}
		/// <summary>
		/// Gets the object where used as dataset.
		/// </summary>
		/// <param name="input">The input data object.</param>
		/// <returns>The output data object containing the result of method</returns>
		/// <exception cref="FaultException">This is the main exception that indicates an error occurred in the user's code.  Any properties on this Exception make it into the SOAP fault.</exception>
		public GetObjectWhereUsedAsDataSetOutput GetObjectWhereUsedAsDataSet(GetObjectWhereUsedAsDataSetInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			string serviceUrlPath = "GetObjectWhereUsedAsDataSet";
			string serviceAddress = string.Format("{0}{1}", ResourceBaseAddress, serviceUrlPath);

			HttpResponseMessage result;
		
			try
			{
				// Any failure from .Result is an AggregateException and is unwrapped in the
				// handler below.
				result = httpClient.PostAsync<GetObjectWhereUsedAsDataSetInput>(serviceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), aggregateException.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), ex.InnerException);
			}

			string resultString;
		
			if (result.IsSuccessStatusCode)
			{
				resultString = result.Content.ReadAsStringAsync().Result;
				result.Dispose();
			
				return JsonConvert.DeserializeObject<GetObjectWhereUsedAsDataSetOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
		
			else
			{
				string errorFaultMessage = result.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorFaultMessage))
				{
					// The structured fault is converted with GetAsFaultException so that callers
					// always catch FaultException for server-side errors.
					TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorFaultMessage);
					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					Dictionary<string, string> serviceFaultMessage = ReadErrorBody<Dictionary<string, string>>(errorFaultMessage) ?? new Dictionary<string, string>();
					if (serviceFaultMessage.ContainsKey("Message"))
					{
						throw new FaultException(serviceFaultMessage["Message"]);
					}
					else
					{
						throw new FaultException(errorFaultMessage);
					}
				}
				// The response travels with the exception and is not disposed here.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceUrlPath), result);
			}
		}
		/// <summary>
		/// Searches for all object per the search pattern and outputs it as dataset.
		/// </summary>
		/// <param name="input">The input data object.</param>
		/// <returns>The output data object containing the result of method</returns>
		/// <exception cref="FaultException">This is the main exception that indicates an error occurred in the user's code.  Any properties on this Exception make it into the SOAP fault.</exception>
		public SearchObjectsByNameAsDataSetOutput SearchObjectsByNameAsDataSet(SearchObjectsByNameAsDataSetInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			string serviceUrlPath = "SearchObjectsByNameAsDataSet";
			string serviceAddress = string.Format("{0}{1}", ResourceBaseAddress, serviceUrlPath);

			HttpResponseMessage result;
		
			try
			{
				// The same request pattern as every operation in this class. Only the path and the
				// input and output types differ.
				result = httpClient.PostAsync<SearchObjectsByNameAsDataSetInput>(serviceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), aggregateException.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), ex.InnerException);
			}

			string resultString;
		
			if (result.IsSuccessStatusCode)
			{
				resultString = result.Content.ReadAsStringAsync().Result;
				result.Dispose();
			
				return JsonConvert.DeserializeObject<SearchObjectsByNameAsDataSetOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
		
			else
			{
				string errorFaultMessage = result.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorFaultMessage))
				{
					// Error bodies are interpreted in a fixed order: structured fault, then a
					// "Message" field, then raw text.
					TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorFaultMessage);
					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					Dictionary<string, string> serviceFaultMessage = ReadErrorBody<Dictionary<string, string>>(errorFaultMessage) ?? new Dictionary<string, string>();
					if (serviceFaultMessage.ContainsKey("Message"))
					{
						throw new FaultException(serviceFaultMessage["Message"]);
					}
					else
					{
						throw new FaultException(errorFaultMessage);
					}
				}
				// An empty error body produces the HTTP client exception, which carries the
				// response.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceUrlPath), result);
			}
		}
		/// <summary> 
		/// Gets data objects' location information based on input
		/// </summary>
		/// <param name="input">The input data object.</param>
		/// <returns>The output data object containing the method output.</returns>
		/// <exception cref="FaultException">This is the main exception that indicates an error occurred in the user's code.  Any properties on this Exception make it into the SOAP fault.</exception>
		public GetObjectLocationOutput GetObjectLocation(GetObjectLocationInput input)
		{
			HttpClient httpClient = GetHttpClientInstance();
			string serviceUrlPath = "GetObjectLocation";
			string serviceAddress = string.Format("{0}{1}", ResourceBaseAddress, serviceUrlPath);

			HttpResponseMessage result;
		
			try
			{
				// Blocking send. Transport errors come wrapped in an AggregateException.
				result = httpClient.PostAsync<GetObjectLocationInput>(serviceAddress, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), aggregateException.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceUrlPath), ex.InnerException);
			}

			string resultString;
		
			if (result.IsSuccessStatusCode)
			{
				resultString = result.Content.ReadAsStringAsync().Result;
				// The content is read into a string before the message and its stream are
				// released.
				result.Dispose();
			
				return JsonConvert.DeserializeObject<GetObjectLocationOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
		
			else
			{
				string errorFaultMessage = result.Content?.ReadAsStringAsync().Result;
				if (!string.IsNullOrWhiteSpace(errorFaultMessage))
				{
					// A Message value that is present marks a structured service fault.
					TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorFaultMessage);
					if (fault?.Message != null)
					{
						throw fault.GetAsFaultException();
					}
					Dictionary<string, string> serviceFaultMessage = ReadErrorBody<Dictionary<string, string>>(errorFaultMessage) ?? new Dictionary<string, string>();
					if (serviceFaultMessage.ContainsKey("Message"))
					{
						throw new FaultException(serviceFaultMessage["Message"]);
					}
					else
					{
						throw new FaultException(errorFaultMessage);
					}
				}
				// With no error body to report, the failed response itself is attached to the
				// exception.
				throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceUrlPath), result);
			}
		}
		#endregion Methods
	}
} 
