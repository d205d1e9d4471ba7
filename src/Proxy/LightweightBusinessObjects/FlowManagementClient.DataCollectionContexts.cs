#pragma warning disable 1591

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using System;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using Torvonix.LightBusinessObjects;
    using Torvonix.LightBusinessObjects.Infrastructure;
    using Torvonix.Foundation.Common;
	using Torvonix.Navigo.BusinessObjects;
    using Newtonsoft.Json;

    /// <summary>
    /// Lightweight client for FlowManagement
    /// </summary>
    public partial class FlowManagementClient : TorvonixHttpClientBase 
    {
		/// <summary>
/// Add Step Data Collection Contexts - Add a step data collection context to a step or recipe so that, when a data collection is resolved, it gets included from the step or recipe.<br/>This service is is beta state and is subject to change. We recommend that customers adopting this service wait until general availability before implementing it.
/// </summary>
		/// <param name="input">AddStepDataCollectionContextsInput - Manager input from service.</param>
		/// <returns>AddStepDataCollectionContextsOutput containing instance of Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.AddStepDataCollectionContextsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.AddStepDataCollectionContextsOutput AddStepDataCollectionContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.AddStepDataCollectionContextsInput input)
        {
            var client = GetHttpClientInstance();

            // This name is both the last segment of the address and the text shown in every error
            // message below. Renaming it changes which server action is called.
            var methodName = "AddStepDataCollectionContexts";
            // Plain concatenation with no separator between the parts. ResourceBaseAddress must
            // therefore end with a slash: "api/FlowManagement/" plus this name gives
            // "api/FlowManagement/AddStepDataCollectionContexts".
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            HttpResponseMessage response;

            // Make the 'POST' HTTP call.
            try
            {
                // The call blocks on Result, so a failed send arrives wrapped in an
                // AggregateException. The handler below unwraps it and passes the inner exception
                // on as the cause, so callers see the transport error rather than the task
                // wrapper.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                // Every failure to obtain a response is reported as EndpointNotFoundException,
                // whatever its cause, including timeouts and serialization errors.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                // Failures that are not task-wrapped get the same exception type as wrapped ones,
                // so callers need only one catch for the request stage.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
                
            // If the response was successful,
            if (response.IsSuccessStatusCode)
            {
                // Read the string result from response.
                var resultString = response.Content.ReadAsStringAsync().Result;
                // The body is already copied into a string, so disposing here does not affect the
                // deserialization below. Only the success path disposes the response.
                response.Dispose();
                // Return the requested resource.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.AddStepDataCollectionContextsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            //if not OK the it's either an UnknowException or a UserMessageErrorWcfFault
            var responseResult = response.Content?.ReadAsStringAsync().Result;

            // A null or whitespace error body skips all fault parsing and ends in
            // TorvonixHttpClientException, which keeps the whole response for inspection.
            if (!string.IsNullOrWhiteSpace(responseResult))
            {
                // The error body is tried in three shapes in order. First comes a full fault
                // object with a Message, then a flat JSON object with a "Message" key, and last
                // the raw text. The order matters, because the first shape that matches decides
                // the exception.
                var faultException = ReadErrorBody<TorvonixFaultException>(responseResult);

                // A body without a fault shape still deserializes, but it leaves Message null.
                // That null is what sends control on to the flat-object attempt.
                if (faultException?.Message != null)
                {
                    // This rebuilds the server's fault as a FaultException, so callers get the
                    // same exception family as from a WCF service.
                    throw faultException.GetAsFaultException();
                }
				
                // Each value in this shape must be a string. A nested object or array in the body
                // counts as a map without a "Message" key.
                var errorDictionary =  ReadErrorBody<System.Collections.Generic.Dictionary<string,string>>(responseResult) ?? new System.Collections.Generic.Dictionary<string,string>();

				// For example, {"Message":"Step not found"} becomes FaultException("Step not
				// found").
				if (errorDictionary.ContainsKey("Message"))
				{
					throw new FaultException(errorDictionary["Message"]);
				}
				// When no known shape matches, the whole body becomes the fault text, so the
				// server's reply is never lost.
				throw new FaultException(responseResult);
				
            }
            // This is reached only for an unsuccessful status with an empty or absent body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);

} 
		/// <summary>
/// Remove Step Data Collection Contexts - Removes Data Collection Context(s) from a step or recipe.
/// </summary>
		/// <param name="input">RemoveStepDataCollectionContextsInput - Manager input from service.</param>
		/// <returns>RemoveStepDataCollectionContextsOutput containing instance of Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.RemoveStepDataCollectionContextsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.RemoveStepDataCollectionContextsOutput RemoveStepDataCollectionContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.RemoveStepDataCollectionContextsInput input)
        {
            var client = GetHttpClientInstance();

            var methodName = "RemoveStepDataCollectionContexts";
            // The base address must end with a slash, as the name is appended directly. "base/"
            // gives "base/RemoveStepDataCollectionContexts".
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            HttpResponseMessage response;

            // Make the 'POST' HTTP call.
            try
            {
                // Blocking on Result turns send failures into an AggregateException, which is
                // unwrapped below.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
                
            // If the response was successful,
            if (response.IsSuccessStatusCode)
            {
                // Read the string result from response.
                var resultString = response.Content.ReadAsStringAsync().Result;
                // The content is read into a string before disposal, so the returned object does
                // not depend on the response.
                response.Dispose();
                // Return the requested resource.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.RemoveStepDataCollectionContextsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            //if not OK the it's either an UnknowException or a UserMessageErrorWcfFault
            var responseResult = response.Content?.ReadAsStringAsync().Result;

            // An error reply with no body text falls through to TorvonixHttpClientException.
            if (!string.IsNullOrWhiteSpace(responseResult))
            {
                // The first shape tried is a structured fault. A null Message means the body had
                // another shape.
                var faultException = ReadErrorBody<TorvonixFaultException>(responseResult);

                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
				
                // This is the second shape, a flat JSON object whose values are all strings.
                var errorDictionary =  ReadErrorBody<System.Collections.Generic.Dictionary<string,string>>(responseResult) ?? new System.Collections.Generic.Dictionary<string,string>();

				if (errorDictionary.ContainsKey("Message"))
				{
					throw new FaultException(errorDictionary["Message"]);
				}
				// This is the last resort: the raw body text becomes the fault message.
				throw new FaultException(responseResult);
				
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);

} 
		/// <summary>
/// Update Step Data Collection Contexts - Updates a Step Data Collection Context based on the given instances. Only the effective from date and effective upto date can be updated.
/// </summary>
		/// <param name="input">UpdateStepDataCollectionContextsInput - Manager input from service.</param>
		/// <returns>UpdateStepDataCollectionContextsOutput containing instance of Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.UpdateStepDataCollectionContextsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.UpdateStepDataCollectionContextsOutput UpdateStepDataCollectionContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.UpdateStepDataCollectionContextsInput input)
        {
            var client = GetHttpClientInstance();

            var methodName = "UpdateStepDataCollectionContexts";
            // The name is appended to a base that must end with a slash. The same name is used in
            // the error messages.
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            HttpResponseMessage response;

            // Make the 'POST' HTTP call.
            try
            {
                // Request failures of any kind surface as EndpointNotFoundException with the inner
                // cause attached.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
                
            // If the response was successful,
            if (response.IsSuccessStatusCode)
            {
                // Read the string result from response.
                var resultString = response.Content.ReadAsStringAsync().Result;
                // Disposal happens after the body has been read, never before.
                response.Dispose();
                // Return the requested resource.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.UpdateStepDataCollectionContextsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            //if not OK the it's either an UnknowException or a UserMessageErrorWcfFault
            var responseResult = response.Content?.ReadAsStringAsync().Result;

            // Parsing stops here when the error body is null or whitespace.
            if (!string.IsNullOrWhiteSpace(responseResult))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(responseResult);

                // The fault object is used only when its Message was present in the body.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
				
                var errorDictionary =  ReadErrorBody<System.Collections.Generic.Dictionary<string,string>>(responseResult) ?? new System.Collections.Generic.Dictionary<string,string>();

				// The key match is case-sensitive under the default dictionary comparer, so
				// "message" in lower case falls through to the raw text.
				if (errorDictionary.ContainsKey("Message"))
				{
					throw new FaultException(errorDictionary["Message"]);
				}
				// The raw body becomes the message when neither shape matched.
				throw new FaultException(responseResult);
				
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);

} 
		/// <summary>
/// Load Step Data Collection Contexts - Loads the step data collection context(s) that are directly linked with the step. Only active items are fetched.
/// </summary>
		/// <param name="input">LoadStepDataCollectionContextsInput - Manager input from service.</param>
		/// <returns>LoadStepDataCollectionContextsOutput containing instance of Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.LoadStepDataCollectionContextsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.LoadStepDataCollectionContextsOutput LoadStepDataCollectionContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.LoadStepDataCollectionContextsInput input)
        {
            var client = GetHttpClientInstance();

            var methodName = "LoadStepDataCollectionContexts";
            // The address is the base followed directly by "LoadStepDataCollectionContexts".
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            HttpResponseMessage response;

            // Make the 'POST' HTTP call.
            try
            {
                // This is a POST even though the call only loads data, like every call in this
                // client.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
                
            // If the response was successful,
            if (response.IsSuccessStatusCode)
            {
                // Read the string result from response.
                var resultString = response.Content.ReadAsStringAsync().Result;
                // The string is read before the response is disposed.
                response.Dispose();
                // Return the requested resource.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.LoadStepDataCollectionContextsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            //if not OK the it's either an UnknowException or a UserMessageErrorWcfFault
            var responseResult = response.Content?.ReadAsStringAsync().Result;

            // An empty error body leads to TorvonixHttpClientException carrying the response.
            if (!string.IsNullOrWhiteSpace(responseResult))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(responseResult);

                // A null Message means the body was not a structured fault.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
				
                var errorDictionary =  ReadErrorBody<System.Collections.Generic.Dictionary<string,string>>(responseResult) ?? new System.Collections.Generic.Dictionary<string,string>();

				// The text is taken from a "Message" key in a flat JSON object.
				if (errorDictionary.ContainsKey("Message"))
				{
					throw new FaultException(errorDictionary["Message"]);
				}
				// The raw body is used as the fault text.
				throw new FaultException(responseResult);
				
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);

} 
		/// <summary>
/// Resolve Data Collection for Material - Given a recipe context, operation context, step context, current material and SFC, resolves and returns the Data Collection and applicable documents associated with them.
/// </summary>
		/// <param name="input">ResolveDataCollectionForMaterialInput - Manager input from service.</param>
		/// <returns>ResolveDataCollectionForMaterialOutput containing instance of Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.ResolveDataCollectionForMaterialOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.ResolveDataCollectionForMaterialOutput ResolveDataCollectionForMaterial(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.ResolveDataCollectionForMaterialInput input)
        {
            var client = GetHttpClientInstance();

            var methodName = "ResolveDataCollectionForMaterial";
            // The address is the base followed directly by "ResolveDataCollectionForMaterial".
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            HttpResponseMessage response;

            // Make the 'POST' HTTP call.
            try
            {
                // Send failures are unwrapped from AggregateException and rethrown as
                // EndpointNotFoundException.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
                
            // If the response was successful,
            if (response.IsSuccessStatusCode)
            {
                // Read the string result from response.
                var resultString = response.Content.ReadAsStringAsync().Result;
                // The string is read before the response is disposed.
                response.Dispose();
                // Return the requested resource.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.ResolveDataCollectionForMaterialOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            //if not OK the it's either an UnknowException or a UserMessageErrorWcfFault
            var responseResult = response.Content?.ReadAsStringAsync().Result;

            // An empty or whitespace body skips fault parsing.
            if (!string.IsNullOrWhiteSpace(responseResult))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(responseResult);

                // The structured fault is rethrown only when its Message is set.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
				
                var errorDictionary =  ReadErrorBody<System.Collections.Generic.Dictionary<string,string>>(responseResult) ?? new System.Collections.Generic.Dictionary<string,string>();

				// The second shape is a flat object with a "Message" key.
				if (errorDictionary.ContainsKey("Message"))
				{
					throw new FaultException(errorDictionary["Message"]);
				}
				// The fallback uses the raw body as the message.
				throw new FaultException(responseResult);
				
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);

} 
		/// <summary>
/// Get Documents for Material - Given a recipe context, operation context, step context,current material and sfc, resolves and returns the documents configured.
/// </summary>
		/// <param name="input">GetDocumentsForMaterialInput - Manager input from service.</param>
		/// <returns>GetDocumentsForMaterialOutput containing instance of Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.GetDocumentsForMaterialOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.GetDocumentsForMaterialOutput GetDocumentsForMaterial(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.GetDocumentsForMaterialInput input)
        {
            var client = GetHttpClientInstance();

            var methodName = "GetDocumentsForMaterial";
            // The address is the base followed directly by "GetDocumentsForMaterial".
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            HttpResponseMessage response;

            // Make the 'POST' HTTP call.
            try
            {
                // The same blocking POST and exception mapping apply as in the other calls.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
                
            // If the response was successful,
            if (response.IsSuccessStatusCode)
            {
                // Read the string result from response.
                var resultString = response.Content.ReadAsStringAsync().Result;
                // The string is read before the response is disposed.
                response.Dispose();
                // Return the requested resource.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.GetDocumentsForMaterialOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            //if not OK the it's either an UnknowException or a UserMessageErrorWcfFault
            var responseResult = response.Content?.ReadAsStringAsync().Result;

            // An empty body leads to TorvonixHttpClientException.
            if (!string.IsNullOrWhiteSpace(responseResult))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(responseResult);

                // A null Message sends control on to the flat-object attempt.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
				
                var errorDictionary =  ReadErrorBody<System.Collections.Generic.Dictionary<string,string>>(responseResult) ?? new System.Collections.Generic.Dictionary<string,string>();

				// The text is taken from the "Message" key.
				if (errorDictionary.ContainsKey("Message"))
				{
					throw new FaultException(errorDictionary["Message"]);
				}
				// The raw body is the fallback message.
				throw new FaultException(responseResult);
				
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);

} 
		/// <summary>
/// Get Resources for Step - Given a step resolves and returns the associated active resources.
/// </summary>
		/// <param name="input">GetResourcesForStepInput - Manager input from service.</param>
		/// <returns>GetResourcesForStepOutput containing instance of Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.GetResourcesForStepOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.GetResourcesForStepOutput GetResourcesForStep(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.GetResourcesForStepInput input)
        {
            var client = GetHttpClientInstance();

            var methodName = "GetResourcesForStep";
            // The address is the base followed directly by "GetResourcesForStep".
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            HttpResponseMessage response;

            // Make the 'POST' HTTP call.
            try
            {
                // Send failures are rethrown as EndpointNotFoundException carrying the inner
                // cause.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
                
            // If the response was successful,
            if (response.IsSuccessStatusCode)
            {
                // Read the string result from response.
                var resultString = response.Content.ReadAsStringAsync().Result;
                // The string is read before the response is disposed.
                response.Dispose();
                // Return the requested resource.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.GetResourcesForStepOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            //if not OK the it's either an UnknowException or a UserMessageErrorWcfFault
            var responseResult = response.Content?.ReadAsStringAsync().Result;

            // Empty error bodies are not parsed.
            if (!string.IsNullOrWhiteSpace(responseResult))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(responseResult);

                // The structured fault is rethrown only when its Message is set.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
				
                var errorDictionary =  ReadErrorBody<System.Collections.Generic.Dictionary<string,string>>(responseResult) ?? new System.Collections.Generic.Dictionary<string,string>();

				// The second shape is a flat object with a "Message" key.
				if (errorDictionary.ContainsKey("Message"))
				{
					throw new FaultException(errorDictionary["Message"]);
				}
				// The fallback uses the raw body as the message.
				throw new FaultException(responseResult);
				
            }
            // An unsuccessful status with no body ends here.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);

} 
		/// <summary>
/// Add Step BOM Contexts - Add bom contexts to steps and can be used in BOM resolution if the step is in context. This service is in beta state and may be subject to change.
/// </summary>
		/// <param name="input">AddStepBomContextsInput - Manager input from service.</param>
		/// <returns>AddStepBomContextsOutput containing instance of Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.AddStepBomContextsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.AddStepBomContextsOutput AddStepBomContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects.AddStepBomContextsInput input)
        {
            var client = GetHttpClientInstance();

            var methodName = "AddStepBomContexts";
            // The address is the base followed directly by "AddStepBomContexts".
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, methodName);

            HttpResponseMessage response;

            // Make the 'POST' HTTP call.
            try
            {
                // The same blocking POST and exception mapping apply as in the other calls.
                response = client.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
                
            // If the response was successful,
            if (response.IsSuccessStatusCode)
            {
                // Read the string result from response.
                var resultString = response.Content.ReadAsStringAsync().Result;
                // The string is read before the response is disposed.
                response.Dispose();
                // Return the requested resource.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects.AddStepBomContextsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            //if not OK the it's either an UnknowException or a UserMessageErrorWcfFault
            var responseResult = response.Content?.ReadAsStringAsync().Result;

            // Empty error bodies are not parsed.
            if (!string.IsNullOrWhiteSpace(responseResult))
            {
                var faultException = ReadErrorBody<TorvonixFaultException>(responseResult);

                // The structured fault is rethrown only when its Message is set.
                if (faultException?.Message != null)
                {
                    throw faultException.GetAsFaultException();
                }
				
                var errorDictionary =  ReadErrorBody<System.Collections.Generic.Dictionary<string,string>>(responseResult) ?? new System.Collections.Generic.Dictionary<string,string>();

				// The second shape is a flat object with a "Message" key.
				if (errorDictionary.ContainsKey("Message"))
				{
					throw new FaultException(errorDictionary["Message"]);
				}
				// The fallback uses the raw body as the message.
				throw new FaultException(responseResult);
				
            }
            // An unsuccessful status with no body ends here.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);

} 
    }
}
#pragma warning restore 1591
