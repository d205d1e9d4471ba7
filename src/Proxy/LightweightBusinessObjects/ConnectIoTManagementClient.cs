/*
 * Exposes the ConnectIoT management operations as blocking client calls, one public method per
 * server operation; each method posts its input object as JSON and returns the typed output
 * object. Every method builds its route from ResourceBaseAddress plus its own name and sends it
 * with the HttpClient obtained from the base class.
 * ClientConfigurationProvider.ReadSerializerSettings is used both to write the request and to read
 * the reply. Transport failures surface as EndpointNotFoundException. An error status with a body
 * becomes a fault exception by trying a structured fault shape, then a flat Message map, then the
 * raw text. An error status with no usable body ends in TorvonixHttpClientException.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;

using Newtonsoft.Json;

using Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Holds no instance fields, only the constant prefix and the overridable property that reads
    /// it, so the methods need no calling order on the client side. GetHttpClientInstance and
    /// ReadErrorBody are inherited members; every method below repeats the same request, success
    /// and error sequence with only its route name and input and output types changed.
    /// </summary>
    public class ConnectIoTManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// The prefix ends with a slash, so joining it directly to a method name gives a path such
        /// as api/ConnectIoT/StartAutomationControllerInstances with no separator to add. It has no
        /// leading slash, so the path is relative and is resolved against the HttpClient's base
        /// address rather than taken as the host root.
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/ConnectIoT/";

        /// <summary>
        /// Every method reads this property instead of the constant, so a derived client can
        /// override it to move all calls under another prefix. An override should keep the trailing
        /// slash, because the method name is appended with nothing in between.
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get
            {
                return DefaultResourceBaseAddress;
            }
        }

        /// <summary>
        /// Load information of ConnectIoT AutomationProtocol
        /// The method support load all AutomationProtocols or specified AutomationProtocol informations
        /// </summary>
        public LoadAutomationProtocolItemsOutput LoadAutomationProtocolItems(LoadAutomationProtocolItemsInput input)
        {
            // The client comes from the base class on every call. This method neither configures
            // nor disposes it, so the base address, headers and client lifetime are all decided
            // there.
            var httpClient = GetHttpClientInstance();
            // The name does two jobs: it is the last URL segment and it is the argument to both
            // ErrorMessages formatters. Renaming it therefore changes the server route as well as
            // the reported error text.
            string methodName = "LoadAutomationProtocolItems";
            // With the default prefix this yields api/ConnectIoT/LoadAutomationProtocolItems.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // PostAsync writes input into the request body through a new
                // JsonMediaTypeFormatter that carries the shared serializer settings. .Result
                // blocks the calling thread until the response is received. An HTTP error status
                // does not throw here; only a failure to get any response does, such as a refused
                // connection or a timeout.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Blocking on .Result wraps the real failure in an AggregateException. Its
                // InnerException, for example an HttpRequestException from an unreachable host or
                // a TaskCanceledException from a timeout, becomes the cause of the
                // EndpointNotFoundException, so callers see one exception type for transport
                // failures.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                // Any other exception raised while the request is started is reported with the
                // same exception type and the same method-based message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // IsSuccessStatusCode is true only for statuses 200 through 299, so replies such as
            // 404 or 500 go to the fault handling below.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                // The body is read completely into a string before the response is disposed on the
                // next line, so deserialization works on text that no longer depends on the
                // response object.
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                // Only the success path disposes the response. On the error path it stays open,
                // because it may be passed to TorvonixHttpClientException at the end of the
                // method.
                httpResponse.Dispose();
                // The settings used to write the request also read the reply, so converters and
                // naming rules match in both directions. A body that is not valid JSON makes this
                // call throw, and that exception reaches the caller unwrapped.
                return JsonConvert.DeserializeObject<LoadAutomationProtocolItemsOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional covers a missing content object. A null or whitespace body
                // skips all fault parsing and falls through to TorvonixHttpClientException.
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // The structured fault shape is tried first. A body that matches it is thrown
                    // through GetAsFaultException rather than reduced to plain text by the checks
                    // below.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    // A null fault or Message means the body was not that shape, so the code drops
                    // to the generic dictionary parse.
                    if (fe?.Message != null)
                    {
                        // The caller receives whatever exception GetAsFaultException returns; its
                        // exact type is set inside that method.
                        throw fe.GetAsFaultException();
                    }
                    // This is a fallback for flat error objects such as {"Message":"..."}. Any
                    // non-string value or non-object body counts as a map without "Message".
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    // Example: if a 400 reply carries {"Message":"Name already used"} and the
                    // fault parse yields no Message, the result is a FaultException whose reason
                    // is Name already used.
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    // This is the last resort for a non-empty body. The whole text becomes the
                    // fault reason, so a plain-text reply such as Service Unavailable reaches the
                    // caller verbatim.
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // This line is reached only for a non-success status whose body is missing, empty or
            // whitespace. The success branch returns, and every non-empty error body throws above.
            // The message is built from the method name, and the still-open response goes with the
            // exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// This Method creates, updates and deletes same Automation protocols in one method
        /// The method should be only used if all automation protocols must be inserted, updated and logically deleted.  
        /// If you copy existing one Item and want to submit does not deleted the others, just use not the DataObject list, 
        /// instead submit a single Dataobject. It will be inserted or updated then.
        /// </summary>
        public FullUpdateAutomationProtocolOutput FullUpdateAutomationProtocol(FullUpdateAutomationProtocolInput input)
        {
            // This method follows the same request, parse and fault sequence as the other methods;
            // only the route name and the input and output types differ.
            var httpClient = GetHttpClientInstance();
            string methodName = "FullUpdateAutomationProtocol";
            // Under the default prefix this resolves to
            // api/ConnectIoT/FullUpdateAutomationProtocol. An override of ResourceBaseAddress
            // changes this prefix as well.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // The whole input object is written as one JSON body using the shared settings.
                // Nothing is split or batched on the client side, so whatever collections the
                // input holds reach the server in a single request.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // If the request was already sent when the wait failed, for example on a timeout,
                // this exception does not show whether the server applied the update.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // A 2xx status is the only outcome that returns a value. Every other outcome of this
            // method ends in an exception.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes into FullUpdateAutomationProtocolOutput with the same settings that
                // serialized the input.
                return JsonConvert.DeserializeObject<FullUpdateAutomationProtocolOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // Error bodies are checked in three tiers: the structured fault type, then a
                    // string map with a Message key, then the raw text.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    // This line is reached when neither parse produced a message, for example when
                    // the body is an HTML error page. That page then becomes the fault text
                    // unchanged.
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // A 503 reply with an empty body, for instance, ends here rather than in a
            // FaultException.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// This method serves to read all Automation Protocol Data
        /// </summary>
        public GetAutomationProtocolDataOutput GetAutomationProtocolData(GetAutomationProtocolDataInput input)
        {
            // Although this call only reads data, it is sent as POST like every other method here,
            // so its query parameters travel in the JSON body rather than in the URL.
            var httpClient = GetHttpClientInstance();
            string methodName = "GetAutomationProtocolData";
            // Resolves to api/ConnectIoT/GetAutomationProtocolData under the default prefix.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Because the result is awaited with .Result, a timeout also arrives here as an
                // AggregateException, and the cancelled task's exception becomes the inner cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                // Disposing here releases the response once its text is in memory. The output
                // returned next is built from that string alone and holds no reference to the
                // response.
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<GetAutomationProtocolDataOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                // A null or whitespace error body skips the whole fault block and leads to the
                // final throw.
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    // A null result from the map parse is replaced with an empty map, so the key
                    // test below needs no null check.
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // The exception carries a message built from GetAutomationProtocolData and the
            // response that had no readable error body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// This Method creates, updates and deletes same Automation Driver Definition in one method
        /// The method should be only used if all automation protocols must be inserted, updated and logically deleted.  
        /// If you copy existing one Item and want to submit does not deleted the others, just use not the DataObject list, 
        /// instead submit a single Dataobject. It will be inserted or updated then.
        /// </summary>
        public FullUpdateAutomationDriverDefinitionOutput FullUpdateAutomationDriverDefinition(FullUpdateAutomationDriverDefinitionInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "FullUpdateAutomationDriverDefinition";
            // Produces api/ConnectIoT/FullUpdateAutomationDriverDefinition. string.Format simply
            // joins the prefix and the name with nothing between them.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // A new formatter is made for each request, but its settings object comes from
                // ClientConfigurationProvider. Changing those settings therefore changes both what
                // is sent here and how the reply is read.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The EndpointNotFoundException raised here means no response was obtained; it
                // says nothing about the server's handling of the driver definitions.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // Any status outside 200 to 299 is handled as an error from here on.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes into FullUpdateAutomationDriverDefinitionOutput. How unknown or
                // missing properties are treated depends on the shared settings, not on this
                // method.
                return JsonConvert.DeserializeObject<FullUpdateAutomationDriverDefinitionOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // The fault check needs a non-null Message. A fault object parsed with every
                    // property absent counts as no match and falls through to the map parse.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    // The raw body is used only after both structured readings fail, so the caller
                    // always gets some text from a non-empty error reply.
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // The response passed here has not been disposed, because only the success branch
            // disposes it.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// Load existing Automation driver definition objects by specified query parameters
        /// </summary>
        public LoadAutomationDriverDefinitionItemsOutput LoadAutomationDriverDefinitionItems(LoadAutomationDriverDefinitionItemsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "LoadAutomationDriverDefinitionItems";
            // Resolves to api/ConnectIoT/LoadAutomationDriverDefinitionItems.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // A response exists only once this call returns. A failure before that point never
                // reaches the status check and is turned into EndpointNotFoundException by the
                // catches.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // A 3xx reply that was not followed automatically also fails this check and is handled
            // as an error.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The query results are rebuilt from the response text as
                // LoadAutomationDriverDefinitionItemsOutput.
                return JsonConvert.DeserializeObject<LoadAutomationDriverDefinitionItemsOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // A successful structured parse takes priority even when the same body would
                    // also yield a Message key in the map parse below.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    // ContainsKey guards the indexer on the next line, which would otherwise throw
                    // KeyNotFoundException for a map without Message.
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    // Example: if the body is the JSON array ["a","b"], neither reading finds a
                    // message, so the fault reason is the literal text ["a","b"].
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // This is the only outcome where the caller receives TorvonixHttpClientException
            // instead of a fault type.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// Load information of AutomationController by specified query parameters
        /// Does not return all references, only if resulted in something
        /// </summary>
        public LoadAutomationControllerItemsOutput LoadAutomationControllerItems(LoadAutomationControllerItemsInput input) 
        {
            // Loads AutomationController data through the same blocking POST sequence as the other
            // methods.
            var httpClient = GetHttpClientInstance();
            string methodName = "LoadAutomationControllerItems";
            // Resolves to api/ConnectIoT/LoadAutomationControllerItems.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // The filter values in input are sent in the request body. This client sends no
                // URL query string for them.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Wrapping in EndpointNotFoundException puts connection problems under one
                // exception type, separate from the FaultException types thrown for replies the
                // server did send.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // Checking the status before reading lets a success body be treated as output and an
            // error body be treated as fault text.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes into LoadAutomationControllerItemsOutput using the same settings as
                // the request.
                return JsonConvert.DeserializeObject<LoadAutomationControllerItemsOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // A reply that fits the structured fault type is raised through
                    // GetAsFaultException and never reaches the map parse.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    // The map parse reads the body as string keys and string values, and only the
                    // Message entry is used as the reason.
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    // A non-empty body that matched neither shape is passed on whole as the fault
                    // reason.
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // This throw is reached only by a non-success status combined with a null, empty or
            // whitespace body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// This Method creates, updates and deletes same Automation Controller in one method
        /// The method should be only used if all automation controllers must be inserted, updated and logically deleted.  
        /// If you copy existing one Item and want to submit does not deleted the others, just use not the DataObject list, 
        /// instead submit a single Dataobject. It will be inserted or updated then.
        /// New Automation driver and automation protocol versions
        /// get updated in the controllers if they get updated at least once through the GUI
        /// </summary>
        public FullUpdateAutomationControllerOutput FullUpdateAutomationController(FullUpdateAutomationControllerInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "FullUpdateAutomationController";
            // Resolves to api/ConnectIoT/FullUpdateAutomationController.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // The controller set in input is serialized as a single request. If this wait
                // fails after sending, the caller cannot tell from the exception whether the
                // update was applied.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The AggregateException itself is dropped; only its inner exception is kept as
                // the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // A success status returns the output object; every error status throws one of three
            // exception types below.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                // The response is disposed after the text is read, so the returned object holds no
                // open connection.
                httpResponse.Dispose();
                return JsonConvert.DeserializeObject<FullUpdateAutomationControllerOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // The three-step error reading starts here: structured fault, then Message
                    // map, then raw text.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    // Example: if the body {"Message":"Controller locked"} gives no structured
                    // Message, the result is a FaultException with reason Controller locked.
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // The message names FullUpdateAutomationController, so callers can tell which
            // operation produced an error reply with no body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// This Method creates a ControllerInstance from an existing controller and sets it to initialized
        /// The controller retrieves the protocol and driver from the controller then
        /// </summary>
        public CreateAutomationControllerInstanceOutput CreateAutomationControllerInstance(CreateAutomationControllerInstanceInput input)
        {
            // This method creates the instance through the same POST sequence as the other
            // methods; nothing is created on the client side.
            var httpClient = GetHttpClientInstance();
            string methodName = "CreateAutomationControllerInstance";
            // Resolves to api/ConnectIoT/CreateAutomationControllerInstance.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // The input is sent once and is never retried here, so a transport failure leaves
                // it to the caller to check whether the instance was created.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // Only a 2xx reply returns the CreateAutomationControllerInstanceOutput.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The created instance information, if the server returns it, comes only from this
                // deserialized output.
                return JsonConvert.DeserializeObject<CreateAutomationControllerInstanceOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // The structured fault attempt uses the same settings-aware reader as the
                    // other error paths in this class.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    // Any non-empty error text that is not a recognised shape still reaches the
                    // caller as the fault reason.
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // Reached only for an error status with no usable body; the response goes along for
            // inspection.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// This Method creates, updates and deletes same AutomationControllerinstance in one method
        /// The method should be only used if all AutomationControllerinstances must be inserted, updated and logically deleted.  
        /// If you copy existing one Item and want to submit does not deleted the others, just use not the DataObject list, 
        /// instead submit a single Dataobject. It will be inserted or updated then.
        /// </summary>
        public FullUpdateAutomationControllerInstanceOutput FullUpdateAutomationControllerInstance(FullUpdateAutomationControllerInstanceInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "FullUpdateAutomationControllerInstance";
            // Resolves to api/ConnectIoT/FullUpdateAutomationControllerInstance.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // The shared serializer settings decide how input is written, for example property
                // naming, because the formatter receives them directly.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A timeout after the request was sent arrives here, so the server may already
                // have processed the instance update.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // A non-success status never throws from PostAsync itself, so it has to be checked
            // here.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes into FullUpdateAutomationControllerInstanceOutput.
                return JsonConvert.DeserializeObject<FullUpdateAutomationControllerInstanceOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // If ReadErrorBody yields null, the null-conditional on the next line treats
                    // it the same as a fault without a message.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    // The Message value is taken as it stands, with no trimming.
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // The final throw covers error replies whose content is absent or blank.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// Load existing Automation Controller Instance objects by specified query parameters
        /// </summary>
        public LoadAutomationControllerInstanceOutput LoadAutomationControllerInstance(LoadAutomationControllerInstanceInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "LoadAutomationControllerInstance";
            // Resolves to api/ConnectIoT/LoadAutomationControllerInstance.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // Like the other load operations, this one posts its parameters instead of using
                // GET.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Unreachable hosts and refused connections surface as EndpointNotFoundException
                // with the underlying exception as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // Statuses 200 to 299 continue to deserialization; anything else goes to fault
            // handling.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The returned LoadAutomationControllerInstanceOutput is built from text, so it
                // stays valid after the response is disposed on the line above.
                return JsonConvert.DeserializeObject<LoadAutomationControllerInstanceOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // The structured fault parse comes first; its Message decides whether it
                    // counts as a match.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    // Example: a 500 reply with body Internal error, which matches neither JSON
                    // shape, becomes a FaultException whose reason is Internal error.
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // The message is built from LoadAutomationControllerInstance by the ErrorMessages
            // helper.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// This method reads the complete structure of all active controllers and its parts including all parameters with all connections to the system. 
        /// Simple and Alternative parameters are joined in "Automation parameters". 
        /// Level supports the lowest Type at that level plus all types from its children, but it is easier to think bottom up instead.
        /// At Level "Items" those are ControlParameter,MeasurementParameters, "Attributes" and "Events".
        /// At Level ControlJobs, the next ControlJob is added ending at Level ControllerInstance at the end (so Controljob1-1..n and Controljob2-1...n and Instance info
        /// At Level Equipment and Instance we end up having Equipment, controller instance, Control Job TR, Control job, item and user defined equipment.
        /// To work at ServerLevle we need controller instance,controller, driver and protocol, and Level too
        /// So in conclusion, we always (for now) at every level read everything from all levels
        /// if level is the next controlJob Level it reads all ControlJobs again, but only prints all
        /// </summary>
        public GetFullAutomationStructureOutput GetFullAutomationStructure(GetFullAutomationStructureInput input)
        {
            // The full-structure read can return a large output, and all of it is held in memory
            // twice: once as the body string and once as the deserialized object.
            var httpClient = GetHttpClientInstance();
            string methodName = "GetFullAutomationStructure";
            // Resolves to api/ConnectIoT/GetFullAutomationStructure.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // The requested level and any other parameters are sent in the JSON body, not the
                // URL.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A slow server that exceeds the client's timeout is reported here rather than as
                // a fault.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // Only a 2xx reply is deserialized into the structure output.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                // ReadAsStringAsync reads the whole structure into one string before
                // deserialization begins.
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes into GetFullAutomationStructureOutput using the shared settings.
                return JsonConvert.DeserializeObject<GetFullAutomationStructureOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // A structured fault with a Message takes priority over the flatter readings
                    // below.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    // Raw error text is used unchanged when no message field is recognised.
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // Error replies without a body end here with the response attached.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// This Method updates the versions of all the controllers in a logistic manager
        /// If versions of automation protocols are updated in at least one official controller,
        /// new controllers get initialized with these versions, otherwise it depends on the configuration of values
        /// </summary>
        public UpdateAutomationControllerVersionsOutput UpdateAutomationControllerVersions(UpdateAutomationControllerVersionsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "UpdateAutomationControllerVersions";
            // Resolves to api/ConnectIoT/UpdateAutomationControllerVersions.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // The version update request is sent once. This client adds no retry, so repeating
                // the call is up to the caller.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // When the wait fails after the request was sent, whether any versions were
                // changed is not known from this exception.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // Only a 2xx reply counts as success and is deserialized.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes into UpdateAutomationControllerVersionsOutput.
                return JsonConvert.DeserializeObject<UpdateAutomationControllerVersionsOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // The error reading follows the same order as every other method, so a server
                    // fault for this operation is raised like the others.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    // Checking the key first avoids a KeyNotFoundException when the map parse
                    // found no Message entry.
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // An error status without a body gives TorvonixHttpClientException tagged with
            // UpdateAutomationControllerVersions.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// This Method starts all the controllers of one logistic manager
        /// </summary>
        public StartAutomationControllerInstancesOutput StartAutomationControllerInstances(StartAutomationControllerInstancesInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "StartAutomationControllerInstances";
            // Resolves to api/ConnectIoT/StartAutomationControllerInstances.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // Starting is a server-side action triggered by this one POST. The client waits
                // for the reply but does not track the controllers afterwards.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // If this fires on a timeout, the start may still have begun on the server, so the
                // caller should not assume nothing happened.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // A success status means the server answered with 2xx. What was started is carried
            // only in the returned output.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes into StartAutomationControllerInstancesOutput.
                return JsonConvert.DeserializeObject<StartAutomationControllerInstancesOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // Server faults for the start operation are raised through GetAsFaultException
                    // when the body fits that shape.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    // Any other non-empty error text is passed to the caller as the fault reason.
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // Reached for an error status with an empty or whitespace body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// This Method stops all the controllers of one logistic manager
        /// </summary>
        public StopAutomationControllerInstancesOutput StopAutomationControllerInstances(StopAutomationControllerInstancesInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "StopAutomationControllerInstances";
            // Resolves to api/ConnectIoT/StopAutomationControllerInstances.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // The stop request is one POST. Like start and restart, it blocks the calling
                // thread until the server replies or the client gives up.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A transport failure here leaves the stop state unknown to the caller, because
                // the request may or may not have reached the server.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // The status check decides between returning output and raising a fault.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes into StopAutomationControllerInstancesOutput.
                return JsonConvert.DeserializeObject<StopAutomationControllerInstancesOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // The error body is parsed as a structured fault first.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    // Falls back to a plain Message entry when the structured parse gave no
                    // message.
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    // Unrecognised error text is kept whole in the fault.
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // This is the no-body error case, reported with the method name.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// This Method restarts all the controllers of one logistic manager
        /// </summary>
        public RestartAutomationControllerInstancesOutput RestartAutomationControllerInstances(RestartAutomationControllerInstancesInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "RestartAutomationControllerInstances";
            // Resolves to api/ConnectIoT/RestartAutomationControllerInstances.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // Restart is requested in one POST, not as a client-side stop call followed by a
                // start call.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A timeout here does not show whether a restart was triggered on the server.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // Any status from 200 to 299 is treated as success.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes into RestartAutomationControllerInstancesOutput.
                return JsonConvert.DeserializeObject<RestartAutomationControllerInstancesOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // A structured fault with a Message is raised as is; the checks below are
                    // skipped.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    // Example: if the body {"Message":"No controllers found"} is not accepted as a
                    // structured fault, the reason is No controllers found.
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // Blank error replies end here.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// This Method updates the states of the controllers in a logistic manager
        /// for all controllers with AutomationManagerID = null, use the manager as AutomationManager and 
        /// OperationalState with default state from configuration object
        /// for all controllers with AutomationManagerID = "Logistic manager" name, use as automation manager and
        /// OperationalState with state given in controller attribute "AutomationManagerOperationalState"
        /// if operational state isnt defined in controller attributes use default state from configuration object
        /// for all controllers with AutomationManagerID = "some manager" name and "ControllerIsNotRemote" = "False":
        /// if the manager does not exists, the controller gets deactivated but the version update is still executed
        /// if the manager exists, automation managers get the operationalState Active and also controllers with the same manager get updated too
        /// </summary> 
        public SetAutomationStateOutput SetAutomationState(SetAutomationStateInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "SetAutomationState";
            // Resolves to api/ConnectIoT/SetAutomationState.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // All the state rules in the summary are applied by the server. This method only
                // sends input and waits for the reply.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // The failure is reported as EndpointNotFoundException even if the request reached
                // the server before the wait failed.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // Only a 2xx reply returns SetAutomationStateOutput.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes the reply with the same settings used to write the input.
                return JsonConvert.DeserializeObject<SetAutomationStateOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // Server-side state errors come back through the structured fault path when
                    // their body fits it.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    // Unmatched error text is passed through as the fault reason.
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // Error statuses with no body produce this exception, named after SetAutomationState.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// Sets the automation manager address of all the local controllers of one logistic manager (which are not remote) to the
        /// value configured at the configuration object
        /// </summary>
        public SetAutomationManagerAddressAndSystemStateOutput SetAutomationManagerAddressAndSystemState(SetAutomationManagerAddressAndSystemStateInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "SetAutomationManagerAddressAndSystemState";
            // Resolves to api/ConnectIoT/SetAutomationManagerAddressAndSystemState.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // The configuration values the summary refers to are read on the server. Only the
                // input object is sent from here.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // Transport failures are converted here without waiting for or inspecting any
                // response.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // A success status leads to deserialization; any other status goes to fault handling.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes into SetAutomationManagerAddressAndSystemStateOutput.
                return JsonConvert.DeserializeObject<SetAutomationManagerAddressAndSystemStateOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // As in every method, the structured fault is tried before the Message map.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    // A map without Message, including the empty map that replaces a null parse,
                    // skips this throw.
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // The long method name is used unchanged in the error message.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// This Method creates, updates and deletes same Automation Manager in one method
        /// </summary>
        public FullUpdateAutomationManagerOutput FullUpdateAutomationManager(FullUpdateAutomationManagerInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "FullUpdateAutomationManager";
            // Resolves to api/ConnectIoT/FullUpdateAutomationManager.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // The manager data is sent whole in one request body.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A failure after sending does not show whether the manager records were changed.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // Success is decided by the status code alone, not by the body's contents.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes into FullUpdateAutomationManagerOutput.
                return JsonConvert.DeserializeObject<FullUpdateAutomationManagerOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // The fault parse result is used only when its Message is non-null.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    // The raw body becomes the reason when no message could be pulled out of it.
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // Error replies with no readable body are reported here.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// Method to update all versions of automation protocols of all controller of specific logistic 
        /// manager with the most recent version. Controller must be active to be updated! 
        /// Due to deletion of existing parameters and addition of new parameters, Control Job configurations 
        /// of the controllers get updated too.
        /// </summary>
        public MassProtocolVersionUpdateOutput MassProtocolVersionUpdate(MassProtocolVersionUpdateInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "MassProtocolVersionUpdate";
            // Resolves to api/ConnectIoT/MassProtocolVersionUpdate.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // One POST triggers the whole mass update, so the call blocks for as long as the
                // server takes to reply, up to the client's timeout.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A long-running update can exceed the client timeout and land here while the
                // server may still be working.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // A 2xx reply returns the mass update output; any other status throws.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes into MassProtocolVersionUpdateOutput.
                return JsonConvert.DeserializeObject<MassProtocolVersionUpdateOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // The structured fault type is tried before the generic readings.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    // Example: if the body {"Message":"Controller inactive"} gives no structured
                    // Message, the result is a FaultException with reason Controller inactive.
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // Reached only when the error reply has no body text.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// Method to update all versions of automation driver definitions of all controller of specific logistic 
        /// manager with the most recent version. Controller must be active to be updated! 
        /// Automation driver Definitions are updated to new Versions loosing all parameter configurations. 
        /// So parameters representation, unit, datatype and so on are set back.
        /// </summary>
        public MassAutomationDriverVersionUpdateOutput MassAutomationDriverVersionUpdate(MassAutomationDriverVersionUpdateInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "MassAutomationDriverVersionUpdate";
            // Resolves to api/ConnectIoT/MassAutomationDriverVersionUpdate.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // The request is sent once. Because the summary says parameter configurations are
                // reset, a repeated call after an uncertain failure is worth checking first.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A timeout here leaves unclear whether driver definitions were already updated.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // Only 200 to 299 leads to deserialization.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes into MassAutomationDriverVersionUpdateOutput.
                return JsonConvert.DeserializeObject<MassAutomationDriverVersionUpdateOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // Structured server faults for this operation are raised through
                    // GetAsFaultException.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    // An error body matching no shape is kept as the fault text.
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // Blank error bodies end here with the response attached.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// Method to update all versions of AutomationController of all controller of specific logistic 
        /// manager with the most recent version. Controller must be active to be updated!
        /// </summary>
        public MassAutomationControllerVersionUpdateOutput MassAutomationControllerVersionUpdate(MassAutomationControllerVersionUpdateInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "MassAutomationControllerVersionUpdate";
            // Resolves to api/ConnectIoT/MassAutomationControllerVersionUpdate.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // The whole mass update is triggered by this single blocking POST.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // If the request was sent before the failure, the server may have updated some or
                // all controllers.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // The status check separates a returned output from a thrown fault.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes into MassAutomationControllerVersionUpdateOutput.
                return JsonConvert.DeserializeObject<MassAutomationControllerVersionUpdateOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // The fault parse is tried first; a null result or null Message moves on to
                    // the map parse.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    // The Message entry of a flat error object becomes the fault reason.
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    // Any other non-empty text is used whole.
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // An error status with no body is reported with the method name.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }

        /// <summary>
        /// Method to update all versions of AutomationControllerPackage of all controller of specific logistic 
        /// manager with the most recent version. Controller must be active to be updated! 
        /// In case of Low Code: Package needed to start parameter manager, please restart. 
        /// In case of Plain Driver: Driver files needed to be stopped / started/ and reinitialize connectivity in code. 
        /// This can be done by manual restart with Lighthouse at controllers, if the option "Controller can restart itself" 
        /// is activated as response for versions changed.
        /// </summary>
        public MassAutomationControllerPackageVersionUpdateOutput MassAutomationControllerPackageVersionUpdate(MassAutomationControllerPackageVersionUpdateInput input)
        {
            var httpClient = GetHttpClientInstance();
            string methodName = "MassAutomationControllerPackageVersionUpdate";
            // Resolves to api/ConnectIoT/MassAutomationControllerPackageVersionUpdate.
            string resourcePath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage httpResponse;
            try
            {
                // Only the update request is sent here. Any restart the summary mentions is not
                // performed by this client method.
                httpResponse = httpClient.PostAsync(resourcePath, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException e)
            {
                // A transport failure does not show whether package versions were changed on the
                // server.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
            }
            // Only a 2xx reply produces the output object.
            if (httpResponse.IsSuccessStatusCode)
            {
                string returnJsonValue = null;
                returnJsonValue = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // Deserializes into MassAutomationControllerPackageVersionUpdateOutput.
                return JsonConvert.DeserializeObject<MassAutomationControllerPackageVersionUpdateOutput>(returnJsonValue, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string returnErrorJsonValue = httpResponse.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(returnErrorJsonValue))
                {
                    // The error body goes through the same three readings as every other method in
                    // the class.
                    TorvonixFaultException fe = ReadErrorBody<TorvonixFaultException>(returnErrorJsonValue);
                    if (fe?.Message != null)
                    {
                        throw fe.GetAsFaultException();
                    }
                    var messageDictionary = ReadErrorBody<Dictionary<string, string>>(returnErrorJsonValue) ?? new Dictionary<string, string>();
                    if (messageDictionary.ContainsKey("Message"))
                        throw new FaultException(messageDictionary["Message"]);
                    // Unrecognised error text becomes the fault reason unchanged.
                    throw new FaultException(returnErrorJsonValue);
                }
            }
            // This is the last throw of the class, reached for error statuses with no body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponse);
        }
    }
}
