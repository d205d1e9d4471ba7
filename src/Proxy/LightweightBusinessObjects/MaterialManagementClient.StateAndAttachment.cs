/*
 * Exposes nine remote material-management operations as blocking calls. Each public method posts
 * its input object as JSON to a path built from ResourceBaseAddress plus the operation name, waits
 * for the reply, and returns the output type decoded with the same serializer settings. The
 * methods keep no state of their own. The HTTP client, the base address, the serializer settings,
 * ReadErrorBody and the error-message helpers all come from TorvonixHttpClientBase or from other
 * parts of this partial class. Failures come back as System.ServiceModel exceptions, so callers
 * can treat them like service faults or unreachable endpoints.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class MaterialManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Posts the input as JSON to the SetMaterialMainStateModel endpoint and blocks until the
        /// reply arrives. It returns the decoded output. A server-side error reaches the caller as
        /// a FaultException, a send failure as an EndpointNotFoundException, and an error status
        /// with no body as a TorvonixHttpClientException. The methods below repeat this same
        /// sequence and differ only in the method name and in the input and output types.
        /// </summary>
        public SetMaterialMainStateModelOutput SetMaterialMainStateModel(SetMaterialMainStateModelInput input)
        {
            // The client is fetched from the base class at the start of every call and is not
            // disposed here, so this method does not own its lifetime.
            HttpClient client = GetHttpClientInstance();
            // The method name is both the last segment of the request path and the operation name placed
            // in error messages. It must match the server's operation name exactly.
            const string methodName = "SetMaterialMainStateModel";
            // The method name is appended straight after ResourceBaseAddress with nothing in between, so
            // the base address has to end with the separator itself. For example, a base of
            // ".../MaterialManagement/" gives ".../MaterialManagement/SetMaterialMainStateModel".
            string fullUriPath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                // The same ReadSerializerSettings object drives both the request formatter and the
                // final JsonConvert call, so settings such as property naming apply the same way
                // in both directions. Reading .Result blocks the calling thread until the response
                // headers arrive. A failure in the send surfaces here wrapped in an
                // AggregateException, not as the raw exception.
                response = client.PostAsync(fullUriPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                // The AggregateException produced by .Result is only a wrapper, so its inner
                // exception, the real send failure, is attached to the EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                // Any other exception raised while the request is being started is also reported
                // as an unreachable endpoint. Because the AggregateException handler comes first,
                // this handler only sees exceptions that were not raised through .Result.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            // IsSuccessStatusCode is true only for statuses 200 to 299. A 404 or a 500 enters this
            // branch and never reaches deserialization, while a 204 counts as success and is
            // decoded from whatever body it carries.
            if (!response.IsSuccessStatusCode)
            {
                // The null-conditional read gives null when the response has no content object.
                // Null then fails the whitespace check below and leads straight to
                // TorvonixHttpClientException.
                string responseError = response.Content?.ReadAsStringAsync().Result;
                // A body of only spaces or line breaks counts as empty. For example, a 500 with
                // body "  " skips all three parsing attempts and ends in
                // TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(responseError))
                {
                    // The structured fault shape is tried first, because it can carry more than a
                    // bare message.
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);
                    // A null result or a null Message means the body did not match the structured
                    // fault shape, so the code falls through to the looser dictionary form. A
                    // matching object with an empty Message still counts as a match.
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    // If ReadErrorBody gives null, an empty dictionary stands in. That way the key
                    // lookup below runs without a null check and falls through to the raw-body
                    // fault.
                    Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();
                    if (faultDictionary.ContainsKey("Message"))
                    {
                        // Only the "Message" entry is kept. Any other keys in the error body are
                        // dropped. The key match is case-sensitive, so a body whose key is
                        // "message" falls through to the raw-body fault.
                        throw new FaultException(faultDictionary["Message"]);
                    }

                    // The last resort uses the whole unparsed body text as the fault reason, so a
                    // caller still sees what the server sent.
                    throw new FaultException(responseError);
                }

                // The response object is handed to the exception, so a handler can still inspect
                // the status code and headers.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
            // The body has to be read before the response is disposed, because disposing the
            // response also disposes its content and any read after that throws.
            string responseContent = response.Content.ReadAsStringAsync().Result;
            response.Dispose();

            // The body is decoded straight into the output type. JSON properties with no matching
            // member are handled as the shared serializer settings dictate.
            return JsonConvert.DeserializeObject<SetMaterialMainStateModelOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
        }
        /// <summary>
        /// Posts AdjustMaterialStateInput to the AdjustMaterialState path and returns
        /// AdjustMaterialStateOutput, with the same blocking behaviour and the same exception
        /// mapping as SetMaterialMainStateModel.
        /// </summary>
        public AdjustMaterialStateOutput AdjustMaterialState(AdjustMaterialStateInput input)
        {
            HttpClient client = GetHttpClientInstance();
            // The method name must match the server operation name, because it forms the path segment.
            const string methodName = "AdjustMaterialState";
            // With a base address ending in "/", the request goes to that base followed by
            // "AdjustMaterialState". Without the trailing separator, the name would be glued onto
            // the last segment of the base.
            string fullUriPath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(fullUriPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                // Both error-message helpers take methodName, so a failure message names
                // AdjustMaterialState and shows which of these near-identical calls failed.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            if (!response.IsSuccessStatusCode)
            {
                string responseError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseError))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);
                    if (torvonixFaultException?.Message != null)
                    {
                        // Throwing the converted fault here stops the method, so the dictionary
                        // and raw-body checks below never run for a body that matched the
                        // structured shape.
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();
                    if (faultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(faultDictionary["Message"]);
                    }

                    throw new FaultException(responseError);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
            string responseContent = response.Content.ReadAsStringAsync().Result;
            response.Dispose();

            // The result can be null if the body decodes to a JSON null, and callers of
            // AdjustMaterialState receive it unchanged.
            return JsonConvert.DeserializeObject<AdjustMaterialStateOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
        }
        /// <summary>
        /// Posts AttachMaterialsInput to the AttachMaterials path and returns
        /// AttachMaterialsOutput. The only difference from the other methods is the type pair and
        /// the path segment.
        /// </summary>
        public AttachMaterialsOutput AttachMaterials(AttachMaterialsInput input)
        {
            HttpClient client = GetHttpClientInstance();
            const string methodName = "AttachMaterials";
            string fullUriPath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                // A new JsonMediaTypeFormatter is built for every request, so each call picks up
                // the serializer settings as ReadSerializerSettings returns them at that moment.
                response = client.PostAsync(fullUriPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            // A non-empty error body always ends in a FaultException, and an empty one in a
            // TorvonixHttpClientException.
            if (!response.IsSuccessStatusCode)
            {
                string responseError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseError))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);
                    if (torvonixFaultException?.Message != null)
                    {
                        // GetAsFaultException turns the decoded server fault into the exception
                        // the caller receives, keeping the server's own description in place of a
                        // generic HTTP error.
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();
                    if (faultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(faultDictionary["Message"]);
                    }

                    throw new FaultException(responseError);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
            string responseContent = response.Content.ReadAsStringAsync().Result;
            response.Dispose();

            // This is the only path that returns a value. Every non-success status leaves through
            // one of the throws above.
            return JsonConvert.DeserializeObject<AttachMaterialsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
        }
        /// <summary>
        /// Posts LogMaterialEventInput to the LogMaterialEvent path and returns
        /// LogMaterialEventOutput, blocking until the server answers or the send fails.
        /// </summary>
        public LogMaterialEventOutput LogMaterialEvent(LogMaterialEventInput input)
        {
            HttpClient client = GetHttpClientInstance();
            const string methodName = "LogMaterialEvent";
            string fullUriPath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                // Input is serialized as the request body exactly as given. Nothing here checks it
                // beforehand, so any problem with the input shows up only as a server fault or a
                // send failure.
                response = client.PostAsync(fullUriPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            if (!response.IsSuccessStatusCode)
            {
                string responseError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseError))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();
                    if (faultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(faultDictionary["Message"]);
                    }

                    throw new FaultException(responseError);
                }

                // This point is reached only when the status is not a success and the body is
                // null, empty or whitespace, so there is no server text to report.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
            string responseContent = response.Content.ReadAsStringAsync().Result;
            response.Dispose();

            return JsonConvert.DeserializeObject<LogMaterialEventOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
        }
        /// <summary>
        /// Posts FullUpdateMaterialInput to the FullUpdateMaterial path and returns
        /// FullUpdateMaterialOutput, sharing the exception mapping described for
        /// SetMaterialMainStateModel.
        /// </summary>
        public FullUpdateMaterialOutput FullUpdateMaterial(FullUpdateMaterialInput input)
        {
            HttpClient client = GetHttpClientInstance();
            const string methodName = "FullUpdateMaterial";
            // The operation name is joined as written with no encoding, which works because every
            // name in this class is plain letters.
            string fullUriPath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(fullUriPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            if (!response.IsSuccessStatusCode)
            {
                string responseError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseError))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    // The dictionary form expects the body to be a flat JSON object of string
                    // values. A body the dictionary reader cannot turn into a dictionary ends in
                    // the raw-body fault below.
                    Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();
                    if (faultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(faultDictionary["Message"]);
                    }

                    throw new FaultException(responseError);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
            string responseContent = response.Content.ReadAsStringAsync().Result;
            response.Dispose();

            return JsonConvert.DeserializeObject<FullUpdateMaterialOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
        }
        /// <summary>
        /// Posts UpdateMaterialRelationsInput to the UpdateMaterialRelations path and returns
        /// UpdateMaterialRelationsOutput.
        /// </summary>
        public UpdateMaterialRelationsOutput UpdateMaterialRelations(UpdateMaterialRelationsInput input)
        {
            HttpClient client = GetHttpClientInstance();
            const string methodName = "UpdateMaterialRelations";
            string fullUriPath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                // Like the other methods, this blocks on the POST task rather than awaiting it, so
                // the caller's thread is held for the whole round trip.
                response = client.PostAsync(fullUriPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            if (!response.IsSuccessStatusCode)
            {
                string responseError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseError))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();
                    if (faultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(faultDictionary["Message"]);
                    }

                    throw new FaultException(responseError);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
            // Dispose comes after this read because disposing the response first would make this
            // read throw.
            string responseContent = response.Content.ReadAsStringAsync().Result;
            response.Dispose();

            return JsonConvert.DeserializeObject<UpdateMaterialRelationsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
        }
        /// <summary>
        /// Posts DetachAllMaterialsInput to the DetachAllMaterials path and returns
        /// DetachAllMaterialsOutput.
        /// </summary>
        public DetachAllMaterialsOutput DetachAllMaterials(DetachAllMaterialsInput input)
        {
            HttpClient client = GetHttpClientInstance();
            const string methodName = "DetachAllMaterials";
            // The path is rebuilt from ResourceBaseAddress on each call, so a change to the base
            // address takes effect from the next request.
            string fullUriPath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(fullUriPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            if (!response.IsSuccessStatusCode)
            {
                // The error body is read here only on the failure branch. The success path reads
                // the content separately further down.
                string responseError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseError))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();
                    if (faultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(faultDictionary["Message"]);
                    }

                    throw new FaultException(responseError);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
            string responseContent = response.Content.ReadAsStringAsync().Result;
            response.Dispose();

            return JsonConvert.DeserializeObject<DetachAllMaterialsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
        }
        /// <summary>
        /// Posts DetachMaterialsInput to the DetachMaterials path and returns
        /// DetachMaterialsOutput. Its path segment differs from DetachAllMaterials by one word, so
        /// it must be kept exactly as the server names it.
        /// </summary>
        public DetachMaterialsOutput DetachMaterials(DetachMaterialsInput input)
        {
            HttpClient client = GetHttpClientInstance();
            const string methodName = "DetachMaterials";
            string fullUriPath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                // The formatter sets the request content type to JSON, which the server endpoint
                // relies on to bind DetachMaterialsInput.
                response = client.PostAsync(fullUriPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            if (!response.IsSuccessStatusCode)
            {
                string responseError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseError))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();
                    if (faultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(faultDictionary["Message"]);
                    }

                    throw new FaultException(responseError);
                }

                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
            string responseContent = response.Content.ReadAsStringAsync().Result;
            response.Dispose();

            // Decoding errors from JsonConvert are not caught here and reach the caller as they
            // are, unlike send failures, which are wrapped.
            return JsonConvert.DeserializeObject<DetachMaterialsOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
        }
        /// <summary>
        /// Posts LoadContainersForMaterialInput to the LoadContainersForMaterial path and returns
        /// LoadContainersForMaterialOutput. Like every method in this class, it uses POST for the
        /// request.
        /// </summary>
        public LoadContainersForMaterialOutput LoadContainersForMaterial(LoadContainersForMaterialInput input)
        {
            HttpClient client = GetHttpClientInstance();
            const string methodName = "LoadContainersForMaterial";
            string fullUriPath = string.Format("{0}{1}", ResourceBaseAddress, methodName);
            HttpResponseMessage response;
            try
            {
                response = client.PostAsync(fullUriPath, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException exception)
            {
                // The inner exception attached here is the one the caller should inspect to find
                // the real network or connection error.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch (Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            if (!response.IsSuccessStatusCode)
            {
                string responseError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseError))
                {
                    TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(responseError);
                    if (torvonixFaultException?.Message != null)
                    {
                        throw torvonixFaultException.GetAsFaultException();
                    }

                    Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(responseError) ?? new Dictionary<string, string>();
                    if (faultDictionary.ContainsKey("Message"))
                    {
                        throw new FaultException(faultDictionary["Message"]);
                    }

                    throw new FaultException(responseError);
                }

                // The methodName passed in makes the message name LoadContainersForMaterial,
                // matching the path segment that was requested.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), response);
            }
            string responseContent = response.Content.ReadAsStringAsync().Result;
            response.Dispose();

            // The same settings object that serialized LoadContainersForMaterialInput decodes the
            // reply, which keeps the formats consistent across the round trip.
            return JsonConvert.DeserializeObject<LoadContainersForMaterialOutput>(responseContent, ClientConfigurationProvider.ReadSerializerSettings);
        }
    }
}
