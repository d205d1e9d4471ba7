/*
 * Gives synchronous, strongly typed calls for the step operations of the flow management service,
 * one method per remote operation. Each method posts its input object as JSON to the base address
 * plus the operation name, then blocks until the reply arrives. A success reply is deserialized
 * into the matching output type. A failure becomes an exception: transport failures become
 * EndpointNotFoundException, error bodies become FaultException values, and a failed response with
 * no readable body becomes TorvonixHttpClientException. The HTTP client, base address, serializer
 * settings and error-body reader come from the shared client base and configuration, so every
 * method writes requests and reads replies with the same settings.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
  using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects;
  using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
  using Torvonix.LightBusinessObjects.Infrastructure;
  using Newtonsoft.Json;
  using System;
  using System.Collections.Generic;
  using System.Net.Http;
  using System.Net.Http.Formatting;
  using System.Net.Http.Headers;
  using System.ServiceModel;

  public partial class FlowManagementClient : TorvonixHttpClientBase
  {
    /// <summary>
    /// Posts a CreateStepInput and returns the CreateStepOutput parsed from the reply. This method
    /// sets the pattern that every other method here repeats, changing only its types and operation
    /// name.
    /// </summary>
    public CreateStepOutput CreateStep(CreateStepInput input)
    {
      HttpClient httpClient = this.GetHttpClientInstance();
      // The operation name is used twice: it is appended to the base address to form the endpoint,
      // and it is passed to the error-message formatters. Renaming it changes both the route and
      // the error text.
      string methodName = "CreateStep";
      // Plain concatenation adds no separator, so ResourceBaseAddress must already end where the
      // operation name belongs. A base ending in a slash yields that base followed by CreateStep.
      string url = $"{ResourceBaseAddress}{methodName}";
      HttpResponseMessage httpResponseMessage;
      try
      {
        // Blocking on Result makes the call synchronous. The formatter uses the same configured
        // serializer settings that the reply is later read with, so property naming matches in
        // both directions.
        httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
      }
      catch (AggregateException ae)
      {
        // Failures surfaced through Result arrive wrapped in an AggregateException. The wrapper is
        // dropped and its inner exception becomes the cause of the EndpointNotFoundException.
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
      }
      catch (Exception e)
      {
        // Any other exception thrown during the send is mapped to the same exception type, passing
        // on that exception's own InnerException as the cause.
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
      }
      // Only a non-success status reaches the error handling below. A 2xx reply, whatever its
      // body, goes straight to deserialization.
      if (httpResponseMessage.IsSuccessStatusCode)
      {
        var resultString = httpResponseMessage.Content.ReadAsStringAsync().Result;
        // The body is read into a string before disposing, because disposing the message also
        // disposes its content.
        httpResponseMessage.Dispose();
        // Deserialization sits outside the try block, so a reply that does not fit
        // CreateStepOutput surfaces here as a Json.NET exception rather than as an endpoint error.
        return JsonConvert.DeserializeObject<CreateStepOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
      }
      // Content may be null, in which case responseContent is null and the error parsing is
      // skipped, exactly as for an empty or whitespace body.
      var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
      if (!String.IsNullOrWhiteSpace(responseContent))
      {
        // The body is first read as the structured fault shape. A result with a non-null Message
        // takes priority over the other forms.
        var exception = ReadErrorBody<TorvonixFaultException>(responseContent);
        if (exception?.Message != null)
        {
          throw exception.GetAsFaultException();
        }
        // If the structured read gives nothing usable, the body is tried as a flat string map. The
        // empty-map fallback keeps ContainsKey from running on null.
        var msg = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
        if (msg.ContainsKey("Message"))
        {
          throw new System.ServiceModel.FaultException(msg["Message"]);
        }
        // When neither shape yields a message, the raw body becomes the fault text. A plain-text
        // reply such as Bad input is passed through unchanged.
        throw new System.ServiceModel.FaultException(responseContent);
      }

      // Reached only for a failed status with no readable body. On this path the response is not
      // disposed and is handed to the exception.
      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
    }

    /// <summary>
    /// Posts a CreateStepTemplateInput to the CreateStepTemplate operation and returns the parsed
    /// CreateStepTemplateOutput, following the same send, classify and parse steps as CreateStep.
    /// </summary>
    public CreateStepTemplateOutput CreateStepTemplate(CreateStepTemplateInput input)
    {
      HttpClient httpClient = this.GetHttpClientInstance();
      string methodName = "CreateStepTemplate";
      string url = $"{ResourceBaseAddress}{methodName}";
      HttpResponseMessage httpResponseMessage;
      try
      {
        httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
      }
      catch (AggregateException ae)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
      }
      catch (Exception e)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
      }
      if (httpResponseMessage.IsSuccessStatusCode)
      {
        var resultString = httpResponseMessage.Content.ReadAsStringAsync().Result;
        // As in CreateStep, the body is read before disposal. Swapping these two lines would make
        // the read fail on disposed content.
        httpResponseMessage.Dispose();
        return JsonConvert.DeserializeObject<CreateStepTemplateOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
      }
      var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
      if (!String.IsNullOrWhiteSpace(responseContent))
      {
        var exception = ReadErrorBody<TorvonixFaultException>(responseContent);
        if (exception?.Message != null)
        {
          throw exception.GetAsFaultException();
        }
        var msg = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
        if (msg.ContainsKey("Message"))
        {
          throw new System.ServiceModel.FaultException(msg["Message"]);
        }
        throw new System.ServiceModel.FaultException(responseContent);
      }

      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
    }

    /// <summary>
    /// Posts an UpdateStepInput to UpdateStep. A failed update with a structured error body is
    /// reported as the fault produced by GetAsFaultException, not as an HTTP error.
    /// </summary>
    public UpdateStepOutput UpdateStep(UpdateStepInput input)
    {
      HttpClient httpClient = this.GetHttpClientInstance();
      string methodName = "UpdateStep";
      string url = $"{ResourceBaseAddress}{methodName}";
      HttpResponseMessage httpResponseMessage;
      try
      {
        httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
      }
      catch (AggregateException ae)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
      }
      catch (Exception e)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
      }
      if (httpResponseMessage.IsSuccessStatusCode)
      {
        var resultString = httpResponseMessage.Content.ReadAsStringAsync().Result;
        httpResponseMessage.Dispose();
        return JsonConvert.DeserializeObject<UpdateStepOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
      }
      var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
      if (!String.IsNullOrWhiteSpace(responseContent))
      {
        var exception = ReadErrorBody<TorvonixFaultException>(responseContent);
        if (exception?.Message != null)
        {
          throw exception.GetAsFaultException();
        }
        var msg = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
        if (msg.ContainsKey("Message"))
        {
          throw new System.ServiceModel.FaultException(msg["Message"]);
        }
        throw new System.ServiceModel.FaultException(responseContent);
      }

      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
    }

    /// <summary>
    /// Looks a step up from a GetStepByIdInput. Like every call here, the lookup is sent as a POST
    /// with a JSON body rather than as a query string.
    /// </summary>
    public GetStepByIdOutput GetStepById(GetStepByIdInput input)
    {
      HttpClient httpClient = this.GetHttpClientInstance();
      string methodName = "GetStepById";
      string url = $"{ResourceBaseAddress}{methodName}";
      HttpResponseMessage httpResponseMessage;
      try
      {
        httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
      }
      catch (AggregateException ae)
      {
        // A connection failure during the lookup is reported as EndpointNotFoundException, the
        // same type used for any exception thrown while sending.
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
      }
      catch (Exception e)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
      }
      if (httpResponseMessage.IsSuccessStatusCode)
      {
        var resultString = httpResponseMessage.Content.ReadAsStringAsync().Result;
        httpResponseMessage.Dispose();
        return JsonConvert.DeserializeObject<GetStepByIdOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
      }
      var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
      if (!String.IsNullOrWhiteSpace(responseContent))
      {
        var exception = ReadErrorBody<TorvonixFaultException>(responseContent);
        if (exception?.Message != null)
        {
          throw exception.GetAsFaultException();
        }
        var msg = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
        if (msg.ContainsKey("Message"))
        {
          throw new System.ServiceModel.FaultException(msg["Message"]);
        }
        throw new System.ServiceModel.FaultException(responseContent);
      }

      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
    }

    /// <summary>
    /// Fetches a step through the GetStepByName operation using the posted GetStepByNameInput, and
    /// returns the parsed GetStepByNameOutput.
    /// </summary>
    public GetStepByNameOutput GetStepByName(GetStepByNameInput input)
    {
      HttpClient httpClient = this.GetHttpClientInstance();
      string methodName = "GetStepByName";
      string url = $"{ResourceBaseAddress}{methodName}";
      HttpResponseMessage httpResponseMessage;
      try
      {
        httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
      }
      catch (AggregateException ae)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
      }
      catch (Exception e)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
      }
      if (httpResponseMessage.IsSuccessStatusCode)
      {
        var resultString = httpResponseMessage.Content.ReadAsStringAsync().Result;
        httpResponseMessage.Dispose();
        return JsonConvert.DeserializeObject<GetStepByNameOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
      }
      var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
      if (!String.IsNullOrWhiteSpace(responseContent))
      {
        var exception = ReadErrorBody<TorvonixFaultException>(responseContent);
        if (exception?.Message != null)
        {
          throw exception.GetAsFaultException();
        }
        // Only the exact key Message is checked in the map. A map without it falls through to
        // using the whole body as the fault text.
        var msg = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
        if (msg.ContainsKey("Message"))
        {
          throw new System.ServiceModel.FaultException(msg["Message"]);
        }
        throw new System.ServiceModel.FaultException(responseContent);
      }

      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
    }

    /// <summary>
    /// Posts GetStepsInput to GetSteps and returns GetStepsOutput. The whole reply is buffered as
    /// one string before parsing, whatever its size.
    /// </summary>
    public GetStepsOutput GetSteps(GetStepsInput input)
    {
      HttpClient httpClient = this.GetHttpClientInstance();
      string methodName = "GetSteps";
      string url = $"{ResourceBaseAddress}{methodName}";
      HttpResponseMessage httpResponseMessage;
      try
      {
        httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
      }
      catch (AggregateException ae)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
      }
      catch (Exception e)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
      }
      if (httpResponseMessage.IsSuccessStatusCode)
      {
        var resultString = httpResponseMessage.Content.ReadAsStringAsync().Result;
        httpResponseMessage.Dispose();
        return JsonConvert.DeserializeObject<GetStepsOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
      }
      var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
      if (!String.IsNullOrWhiteSpace(responseContent))
      {
        var exception = ReadErrorBody<TorvonixFaultException>(responseContent);
        if (exception?.Message != null)
        {
          throw exception.GetAsFaultException();
        }
        var msg = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
        if (msg.ContainsKey("Message"))
        {
          throw new System.ServiceModel.FaultException(msg["Message"]);
        }
        throw new System.ServiceModel.FaultException(responseContent);
      }

      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
    }

    /// <summary>
    /// Posts LoadStepAttributesInput to LoadStepAttributes and returns the LoadStepAttributesOutput
    /// read from the reply.
    /// </summary>
    public LoadStepAttributesOutput LoadStepAttributes(LoadStepAttributesInput input)
    {
      HttpClient httpClient = this.GetHttpClientInstance();
      string methodName = "LoadStepAttributes";
      string url = $"{ResourceBaseAddress}{methodName}";
      HttpResponseMessage httpResponseMessage;
      try
      {
        httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
      }
      catch (AggregateException ae)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
      }
      catch (Exception e)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
      }
      if (httpResponseMessage.IsSuccessStatusCode)
      {
        var resultString = httpResponseMessage.Content.ReadAsStringAsync().Result;
        httpResponseMessage.Dispose();
        return JsonConvert.DeserializeObject<LoadStepAttributesOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
      }
      var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
      // A whitespace-only error body counts as empty here, so such a reply ends in the
      // TorvonixHttpClientException below.
      if (!String.IsNullOrWhiteSpace(responseContent))
      {
        var exception = ReadErrorBody<TorvonixFaultException>(responseContent);
        if (exception?.Message != null)
        {
          throw exception.GetAsFaultException();
        }
        var msg = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
        if (msg.ContainsKey("Message"))
        {
          throw new System.ServiceModel.FaultException(msg["Message"]);
        }
        throw new System.ServiceModel.FaultException(responseContent);
      }

      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
    }

    /// <summary>
    /// Posts UpdateStepAttributesInput to UpdateStepAttributes and returns
    /// UpdateStepAttributesOutput. It maps transport errors, fault bodies and empty failures the
    /// same way as the other operations.
    /// </summary>
    public UpdateStepAttributesOutput UpdateStepAttributes(UpdateStepAttributesInput input)
    {
      HttpClient httpClient = this.GetHttpClientInstance();
      string methodName = "UpdateStepAttributes";
      string url = $"{ResourceBaseAddress}{methodName}";
      HttpResponseMessage httpResponseMessage;
      try
      {
        httpResponseMessage = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
      }
      catch (AggregateException ae)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), ae.InnerException);
      }
      catch (Exception e)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), e.InnerException);
      }
      if (httpResponseMessage.IsSuccessStatusCode)
      {
        var resultString = httpResponseMessage.Content.ReadAsStringAsync().Result;
        httpResponseMessage.Dispose();
        return JsonConvert.DeserializeObject<UpdateStepAttributesOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
      }
      var responseContent = httpResponseMessage.Content?.ReadAsStringAsync().Result;
      if (!String.IsNullOrWhiteSpace(responseContent))
      {
        var exception = ReadErrorBody<TorvonixFaultException>(responseContent);
        if (exception?.Message != null)
        {
          throw exception.GetAsFaultException();
        }
        var msg = ReadErrorBody<Dictionary<String, String>>(responseContent) ?? new Dictionary<String, String>();
        if (msg.ContainsKey("Message"))
        {
          throw new System.ServiceModel.FaultException(msg["Message"]);
        }
        throw new System.ServiceModel.FaultException(responseContent);
      }

      // As in each method here, this final throw puts the operation name into its message through
      // HttpResponseErrorFormat.
      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), httpResponseMessage);
    }

  }
}
