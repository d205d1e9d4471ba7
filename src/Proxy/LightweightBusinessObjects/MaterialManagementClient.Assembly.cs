/*
 * Sends the material operations to a remote service over HTTP, one synchronous method per
 * operation, each posting its InputObject-derived argument and returning the matching output type.
 * Every method builds its own URI from ResourceBaseAddress and a literal operation name. It
 * serializes the request and deserializes the reply with the same
 * ClientConfigurationProvider.ReadSerializerSettings, and it turns failures into exceptions. The
 * methods keep no state of their own beyond what GetHttpClientInstance and ResourceBaseAddress
 * supply, and nothing here requires one call to precede another. Transport failures surface as
 * EndpointNotFoundException, server-reported errors as fault exceptions and blank error replies as
 * TorvonixHttpClientException.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class MaterialManagementClient : TorvonixHttpClientBase
    {
        #region Public

        /// <summary>
        /// Each operation posts its input as JSON to the base address plus the operation name and
        /// blocks on .Result for the reply. A 2xx reply is read as the typed output. Any other
        /// reply becomes an exception, with these outcomes: a TorvonixFaultException body that has a
        /// Message becomes its fault exception. Otherwise a body with a "Message" entry becomes a
        /// FaultException with that text. Any other non-blank body becomes a FaultException holding
        /// the raw text. A blank body becomes a TorvonixHttpClientException carrying the response.
        /// All methods below follow this pattern.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.RetrieveMaterialOutput RetrieveMaterial(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.RetrieveMaterialInput input)
        {
            var httpClient = GetHttpClientInstance();
            var methodName = "RetrieveMaterial";
            // The name is appended with no separator, so ResourceBaseAddress must end in "/". A
            // base ending in "/svc/" gives "/svc/RetrieveMaterial", while a base without the
            // trailing slash joins the name onto its last segment.
            var requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                // .Result blocks the calling thread until the reply arrives, and a failure inside
                // the task surfaces as an AggregateException, which the first catch unwraps.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Every failure of the task, whatever its cause, is reported as
                // EndpointNotFoundException with the task's inner exception attached, so callers
                // see one exception type for timeouts and refused connections alike.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                // Catches exceptions thrown synchronously by the PostAsync call itself rather than
                // by its task. The wrapper carries this exception's own InnerException, which is
                // null when it has none.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            // IsSuccessStatusCode covers 200 to 299, so a 204 with no body also takes this path.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                // The body is already held in a string, so the response can be disposed before
                // deserializing; the error paths below leave it open.
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.RetrieveMaterialOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            // Content? turns a missing body into null, which the blank check below treats the same
            // as an empty or whitespace body.
            var responseString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseString))
            {
                // Every non-blank error body is first read as a TorvonixFaultException. A null
                // Message is taken to mean the body had some other shape.
                var definedException = ReadErrorBody<TorvonixFaultException>(responseString);
                if (definedException?.Message != null)
                {
                    throw definedException.GetAsFaultException();
                }
                else
                {
                    // This read expects a flat JSON object with string values. A body of any other
                    // shape counts as one without a "Message" entry.
                    var dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
                    if (dictionaryResponse.ContainsKey("Message"))
                    {
                        throw new FaultException(dictionaryResponse["Message"]);
                    }
                    else
                    {
                        // A plain-text body such as "Service unavailable" reaches here and becomes
                        // the fault text unchanged.
                        throw new FaultException(responseString);
                    }
                }
            }
            else
            {
                // A status such as 502 with an empty or whitespace body ends here, and the
                // response is passed into the exception rather than disposed.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Follows the pattern described on RetrieveMaterial and differs only in the operation name
        /// and in the input and output types.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.AssembleMaterialOutput AssembleMaterial(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.AssembleMaterialInput input)
        {
            var httpClient = GetHttpClientInstance();
            var methodName = "AssembleMaterial";
            var requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                // The same serializer settings are used here for the request and below for the
                // reply, so a change to ReadSerializerSettings affects both directions at once.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // aggregateException.InnerException is the first exception wrapped by the faulted
                // task; any further wrapped exceptions are not carried into the
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // DeserializeObject builds a fresh output object from the JSON text; nothing from
                // the input is carried into it.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.AssembleMaterialOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseString))
            {
                var definedException = ReadErrorBody<TorvonixFaultException>(responseString);
                // The null-conditional covers a null result from ReadErrorBody as well as a parsed
                // fault whose Message is null; both fall through to the dictionary read.
                if (definedException?.Message != null)
                {
                    throw definedException.GetAsFaultException();
                }
                else
                {
                    var dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
                    if (dictionaryResponse.ContainsKey("Message"))
                    {
                        // Only the Message text survives here; any other entries in the body are
                        // discarded.
                        throw new FaultException(dictionaryResponse["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseString);
                    }
                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.AutomaticAssembleMaterialOutput AutomaticAssembleMaterial(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.AutomaticAssembleMaterialInput input)
        {
            var httpClient = GetHttpClientInstance();
            // This literal is both the last URI segment and the name fed into the error messages,
            // so it must match the service operation exactly; renaming the C# method does not
            // change it.
            var methodName = "AutomaticAssembleMaterial";
            var requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                // The input is serialized by JsonMediaTypeFormatter during the post, and a new
                // formatter is built on each call with the shared settings.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // Reading the body also blocks. An exception here is not wrapped into
                // EndpointNotFoundException and reaches the caller as thrown by .Result.
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.AutomaticAssembleMaterialOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseString))
            {
                var definedException = ReadErrorBody<TorvonixFaultException>(responseString);
                if (definedException?.Message != null)
                {
                    // GetAsFaultException decides which exception type is thrown; this method only
                    // throws what it returns.
                    throw definedException.GetAsFaultException();
                }
                else
                {
                    // The ?? guards against a null from ReadErrorBody, so the ContainsKey call
                    // below always has a dictionary to check.
                    var dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
                    if (dictionaryResponse.ContainsKey("Message"))
                    {
                        throw new FaultException(dictionaryResponse["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseString);
                    }
                }
            }
            else
            {
                // Both the operation name and the response reach this exception. For a 500 with an
                // empty body the caller receives this exception rather than a FaultException.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetMaterialsForAssembleOutput GetMaterialsForAssemble(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GetMaterialsForAssembleInput input)
        {
            // The client instance comes from the base class and is not disposed here, so its
            // lifetime stays with GetHttpClientInstance.
            var httpClient = GetHttpClientInstance();
            var methodName = "GetMaterialsForAssemble";
            // With a base address ending in "/api/", the request goes to
            // "/api/GetMaterialsForAssemble" under that base.
            var requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // The inner exception, not the AggregateException, is attached, so callers
                // inspecting InnerException see the HttpRequestException or TaskCanceledException
                // directly.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A success body that is not valid JSON for GetMaterialsForAssembleOutput makes
                // DeserializeObject throw, and that exception is not translated.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetMaterialsForAssembleOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseString = response.Content?.ReadAsStringAsync().Result;
            // Only a body that is null, empty or whitespace skips the parse attempts below; any
            // other text is parsed at least once.
            if (!string.IsNullOrWhiteSpace(responseString))
            {
                var definedException = ReadErrorBody<TorvonixFaultException>(responseString);
                if (definedException?.Message != null)
                {
                    throw definedException.GetAsFaultException();
                }
                else
                {
                    var dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
                    if (dictionaryResponse.ContainsKey("Message"))
                    {
                        throw new FaultException(dictionaryResponse["Message"]);
                    }
                    else
                    {
                        // A body of another shape, such as an HTML error page, is passed through
                        // as the fault text without trimming or truncation.
                        throw new FaultException(responseString);
                    }
                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// The operation segment sent is "ReplaceAssembledMaterial" while the input type is
        /// ReplaceAssembledMaterialsInput; the URI comes only from methodName, never from the type
        /// name.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ReplaceAssembledMaterialOutput ReplaceAssembledMaterial(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ReplaceAssembledMaterialsInput input)
        {
            var httpClient = GetHttpClientInstance();
            var methodName = "ReplaceAssembledMaterial";
            var requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // The message text comes from ErrorMessages.UnknownErrorInHttpRequestFormat with
                // this operation name, so the wording is the same whatever the underlying cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                // Dispose runs only on this success path; an exception from ReadAsStringAsync
                // above skips it.
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ReplaceAssembledMaterialOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseString))
            {
                // The error body is parsed up to twice: first as TorvonixFaultException, then, if
                // that yields no Message, as a string dictionary.
                var definedException = ReadErrorBody<TorvonixFaultException>(responseString);
                if (definedException?.Message != null)
                {
                    throw definedException.GetAsFaultException();
                }
                else
                {
                    var dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
                    if (dictionaryResponse.ContainsKey("Message"))
                    {
                        // For a body such as {"Message":"Replacement not allowed","Detail":"x"}
                        // that reaches this branch, only "Replacement not allowed" becomes the
                        // fault text.
                        throw new FaultException(dictionaryResponse["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseString);
                    }
                }
            }
            else
            {
                // A non-2xx reply with no content at all also ends here, because Content? yields
                // null.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Returns the DisassembleMaterialOutput parsed from a 2xx body. Every other outcome leaves
        /// by an exception, so an error reply never produces a return value.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.DisassembleMaterialOutput DisassembleMaterial(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.DisassembleMaterialInput input)
        {
            var httpClient = GetHttpClientInstance();
            var methodName = "DisassembleMaterial";
            var requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                // PostAsync with a formatter sets the request content type from the
                // JsonMediaTypeFormatter, which is application/json by default.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                // As with every operation here, a null InnerException leaves the
                // EndpointNotFoundException with no inner exception to inspect.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.DisassembleMaterialOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseString))
            {
                var definedException = ReadErrorBody<TorvonixFaultException>(responseString);
                // Because the check is on Message and not on the object alone, a JSON body that
                // parses into a TorvonixFaultException with no Message is still tried as a
                // dictionary.
                if (definedException?.Message != null)
                {
                    throw definedException.GetAsFaultException();
                }
                else
                {
                    var dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
                    if (dictionaryResponse.ContainsKey("Message"))
                    {
                        throw new FaultException(dictionaryResponse["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseString);
                    }
                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ExpandMaterialOutput ExpandMaterial(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ExpandMaterialInput input)
        {
            var httpClient = GetHttpClientInstance();
            // Keep this in step with the server's operation name; a mismatch shows up as an error
            // reply, not at compile time.
            var methodName = "ExpandMaterial";
            var requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            // A 3xx reply that the handler does not follow is not a success status, so it goes
            // through the error branch below.
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ExpandMaterialOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            // A 404 for a mistyped operation name is handled here like any other server error, not
            // as EndpointNotFoundException, which this method raises only for failures of the
            // request itself.
            var responseString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseString))
            {
                var definedException = ReadErrorBody<TorvonixFaultException>(responseString);
                if (definedException?.Message != null)
                {
                    throw definedException.GetAsFaultException();
                }
                else
                {
                    var dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
                    if (dictionaryResponse.ContainsKey("Message"))
                    {
                        // If neither read finds a Message, the next branch still throws, so no
                        // error reply falls through to a normal return.
                        throw new FaultException(dictionaryResponse["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseString);
                    }
                }
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CollapseMaterialOutput CollapseMaterial(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.CollapseMaterialInput input)
        {
            var httpClient = GetHttpClientInstance();
            var methodName = "CollapseMaterial";
            var requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                // Each call builds a new JsonMediaTypeFormatter; only the settings object is
                // shared between calls.
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CollapseMaterialOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseString = response.Content?.ReadAsStringAsync().Result;
            // The status code alone does not decide the exception type; the body does, so a 400
            // and a 500 with the same body produce the same exception.
            if (!string.IsNullOrWhiteSpace(responseString))
            {
                var definedException = ReadErrorBody<TorvonixFaultException>(responseString);
                if (definedException?.Message != null)
                {
                    throw definedException.GetAsFaultException();
                }
                else
                {
                    var dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
                    if (dictionaryResponse.ContainsKey("Message"))
                    {
                        throw new FaultException(dictionaryResponse["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseString);
                    }
                }
            }
            else
            {
                // The message is built by HttpResponseErrorFormat with "CollapseMaterial", which
                // tells a caller which operation got the blank reply.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }

        /// <summary>
        /// Same shape as the other operations. The status and body branching is written out in each
        /// method, so a change to the error handling has to be repeated in every one of them.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CollapseAllSubMaterialsOutput CollapseAllSubMaterials(Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.CollapseAllSubMaterialsInput input)
        {
            var httpClient = GetHttpClientInstance();
            var methodName = "CollapseAllSubMaterials";
            var requestUri = String.Format("{0}{1}", this.ResourceBaseAddress, methodName);
            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), aggregateException.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialization failures are not caught here, so a malformed success body
                // reaches the caller as a Json.NET exception.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CollapseAllSubMaterialsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            var responseString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(responseString))
            {
                var definedException = ReadErrorBody<TorvonixFaultException>(responseString);
                if (definedException?.Message != null)
                {
                    throw definedException.GetAsFaultException();
                }
                else
                {
                    var dictionaryResponse = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();
                    if (dictionaryResponse.ContainsKey("Message"))
                    {
                        throw new FaultException(dictionaryResponse["Message"]);
                    }
                    else
                    {
                        throw new FaultException(responseString);
                    }
                }
            }
            else
            {
                // The methodName passed here fills ErrorMessages.HttpResponseErrorFormat, so the
                // message names CollapseAllSubMaterials.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
        }
        #endregion
    }
}
