/*
 * Exposes the area and facility operations of a remote HTTP API as blocking .NET calls. Every
 * public method follows one pipeline: it takes an HTTP client from the base class, builds a
 * relative address from ResourceBaseAddress and a fixed command name, POSTs the input object as
 * JSON, and waits for the reply. A reply with a 2xx status is read as text and deserialized into
 * the method's output type, using the same serializer settings that sent the request. Any other
 * reply becomes an exception chosen by what the error body contains, so no method returns a value
 * on failure. The class holds no per-call state, so nothing here requires one call to come before
 * another.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// Every operation method is a near copy of the others and differs only in its command string
    /// and its input and output types. A change to error handling or serialization therefore has to
    /// be repeated in each method, or their behaviour drifts apart. GetHttpClientInstance and
    /// ReadErrorBody are called unqualified and are not defined in this class, so they come from
    /// TorvonixHttpClientBase.
    /// </summary>
    public class AreaManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Default prefix placed in front of every command name. The trailing slash matters because
        /// the address is built by plain concatenation: without it, "api/Area" plus
        /// "CreateFacility" would become "api/AreaCreateFacility".
        /// </summary>
        const string DefaultResourceBaseAddress = "api/Area/";
        /// <summary>
        /// Read on every call rather than cached, so a subclass that overrides it changes the
        /// address of all operations at once. An override returning "custom/Area/" turns the
        /// CreateFacility address into "custom/Area/CreateFacility". An override must keep its own
        /// trailing slash, for the same reason as the constant.
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get { return DefaultResourceBaseAddress; }
        }
        /// <summary>
        /// Sends a CreateFacilityInput and returns the deserialized CreateFacilityOutput. The call
        /// ends in one of four ways: a value for any 2xx reply; EndpointNotFoundException when
        /// sending throws; a FaultException, or the exception built by GetAsFaultException, when a
        /// failed reply has a non-blank body; and TorvonixHttpClientException when a failed reply
        /// has a blank or missing body.
        /// </summary>
        public CreateFacilityOutput CreateFacility(CreateFacilityInput input)
        {
            // A client is obtained at the start of each call. This class keeps no field for it, so
            // the base class decides how client instances are created, shared and configured.
            var httpClient = GetHttpClientInstance();
            // The command name is used twice: as the last segment of the address, and as the
            // argument to the ErrorMessages formatters. Renaming it changes both the endpoint this
            // method reaches and the text of every error it throws.
            string command = "CreateFacility";
            // With the default prefix this gives "api/Area/CreateFacility". The address is
            // relative, so HttpClient resolves it against the BaseAddress of the client returned
            // by GetHttpClientInstance.
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                // The input is serialized by a JsonMediaTypeFormatter built for this request from
                // the shared serializer settings, so options such as property naming match those
                // used to read the reply. Reading .Result makes the call blocking: the calling
                // thread waits until the response, including its buffered content, has arrived or
                // the task has failed.
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                // A faulted task surfaces through .Result as an AggregateException. Its
                // InnerException holds the actual failure, such as an HttpRequestException when
                // the connection is refused. That inner failure, not the wrapper, becomes the
                // inner exception of the EndpointNotFoundException the caller receives.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                // An exception thrown outside the task is also reported as
                // EndpointNotFoundException. Here it is ex.InnerException that is passed on, not
                // ex itself, so an exception with no inner exception of its own yields an
                // EndpointNotFoundException whose InnerException is null.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            // IsSuccessStatusCode is true only for status codes 200 through 299. Every other code,
            // such as 400, 404 or 500, takes the error branch.
            if (response.IsSuccessStatusCode)
            {
                // The body is read into a string before the response is disposed, because
                // disposing the response also disposes its content.
                var responseJson = response.Content.ReadAsStringAsync().Result;
                // Only the success path disposes the response here. On the error path this method
                // does not dispose it, and in the blank-body case the response object is handed to
                // TorvonixHttpClientException.
                response.Dispose();
                // The reply is deserialized with the same settings that serialized the request, so
                // both directions agree on naming and on the other options those settings carry.
                return JsonConvert.DeserializeObject<CreateFacilityOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional covers a failed response that has no content object.
                // responseContent is then null, and IsNullOrWhiteSpace treats null the same as an
                // empty or all-space body.
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                // A blank error body carries nothing to decode, so it skips the fault parsing and
                // goes to the TorvonixHttpClientException at the end.
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    // The error body is first read as a TorvonixFaultException. A non-null Message
                    // means the server sent its own fault shape, and GetAsFaultException turns it
                    // into the fault that is thrown. The two fallbacks below run only when that
                    // Message is null.
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // The null-conditional also covers ReadErrorBody yielding null. In that case
                    // control moves on to the dictionary fallback instead of dereferencing a null
                    // fault.
                    if (fault?.Message != null)
                    {
                        // What is thrown is the exception that GetAsFaultException builds from the
                        // decoded object, not the decoded object itself.
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        // Second try: the body is read as a flat map of strings, so a server reply
                        // such as {"Message":"Area not found"} becomes a FaultException whose
                        // reason is "Area not found". A body that is not JSON of either shape
                        // goes on to the raw-text fallback below.
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        // ContainsKey uses the dictionary's default comparer, which is
                        // case-sensitive, so only the exact key "Message" matches. A body such as
                        // {"message":"x"} that reaches this point ends in the raw-text
                        // FaultException below, with the whole body as its reason.
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            // The reason here is the complete, unparsed body, so a plain-text
                            // reply such as Bad input becomes a FaultException whose reason is
                            // "Bad input". A longer error page also comes through whole, however
                            // long it is.
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            // Reached only when the failed reply's body is null, empty or whitespace, because
            // every non-blank branch above throws first. A 404 with an empty body, for example,
            // ends here, with the response passed to the exception undisposed.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Same pipeline as CreateFacility, posting to "api/Area/CreateFacilityTemplate" and
        /// returning CreateFacilityTemplateOutput. Only the command string and the two types
        /// differ.
        /// </summary>
        public CreateFacilityTemplateOutput CreateFacilityTemplate(CreateFacilityTemplateInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "CreateFacilityTemplate";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                // The serializer settings are fetched from ClientConfigurationProvider each time
                // this line runs, and a new formatter wraps them for this single request. Nothing
                // about serialization is stored on the client.
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<CreateFacilityTemplateOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    // For this command, as for all the others, the error body is decoded at most
                    // twice: first as TorvonixFaultException, then, only if that gives no Message,
                    // as a string map. The raw text is used only when neither decode produces a
                    // message.
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts an UpdateFacilityInput to "api/Area/UpdateFacility" and returns the deserialized
        /// UpdateFacilityOutput. The method sends nothing else and adds no retry: one request is
        /// made per call.
        /// </summary>
        public UpdateFacilityOutput UpdateFacility(UpdateFacilityInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "UpdateFacility";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                // If the server cannot be reached at all, for example because the connection is
                // refused, the task faults, .Result throws AggregateException, and the caller sees
                // EndpointNotFoundException naming "UpdateFacility" through the ErrorMessages
                // formatter.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output type is the only thing that differs between this line and the
                // matching line of every other method. If the reply's JSON does not fit
                // UpdateFacilityOutput, the outcome depends on the shared serializer settings.
                return JsonConvert.DeserializeObject<UpdateFacilityOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Although its name describes a lookup, this method still uses POST and carries
        /// GetFacilityByIdInput as the JSON body, not in the query string, like every method here.
        /// The address is "api/Area/GetFacilityById".
        /// </summary>
        public GetFacilityByIdOutput GetFacilityById(GetFacilityByIdInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "GetFacilityById";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            // A 200 reply whose body is a JSON object is deserialized into GetFacilityByIdOutput
            // and returned. A 404 reply never reaches deserialization; it goes to the error
            // branch, even if its body is valid JSON.
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetFacilityByIdOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        // A decoded fault with a non-null Message is thrown at once. The
                        // dictionary and raw-text fallbacks below are not attempted, even though
                        // the same body could also satisfy them.
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts to "api/Area/GetFacilityByName" and returns GetFacilityByNameOutput. As with the
        /// other lookups, the search criteria travel inside the JSON body of a POST.
        /// </summary>
        public GetFacilityByNameOutput GetFacilityByName(GetFacilityByNameInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "GetFacilityByName";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetFacilityByNameOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A failed lookup with a blank body leads to the TorvonixHttpClientException below,
                // not to a FaultException.
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    // The fault type is tried first because it is the richest shape: when it
                    // yields a Message, the thrown exception comes from GetAsFaultException rather
                    // than from the simpler FaultException constructors further down.
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts GetFacilitiesInput to "api/Area/GetFacilities" and returns GetFacilitiesOutput.
        /// Whatever filtering the input expresses happens on the server; this method only moves the
        /// objects across the wire.
        /// </summary>
        public GetFacilitiesOutput GetFacilities(GetFacilitiesInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "GetFacilities";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                // The whole call is synchronous: this line blocks until the request completes or
                // fails, and the method returns only after the body has been read as well.
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The JSON is turned into the output object only after the status has been
                // checked, so a failed reply never produces a partly filled GetFacilitiesOutput.
                return JsonConvert.DeserializeObject<GetFacilitiesOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts to "api/Area/GetAllFacilities" and returns GetAllFacilitiesOutput. Even with no
        /// filter to send, an input object is still posted as the body, because the pipeline always
        /// serializes its argument.
        /// </summary>
        public GetAllFacilitiesOutput GetAllFacilities(GetAllFacilitiesInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "GetAllFacilities";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                // The caller cannot tell a DNS failure, a refused connection and a timeout apart
                // by exception type, since all arrive as EndpointNotFoundException. The
                // distinction survives only in the inner exception taken from the
                // AggregateException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetAllFacilitiesOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            // For this command a failed reply with a blank body, such as a 500 with no content,
            // produces TorvonixHttpClientException with the message formatted for
            // "GetAllFacilities".
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts LoadFacilityAttributesInput to "api/Area/LoadFacilityAttributes" and returns
        /// LoadFacilityAttributesOutput.
        /// </summary>
        public LoadFacilityAttributesOutput LoadFacilityAttributes(LoadFacilityAttributesInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "LoadFacilityAttributes";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            // On any 2xx code, including 201 or 204, the body is read and deserialized. The method
            // does not distinguish among success codes.
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadFacilityAttributesOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    // Checking fault?.Message rather than fault alone means a body that decodes to
                    // a fault object with no Message is not thrown as a fault. It falls through to
                    // the string-map attempt instead.
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts UpdateFacilityAttributesInput to "api/Area/UpdateFacilityAttributes" and returns
        /// UpdateFacilityAttributesOutput.
        /// </summary>
        public UpdateFacilityAttributesOutput UpdateFacilityAttributes(UpdateFacilityAttributesInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "UpdateFacilityAttributes";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The settings object is read from ClientConfigurationProvider again here,
                // separately from the read made when sending.
                return JsonConvert.DeserializeObject<UpdateFacilityAttributesOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        // The ?? fallback guarantees a non-null dictionary, so the ContainsKey
                        // check below can run even when ReadErrorBody yields nothing for this
                        // body.
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts RemoveFacilityAttributesInput to "api/Area/RemoveFacilityAttributes" and returns
        /// RemoveFacilityAttributesOutput. Like every method here, it uses POST rather than the
        /// HTTP DELETE verb.
        /// </summary>
        public RemoveFacilityAttributesOutput RemoveFacilityAttributes(RemoveFacilityAttributesInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "RemoveFacilityAttributes";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                // Only the inner exception of the AggregateException is kept. If the task failed
                // with more than one exception, any beyond the first are not carried into
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveFacilityAttributesOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            // For a body of {"Message":"Attribute missing","Code":"7"}, only the
                            // Message value, "Attribute missing", becomes the reason; the other
                            // keys are ignored.
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts to "api/Area/LoadFacilityRelations" and returns LoadFacilityRelationsOutput.
        /// </summary>
        public LoadFacilityRelationsOutput LoadFacilityRelations(LoadFacilityRelationsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "LoadFacilityRelations";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            // Checking the status before touching the body keeps the two reading paths apart: the
            // success path reads Content directly, while the error path below uses a
            // null-conditional read.
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadFacilityRelationsOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            // Here the reason is the raw text, which may itself be JSON. A body of
                            // {"error":"x"}, which has no "Message" key, becomes a FaultException
                            // whose reason is the literal string {"error":"x"}.
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts AddFacilityRelationsInput to "api/Area/AddFacilityRelations" and returns
        /// AddFacilityRelationsOutput.
        /// </summary>
        public AddFacilityRelationsOutput AddFacilityRelations(AddFacilityRelationsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "AddFacilityRelations";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                // The input object is serialized only inside PostAsync, so a serialization error
                // in the input surfaces through one of the two catch blocks below as
                // EndpointNotFoundException, not as a JSON exception.
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AddFacilityRelationsOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            // Every exit from the error branch is a throw, so control reaches this line only in
            // the blank-body case. The method therefore never returns null for a failed reply.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts to "api/Area/RemoveFacilityRelations" and returns RemoveFacilityRelationsOutput.
        /// </summary>
        public RemoveFacilityRelationsOutput RemoveFacilityRelations(RemoveFacilityRelationsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "RemoveFacilityRelations";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // The content is read synchronously through .Result, after PostAsync has already
                // buffered it, so this step does not wait on the network a second time.
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveFacilityRelationsOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    // The same body string is decoded up to twice here, once per target shape, and
                    // kept unchanged for the raw-text fallback.
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts UpdateFacilityRelationsInput to "api/Area/UpdateFacilityRelations" and returns
        /// UpdateFacilityRelationsOutput.
        /// </summary>
        public UpdateFacilityRelationsOutput UpdateFacilityRelations(UpdateFacilityRelationsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "UpdateFacilityRelations";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                // The error text is built from the command name "UpdateFacilityRelations", so log
                // entries and messages identify which operation failed to send.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateFacilityRelationsOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        // A JSON body such as {"Message":null} also contains the key, so it passes
                        // this check and the FaultException is built from the null value that the
                        // key holds.
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts FullUpdateFacilityInput to "api/Area/FullUpdateFacility" and returns
        /// FullUpdateFacilityOutput. Whatever the input object holds is sent whole, as one JSON
        /// body.
        /// </summary>
        public FullUpdateFacilityOutput FullUpdateFacility(FullUpdateFacilityInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "FullUpdateFacility";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            // A 3xx status is outside the 200 to 299 range, so if the handler behind the client
            // does not follow a redirect itself, the redirect reply lands in the error branch.
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<FullUpdateFacilityOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            // TorvonixHttpClientException receives both the formatted message for
            // "FullUpdateFacility" and the response object itself, so the status code is reachable
            // through the exception rather than through the message text alone.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts TerminateFacilityInput to "api/Area/TerminateFacility" and returns
        /// TerminateFacilityOutput.
        /// </summary>
        public TerminateFacilityOutput TerminateFacility(TerminateFacilityInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "TerminateFacility";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            // Only the status line decides between the two branches; the headers and content type
            // of the reply are not inspected.
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<TerminateFacilityOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        // The fault thrown here replaces any generic error for this command. A
                        // caller that handles only TorvonixHttpClientException will not catch it.
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts UnterminateFacilityInput to "api/Area/UnterminateFacility" and returns
        /// UnterminateFacilityOutput. It shares every step with TerminateFacility except the
        /// command string and types.
        /// </summary>
        public UnterminateFacilityOutput UnterminateFacility(UnterminateFacilityInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "UnterminateFacility";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                // The call is not retried after a send failure. One failed attempt is reported
                // immediately as EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UnterminateFacilityOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts to "api/Area/LoadShippingFacilities" and returns LoadShippingFacilitiesOutput.
        /// </summary>
        public LoadShippingFacilitiesOutput LoadShippingFacilities(LoadShippingFacilitiesInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "LoadShippingFacilities";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                // Because the method waits on .Result, calling it from a thread whose
                // synchronization context the awaited task needs to resume on can block that
                // thread until the request finishes.
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadShippingFacilitiesOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // responseContent is read in full whatever its size, since the fallbacks below
                // need the whole string either to decode it or to use it as a reason.
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts AddShippingFacilitiesInput to "api/Area/AddShippingFacilities" and returns
        /// AddShippingFacilitiesOutput.
        /// </summary>
        public AddShippingFacilitiesOutput AddShippingFacilities(AddShippingFacilitiesInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "AddShippingFacilities";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Deserialization runs after Dispose, using only the string already read, so the
                // disposed response is no longer touched at this point.
                return JsonConvert.DeserializeObject<AddShippingFacilitiesOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            // Reached for this command only when the failed reply's body is blank. Any body with
            // visible characters leads to one of the FaultException paths above.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts RemoveShippingFacilitiesInput to "api/Area/RemoveShippingFacilities" and returns
        /// RemoveShippingFacilitiesOutput.
        /// </summary>
        public RemoveShippingFacilitiesOutput RemoveShippingFacilities(RemoveShippingFacilitiesInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "RemoveShippingFacilities";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveShippingFacilitiesOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                // A body made only of spaces or newlines counts as blank, so it skips decoding and
                // ends in TorvonixHttpClientException, exactly as an empty body does.
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts CreateAreaInput to "api/Area/CreateArea" and returns CreateAreaOutput. From here
        /// on the commands target areas, but the pipeline is unchanged from the facility commands
        /// above.
        /// </summary>
        public CreateAreaOutput CreateArea(CreateAreaInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "CreateArea";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                // The same ResourceBaseAddress prefix serves both the facility commands and the
                // area commands, so one override moves all of them together.
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<CreateAreaOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        // The fault branch is checked before the dictionary branch, so a body that
                        // fits both shapes is thrown through GetAsFaultException, never as a plain
                        // FaultException.
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts to "api/Area/CreateAreaTemplate" and returns CreateAreaTemplateOutput.
        /// </summary>
        public CreateAreaTemplateOutput CreateAreaTemplate(CreateAreaTemplateInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "CreateAreaTemplate";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                // Timeouts follow this path as well: when the client's timeout cancels the task,
                // .Result throws AggregateException and the caller gets EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<CreateAreaTemplateOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts UpdateAreaInput to "api/Area/UpdateArea" and returns UpdateAreaOutput.
        /// </summary>
        public UpdateAreaOutput UpdateArea(UpdateAreaInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "UpdateArea";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // Content is read directly here without a null check, unlike the error path.
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateAreaOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        // Only string-to-string pairs are expected in this shape; the value under
                        // "Message" is used as is, without trimming or other processing.
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts GetAreaByIdInput to "api/Area/GetAreaById" and returns GetAreaByIdOutput. The
        /// identifier travels in the JSON body of a POST.
        /// </summary>
        public GetAreaByIdOutput GetAreaById(GetAreaByIdInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "GetAreaById";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            // Not-found results reported with a non-2xx status become exceptions here. A lookup
            // that the server answers with 200 and a null body is instead returned as whatever
            // deserialization produces.
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetAreaByIdOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            // The formatted message names "GetAreaById", and the undisposed response goes with the
            // exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts to "api/Area/GetAreaByName" and returns GetAreaByNameOutput.
        /// </summary>
        public GetAreaByNameOutput GetAreaByName(GetAreaByNameInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "GetAreaByName";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetAreaByNameOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        // Whatever GetAsFaultException returns is thrown as is; this method adds
                        // no command name or context to a server fault.
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts GetAreasInput to "api/Area/GetAreas" and returns GetAreasOutput.
        /// </summary>
        public GetAreasOutput GetAreas(GetAreasInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "GetAreas";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The entire result list, if the output holds one, arrives in this single body; no
                // paging is handled on the client side.
                return JsonConvert.DeserializeObject<GetAreasOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts GetAreasForFacilityInput to "api/Area/GetAreasForFacility" and returns
        /// GetAreasForFacilityOutput.
        /// </summary>
        public GetAreasForFacilityOutput GetAreasForFacility(GetAreasForFacilityInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "GetAreasForFacility";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                // Whatever the underlying cause of the send failure, the caller sees the same
                // exception type, carrying the message formatted for "GetAreasForFacility".
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetAreasForFacilityOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts to "api/Area/GetStepAndResourcesForArea" and returns
        /// GetStepAndResourcesForAreaOutput.
        /// </summary>
        public GetStepAndResourcesForAreaOutput GetStepAndResourcesForArea(GetStepAndResourcesForAreaInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "GetStepAndResourcesForArea";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetStepAndResourcesForAreaOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    // The typed fault is preferred because it can carry more than a message
                    // string; the string-map and raw-text branches below keep only text.
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts LoadAreaAttributesInput to "api/Area/LoadAreaAttributes" and returns
        /// LoadAreaAttributesOutput.
        /// </summary>
        public LoadAreaAttributesOutput LoadAreaAttributes(LoadAreaAttributesInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "LoadAreaAttributes";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            // A success status is trusted without checking the body; an empty 200 body is passed
            // straight to the deserializer.
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadAreaAttributesOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts UpdateAreaAttributesInput to "api/Area/UpdateAreaAttributes" and returns
        /// UpdateAreaAttributesOutput.
        /// </summary>
        public UpdateAreaAttributesOutput UpdateAreaAttributes(UpdateAreaAttributesInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "UpdateAreaAttributes";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateAreaAttributesOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            // This FaultException carries only a reason string, so nothing else
                            // from the error body reaches the caller.
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts RemoveAreaAttributesInput to "api/Area/RemoveAreaAttributes" and returns
        /// RemoveAreaAttributesOutput.
        /// </summary>
        public RemoveAreaAttributesOutput RemoveAreaAttributes(RemoveAreaAttributesInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "RemoveAreaAttributes";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                // The message is formatted with "RemoveAreaAttributes", and the inner exception is
                // taken from ex, as in every other method.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveAreaAttributesOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts to "api/Area/LoadAreaRelations" and returns LoadAreaRelationsOutput.
        /// </summary>
        public LoadAreaRelationsOutput LoadAreaRelations(LoadAreaRelationsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "LoadAreaRelations";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<LoadAreaRelationsOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                // Only failed replies with visible text enter decoding; a null or blank body skips
                // straight to the final throw.
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts AddAreaRelationsInput to "api/Area/AddAreaRelations" and returns
        /// AddAreaRelationsOutput.
        /// </summary>
        public AddAreaRelationsOutput AddAreaRelations(AddAreaRelationsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "AddAreaRelations";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<AddAreaRelationsOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            // Non-JSON bodies, such as an HTML error page from a proxy in front of
                            // the server, become the reason text here when neither decode yields a
                            // message.
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts RemoveAreaRelationsInput to "api/Area/RemoveAreaRelations" and returns
        /// RemoveAreaRelationsOutput.
        /// </summary>
        public RemoveAreaRelationsOutput RemoveAreaRelations(RemoveAreaRelationsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "RemoveAreaRelations";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                // Once the body has been read into a string, the response can be released; it is
                // disposed on the next line.
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<RemoveAreaRelationsOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts UpdateAreaRelationsInput to "api/Area/UpdateAreaRelations" and returns
        /// UpdateAreaRelationsOutput.
        /// </summary>
        public UpdateAreaRelationsOutput UpdateAreaRelations(UpdateAreaRelationsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "UpdateAreaRelations";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UpdateAreaRelationsOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            // The blank-body error for this command names "UpdateAreaRelations" through
            // ErrorMessages.HttpResponseErrorFormat.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts FullUpdateAreaInput to "api/Area/FullUpdateArea" and returns FullUpdateAreaOutput.
        /// </summary>
        public FullUpdateAreaOutput FullUpdateArea(FullUpdateAreaInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "FullUpdateArea";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<FullUpdateAreaOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    // ReadErrorBody is handed the same string each time; the body is never read
                    // from the response a second time.
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts TerminateAreaInput to "api/Area/TerminateArea" and returns TerminateAreaOutput.
        /// </summary>
        public TerminateAreaOutput TerminateArea(TerminateAreaInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "TerminateArea";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            // Because success is judged by the status code alone, a 2xx reply is returned as an
            // output object even if its body holds an error description.
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<TerminateAreaOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts UnterminateAreaInput to "api/Area/UnterminateArea" and returns
        /// UnterminateAreaOutput. It differs from TerminateArea only in its command string and
        /// types.
        /// </summary>
        public UnterminateAreaOutput UnterminateArea(UnterminateAreaInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "UnterminateArea";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<UnterminateAreaOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            // As in every method, the reason comes from the "Message" key alone; a
                            // body with only "error" or "detail" keys falls through to the raw
                            // text.
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts GetAreaPossibleTransitionsInput to "api/Area/GetAreaPossibleTransitions" and
        /// returns GetAreaPossibleTransitionsOutput.
        /// </summary>
        public GetAreaPossibleTransitionsOutput GetAreaPossibleTransitions(GetAreaPossibleTransitionsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "GetAreaPossibleTransitions";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                // This is the same blocking POST as every other method; the request is not sent
                // until this line runs, and the method cannot return before it completes.
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<GetAreaPossibleTransitionsOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
        /// <summary>
        /// Posts GetNonWorkingTimesForAreaInput to "api/Area/GetNonWorkingTimesForArea" and returns
        /// GetNonWorkingTimesForAreaOutput, using the same send, status check and error decoding as
        /// every other method in the class.
        /// </summary>
        public GetNonWorkingTimesForAreaOutput GetNonWorkingTimesForArea(GetNonWorkingTimesForAreaInput input)
        {
            var httpClient = GetHttpClientInstance();
            string command = "GetNonWorkingTimesForArea";
            var resourceAddress = string.Format("{0}{1}", ResourceBaseAddress, command);
            HttpResponseMessage response;
            try
            {
                response = httpClient.PostAsync(resourceAddress, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException agg)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), agg.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(command), ex.InnerException);
            }
            if (response.IsSuccessStatusCode)
            {
                var responseJson = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Any date or time values in the reply are parsed according to the shared
                // serializer settings, the same settings that formatted the request.
                return JsonConvert.DeserializeObject<GetNonWorkingTimesForAreaOutput>(responseJson, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                var responseContent = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseContent))
                {
                    var fault = ReadErrorBody<TorvonixFaultException>(responseContent);
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        var responseObject = ReadErrorBody<Dictionary<string, string>>(responseContent) ?? new Dictionary<string, string>();
                        if (responseObject.ContainsKey("Message"))
                        {
                            throw new FaultException(responseObject["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseContent);
                        }
                    }

                }
            }
            // As at the end of every method, control arrives here only for a failed reply whose
            // body is null or whitespace, so this method never returns normally after a failed
            // status.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(command), response);
        }
    }
}
