/*
 * Each product-service action runs as one blocking HTTP round trip. The typed input goes out as a
 * JSON POST, and the reply comes back as either the typed output or an exception. All methods
 * share three things: the HttpClient from GetHttpClientInstance, the serializer settings from
 * ClientConfigurationProvider.ReadSerializerSettings (used both to write requests and to read
 * replies), and ResourceBaseAddress, which prefixes every action path. The methods here store
 * nothing between calls, and the client imposes no order on them. Error replies are read in a
 * fixed order: structured fault, then a string map with a Message key, then raw text, and finally
 * the bare response when there is no text.
 */
using System;
using System.Collections.Generic;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessObjects;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;
using Torvonix.Navigo.Common;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Synchronous client for the product service. Every public method follows one pattern. It
    /// posts the input as JSON to ResourceBaseAddress plus the action name and blocks until the
    /// response arrives. A success body is deserialized into the matching output type, and any
    /// other outcome becomes an exception. Transport failures become EndpointNotFoundException, and
    /// error bodies with text become FaultException. Error responses without a body become
    /// TorvonixHttpClientException. The methods are copies of one another, so a change to this
    /// handling has to be made in each of them.
    /// </summary>
    public class ProductManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Path prefix placed in front of every action name. The trailing slash matters because the
        /// action is joined by plain string formatting with no separator. "api/Product/" plus
        /// "BlockProduct" gives "api/Product/BlockProduct", while a prefix without the slash would
        /// give "api/ProductBlockProduct". The result is a relative address, resolved against
        /// whatever base address the HttpClient carries.
        /// </summary>
        private const String DefaultResourceBaseAddress = "api/Product/";
        /// <summary>
        /// Every method reads this property again each time it builds an address. A subclass that
        /// overrides it moves every action of the client to another prefix at once, without
        /// changing any method. Here the getter only hands back the constant above.
        /// </summary>
        protected virtual String ResourceBaseAddress
        {
            get
            {
                return ProductManagementClient.DefaultResourceBaseAddress;
            }
        }
        /// <summary>
        /// Posts a FullUpdateProductInput and returns the FullUpdateProductOutput read from a
        /// success reply, blocking the calling thread for the whole round trip. Every other public
        /// method repeats these steps unchanged, so the comments in this method describe all of
        /// them.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.FullUpdateProductOutput FullUpdateProduct(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.FullUpdateProductInput input)
        {
            // A client is fetched at the start of each call rather than kept in a field of this
            // class. Its base address, default headers and timeout are whatever
            // GetHttpClientInstance sets up.
            HttpClient instance = this.GetHttpClientInstance();
            // The action name has two jobs. It is the last path segment of the request, and it is
            // the argument to both error-message formatters, so renaming it changes the endpoint
            // and the error texts together.
            String action = "FullUpdateProduct";
            // With the default prefix this yields "api/Product/FullUpdateProduct".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            // Declared before the try so it stays in scope after it. Each path through the try
            // either assigns it or throws, which lets it be read below without an initial value.
            HttpResponseMessage responseMessage;
            try
            {
                // PostAsync writes the input as the JSON body through a JsonMediaTypeFormatter
                // made for this one call from the shared serializer settings. Reading .Result
                // blocks until the reply has been received. If the task faults or is canceled,
                // .Result throws an AggregateException around the real cause.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.FullUpdateProductInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // Every failure of the request task lands here, such as a refused connection or an
                // HttpClient timeout, which surfaces as a canceled task. The wrapped cause is
                // attached, so the caller sees EndpointNotFoundException whatever the transport
                // problem was.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                // This catch gets exceptions thrown before any task exists, which .Result never
                // wraps. They are reported with the same exception type and message as a transport
                // failure.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            // IsSuccessStatusCode is true for 200 through 299 only. A 299 reply is parsed as
            // output, while an unfollowed 300 redirect, a 404 or a 500 all take the error branch
            // below.
            if (responseMessage.IsSuccessStatusCode)
            {
                // The body is copied to a string before Dispose, because disposing the response
                // also disposes its content, after which the content can no longer be read.
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Parsed with the same settings that wrote the request. If a success body cannot
                // be read as FullUpdateProductOutput, the Json.NET exception reaches the caller as
                // it is and is not turned into a FaultException.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.FullUpdateProductOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Content?. makes the whole expression, .Result included, evaluate to null when
                // the response has no content object. That case then joins the empty-body path
                // instead of throwing NullReferenceException.
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                // Only a body with visible text is parsed. A null, empty or whitespace-only body
                // skips all three fault forms and goes to TorvonixHttpClientException.
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    // First attempt at reading the error body: the structured fault the service
                    // sends. Properties missing from the body are left unset by the deserializer,
                    // and that is how a body of another shape reaches the next step. A body that
                    // is not JSON at all reads as null and reaches the next step too.
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // Only a null read result or a null Message falls through to the next step. A
                    // fault whose Message is an empty string still counts as present and is
                    // thrown.
                    if (faultObject?.Message != null)
                    {
                        // The thrown exception is whatever GetAsFaultException builds from the
                        // parsed fault, not the parsed object itself.
                        throw faultObject.GetAsFaultException();
                    }
                    // Second attempt: a flat JSON object whose values are all strings, such as an
                    // error body with a "Message" key. A value that is an object or an array
                    // cannot be read as a string, so such a body counts as having no "Message".
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    // The lookup is case-sensitive, because the dictionary uses the default string
                    // comparer. {"Message":"Bin not found"} gives a FaultException reading "Bin
                    // not found". {"message":"Bin not found"} misses the key and falls through to
                    // the raw-text fault, with the whole JSON as its text.
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        // Last resort for a body that has text but no usable Message: the whole
                        // body, unparsed, becomes the fault reason. An HTML error page, for
                        // example, reaches the caller as its full markup.
                        throw new FaultException(responseContent);
                    }
                }
                // Reached only when the body is null, empty or whitespace, such as "" or "\r\n",
                // so there is no text for a fault. The response object goes into the exception
                // rather than being disposed, which leaves its status code and headers to whoever
                // catches it.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a FullUpdateProductGroupInput and returns a FullUpdateProductGroupOutput. It goes
        /// through the same request, success test and error steps as FullUpdateProduct, and differs
        /// only in the action name and the two types.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.FullUpdateProductGroupOutput FullUpdateProductGroup(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.FullUpdateProductGroupInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "FullUpdateProductGroup";
            // Default address: "api/Product/FullUpdateProductGroup". The action string is appended
            // whole; nothing is derived from the type names.
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // The generic argument sets the declared type the formatter serializes, so the
                // JSON is written for FullUpdateProductGroupInput.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.FullUpdateProductGroupInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // A timeout or connection failure comes out of .Result wrapped in
                // AggregateException and is rethrown as EndpointNotFoundException with the
                // FullUpdateProductGroup message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                // The response is disposed on this success path, and only after its body string is
                // in hand.
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.FullUpdateProductGroupOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    // First of three readings of the error text, tried in fixed order. When this
                    // one yields a Message, it wins even if the body would also satisfy the later
                    // readings.
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // An error status with an empty body ends here, carrying the response, whose
                // status code is then the only detail left.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a LoadProductSubProductsInput to the LoadProductSubProducts action and returns the
        /// parsed LoadProductSubProductsOutput. Nothing is cached, so two calls with equal input
        /// make two requests.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductSubProductsOutput LoadProductSubProducts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductSubProductsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "LoadProductSubProducts";
            // Example: with the default prefix the request goes to
            // "api/Product/LoadProductSubProducts", relative to the client's base address.
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // The per-call formatter takes its settings from
                // ClientConfigurationProvider.ReadSerializerSettings, the same source used below
                // to read the reply.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductSubProductsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            // The 2xx status is the only test of success; the body is not inspected before it is
            // deserialized.
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductSubProductsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Reading the error body blocks in the same way the request did.
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    // A second reading of the same text, as a flat string map. It matters only
                    // when the structured fault gave no Message.
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts an AddProductSubProductsInput to AddProductSubProducts and returns an
        /// AddProductSubProductsOutput. A transport failure appears as EndpointNotFoundException
        /// and never as FaultException, so callers can tell an unreachable endpoint from an error
        /// the service sent back.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.AddProductSubProductsOutput AddProductSubProducts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.AddProductSubProductsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "AddProductSubProducts";
            // Default address: "api/Product/AddProductSubProducts".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.AddProductSubProductsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // AggregateException.InnerException is the first wrapped exception; any further
                // inner exceptions are not passed on.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The JSON reply is parsed straight into AddProductSubProductsOutput, with no
                // envelope or status field checked on the way.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.AddProductSubProductsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    // Same fallback as in every method: a flat map of strings, or an empty map
                    // when that reading gives null.
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        // Indexing cannot throw KeyNotFoundException here, since ContainsKey has
                        // just found the key.
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts an UpdateProductSubProductsInput to UpdateProductSubProducts and returns its
        /// output. It uses the same blocking POST, success test and three-step error reading as
        /// every method in this class.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.UpdateProductSubProductsOutput UpdateProductSubProducts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.UpdateProductSubProductsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "UpdateProductSubProducts";
            // Default address: "api/Product/UpdateProductSubProducts".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // The request body is the whole input object as JSON. This method adds no query
                // string and no headers of its own.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.UpdateProductSubProductsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                // A failure raised before the request task exists, such as a relative address the
                // client cannot resolve because it has no base address, is rethrown here as the
                // same EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.UpdateProductSubProductsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    // For an error reply the structured fault is read first, so its message takes
                    // priority over a plain Message key when both would be found.
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // Example: a 503 reply with an empty body skips all fault parsing and ends here.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a RemoveProductSubProductsInput to RemoveProductSubProducts and returns the parsed
        /// RemoveProductSubProductsOutput.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.RemoveProductSubProductsOutput RemoveProductSubProducts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.RemoveProductSubProductsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "RemoveProductSubProducts";
            // Default address: "api/Product/RemoveProductSubProducts".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.RemoveProductSubProductsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // Whatever goes wrong in transport, the caller sees one exception type, with the
                // error text built from this action's name.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Only the string read above feeds this parse; the response object itself has
                // already been disposed.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.RemoveProductSubProductsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The error body is read regardless of the status code, so a 400 and a 500
                // carrying the same body produce the same exception.
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        // A body such as {"error":"locked"}, with no Message found at either
                        // earlier step, becomes a fault whose text is that whole JSON string.
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a LoadProductBinningsInput to LoadProductBinnings and returns the
        /// LoadProductBinningsOutput read from the reply. On success nothing from the response
        /// except the body is used.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductBinningsOutput LoadProductBinnings(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductBinningsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "LoadProductBinnings";
            // Default address: "api/Product/LoadProductBinnings".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // The formatter made here is the only place the input is turned into JSON, so the
                // shared settings reach the request body only through it.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductBinningsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            // Any status from 200 to 299 counts as success; 201 and 204 replies, for example, are
            // also parsed as output.
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductBinningsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // faultObject?. covers a null read result as well as a null Message, and both
                    // fall through.
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // Uses HttpResponseErrorFormat, while the transport catches above use
                // UnknownErrorInHttpRequestFormat, so the two kinds of failure carry different
                // texts for the same action.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts an AddProductBinningsInput to AddProductBinnings and returns an
        /// AddProductBinningsOutput, blocking until the service answers or the transport fails.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.AddProductBinningsOutput AddProductBinnings(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.AddProductBinningsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "AddProductBinnings";
            // Default address: "api/Product/AddProductBinnings".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.AddProductBinningsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // Transport failures for AddProductBinnings surface here with their first inner
                // exception as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Parsed with the same settings object that wrote the request, so its conventions
                // apply in both directions.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.AddProductBinningsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    // Only the exact key "Message" is looked for; every other key in the map is
                    // ignored.
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        // Any non-blank text that reached this point, JSON or not, becomes the
                        // fault reason as it stands.
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts an UpdateProductBinningsInput to UpdateProductBinnings and returns the parsed
        /// UpdateProductBinningsOutput.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.UpdateProductBinningsOutput UpdateProductBinnings(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.UpdateProductBinningsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "UpdateProductBinnings";
            // Default address: "api/Product/UpdateProductBinnings".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // Blocks on .Result; the reply is complete before the status check below runs.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.UpdateProductBinningsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // A malformed success body raises the Json.NET exception straight to the caller
                // from this line.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.UpdateProductBinningsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    // When the body holds a structured fault with a Message, the next line throws
                    // and the string-map reading is never attempted.
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // Only a blank or missing body reaches this line; any text at all would already
                // have become a FaultException above.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a RemoveProductBinningsInput to the RemoveProductBinnings action. Error responses
        /// with a body become FaultException, and error responses without one become
        /// TorvonixHttpClientException.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.RemoveProductBinningsOutput RemoveProductBinnings(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.RemoveProductBinningsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            // The action name must match the service route exactly, since it is appended to the
            // prefix unchanged.
            String action = "RemoveProductBinnings";
            // Default address: "api/Product/RemoveProductBinnings".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // The RemoveProductBinningsInput is written as the JSON body with the shared
                // serializer settings.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.RemoveProductBinningsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // Connection failures and timeouts of this request become
                // EndpointNotFoundException with the RemoveProductBinnings message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // A reply of 200 through 299 is read as RemoveProductBinningsOutput with the
                // shared settings.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.RemoveProductBinningsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                // Whitespace counts as no body here, so a reply of only spaces or newlines is
                // reported with the response object, not as a fault.
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        // The structured fault found first is thrown as converted by
                        // GetAsFaultException.
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        // The fault text is the value under "Message" alone, without the rest of
                        // the body.
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // Carries the response so the caller can still read its status code.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a LoadProductUnitConversionFactorsInput to LoadProductUnitConversionFactors and
        /// returns the parsed LoadProductUnitConversionFactorsOutput.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductUnitConversionFactorsOutput LoadProductUnitConversionFactors(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductUnitConversionFactorsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "LoadProductUnitConversionFactors";
            // Default address: "api/Product/LoadProductUnitConversionFactors".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductUnitConversionFactorsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // A canceled task, as after an HttpClient timeout, is also an AggregateException
                // at .Result and is reported here as a missing endpoint.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The output type is chosen by the method, not by anything in the reply.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductUnitConversionFactorsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    // First reading of the error text; see the steps in FullUpdateProduct for how
                    // a body of another shape falls through.
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        // Fallback for text without a usable Message; the reason is the complete
                        // body.
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts an AddProductUnitConversionFactorsInput to AddProductUnitConversionFactors and
        /// returns the AddProductUnitConversionFactorsOutput read from the reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.AddProductUnitConversionFactorsOutput AddProductUnitConversionFactors(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.AddProductUnitConversionFactorsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "AddProductUnitConversionFactors";
            // Default address: "api/Product/AddProductUnitConversionFactors".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // The generic argument makes the formatter serialize the body as
                // AddProductUnitConversionFactorsInput.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.AddProductUnitConversionFactorsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Exceptions thrown before a task exists are not wrapped and are caught here
                // instead of by the AggregateException handler.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                // The body is copied out before the response is disposed on the next line.
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.AddProductUnitConversionFactorsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    // Because the comparer is case-sensitive, a "message" or "MESSAGE" key is not
                    // matched and the raw body is used.
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // An error reply with a blank body reaches the caller as
                // TorvonixHttpClientException holding the response.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts an UpdateProductUnitConversionFactorsInput to UpdateProductUnitConversionFactors
        /// and returns its parsed output.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.UpdateProductUnitConversionFactorsOutput UpdateProductUnitConversionFactors(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.UpdateProductUnitConversionFactorsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "UpdateProductUnitConversionFactors";
            // Default address: "api/Product/UpdateProductUnitConversionFactors".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // Blocks the calling thread until the UpdateProductUnitConversionFactors reply
                // arrives or the request fails.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.UpdateProductUnitConversionFactorsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            // Success means a status of 200 through 299 and nothing more.
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.UpdateProductUnitConversionFactorsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // An empty but non-null Message still counts as found and is thrown.
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        // Reached with the full body text when neither reading found a Message.
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a RemoveProductUnitConversionFactorsInput to RemoveProductUnitConversionFactors
        /// and returns the parsed RemoveProductUnitConversionFactorsOutput.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.RemoveProductUnitConversionFactorsOutput RemoveProductUnitConversionFactors(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.RemoveProductUnitConversionFactorsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "RemoveProductUnitConversionFactors";
            // Default address: "api/Product/RemoveProductUnitConversionFactors".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.RemoveProductUnitConversionFactorsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // Rethrown with the first inner exception as the cause; the AggregateException
                // wrapper itself is dropped.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The string read two lines up is parsed into
                // RemoveProductUnitConversionFactorsOutput with the shared settings.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.RemoveProductUnitConversionFactorsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    // A null map reading becomes an empty map, so a body with no readable Message
                    // ends at the raw-text fault.
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // Only a missing, empty or whitespace body ends here.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a GetNextSubProductsForProductInput to the singular GetNextSubProductsForProduct
        /// action and returns a GetNextSubProductsForProductOutput. The plural action below is a
        /// separate endpoint with its own types.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.GetNextSubProductsForProductOutput GetNextSubProductsForProduct(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.GetNextSubProductsForProductInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "GetNextSubProductsForProduct";
            // Default address: "api/Product/GetNextSubProductsForProduct".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // The input is serialized as GetNextSubProductsForProductInput; nothing is sent
                // besides the JSON body.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.GetNextSubProductsForProductInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            // Any 2xx status is taken as success, for example 200 or 204.
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.GetNextSubProductsForProductOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // A structured fault with a non-null Message is thrown at once, and the later
                    // readings are skipped.
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        // The whole body text becomes the fault reason when no Message key was
                        // found.
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a GetNextSubProductsForProductsInput to the plural GetNextSubProductsForProducts
        /// action. The name differs from the method above by one letter, and the two must not be
        /// swapped, since each has its own input and output types.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.GetNextSubProductsForProductsOutput GetNextSubProductsForProducts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.GetNextSubProductsForProductsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "GetNextSubProductsForProducts";
            // Default address: "api/Product/GetNextSubProductsForProducts".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.GetNextSubProductsForProductsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // Transport failure for the plural action; the message names
                // GetNextSubProductsForProducts.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Parsed into GetNextSubProductsForProductsOutput with the same settings that
                // wrote the request.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.GetNextSubProductsForProductsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    // Same flat string-map reading as in every method, applied to the same error
                    // text.
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // Error status with no text; the response object travels with the exception.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a GetProductPossibleBinningTreeInput to GetProductPossibleBinningTree and returns
        /// the parsed GetProductPossibleBinningTreeOutput. Whatever structure the output holds
        /// comes entirely from deserializing the reply; nothing is built here.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.GetProductPossibleBinningTreeOutput GetProductPossibleBinningTree(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.GetProductPossibleBinningTreeInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "GetProductPossibleBinningTree";
            // Default address: "api/Product/GetProductPossibleBinningTree".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.GetProductPossibleBinningTreeInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // A failed or canceled request for the binning tree ends as
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // A success body that cannot be read as GetProductPossibleBinningTreeOutput throws
                // from here as a Json.NET exception.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.GetProductPossibleBinningTreeOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    // Structured fault first, as in every method.
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        // A body that neither reading understood is passed on whole as the fault
                        // reason.
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a GetProductsAscendantsInput to GetProductsAscendants and returns the parsed
        /// GetProductsAscendantsOutput.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.GetProductsAscendantsOutput GetProductsAscendants(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.GetProductsAscendantsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "GetProductsAscendants";
            // Default address: "api/Product/GetProductsAscendants".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // The formatter gets the same settings that are used to read the reply below.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.GetProductsAscendantsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            // A status outside 200 through 299 goes to the error branch whatever the body holds.
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.GetProductsAscendantsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    // The key test is exact and case-sensitive.
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // Reached only by a blank or missing body; the response is kept inside the
                // exception.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a BlockProductInput to BlockProduct and returns the BlockProductOutput from the
        /// reply. Like every action here it is a POST, so the HTTP verb does not tell it apart from
        /// the load actions.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.BlockProductOutput BlockProduct(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.BlockProductInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "BlockProduct";
            // Default address: "api/Product/BlockProduct".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // Blocks until the BlockProduct reply is in.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.BlockProductInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // A transport failure while blocking ends here, so the caller cannot tell from
                // this exception whether the service received the request.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Parsed into BlockProductOutput with the shared settings.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.BlockProductOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        // The complete error text becomes the reason when no Message was found.
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts an UnblockProductInput to UnblockProduct and returns the parsed
        /// UnblockProductOutput; it is the mirror action of BlockProduct and uses the same flow.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.UnblockProductOutput UnblockProduct(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.UnblockProductInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "UnblockProduct";
            // Default address: "api/Product/UnblockProduct".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.UnblockProductInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Failures thrown before the request task exists take this path, with the same
                // message as a transport failure.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The reply body, already copied to a string, is parsed as UnblockProductOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.UnblockProductOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    // An empty map from the ?? fallback has no "Message", so the raw-text fault
                    // follows.
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // Error status with no text to report.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a GetProductParametersInput to GetProductParameters and returns the parsed
        /// GetProductParametersOutput.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.GetProductParametersOutput GetProductParameters(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.GetProductParametersInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "GetProductParameters";
            // Default address: "api/Product/GetProductParameters".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.GetProductParametersInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // The first inner exception of the failed task is the cause attached here.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Parsed with the same settings used for the request body.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.GetProductParametersOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // A null read result or a null Message moves on to the string-map reading.
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        // Non-blank text without a Message becomes the fault reason unchanged.
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts an AddProductBomContextsInput to AddProductBomContexts and returns the
        /// AddProductBomContextsOutput read from the reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.AddProductBomContextsOutput AddProductBomContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.AddProductBomContextsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "AddProductBomContexts";
            // Default address: "api/Product/AddProductBomContexts".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // The generic argument fixes AddProductBomContextsInput as the declared type for
                // serializing.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.AddProductBomContextsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            // Only 200 through 299 count as success; a 409 or 422 goes to fault handling like any
            // other error.
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.AddProductBomContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // The structured fault is checked first and thrown when it carries a Message.
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // An error with an empty body ends here rather than as a FaultException.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a RemoveProductBomContextsInput to RemoveProductBomContexts and returns the parsed
        /// RemoveProductBomContextsOutput.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.RemoveProductBomContextsOutput RemoveProductBomContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.RemoveProductBomContextsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "RemoveProductBomContexts";
            // Default address: "api/Product/RemoveProductBomContexts".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.RemoveProductBomContextsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // Transport failures of this action are reported with the RemoveProductBomContexts
                // message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The body string is parsed after the response has been disposed.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.RemoveProductBomContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    // Case-sensitive lookup of the exact key "Message".
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        // The raw error text is the fallback reason.
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts an UpdateProductBomContextsInput to UpdateProductBomContexts and returns its
        /// parsed output.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.UpdateProductBomContextsOutput UpdateProductBomContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.UpdateProductBomContextsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "UpdateProductBomContexts";
            // Default address: "api/Product/UpdateProductBomContexts".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // Written as JSON with the shared settings and sent as a POST; .Result waits for
                // the reply.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.UpdateProductBomContextsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            // A 2xx status sends the body to deserialization; anything else goes to error
            // handling.
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.UpdateProductBomContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // Only a null Message lets the code go on to the string-map reading.
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // A blank or missing error body ends here, with the response attached.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a LoadProductBomContextsInput to LoadProductBomContexts and returns the
        /// LoadProductBomContextsOutput read from the reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductBomContextsOutput LoadProductBomContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductBomContextsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "LoadProductBomContexts";
            // Default address: "api/Product/LoadProductBomContexts".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductBomContextsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // A failed or canceled request task ends as EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // A malformed success body throws a Json.NET exception from here, not a
                // FaultException.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductBomContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    // Second reading of the error text, used only when the first found no Message.
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        // Full body text becomes the reason.
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a ResolveBomForMaterialInput to the ResolveBomForMaterial action and returns its
        /// output. A failure to resolve reported by the server with a body arrives as
        /// FaultException. An error status with no body becomes TorvonixHttpClientException instead.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.ResolveBomForMaterialOutput ResolveBomForMaterial(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.ResolveBomForMaterialInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            // The action name is taken as is for both the URL and the error texts.
            String action = "ResolveBomForMaterial";
            // Default address: "api/Product/ResolveBomForMaterial".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // The ResolveBomForMaterialInput is sent as the JSON body of a POST.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.ResolveBomForMaterialInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // An unreachable service or a timeout is reported as EndpointNotFoundException,
                // not as a failure to resolve.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // A 2xx reply is parsed as ResolveBomForMaterialOutput with the shared settings.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.ResolveBomForMaterialOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // The first reading that finds a Message decides the text of the fault.
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // An error status with no text comes back with the response object for inspection.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a FullUpdateBOMInput to FullUpdateBOM and returns the parsed FullUpdateBOMOutput.
        /// The action keeps the upper-case "BOM" of its name, unlike the "Bom" actions above, and
        /// the path is sent exactly as written.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.FullUpdateBOMOutput FullUpdateBOM(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.FullUpdateBOMInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "FullUpdateBOM";
            // Default address: "api/Product/FullUpdateBOM".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.FullUpdateBOMInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // Transport failures for FullUpdateBOM surface with the first inner exception as
                // the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Parsed into FullUpdateBOMOutput with the same settings used for the request.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.FullUpdateBOMOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    // The string-map fallback works on the same text as the structured reading.
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        // The raw text becomes the reason when no Message was found.
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a LoadProductStepYieldAndCycleTimeContextsInput and returns the matching output.
        /// The action sent follows the method name, LoadStepProductYieldAndCycleTimeContexts, not
        /// the word order of the input and output type names.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductStepYieldAndCycleTimeContextsOutput LoadStepProductYieldAndCycleTimeContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductStepYieldAndCycleTimeContextsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "LoadStepProductYieldAndCycleTimeContexts";
            // Default address: "api/Product/LoadStepProductYieldAndCycleTimeContexts", with "Step"
            // before "Product", as in the action string above.
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductStepYieldAndCycleTimeContextsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // The transport error text names LoadStepProductYieldAndCycleTimeContexts, the
                // action string, not the type names.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The reply is read as LoadProductStepYieldAndCycleTimeContextsOutput, whose name
                // orders the words differently from the action.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductStepYieldAndCycleTimeContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // A structured fault with a Message is thrown before any other reading.
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // A blank error body is reported with the response and the action's name.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a LoadProductRecipeParameterOverridesInput to LoadProductRecipeParameterOverrides
        /// and returns the parsed LoadProductRecipeParameterOverridesOutput.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductRecipeParameterOverridesOutput LoadProductRecipeParameterOverrides(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductRecipeParameterOverridesInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "LoadProductRecipeParameterOverrides";
            // Default address: "api/Product/LoadProductRecipeParameterOverrides".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // The call blocks on .Result until the reply is complete.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductRecipeParameterOverridesInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            // Any 2xx status leads to deserialization of the body.
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductRecipeParameterOverridesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    // The value under the exact key "Message" becomes the fault text.
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // Reached only when there is no body text at all.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a LoadProductRecipeContextsInput to LoadProductRecipeContexts and returns the
        /// LoadProductRecipeContextsOutput read from the reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductRecipeContextsOutput LoadProductRecipeContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductRecipeContextsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "LoadProductRecipeContexts";
            // Default address: "api/Product/LoadProductRecipeContexts".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductRecipeContextsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // Request failures of this action end as EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Parsed with the shared settings into LoadProductRecipeContextsOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductRecipeContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // A null result or a null Message falls through to the next reading.
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        // Text that neither reading understood becomes the fault reason unchanged.
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a LoadProductGroupRecipeParameterOverridesInput to
        /// LoadProductGroupRecipeParameterOverrides and returns its parsed output. It is the group
        /// counterpart of LoadProductRecipeParameterOverrides, with its own endpoint and types.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductGroupRecipeParameterOverridesOutput LoadProductGroupRecipeParameterOverrides(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductGroupRecipeParameterOverridesInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "LoadProductGroupRecipeParameterOverrides";
            // Default address: "api/Product/LoadProductGroupRecipeParameterOverrides".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductGroupRecipeParameterOverridesInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // A timeout or connection failure is rethrown with the group action's name in the
                // message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The body is read as LoadProductGroupRecipeParameterOverridesOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductGroupRecipeParameterOverridesOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    // An empty map from the ?? fallback never holds "Message".
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // Error status with an empty body; the response travels inside the exception.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a LoadProductGroupRecipeContextsInput to LoadProductGroupRecipeContexts and
        /// returns the parsed LoadProductGroupRecipeContextsOutput.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductGroupRecipeContextsOutput LoadProductGroupRecipeContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductGroupRecipeContextsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "LoadProductGroupRecipeContexts";
            // Default address: "api/Product/LoadProductGroupRecipeContexts".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // Serialized with the shared settings through a formatter made for this call.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductGroupRecipeContextsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            // 200 through 299 count as success; every other status goes to the error branch.
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductGroupRecipeContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // Structured fault first, then the string map, then raw text, the same order
                    // as everywhere in this class.
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseContent);
                    }
                }
                // Only a blank or missing body reaches this line.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a LoadProductMapDefinitionContextsInput to LoadProductMapDefinitionContexts and
        /// returns the LoadProductMapDefinitionContextsOutput read from the reply.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductMapDefinitionContextsOutput LoadProductMapDefinitionContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductMapDefinitionContextsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "LoadProductMapDefinitionContexts";
            // Default address: "api/Product/LoadProductMapDefinitionContexts".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductMapDefinitionContextsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                // A failed request task is reported as EndpointNotFoundException with the first
                // inner exception as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Parsed with the same settings that serialized the request.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductMapDefinitionContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    // The lookup matches "Message" exactly; other casings fall through to the raw
                    // text.
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        // The full body text becomes the fault reason.
                        throw new FaultException(responseContent);
                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
        /// <summary>
        /// Posts a LoadProductGroupMapDefinitionContextsInput to
        /// LoadProductGroupMapDefinitionContexts and returns its parsed output. It is the group
        /// counterpart of LoadProductMapDefinitionContexts and follows the same steps as every
        /// method in this class.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductGroupMapDefinitionContextsOutput LoadProductGroupMapDefinitionContexts(Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductGroupMapDefinitionContextsInput input)
        {
            HttpClient instance = this.GetHttpClientInstance();
            String action = "LoadProductGroupMapDefinitionContexts";
            // Default address: "api/Product/LoadProductGroupMapDefinitionContexts".
            String actionRelativeAddress = String.Format("{0}{1}", this.ResourceBaseAddress, action);
            HttpResponseMessage responseMessage;
            try
            {
                // Blocks until the reply arrives; a faulted task throws AggregateException at
                // .Result.
                responseMessage = instance.PostAsync<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects.LoadProductGroupMapDefinitionContextsInput>(actionRelativeAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), aex.InnerException);
            }
            catch (Exception ex)
            {
                // Exceptions thrown before the request task exists are reported here with the same
                // message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            if (responseMessage.IsSuccessStatusCode)
            {
                String responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // A 2xx body is parsed as LoadProductGroupMapDefinitionContextsOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects.LoadProductGroupMapDefinitionContextsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                String responseContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!String.IsNullOrWhiteSpace(responseContent))
                {
                    TorvonixFaultException faultObject = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // A structured fault with a non-null Message is thrown at once.
                    if (faultObject?.Message != null)
                    {
                        throw faultObject.GetAsFaultException();
                    }
                    Dictionary<String, String> exceptionResult = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
                    if (exceptionResult.ContainsKey("Message"))
                    {
                        throw new FaultException(exceptionResult["Message"]);
                    }
                    else
                    {
                        // Non-blank text with no Message becomes the fault reason as it stands.
                        throw new FaultException(responseContent);
                    }
                }
                // Reached only when the error reply has no text; the response is handed over
                // inside the exception.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), responseMessage);
            }
        }
    }
}
