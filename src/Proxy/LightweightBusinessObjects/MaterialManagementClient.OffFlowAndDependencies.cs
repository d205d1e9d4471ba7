/*
 * Calls a remote material-management service over HTTP for eight operations: retrieving and
 * terminating materials, changing off-flow information, performing checklist items, loading
 * off-flows, managing and querying dependencies, and loading durable resolution contexts. Each
 * public method appends a fixed resource name to ResourceBaseAddress, posts its input object as
 * JSON through the HttpClient the base class supplies, and blocks until the reply arrives. The
 * state they share comes from the base class and ClientConfigurationProvider: the client instance,
 * the base address and the serializer settings, which are used both to write the request and to
 * read the reply. The methods never call one another, and none needs another to run first. Error
 * replies become exceptions through a fixed order of parse attempts, ending with a transport-level
 * exception when the body is blank.
 */
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class MaterialManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Posts the input as JSON to ResourceBaseAddress + "RetrieveMaterials" and blocks until
        /// the call completes. A success status returns the deserialized output. A failure status
        /// throws a FaultException if the body carries an error message. Otherwise it throws
        /// TorvonixHttpClientException. Every method below follows this same sequence and differs
        /// only in resource name and output type.
        /// </summary>
        public RetrieveMaterialsOutput RetrieveMaterials(RetrieveMaterialsInput input)
        {
            // The client comes from the base class and this method never disposes it, so repeated
            // calls reuse whatever instance GetHttpClientInstance hands back.
            HttpClient clientInstance = GetHttpClientInstance();
            // The resource name is also passed to both ErrorMessages formats, so exception text
            // names the operation that failed; it must match the server route exactly.
            string resourceName = "RetrieveMaterials";
            // The parts are joined with no separator, so ResourceBaseAddress must end with a
            // slash: a base of "api/" gives "api/RetrieveMaterials", while "api" would give
            // "apiRetrieveMaterials".
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            // Declared outside the try so it can be used below; every catch rethrows, so the
            // compiler knows it is assigned once execution passes the try.
            HttpResponseMessage response;

            try
            {
                // Reading .Result blocks the calling thread until the reply arrives, and a faulted
                // task surfaces wrapped in an AggregateException, which is why the first catch
                // exists. A new formatter is built per call and shares its settings with the
                // deserializer below, so the request and the reply use the same JSON conventions.
                response = clientInstance.PostAsync(
                    requestUri,
                    input,
                    new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }
                ).Result;
            }
            catch (AggregateException ex)
            {
                // The wrapped InnerException is the real transport failure, such as an
                // HttpRequestException for a refused connection or a TaskCanceledException on
                // timeout; whatever the cause, callers see an EndpointNotFoundException.
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }
            catch (Exception ex)
            {
                // Anything thrown outside the task, for example synchronously by PostAsync or
                // while building the formatter, lands here and is mapped to the same exception
                // type as a transport failure.
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }

            // IsSuccessStatusCode holds for 200 through 299; a 204 with an empty body reads as "",
            // which Newtonsoft deserializes to a null output rather than throwing.
            if (response.IsSuccessStatusCode)
            {
                // The whole body is read into a string before the dispose below, since disposing
                // the response also releases its content stream.
                string data = response.Content.ReadAsStringAsync().Result;

                // The response is disposed only on the success path. The error paths leave it
                // open, and the last one hands it to TorvonixHttpClientException.
                response.Dispose();
                // A body that is not valid JSON for the output type makes Newtonsoft throw, and
                // that exception is not caught here, so it reaches the caller unchanged.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<RetrieveMaterialsOutput>(
                    data, ClientConfigurationProvider.ReadSerializerSettings
                );
            }

            // The null-conditional guards against a response with no content. A null or whitespace
            // body skips every fault parse and falls through to TorvonixHttpClientException.
            string errorResponse = response.Content?.ReadAsStringAsync().Result;

            // For example a 500 with a body of only spaces skips this block and ends in
            // TorvonixHttpClientException.
            if (!string.IsNullOrWhiteSpace(errorResponse))
            {
                // First and most specific reading: the service's own fault shape. ReadErrorBody is
                // called with the same text up to twice, once per target type.
                TorvonixFaultException faultResponse = ReadErrorBody<TorvonixFaultException>(errorResponse);

                // A body that is not JSON of that shape, for example an array, reads as null and
                // goes on to the fallbacks below.
                if (faultResponse?.Message != null)
                {
                    // Whatever GetAsFaultException builds is thrown as is; the HTTP status code is
                    // not attached to it.
                    throw faultResponse.GetAsFaultException();
                }

                // Second try: read the body as a flat string map and use its "Message" entry, if
                // present. The lookup is case-sensitive on the default dictionary comparer, so
                // "message" does not match. Non-JSON text, or values that are not strings, count
                // as a map without "Message".
                Dictionary<string, string> errorRecord = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();

                // Reached only when the first parse yielded no Message. For example
                // {"Message":"Not allowed"} in a shape that did not fill the fault object throws
                // FaultException("Not allowed").
                if (errorRecord.ContainsKey("Message"))
                {
                    throw new FaultException(errorRecord["Message"]);
                }

                // Last fallback: the raw body becomes the fault text, so a plain-text or HTML
                // error page reaches the caller verbatim.
                throw new FaultException(errorResponse);
            }

            // The response is passed along so the caller can still read its status code and
            // headers.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }
        /// <summary>
        /// Posts to the "TerminateMaterials" resource and returns a TerminateMaterialsOutput on any
        /// 2xx reply, or throws per the error order described for RetrieveMaterials.
        /// </summary>
        public TerminateMaterialsOutput TerminateMaterials(TerminateMaterialsInput input)
        {
            HttpClient clientInstance = GetHttpClientInstance();
            string resourceName = "TerminateMaterials";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage response;

            try
            {
                // JsonMediaTypeFormatter wraps the input in ObjectContent, which sets the
                // application/json content type and serializes the object when the request is
                // sent.
                response = clientInstance.PostAsync(
                    requestUri,
                    input,
                    new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }
                ).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }

            if (response.IsSuccessStatusCode)
            {
                // ReadAsStringAsync decodes the body using the charset from the content headers
                // when one is given.
                string data = response.Content.ReadAsStringAsync().Result;

                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<TerminateMaterialsOutput>(
                    data, ClientConfigurationProvider.ReadSerializerSettings
                );
            }

            // With no body to parse, execution falls through to TorvonixHttpClientException
            // carrying the response.
            string errorResponse = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(errorResponse))
            {
                TorvonixFaultException faultResponse = ReadErrorBody<TorvonixFaultException>(errorResponse);

                // A Message of "" is not null and so still counts as a structured fault; the
                // thrown exception then has empty text.
                if (faultResponse?.Message != null)
                {
                    throw faultResponse.GetAsFaultException();
                }

                // The "?? new" fallback means ContainsKey below never runs on null, so an
                // unreadable body simply behaves as a map without "Message".
                Dictionary<string, string> errorRecord = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();

                if (errorRecord.ContainsKey("Message"))
                {
                    throw new FaultException(errorRecord["Message"]);
                }

                // A JSON array body such as [1,2] ends up here, passed through as raw text.
                throw new FaultException(errorResponse);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }
        /// <summary>
        /// Posts to the "ChangeMaterialOffFlowInformation" resource and returns the deserialized
        /// ChangeMaterialOffFlowInformationOutput.
        /// </summary>
        public ChangeMaterialOffFlowInformationOutput ChangeMaterialOffFlowInformation(ChangeMaterialOffFlowInformationInput input)
        {
            HttpClient clientInstance = GetHttpClientInstance();
            string resourceName = "ChangeMaterialOffFlowInformation";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage response;

            try
            {
                response = clientInstance.PostAsync(
                    requestUri,
                    input,
                    new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }
                ).Result;
            }
            catch (AggregateException ex)
            {
                // Timeouts, unreachable hosts and DNS failures all reach the caller as this one
                // exception type, told apart only by the inner exception.
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }

            if (response.IsSuccessStatusCode)
            {
                // Blocks a second time, now on reading the body; on a thread with a
                // single-threaded synchronization context this wait shares the risks of the
                // .Result above.
                string data = response.Content.ReadAsStringAsync().Result;

                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ChangeMaterialOffFlowInformationOutput>(
                    data, ClientConfigurationProvider.ReadSerializerSettings
                );
            }

            // With no body to parse, execution falls through to TorvonixHttpClientException
            // carrying the response.
            string errorResponse = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(errorResponse))
            {
                // Parsing happens only after the blank check, so ReadErrorBody never sees empty or
                // whitespace text.
                TorvonixFaultException faultResponse = ReadErrorBody<TorvonixFaultException>(errorResponse);

                if (faultResponse?.Message != null)
                {
                    throw faultResponse.GetAsFaultException();
                }

                Dictionary<string, string> errorRecord = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();

                if (errorRecord.ContainsKey("Message"))
                {
                    throw new FaultException(errorRecord["Message"]);
                }

                throw new FaultException(errorResponse);
            }

            // The message names "ChangeMaterialOffFlowInformation" through
            // HttpResponseErrorFormat, so the caller can tell which operation returned the bare
            // status.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }
        /// <summary>
        /// Posts to the "PerformMaterialChecklistItems" resource and returns the deserialized
        /// PerformMaterialChecklistItemsOutput.
        /// </summary>
        public PerformMaterialChecklistItemsOutput PerformMaterialChecklistItems(PerformMaterialChecklistItemsInput input)
        {
            HttpClient clientInstance = GetHttpClientInstance();
            string resourceName = "PerformMaterialChecklistItems";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage response;

            try
            {
                response = clientInstance.PostAsync(
                    requestUri,
                    input,
                    new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }
                ).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }
            catch (Exception ex)
            {
                // Both catches produce the same exception type and message, so which catch ran is
                // visible only through the inner exception.
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }

            if (response.IsSuccessStatusCode)
            {
                string data = response.Content.ReadAsStringAsync().Result;

                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<PerformMaterialChecklistItemsOutput>(
                    data, ClientConfigurationProvider.ReadSerializerSettings
                );
            }

            // With no body to parse, execution falls through to TorvonixHttpClientException
            // carrying the response.
            string errorResponse = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(errorResponse))
            {
                TorvonixFaultException faultResponse = ReadErrorBody<TorvonixFaultException>(errorResponse);

                // The null-conditional covers a null parse result and a null Message in one test;
                // either case moves on to the map fallback.
                if (faultResponse?.Message != null)
                {
                    throw faultResponse.GetAsFaultException();
                }

                Dictionary<string, string> errorRecord = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();

                if (errorRecord.ContainsKey("Message"))
                {
                    // The map lookup uses the exact key "Message"; other error fields in the body,
                    // such as codes or details, are dropped.
                    throw new FaultException(errorRecord["Message"]);
                }

                throw new FaultException(errorResponse);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }
        /// <summary>
        /// Posts to the "LoadMaterialsOffFlows" resource and returns the deserialized
        /// LoadMaterialsOffFlowsOutput.
        /// </summary>
        public LoadMaterialsOffFlowsOutput LoadMaterialsOffFlows(LoadMaterialsOffFlowsInput input)
        {
            HttpClient clientInstance = GetHttpClientInstance();
            string resourceName = "LoadMaterialsOffFlows";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage response;

            try
            {
                response = clientInstance.PostAsync(
                    requestUri,
                    input,
                    new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }
                ).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }

            if (response.IsSuccessStatusCode)
            {
                // Content on a successful response is used without a null check, unlike the error
                // path below.
                string data = response.Content.ReadAsStringAsync().Result;

                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<LoadMaterialsOffFlowsOutput>(
                    data, ClientConfigurationProvider.ReadSerializerSettings
                );
            }

            // With no body to parse, execution falls through to TorvonixHttpClientException
            // carrying the response.
            string errorResponse = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(errorResponse))
            {
                TorvonixFaultException faultResponse = ReadErrorBody<TorvonixFaultException>(errorResponse);

                // A Message made only of whitespace is still non-null, so it is thrown as a
                // structured fault rather than falling back.
                if (faultResponse?.Message != null)
                {
                    throw faultResponse.GetAsFaultException();
                }

                Dictionary<string, string> errorRecord = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();

                if (errorRecord.ContainsKey("Message"))
                {
                    throw new FaultException(errorRecord["Message"]);
                }

                // Every non-blank error body ends in one of the three throws above, so the
                // TorvonixHttpClientException below is reached only for null or blank bodies.
                throw new FaultException(errorResponse);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }
        /// <summary>
        /// Posts to the "ManageMaterialDependencies" resource and returns the deserialized
        /// ManageMaterialDependenciesOutput.
        /// </summary>
        public ManageMaterialDependenciesOutput ManageMaterialDependencies(ManageMaterialDependenciesInput input)
        {
            HttpClient clientInstance = GetHttpClientInstance();
            string resourceName = "ManageMaterialDependencies";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage response;

            try
            {
                // The input is serialized as given, with no null check, under the shared
                // serializer settings.
                response = clientInstance.PostAsync(
                    requestUri,
                    input,
                    new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }
                ).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }

            if (response.IsSuccessStatusCode)
            {
                string data = response.Content.ReadAsStringAsync().Result;

                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ManageMaterialDependenciesOutput>(
                    data, ClientConfigurationProvider.ReadSerializerSettings
                );
            }

            // With no body to parse, execution falls through to TorvonixHttpClientException
            // carrying the response.
            string errorResponse = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(errorResponse))
            {
                TorvonixFaultException faultResponse = ReadErrorBody<TorvonixFaultException>(errorResponse);

                if (faultResponse?.Message != null)
                {
                    throw faultResponse.GetAsFaultException();
                }

                // The dictionary targets string values, so a body such as {"Message":{"text":"x"}}
                // may not read as a string map and ends as raw text below.
                Dictionary<string, string> errorRecord = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();

                if (errorRecord.ContainsKey("Message"))
                {
                    throw new FaultException(errorRecord["Message"]);
                }

                throw new FaultException(errorResponse);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }
        /// <summary>
        /// Posts to the "GetMaterialDependenciesByMaterial" resource and returns the deserialized
        /// GetMaterialDependenciesByMaterialOutput.
        /// </summary>
        public GetMaterialDependenciesByMaterialOutput GetMaterialDependenciesByMaterial(GetMaterialDependenciesByMaterialInput input)
        {
            HttpClient clientInstance = GetHttpClientInstance();
            string resourceName = "GetMaterialDependenciesByMaterial";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage response;

            try
            {
                response = clientInstance.PostAsync(
                    requestUri,
                    input,
                    new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }
                ).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }

            if (response.IsSuccessStatusCode)
            {
                string data = response.Content.ReadAsStringAsync().Result;

                response.Dispose();
                // The same settings object that formatted the request is used here, so property
                // naming and date handling match in both directions.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetMaterialDependenciesByMaterialOutput>(
                    data, ClientConfigurationProvider.ReadSerializerSettings
                );
            }

            // With no body to parse, execution falls through to TorvonixHttpClientException
            // carrying the response.
            string errorResponse = response.Content?.ReadAsStringAsync().Result;

            if (!string.IsNullOrWhiteSpace(errorResponse))
            {
                TorvonixFaultException faultResponse = ReadErrorBody<TorvonixFaultException>(errorResponse);

                if (faultResponse?.Message != null)
                {
                    throw faultResponse.GetAsFaultException();
                }

                // Parses the same errorResponse text again, now as a string map.
                Dictionary<string, string> errorRecord = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();

                if (errorRecord.ContainsKey("Message"))
                {
                    throw new FaultException(errorRecord["Message"]);
                }

                throw new FaultException(errorResponse);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }
        /// <summary>
        /// Posts to the "LoadMaterialDurableResolutionContexts" resource and returns the
        /// deserialized LoadMaterialDurableResolutionContextsOutput.
        /// </summary>
        public LoadMaterialDurableResolutionContextsOutput LoadMaterialDurableResolutionContexts(LoadMaterialDurableResolutionContextsInput input)
        {
            HttpClient clientInstance = GetHttpClientInstance();
            string resourceName = "LoadMaterialDurableResolutionContexts";
            string requestUri = string.Format("{0}{1}", ResourceBaseAddress, resourceName);
            HttpResponseMessage response;

            try
            {
                response = clientInstance.PostAsync(
                    requestUri,
                    input,
                    new JsonMediaTypeFormatter
                    {
                        SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                    }
                ).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(
                    ErrorMessages.UnknownErrorInHttpRequestFormat(resourceName), ex.InnerException
                );
            }

            if (response.IsSuccessStatusCode)
            {
                string data = response.Content.ReadAsStringAsync().Result;

                response.Dispose();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<LoadMaterialDurableResolutionContextsOutput>(
                    data, ClientConfigurationProvider.ReadSerializerSettings
                );
            }

            // With no body to parse, execution falls through to TorvonixHttpClientException
            // carrying the response.
            string errorResponse = response.Content?.ReadAsStringAsync().Result;

            // The whitespace test also rejects null, which arises when the response carries no
            // content object.
            if (!string.IsNullOrWhiteSpace(errorResponse))
            {
                TorvonixFaultException faultResponse = ReadErrorBody<TorvonixFaultException>(errorResponse);

                if (faultResponse?.Message != null)
                {
                    throw faultResponse.GetAsFaultException();
                }

                Dictionary<string, string> errorRecord = ReadErrorBody<Dictionary<string, string>>(errorResponse) ?? new Dictionary<string, string>();

                if (errorRecord.ContainsKey("Message"))
                {
                    throw new FaultException(errorRecord["Message"]);
                }

                // The raw body here can be long, for example a full HTML page, and becomes the
                // exception text unchanged.
                throw new FaultException(errorResponse);
            }

            // Reached for non-2xx replies whose body is null or blank, with the operation name in
            // the message and the response attached.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resourceName), response);
        }
    }
}
