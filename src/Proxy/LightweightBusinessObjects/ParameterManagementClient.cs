/*
 * Exposes the parameter operations of a remote HTTP service as blocking calls, with one public
 * method per operation and every method following the same steps. A method appends its operation
 * name to ResourceBaseAddress to build a relative URI, POSTs the input as JSON through the client
 * from GetHttpClientInstance, and waits on the task. A 2xx reply body is deserialized into the
 * matching output type with the same serializer settings used for the request. Any other status
 * becomes an exception chosen by reading the error body, and failures while sending become
 * EndpointNotFoundException. The class holds no per-call state of its own beyond what the base
 * class and ClientConfigurationProvider supply.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
/// <summary>
/// Proxy class for ParameterManagementClient
/// <para> <see cref="Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientBase"/><cref langword="Type"/>  </para>
/// </summary>
public class ParameterManagementClient : TorvonixHttpClientBase
{
    /// <summary>
    /// Route prefix that every operation name is appended to. It carries the trailing slash itself
    /// because the URI is built by plain concatenation, so "api/Parameter/" + "UpdateParameter"
    /// gives "api/Parameter/UpdateParameter".
    /// </summary>
    private const string DefaultResourceBaseAddress = "api/Parameter/";

    /// <summary>
    /// Virtual, so a derived class can move every operation to another prefix. An override must
    /// also end with "/", since a value of "api/Other" would yield "api/OtherCreateParameter".
    /// </summary>
    protected virtual string ResourceBaseAddress => DefaultResourceBaseAddress;

    ///<Summary>
    ///<para>Navigo <see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.BusinessObjects.Parameter"/> method CreateParameter  </para>
    ///</summary>
    ///<param name="input"><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects.CreateParameterInput"/><cref langword="Type"/></param>
    ///<returns><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects.CreateParameterOutput"/><cref langword="Type"/></returns>
    public CreateParameterOutput CreateParameter(CreateParameterInput input)
    {
        // The client is requested from the base class on every call, and that class decides how it
        // is created or shared. HttpClient resolves the relative requestUri against the client's
        // BaseAddress.
        var httpClient = GetHttpClientInstance();
        // The operation name is both the last URI segment and the argument passed to the
        // ErrorMessages formatters, so changing it changes the route and the error text together.
        var restMethodName = "CreateParameter";
        // For this method this yields "api/Parameter/CreateParameter".
        var requestUri = $"{ResourceBaseAddress}{restMethodName}";
        HttpResponseMessage httpResponseMessage;
        try
        {
            // A new JsonMediaTypeFormatter carrying
            // ClientConfigurationProvider.ReadSerializerSettings writes the input, and the same
            // settings read the reply below, so both directions follow the same naming and type
            // rules. .Result blocks the caller until the buffered response is available, and a
            // failed task surfaces here as AggregateException.
            httpResponseMessage = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
        }
        catch (AggregateException exc)
        {
            // Blocking on .Result wraps the real failure, such as an HttpRequestException for an
            // unreachable host or a TaskCanceledException on timeout, in an AggregateException.
            // Its InnerException, the first wrapped exception, is kept as the cause. This catch
            // must precede the general one, because C# rejects a catch clause that an earlier
            // clause already covers.
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exc.InnerException);
        }
        catch (Exception exception)
        {
            // Covers anything thrown synchronously inside the try, for example by PostAsync itself
            // or while reading ReadSerializerSettings. Here the caught exception's own
            // InnerException is attached, so when it has none the new exception carries no cause.
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exception.InnerException);
        }
        // Only status codes 200 through 299 count as success. A 404 or a 500, for example, takes
        // the error branch, and so does any 3xx the handler did not follow.
        if (httpResponseMessage.IsSuccessStatusCode)
        {
            // The body must be read into a string before the Dispose below, because disposing the
            // response also disposes its content.
            var responseBody = httpResponseMessage.Content.ReadAsStringAsync().Result;
            httpResponseMessage.Dispose();
            // Deserialization sits outside the try, so malformed JSON reaches the caller as
            // Json.NET's own exception, not as EndpointNotFoundException. A body holding the JSON
            // literal null returns a null output.
            return JsonConvert.DeserializeObject<CreateParameterOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
        }
        else
        {
            //handle exceptions
            string strExceptionData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
            // When the response has no Content, the ?. above leaves strExceptionData null and this
            // test sends it to TorvonixHttpClientException. Any non-blank text goes through the
            // three readings below, in order.
            if (!string.IsNullOrWhiteSpace(strExceptionData))
            {
                // First reading: the text is parsed as TorvonixFaultException through the base
                // class's ReadErrorBody. The ?. on the next line allows for that reading returning
                // null.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(strExceptionData);
                // A non-null Message marks the text as having that fault shape. Without one, the
                // same text is read again as a flat dictionary.
                if (torvonixFaultException?.Message != null)
                {
                    // The converted fault ends the method at once. A body that passes both this
                    // test and the "Message" key test below therefore always takes this path.
                    throw torvonixFaultException.GetAsFaultException();
                }
                // Second reading: a null result is replaced by an empty dictionary, so the key
                // test below needs no null check and simply fails.
                Dictionary<string, string> deserialized = ReadErrorBody<Dictionary<string, string>>(strExceptionData) ?? new Dictionary<string, string>();
                // Only the key "Message", under the dictionary's own comparer, is accepted. If the
                // first reading gave no Message and this reading holds "Message" → "Parameter
                // locked", the caller gets FaultException("Parameter locked").
                if (deserialized.ContainsKey("Message"))
                {
                    throw new FaultException(deserialized["Message"]);
                }
                // Last resort: the whole body text becomes the fault reason whatever its format. A
                // dictionary reading with only an "Error" key, for instance, ends here with the
                // full JSON as the message.
                throw new FaultException(strExceptionData);
            }
            else
            {
                // Reached only when the server failed and sent no usable text. The response object
                // itself is handed to the exception and is not disposed on this path.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(restMethodName), httpResponseMessage);
            }
        }
    }

    ///<Summary>
    ///<para>Navigo <see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.BusinessObjects.Parameter"/> method CreateParameterTemplate  </para>
    ///</summary>
    ///<param name="input"><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects.CreateParameterTemplateInput"/><cref langword="Type"/></param>
    ///<returns><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects.CreateParameterTemplateOutput"/><cref langword="Type"/></returns>
    public CreateParameterTemplateOutput CreateParameterTemplate(CreateParameterTemplateInput input)
    {
        var httpClient = GetHttpClientInstance();
        var restMethodName = "CreateParameterTemplate";
        // Yields "api/Parameter/CreateParameterTemplate"; a ResourceBaseAddress override moves
        // this route along with the others.
        var requestUri = $"{ResourceBaseAddress}{restMethodName}";
        HttpResponseMessage httpResponseMessage;
        try
        {
            httpResponseMessage = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
        }
        catch (AggregateException exc)
        {
            // The cause kept here is whatever made the send task fail. A non-2xx status does not
            // fault the task, so it never reaches this catch.
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exc.InnerException);
        }
        catch (Exception exception)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exception.InnerException);
        }
        if (httpResponseMessage.IsSuccessStatusCode)
        {
            var responseBody = httpResponseMessage.Content.ReadAsStringAsync().Result;
            httpResponseMessage.Dispose();
            // Json.NET fills CreateParameterTemplateOutput from the reply. Properties absent from
            // the JSON keep their defaults unless the configured settings say otherwise.
            return JsonConvert.DeserializeObject<CreateParameterTemplateOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
        }
        else
        {
            //handle exceptions
            string strExceptionData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
            // An empty or whitespace error body leads to TorvonixHttpClientException here too, not
            // to a FaultException.
            if (!string.IsNullOrWhiteSpace(strExceptionData))
            {
                // The TorvonixFaultException reading is tried before the dictionary reading, so
                // the fault shape wins whenever both could apply to the same text.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(strExceptionData);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> deserialized = ReadErrorBody<Dictionary<string, string>>(strExceptionData) ?? new Dictionary<string, string>();
                if (deserialized.ContainsKey("Message"))
                {
                    throw new FaultException(deserialized["Message"]);
                }
                throw new FaultException(strExceptionData);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(restMethodName), httpResponseMessage);
            }
        }
    }

    ///<Summary>
    ///<para>Navigo <see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.BusinessObjects.Parameter"/> method UpdateParameter  </para>
    ///</summary>
    ///<param name="input"><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects.UpdateParameterInput"/><cref langword="Type"/></param>
    ///<returns><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects.UpdateParameterOutput"/><cref langword="Type"/></returns>
    public UpdateParameterOutput UpdateParameter(UpdateParameterInput input)
    {
        var httpClient = GetHttpClientInstance();
        var restMethodName = "UpdateParameter";
        // Yields "api/Parameter/UpdateParameter".
        var requestUri = $"{ResourceBaseAddress}{restMethodName}";
        HttpResponseMessage httpResponseMessage;
        try
        {
            // The whole input object graph is written in the request body under the configured
            // settings. Anything those settings leave out is never sent to the server.
            httpResponseMessage = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
        }
        catch (AggregateException exc)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exc.InnerException);
        }
        catch (Exception exception)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exception.InnerException);
        }
        if (httpResponseMessage.IsSuccessStatusCode)
        {
            var responseBody = httpResponseMessage.Content.ReadAsStringAsync().Result;
            httpResponseMessage.Dispose();
            // The response is already disposed at this point; only the string copy of its body is
            // used.
            return JsonConvert.DeserializeObject<UpdateParameterOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
        }
        else
        {
            //handle exceptions
            string strExceptionData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(strExceptionData))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(strExceptionData);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> deserialized = ReadErrorBody<Dictionary<string, string>>(strExceptionData) ?? new Dictionary<string, string>();
                if (deserialized.ContainsKey("Message"))
                {
                    // The dictionary value is passed as the fault reason unchanged. No other keys
                    // of the error body reach the caller on this path.
                    throw new FaultException(deserialized["Message"]);
                }
                throw new FaultException(strExceptionData);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(restMethodName), httpResponseMessage);
            }
        }
    }

    ///<Summary>
    ///<para>Navigo <see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.BusinessObjects.Parameter"/> method LoadParameterAttributes  </para>
    ///</summary>
    ///<param name="input"><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects.LoadParameterAttributesInput"/><cref langword="Type"/></param>
    ///<returns><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects.LoadParameterAttributesOutput"/><cref langword="Type"/></returns>
    public LoadParameterAttributesOutput LoadParameterAttributes(LoadParameterAttributesInput input)
    {
        var httpClient = GetHttpClientInstance();
        var restMethodName = "LoadParameterAttributes";
        // Yields "api/Parameter/LoadParameterAttributes".
        var requestUri = $"{ResourceBaseAddress}{restMethodName}";
        HttpResponseMessage httpResponseMessage;
        try
        {
            // This operation only loads data, yet it POSTs its input in the body like every other
            // method here, so the server route has to accept POST.
            httpResponseMessage = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
        }
        catch (AggregateException exc)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exc.InnerException);
        }
        catch (Exception exception)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exception.InnerException);
        }
        if (httpResponseMessage.IsSuccessStatusCode)
        {
            // Reading with .Result blocks once more, but the content was already buffered by
            // PostAsync, so this read does not go back to the network.
            var responseBody = httpResponseMessage.Content.ReadAsStringAsync().Result;
            httpResponseMessage.Dispose();
            return JsonConvert.DeserializeObject<LoadParameterAttributesOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
        }
        else
        {
            //handle exceptions
            string strExceptionData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(strExceptionData))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(strExceptionData);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> deserialized = ReadErrorBody<Dictionary<string, string>>(strExceptionData) ?? new Dictionary<string, string>();
                if (deserialized.ContainsKey("Message"))
                {
                    throw new FaultException(deserialized["Message"]);
                }
                throw new FaultException(strExceptionData);
            }
            else
            {
                // A failed load with no body text surfaces as TorvonixHttpClientException, not as
                // an empty output.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(restMethodName), httpResponseMessage);
            }
        }
    }

    ///<Summary>
    ///<para>Navigo <see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.BusinessObjects.Parameter"/> method UpdateParameterAttributes  </para>
    ///</summary>
    ///<param name="input"><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects.UpdateParameterAttributesInput"/><cref langword="Type"/></param>
    ///<returns><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects.UpdateParameterAttributesOutput"/><cref langword="Type"/></returns>
    public UpdateParameterAttributesOutput UpdateParameterAttributes(UpdateParameterAttributesInput input)
    {
        var httpClient = GetHttpClientInstance();
        var restMethodName = "UpdateParameterAttributes";
        // Yields "api/Parameter/UpdateParameterAttributes".
        var requestUri = $"{ResourceBaseAddress}{restMethodName}";
        HttpResponseMessage httpResponseMessage;
        try
        {
            httpResponseMessage = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
        }
        catch (AggregateException exc)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exc.InnerException);
        }
        catch (Exception exception)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exception.InnerException);
        }
        // An update that the server answers with 204 No Content still counts as success and
        // continues to deserialization of an empty body.
        if (httpResponseMessage.IsSuccessStatusCode)
        {
            var responseBody = httpResponseMessage.Content.ReadAsStringAsync().Result;
            httpResponseMessage.Dispose();
            return JsonConvert.DeserializeObject<UpdateParameterAttributesOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
        }
        else
        {
            //handle exceptions
            string strExceptionData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(strExceptionData))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(strExceptionData);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                // The fallback empty dictionary is created only when the second reading returns
                // null. A non-null dictionary without "Message" falls through to the raw-text
                // fault.
                Dictionary<string, string> deserialized = ReadErrorBody<Dictionary<string, string>>(strExceptionData) ?? new Dictionary<string, string>();
                if (deserialized.ContainsKey("Message"))
                {
                    throw new FaultException(deserialized["Message"]);
                }
                throw new FaultException(strExceptionData);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(restMethodName), httpResponseMessage);
            }
        }
    }

    ///<Summary>
    ///<para>Navigo <see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.BusinessObjects.Parameter"/> method RemoveParameterAttributes  </para>
    ///</summary>
    ///<param name="input"><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects.RemoveParameterAttributesInput"/><cref langword="Type"/></param>
    ///<returns><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects.RemoveParameterAttributesOutput"/><cref langword="Type"/></returns>
    public RemoveParameterAttributesOutput RemoveParameterAttributes(RemoveParameterAttributesInput input)
    {
        var httpClient = GetHttpClientInstance();
        var restMethodName = "RemoveParameterAttributes";
        // Yields "api/Parameter/RemoveParameterAttributes".
        var requestUri = $"{ResourceBaseAddress}{restMethodName}";
        HttpResponseMessage httpResponseMessage;
        try
        {
            httpResponseMessage = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
        }
        catch (AggregateException exc)
        {
            // EndpointNotFoundException is used for every send failure, including timeouts, so a
            // caller cannot tell an absent endpoint from a slow one by the exception type alone.
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exc.InnerException);
        }
        catch (Exception exception)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exception.InnerException);
        }
        if (httpResponseMessage.IsSuccessStatusCode)
        {
            var responseBody = httpResponseMessage.Content.ReadAsStringAsync().Result;
            httpResponseMessage.Dispose();
            return JsonConvert.DeserializeObject<RemoveParameterAttributesOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
        }
        else
        {
            //handle exceptions
            string strExceptionData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(strExceptionData))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(strExceptionData);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> deserialized = ReadErrorBody<Dictionary<string, string>>(strExceptionData) ?? new Dictionary<string, string>();
                // Matching is on the key name only; a body whose message sits under "message" or
                // "Error" falls through to the raw-text fault, unless the dictionary's comparer
                // treats the keys as equal.
                if (deserialized.ContainsKey("Message"))
                {
                    throw new FaultException(deserialized["Message"]);
                }
                throw new FaultException(strExceptionData);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(restMethodName), httpResponseMessage);
            }
        }
    }

    ///<Summary>
    ///<para>Navigo <see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.BusinessObjects.Parameter"/> method LoadParameterRelations  </para>
    ///</summary>
    ///<param name="input"><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects.LoadParameterRelationsInput"/><cref langword="Type"/></param>
    ///<returns><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects.LoadParameterRelationsOutput"/><cref langword="Type"/></returns>
    public LoadParameterRelationsOutput LoadParameterRelations(LoadParameterRelationsInput input)
    {
        var httpClient = GetHttpClientInstance();
        var restMethodName = "LoadParameterRelations";
        // Yields "api/Parameter/LoadParameterRelations".
        var requestUri = $"{ResourceBaseAddress}{restMethodName}";
        HttpResponseMessage httpResponseMessage;
        try
        {
            // This is also a read-only operation sent as POST with a JSON body; the relation query
            // travels in the input object, not in the URI.
            httpResponseMessage = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
        }
        catch (AggregateException exc)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exc.InnerException);
        }
        catch (Exception exception)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exception.InnerException);
        }
        // Success is decided by status code alone. A 200 reply whose body does not match
        // LoadParameterRelationsOutput fails later, in deserialization, not here.
        if (httpResponseMessage.IsSuccessStatusCode)
        {
            var responseBody = httpResponseMessage.Content.ReadAsStringAsync().Result;
            httpResponseMessage.Dispose();
            return JsonConvert.DeserializeObject<LoadParameterRelationsOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
        }
        else
        {
            //handle exceptions
            string strExceptionData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(strExceptionData))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(strExceptionData);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> deserialized = ReadErrorBody<Dictionary<string, string>>(strExceptionData) ?? new Dictionary<string, string>();
                if (deserialized.ContainsKey("Message"))
                {
                    throw new FaultException(deserialized["Message"]);
                }
                throw new FaultException(strExceptionData);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(restMethodName), httpResponseMessage);
            }
        }
    }

    ///<Summary>
    ///<para>Navigo <see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.BusinessObjects.Parameter"/> method AddParameterRelations  </para>
    ///</summary>
    ///<param name="input"><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects.AddParameterRelationsInput"/><cref langword="Type"/></param>
    ///<returns><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects.AddParameterRelationsOutput"/><cref langword="Type"/></returns>
    public AddParameterRelationsOutput AddParameterRelations(AddParameterRelationsInput input)
    {
        var httpClient = GetHttpClientInstance();
        var restMethodName = "AddParameterRelations";
        // Yields "api/Parameter/AddParameterRelations".
        var requestUri = $"{ResourceBaseAddress}{restMethodName}";
        HttpResponseMessage httpResponseMessage;
        try
        {
            httpResponseMessage = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
        }
        catch (AggregateException exc)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exc.InnerException);
        }
        catch (Exception exception)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exception.InnerException);
        }
        if (httpResponseMessage.IsSuccessStatusCode)
        {
            var responseBody = httpResponseMessage.Content.ReadAsStringAsync().Result;
            httpResponseMessage.Dispose();
            // A successful add returns whatever the server serialized. No check is made here that
            // the output is non-null.
            return JsonConvert.DeserializeObject<AddParameterRelationsOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
        }
        else
        {
            //handle exceptions
            string strExceptionData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(strExceptionData))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(strExceptionData);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> deserialized = ReadErrorBody<Dictionary<string, string>>(strExceptionData) ?? new Dictionary<string, string>();
                if (deserialized.ContainsKey("Message"))
                {
                    throw new FaultException(deserialized["Message"]);
                }
                throw new FaultException(strExceptionData);
            }
            else
            {
                // The message comes from ErrorMessages.HttpResponseErrorFormat with
                // "AddParameterRelations" as its argument, so the operation name appears in it.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(restMethodName), httpResponseMessage);
            }
        }
    }

    ///<Summary>
    ///<para>Navigo <see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.BusinessObjects.Parameter"/> method RemoveParameterRelations  </para>
    ///</summary>
    ///<param name="input"><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects.RemoveParameterRelationsInput"/><cref langword="Type"/></param>
    ///<returns><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects.RemoveParameterRelationsOutput"/><cref langword="Type"/></returns>
    public RemoveParameterRelationsOutput RemoveParameterRelations(RemoveParameterRelationsInput input)
    {
        var httpClient = GetHttpClientInstance();
        var restMethodName = "RemoveParameterRelations";
        // Yields "api/Parameter/RemoveParameterRelations".
        var requestUri = $"{ResourceBaseAddress}{restMethodName}";
        HttpResponseMessage httpResponseMessage;
        try
        {
            httpResponseMessage = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
        }
        catch (AggregateException exc)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exc.InnerException);
        }
        catch (Exception exception)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exception.InnerException);
        }
        if (httpResponseMessage.IsSuccessStatusCode)
        {
            var responseBody = httpResponseMessage.Content.ReadAsStringAsync().Result;
            httpResponseMessage.Dispose();
            // Json.NET exceptions from a malformed success body reach the caller unchanged, unlike
            // send failures, which are wrapped.
            return JsonConvert.DeserializeObject<RemoveParameterRelationsOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
        }
        else
        {
            //handle exceptions
            string strExceptionData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(strExceptionData))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(strExceptionData);
                if (torvonixFaultException?.Message != null)
                {
                    // GetAsFaultException builds the exception that is thrown. The
                    // TorvonixFaultException read from the body is not itself thrown.
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> deserialized = ReadErrorBody<Dictionary<string, string>>(strExceptionData) ?? new Dictionary<string, string>();
                if (deserialized.ContainsKey("Message"))
                {
                    throw new FaultException(deserialized["Message"]);
                }
                throw new FaultException(strExceptionData);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(restMethodName), httpResponseMessage);
            }
        }
    }

    ///<Summary>
    ///<para>Navigo <see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.BusinessObjects.Parameter"/> method FullUpdateParameter  </para>
    ///</summary>
    ///<param name="input"><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects.FullUpdateParameterInput"/><cref langword="Type"/></param>
    ///<returns><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects.FullUpdateParameterOutput"/><cref langword="Type"/></returns>
    public FullUpdateParameterOutput FullUpdateParameter(FullUpdateParameterInput input)
    {
        var httpClient = GetHttpClientInstance();
        var restMethodName = "FullUpdateParameter";
        // Yields "api/Parameter/FullUpdateParameter".
        var requestUri = $"{ResourceBaseAddress}{restMethodName}";
        HttpResponseMessage httpResponseMessage;
        try
        {
            httpResponseMessage = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
        }
        catch (AggregateException exc)
        {
            // Only the first inner exception of the AggregateException is kept; any further
            // wrapped exceptions are not attached to the new one.
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exc.InnerException);
        }
        catch (Exception exception)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exception.InnerException);
        }
        if (httpResponseMessage.IsSuccessStatusCode)
        {
            var responseBody = httpResponseMessage.Content.ReadAsStringAsync().Result;
            httpResponseMessage.Dispose();
            return JsonConvert.DeserializeObject<FullUpdateParameterOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
        }
        else
        {
            //handle exceptions
            string strExceptionData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(strExceptionData))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(strExceptionData);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> deserialized = ReadErrorBody<Dictionary<string, string>>(strExceptionData) ?? new Dictionary<string, string>();
                if (deserialized.ContainsKey("Message"))
                {
                    throw new FaultException(deserialized["Message"]);
                }
                // Reached for any non-blank body that neither reading turned into a message. Plain
                // text, HTML, or JSON of another shape all become the reason verbatim, provided
                // ReadErrorBody returns rather than throws for them.
                throw new FaultException(strExceptionData);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(restMethodName), httpResponseMessage);
            }
        }
    }

    ///<Summary>
    ///<para>Navigo <see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.BusinessObjects.Parameter"/> method UpdateParameterRelations  </para>
    ///</summary>
    ///<param name="input"><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects.UpdateParameterRelationsInput"/><cref langword="Type"/></param>
    ///<returns><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects.UpdateParameterRelationsOutput"/><cref langword="Type"/></returns>
    public UpdateParameterRelationsOutput UpdateParameterRelations(UpdateParameterRelationsInput input)
    {
        var httpClient = GetHttpClientInstance();
        var restMethodName = "UpdateParameterRelations";
        // Yields "api/Parameter/UpdateParameterRelations".
        var requestUri = $"{ResourceBaseAddress}{restMethodName}";
        HttpResponseMessage httpResponseMessage;
        try
        {
            httpResponseMessage = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
        }
        catch (AggregateException exc)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exc.InnerException);
        }
        catch (Exception exception)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exception.InnerException);
        }
        if (httpResponseMessage.IsSuccessStatusCode)
        {
            var responseBody = httpResponseMessage.Content.ReadAsStringAsync().Result;
            httpResponseMessage.Dispose();
            // Deserialization uses the same settings object that serialized the request, so a
            // change to ReadSerializerSettings affects both sides of every call.
            return JsonConvert.DeserializeObject<UpdateParameterRelationsOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
        }
        else
        {
            //handle exceptions
            string strExceptionData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(strExceptionData))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(strExceptionData);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                // Null from the second reading and a dictionary lacking "Message" end the same
                // way: both reach the raw-text FaultException below.
                Dictionary<string, string> deserialized = ReadErrorBody<Dictionary<string, string>>(strExceptionData) ?? new Dictionary<string, string>();
                if (deserialized.ContainsKey("Message"))
                {
                    throw new FaultException(deserialized["Message"]);
                }
                throw new FaultException(strExceptionData);
            }
            else
            {
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(restMethodName), httpResponseMessage);
            }
        }
    }

    ///<Summary>
    ///<para>Navigo <see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.BusinessObjects.Parameter"/> method TerminateParameter  </para>
    ///</summary>
    ///<param name="input"><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects.TerminateParameterInput"/><cref langword="Type"/></param>
    ///<returns><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects.TerminateParameterOutput"/><cref langword="Type"/></returns>
    public TerminateParameterOutput TerminateParameter(TerminateParameterInput input)
    {
        var httpClient = GetHttpClientInstance();
        var restMethodName = "TerminateParameter";
        // Yields "api/Parameter/TerminateParameter".
        var requestUri = $"{ResourceBaseAddress}{restMethodName}";
        HttpResponseMessage httpResponseMessage;
        try
        {
            httpResponseMessage = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
        }
        catch (AggregateException exc)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exc.InnerException);
        }
        catch (Exception exception)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exception.InnerException);
        }
        if (httpResponseMessage.IsSuccessStatusCode)
        {
            var responseBody = httpResponseMessage.Content.ReadAsStringAsync().Result;
            httpResponseMessage.Dispose();
            // The output is returned as soon as it is deserialized. No status beyond the 2xx check
            // is inspected for this operation.
            return JsonConvert.DeserializeObject<TerminateParameterOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
        }
        else
        {
            //handle exceptions
            string strExceptionData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(strExceptionData))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(strExceptionData);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> deserialized = ReadErrorBody<Dictionary<string, string>>(strExceptionData) ?? new Dictionary<string, string>();
                if (deserialized.ContainsKey("Message"))
                {
                    // Only the text stored under "Message" reaches the caller; the rest of the
                    // dictionary is dropped.
                    throw new FaultException(deserialized["Message"]);
                }
                throw new FaultException(strExceptionData);
            }
            else
            {
                // A failed terminate with a blank or missing body is reported with this
                // operation's name through the ErrorMessages formatter.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(restMethodName), httpResponseMessage);
            }
        }
    }

    ///<Summary>
    ///<para>Navigo <see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.BusinessObjects.Parameter"/> method UnterminateParameter  </para>
    ///</summary>
    ///<param name="input"><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects.UnterminateParameterInput"/><cref langword="Type"/></param>
    ///<returns><see cref="Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects.UnterminateParameterOutput"/><cref langword="Type"/></returns>
    public UnterminateParameterOutput UnterminateParameter(UnterminateParameterInput input)
    {
        var httpClient = GetHttpClientInstance();
        var restMethodName = "UnterminateParameter";
        // Yields "api/Parameter/UnterminateParameter".
        var requestUri = $"{ResourceBaseAddress}{restMethodName}";
        HttpResponseMessage httpResponseMessage;
        try
        {
            // Identical request shape to TerminateParameter; only the route and the input and
            // output types differ.
            httpResponseMessage = httpClient.PostAsync(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
        }
        catch (AggregateException exc)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exc.InnerException);
        }
        catch (Exception exception)
        {
            throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(restMethodName), exception.InnerException);
        }
        if (httpResponseMessage.IsSuccessStatusCode)
        {
            var responseBody = httpResponseMessage.Content.ReadAsStringAsync().Result;
            httpResponseMessage.Dispose();
            // On this path, as in every method here, the response is disposed before the result is
            // returned.
            return JsonConvert.DeserializeObject<UnterminateParameterOutput>(responseBody, ClientConfigurationProvider.ReadSerializerSettings);
        }
        else
        {
            //handle exceptions
            string strExceptionData = httpResponseMessage.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(strExceptionData))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(strExceptionData);
                if (torvonixFaultException?.Message != null)
                {
                    throw torvonixFaultException.GetAsFaultException();
                }
                Dictionary<string, string> deserialized = ReadErrorBody<Dictionary<string, string>>(strExceptionData) ?? new Dictionary<string, string>();
                if (deserialized.ContainsKey("Message"))
                {
                    throw new FaultException(deserialized["Message"]);
                }
                // Whatever the body contained, the caller gets a FaultException on this branch;
                // only the choice of reason text varies.
                throw new FaultException(strExceptionData);
            }
            else
            {
                // When the error body is null, empty or whitespace, this is the exception the
                // caller receives instead of a FaultException.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(restMethodName), httpResponseMessage);
            }
        }
    }
}
}
