/*
 * Seven service operations are sent as blocking JSON POSTs to the resource base address plus the
 * operation name, and each reply is turned into either a typed output object or an exception.
 * Every method follows the same path: take the HttpClient from the base class, post the input with
 * the shared serializer settings, wrap transport failures in EndpointNotFoundException, and
 * deserialize a success body with those same settings. Error bodies are decoded in up to three
 * steps into a FaultException, and an error with no body ends in TorvonixHttpClientException. The
 * methods share no state beyond what the base class and ClientConfigurationProvider supply, so
 * they may be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Newtonsoft.Json;
using Torvonix.LightBusinessObjects.Infrastructure;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
  /// <summary>
  /// This class provides access to particular service operations within the ResourceManagement service. New methods can be added manually.
  /// </summary>
  public partial class ResourceManagementClient: Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientBase
  {
    /// <summary>
    /// Completes the specified setup
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.CompleteSetupOutput CompleteSetup(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.CompleteSetupInput input)
    {
      // The client comes from the base class on each call; this method never disposes it, only the
      // response on the success path.
      HttpClient httpClient = GetHttpClientInstance();
      // The operation name does two jobs: it is the last URI segment and the argument to both
      // ErrorMessages formatters, so a rename changes the route and the error text together.
      string operation = "CompleteSetup";
      // The two parts are joined with no separator, so ResourceBaseAddress must already end with
      // one; a base of "Base/" gives "Base/CompleteSetup".
      string uri = string.Format("{0}{1}", ResourceBaseAddress, operation);
      // Declared outside the try so it can be read after it; both catch blocks always throw, so
      // the response is assigned whenever control reaches the status check.
      HttpResponseMessage httpResponse;
      try
      {
        // The request formatter and the later JsonConvert call both use
        // ClientConfigurationProvider.ReadSerializerSettings, so input and output follow the same
        // JSON conventions. Reading .Result blocks the calling thread and wraps any failure of the
        // task in an AggregateException.
        httpResponse = httpClient.PostAsync<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.CompleteSetupInput>(uri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
      }
      catch(AggregateException ae)
      {
        // A failed send arrives as an AggregateException from .Result; InnerException is the first
        // wrapped exception, so the cause handed on is the underlying HTTP or network error, not
        // the wrapper.
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ae.InnerException);
      }
      catch(Exception ex)
      {
        // Any other exception thrown while starting the request is also reported as
        // EndpointNotFoundException; the cause passed on is that exception's own InnerException.
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
      }
      // IsSuccessStatusCode is true only for status codes 200 to 299; any other code, including
      // redirects left unfollowed, takes the fault path.
      if (httpResponse.IsSuccessStatusCode)
      {
        // The body is copied into a string first because the response is disposed on the next line
        // and its content cannot be read after that.
        var json = httpResponse.Content.ReadAsStringAsync().Result;
        // Disposal happens only on this success path; the error paths below leave the response
        // open, and the last one hands it to the exception.
        httpResponse.Dispose();
        // Deserialization works on the string alone, so it is independent of the disposed
        // response; the target type must match what the server returns for this operation.
        return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.CompleteSetupOutput>(json, ClientConfigurationProvider.ReadSerializerSettings);
      }
      else
      {
        // The null-conditional read yields null when the response has no content object, which
        // sends control straight to the final throw.
        var expStr = httpResponse.Content?.ReadAsStringAsync().Result;
        // A body of only spaces or newlines counts as empty, just like null, and skips all
        // parsing.
        if (!string.IsNullOrWhiteSpace(expStr))
        {
          // First attempt: read the body as the service fault shape through the base class helper.
          Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException exp = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(expStr);
          // The fault shape is accepted only when it parses and its Message is non-null; a body
          // that parses but carries no message falls through to the dictionary attempt.
          if (exp?.Message != null)
          {
            // GetAsFaultException builds the exception that is thrown, so callers see whatever
            // fault type that method produces, not a raw TorvonixFaultException.
            throw exp.GetAsFaultException();
          }
          else
          {
            // Second attempt reads the body as a flat string map; the ?? turns a null result into
            // an empty map, so the ContainsKey check below needs no null test.
            Dictionary<string, string> message = ReadErrorBody<Dictionary<string, string>>(expStr) ?? new Dictionary<string, string>();
            // Only an entry keyed exactly "Message" is used; other keys in the map are ignored.
            if (message.ContainsKey("Message"))
            {
              // Just the message value becomes the fault text; the rest of the body is dropped.
              throw new FaultException(message["Message"]);
            }
            else
            {
              // When neither shape yields a message, the whole body text becomes the fault
              // message, so a plain-text reply such as "Bad gateway" reaches the caller unchanged.
              throw new FaultException(expStr);
            }
          }
        }
        // Reached only for a null or whitespace error body; the exception carries the still-open
        // response so the caller can inspect its status and headers.
        throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), httpResponse);
      }
    }
    /// <summary>
    /// Performs the specified setup
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.PerformSetupOutput PerformSetup(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.PerformSetupInput input)
    {
      HttpClient httpClient = GetHttpClientInstance();
      // This name selects the PerformSetup route and labels its error messages.
      string operation = "PerformSetup";
      string uri = string.Format("{0}{1}", ResourceBaseAddress, operation);
      HttpResponseMessage httpResponse;
      try
      {
        // Same blocking POST as CompleteSetup; the input type parameter only fixes the declared
        // type given to the formatter.
        httpResponse = httpClient.PostAsync<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.PerformSetupInput>(uri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
      }
      catch(AggregateException ae)
      {
        // Unwraps the AggregateException from .Result, as in CompleteSetup.
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ae.InnerException);
      }
      catch(Exception ex)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
      }
      if (httpResponse.IsSuccessStatusCode)
      {
        // Body read before disposal, for the same reason as in CompleteSetup.
        var json = httpResponse.Content.ReadAsStringAsync().Result;
        httpResponse.Dispose();
        // The reply is deserialized into PerformSetupOutput with the shared settings.
        return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.PerformSetupOutput>(json, ClientConfigurationProvider.ReadSerializerSettings);
      }
      else
      {
        // Null or whitespace bodies end in TorvonixHttpClientException. Otherwise the body is tried
        // as the fault shape, then a "Message" map, then raw text.
        var expStr = httpResponse.Content?.ReadAsStringAsync().Result;
        if (!string.IsNullOrWhiteSpace(expStr))
        {
          Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException exp = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(expStr);
          if (exp?.Message != null)
          {
            // The fault shape wins whenever it carries a message, even if the same body would also
            // match the string map.
            throw exp.GetAsFaultException();
          }
          else
          {
            Dictionary<string, string> message = ReadErrorBody<Dictionary<string, string>>(expStr) ?? new Dictionary<string, string>();
            if (message.ContainsKey("Message"))
            {
              throw new FaultException(message["Message"]);
            }
            else
            {
              throw new FaultException(expStr);
            }
          }
        }
        // Reached when the error reply had no usable body; the response travels with the
        // exception.
        throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), httpResponse);
      }
    }
    /// <summary>
    /// Gets the data for perform setup wizard.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.GetDataForPerformSetupWizardOutput GetDataForPerformSetupWizard(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.GetDataForPerformSetupWizardInput input)
    {
      HttpClient httpClient = GetHttpClientInstance();
      // Route and error label for this call; with a base of "Base/" the URI is
      // "Base/GetDataForPerformSetupWizard".
      string operation = "GetDataForPerformSetupWizard";
      string uri = string.Format("{0}{1}", ResourceBaseAddress, operation);
      HttpResponseMessage httpResponse;
      try
      {
        httpResponse = httpClient.PostAsync<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.GetDataForPerformSetupWizardInput>(uri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
      }
      catch(AggregateException ae)
      {
        // Transport failures surface as EndpointNotFoundException carrying the first inner error,
        // not as an HTTP status.
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ae.InnerException);
      }
      catch(Exception ex)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
      }
      if (httpResponse.IsSuccessStatusCode)
      {
        var json = httpResponse.Content.ReadAsStringAsync().Result;
        httpResponse.Dispose();
        // Only a 2xx reply reaches this deserialization into GetDataForPerformSetupWizardOutput.
        return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.GetDataForPerformSetupWizardOutput>(json, ClientConfigurationProvider.ReadSerializerSettings);
      }
      else
      {
        // Same three-step fault parsing as CompleteSetup, with an empty body ending in
        // TorvonixHttpClientException.
        var expStr = httpResponse.Content?.ReadAsStringAsync().Result;
        if (!string.IsNullOrWhiteSpace(expStr))
        {
          Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException exp = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(expStr);
          if (exp?.Message != null)
          {
            throw exp.GetAsFaultException();
          }
          else
          {
            // Fallback map read used when the fault shape gave no message.
            Dictionary<string, string> message = ReadErrorBody<Dictionary<string, string>>(expStr) ?? new Dictionary<string, string>();
            if (message.ContainsKey("Message"))
            {
              throw new FaultException(message["Message"]);
            }
            else
            {
              throw new FaultException(expStr);
            }
          }
        }
        throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), httpResponse);
      }
    }
    /// <summary>
    /// Adjusts the state of the resources.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.AdjustResourcesStateOutput AdjustResourcesState(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.AdjustResourcesStateInput input)
    {
      HttpClient httpClient = GetHttpClientInstance();
      // Route segment and error label for this operation.
      string operation = "AdjustResourcesState";
      string uri = string.Format("{0}{1}", ResourceBaseAddress, operation);
      HttpResponseMessage httpResponse;
      try
      {
        httpResponse = httpClient.PostAsync<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.AdjustResourcesStateInput>(uri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
      }
      catch(AggregateException ae)
      {
        // A failed send through .Result is unwrapped to its first inner exception here.
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ae.InnerException);
      }
      catch(Exception ex)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
      }
      if (httpResponse.IsSuccessStatusCode)
      {
        var json = httpResponse.Content.ReadAsStringAsync().Result;
        // The response is released once its body string is held; deserialization below needs only
        // the string.
        httpResponse.Dispose();
        // Output is read with the same serializer settings used to send the input.
        return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.AdjustResourcesStateOutput>(json, ClientConfigurationProvider.ReadSerializerSettings);
      }
      else
      {
        // Same three-step fault parsing as CompleteSetup, with an empty body ending in
        // TorvonixHttpClientException.
        var expStr = httpResponse.Content?.ReadAsStringAsync().Result;
        if (!string.IsNullOrWhiteSpace(expStr))
        {
          Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException exp = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(expStr);
          if (exp?.Message != null)
          {
            throw exp.GetAsFaultException();
          }
          else
          {
            // The ?? keeps the map non-null when the body cannot be read as a string map.
            Dictionary<string, string> message = ReadErrorBody<Dictionary<string, string>>(expStr) ?? new Dictionary<string, string>();
            if (message.ContainsKey("Message"))
            {
              throw new FaultException(message["Message"]);
            }
            else
            {
              throw new FaultException(expStr);
            }
          }
        }
        throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), httpResponse);
      }
    }
    /// <summary>
    /// Detaches the consumables from the resource.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.DetachConsumablesFromResourceOutput DetachConsumablesFromResource(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.DetachConsumablesFromResourceInput input)
    {
      HttpClient httpClient = GetHttpClientInstance();
      // The URI is the base address followed directly by "DetachConsumablesFromResource".
      string operation = "DetachConsumablesFromResource";
      string uri = string.Format("{0}{1}", ResourceBaseAddress, operation);
      HttpResponseMessage httpResponse;
      try
      {
        httpResponse = httpClient.PostAsync<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.DetachConsumablesFromResourceInput>(uri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
      }
      catch(AggregateException ae)
      {
        // As in the other methods, the AggregateException from .Result is replaced by
        // EndpointNotFoundException with its first inner exception as cause.
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ae.InnerException);
      }
      catch(Exception ex)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
      }
      if (httpResponse.IsSuccessStatusCode)
      {
        var json = httpResponse.Content.ReadAsStringAsync().Result;
        httpResponse.Dispose();
        // The 2xx body becomes DetachConsumablesFromResourceOutput.
        return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.DetachConsumablesFromResourceOutput>(json, ClientConfigurationProvider.ReadSerializerSettings);
      }
      else
      {
        // Same three-step fault parsing as CompleteSetup, with an empty body ending in
        // TorvonixHttpClientException.
        var expStr = httpResponse.Content?.ReadAsStringAsync().Result;
        if (!string.IsNullOrWhiteSpace(expStr))
        {
          Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException exp = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(expStr);
          if (exp?.Message != null)
          {
            throw exp.GetAsFaultException();
          }
          else
          {
            Dictionary<string, string> message = ReadErrorBody<Dictionary<string, string>>(expStr) ?? new Dictionary<string, string>();
            if (message.ContainsKey("Message"))
            {
              throw new FaultException(message["Message"]);
            }
            else
            {
              // Last resort: the raw body text becomes the fault message.
              throw new FaultException(expStr);
            }
          }
        }
        throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), httpResponse);
      }
    }
    /// <summary>
    /// Sets the selected recipe
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.SetSelectedRecipeOutput SetSelectedRecipe(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.SetSelectedRecipeInput input)
    {
      HttpClient httpClient = GetHttpClientInstance();
      // Route and error label; renaming this string also changes the endpoint that is called.
      string operation = "SetSelectedRecipe";
      string uri = string.Format("{0}{1}", ResourceBaseAddress, operation);
      HttpResponseMessage httpResponse;
      try
      {
        httpResponse = httpClient.PostAsync<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.SetSelectedRecipeInput>(uri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
      }
      catch(AggregateException ae)
      {
        // Unwraps the AggregateException from .Result into EndpointNotFoundException, as in the
        // other methods.
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ae.InnerException);
      }
      catch(Exception ex)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
      }
      if (httpResponse.IsSuccessStatusCode)
      {
        var json = httpResponse.Content.ReadAsStringAsync().Result;
        httpResponse.Dispose();
        // The 2xx body becomes SetSelectedRecipeOutput.
        return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.SetSelectedRecipeOutput>(json, ClientConfigurationProvider.ReadSerializerSettings);
      }
      else
      {
        // Same three-step fault parsing as CompleteSetup, with an empty body ending in
        // TorvonixHttpClientException.
        var expStr = httpResponse.Content?.ReadAsStringAsync().Result;
        if (!string.IsNullOrWhiteSpace(expStr))
        {
          Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException exp = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(expStr);
          if (exp?.Message != null)
          {
            throw exp.GetAsFaultException();
          }
          else
          {
            Dictionary<string, string> message = ReadErrorBody<Dictionary<string, string>>(expStr) ?? new Dictionary<string, string>();
            if (message.ContainsKey("Message"))
            {
              // Only the value of the "Message" entry is thrown; any other fields in the body are
              // lost.
              throw new FaultException(message["Message"]);
            }
            else
            {
              throw new FaultException(expStr);
            }
          }
        }
        throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), httpResponse);
      }
    }
    /// <summary>
    /// Sends the resource automation message.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.SendResourceAutomationMessageOutput SendResourceAutomationMessage(Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.SendResourceAutomationMessageInput input)
    {
      HttpClient httpClient = GetHttpClientInstance();
      // Route and error label for the automation message call.
      string operation = "SendResourceAutomationMessage";
      string uri = string.Format("{0}{1}", ResourceBaseAddress, operation);
      HttpResponseMessage httpResponse;
      try
      {
        httpResponse = httpClient.PostAsync<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects.SendResourceAutomationMessageInput>(uri, input, new JsonMediaTypeFormatter() {SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
      }
      catch(AggregateException ae)
      {
        // Transport failures are unwrapped from the AggregateException raised by .Result.
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ae.InnerException);
      }
      catch(Exception ex)
      {
        throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), ex.InnerException);
      }
      if (httpResponse.IsSuccessStatusCode)
      {
        var json = httpResponse.Content.ReadAsStringAsync().Result;
        httpResponse.Dispose();
        // The 2xx body becomes SendResourceAutomationMessageOutput.
        return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects.SendResourceAutomationMessageOutput>(json, ClientConfigurationProvider.ReadSerializerSettings);
      }
      else
      {
        // Same three-step fault parsing as CompleteSetup, with an empty body ending in
        // TorvonixHttpClientException.
        var expStr = httpResponse.Content?.ReadAsStringAsync().Result;
        if (!string.IsNullOrWhiteSpace(expStr))
        {
          Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException exp = ReadErrorBody<Torvonix.LightBusinessObjects.Infrastructure.TorvonixFaultException>(expStr);
          if (exp?.Message != null)
          {
            throw exp.GetAsFaultException();
          }
          else
          {
            Dictionary<string, string> message = ReadErrorBody<Dictionary<string, string>>(expStr) ?? new Dictionary<string, string>();
            if (message.ContainsKey("Message"))
            {
              // The map's "Message" value becomes the fault text.
              throw new FaultException(message["Message"]);
            }
            else
            {
              throw new FaultException(expStr);
            }
          }
        }
        // Reached only when the non-2xx reply had an empty or whitespace body.
        throw new Torvonix.LightBusinessObjects.Infrastructure.TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), httpResponse);
      }
    }
  }
}
