using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using System.Collections.Generic;
using Newtonsoft.Json;
using Torvonix.LightBusinessObjects.Infrastructure;

#region Input Object Usings
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects;

#endregion

#region Output Object Usings
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;

#endregion

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Proxy class for calling ChangeSetManagementService.
    /// </summary>
	public class ChangeSetManagementClient: TorvonixHttpClientBase
    {
		/// <summary>
		/// Relative path joined in front of every operation name, so each call posts to
		/// "api/ChangeSet/" followed by the operation, for example
		/// "api/ChangeSet/CreateChangeSetTemplate". The trailing slash is needed because the two
		/// parts are joined with no separator.
		/// </summary>
		private const string DefaultResourceBaseAddress = "api/ChangeSet/";
		/// <summary>
		/// Subclasses can override this to send every operation in this class under another route
		/// prefix. It is read on each call, so an override takes effect without any other change.
		/// </summary>
		protected virtual string ResourceBaseAddress
		{
			get
			{
				return DefaultResourceBaseAddress;
			}
		}

		#region ChangeSetManagement

        /// <summary>
        /// This method creates a new change set template.
        /// </summary>
        /// <param name="input">Input variable of type CreateChangeSetTemplateInput.<br />Object type(s):<br />torvonixObject:ChangeSetTemplate that contains information required to create the change set template<br />attachment:Attachments associated with the change set template.<br />BOHandlingInfo:Indicates whether or not the Business Object Handling Information should be created.</param>    
        /// <returns>An object of type CreateChangeSetTemplateOutput. Object type(s):  <br />torvonixObject:ChangeSetTemplate object created.</returns>             
        public CreateChangeSetTemplateOutput CreateChangeSetTemplate(CreateChangeSetTemplateInput input)
        {
            // Every operation in this class follows the same steps. It posts the input as JSON,
            // blocks for the reply, and returns the deserialized output on a success status. On
            // any other status it turns the body into a fault exception, or throws a client
            // exception carrying the response when the body is empty.
            HttpClient client = GetHttpClientInstance();
            // The operation name has two uses: it is the last segment of the request URI and the
            // name passed to the error message formats. The server route must match it exactly.
            string methodName = "CreateChangeSetTemplate";
            // Gives "api/ChangeSet/CreateChangeSetTemplate" with the default prefix. The result is
            // relative, so it resolves against the base address of the client from
            // GetHttpClientInstance.
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                // Blocking on .Result makes this call synchronous. A failure of the send task
                // reaches the caller wrapped in an AggregateException rather than as the raw
                // exception. The same serializer settings are used to write the request and to
                // read the reply, so both sides keep one JSON shape.
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Send failures such as an unreachable host or a timeout are rethrown as
                // EndpointNotFoundException. The wrapper's first inner exception is passed on as
                // the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception raised while starting the send is reported as the same
                // EndpointNotFoundException, so callers need to handle one exception type for
                // transport problems.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            // Only 2xx statuses count as success. Every other status, including redirects that
            // were not followed, goes down the error path below.
            if (result.IsSuccessStatusCode)
            {
                // The body has to be read as a string before the response is disposed, because
                // disposing also releases the content.
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                // A success body of "null" deserializes to a null output, and callers get null
                // instead of an exception.
                return JsonConvert.DeserializeObject<CreateChangeSetTemplateOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // From here on the status is not a success. The null-conditional read leaves
            // responseContent null when the response has no content, and that case falls through
            // to the client exception at the end.
            string responseContent = result.Content?.ReadAsStringAsync().Result;
            // A body that is empty or only whitespace has nothing to parse. Such replies skip the
            // fault parsing and end in TorvonixHttpClientException.
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                // First try: the body is read as the service's own fault shape. A non-null Message
                // means the server sent a structured fault, which is rebuilt with
                // GetAsFaultException so callers receive its details.
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                // Second try: a plain JSON object whose "Message" key holds the error text.
                // Hosting layers often report errors in this form when the service's fault shape
                // does not apply.
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    // The key lookup is case-sensitive. A body with "message" in lower case is not
                    // matched here and is reported as raw text by the next line.
                    throw new FaultException(messageDictionary["Message"]);
                }
                // When neither shape matches, the whole body text becomes the fault message, so
                // the server's text still reaches the caller.
                throw new FaultException(responseContent);
            }
            // This is reached only when the error body is empty or missing. The response is handed
            // over to the exception so callers can still inspect its status code and headers.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method creates a new change set.
        /// </summary>
        /// <param name="input">Input variable of type CreateChangeSetInput.<br />Object type(s):<br />torvonixObject:ChangeSet object to create.<br />attachment:Attachments associated with the change set template.<br />BOHandlingInfo:Indicates whether or not the Business Object Handling Information should be created.<br />useResourcesPool:Indicates whether or not the change set should use the resources pool.<br />changeSetSubject:Subject of the change set.This parameter is mandatory.<br />changeSetType:Type of the change set.This parameter is mandatory.</param>    
        /// <returns>An object of type CreateChangeSetOutput. Object type(s):  <br />torvonixObject:ChangeSet object created.</returns>             
        public CreateChangeSetOutput CreateChangeSet(CreateChangeSetInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/CreateChangeSet". The send, the success path and the error
            // translation are the same as in CreateChangeSetTemplate.
            string methodName = "CreateChangeSet";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<CreateChangeSetOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method updates an existing change set.
        /// </summary>
        /// <param name="input">Input variable of type UpdateChangeSetInput.<br />Object type(s):<br />torvonixObject:ChangeSet object to Update.This parameter is mandatory.<br />updateChangeSetAttributes:Indicates whether or not the attributes should be updated on the change set.By default, it's false.<br />setEffectiveDate:Indicates whether or not the effective date of the change set should be updated.<br />updatedNamedInputType:Indicates whether or not the change set name should be updated.<br />updateStateModel:Indicates whether or not the state model should be updated.</param>    
        /// <returns>An object of type UpdateChangeSetOutput. Object type(s):  <br />torvonixObject:ChangeSet object updated.</returns>             
        public UpdateChangeSetOutput UpdateChangeSet(UpdateChangeSetInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/UpdateChangeSet". Errors are translated in the same order as
            // in the other operations: structured fault, then a "Message" key, then raw text, and
            // a client exception for an empty body.
            string methodName = "UpdateChangeSet";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<UpdateChangeSetOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method retrieves a change set by giving Id.
        /// </summary>
        /// <param name="input">Input variable of type GetChangeSetByIdInput.<br />Object type(s):<br />torvonixObject:ChangeSet object to retrieve.This parameter is mandatory.</param>    
        /// <returns>An object of type GetChangeSetByIdOutput. Object type(s):  <br />torvonixObject:ChangeSet Retrieved by its id.</returns>             
        public GetChangeSetByIdOutput GetChangeSetById(GetChangeSetByIdInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/GetChangeSetById". Although it only reads data, this lookup
            // also uses POST, because the input travels as a JSON body.
            string methodName = "GetChangeSetById";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<GetChangeSetByIdOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method retrieves a ChangeSet by giving Name.
        /// </summary>
        /// <param name="input">Input variable of type GetChangeSetByNameInput.<br />Object type(s):<br />torvonixObject:ChangeSet object to retrieve.This parameter is mandatory.</param>    
        /// <returns>An object of type GetChangeSetByNameOutput. Object type(s):  <br />torvonixObject:ChangeSet Retrieved by its name.</returns>             
        public GetChangeSetByNameOutput GetChangeSetByName(GetChangeSetByNameInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/GetChangeSetByName". A server-side "not found" reaches the
            // caller as a fault exception, not as a null result.
            string methodName = "GetChangeSetByName";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<GetChangeSetByNameOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// Retrieves all change sets, based on specific filters.
        /// </summary>
        /// <param name="input">Input variable of type GetChangeSetsInput.<br />Object type(s):<br />filters:List of change set AdvancedFilter .<br />attributes:Attributes of the change set that can be used as advanced filter.</param>    
        /// <returns>An object of type GetChangeSetsOutput. Object type(s):  <br />torvonixObject:List of Change sets matching the provided filter.</returns>             
        public GetChangeSetsOutput GetChangeSets(GetChangeSetsInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/GetChangeSets". The filters travel in the JSON body, so the
            // URI is always the same and never contains a query string.
            string methodName = "GetChangeSets";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<GetChangeSetsOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method retrieves all attributes of given change set.
        /// </summary>
        /// <param name="input">Input variable of type LoadChangeSetAttributesInput.<br />Object type(s):<br />torvonixObject:ChangeSet object from which you wish to load the attributes.This parameter is mandatory.</param>    
        /// <returns>An object of type LoadChangeSetAttributesOutput. Object type(s):  <br />attribute:Attributes of the given change set.</returns>             
        public LoadChangeSetAttributesOutput LoadChangeSetAttributes(LoadChangeSetAttributesInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/LoadChangeSetAttributes".
            string methodName = "LoadChangeSetAttributes";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<LoadChangeSetAttributesOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method updates and/or adds an attribute on a change set.
        /// </summary>
        /// <param name="input">Input variable of type UpdateChangeSetAttributesInput.<br />Object type(s):<br />torvonixObject:ChangeSet object for which you wish to add the attribute.This parameter is mandatory.<br />attribute:A name-value collection of new and updated attributes.This parameter is mandatory.</param>    
        /// <returns>An object of type UpdateChangeSetAttributesOutput. Object type(s):  <br />torvonixObject:ChangeSet object that got updated.</returns>             
        public UpdateChangeSetAttributesOutput UpdateChangeSetAttributes(UpdateChangeSetAttributesInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/UpdateChangeSetAttributes".
            string methodName = "UpdateChangeSetAttributes";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<UpdateChangeSetAttributesOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method removes the attribute on a change set.
        /// </summary>
        /// <param name="input">Input variable of type RemoveChangeSetAttributesInput.<br />Object type(s):<br />torvonixObject:ChangeSet object from which you wish to remove an attribute.This parameter is mandatory.<br />attribute:A name-value collection of the object type connection attributes to remove.</param>    
        /// <returns>An object of type RemoveChangeSetAttributesOutput. Object type(s):  <br />torvonixObject:ChangeSet object that got updated.</returns>             
        public RemoveChangeSetAttributesOutput RemoveChangeSetAttributes(RemoveChangeSetAttributesInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/RemoveChangeSetAttributes".
            string methodName = "RemoveChangeSetAttributes";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<RemoveChangeSetAttributesOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method loads all connections of a change set, based on filters.
        /// </summary>
        /// <param name="input">Input variable of type LoadChangeSetRelationsInput.<br />Object type(s):<br />torvonixObject:ChangeSet object to load the relations of.This parameter is mandatory.<br />filter:Filters to be used for retrieving connections.</param>    
        /// <returns>An object of type LoadChangeSetRelationsOutput. Object type(s):  <br />relation:List of change set relations.</returns>             
        public LoadChangeSetRelationsOutput LoadChangeSetRelations(LoadChangeSetRelationsInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/LoadChangeSetRelations".
            string methodName = "LoadChangeSetRelations";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<LoadChangeSetRelationsOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method adds changeset relations on a changeset.
        /// </summary>
        /// <param name="input">Input variable of type AddChangeSetRelationsInput.<br />Object type(s):<br />torvonixObject:changeset object to add relations to.This parameter is mandatory.<br />relation:list of realtion objects to add to the provided changeset.This parameter is mandatory.</param>    
        /// <returns>An object of type AddChangeSetRelationsOutput. Object type(s):  <br />torvonixObject:changeset object that got updated.</returns>             
        public AddChangeSetRelationsOutput AddChangeSetRelations(AddChangeSetRelationsInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/AddChangeSetRelations".
            string methodName = "AddChangeSetRelations";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<AddChangeSetRelationsOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method removes changeset relations on a changeset.
        /// </summary>
        /// <param name="input">Input variable of type RemoveChangeSetRelationsInput.<br />Object type(s):<br />torvonixObject:changeset object from which the relations of type connection should be removed.This parameter is mandatory.<br />relation:list of relation to remove from the provided changeset.</param>    
        /// <returns>An object of type RemoveChangeSetRelationsOutput. Object type(s):  <br />torvonixObject:changeset object that got updated.</returns>             
        public RemoveChangeSetRelationsOutput RemoveChangeSetRelations(RemoveChangeSetRelationsInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/RemoveChangeSetRelations".
            string methodName = "RemoveChangeSetRelations";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<RemoveChangeSetRelationsOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method Retrieves change set state models of the given change set.
        /// </summary>
        /// <param name="input">Input variable of type LoadChangeSetStateModelsInput.<br />Object type(s):<br />torvonixObject:Object to get the state models of, if the stateType is not provided it will get all state models related to the object.This parameter is mandatory.<br />stateType:Indicates type of change set state models.</param>    
        /// <returns>An object of type LoadChangeSetStateModelsOutput. Object type(s):  <br />stateModel:List  of change set StateModels that match the provided filter.Note that this list is of all types of state models connected to the change set passed in, so you can filter against stateType to retrieve only one type of state model.</returns>             
        public LoadChangeSetStateModelsOutput LoadChangeSetStateModels(LoadChangeSetStateModelsInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/LoadChangeSetStateModels".
            string methodName = "LoadChangeSetStateModels";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<LoadChangeSetStateModelsOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method adds change set state models of the given change set.
        /// </summary>
        /// <param name="input">Input variable of type AddChangeSetStateModelsInput.<br />Object type(s):<br />torvonixObject:Object to which state models are attached.This parameter is mandatory.<br />stateModel:List of state model name and state type to be attached to the object.This parameter is mandatory.<br />detachFromMainInformation:Flag to detach from main information.</param>    
        /// <returns>An object of type AddChangeSetStateModelsOutput. Object type(s):  <br />torvonixObject:object to which state models are attached.</returns>             
        public AddChangeSetStateModelsOutput AddChangeSetStateModels(AddChangeSetStateModelsInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/AddChangeSetStateModels".
            string methodName = "AddChangeSetStateModels";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<AddChangeSetStateModelsOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method removes change set state model from the given change set.
        /// </summary>
        /// <param name="input">Input variable of type RemoveChangeSetStateModelsInput.<br />Object type(s):<br />torvonixObject:Object to remove state model from.This parameter is mandatory.<br />stateType:State model type to remove (Main, Effectivity etc.).By default, it will remove all types of state model associated with the object.<br />detachFromMainInformation:Flag to detach from main information.</param>    
        /// <returns>An object of type RemoveChangeSetStateModelsOutput. Object type(s):  <br />torvonixObject:object from which state models are removed.</returns>             
        public RemoveChangeSetStateModelsOutput RemoveChangeSetStateModels(RemoveChangeSetStateModelsInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/RemoveChangeSetStateModels".
            string methodName = "RemoveChangeSetStateModels";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<RemoveChangeSetStateModelsOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method adjusts state model of the given change set.
        /// </summary>
        /// <param name="input">Input variable of type AdjustChangeSetStateInput.<br />Object type(s):<br />torvonixObject:Object to update state models of.This parameter is mandatory.<br />stateType:State type that you would like to adjust state for.This parameter is mandatory.<br />resultantState:State to transition the object to.This parameter is mandatory.<br />workInstruction:Workinstruction that is related to the object state update.<br />attribute:Attributes to apply on state model of the object, if state model already exists.<br />subState:substate on which the state is being transitioned to.</param>    
        /// <returns>An object of type AdjustChangeSetStateOutput. Object type(s):  <br />torvonixObject:Object on which state is adjusted.</returns>             
        public AdjustChangeSetStateOutput AdjustChangeSetState(AdjustChangeSetStateInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/AdjustChangeSetState". When the server refuses a state
            // transition, the caller receives it as a fault exception.
            string methodName = "AdjustChangeSetState";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<AdjustChangeSetStateOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method logs an event to the change set history.
        /// </summary>
        /// <param name="input">Input variable of type LogChangeSetEventInput.<br />Object type(s):<br />torvonixObject:change set object you wish to log against.This parameter is mandatory.<br />eventTypeName:event type to be logged.This parameter is mandatory.<br />eventCategoryName:event category to be logged.This parameter is mandatory.<br />changedValue:changed value to be logged.This parameter is mandatory.<br />previousValue:previous value to be logged.<br />description:description of the event to be logged.<br />linkToRelatedObject:the relateded object.<br />objectChangeHistory:change set object history that will be associated with the to be logged event.</param>    
        /// <returns>An object of type LogChangeSetEventOutput. Object type(s):  <br />eventaction:event which is logged.</returns>             
        public LogChangeSetEventOutput LogChangeSetEvent(LogChangeSetEventInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/LogChangeSetEvent".
            string methodName = "LogChangeSetEvent";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<LogChangeSetEventOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method updates all related objects to a change set. Objects can be added, updated or removed based on what stage the object is at presently.
        /// </summary>
        /// <param name="input">Input variable of type FullUpdateChangeSetInput.<br />Object type(s):<br />torvonixObject:change set object to perform full update from.</param>    
        /// <returns>An object of type FullUpdateChangeSetOutput. Object type(s):  <br />relation:list of affected relations to the change set update.<br />reworkChangeSetItem:list of reworked change set items.</returns>             
        public FullUpdateChangeSetOutput FullUpdateChangeSet(FullUpdateChangeSetInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/FullUpdateChangeSet".
            string methodName = "FullUpdateChangeSet";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<FullUpdateChangeSetOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method terminates the change set with provided change set reason.
        /// </summary>
        /// <param name="input">Input variable of type TerminateChangeSetInput.<br />Object type(s):<br />torvonixObject:change set object to terminate.This parameter is mandatory.<br />reason:termination reason.This parameter is mandatory.<br />effectivefrom:termination effectivity indicator.This parameter is mandatory.</param>    
        /// <returns>An object of type TerminateChangeSetOutput. Object type(s):  <br />torvonixObject:terminated change set manager</returns>             
        public TerminateChangeSetOutput TerminateChangeSet(TerminateChangeSetInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/TerminateChangeSet".
            string methodName = "TerminateChangeSet";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<TerminateChangeSetOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method unterminates the change setw ith provided change set reason.
        /// </summary>
        /// <param name="input">Input variable of type UnterminateChangeSetInput.<br />Object type(s):<br />torvonixObject:change set object to terminate.This parameter is mandatory.<br />reason:termination reason.This parameter is mandatory.<br />effectivefrom:termination effectivity indicator.This parameter is mandatory.</param>    
        /// <returns>An object of type UnterminateChangeSetOutput. Object type(s):  <br />torvonixObject:unterminated change set manager</returns>             
        public UnterminateChangeSetOutput UnterminateChangeSet(UnterminateChangeSetInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/UnterminateChangeSet".
            string methodName = "UnterminateChangeSet";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<UnterminateChangeSetOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method requests change set approval.
        /// </summary>
        /// <param name="input">Input variable of type RequestChangeSetApprovalInput.<br />Object type(s):<br />torvonixObject:object to approve.This parameter is mandatory.<br />approvaltriggertype:type of approval trigger.This parameter is mandatory.<br />comment:approval comment by initiator.</param>    
        /// <returns>An object of type RequestChangeSetApprovalOutput. Object type(s):  <br />approvalTask:list of relevant approval task that is pending approval action.</returns>             
        public RequestChangeSetApprovalOutput RequestChangeSetApproval(RequestChangeSetApprovalInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/RequestChangeSetApproval".
            string methodName = "RequestChangeSetApproval";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<RequestChangeSetApprovalOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method approves the change set request.
        /// </summary>
        /// <param name="input">Input variable of type ApproveChangeSetInput.<br />Object type(s):<br />torvonixObject:object to approve.This parameter is mandatory.<br />comment:approval action comment.</param>    
        /// <returns>An object of type ApproveChangeSetOutput. Object type(s):  <br />approvalTask:list for related approval task.</returns>             
        public ApproveChangeSetOutput ApproveChangeSet(ApproveChangeSetInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/ApproveChangeSet".
            string methodName = "ApproveChangeSet";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<ApproveChangeSetOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method approves the change set items request.
        /// </summary>
        /// <param name="input">Input variable of type ApproveChangeSetItemInput.<br />Object type(s):<br />torvonixObject:object to approve.This parameter is mandatory.<br />comment:approval action comment.</param>    
        /// <returns>An object of type ApproveChangeSetItemOutput. Object type(s):  <br />approvalTask:list for related approval task.</returns>             
        public ApproveChangeSetItemOutput ApproveChangeSetItem(ApproveChangeSetItemInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/ApproveChangeSetItem". This single-item route is separate
            // from ApproveChangeSetItems, and the server routes must keep both names.
            string methodName = "ApproveChangeSetItem";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<ApproveChangeSetItemOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method approves the change set items request for multiple change set items.
        /// </summary>
        /// <param name="input">Input variable of type ApproveChangeSetItemsInput.<br />Object type(s):<br />torvonixObject:object to approve.This parameter is mandatory.<br />comment:approval action comment.</param>    
        /// <returns>An object of type ApproveChangeSetItemsOutput. Object type(s):  <br />approvalTask:list for related approval task.</returns>             
        public ApproveChangeSetItemsOutput ApproveChangeSetItems(ApproveChangeSetItemsInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/ApproveChangeSetItems".
            string methodName = "ApproveChangeSetItems";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<ApproveChangeSetItemsOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method rejects change set request.
        /// </summary>
        /// <param name="input">Input variable of type RejectChangeSetInput.<br />Object type(s):<br />torvonixObject:object to approve.This parameter is mandatory.<br />comment:approval action comment.status:status to set approval to after rejection, it can be rejected or closed.</param>    
        /// <returns>An object of type RejectChangeSetOutput. Object type(s):  <br />approvalTask:list for related approval task.</returns>             
        public RejectChangeSetOutput RejectChangeSet(RejectChangeSetInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/RejectChangeSet".
            string methodName = "RejectChangeSet";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<RejectChangeSetOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method sends rework notifications to specific participants on the change set.
        /// </summary>
        /// <param name="input">Input variable of type ReworkChangeSetInput.<br />Object type(s):<br />torvonixObject:Object to request approval on.This parameter is mandatory.<br />user:list of users to send rework notifications to.<br />resource:list of resource to send rework notifications to.</param>    
        /// <returns>An object of type ReworkChangeSetOutput. Object type(s):  <br />approvalTask:list for related approval task.</returns>             
        public ReworkChangeSetOutput ReworkChangeSet(ReworkChangeSetInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/ReworkChangeSet".
            string methodName = "ReworkChangeSet";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<ReworkChangeSetOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method sets change set items initial stage from a change set.
        /// </summary>
        /// <param name="input">Input variable of type SetChangeSetItemsInput.<br />Object type(s):<br />torvonixObject:change set object to update change set items on.This parameter is mandatory.<br />changeSetItem:array of change set items to perform action on.<br />allChangeSetItems:indicator for whether to rework all change set items.<br />resetApproval:indicator for whether to approval approval on rework.This parameter is mandatory.</param>    
        /// <returns>An object of type SetChangeSetItemsOutput. Object type(s):  <br />torvonixObject:object to update change set items in.</returns>             
        public SetChangeSetItemsOutput SetChangeSetItems(SetChangeSetItemsInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/SetChangeSetItems".
            string methodName = "SetChangeSetItems";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<SetChangeSetItemsOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method gets the history of the change set.
        /// </summary>
        /// <param name="input">Input variable of type GetChangeSetHistoryInput.<br />Object type(s):<br />torvonixObject:The object type for which to get the history.This parameter is mandatory.</param>    
        /// <returns>An object of type GetChangeSetHistoryOutput. Object type(s):  <br />eventaction:list of event actions constituting the history of the provided part.</returns>             
        public GetChangeSetHistoryOutput GetChangeSetHistory(GetChangeSetHistoryInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/GetChangeSetHistory".
            string methodName = "GetChangeSetHistory";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<GetChangeSetHistoryOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method get change sets based on current wip state.
        /// </summary>
        /// <param name="input">Input variable of type GetChangeSetsForApprovalInput.<br />Object type(s):<br />filter:list of advanced filter to use when retrieving changeset for approval.<br />state:the state for which to get the change sets based on.This parameter is mandatory.<br />numberOfChildrenToLoad:number of children to load for each change set retrieved.<br />numberOfLevelsToLoad:number of levels to load for each retrieved change set.</param>    
        /// <returns>An object of type GetChangeSetsForApprovalOutput. Object type(s):  <br />torvonixObject:list of change set at the requested state.</returns>             
        public GetChangeSetsForApprovalOutput GetChangeSetsForApproval(GetChangeSetsForApprovalInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/GetChangeSetsForApproval".
            string methodName = "GetChangeSetsForApproval";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<GetChangeSetsForApprovalOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method adds change set items to the provided change set buying items from the change set origin.
        /// </summary>
        /// <param name="input">Input variable of type AddChangeSetItemsInput.<br />Object type(s):<br />torvonixObject:changeset to add items to.This parameter is mandatory.<br />attachedObject:list of items to add. changeset items get copied from the origin and are bound to the origin object's current version and state.<br />remove:flag for whether to remove the provided attached object type. if true only items specified will be removed from the provided changeset else all items will be removed.<br />moveCurrentStateLinkToChangeLink:Indicates whether to associate current state to change set item on change.<br />moveMASLinkToChangeLink:indicator for whether to move MAS to change set item on change set.<br />moveRoutingLinkToChangeLink:indicator for whether to move operation to change set item on change set.<br />isTracked:flag to indicate tracking children of the added items.If true, children items will be added to the change set.<br />addAlternate:flag to indicate whether to track alternates.if true, alternates will also be added to the change set as well.<br />addFamily:flag to indicate whether to track substitutes.</param>    
        /// <returns>An object of type AddChangeSetItemsOutput. Object type(s):  <br />relation:list of affected relations during the process of adding change set items.</returns>             
        public AddChangeSetItemsOutput AddChangeSetItems(AddChangeSetItemsInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/AddChangeSetItems".
            string methodName = "AddChangeSetItems";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<AddChangeSetItemsOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method gets the change set items which envelop the provided object.
        /// </summary>
        /// <param name="input">Input variable of type GetObjectFromChangeSetInput.<br />Object type(s):<br />torvonixObject:object for which to get the change sets that include it.This parameter is mandatory.<br />addObject:indicator for whether to include the object in the change set items.<br />changeSetStatus:list change set statuses to utilize when forming a query to filter result by.</param>    
        /// <returns>An object of type GetObjectFromChangeSetOutput. Object type(s):  <br />changeSetItem:list of change set items that contain the instance of the provided object.<br />torvonixObject:the provided object if from the change set items. if Object was not found on change sets a (-1,-1) object is returned to distinguish this instance.</returns>             
        public GetObjectFromChangeSetOutput GetObjectFromChangeSet(GetObjectFromChangeSetInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/GetObjectFromChangeSet".
            string methodName = "GetObjectFromChangeSet";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<GetObjectFromChangeSetOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method set changeset objects effective.
        /// </summary>
        /// <param name="input">Input variable of type SetChangeSetObjectsEffectiveInput.<br />Object type(s):<br />torvonixObject:changeset object to set changeset objects effective for.This parameter is mandatory.<br />changeSetItem:list of changeset item to manipulate.<br />allChangeSetItems:indicator for whether to use all changeset items in the provided changeset.</param>    
        /// <returns>An object of type SetChangeSetObjectsEffectiveOutput. Object type(s):  <br />relation:list of manipulated relations used during the update process.<br />transitionHistory:the list of transition history containing filter criterias for the update of the existing objects.</returns>             
        public SetChangeSetObjectsEffectiveOutput SetChangeSetObjectsEffective(SetChangeSetObjectsEffectiveInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/SetChangeSetObjectsEffective".
            string methodName = "SetChangeSetObjectsEffective";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<SetChangeSetObjectsEffectiveOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method sets change set main state model.
        /// </summary>
        /// <param name="input">Input variable of type SetChangeSetMainStateModelInput.<br />Object type(s):<br />torvonixObject:change set object to set main state model of.This parameter is mandatory.<br />resultantRank:indicator for the resultant rank.This parameter is mandatory.<br />effectiveFrom:indicator for the effective from value.</param>    
        /// <returns>An object of type SetChangeSetMainStateModelOutput. Object type(s):  <br />torvonixObject:changeset object that was updated.</returns>             
        public SetChangeSetMainStateModelOutput SetChangeSetMainStateModel(SetChangeSetMainStateModelInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/SetChangeSetMainStateModel".
            string methodName = "SetChangeSetMainStateModel";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<SetChangeSetMainStateModelOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

        /// <summary>
        /// This method updates the change set connections.
        /// </summary>
        /// <param name="input">Input variable of type UpdateChangeSetRelationsInput.<br />Object type(s):<br />torvonixObject:the change set object to process connection attributes on.This parameter is mandatory.<br />relation:list of connections to utilize during the process.<br />relType:list of attributes type to utilize while updatin the attribute of the provided connections.</param>    
        /// <returns>An object of type UpdateChangeSetRelationsOutput. Object type(s):  <br />relation:list of updated connection used in the update process of connection attributes.</returns>             
        public UpdateChangeSetRelationsOutput UpdateChangeSetRelations(UpdateChangeSetRelationsInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // Posts to "api/ChangeSet/UpdateChangeSetRelations".
            string methodName = "UpdateChangeSetRelations";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage result;
            try
            {
                result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            
            if (result.IsSuccessStatusCode)
            {
                string resultJson = result.Content.ReadAsStringAsync().Result;
                result.Dispose();
                return JsonConvert.DeserializeObject<UpdateChangeSetRelationsOutput>(resultJson, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string responseContent = result.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseContent))
            {
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }
                Dictionary<string, string> messageDictionary = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                if (messageDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(messageDictionary["Message"]);
                }
                throw new FaultException(responseContent);
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), result);
        }

		#endregion

    }
}
