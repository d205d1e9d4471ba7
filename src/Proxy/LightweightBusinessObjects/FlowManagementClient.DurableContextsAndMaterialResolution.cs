/*
 * Sends flow-management operations for checklists, yield and cycle time contexts, time
 * constraints, material durable contexts and durable BOMs to a remote HTTP service as blocking
 * JSON POSTs, one public method per operation. Each method builds its URL by appending its own
 * operation name to ResourceBaseAddress, posts the input object with the shared serializer
 * settings, and waits on the task synchronously. A success status yields the body deserialized
 * into that method's output type with the same settings. Any other status becomes an exception: a
 * structured fault is tried first, then a "Message" entry, then the raw body, and finally a client
 * exception carrying the response.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Net.Http;
	using System.Net.Http.Headers;
	using Newtonsoft.Json;
	using System.ServiceModel;
	using System.Net.Http.Formatting;

	using Torvonix.LightBusinessObjects.Infrastructure;

	using Torvonix.Navigo;
	using Torvonix.Navigo.Common;
	using Torvonix.Navigo.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects;
	using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

	public partial class FlowManagementClient : TorvonixHttpClientBase
	{
		/// <summary>
		///	<para>ResolveChecklistForMaterial</para>
		///	<para>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.ResolveChecklistForMaterialInput</para>
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.ResolveChecklistForMaterialOutput ResolveChecklistForMaterial( Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.ResolveChecklistForMaterialInput input)
		{
			// The name is both the last URL segment and the label in the error messages below, so
			// it must match the server's operation name exactly.
			string methodName = "ResolveChecklistForMaterial";
			// The two parts are joined with no separator, so ResourceBaseAddress must already end
			// in a slash: a base of ".../FlowManagement/" gives
			// ".../FlowManagement/ResolveChecklistForMaterial", while a base without the slash
			// would fuse the name onto its last segment.
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// Given a material name, checklist type and the checklist rule context, this method will execute the checklist rules engine and return the resulting checklist items

			HttpClient httpClient = this.GetHttpClientInstance();

			// Stays null only if the post throws, and every throwing path leaves the method, so
			// the status check below never sees null.
			HttpResponseMessage response = null;

			

			try
			{
				// .Result blocks the calling thread until the request completes; the formatter
				// writes input as the JSON body using the same serializer settings that later read
				// the reply, so both directions agree on names and type handling.
				response = httpClient.PostAsync(address,input,new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
			catch (AggregateException aggregateException)
			{
				// Blocking on .Result wraps transport failures in an AggregateException; its inner
				// exception is unwrapped so the real cause sits inside the
				// EndpointNotFoundException.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
			}
			catch (Exception unknownException)
			{
				// Any other exception is rewrapped as the same exception type, passing along its
				// inner exception rather than the caught exception itself.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), unknownException.InnerException);
			}

			// Only statuses 200 through 299 take this branch; every 4xx and 5xx reply, and any
			// redirect the handler does not follow, goes to the error path.
			if (response.IsSuccessStatusCode)
			{
				var requestResult = response.Content.ReadAsStringAsync().Result;
				// The body is fully read into a string first, so the response can be released
				// before deserialization starts.
				response.Dispose();
				
				// A body that is the JSON literal null yields a null output, which is returned to
				// the caller unchanged.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.ResolveChecklistForMaterialOutput>(requestResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				// The null-conditional read makes a response with no content object behave like an
				// empty body.
				var httpErrorObject = response.Content?.ReadAsStringAsync().Result;
                // A missing, empty or whitespace-only body skips all parsing and goes straight to
                // the client exception below.
                if (!string.IsNullOrWhiteSpace(httpErrorObject))
                {
                    TorvonixFaultException responseException = null;

                    // The first attempt reads the body as the platform's structured fault type.
                    responseException = ReadErrorBody<TorvonixFaultException>(httpErrorObject);

                    // A fault counts only when its Message is non-null; a null parse result, or a
                    // fault without a message, moves on to the looser string-dictionary reading.
                    if (responseException?.Message != null)
                    {
                        throw responseException.GetAsFaultException();
                    }
                    else
                    {
                        // This is the fallback for a flat JSON object whose values are all
                        // strings, such as an error object with a "Message" entry. A body with
                        // nested objects or non-string values counts as having no "Message".
                        var objectMessage = ReadErrorBody<Dictionary<string, string>>(httpErrorObject) ?? new Dictionary<string, string>();
                        if (objectMessage.ContainsKey("Message"))
                        {
                            throw new FaultException(objectMessage["Message"]);
                        }
                        else
                        {
                            // When neither shape supplies a message, the whole body text, such as
                            // plain text or an HTML error page, becomes the fault message.
                            throw new FaultException(httpErrorObject);
                        }
                    }
                }
                else
                {
                    // On this path the response is not disposed and is handed to the exception
                    // along with a message built from the operation name.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
                }
			}

			
		}

		/// <summary>
		///	<para>LoadStepProductYieldAndCycleTimeContexts</para>
		///	<para>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.LoadStepProductYieldAndCycleTimeContextsInput</para>
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.LoadStepProductYieldAndCycleTimeContextsOutput LoadStepProductYieldAndCycleTimeContexts( Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.LoadStepProductYieldAndCycleTimeContextsInput input)
		{
			// Renaming this string changes which endpoint is called, since it becomes the URL
			// suffix.
			string methodName = "LoadStepProductYieldAndCycleTimeContexts";
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// Loads a collection of step product yield and cycle time contexts for a given material, step and checklist contexts

			HttpClient httpClient = this.GetHttpClientInstance();

			HttpResponseMessage response = null;

			

			try
			{
				// The input travels only as the request body; nothing is added to the query string
				// or headers here.
				response = httpClient.PostAsync(address,input,new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
			}
			catch (Exception unknownException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), unknownException.InnerException);
			}

			// IsSuccessStatusCode is true for 200 through 299, so for example a 204 also lands in
			// this branch.
			if (response.IsSuccessStatusCode)
			{
				var requestResult = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.LoadStepProductYieldAndCycleTimeContextsOutput>(requestResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var httpErrorObject = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(httpErrorObject))
                {
                    TorvonixFaultException responseException = null;

                    responseException = ReadErrorBody<TorvonixFaultException>(httpErrorObject);

                    if (responseException?.Message != null)
                    {
                        throw responseException.GetAsFaultException();
                    }
                    else
                    {
                        // For a body like {"Message":"Step not found","Code":"12"} that produced
                        // no structured fault, the dictionary's "Message" entry becomes the fault
                        // text; a null parse is replaced by an empty dictionary so the lookup
                        // below cannot hit null.
                        var objectMessage = ReadErrorBody<Dictionary<string, string>>(httpErrorObject) ?? new Dictionary<string, string>();
                        if (objectMessage.ContainsKey("Message"))
                        {
                            throw new FaultException(objectMessage["Message"]);
                        }
                        else
                        {
                            // A body such as "Service unavailable" is thrown verbatim as the fault
                            // message.
                            throw new FaultException(httpErrorObject);
                        }
                    }
                }
                else
                {
                    // For example, a 500 reply whose body is only spaces ends up here rather than
                    // as a fault.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
                }
			}

			
		}

		/// <summary>
		///	<para>ResolveTimeConstrainstsForMaterial</para>
		///	<para>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.ResolveTimeConstrainstsForMaterialInput</para>
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.ResolveTimeConstrainstsForMaterialOutput ResolveTimeConstrainstsForMaterial( Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.ResolveTimeConstrainstsForMaterialInput input)
		{
			// Must match the server's operation name character for character, because it is
			// appended unchanged to the base address.
			string methodName = "ResolveTimeConstrainstsForMaterial";
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// Following Method shares the same implementation in Flow Qualification business component Returns a collection of the effective Time constraints for a
			//given material

			HttpClient httpClient = this.GetHttpClientInstance();

			HttpResponseMessage response = null;

			

			try
			{
				// Same synchronous post as the other operations; the call does not return until
				// the reply or an exception arrives.
				response = httpClient.PostAsync(address,input,new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
			}
			catch (Exception unknownException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), unknownException.InnerException);
			}

			// Any non-2xx status, including 404 for an unknown operation name, goes to the error
			// branch.
			if (response.IsSuccessStatusCode)
			{
				var requestResult = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				
				// The output type comes from the InputObjects namespace, matching this method's
				// declared return type, and is read with the settings used for the request.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.ResolveTimeConstrainstsForMaterialOutput>(requestResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var httpErrorObject = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(httpErrorObject))
                {
                    TorvonixFaultException responseException = null;

                    responseException = ReadErrorBody<TorvonixFaultException>(httpErrorObject);

                    if (responseException?.Message != null)
                    {
                        // The parsed fault itself is not thrown; the exception returned by
                        // GetAsFaultException is.
                        throw responseException.GetAsFaultException();
                    }
                    else
                    {
                        var objectMessage = ReadErrorBody<Dictionary<string, string>>(httpErrorObject) ?? new Dictionary<string, string>();
                        if (objectMessage.ContainsKey("Message"))
                        {
                            throw new FaultException(objectMessage["Message"]);
                        }
                        else
                        {
                            // Reached when the body is neither a structured fault with a message
                            // nor a string dictionary holding "Message".
                            throw new FaultException(httpErrorObject);
                        }
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
                }
			}

			
		}

		/// <summary>
		///	<para>AddMaterialDurableContexts</para>
		///	<para>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.AddMaterialDurableContextsInput</para>
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.AddMaterialDurableContextsOutput AddMaterialDurableContexts( Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.AddMaterialDurableContextsInput input)
		{
			// The operation name becomes the URL suffix and appears in both error-message helpers
			// below.
			string methodName = "AddMaterialDurableContexts";
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// Given a list of material names and the material collection contexts this method will load any user defined durable data required for material collection
			//and store the resulting values in the contexst

			HttpClient httpClient = this.GetHttpClientInstance();

			HttpResponseMessage response = null;

			

			try
			{
				// One request carries the whole input, so all material names in it are sent
				// together in a single post.
				response = httpClient.PostAsync(address,input,new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
			catch (AggregateException aggregateException)
			{
				// A transport failure such as a refused connection surfaces as
				// EndpointNotFoundException, not as the raw socket or HTTP exception.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
			}
			catch (Exception unknownException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), unknownException.InnerException);
			}

			// The result type for a success depends only on the method, never on the status code
			// within the 2xx range.
			if (response.IsSuccessStatusCode)
			{
				var requestResult = response.Content.ReadAsStringAsync().Result;
				// Disposal happens after the body string is in hand, so later deserialization does
				// not touch the response.
				response.Dispose();
				
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.AddMaterialDurableContextsOutput>(requestResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var httpErrorObject = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(httpErrorObject))
                {
                    TorvonixFaultException responseException = null;

                    // A non-empty body is always parsed as a structured fault before any other
                    // shape is tried.
                    responseException = ReadErrorBody<TorvonixFaultException>(httpErrorObject);

                    if (responseException?.Message != null)
                    {
                        throw responseException.GetAsFaultException();
                    }
                    else
                    {
                        // Only a string-valued "Message" entry is used here; the key must appear
                        // exactly as written for the lookup to succeed.
                        var objectMessage = ReadErrorBody<Dictionary<string, string>>(httpErrorObject) ?? new Dictionary<string, string>();
                        if (objectMessage.ContainsKey("Message"))
                        {
                            throw new FaultException(objectMessage["Message"]);
                        }
                        else
                        {
                            // The raw text is kept whole, so the caller sees exactly what the
                            // server sent.
                            throw new FaultException(httpErrorObject);
                        }
                    }
                }
                else
                {
                    // The same client exception type is used for every operation; only the method
                    // name in the message differs.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
                }
			}

			
		}

		/// <summary>
		///	<para>LoadMaterialDurableContexts</para>
		///	<para>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.LoadMaterialDurableContextsInput</para>
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.LoadMaterialDurableContextsOutput LoadMaterialDurableContexts( Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.LoadMaterialDurableContextsInput input)
		{
			// The string is both the endpoint suffix and the error label, so keep the two uses in
			// step when changing it.
			string methodName = "LoadMaterialDurableContexts";
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// Given a list of material names and an arrey of durable identifiers, this method will load and populate any related qualification requirements for the
			//materials and durables

			HttpClient httpClient = this.GetHttpClientInstance();

			HttpResponseMessage response = null;

			

			try
			{
				// The request is serialized by the JSON formatter with the shared settings, not by
				// a direct JsonConvert call.
				response = httpClient.PostAsync(address,input,new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
			}
			catch (Exception unknownException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), unknownException.InnerException);
			}

			// A failed status never reaches the deserializer, so a malformed error body cannot
			// raise a deserialization error from this branch.
			if (response.IsSuccessStatusCode)
			{
				var requestResult = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				
				// The successful body is mapped onto the output type with the same settings used
				// for the request.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.LoadMaterialDurableContextsOutput>(requestResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var httpErrorObject = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(httpErrorObject))
                {
                    TorvonixFaultException responseException = null;

                    // If the body holds a structured fault, that takes precedence over any plain
                    // "Message" field.
                    responseException = ReadErrorBody<TorvonixFaultException>(httpErrorObject);

                    if (responseException?.Message != null)
                    {
                        throw responseException.GetAsFaultException();
                    }
                    else
                    {
                        // The dictionary form covers error objects whose values are all strings.
                        // Other shapes count as having no "Message".
                        var objectMessage = ReadErrorBody<Dictionary<string, string>>(httpErrorObject) ?? new Dictionary<string, string>();
                        // With a body like {"Message":"Durable in use"}, the lookup succeeds and
                        // "Durable in use" becomes the fault text.
                        if (objectMessage.ContainsKey("Message"))
                        {
                            throw new FaultException(objectMessage["Message"]);
                        }
                        else
                        {
                            throw new FaultException(httpErrorObject);
                        }
                    }
                }
                else
                {
                    // Reached when the reply has no usable body, so the status is the only
                    // information left.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
                }
			}

			
		}

		/// <summary>
		///	<para>RemoveMaterialDurableContexts</para>
		///	<para>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.RemoveMaterialDurableContextsInput</para>
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.RemoveMaterialDurableContextsOutput RemoveMaterialDurableContexts( Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.RemoveMaterialDurableContextsInput input)
		{
			// Sent as the final URL segment; a mismatch with the server's name yields an error
			// status rather than a local failure.
			string methodName = "RemoveMaterialDurableContexts";
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// Removes a list of material durable contexts from the material collection context entry

			HttpClient httpClient = this.GetHttpClientInstance();

			HttpResponseMessage response = null;

			

			try
			{
				// Removal is requested with POST like every other operation here; no HTTP DELETE
				// is used.
				response = httpClient.PostAsync(address,input,new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
			}
			catch (Exception unknownException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), unknownException.InnerException);
			}

			// Success is decided only by the status code, never by inspecting the body.
			if (response.IsSuccessStatusCode)
			{
				var requestResult = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				
				// Whatever the server reports about the removal comes back only through this
				// output object.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.RemoveMaterialDurableContextsOutput>(requestResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var httpErrorObject = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(httpErrorObject))
                {
                    TorvonixFaultException responseException = null;

                    responseException = ReadErrorBody<TorvonixFaultException>(httpErrorObject);

                    if (responseException?.Message != null)
                    {
                        throw responseException.GetAsFaultException();
                    }
                    else
                    {
                        // An error body that cannot be read as a string dictionary still leaves an
                        // empty dictionary, so the check below just finds no key.
                        var objectMessage = ReadErrorBody<Dictionary<string, string>>(httpErrorObject) ?? new Dictionary<string, string>();
                        if (objectMessage.ContainsKey("Message"))
                        {
                            throw new FaultException(objectMessage["Message"]);
                        }
                        else
                        {
                            throw new FaultException(httpErrorObject);
                        }
                    }
                }
                else
                {
                    // The response object goes to the exception together with a message built from
                    // the operation name.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
                }
			}

			
		}

		/// <summary>
		///	<para>UpdateMaterialDurableContexts</para>
		///	<para>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.UpdateMaterialDurableContextsInput</para>
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.UpdateMaterialDurableContextsOutput UpdateMaterialDurableContexts( Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.UpdateMaterialDurableContextsInput input)
		{
			// The operation name is joined directly onto the base address to form the request URL.
			string methodName = "UpdateMaterialDurableContexts";
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// This method receives the contexts containing the reference to an existing material durable entry, removes it, and attempts to replace the removed material
			//durable with a new context.

			HttpClient httpClient = this.GetHttpClientInstance();

			HttpResponseMessage response = null;

			

			try
			{
				// The client sends the whole update in one request; it does not split it into
				// separate remove and add calls.
				response = httpClient.PostAsync(address,input,new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
			}
			catch (Exception unknownException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), unknownException.InnerException);
			}

			// Both outcomes of the replacement are reported by the server; this client only
			// distinguishes success from failure by status.
			if (response.IsSuccessStatusCode)
			{
				var requestResult = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				
				// The returned output is the deserialized body, or null if the body is the JSON
				// literal null.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.UpdateMaterialDurableContextsOutput>(requestResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var httpErrorObject = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(httpErrorObject))
                {
                    TorvonixFaultException responseException = null;

                    responseException = ReadErrorBody<TorvonixFaultException>(httpErrorObject);

                    if (responseException?.Message != null)
                    {
                        throw responseException.GetAsFaultException();
                    }
                    else
                    {
                        // Tried only after the structured fault form yields no message.
                        var objectMessage = ReadErrorBody<Dictionary<string, string>>(httpErrorObject) ?? new Dictionary<string, string>();
                        if (objectMessage.ContainsKey("Message"))
                        {
                            throw new FaultException(objectMessage["Message"]);
                        }
                        else
                        {
                            throw new FaultException(httpErrorObject);
                        }
                    }
                }
                else
                {
                    // Any status outside 2xx with an empty body lands here regardless of its
                    // specific code.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
                }
			}

			
		}

		/// <summary>
		///	<para>ResolveDurablesBOMForMaterial</para>
		///	<para>Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.ResolveDurablesBOMForMaterialInput</para>
		/// </summary>
		public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.ResolveDurablesBOMForMaterialOutput ResolveDurablesBOMForMaterial( Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.ResolveDurablesBOMForMaterialInput input)
		{
			// As with the other operations, this string becomes the URL suffix and the label in
			// error messages.
			string methodName = "ResolveDurablesBOMForMaterial";
			string address = string.Format("{0}{1}", ResourceBaseAddress, methodName);

			// Following method shares the same implementation in Flow Qualification business component Retrieve durable requirements given a material and routeStep

			HttpClient httpClient = this.GetHttpClientInstance();

			HttpResponseMessage response = null;

			

			try
			{
				// The call blocks until the server answers or the client's own timeout, configured
				// outside this method, ends the request.
				response = httpClient.PostAsync(address,input,new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}
			catch (AggregateException aggregateException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
			}
			catch (Exception unknownException)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), unknownException.InnerException);
			}

			// Only a 2xx status leads to deserialization of the BOM result.
			if (response.IsSuccessStatusCode)
			{
				var requestResult = response.Content.ReadAsStringAsync().Result;
				response.Dispose();
				
				// The durable requirements come back only inside this output object, read with the
				// shared serializer settings.
				return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.ResolveDurablesBOMForMaterialOutput>(requestResult, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
				var httpErrorObject = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(httpErrorObject))
                {
                    TorvonixFaultException responseException = null;

                    responseException = ReadErrorBody<TorvonixFaultException>(httpErrorObject);

                    if (responseException?.Message != null)
                    {
                        // Structured server faults are rethrown through GetAsFaultException, so
                        // callers handle them the same way as in every other operation here.
                        throw responseException.GetAsFaultException();
                    }
                    else
                    {
                        // Same fallback as above: an error body read as string pairs is searched
                        // for "Message", and a null parse becomes an empty dictionary.
                        var objectMessage = ReadErrorBody<Dictionary<string, string>>(httpErrorObject) ?? new Dictionary<string, string>();
                        if (objectMessage.ContainsKey("Message"))
                        {
                            throw new FaultException(objectMessage["Message"]);
                        }
                        else
                        {
                            // The raw body is the last resort, so no error text from the server is
                            // dropped.
                            throw new FaultException(httpErrorObject);
                        }
                    }
                }
                else
                {
                    // This is the only outcome for an error reply whose body is missing or blank.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName),response);
                }
			}

			
		}
	}
}
