/*
 * Sends each input to a remote operation of the same name as a blocking JSON POST over HTTP and
 * returns the matching output object. The operations cover approval, adding and removing object
 * state models, adjusting object state, logging object events, and terminating or unterminating
 * one or many objects. Every method takes the same path: get the HTTP client from the base class,
 * append the operation name to ResourceBaseAddress, post the input with the shared serializer
 * settings, and wait for the reply. The body is then either deserialized into the output type or
 * turned into an exception. Warning 0649 (field never assigned) is switched off for the whole
 * file.
 */
#pragma warning disable 0649

using System;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// This class represents a lightweight version of the Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.ServiceInterface.IGenericServiceManagement service interface
    /// </summary>
	public partial class GenericServiceManagementClient:TorvonixHttpClientBase
	{

		#region Resources

        //GenericServiceManagement[POST]
        /// <summary>
        /// This method performs an approval on a change package
        /// </summary> 
        /// <param name="input"> Input for the service. </param> 
        /// <returns> Output object of the service. </returns> 
		public  Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.ApproveOutput Approve(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.ApproveInput input)
		{
			// The client comes from the base class and is not disposed by this method; only the
			// response is disposed, and only on the success path.
			HttpClient oClient = GetHttpClientInstance();
			// The operation name is used twice: as the URL suffix and as the name put into error
			// messages. Renaming it changes both the endpoint and the wording of failures.
			String sServiceName = "Approve";
			// Plain concatenation with no separator added: a base of "svc/" gives "svc/Approve",
			// while a base of "svc" gives "svcApprove".
			string resourceAddress = string.Format("{0}{1}",ResourceBaseAddress,sServiceName);
			HttpResponseMessage response;
			try
			{
				// Blocks on Result until the POST completes. A new formatter carrying
				// ClientConfigurationProvider.ReadSerializerSettings is built per call, so the
				// input is written with the same settings that are later used to read the reply. A
				// failure while waiting arrives wrapped in an AggregateException.
				response= oClient.PostAsync(resourceAddress,input,new JsonMediaTypeFormatter(){SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
            catch (AggregateException e)
            {
                // Transport failures such as an unreachable host, a timeout or a cancellation come
                // wrapped in AggregateException. The wrapper is dropped and its inner exception is
                // attached as the cause of the endpoint exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
            }
			catch (Exception e)
			{
				// Handles anything thrown outside the task wrapper, such as an exception raised
				// synchronously by PostAsync. It is reported with the same endpoint message as a
				// wrapped failure.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
			}
			
			
			// Only 2xx statuses count as success. Every other status, including a 3xx the handler
			// did not follow, goes to the error branch below.
			if(response.IsSuccessStatusCode)
			{
				// The body is read fully into a string before the response is disposed, because
				// disposing the response also releases its content.
				string content = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.ApproveOutput>(content,ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// The null-conditional read gives null when the response has no content object.
				// The next check treats that the same as an empty or whitespace body.
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if(!string.IsNullOrWhiteSpace(errorMessage))
				{
					// First tries the structured fault shape. A parsed object whose Message is
					// null counts as no match, so a JSON body that merely deserializes still falls
					// through to the next attempts.
					var resultFault = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if(resultFault?.Message != null)
					{
						// The server's fault is rethrown as the exception built by
						// GetAsFaultException from the parsed body, so the caller sees a fault
						// rather than an HTTP error.
						throw resultFault.GetAsFaultException();
					}
					else
					{
						// The second attempt reads the body as a flat string map for error bodies
						// that carry only a "Message" field. Values that are nested objects cannot
						// be read as strings, so such a body counts as having no "Message".
						Dictionary<String,String> responseContentDictionary = ReadErrorBody<Dictionary<String,String>>(errorMessage) ?? new Dictionary<String,String>();
						// Example: a body {"Message":"Not allowed"} that reaches this point is
						// thrown as a FaultException whose text is "Not allowed".
						if(responseContentDictionary.ContainsKey("Message"))
						{
							throw new FaultException(responseContentDictionary["Message"]);
						}
						else
						{
							// Neither read produced a message, so the raw body is used unchanged
							// as the fault text, e.g. a plain-text or HTML error page.
							throw new FaultException(errorMessage);
						}
					}
				}
				else
				{
					// Reached only when the body is null, empty or whitespace. The response object
					// travels with the exception, so its status code and headers stay available to
					// the caller; it is not disposed here.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(sServiceName),response);
				}
			}
		}

        //GenericServiceManagement[POST]
        /// <summary>
        /// This method adds state models to a collection of objects
        /// </summary> 
        /// <param name="input"> Input for the service. </param> 
        /// <returns> Output object of the service. </returns> 
		public  Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.AddObjectsStateModelsOutput AddObjectsStateModels(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.AddObjectsStateModelsInput input)
		{
			// Same request and error pipeline as Approve; only the operation name and the output
			// type differ. A change to the shared behaviour has to be made in each copy in this
			// file.
			HttpClient oClient = GetHttpClientInstance();
			// This string must match the server's route segment exactly; it is not derived from
			// the method name.
			String sServiceName = "AddObjectsStateModels";
			string resourceAddress = string.Format("{0}{1}",ResourceBaseAddress,sServiceName);
			HttpResponseMessage response;
			try
			{
				response= oClient.PostAsync(resourceAddress,input,new JsonMediaTypeFormatter(){SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
            }
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
			}
			
			
			if(response.IsSuccessStatusCode)
			{
				string content = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// The generic argument alone decides which output type the reply is read into.
				// Posting to one operation and deserializing another's output would compile
				// without complaint.
				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.AddObjectsStateModelsOutput>(content,ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if(!string.IsNullOrWhiteSpace(errorMessage))
				{
					var resultFault = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if(resultFault?.Message != null)
					{
						throw resultFault.GetAsFaultException();
					}
					else
					{
						// If ReadErrorBody gives null, an empty map is used instead, so the
						// ContainsKey check below needs no null guard.
						Dictionary<String,String> responseContentDictionary = ReadErrorBody<Dictionary<String,String>>(errorMessage) ?? new Dictionary<String,String>();
						if(responseContentDictionary.ContainsKey("Message"))
						{
							throw new FaultException(responseContentDictionary["Message"]);
						}
						else
						{
							throw new FaultException(errorMessage);
						}
					}
				}
				else
				{
					// An empty error body leaves nothing to parse, so only the operation name and
					// the raw response describe the failure.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(sServiceName),response);
				}
			}
		}

        //GenericServiceManagement[POST]
        /// <summary>
        /// This method removes state models form a collection of objects
        /// </summary> 
        /// <param name="input"> Input for the service. </param> 
        /// <returns> Output object of the service. </returns> 
		public  Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectsStateModelsOutput RemoveObjectsStateModels(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.RemoveObjectsStateModelsInput input)
		{
			HttpClient oClient = GetHttpClientInstance();
			// With a base of "svc/" the request goes to "svc/RemoveObjectsStateModels".
			String sServiceName = "RemoveObjectsStateModels";
			string resourceAddress = string.Format("{0}{1}",ResourceBaseAddress,sServiceName);
			HttpResponseMessage response;
			try
			{
				// The input is not checked before sending; whatever object is passed, including
				// null, goes to the formatter as is.
				response= oClient.PostAsync(resourceAddress,input,new JsonMediaTypeFormatter(){SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
            }
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
			}
			
			
			if(response.IsSuccessStatusCode)
			{
				string content = response.Content.ReadAsStringAsync().Result;
				// Disposal sits between the string read and deserialization, so a JSON error
				// thrown by DeserializeObject leaves no open response behind.
				response.Dispose();
				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.RemoveObjectsStateModelsOutput>(content,ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if(!string.IsNullOrWhiteSpace(errorMessage))
				{
					var resultFault = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if(resultFault?.Message != null)
					{
						throw resultFault.GetAsFaultException();
					}
					else
					{
						Dictionary<String,String> responseContentDictionary = ReadErrorBody<Dictionary<String,String>>(errorMessage) ?? new Dictionary<String,String>();
						// The key lookup is case-sensitive. A body {"message":"x"} does not match
						// "Message" and falls through to the raw-body fault.
						if(responseContentDictionary.ContainsKey("Message"))
						{
							throw new FaultException(responseContentDictionary["Message"]);
						}
						else
						{
							throw new FaultException(errorMessage);
						}
					}
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(sServiceName),response);
				}
			}
		}

        //GenericServiceManagement[POST]
        /// <summary>
        /// This method adjusts state for objects
        /// </summary> 
        /// <param name="input"> Input for the service. </param> 
        /// <returns> Output object of the service. </returns> 
		public  Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.AdjustObjectsStateOutput AdjustObjectsState(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.AdjustObjectsStateInput input)
		{
			// Request setup is identical to the methods above; only the operation name and the
			// output type change.
			HttpClient oClient = GetHttpClientInstance();
			String sServiceName = "AdjustObjectsState";
			string resourceAddress = string.Format("{0}{1}",ResourceBaseAddress,sServiceName);
			HttpResponseMessage response;
			try
			{
				// A reply with an error status does not throw here. Only a failure to obtain any
				// reply reaches the catch blocks; HTTP errors are handled after the try.
				response= oClient.PostAsync(resourceAddress,input,new JsonMediaTypeFormatter(){SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
            catch(AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
            }
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
			}
			
			
			if(response.IsSuccessStatusCode)
			{
				string content = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.AdjustObjectsStateOutput>(content,ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// Ownership of the response differs by branch: this branch never disposes it,
				// because it is either discarded or handed to the thrown exception.
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if(!string.IsNullOrWhiteSpace(errorMessage))
				{
					var resultFault = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if(resultFault?.Message != null)
					{
						// Because the structured fault is tried first, a body carrying both a
						// fault shape with a Message and a plain Message key is reported through
						// GetAsFaultException.
						throw resultFault.GetAsFaultException();
					}
					else
					{
						Dictionary<String,String> responseContentDictionary = ReadErrorBody<Dictionary<String,String>>(errorMessage) ?? new Dictionary<String,String>();
						if(responseContentDictionary.ContainsKey("Message"))
						{
							throw new FaultException(responseContentDictionary["Message"]);
						}
						else
						{
							throw new FaultException(errorMessage);
						}
					}
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(sServiceName),response);
				}
			}
		}

        //GenericServiceManagement[POST]
        /// <summary>
        /// This method logs an event on a state model for each object
        /// </summary> 
        /// <param name="input"> Input for the service. </param> 
        /// <returns> Output object of the service. </returns> 
		public  Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.LogObjectsEventOutput LogObjectsEvent(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.LogObjectsEventInput input)
		{
			// Posts to the LogObjectsEvent operation through the same pipeline, returning
			// LogObjectsEventOutput on success.
			HttpClient oClient = GetHttpClientInstance();
			String sServiceName = "LogObjectsEvent";
			string resourceAddress = string.Format("{0}{1}",ResourceBaseAddress,sServiceName);
			HttpResponseMessage response;
			try
			{
				// Result waits on the calling thread, so the caller stays blocked for the full
				// round trip, including any handler retries or timeouts.
				response= oClient.PostAsync(resourceAddress,input,new JsonMediaTypeFormatter(){SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
            }
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
			}
			
			
			// The output is built only from the body text; status details of a successful reply,
			// such as 200 versus 204, are not passed to the caller.
			if(response.IsSuccessStatusCode)
			{
				string content = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.LogObjectsEventOutput>(content,ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if(!string.IsNullOrWhiteSpace(errorMessage))
				{
					// The error body is parsed with ReadErrorBody rather than the serializer
					// settings used for success replies.
					var resultFault = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if(resultFault?.Message != null)
					{
						throw resultFault.GetAsFaultException();
					}
					else
					{
						Dictionary<String,String> responseContentDictionary = ReadErrorBody<Dictionary<String,String>>(errorMessage) ?? new Dictionary<String,String>();
						if(responseContentDictionary.ContainsKey("Message"))
						{
							throw new FaultException(responseContentDictionary["Message"]);
						}
						else
						{
							throw new FaultException(errorMessage);
						}
					}
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(sServiceName),response);
				}
			}
		}

        //GenericServiceManagement[POST]
        /// <param name="input"> Input for the service. </param> 
        /// <returns> Output object of the service. </returns> 
		public  Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.TerminateObjectOutput TerminateObject(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.TerminateObjectInput input)
		{
			// Single-object variant. TerminateObjects further down posts to a different operation
			// name with its own input and output types.
			HttpClient oClient = GetHttpClientInstance();
			String sServiceName = "TerminateObject";
			string resourceAddress = string.Format("{0}{1}",ResourceBaseAddress,sServiceName);
			HttpResponseMessage response;
			try
			{
				// Every failure inside this try becomes an EndpointNotFoundException, whatever its
				// actual cause.
				response= oClient.PostAsync(resourceAddress,input,new JsonMediaTypeFormatter(){SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
            }
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
			}
			
			
			if(response.IsSuccessStatusCode)
			{
				string content = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// The whole reply is held as one string before parsing, so memory use grows with
				// the size of the response.
				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.TerminateObjectOutput>(content,ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if(!string.IsNullOrWhiteSpace(errorMessage))
				{
					var resultFault = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if(resultFault?.Message != null)
					{
						throw resultFault.GetAsFaultException();
					}
					else
					{
						Dictionary<String,String> responseContentDictionary = ReadErrorBody<Dictionary<String,String>>(errorMessage) ?? new Dictionary<String,String>();
						if(responseContentDictionary.ContainsKey("Message"))
						{
							throw new FaultException(responseContentDictionary["Message"]);
						}
						else
						{
							// Example: a body "Service unavailable" that yields no Message in
							// either read is thrown verbatim as the FaultException text.
							throw new FaultException(errorMessage);
						}
					}
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(sServiceName),response);
				}
			}
		}

        //GenericServiceManagement[POST]
        /// <param name="input"> Input for the service. </param> 
        /// <returns> Output object of the service. </returns> 
		public  Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UnterminateObjectOutput UnterminateObject(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.UnterminateObjectInput input)
		{
			HttpClient oClient = GetHttpClientInstance();
			// Counterpart of TerminateObject, sent to the UnterminateObject operation name.
			String sServiceName = "UnterminateObject";
			string resourceAddress = string.Format("{0}{1}",ResourceBaseAddress,sServiceName);
			HttpResponseMessage response;
			try
			{
				response= oClient.PostAsync(resourceAddress,input,new JsonMediaTypeFormatter(){SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
            }
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
			}
			
			
			if(response.IsSuccessStatusCode)
			{
				string content = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// Deserialized with the same settings object that wrote the request, so both
				// directions share the same settings.
				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UnterminateObjectOutput>(content,ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if(!string.IsNullOrWhiteSpace(errorMessage))
				{
					var resultFault = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if(resultFault?.Message != null)
					{
						throw resultFault.GetAsFaultException();
					}
					else
					{
						Dictionary<String,String> responseContentDictionary = ReadErrorBody<Dictionary<String,String>>(errorMessage) ?? new Dictionary<String,String>();
						if(responseContentDictionary.ContainsKey("Message"))
						{
							throw new FaultException(responseContentDictionary["Message"]);
						}
						else
						{
							throw new FaultException(errorMessage);
						}
					}
				}
				else
				{
					// Only the operation name appears in this message; the status code is
					// reachable through the attached response.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(sServiceName),response);
				}
			}
		}

        //GenericServiceManagement[POST]
        /// <param name="input"> Input for the service. </param> 
        /// <returns> Output object of the service. </returns> 
		public  Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.TerminateObjectsOutput TerminateObjects(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.TerminateObjectsInput input)
		{
			HttpClient oClient = GetHttpClientInstance();
			// Batch variant. Its name differs from TerminateObject only by the trailing "s", so it
			// reaches a separate endpoint.
			String sServiceName = "TerminateObjects";
			string resourceAddress = string.Format("{0}{1}",ResourceBaseAddress,sServiceName);
			HttpResponseMessage response;
			try
			{
				response= oClient.PostAsync(resourceAddress,input,new JsonMediaTypeFormatter(){SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
            }
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
			}
			
			
			if(response.IsSuccessStatusCode)
			{
				string content = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.TerminateObjectsOutput>(content,ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// As in the other methods, the error body is read at most once and the same string
				// feeds every parsing attempt below.
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if(!string.IsNullOrWhiteSpace(errorMessage))
				{
					var resultFault = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if(resultFault?.Message != null)
					{
						throw resultFault.GetAsFaultException();
					}
					else
					{
						Dictionary<String,String> responseContentDictionary = ReadErrorBody<Dictionary<String,String>>(errorMessage) ?? new Dictionary<String,String>();
						if(responseContentDictionary.ContainsKey("Message"))
						{
							throw new FaultException(responseContentDictionary["Message"]);
						}
						else
						{
							throw new FaultException(errorMessage);
						}
					}
				}
				else
				{
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(sServiceName),response);
				}
			}
		}

        //GenericServiceManagement[POST]
        /// <param name="input"> Input for the service. </param> 
        /// <returns> Output object of the service. </returns> 
		public  Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UnterminateObjectsOutput UnterminateObjects(Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects.UnterminateObjectsInput input)
		{
			HttpClient oClient = GetHttpClientInstance();
			// Batch counterpart of UnterminateObject, sent to the UnterminateObjects operation
			// name.
			String sServiceName = "UnterminateObjects";
			string resourceAddress = string.Format("{0}{1}",ResourceBaseAddress,sServiceName);
			HttpResponseMessage response;
			try
			{
				response= oClient.PostAsync(resourceAddress,input,new JsonMediaTypeFormatter(){SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
            }
			catch (Exception e)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(sServiceName), e.InnerException);
			}
			
			
			if(response.IsSuccessStatusCode)
			{
				string content = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				// Returns UnterminateObjectsOutput; a body that does not fit this type fails in
				// DeserializeObject after the response is already disposed.
				return JsonConvert.DeserializeObject<Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UnterminateObjectsOutput>(content,ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				string errorMessage = response.Content?.ReadAsStringAsync().Result;
				if(!string.IsNullOrWhiteSpace(errorMessage))
				{
					var resultFault = ReadErrorBody<TorvonixFaultException>(errorMessage);
					if(resultFault?.Message != null)
					{
						throw resultFault.GetAsFaultException();
					}
					else
					{
						Dictionary<String,String> responseContentDictionary = ReadErrorBody<Dictionary<String,String>>(errorMessage) ?? new Dictionary<String,String>();
						if(responseContentDictionary.ContainsKey("Message"))
						{
							throw new FaultException(responseContentDictionary["Message"]);
						}
						else
						{
							throw new FaultException(errorMessage);
						}
					}
				}
				else
				{
					// A blank error body at the end of the fallback order gives this HTTP client
					// exception instead of a fault.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(sServiceName),response);
				}
			}
		}

		#endregion Resources
	}
}
