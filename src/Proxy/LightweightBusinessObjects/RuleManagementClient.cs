/*
 * Exposes the server's rule operations as blocking, typed calls: the caller passes an object from
 * the RuleManagement input namespace and gets back the matching output object or an exception. All
 * fifteen public methods have the same body and differ only in the action name and the output type
 * they deserialize into. They share the inherited GetHttpClientInstance, the overridable
 * ResourceBaseAddress, and ClientConfigurationProvider.ReadSerializerSettings. Those settings are
 * used both to write the request and to read the reply, so both directions use the same JSON
 * rules. No method depends on another having run first; each call is one self-contained request
 * and response.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Client for the server's rule resource. Every public method follows one pattern: build a
    /// relative URL from ResourceBaseAddress plus the action name, POST the input as JSON, block on
    /// the result, and turn a failure status into a FaultException or a TorvonixHttpClientException.
    /// Because of the blocking .Result calls, each method holds the calling thread until the server
    /// answers.
    /// </summary>
    public class RuleManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// The trailing slash matters because the action name is appended with no separator.
        /// "api/Rule/" plus "CreateRule" gives "api/Rule/CreateRule", while "api/Rule" would give
        /// "api/RuleCreateRule".
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Rule/";

        /// <summary>
        /// Virtual so a derived client can send the same fifteen operations to another resource
        /// prefix. It is read on every call, so an override must also end in a slash, for the
        /// reason given on DefaultResourceBaseAddress.
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get
            {
                return DefaultResourceBaseAddress;
            }
        }


        /// <summary>
        ///  Update one or more properties of a rule
        /// </summary>
        /// <param name="input">
        /// UpdateRuleInput Object - Contains RuleId, RuleName, Description, MaxRepetitions, MinRepetitions, Category, IsTerminated, RuleConditionGroup, CustomAttributes, RuleSubjects, ExecutionPriority, MaxExecutionsPerDay        /// </param>
        /// <returns>
        /// UpdateRuleOutput objectThrows an exception of type FaultException with an appropriate message on error.
        /// </returns>  
        public UpdateRuleOutput UpdateRule(UpdateRuleInput input)
        {
            // The URL built below is relative. Under HttpClient rules it only resolves when this
            // client instance carries a BaseAddress; otherwise the send fails and ends in one of
            // the catch blocks.
            var client = GetHttpClientInstance();
            // This string is both the last URL segment and the argument to the ErrorMessages
            // helpers. It must match the server's action name exactly, including case, if the
            // server's routing is case-sensitive.
            string action = "UpdateRule";   
            // With the default base this yields "api/Rule/UpdateRule".
            string endpointUrl = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage httpResponse;
            try
            {
                // The JsonMediaTypeFormatter serializes input into the JSON body using the shared
                // settings, and .Result blocks until a response arrives or the send fails. A new
                // formatter is built per call, so it carries whatever ReadSerializerSettings
                // returns at that moment.
                httpResponse =
                    client.PostAsync(endpointUrl, input,  new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Blocking on .Result wraps any failure of the send task in an AggregateException,
                // so the real cause, such as a refused connection or a timeout, is in
                // InnerException. An HTTP error status never lands here; only the failure to get
                // any response does.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            catch (Exception e)
            {
                // Catches exceptions that escape without the task wrapper, such as one thrown by
                // PostAsync before a task exists. These are mapped to the same exception type, so
                // callers see one type for every transport problem.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            // IsSuccessStatusCode covers 200 through 299, so a 201 or 204 also takes this path and
            // is deserialized like a 200.
            if (httpResponse.IsSuccessStatusCode)
            {
                // The whole body is read into a string before Dispose, so releasing the response
                // here does not affect the deserialization that follows.
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Uses the same settings object the request used, so whatever converters or naming
                // rules it holds apply both ways.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<UpdateRuleOutput>(
                        responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional guards a response with no Content object. In that case
                // responseErrorMessage is null and the check below sends it to
                // TorvonixHttpClientException.
                string responseErrorMessage = httpResponse.Content?.ReadAsStringAsync().Result;
                // An error status with an empty or whitespace-only body has no text to surface.
                // Only a body with real text goes through the three parsing attempts below.
                if (!string.IsNullOrWhiteSpace(responseErrorMessage))
                {
                    // The server is first assumed to have sent a serialized TorvonixFaultException.
                    // If the body is not valid JSON for that type, this gives null.
                    TorvonixFaultException exc =
                      ReadErrorBody<TorvonixFaultException>(responseErrorMessage);
                    // A parsed object without a Message is treated like a failed parse, so the
                    // dictionary attempt still runs.
                    if (exc?.Message != null)
                    {
                        // The caller receives what GetAsFaultException returns, not the
                        // deserialized TorvonixFaultException itself.
                        throw exc.GetAsFaultException();
                    }
                    else
                    {
                        // The second attempt reads the body as a flat string-to-string map. The ??
                        // turns a null result into an empty dictionary, so ContainsKey below never
                        // runs on null.
                        var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseErrorMessage) ?? new System.Collections.Generic.Dictionary<string, string>();
                        // The dictionary uses its default comparer, which is case-sensitive. A
                        // body of {"message":"x"} misses here and falls through to the raw-body
                        // exception.
                        if (dictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            // Last resort: the whole body becomes the fault text. For example, a
                            // plain "Bad Request" body is passed on to the caller as-is.
                            throw new FaultException(responseErrorMessage);
                        }
                    }
                }
                else
                {
                    // The status is the only information left here, so the response object itself
                    // is passed to the exception instead of a body text.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponse);
                }
            }
        }

      
        /// <summary>
        ///  Update one or more attributes of a rule
        /// </summary>
        /// <param name="input">
        /// UpdateRuleAttributesInput Object - Contains RuleId, CustomAttributes  ,ignoreRequiredCheck        /// </param>
        /// <returns>
        /// UpdateRuleAttributesOutput objectThrows an exception of type FaultException with an appropriate message on error.
        /// </returns>  
        public UpdateRuleAttributesOutput UpdateRuleAttributes(UpdateRuleAttributesInput input)
        {
            // Same flow as UpdateRule; only the action name and the output type differ. A change
            // to the error handling in one method has to be repeated in all fifteen to keep them
            // consistent.
            var client = GetHttpClientInstance();
            string action = "UpdateRuleAttributes";   
            // Resolves to "api/Rule/UpdateRuleAttributes" with the default base.
            string endpointUrl = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage httpResponse;
            try
            {
                // Blocks the calling thread. Any limit on the wait comes from the Timeout of the
                // client instance, not from this method.
                httpResponse =
                    client.PostAsync(endpointUrl, input,  new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Reaching this catch means no HTTP response was obtained at all. An error status
                // from the server takes the else branch further down instead.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            // From here on httpResponse is non-null, because both catch blocks above rethrow.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                // Disposed only after the body string is in hand; nothing after this line touches
                // httpResponse again on the success path.
                httpResponse.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<UpdateRuleAttributesOutput>(
                        responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Reading the error body also blocks. For a 4xx or 5xx reply with text, this
                // string is what the fallbacks below inspect.
                string responseErrorMessage = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseErrorMessage))
                {
                    // A 500 whose body is a serialized TorvonixFaultException with Message set
                    // ends at the next throw. Any other body moves on to the dictionary attempt.
                    TorvonixFaultException exc =
                      ReadErrorBody<TorvonixFaultException>(responseErrorMessage);
                    if (exc?.Message != null)
                    {
                        throw exc.GetAsFaultException();
                    }
                    else
                    {
                        // If a body of {"Message":"x"} gets this far, this read yields one entry
                        // keyed "Message", and the FaultException below carries "x".
                        var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseErrorMessage) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (dictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            // Reached with non-empty text that yielded neither a fault with a
                            // Message nor a "Message" key, such as a plain-text error line.
                            throw new FaultException(responseErrorMessage);
                        }
                    }
                }
                else
                {
                    // Covers, for example, a 404 or a 401 that arrives with an empty body, where
                    // there is no text to report.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponse);
                }
            }
        }

      
        /// <summary>
        ///  Create a rule, if a template name is provided as parameter the newly created rule will be based on that template, otherwise you need to provide additional data to create the rule.
        /// </summary>
        /// <param name="input">
        /// CreateRuleInput Object - Contains TemplateName, RuleName, Description, MaxRepetitions, MinRepetitions, Category, CustomAttributes, IsTerminated, RuleConditionGroup, CustomAttributes, RuleSubjects, ExecutionPriority, MaxExecutionsPerDay        /// </param>
        /// <returns>
        /// CreateRuleOutput objectThrows an exception of type FaultException with an appropriate message on error.
        /// </returns>  
        public CreateRuleOutput CreateRule(CreateRuleInput input)
        {
            // Every value used below is local to this call; the only inputs from outside are the
            // client instance, ResourceBaseAddress and the serializer settings.
            var client = GetHttpClientInstance();
            string action = "CreateRule";   
            // By default this is "api/Rule/CreateRule". If a derived class returns "api/Custom/"
            // as its base, this becomes "api/Custom/CreateRule".
            string endpointUrl = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage httpResponse;
            try
            {
                // The method does not inspect TemplateName or any other field. The whole input is
                // serialized as given, and choosing between the template path and the
                // explicit-data path is left to the server.
                httpResponse =
                    client.PostAsync(endpointUrl, input,  new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The message is built from the action name "CreateRule", so the text the caller
                // sees names the operation that failed to reach the server.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            // Only a 2xx reply yields a CreateRuleOutput. Every other status ends in one of the
            // throws below, so a normal return from this method means the server reported success.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The created rule's data comes back only through this deserialized object; the
                // client keeps no copy of it.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<CreateRuleOutput>(
                        responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // For a failed create, this text decides which of the three exception kinds the
                // caller receives.
                string responseErrorMessage = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseErrorMessage))
                {
                    TorvonixFaultException exc =
                      ReadErrorBody<TorvonixFaultException>(responseErrorMessage);
                    // The structured fault is checked before the generic "Message" key, so a body
                    // that parses as a fault with a message is always reported through
                    // GetAsFaultException.
                    if (exc?.Message != null)
                    {
                        throw exc.GetAsFaultException();
                    }
                    else
                    {
                        // A null result from the dictionary read is replaced by an empty map, so a
                        // body that is not a flat map falls through to the raw-body exception
                        // rather than failing here.
                        var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseErrorMessage) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (dictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            // The caller gets the unparsed body as the message, so any formatting
                            // the server put in it reaches the caller unchanged.
                            throw new FaultException(responseErrorMessage);
                        }
                    }
                }
                else
                {
                    // An empty-bodied failure of CreateRule surfaces here with the response
                    // attached, so the caller can still inspect its status code.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponse);
                }
            }
        }

      
        /// <summary>
        ///  Create a rule template
        /// </summary>
        /// <param name="input">
        /// CreateRuleTemplateInput Object - Contains ResourceName, Description, Category, ExecutionPriority, MaxRepetitions, MinRepetitions, CanCreateRules, MaxExecutionsPerDay, RuleConditionGroup        /// </param>
        /// <returns>
        /// CreateRuleTemplateOutput objectThrows an exception of type FaultException with an appropriate message on error.
        /// </returns>  
        public CreateRuleTemplateOutput CreateRuleTemplate(CreateRuleTemplateInput input)
        {
            // Follows the same request and error path as the rule methods above; only the action
            // and output type change.
            var client = GetHttpClientInstance();
            string action = "CreateRuleTemplate";   
            // Produces "api/Rule/CreateRuleTemplate" with the default base.
            string endpointUrl = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage httpResponse;
            try
            {
                // The template definition in input is posted in full; nothing is validated on the
                // client side before the send.
                httpResponse =
                    client.PostAsync(endpointUrl, input,  new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // EndpointNotFoundException is used for every transport failure in these methods,
                // not only for a missing endpoint. Callers should not read the type alone as proof
                // that the URL was wrong.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            catch (Exception e)
            {
                // Shares the message and type of the AggregateException branch, so a caller cannot
                // tell the two catch paths apart by the exception type.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            // A template created successfully comes back as a 2xx and is turned into
            // CreateRuleTemplateOutput below.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<CreateRuleTemplateOutput>(
                        responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // If Content is null, the ?. makes this null rather than throwing, and the
                // empty-body branch handles it.
                string responseErrorMessage = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseErrorMessage))
                {
                    TorvonixFaultException exc =
                      ReadErrorBody<TorvonixFaultException>(responseErrorMessage);
                    if (exc?.Message != null)
                    {
                        // For a template the server rejected with a structured fault, this is the
                        // exception the caller sees.
                        throw exc.GetAsFaultException();
                    }
                    else
                    {
                        var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseErrorMessage) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (dictionary.ContainsKey("Message"))
                        {
                            // A body such as {"Message":"x","Detail":"y"} ends here with "x" as
                            // the text; other keys in the map are ignored.
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseErrorMessage);
                        }
                    }
                }
                else
                {
                    // The helper builds its text from "CreateRuleTemplate", so the operation is
                    // named even though the body gave nothing.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponse);
                }
            }
        }

      
        /// <summary>
        ///  Get an existing rule by id. You can also request some specific data to be returned along ith the rule object.
        /// </summary>
        /// <param name="input">
        /// GetRuleByIdInput Object - Contains RuleId , LoadRuleConditionGroup , LoadMessageDelegation , LoadMessageSubjects , LoadCustomAttributes  ,LoadTimeZoneOffset        /// </param>
        /// <returns>
        /// GetRuleByIdOutput objectThrows an exception of type FaultException with an appropriate message on error.
        /// </returns>  
        public GetRuleByIdOutput GetRuleById(GetRuleByIdInput input)
        {
            // A read operation, yet it uses the same POST flow as the writes, because every method
            // in this class posts its input.
            var client = GetHttpClientInstance();
            string action = "GetRuleById";   
            // The default base gives "api/Rule/GetRuleById". The RuleId travels in the JSON body,
            // not in this URL.
            string endpointUrl = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage httpResponse;
            try
            {
                // The Load flags in input are sent in the body along with the id; this method does
                // not act on them itself.
                httpResponse =
                    client.PostAsync(endpointUrl, input,  new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A lookup that cannot reach the server fails here, before any status code exists.
                // A missing rule reported by the server is handled in the else branch instead.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            // Only 2xx responses are deserialized; a server that reports a missing rule with an
            // error status never reaches this branch.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Whichever optional parts the server included in the reply are filled in on
                // GetRuleByIdOutput; parts absent from the JSON keep their default values.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetRuleByIdOutput>(
                        responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The body of a failed lookup is read in full here before any parsing is tried.
                string responseErrorMessage = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseErrorMessage))
                {
                    TorvonixFaultException exc =
                      ReadErrorBody<TorvonixFaultException>(responseErrorMessage);
                    if (exc?.Message != null)
                    {
                        // Example: a 404 with a serialized fault body that has Message set is
                        // thrown from here rather than from the dictionary fallback.
                        throw exc.GetAsFaultException();
                    }
                    else
                    {
                        var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseErrorMessage) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (dictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            // Any non-empty body that fits neither expected shape is still
                            // reported, as raw text, instead of being dropped.
                            throw new FaultException(responseErrorMessage);
                        }
                    }
                }
                else
                {
                    // A failed lookup with no body at all leaves only the status, so the response
                    // goes to the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponse);
                }
            }
        }

      
        /// <summary>
        ///  Get an existing rule by name.
        /// </summary>
        /// <param name="input">
        /// GetRuleByNameInput Object - Contains RuleName        /// </param>
        /// <returns>
        /// GetRuleByNameOutput objectThrows an exception of type FaultException with an appropriate message on error.
        /// </returns>  
        public GetRuleByNameOutput GetRuleByName(GetRuleByNameInput input)
        {
            // Same sequence as GetRuleById, keyed by name instead of id.
            var client = GetHttpClientInstance();
            string action = "GetRuleByName";   
            // "api/Rule/GetRuleByName" by default. Because the name is posted in the JSON body,
            // names with spaces or slashes need no URL escaping here.
            string endpointUrl = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage httpResponse;
            try
            {
                // The blocking wait ends when the server answers, whatever the status; status is
                // examined only after this try block.
                httpResponse =
                    client.PostAsync(endpointUrl, input,  new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The inner exception is handed on, so the original network error remains
                // available to the caller through the new exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            // Success means a GetRuleByNameOutput is built from the body.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetRuleByNameOutput>(
                        responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // An error body, if present, is read as text first so that several parses can be
                // tried on the same string.
                string responseErrorMessage = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseErrorMessage))
                {
                    TorvonixFaultException exc =
                      ReadErrorBody<TorvonixFaultException>(responseErrorMessage);
                    // A fault that deserialized with a null Message is not thrown from here.
                    if (exc?.Message != null)
                    {
                        throw exc.GetAsFaultException();
                    }
                    else
                    {
                        // This map attempt runs only after the fault attempt produced nothing
                        // usable.
                        var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseErrorMessage) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (dictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            // The raw text is used unchanged as the FaultException message.
                            throw new FaultException(responseErrorMessage);
                        }
                    }
                }
                else
                {
                    // With no text to show, the response is passed along so its status and headers
                    // stay available.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponse);
                }
            }
        }

      
        /// <summary>
        ///  Removes attributes from a rule
        /// </summary>
        /// <param name="input">
        /// RemoveRuleAttributesInput Object - Contains RuleId, RemoveList        /// </param>
        /// <returns>
        /// RemoveRuleAttributesOutput objectThrows an exception of type FaultException with an appropriate message on error.
        /// </returns>  
        public RemoveRuleAttributesOutput RemoveRuleAttributes(RemoveRuleAttributesInput input)
        {
            // Same pattern again; the RemoveList in input is posted as-is.
            var client = GetHttpClientInstance();
            string action = "RemoveRuleAttributes";   
            // "api/Rule/RemoveRuleAttributes" with the default base.
            string endpointUrl = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage httpResponse;
            try
            {
                // The whole input goes into the request body; the method adds nothing to it.
                httpResponse =
                    client.PostAsync(endpointUrl, input,  new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The three exception families are: transport failures (here and the next catch),
                // server-reported messages (FaultException), and bare error statuses
                // (TorvonixHttpClientException). Callers can catch each family separately.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            // Any 2xx is treated as the removal having succeeded; the body is then deserialized.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<RemoveRuleAttributesOutput>(
                        responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The error text drives the choice among the three FaultException paths or the
                // empty-body exception.
                string responseErrorMessage = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseErrorMessage))
                {
                    TorvonixFaultException exc =
                      ReadErrorBody<TorvonixFaultException>(responseErrorMessage);
                    if (exc?.Message != null)
                    {
                        // The structured fault takes priority over the other two message sources.
                        throw exc.GetAsFaultException();
                    }
                    else
                    {
                        var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseErrorMessage) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (dictionary.ContainsKey("Message"))
                        {
                            // The text under the exact key "Message" becomes the fault message.
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseErrorMessage);
                        }
                    }
                }
                else
                {
                    // Reached only when the body is null, empty or whitespace.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponse);
                }
            }
        }

      
        /// <summary>
        ///  Terminate a rule
        /// </summary>
        /// <param name="input">
        /// TerminateRuleInput Object - Contains RuleId        /// </param>
        /// <returns>
        /// TerminateRuleOutput objectThrows an exception of type FaultException with an appropriate message on error.
        /// </returns>  
        public TerminateRuleOutput TerminateRule(TerminateRuleInput input)
        {
            // Issues a single request with no retry; a failed send is reported once, through the
            // catch blocks.
            var client = GetHttpClientInstance();
            string action = "TerminateRule";   
            // "api/Rule/TerminateRule" with the default base.
            string endpointUrl = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage httpResponse;
            try
            {
                // Only the input object is sent; it carries nothing beyond what the caller placed
                // in it.
                httpResponse =
                    client.PostAsync(endpointUrl, input,  new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A transport failure during termination surfaces here.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            // A 2xx reply is read and turned into TerminateRuleOutput.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<TerminateRuleOutput>(
                        responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // For any non-2xx reply, this text is examined below.
                string responseErrorMessage = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseErrorMessage))
                {
                    TorvonixFaultException exc =
                      ReadErrorBody<TorvonixFaultException>(responseErrorMessage);
                    if (exc?.Message != null)
                    {
                        // A server-side fault with a message is rethrown through
                        // GetAsFaultException.
                        throw exc.GetAsFaultException();
                    }
                    else
                    {
                        var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseErrorMessage) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (dictionary.ContainsKey("Message"))
                        {
                            // A plain {"Message": ...} body becomes a FaultException with that
                            // text.
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseErrorMessage);
                        }
                    }
                }
                else
                {
                    // A status-only failure carries the response in the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponse);
                }
            }
        }

      
        /// <summary>
        ///  Cancel a rule termination
        /// </summary>
        /// <param name="input">
        /// UnterminateRuleInput Object - Contains RuleId        /// </param>
        /// <returns>
        /// UnterminateRuleOutput objectThrows an exception of type FaultException with an appropriate message on error.
        /// </returns>  
        public UnterminateRuleOutput UnterminateRule(UnterminateRuleInput input)
        {
            // Mirror of TerminateRule with a different action name.
            var client = GetHttpClientInstance();
            string action = "UnterminateRule";   
            // "api/Rule/UnterminateRule" with the default base.
            string endpointUrl = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage httpResponse;
            try
            {
                // Posts the input and waits for the reply, as in the other methods.
                httpResponse =
                    client.PostAsync(endpointUrl, input,  new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A send failure is reported with the action name "UnterminateRule" in the
                // message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            // Any 2xx status is treated as success.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<UnterminateRuleOutput>(
                        responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The ?. again covers a response that has no Content object.
                string responseErrorMessage = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseErrorMessage))
                {
                    TorvonixFaultException exc =
                      ReadErrorBody<TorvonixFaultException>(responseErrorMessage);
                    // Checks for a usable fault first, before the map fallback.
                    if (exc?.Message != null)
                    {
                        throw exc.GetAsFaultException();
                    }
                    else
                    {
                        var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseErrorMessage) ?? new System.Collections.Generic.Dictionary<string, string>();
                        // A key in any other case than exactly "Message" does not count.
                        if (dictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            // The raw body text becomes the message.
                            throw new FaultException(responseErrorMessage);
                        }
                    }
                }
                else
                {
                    // An empty body leaves only the status to report.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponse);
                }
            }
        }

      
        /// <summary>
        ///  Perform a full update of a rule
        /// </summary>
        /// <param name="input">
        /// FullUpdateRuleInput Object - Contains RuleBeingm        /// </param>
        /// <returns>
        /// FullUpdateRuleOutput objectThrows an exception of type FaultException with an appropriate message on error.
        /// </returns>  
        public FullUpdateRuleOutput FullUpdateRule(FullUpdateRuleInput input)
        {
            // Sends the whole rule object for a full replacement, using the same mechanics as the
            // partial update.
            var client = GetHttpClientInstance();
            string action = "FullUpdateRule";   
            // "api/Rule/FullUpdateRule" with the default base.
            string endpointUrl = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage httpResponse;
            try
            {
                // The serializer settings decide how the nested rule object is written to JSON.
                httpResponse =
                    client.PostAsync(endpointUrl, input,  new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Wraps the cause of the failed send; the action name ends up in the message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            // A 2xx means the server accepted the full update.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The same settings are used to read the reply that were used to write the
                // request.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<FullUpdateRuleOutput>(
                        responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The error body, or null if the response has no Content.
                string responseErrorMessage = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseErrorMessage))
                {
                    TorvonixFaultException exc =
                      ReadErrorBody<TorvonixFaultException>(responseErrorMessage);
                    if (exc?.Message != null)
                    {
                        // The fault's own conversion is used when it carries a message.
                        throw exc.GetAsFaultException();
                    }
                    else
                    {
                        var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseErrorMessage) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (dictionary.ContainsKey("Message"))
                        {
                            // Uses the message text from a flat JSON object.
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseErrorMessage);
                        }
                    }
                }
                else
                {
                    // Thrown when the error reply has no usable body.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponse);
                }
            }
        }

      
        /// <summary>
        ///  Creates one or more relations for a rule
        /// </summary>
        /// <param name="input">
        /// AddRuleRelationsInput Object - Contains RuleId, RuleRelations        /// </param>
        /// <returns>
        /// AddRuleRelationsOutput objectThrows an exception of type FaultException with an appropriate message on error.
        /// </returns>  
        public AddRuleRelationsOutput AddRuleRelations(AddRuleRelationsInput input)
        {
            // Posts the relations to add for one rule, following the same pattern.
            var client = GetHttpClientInstance();
            string action = "AddRuleRelations";   
            // "api/Rule/AddRuleRelations" with the default base.
            string endpointUrl = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage httpResponse;
            try
            {
                // All relations in input are sent in one request body.
                httpResponse =
                    client.PostAsync(endpointUrl, input,  new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A transport failure aborts the call before any relation is known to be added.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            // Only a 2xx yields AddRuleRelationsOutput.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<AddRuleRelationsOutput>(
                        responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The error text is read once and reused by each fallback below.
                string responseErrorMessage = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseErrorMessage))
                {
                    TorvonixFaultException exc =
                      ReadErrorBody<TorvonixFaultException>(responseErrorMessage);
                    if (exc?.Message != null)
                    {
                        // A structured fault wins when its Message is set.
                        throw exc.GetAsFaultException();
                    }
                    else
                    {
                        var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseErrorMessage) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (dictionary.ContainsKey("Message"))
                        {
                            // Otherwise a "Message" entry in a flat map is used.
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseErrorMessage);
                        }
                    }
                }
                else
                {
                    // A bare error status with no body ends here.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponse);
                }
            }
        }

      
        /// <summary>
        ///  Update rule relations for a rule
        /// </summary>
        /// <param name="input">
        /// UpdateRuleRelationsInput Object - Contains RuleId, RuleRelations, RemoveList        /// </param>
        /// <returns>
        /// UpdateRuleRelationsOutput objectThrows an exception of type FaultException with an appropriate message on error.
        /// </returns>  
        public UpdateRuleRelationsOutput UpdateRuleRelations(UpdateRuleRelationsInput input)
        {
            // Same flow; the input carries both the relations to update and a RemoveList.
            var client = GetHttpClientInstance();
            string action = "UpdateRuleRelations";   
            // "api/Rule/UpdateRuleRelations" with the default base.
            string endpointUrl = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage httpResponse;
            try
            {
                // Both lists travel in the single posted body.
                httpResponse =
                    client.PostAsync(endpointUrl, input,  new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The original error stays available through the inner exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            // Any 2xx is deserialized into UpdateRuleRelationsOutput.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<UpdateRuleRelationsOutput>(
                        responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The error body is read as text before any parsing.
                string responseErrorMessage = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseErrorMessage))
                {
                    TorvonixFaultException exc =
                      ReadErrorBody<TorvonixFaultException>(responseErrorMessage);
                    if (exc?.Message != null)
                    {
                        // The fault path is taken first when it has a message.
                        throw exc.GetAsFaultException();
                    }
                    else
                    {
                        var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseErrorMessage) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (dictionary.ContainsKey("Message"))
                        {
                            // The map path is used when the fault path gave nothing.
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseErrorMessage);
                        }
                    }
                }
                else
                {
                    // A status-only failure is reported with the response attached.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponse);
                }
            }
        }

      
        /// <summary>
        ///  Remove rule relations for a rule
        /// </summary>
        /// <param name="input">
        /// RemoveRuleRelationsInput Object - Contains RuleId, RemoveList        /// </param>
        /// <returns>
        /// RemoveRuleRelationsOutput objectThrows an exception of type FaultException with an appropriate message on error.
        /// </returns>  
        public RemoveRuleRelationsOutput RemoveRuleRelations(RemoveRuleRelationsInput input)
        {
            // Same flow, posting the RemoveList for one rule.
            var client = GetHttpClientInstance();
            string action = "RemoveRuleRelations";   
            // "api/Rule/RemoveRuleRelations" with the default base.
            string endpointUrl = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage httpResponse;
            try
            {
                // Blocks until the reply or a failure arrives.
                httpResponse =
                    client.PostAsync(endpointUrl, input,  new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A send failure is reported with this action's name.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            // 2xx only; all other statuses fall to the else branch.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<RemoveRuleRelationsOutput>(
                        responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Null if there is no Content, which sends the call to the empty-body exception.
                string responseErrorMessage = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseErrorMessage))
                {
                    TorvonixFaultException exc =
                      ReadErrorBody<TorvonixFaultException>(responseErrorMessage);
                    if (exc?.Message != null)
                    {
                        // Rethrows the server's structured fault.
                        throw exc.GetAsFaultException();
                    }
                    else
                    {
                        var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseErrorMessage) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (dictionary.ContainsKey("Message"))
                        {
                            // Uses the "Message" value from a flat map.
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseErrorMessage);
                        }
                    }
                }
                else
                {
                    // Reached when the error reply carries no text.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponse);
                }
            }
        }

      
        /// <summary>
        ///  Add rule relations to load on GetRule call
        /// </summary>
        /// <param name="input">
        /// LoadRuleRelationsInput Object - Contains RuleId, RemoveList        /// </param>
        /// <returns>
        /// LoadRuleRelationsOutput objectThrows an exception of type FaultException with an appropriate message on error.
        /// </returns>  
        public LoadRuleRelationsOutput LoadRuleRelations(LoadRuleRelationsInput input)
        {
            // Same flow, using the LoadRuleRelations action and output type.
            var client = GetHttpClientInstance();
            string action = "LoadRuleRelations";   
            // "api/Rule/LoadRuleRelations" with the default base.
            string endpointUrl = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage httpResponse;
            try
            {
                // The input object is posted unchanged.
                httpResponse =
                    client.PostAsync(endpointUrl, input,  new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Covers a failed send, not an error status.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            // A 2xx reply is deserialized into LoadRuleRelationsOutput.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<LoadRuleRelationsOutput>(
                        responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The error body text, if any.
                string responseErrorMessage = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseErrorMessage))
                {
                    TorvonixFaultException exc =
                      ReadErrorBody<TorvonixFaultException>(responseErrorMessage);
                    if (exc?.Message != null)
                    {
                        // The fault's own exception is thrown when its Message is set.
                        throw exc.GetAsFaultException();
                    }
                    else
                    {
                        var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseErrorMessage) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (dictionary.ContainsKey("Message"))
                        {
                            // Falls back to the "Message" value of a flat map.
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseErrorMessage);
                        }
                    }
                }
                else
                {
                    // An empty error body leaves only the status.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponse);
                }
            }
        }

      
        /// <summary>
        ///  Add rule attributes to load on GetRule call
        /// </summary>
        /// <param name="input">
        /// LoadRuleAttributesInput Object - Contains RuleId, AttributeNames        /// </param>
        /// <returns>
        /// LoadRuleAttributesOutput objectThrows an exception of type FaultException with an appropriate message on error.
        /// </returns>  
        public LoadRuleAttributesOutput LoadRuleAttributes(LoadRuleAttributesInput input)
        {
            // Same flow, using the LoadRuleAttributes action and output type.
            var client = GetHttpClientInstance();
            string action = "LoadRuleAttributes";   
            // "api/Rule/LoadRuleAttributes" with the default base.
            string endpointUrl = string.Format("{0}{1}", ResourceBaseAddress, action);
            HttpResponseMessage httpResponse;
            try
            {
                // Posts the input, including AttributeNames, and waits.
                httpResponse =
                    client.PostAsync(endpointUrl, input,  new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A transport failure surfaces as EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), e.InnerException);
            }
            // A 2xx reply yields LoadRuleAttributesOutput.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<LoadRuleAttributesOutput>(
                        responseAsString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The error text is read before the fallbacks.
                string responseErrorMessage = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseErrorMessage))
                {
                    TorvonixFaultException exc =
                      ReadErrorBody<TorvonixFaultException>(responseErrorMessage);
                    if (exc?.Message != null)
                    {
                        // A structured fault with a message is thrown first.
                        throw exc.GetAsFaultException();
                    }
                    else
                    {
                        var dictionary = ReadErrorBody<System.Collections.Generic.Dictionary<string, string>>(responseErrorMessage) ?? new System.Collections.Generic.Dictionary<string, string>();
                        if (dictionary.ContainsKey("Message"))
                        {
                            // Next, the "Message" entry of a flat map.
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseErrorMessage);
                        }
                    }
                }
                else
                {
                    // Last case: no body, so the response goes to the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), httpResponse);
                }
            }
        }

    }	
}
