/*
 * Exposes seven material-management operations as blocking client calls. Each serializes its input
 * object to JSON, posts it to an endpoint named after the operation under ResourceBaseAddress, and
 * turns the reply into either a typed output or an exception. Every method runs the same sequence:
 * get the HTTP client from the base class, build the URI, block on the POST, then branch on the
 * status code. A transport failure becomes EndpointNotFoundException. An error reply is decoded in
 * a fixed order: a TorvonixFaultException body first, then a Message entry in a flat string map,
 * then the raw text, and TorvonixHttpClientException when the body is blank. The serializer
 * settings from ClientConfigurationProvider govern both the request and the reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;
using Newtonsoft.Json;
namespace Torvonix.Proxy.LightweightBusinessObjects
{
  public partial class MaterialManagementClient:TorvonixHttpClientBase
  {
    /// <summary>
    /// Dispatches and tracks in material in the system.
    /// </summary>
    /// <param name="input">An <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ComplexDispatchAndTrackInMaterialInput" /> containing the method input parameters.</param>
    /// <returns>An instance of <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComplexDispatchAndTrackInMaterialOutput" /></returns>
    public ComplexDispatchAndTrackInMaterialOutput ComplexDispatchAndTrackInMaterial(ComplexDispatchAndTrackInMaterialInput input)
    {
      // GetHttpClientInstance comes from TorvonixHttpClientBase, and this method never disposes
      // the client it returns, so the client's lifetime is managed outside these calls.
      var client = this.GetHttpClientInstance();
      const string resource = "ComplexDispatchAndTrackInMaterial";
      // Plain concatenation adds no separator, so ResourceBaseAddress must end with one. A base of
      // api/mm/ gives api/mm/ComplexDispatchAndTrackInMaterial, while api/mm would give
      // api/mmComplexDispatchAndTrackInMaterial.
      var requestUri = $"{this.ResourceBaseAddress}{resource}";
      HttpResponseMessage result;
      try
      {
        // Reading .Result blocks the calling thread until the POST completes. The formatter is
        // created on each call but takes its settings from ClientConfigurationProvider, the same
        // settings used to read the reply below.
        result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}catch(AggregateException ex){
			    // .Result wraps any failure of the request task, such as a refused connection or a
			    // timeout, in an AggregateException. Its InnerException is the underlying cause,
			    // which becomes the inner exception here.
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
	  catch(Exception ex){
          // Covers anything thrown outside the task, before one is returned. Together with the
          // branch above, this means every exception from the POST reaches the caller as
          // EndpointNotFoundException with the same resource-based message.
          throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
      // IsSuccessStatusCode is true for 200 through 299, so a 204 takes this branch, while any
      // 3xx, 4xx or 5xx reply goes to the error decoding below.
      if (result.IsSuccessStatusCode)
      {
        var content = result.Content.ReadAsStringAsync().Result;

        // The body is read into a string before Dispose, because disposing the response also
        // releases its content stream.
        result.Dispose();
        // Uses the same serializer settings as the request, so property naming and type handling
        // match in both directions.
        return JsonConvert.DeserializeObject<ComplexDispatchAndTrackInMaterialOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
      }

      // Content can be null on an error reply. The null-conditional leaves error null here, which
      // sends the call to the TorvonixHttpClientException at the end.
      var error = result.Content?.ReadAsStringAsync().Result;

      // A body that is null, empty or only whitespace skips all decoding and ends at
      // TorvonixHttpClientException. A 500 reply with an empty body, for example, ends there.
      if (!string.IsNullOrWhiteSpace(error))
      {
        // First attempt: read the body as the service's own fault shape. A non-null Message is
        // taken as the sign that this shape matched.
        var fault = ReadErrorBody<TorvonixFaultException>(error);

        if (fault?.Message != null)
        {
          // GetAsFaultException turns the decoded fault into the exception that reaches the
          // caller, so a typed fault takes precedence over the generic readings below.
          throw fault.GetAsFaultException();
        }

        // Second attempt: read the body as a flat string-to-string map. The ?? fallback turns a
        // null result into an empty map, so ContainsKey below still works and falls through to the
        // raw-body fault.
        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();

        if (errorDictionary.ContainsKey("Message"))
        {
          // Example: a body of {"Message":"Lot locked"} that the first reading did not turn into a
          // fault with a Message is thrown here as a FaultException with the text Lot locked.
          throw new FaultException(errorDictionary["Message"]);
        }

        // Last resort: the raw body text becomes the fault message, so a body that neither reading
        // understood still reaches the caller word for word.
        throw new FaultException(error);
      }

      // Reached only when the status was not a success and the body had no usable text. The
      // response object itself is handed to the exception.
      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), result);
    }
    
    /// <summary>
    /// Dispatches and tracks in materials in the system
    /// </summary>
    /// <param name="input">An <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.ComplexDispatchAndTrackInMaterialsInput" /> containing the method input parameters.</param>
    /// <returns>An instance of <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ComplexDispatchAndTrackInMaterialsOutput" /></returns>
    public ComplexDispatchAndTrackInMaterialsOutput ComplexDispatchAndTrackInMaterials(ComplexDispatchAndTrackInMaterialsInput input)
    {
      // This method has the same request and error flow as ComplexDispatchAndTrackInMaterial; only
      // the resource name and the input and output types differ. A change to the error decoding
      // therefore has to be repeated in all seven methods.
      var client = this.GetHttpClientInstance();
      // The resource name feeds both the URI and the ErrorMessages texts, so renaming it changes
      // the endpoint and the reported messages together.
      const string resource = "ComplexDispatchAndTrackInMaterials";
      var requestUri = $"{this.ResourceBaseAddress}{resource}";
      HttpResponseMessage result;
      try
      {
        result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}catch(AggregateException ex){
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
	  catch(Exception ex){
          throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
      if (result.IsSuccessStatusCode)
      {
        var content = result.Content.ReadAsStringAsync().Result;

        result.Dispose();
        return JsonConvert.DeserializeObject<ComplexDispatchAndTrackInMaterialsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
      }

      var error = result.Content?.ReadAsStringAsync().Result;

      if (!string.IsNullOrWhiteSpace(error))
      {
        var fault = ReadErrorBody<TorvonixFaultException>(error);

        if (fault?.Message != null)
        {
          throw fault.GetAsFaultException();
        }

        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();

        if (errorDictionary.ContainsKey("Message"))
        {
          throw new FaultException(errorDictionary["Message"]);
        }

        throw new FaultException(error);
      }

      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), result);
    }
    
    /// <summary>
    /// Transfers sub-materials between two parent materials.
    /// </summary>
    /// <param name="input">An <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.TransferSubMaterialsInput" /> containing the method input parameters.</param>
    /// <returns>An instance of <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.TransferSubMaterialsOutput" /></returns>
    public TransferSubMaterialsOutput TransferSubMaterials(TransferSubMaterialsInput input)
    {
      var client = this.GetHttpClientInstance();
      const string resource = "TransferSubMaterials";
      // With a base of api/mm/, this posts to api/mm/TransferSubMaterials.
      var requestUri = $"{this.ResourceBaseAddress}{resource}";
      HttpResponseMessage result;
      try
      {
        result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}catch(AggregateException ex){
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
	  catch(Exception ex){
          throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
      if (result.IsSuccessStatusCode)
      {
        var content = result.Content.ReadAsStringAsync().Result;

        result.Dispose();
        return JsonConvert.DeserializeObject<TransferSubMaterialsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
      }

      var error = result.Content?.ReadAsStringAsync().Result;

      if (!string.IsNullOrWhiteSpace(error))
      {
        var fault = ReadErrorBody<TorvonixFaultException>(error);

        // The null-conditional also covers a null result from ReadErrorBody, so a body that does
        // not fit the fault shape moves on to the map reading instead of throwing
        // NullReferenceException.
        if (fault?.Message != null)
        {
          throw fault.GetAsFaultException();
        }

        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();

        if (errorDictionary.ContainsKey("Message"))
        {
          throw new FaultException(errorDictionary["Message"]);
        }

        throw new FaultException(error);
      }

      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), result);
    }
    
    /// <summary>
    /// Gets materials that are ready for transfer.
    /// </summary>
    /// <param name="input">An <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GetMaterialsForTransferInput" /> containing the method input parameters.</param>
    /// <returns>An instance of <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetMaterialsForTransferOutput" /></returns>
    public GetMaterialsForTransferOutput GetMaterialsForTransfer(GetMaterialsForTransferInput input)
    {
      var client = this.GetHttpClientInstance();
      const string resource = "GetMaterialsForTransfer";
      var requestUri = $"{this.ResourceBaseAddress}{resource}";
      HttpResponseMessage result;
      try
      {
        // Even this query goes out as a POST, so its criteria travel in the JSON body rather than
        // in the query string.
        result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}catch(AggregateException ex){
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
	  catch(Exception ex){
          throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
      if (result.IsSuccessStatusCode)
      {
        var content = result.Content.ReadAsStringAsync().Result;

        result.Dispose();
        return JsonConvert.DeserializeObject<GetMaterialsForTransferOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
      }

      var error = result.Content?.ReadAsStringAsync().Result;

      if (!string.IsNullOrWhiteSpace(error))
      {
        var fault = ReadErrorBody<TorvonixFaultException>(error);

        if (fault?.Message != null)
        {
          throw fault.GetAsFaultException();
        }

        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();

        if (errorDictionary.ContainsKey("Message"))
        {
          throw new FaultException(errorDictionary["Message"]);
        }

        throw new FaultException(error);
      }

      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), result);
    }
    
    /// <summary>
    /// Returns materials ready for Receive based on input criteria\s from body (e.g. ExternalMaterialName/Revision or ExternalLot/Revision or Location/Site).
    /// </summary>
    /// <param name="input">An <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GetMaterialsForReceiveInput" /> containing the method input parameters.</param>
    /// <returns>An instance of <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetMaterialsForReceiveOutput" /></returns>
    public GetMaterialsForReceiveOutput GetMaterialsForReceive(GetMaterialsForReceiveInput input)
    {
      var client = this.GetHttpClientInstance();
      const string resource = "GetMaterialsForReceive";
      var requestUri = $"{this.ResourceBaseAddress}{resource}";
      HttpResponseMessage result;
      try
      {
        // The search criteria named in the summary are carried only inside the serialized input;
        // nothing is added to the URI.
        result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}catch(AggregateException ex){
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
	  catch(Exception ex){
          throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
      if (result.IsSuccessStatusCode)
      {
        var content = result.Content.ReadAsStringAsync().Result;

        result.Dispose();
        return JsonConvert.DeserializeObject<GetMaterialsForReceiveOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
      }

      var error = result.Content?.ReadAsStringAsync().Result;

      if (!string.IsNullOrWhiteSpace(error))
      {
        var fault = ReadErrorBody<TorvonixFaultException>(error);

        if (fault?.Message != null)
        {
          throw fault.GetAsFaultException();
        }

        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();

        if (errorDictionary.ContainsKey("Message"))
        {
          throw new FaultException(errorDictionary["Message"]);
        }

        // Example: a plain-text body Service unavailable that neither reading turns into a message
        // is thrown here as FaultException("Service unavailable").
        throw new FaultException(error);
      }

      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), result);
    }
    
    /// <summary>
    /// Gets the sub-materials for material that has a remote structure.
    /// </summary>
    /// <param name="input">An <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GetRemoteMaterialSubMaterialsInput" /> containing the method input parameters.</param>
    /// <returns>An instance of <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetRemoteMaterialSubMaterialsOutput" /></returns>
    public GetRemoteMaterialSubMaterialsOutput GetRemoteMaterialSubMaterials(GetRemoteMaterialSubMaterialsInput input)
    {
      var client = this.GetHttpClientInstance();
      const string resource = "GetRemoteMaterialSubMaterials";
      var requestUri = $"{this.ResourceBaseAddress}{resource}";
      HttpResponseMessage result;
      try
      {
        result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}catch(AggregateException ex){
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
	  catch(Exception ex){
          throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
      if (result.IsSuccessStatusCode)
      {
        var content = result.Content.ReadAsStringAsync().Result;

        result.Dispose();
        return JsonConvert.DeserializeObject<GetRemoteMaterialSubMaterialsOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
      }

      var error = result.Content?.ReadAsStringAsync().Result;

      if (!string.IsNullOrWhiteSpace(error))
      {
        var fault = ReadErrorBody<TorvonixFaultException>(error);

        if (fault?.Message != null)
        {
          throw fault.GetAsFaultException();
        }

        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();

        if (errorDictionary.ContainsKey("Message"))
        {
          throw new FaultException(errorDictionary["Message"]);
        }

        throw new FaultException(error);
      }

      // Reaching this line means the status fell outside 200 to 299 and the body was blank, for
      // instance a 404 with no content.
      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), result);
    }
    
    /// <summary>
    /// Gets materials that are ready for transfer in a data set format.
    /// </summary>
    /// <param name="input">An <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GetMaterialsForTransferAsDataSetInput" /> containing the method input parameters.</param>
    /// <returns>An instance of <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetMaterialsForTransferAsDataSetOutput" /></returns>
    public GetMaterialsForTransferAsDataSetOutput GetMaterialsForTransferAsDataSet(GetMaterialsForTransferAsDataSetInput input)
    {
      var client = this.GetHttpClientInstance();
      const string resource = "GetMaterialsForTransferAsDataSet";
      var requestUri = $"{this.ResourceBaseAddress}{resource}";
      HttpResponseMessage result;
      try
      {
        result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}catch(AggregateException ex){
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
	  catch(Exception ex){
          throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
      if (result.IsSuccessStatusCode)
      {
        var content = result.Content.ReadAsStringAsync().Result;

        result.Dispose();
        // Apart from the resource name, this differs from GetMaterialsForTransfer only in the type
        // the reply is read into, GetMaterialsForTransferAsDataSetOutput.
        return JsonConvert.DeserializeObject<GetMaterialsForTransferAsDataSetOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
      }

      var error = result.Content?.ReadAsStringAsync().Result;

      if (!string.IsNullOrWhiteSpace(error))
      {
        var fault = ReadErrorBody<TorvonixFaultException>(error);

        if (fault?.Message != null)
        {
          throw fault.GetAsFaultException();
        }

        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();

        if (errorDictionary.ContainsKey("Message"))
        {
          throw new FaultException(errorDictionary["Message"]);
        }

        throw new FaultException(error);
      }

      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), result);
    }
    
    /// <summary>
    /// Gets material genealogy structure for input materials.
    /// </summary>
    /// <param name="input">An <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects.GetMaterialGenealogyInput" /> containing the method input parameters.</param>
    /// <returns>An instance of <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.GetMaterialGenealogyOutput" /></returns>
    public GetMaterialGenealogyOutput GetMaterialGenealogy(GetMaterialGenealogyInput input)
    {
      var client = this.GetHttpClientInstance();
      const string resource = "GetMaterialGenealogy";
      var requestUri = $"{this.ResourceBaseAddress}{resource}";
      HttpResponseMessage result;
      try
      {
        result = client.PostAsync(requestUri, input, new JsonMediaTypeFormatter{ SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings}).Result;
			}catch(AggregateException ex){
			    throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
	  catch(Exception ex){
          throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(resource), ex.InnerException);
      }
      if (result.IsSuccessStatusCode)
      {
        var content = result.Content.ReadAsStringAsync().Result;

        result.Dispose();
        return JsonConvert.DeserializeObject<GetMaterialGenealogyOutput>(content, ClientConfigurationProvider.ReadSerializerSettings);
      }

      var error = result.Content?.ReadAsStringAsync().Result;

      if (!string.IsNullOrWhiteSpace(error))
      {
        var fault = ReadErrorBody<TorvonixFaultException>(error);

        if (fault?.Message != null)
        {
          // Each throw in this chain ends the method, so the order of the checks decides which
          // reading wins when a body would satisfy more than one.
          throw fault.GetAsFaultException();
        }

        var errorDictionary = ReadErrorBody<Dictionary<string, string>>(error) ?? new Dictionary<string, string>();

        if (errorDictionary.ContainsKey("Message"))
        {
          throw new FaultException(errorDictionary["Message"]);
        }

        throw new FaultException(error);
      }

      // The resource name GetMaterialGenealogy goes into the message through
      // ErrorMessages.HttpResponseErrorFormat, which tells the caller which operation failed.
      throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(resource), result);
    }
    
  }
}
