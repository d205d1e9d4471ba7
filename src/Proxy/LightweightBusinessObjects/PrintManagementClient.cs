/*
 * Wraps remote print-management operations as blocking HTTP calls. Each public method builds a
 * relative route from ResourceBaseAddress plus the operation name, posts its input object there as
 * JSON, and waits on the reply. A 2xx reply is turned into the typed output object. Any other
 * status is turned into an exception through one fixed ladder: the service's own fault shape, then
 * a flat JSON "Message" key, then the raw body text, and for an empty body a
 * TorvonixHttpClientException. The HttpClient comes from GetHttpClientInstance, and the serializer
 * settings from ClientConfigurationProvider.ReadSerializerSettings are used both to write requests
 * and to read replies. Every method repeats the same body, so a change to the request or error
 * handling has to be made in each of them.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Light BOs client that can be used to call remote services via HTTP.
    /// </summary>
    public class PrintManagementClient : TorvonixHttpClientBase
    {
		/// <summary>
		/// The trailing slash matters because the route is built by plain concatenation with no
		/// separator. With this value, "api/Print/" plus "PrintPrintableDocuments" gives
		/// "api/Print/PrintPrintableDocuments".
		/// </summary>
		private const string DefaultResourceBaseAddress = "api/Print/";

		/// <summary>
		/// Read again on every call, so a derived class that overrides it redirects all operations
		/// at once. An override must also end with "/": "api/Print" would produce
		/// "api/PrintPrintPrintableDocuments".
		/// </summary>
		protected virtual string ResourceBaseAddress { get { return DefaultResourceBaseAddress; } }

        /// <summary>
        /// Creates printable document versions.
        /// </summary>
        /// <returns>CreatePrintableDocumentVersionsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.CreatePrintableDocumentVersionsOutput CreatePrintableDocumentVersions(CreatePrintableDocumentVersionsInput input)
        {
            // Posts the input as JSON and blocks until the reply is read. A 2xx reply becomes the
            // output object. Any other status becomes a fault exception when the body carries
            // something to parse, or a TorvonixHttpClientException when the body is empty. Failures
            // while sending surface as EndpointNotFoundException.
            HttpClient httpClientInstance = GetHttpClientInstance();     

            // Serves two roles: it is the last path segment of the route, and it is the name
            // placed into both error messages below. It must match the server action name exactly.
            string methodName = "CreatePrintableDocumentVersions";
            // With the default prefix this yields the relative URI
            // "api/Print/CreatePrintableDocumentVersions". HttpClient resolves a relative URI
            // against the base address of the instance it is sent through.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, methodName);
            // Declared outside the try so it can be used afterwards. Both catch blocks throw, so
            // it is always assigned once control passes the try.
            HttpResponseMessage response;

            try
            {
				// A new formatter is built per call, but it shares the configured settings, so the
				// request is written with the same rules used to read the reply. Blocking on
				// .Result wraps any fault from the task in an AggregateException, which the first
				// catch handles.
				response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch(AggregateException ex)
            {
                // The AggregateException is only a wrapper from blocking on the task. Passing its
                // InnerException attaches the actual send failure, such as an
                // HttpRequestException, to the EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Handles exceptions that are not wrapped in an AggregateException. These are
                // reported with the same message and type, so callers see one exception type for
                // any failure to get a response.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            // Assigned only on the success branch. The error branch reads the body into its own
            // variable.
            string httpContent;
            // True for status codes 200 through 299. For example, 200 and 204 take this branch,
            // while 400, 404 and 500 take the error branch.
            if (response.IsSuccessStatusCode)
            {
                 // The body has to be read before the response is disposed, because disposing the
                 // response also disposes its content. Reading afterwards would fail.
                 httpContent = response.Content.ReadAsStringAsync().Result;
                 // The response is disposed only on this path. On the non-success path it is
                 // passed to TorvonixHttpClientException below.
                 response.Dispose();
				                          
                 // Uses the same serializer settings as the request. An empty 2xx body, as with a
                 // 204 reply, deserializes to null rather than throwing, so callers can receive a
                 // null output.
                 return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.CreatePrintableDocumentVersionsOutput>(httpContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                
                // Content can be null. The null-conditional then leaves errorContent null, and
                // the check below treats that like an empty body.
                string errorContent = response.Content?.ReadAsStringAsync().Result;
                
                // Null, empty or whitespace-only bodies carry no fault to parse. They go straight
                // to TorvonixHttpClientException with the response attached.
                if (!string.IsNullOrWhiteSpace(errorContent))
                {
				    // First attempt reads the body as the service's own fault shape. A body that
				    // is not JSON at all, such as an HTML error page, skips this attempt.
				    TorvonixFaultException faultExceptionDeserialized = ReadErrorBody<TorvonixFaultException>(errorContent);
				
					// The null-conditional covers ReadErrorBody returning null. Only a non-null
					// Message counts as a real service fault; anything else falls through to the
					// dictionary attempt.
					if (faultExceptionDeserialized?.Message != null)
                    {
					    // The exception thrown is the one produced by GetAsFaultException, not the
					    // deserialized TorvonixFaultException object itself.
					    throw faultExceptionDeserialized.GetAsFaultException();
                    }
					else
					{
					    // Fallback for flat JSON objects. For example, {"Message":"Layout not
					    // found"} becomes FaultException("Layout not found"). An object with
					    // nested objects counts as having no "Message" key.
					    Dictionary<string, string> faultResult = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
						
						// The key match is exact and case-sensitive. A body such as
						// {"message":"x"} misses it and is thrown whole as raw text by the else
						// branch.
						if (faultResult.ContainsKey("Message"))
						{
						    // Only the value becomes the exception text. For example,
						    // {"Message":"Printer offline","Code":"7"} yields
						    // FaultException("Printer offline"), and the other keys are dropped.
						    throw new FaultException(faultResult["Message"]);
						}
						else
						{
						    // The whole body becomes the message. For example, a plain-text body
						    // "Service Unavailable" or the JSON {"error":"x"} is thrown as
						    // FaultException carrying exactly that text.
						    throw new FaultException(errorContent);
						}
					}
                }
                else
                {
                    // Reached when the status is not 2xx and the body is missing or blank. The
                    // response is handed over undisposed, so whoever catches the exception can
                    // still read its status code and headers.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Update the attributes of the underlying printable document. Unlike <code>FullUpdatePrintableDocuments</code>,
        /// this a partial update to the entity. This means that only the provided data
        /// will be updated with the rest of the data remaining unchanged.
        /// </summary>
        /// <returns>UpdatePrintableDocumentsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.UpdatePrintableDocumentsOutput UpdatePrintableDocuments(UpdatePrintableDocumentsInput input)
        {
            // Follows the same flow as CreatePrintableDocumentVersions: one blocking POST, a typed
            // result on 2xx, and the same fault ladder otherwise. Only the route segment and the
            // output type differ.
            HttpClient httpClientInstance = GetHttpClientInstance();     

            string methodName = "UpdatePrintableDocuments";
            // With the default prefix this is "api/Print/UpdatePrintableDocuments". This is a
            // different route from FullUpdatePrintableDocuments, so the method called decides
            // which server action receives the same kind of payload.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
				response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            string httpContent;
            if (response.IsSuccessStatusCode)
            {
                 httpContent = response.Content.ReadAsStringAsync().Result;
                 response.Dispose();
				                          
                 // The reply is read into UpdatePrintableDocumentsOutput. If the JSON has members
                 // the type does not define, the outcome depends on the shared serializer
                 // settings, not on anything in this method.
                 return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.UpdatePrintableDocumentsOutput>(httpContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                
                string errorContent = response.Content?.ReadAsStringAsync().Result;
                
                if (!string.IsNullOrWhiteSpace(errorContent))
                {
				    TorvonixFaultException faultExceptionDeserialized = ReadErrorBody<TorvonixFaultException>(errorContent);
				
					if (faultExceptionDeserialized?.Message != null)
                    {
					    throw faultExceptionDeserialized.GetAsFaultException();
                    }
					else
					{
					    Dictionary<string, string> faultResult = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
						
						if (faultResult.ContainsKey("Message"))
						{
						    throw new FaultException(faultResult["Message"]);
						}
						else
						{
						    throw new FaultException(errorContent);
						}
					}
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Full update the attributes of the underlying printable document. Unlike <code>UpdatePrintableDocuments</code>,
        /// this a full update to the entity. This means that all data inside the printable document object
        /// will be updated with the data passed, including null values. 
        /// </summary>
        /// <returns>FullUpdatePrintableDocumentsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.FullUpdatePrintableDocumentsOutput FullUpdatePrintableDocuments(FullUpdatePrintableDocumentsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();     

            // Routes to "api/Print/FullUpdatePrintableDocuments". Everything else in this method
            // matches the other operations line for line.
            string methodName = "FullUpdatePrintableDocuments";
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
				// The input is serialized with the configured settings. Whether null-valued
				// properties are written into the request body therefore depends on their
				// NullValueHandling, not on this client.
				response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            string httpContent;
            if (response.IsSuccessStatusCode)
            {
                 httpContent = response.Content.ReadAsStringAsync().Result;
                 response.Dispose();
				                          
                 return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.FullUpdatePrintableDocumentsOutput>(httpContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                
                string errorContent = response.Content?.ReadAsStringAsync().Result;
                
                if (!string.IsNullOrWhiteSpace(errorContent))
                {
				    TorvonixFaultException faultExceptionDeserialized = ReadErrorBody<TorvonixFaultException>(errorContent);
				
					if (faultExceptionDeserialized?.Message != null)
                    {
					    throw faultExceptionDeserialized.GetAsFaultException();
                    }
					else
					{
					    Dictionary<string, string> faultResult = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
						
						if (faultResult.ContainsKey("Message"))
						{
						    throw new FaultException(faultResult["Message"]);
						}
						else
						{
						    throw new FaultException(errorContent);
						}
					}
                }
                else
                {
                    // As in the other methods, an error status with no readable body surfaces as
                    // TorvonixHttpClientException rather than a FaultException. Callers need to
                    // handle both types.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Adds an application object's data items to a printable document's context, automatically mapping the data item names to the corresponding printable document fields. 
        /// </summary>
        /// <returns>AddPrintableDocumentsContextItemsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.AddPrintableDocumentsContextItemsOutput AddPrintableDocumentsContextItems(AddPrintableDocumentsContextItemsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();     

            string methodName = "AddPrintableDocumentsContextItems";
            // Evaluates to "api/Print/AddPrintableDocumentsContextItems" unless a derived class
            // overrides ResourceBaseAddress.
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
				response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch(AggregateException ex)
            {
                // A connection refused or DNS failure while posting the input arrives here
                // wrapped. It leaves the method as EndpointNotFoundException naming
                // AddPrintableDocumentsContextItems.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            string httpContent;
            if (response.IsSuccessStatusCode)
            {
                 httpContent = response.Content.ReadAsStringAsync().Result;
                 response.Dispose();
				                          
                 return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.AddPrintableDocumentsContextItemsOutput>(httpContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                
                string errorContent = response.Content?.ReadAsStringAsync().Result;
                
                if (!string.IsNullOrWhiteSpace(errorContent))
                {
				    TorvonixFaultException faultExceptionDeserialized = ReadErrorBody<TorvonixFaultException>(errorContent);
				
					if (faultExceptionDeserialized?.Message != null)
                    {
					    throw faultExceptionDeserialized.GetAsFaultException();
                    }
					else
					{
					    // A body that does not read as a flat string map leaves faultResult as the
					    // empty fallback dictionary. ContainsKey then returns false and the raw
					    // text is thrown.
					    Dictionary<string, string> faultResult = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
						
						if (faultResult.ContainsKey("Message"))
						{
						    throw new FaultException(faultResult["Message"]);
						}
						else
						{
						    throw new FaultException(errorContent);
						}
					}
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Removes data items from a printable document's context based on a list of given names.
        /// </summary>
        /// <returns>RemovePrintableDocumentsContextItemsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.RemovePrintableDocumentsContextItemsOutput RemovePrintableDocumentsContextItems(RemovePrintableDocumentsContextItemsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();     

            // Route segment and error-message name for this operation:
            // "api/Print/RemovePrintableDocumentsContextItems".
            string methodName = "RemovePrintableDocumentsContextItems";
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
				response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            string httpContent;
            if (response.IsSuccessStatusCode)
            {
                 httpContent = response.Content.ReadAsStringAsync().Result;
                 // Disposal comes after the body string has been read. Swapping these two lines
                 // would make the read on the line above fail.
                 response.Dispose();
				                          
                 return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.RemovePrintableDocumentsContextItemsOutput>(httpContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                
                string errorContent = response.Content?.ReadAsStringAsync().Result;
                
                if (!string.IsNullOrWhiteSpace(errorContent))
                {
				    TorvonixFaultException faultExceptionDeserialized = ReadErrorBody<TorvonixFaultException>(errorContent);
				
					if (faultExceptionDeserialized?.Message != null)
                    {
					    throw faultExceptionDeserialized.GetAsFaultException();
                    }
					else
					{
					    Dictionary<string, string> faultResult = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
						
						if (faultResult.ContainsKey("Message"))
						{
						    throw new FaultException(faultResult["Message"]);
						}
						else
						{
						    // Reached when the error body parsed as neither fault shape nor a map
						    // with "Message". For example, an HTML error page is passed through as
						    // the fault text.
						    throw new FaultException(errorContent);
						}
					}
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Updates a printable document’s context items, based on the provided names. If items names do not exist they are added as defaults. 
        /// </summary>
        /// <returns>UpdatePrintableDocumentsContextItemsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.UpdatePrintableDocumentsContextItemsOutput UpdatePrintableDocumentsContextItems(UpdatePrintableDocumentsContextItemsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();     

            // Builds "api/Print/UpdatePrintableDocumentsContextItems". A typo here surfaces only
            // at run time, most likely as a non-success status from the server.
            string methodName = "UpdatePrintableDocumentsContextItems";
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
				response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            string httpContent;
            // A 404 for a misspelled route lands in the else branch. It then becomes a
            // FaultException or a TorvonixHttpClientException depending on whether the server sent
            // a body.
            if (response.IsSuccessStatusCode)
            {
                 httpContent = response.Content.ReadAsStringAsync().Result;
                 response.Dispose();
				                          
                 return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.UpdatePrintableDocumentsContextItemsOutput>(httpContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                
                string errorContent = response.Content?.ReadAsStringAsync().Result;
                
                if (!string.IsNullOrWhiteSpace(errorContent))
                {
				    TorvonixFaultException faultExceptionDeserialized = ReadErrorBody<TorvonixFaultException>(errorContent);
				
					if (faultExceptionDeserialized?.Message != null)
                    {
					    throw faultExceptionDeserialized.GetAsFaultException();
                    }
					else
					{
					    Dictionary<string, string> faultResult = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
						
						if (faultResult.ContainsKey("Message"))
						{
						    throw new FaultException(faultResult["Message"]);
						}
						else
						{
						    throw new FaultException(errorContent);
						}
					}
                }
                else
                {
                    // The message comes from ErrorMessages.HttpResponseErrorFormat with this
                    // operation's name, so the exception text identifies which call failed.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Load a printable document's context items.
        /// </summary>
        /// <returns>LoadPrintableDocumentsContextItemsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.LoadPrintableDocumentsContextItemsOutput LoadPrintableDocumentsContextItems(LoadPrintableDocumentsContextItemsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();     

            // Resolves to "api/Print/LoadPrintableDocumentsContextItems". This load operation is
            // also sent as a POST with the input in the body, not as a GET.
            string methodName = "LoadPrintableDocumentsContextItems";
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
				response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            string httpContent;
            if (response.IsSuccessStatusCode)
            {
                 httpContent = response.Content.ReadAsStringAsync().Result;
                 response.Dispose();
				                          
                 // The reply is returned as LoadPrintableDocumentsContextItemsOutput. A JSON
                 // "null" body returns null, and malformed JSON throws from the deserializer, not
                 // as a fault.
                 return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.LoadPrintableDocumentsContextItemsOutput>(httpContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                
                string errorContent = response.Content?.ReadAsStringAsync().Result;
                
                // IsNullOrWhiteSpace also treats a body of only spaces or line breaks, such as
                // "\r\n", as empty. Such replies skip fault parsing entirely.
                if (!string.IsNullOrWhiteSpace(errorContent))
                {
				    TorvonixFaultException faultExceptionDeserialized = ReadErrorBody<TorvonixFaultException>(errorContent);
				
					if (faultExceptionDeserialized?.Message != null)
                    {
					    throw faultExceptionDeserialized.GetAsFaultException();
                    }
					else
					{
					    Dictionary<string, string> faultResult = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
						
						if (faultResult.ContainsKey("Message"))
						{
						    throw new FaultException(faultResult["Message"]);
						}
						else
						{
						    throw new FaultException(errorContent);
						}
					}
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Sets the given printable document versions to Effective lifecycle state.
        /// </summary>
        /// <returns>SetPrintableDocumentVersionsEffectiveOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.SetPrintableDocumentVersionsEffectiveOutput SetPrintableDocumentVersionsEffective(SetPrintableDocumentVersionsEffectiveInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();     

            // Route for this operation: "api/Print/SetPrintableDocumentVersionsEffective".
            string methodName = "SetPrintableDocumentVersionsEffective";
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
				response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            string httpContent;
            if (response.IsSuccessStatusCode)
            {
                 httpContent = response.Content.ReadAsStringAsync().Result;
                 response.Dispose();
				                          
                 return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.SetPrintableDocumentVersionsEffectiveOutput>(httpContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                
                string errorContent = response.Content?.ReadAsStringAsync().Result;
                
                if (!string.IsNullOrWhiteSpace(errorContent))
                {
				    TorvonixFaultException faultExceptionDeserialized = ReadErrorBody<TorvonixFaultException>(errorContent);
				
					// If the service fault shape parses but its Message is null, this branch is
					// skipped. The same text is then tried as a flat dictionary.
					if (faultExceptionDeserialized?.Message != null)
                    {
					    // Throwing here ends the method, so the dictionary attempt below runs only
					    // when no usable service fault was found.
					    throw faultExceptionDeserialized.GetAsFaultException();
                    }
					else
					{
					    Dictionary<string, string> faultResult = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
						
						if (faultResult.ContainsKey("Message"))
						{
						    throw new FaultException(faultResult["Message"]);
						}
						else
						{
						    throw new FaultException(errorContent);
						}
					}
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Resolves the printable documents and their effective printable document versions for a specific entity.
        /// </summary>
        /// <returns>ResolvePrintableDocumentsForEntityOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.ResolvePrintableDocumentsForEntityOutput ResolvePrintableDocumentsForEntity(ResolvePrintableDocumentsForEntityInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();     

            // Produces "api/Print/ResolvePrintableDocumentsForEntity" with the default base
            // address.
            string methodName = "ResolvePrintableDocumentsForEntity";
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
				response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any non-aggregate failure raised while posting the input is reported the same
                // way as a network error, so callers cannot tell the two apart by type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            string httpContent;
            if (response.IsSuccessStatusCode)
            {
                 httpContent = response.Content.ReadAsStringAsync().Result;
                 response.Dispose();
				                          
                 // Deserialized into ResolvePrintableDocumentsForEntityOutput with the shared
                 // settings. The returned object is built fresh from the reply text on each call.
                 return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.ResolvePrintableDocumentsForEntityOutput>(httpContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                
                string errorContent = response.Content?.ReadAsStringAsync().Result;
                
                if (!string.IsNullOrWhiteSpace(errorContent))
                {
				    TorvonixFaultException faultExceptionDeserialized = ReadErrorBody<TorvonixFaultException>(errorContent);
				
					if (faultExceptionDeserialized?.Message != null)
                    {
					    throw faultExceptionDeserialized.GetAsFaultException();
                    }
					else
					{
					    Dictionary<string, string> faultResult = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
						
						if (faultResult.ContainsKey("Message"))
						{
						    throw new FaultException(faultResult["Message"]);
						}
						else
						{
						    throw new FaultException(errorContent);
						}
					}
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Gets the list of printers available for the given printer type.
        /// </summary>
        /// <returns>GetPrintersForPrinterTypeOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.GetPrintersForPrinterTypeOutput GetPrintersForPrinterType(GetPrintersForPrinterTypeInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();     

            // Route segment: "api/Print/GetPrintersForPrinterType". The lookup criteria travel in
            // the POST body rather than the query string.
            string methodName = "GetPrintersForPrinterType";
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
				response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            string httpContent;
            if (response.IsSuccessStatusCode)
            {
                 // The response is disposed only after its content has been read into the string.
                 // The returned output does not depend on the response object afterwards.
                 httpContent = response.Content.ReadAsStringAsync().Result;
                 response.Dispose();
				                          
                 return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.GetPrintersForPrinterTypeOutput>(httpContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                
                string errorContent = response.Content?.ReadAsStringAsync().Result;
                
                if (!string.IsNullOrWhiteSpace(errorContent))
                {
				    TorvonixFaultException faultExceptionDeserialized = ReadErrorBody<TorvonixFaultException>(errorContent);
				
					if (faultExceptionDeserialized?.Message != null)
                    {
					    throw faultExceptionDeserialized.GetAsFaultException();
                    }
					else
					{
					    Dictionary<string, string> faultResult = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
						
						if (faultResult.ContainsKey("Message"))
						{
						    // Example: a 500 reply with body {"Message":"No printers"} that is not
						    // the service fault shape is thrown as FaultException("No printers").
						    throw new FaultException(faultResult["Message"]);
						}
						else
						{
						    throw new FaultException(errorContent);
						}
					}
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Previews the provided printable document version with the provided data.
        /// </summary>
        /// <returns>PreviewPrintableDocumentsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.PreviewPrintableDocumentsOutput PreviewPrintableDocuments(PreviewPrintableDocumentsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();     

            // Targets "api/Print/PreviewPrintableDocuments".
            string methodName = "PreviewPrintableDocuments";
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
				response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            string httpContent;
            if (response.IsSuccessStatusCode)
            {
                 httpContent = response.Content.ReadAsStringAsync().Result;
                 response.Dispose();
				                          
                 // The whole reply is buffered as one string before it is parsed. A large preview
                 // payload is therefore held fully in memory twice for a moment: once as text and
                 // once as the object.
                 return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.PreviewPrintableDocumentsOutput>(httpContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                
                string errorContent = response.Content?.ReadAsStringAsync().Result;
                
                if (!string.IsNullOrWhiteSpace(errorContent))
                {
				    TorvonixFaultException faultExceptionDeserialized = ReadErrorBody<TorvonixFaultException>(errorContent);
				
					if (faultExceptionDeserialized?.Message != null)
                    {
					    throw faultExceptionDeserialized.GetAsFaultException();
                    }
					else
					{
					    Dictionary<string, string> faultResult = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
						
						if (faultResult.ContainsKey("Message"))
						{
						    throw new FaultException(faultResult["Message"]);
						}
						else
						{
						    // When no "Message" key is found, the complete error text, however
						    // long, becomes the FaultException message.
						    throw new FaultException(errorContent);
						}
					}
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Prints a printable document using the specified printable document version and printer.
        /// </summary>
        /// <returns>PrintPrintableDocumentsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.PrintPrintableDocumentsOutput PrintPrintableDocuments(PrintPrintableDocumentsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();     

            // Builds "api/Print/PrintPrintableDocuments". The same string names this operation in
            // both error messages.
            string methodName = "PrintPrintableDocuments";
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
				// The calling thread waits until the server replies. A slow print request
				// therefore holds that thread for the full round trip, and the wait is bounded
				// only by the client's own timeout.
				response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            string httpContent;
            if (response.IsSuccessStatusCode)
            {
                 httpContent = response.Content.ReadAsStringAsync().Result;
                 response.Dispose();
				                          
                 return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.PrintPrintableDocumentsOutput>(httpContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                
                string errorContent = response.Content?.ReadAsStringAsync().Result;
                
                if (!string.IsNullOrWhiteSpace(errorContent))
                {
				    TorvonixFaultException faultExceptionDeserialized = ReadErrorBody<TorvonixFaultException>(errorContent);
				
					if (faultExceptionDeserialized?.Message != null)
                    {
					    throw faultExceptionDeserialized.GetAsFaultException();
                    }
					else
					{
					    Dictionary<string, string> faultResult = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
						
						if (faultResult.ContainsKey("Message"))
						{
						    throw new FaultException(faultResult["Message"]);
						}
						else
						{
						    throw new FaultException(errorContent);
						}
					}
                }
                else
                {
                    // The undisposed response stays reachable through the thrown exception, so its
                    // status code can still be read after this method exits.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Calculates the printable document version print layouts for the printable document version or version's print layout without the generation of the preview file.
        /// </summary>
        /// <returns>CalculatePrintableDocumentsPrintLayoutOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.CalculatePrintableDocumentsPrintLayoutOutput CalculatePrintableDocumentsPrintLayout(CalculatePrintableDocumentsPrintLayoutInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();     

            // Resolves to "api/Print/CalculatePrintableDocumentsPrintLayout".
            string methodName = "CalculatePrintableDocumentsPrintLayout";
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
				response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            string httpContent;
            if (response.IsSuccessStatusCode)
            {
                 httpContent = response.Content.ReadAsStringAsync().Result;
                 response.Dispose();
				                          
                 // Returned as CalculatePrintableDocumentsPrintLayoutOutput. With an empty 2xx
                 // body the caller receives null instead of an exception.
                 return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.CalculatePrintableDocumentsPrintLayoutOutput>(httpContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                
                string errorContent = response.Content?.ReadAsStringAsync().Result;
                
                if (!string.IsNullOrWhiteSpace(errorContent))
                {
				    TorvonixFaultException faultExceptionDeserialized = ReadErrorBody<TorvonixFaultException>(errorContent);
				
					if (faultExceptionDeserialized?.Message != null)
                    {
					    throw faultExceptionDeserialized.GetAsFaultException();
                    }
					else
					{
					    // The null-coalescing fallback guarantees a dictionary instance, so
					    // ContainsKey below never runs on null even when the body cannot be read
					    // as a map.
					    Dictionary<string, string> faultResult = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
						
						if (faultResult.ContainsKey("Message"))
						{
						    throw new FaultException(faultResult["Message"]);
						}
						else
						{
						    throw new FaultException(errorContent);
						}
					}
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Loads the printable document print histories context items for the given printable document print histories, using the given printable document print histories context item groups.
        /// </summary>
        /// <returns>LoadPrintableDocumentPrintHistoriesContextItemsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.LoadPrintableDocumentPrintHistoriesContextItemsOutput LoadPrintableDocumentPrintHistoriesContextItems(LoadPrintableDocumentPrintHistoriesContextItemsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();     

            // The route segment here is "LoadPrintableDocumentPrintHistoriesContextItems",
            // singular "Document", unlike the other context-item operations. It must stay exactly
            // as the server names it.
            string methodName = "LoadPrintableDocumentPrintHistoriesContextItems";
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
				response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            string httpContent;
            if (response.IsSuccessStatusCode)
            {
                 httpContent = response.Content.ReadAsStringAsync().Result;
                 response.Dispose();
				                          
                 // Parsed into LoadPrintableDocumentPrintHistoriesContextItemsOutput with the same
                 // settings used to send the request.
                 return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.LoadPrintableDocumentPrintHistoriesContextItemsOutput>(httpContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                
                string errorContent = response.Content?.ReadAsStringAsync().Result;
                
                if (!string.IsNullOrWhiteSpace(errorContent))
                {
				    TorvonixFaultException faultExceptionDeserialized = ReadErrorBody<TorvonixFaultException>(errorContent);
				
					if (faultExceptionDeserialized?.Message != null)
                    {
					    // A readable service fault is converted and thrown here. The dictionary
					    // and raw-text fallbacks below are not reached in that case.
					    throw faultExceptionDeserialized.GetAsFaultException();
                    }
					else
					{
					    Dictionary<string, string> faultResult = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
						
						if (faultResult.ContainsKey("Message"))
						{
						    throw new FaultException(faultResult["Message"]);
						}
						else
						{
						    throw new FaultException(errorContent);
						}
					}
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }

        /// <summary>
        /// Updates an existing printable document layout, given its id.
        /// </summary>
        /// <returns>UpdatePrintableDocumentLayoutOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.UpdatePrintableDocumentLayoutOutput UpdatePrintableDocumentLayout(UpdatePrintableDocumentLayoutInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();     

            // Targets "api/Print/UpdatePrintableDocumentLayout". As with every method in this
            // class, the route is the prefix followed by this name.
            string methodName = "UpdatePrintableDocumentLayout";
            string requestUri = String.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
				response = httpClientInstance.PostAsync(requestUri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }

            string httpContent;
            if (response.IsSuccessStatusCode)
            {
                 httpContent = response.Content.ReadAsStringAsync().Result;
                 response.Dispose();
				                          
                 // Deserialized into UpdatePrintableDocumentLayoutOutput. The 2xx path never
                 // inspects the status code beyond its range, so 200 and 202 are handled the same
                 // way.
                 return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects.UpdatePrintableDocumentLayoutOutput>(httpContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                
                string errorContent = response.Content?.ReadAsStringAsync().Result;
                
                if (!string.IsNullOrWhiteSpace(errorContent))
                {
				    TorvonixFaultException faultExceptionDeserialized = ReadErrorBody<TorvonixFaultException>(errorContent);
				
					if (faultExceptionDeserialized?.Message != null)
                    {
					    throw faultExceptionDeserialized.GetAsFaultException();
                    }
					else
					{
					    Dictionary<string, string> faultResult = ReadErrorBody<Dictionary<string, string>>(errorContent) ?? new Dictionary<string, string>();
						
						if (faultResult.ContainsKey("Message"))
						{
						    throw new FaultException(faultResult["Message"]);
						}
						else
						{
						    throw new FaultException(errorContent);
						}
					}
                }
                else
                {
                    // Final fallback for this operation. Any non-2xx reply with a blank body ends
                    // here, carrying the response and this method's name in the message.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
                }
            }
        }
    }
}
