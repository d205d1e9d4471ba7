/*
 * Sends material operations to the server as blocking JSON POST requests and turns each reply into
 * a typed output object or an exception. Every public method follows the same steps: take the HTTP
 * client from the base class, append its own action name to ResourceBaseAddress, post the input
 * serialized with ClientConfigurationProvider.ReadSerializerSettings, and wait on the result. A
 * 2xx reply is read as text and deserialized into the method's output type with those same
 * settings. Any other status is decoded into a fault in three tiers: a TorvonixFaultException
 * body, then a JSON object with a Message entry, then the raw body text. A missing or blank body
 * yields TorvonixHttpClientException, and failures before any reply exists surface as
 * EndpointNotFoundException.
 */
#pragma warning disable 1591
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using System;
    using System.Collections.Generic;
    using Torvonix.LightBusinessObjects.Infrastructure;
    using System.ServiceModel;
    using System.Net.Http;
    using System.Net.Http.Formatting;


    /// <summary>
    /// This service is used to perform Material operations.
    /// </summary>
    public partial class MaterialManagementClient : Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientBase
    {
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.SpecialManageFutureActionsInput</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.SpecialManageFutureActionsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.SpecialManageFutureActionsOutput SpecialManageFutureActions(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.SpecialManageFutureActionsInput input)
        {
            // The client comes from the base class on each call, and this method neither
            // configures nor disposes it, so settings such as headers or timeout are not applied
            // here.
            System.Net.Http.HttpClient httpClientInstance = this.GetHttpClientInstance();
            // The methodName string is both the server action name in the URL and the name put into
            // every error message below. Editing it changes the endpoint that is called.
            string methodName = "SpecialManageFutureActions";
            // This is plain concatenation with no separator, so the base address must already end
            // in the path delimiter. A base ending in "/Material/" gives
            // ".../Material/SpecialManageFutureActions", while a base ending in "/Material" gives
            // ".../MaterialSpecialManageFutureActions".
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            // The variable is declared outside the try so the status checks after it can read the
            // response. Definite assignment holds because both catch blocks always throw.
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                // Reading .Result blocks the calling thread until the POST completes, which makes
                // the method synchronous. A new JsonMediaTypeFormatter is built per call with the
                // shared settings, and the same settings read the reply below, so names and type
                // handling match in both directions. An HTTP error status does not throw here; it
                // is only inspected after this line.
                httpResponseMessage = httpClientInstance.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ex)
            {
                // Faults from the task reach this block wrapped by .Result in an
                // AggregateException. Passing InnerException keeps the real cause, such as a
                // refused connection or a timeout cancellation, as the inner exception of the
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any exception not wrapped in an AggregateException is reported with the same
                // type and message, so callers see one exception type for every failure that
                // happens before a response exists.
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // IsSuccessStatusCode is true only for 200 through 299. An unfollowed 3xx, any 4xx and
            // any 5xx all take the error branch.
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                // The whole body is buffered into a string before the message is disposed.
                // Deserialization after Dispose works only because the text is already held in
                // responseString.
                string responseString = httpResponseMessage.Content.ReadAsStringAsync().Result;
                // Only the success path disposes the response. On the error path it is either left
                // behind when a FaultException is thrown or handed to TorvonixHttpClientException.
                httpResponseMessage.Dispose();
                // The reply is deserialized into this method's output type with the settings used
                // to serialize the input. A body that does not fit the type raises a Newtonsoft
                // JsonException to the caller rather than a FaultException, because this line is
                // outside any try.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.SpecialManageFutureActionsOutput>(responseString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional covers a response with no content object. In that case
                // exceptionResponse is null and the check below routes to
                // TorvonixHttpClientException.
                string exceptionResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                // Null, empty and whitespace-only bodies skip both decoding tiers. For example, a
                // 404 with an empty body ends in the final else.
                if (!string.IsNullOrWhiteSpace(exceptionResponse))
                {
                    // This is the first decoding tier, which tries to read the body as a
                    // TorvonixFaultException.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(exceptionResponse);
                    // A null result and a null Message both fall through to the looser dictionary
                    // tier, so an object that parses but lacks a message is not used.
                    if (exception?.Message != null)
                    {
                        // The decoded object is not thrown itself; the exception returned by
                        // GetAsFaultException is what reaches the caller.
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        // This is the fallback for error bodies in some other JSON shape that
                        // carry a top-level "Message" string. A body that is not a JSON object of
                        // string-convertible values counts as one without "Message".
                        var faultResult = ReadErrorBody<Dictionary<string, string>>(exceptionResponse) ?? new Dictionary<string, string>();
                        // The lookup uses the dictionary's comparer. With the default comparer
                        // only the exact key "Message" matches, so a body such as {"message":"x"}
                        // falls to the raw-text branch.
                        if (faultResult.ContainsKey("Message"))
                        {
                            // For example, a body {"Message":"Lot is on hold","Code":"17"} that
                            // did not decode in the first tier throws FaultException with reason
                            // "Lot is on hold", and the other entries are dropped.
                            throw new FaultException(faultResult["Message"]);
                        }
                        else
                        {
                            // As a last resort, the full body text becomes the fault reason
                            // unchanged, whether it is JSON without a Message key, HTML or plain
                            // text such as "Service Unavailable".
                            throw new FaultException(exceptionResponse);
                        }
                    }
                }
                else
                {
                    // This branch is reached only when there is no usable body. The response
                    // message is passed along undisposed, so whatever the exception reads from it
                    // is still available.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
                }
            }
        }

        /// <summary>
        /// This service is used to get future actions to manage.
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GetFutureActionsToManageInput</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetFutureActionsToManageOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetFutureActionsToManageOutput GetFutureActionsToManage(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GetFutureActionsToManageInput input)
        {
            System.Net.Http.HttpClient httpClientInstance = this.GetHttpClientInstance();
            // The string is sent as the last URL segment, so it has to match the server action
            // name exactly, letter for letter.
            string methodName = "GetFutureActionsToManage";
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                // As in every method here, the input travels only as a JSON POST body and nothing
                // goes in the query string.
                httpResponseMessage = httpClientInstance.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                string responseString = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                // When a new operation is added by copying a method, this type argument, the
                // return type and methodName are the three places that must change together.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetFutureActionsToManageOutput>(responseString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string exceptionResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionResponse))
                {
                    // The same three-tier decoding order applies here, and the first tier wins
                    // whenever it yields a non-null Message.
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(exceptionResponse);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        var faultResult = ReadErrorBody<Dictionary<string, string>>(exceptionResponse) ?? new Dictionary<string, string>();
                        if (faultResult.ContainsKey("Message"))
                        {
                            throw new FaultException(faultResult["Message"]);
                        }
                        else
                        {
                            throw new FaultException(exceptionResponse);
                        }
                    }
                }
                else
                {
                    // A body made only of whitespace, such as a bare line break, also lands here
                    // rather than in the FaultException tiers.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
                }
            }
        }

        /// <summary>
        /// Get Data for Multiple Track Out and Move Next Wizard
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GetDataForMultipleTrackOutAndMoveNextWizardInput</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetDataForMultipleTrackOutAndMoveNextWizardOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetDataForMultipleTrackOutAndMoveNextWizardOutput GetDataForMultipleTrackOutAndMoveNextWizard(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GetDataForMultipleTrackOutAndMoveNextWizardInput input)
        {
            System.Net.Http.HttpClient httpClientInstance = this.GetHttpClientInstance();
            // This string is used verbatim in the URL; nothing ties it to the C# method name apart
            // from matching text.
            string methodName = "GetDataForMultipleTrackOutAndMoveNextWizard";
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                // Because the wait is blocking, a slow server holds the caller's thread for the
                // whole request, up to whatever timeout the shared client has.
                httpResponseMessage = httpClientInstance.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                // ReadAsStringAsync decodes the body using the charset declared in the response
                // Content-Type header, so the server's stated encoding decides how the text is
                // read.
                string responseString = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetDataForMultipleTrackOutAndMoveNextWizardOutput>(responseString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string exceptionResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionResponse))
                {
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(exceptionResponse);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        // The ?? fallback guarantees a non-null dictionary, so ContainsKey below
                        // never runs on null. An unreadable body therefore behaves like one with
                        // no Message entry.
                        var faultResult = ReadErrorBody<Dictionary<string, string>>(exceptionResponse) ?? new Dictionary<string, string>();
                        if (faultResult.ContainsKey("Message"))
                        {
                            throw new FaultException(faultResult["Message"]);
                        }
                        else
                        {
                            throw new FaultException(exceptionResponse);
                        }
                    }
                }
                else
                {
                    // The HttpResponseErrorFormat text differs from
                    // UnknownErrorInHttpRequestFormat, which lets callers tell "no usable reply"
                    // apart from "no reply at all".
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
                }
            }
        }


        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.CreateMaterialInput</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CreateMaterialOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CreateMaterialOutput CreateMaterial(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.CreateMaterialInput input)
        {
            System.Net.Http.HttpClient httpClientInstance = this.GetHttpClientInstance();
            // This is the server action name for creating a material, appended to
            // ResourceBaseAddress to form the request URL.
            string methodName = "CreateMaterial";
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                // The POST is sent once and never retried. After a timeout it is unknown whether
                // the server already processed the request, so a caller that repeats the call must
                // allow for that.
                httpResponseMessage = httpClientInstance.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                string responseString = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                // The returned output is whatever the server serialized; no field is checked here
                // before it is handed back.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CreateMaterialOutput>(responseString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string exceptionResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionResponse))
                {
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(exceptionResponse);
                    if (exception?.Message != null)
                    {
                        // Server-side business faults reach the caller through this throw rather
                        // than as a return value, so callers distinguish outcomes by exception
                        // type.
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        var faultResult = ReadErrorBody<Dictionary<string, string>>(exceptionResponse) ?? new Dictionary<string, string>();
                        if (faultResult.ContainsKey("Message"))
                        {
                            throw new FaultException(faultResult["Message"]);
                        }
                        else
                        {
                            throw new FaultException(exceptionResponse);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
                }
            }
        }

        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.CreateMaterialSubProductsInput</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CreateMaterialSubProductsOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CreateMaterialSubProductsOutput CreateMaterialSubProducts(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.CreateMaterialSubProductsInput input)
        {
            System.Net.Http.HttpClient httpClientInstance = this.GetHttpClientInstance();
            // This is the action segment for sub-product creation; a typo here shows up only at
            // run time as an error status from the server.
            string methodName = "CreateMaterialSubProducts";
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                httpResponseMessage = httpClientInstance.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            // The status is checked before the body is touched, so the content is read exactly
            // once on whichever branch runs.
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                string responseString = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                // This deserializes into CreateMaterialSubProductsOutput; the generic argument
                // must stay in step with the declared return type.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CreateMaterialSubProductsOutput>(responseString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string exceptionResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionResponse))
                {
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(exceptionResponse);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        // The dictionary tier expects a flat object. A nested value under
                        // "Message" does not match the string-to-string shape.
                        var faultResult = ReadErrorBody<Dictionary<string, string>>(exceptionResponse) ?? new Dictionary<string, string>();
                        if (faultResult.ContainsKey("Message"))
                        {
                            throw new FaultException(faultResult["Message"]);
                        }
                        else
                        {
                            throw new FaultException(exceptionResponse);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
                }
            }
        }

        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.CreateMaterialTemplateInput</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CreateMaterialTemplateOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CreateMaterialTemplateOutput CreateMaterialTemplate(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.CreateMaterialTemplateInput input)
        {
            System.Net.Http.HttpClient httpClientInstance = this.GetHttpClientInstance();
            // This is the action segment for template creation, formatted onto the base address
            // the same way as in the other methods.
            string methodName = "CreateMaterialTemplate";
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                // The serializer settings come from the shared ClientConfigurationProvider, so
                // changing them there changes the wire format of every operation at once.
                httpResponseMessage = httpClientInstance.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                string responseString = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CreateMaterialTemplateOutput>(responseString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string exceptionResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionResponse))
                {
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(exceptionResponse);
                    if (exception?.Message != null)
                    {
                        // The converted fault is thrown in place of the decoded one, matching the
                        // other methods so callers handle all operations alike.
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        var faultResult = ReadErrorBody<Dictionary<string, string>>(exceptionResponse) ?? new Dictionary<string, string>();
                        if (faultResult.ContainsKey("Message"))
                        {
                            throw new FaultException(faultResult["Message"]);
                        }
                        else
                        {
                            throw new FaultException(exceptionResponse);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
                }
            }
        }

        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.UpdateMaterialInput</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.UpdateMaterialOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.UpdateMaterialOutput UpdateMaterial(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.UpdateMaterialInput input)
        {
            System.Net.Http.HttpClient httpClientInstance = this.GetHttpClientInstance();
            // This is the action segment for updating a material; the server resolves the
            // operation only from this name and the POST body.
            string methodName = "UpdateMaterial";
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                // The same blocking POST is used for updates, so the caller learns the result only
                // after the full round trip.
                httpResponseMessage = httpClientInstance.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                string responseString = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                // On success the response was already disposed on the line above; only the
                // buffered text is used here.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.UpdateMaterialOutput>(responseString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string exceptionResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionResponse))
                {
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(exceptionResponse);
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        // The ?? fallback keeps the Message check working even when the body
                        // cannot be read as a dictionary.
                        var faultResult = ReadErrorBody<Dictionary<string, string>>(exceptionResponse) ?? new Dictionary<string, string>();
                        if (faultResult.ContainsKey("Message"))
                        {
                            throw new FaultException(faultResult["Message"]);
                        }
                        else
                        {
                            throw new FaultException(exceptionResponse);
                        }
                    }
                }
                else
                {
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
                }
            }
        }

        /// <summary>
        /// This service is used to update and insert material attributes.
        /// </summary>
        /// <param name="input">Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.UpdateMaterialAttributesInput</param>
        /// <returns>Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.UpdateMaterialAttributesOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.UpdateMaterialAttributesOutput UpdateMaterialAttributes(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.UpdateMaterialAttributesInput input)
        {
            System.Net.Http.HttpClient httpClientInstance = this.GetHttpClientInstance();
            // This is the action segment for updating material attributes, combined with the base
            // address without any separator.
            string methodName = "UpdateMaterialAttributes";
            string url = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            System.Net.Http.HttpResponseMessage httpResponseMessage;
            try
            {
                // Any failure while sending, including a cancelled or timed-out task, is turned
                // into EndpointNotFoundException by the two catch blocks that follow.
                httpResponseMessage = httpClientInstance.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch(AggregateException ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ex.InnerException);
            }
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                string responseString = httpResponseMessage.Content.ReadAsStringAsync().Result;
                httpResponseMessage.Dispose();
                // This deserializes into UpdateMaterialAttributesOutput with the shared settings;
                // a malformed success body raises a JsonException to the caller.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.UpdateMaterialAttributesOutput>(responseString, Torvonix.LightBusinessObjects.Infrastructure.ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string exceptionResponse = httpResponseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(exceptionResponse))
                {
                    Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException exception = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(exceptionResponse);
                    // A non-null Message selects the typed fault path; otherwise decoding
                    // continues with the dictionary and raw-text tiers.
                    if (exception?.Message != null)
                    {
                        throw exception.GetAsFaultException();
                    }
                    else
                    {
                        var faultResult = ReadErrorBody<Dictionary<string, string>>(exceptionResponse) ?? new Dictionary<string, string>();
                        if (faultResult.ContainsKey("Message"))
                        {
                            throw new FaultException(faultResult["Message"]);
                        }
                        else
                        {
                            // The unmodified body text is the fault reason, so callers may receive
                            // long or markup-laden messages from this branch.
                            throw new FaultException(exceptionResponse);
                        }
                    }
                }
                else
                {
                    // The methodName value is put into the message text so the failing operation can be
                    // identified in logs.
                    throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(Torvonix.LightBusinessObjects.Infrastructure.ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
                }
            }
        }
    }



}
