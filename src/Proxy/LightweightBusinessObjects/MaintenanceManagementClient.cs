/*
 * Exposes the maintenance web API as blocking calls. Each public method posts its input object as
 * JSON to a route made of ResourceBaseAddress plus a fixed action name, then waits for the reply.
 * A success reply is deserialized into the matching output type; any other outcome becomes an
 * exception. Every method takes the same path: send, check the status code, then translate the
 * result. Failures before any status code arrives become EndpointNotFoundException. Error replies
 * become a fault built from the body, or TorvonixHttpClientException when the body is empty, and
 * the serializer settings from ClientConfigurationProvider are used both to write requests and to
 * read replies.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
 using System;
 using System.Collections.Generic;
 using System.Net.Http;
 using System.ServiceModel;
 using Torvonix.LightBusinessObjects.Infrastructure;
 using Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects;
 using Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects;
 using Newtonsoft.Json;
 using System.Net.Http.Formatting;

 /// <summary>
 /// Holds no state of its own beyond a constant and a property that reads it. Each call asks the
 /// base class for an HttpClient and keeps nothing afterwards, so this class imposes no call order,
 /// and concurrent calls share only what GetHttpClientInstance returns.
 /// </summary>
 public class MaintenanceManagementClient : TorvonixHttpClientBase
 {
 /// <summary>
 /// Ends in a slash because request URIs are built by joining strings with no separator.
 /// "api/Maintenance/" plus "SetEffectiveMaintenancePlans" gives
 /// "api/Maintenance/SetEffectiveMaintenancePlans"; without the slash the two parts would run
 /// together.
 /// </summary>
 private const string DefaultResourceBaseAddress = "api/Maintenance/";

 /// <summary>
    /// Gets the resource base address to use
    /// </summary>
    protected virtual string ResourceBaseAddress
        {
            get
            {
                        // Because the property is virtual it can be overridden, and every method
                        // reads it when building its URI, so one override moves all routes. For
                        // example, returning "api/Upkeep/" would send
                        // LoadMaintenancePlanActivities to
                        // "api/Upkeep/LoadMaintenancePlanActivities".
                        return DefaultResourceBaseAddress;
                }
	}

    /// <summary>
    /// Posts to the LoadMaintenancePlanActivities action. Transport failures raise
    /// EndpointNotFoundException. An error status with a body raises FaultException or the result
    /// of GetAsFaultException. An error status without a body raises TorvonixHttpClientException.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.LoadMaintenancePlanActivitiesOutput LoadMaintenancePlanActivities(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.LoadMaintenancePlanActivitiesInput input)
 	{
			// Fetched from the base class on every call. This method keeps no reference to the
			// client after it returns and never disposes it.
			HttpClient httpClient = this.GetHttpClientInstance();
			 // The action name is used twice: as the last segment of the URI and as the argument
			 // to the ErrorMessages formatters. That way the EndpointNotFoundException and
			 // TorvonixHttpClientException raised below name the call that failed.
			 string action = "LoadMaintenancePlanActivities";
			 // This is a relative path, so HttpClient resolves it against its BaseAddress. With a
			 // base ending in "/app/", the request goes to
			 // "/app/api/Maintenance/LoadMaintenancePlanActivities". With a base ending in "/app"
			 // and no slash, standard URI resolution drops "app" and the request goes to
			 // "/api/Maintenance/LoadMaintenancePlanActivities".
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			// Declared outside the try so it can be used afterwards. Both catch blocks throw,
			// which lets the compiler treat it as definitely assigned after them.
			HttpResponseMessage responseMessage;

            try
            {
				// Blocks the calling thread on .Result until the reply arrives. A new
				// JsonMediaTypeFormatter is built for each call with the shared serializer
				// settings, so the request body is written with the same settings later used to
				// read the reply.
				responseMessage = httpClient.PostAsync<LoadMaintenancePlanActivitiesInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				// A failure inside the task reaches .Result wrapped in an AggregateException, and
				// its InnerException is passed on as the cause. This catch must stay ahead of the
				// general one, because C# rejects a catch that an earlier, broader catch already
				// covers.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				// Any other exception raised while sending is reported with the same exception
				// type and message. Callers therefore see EndpointNotFoundException for every
				// failure that happens before a status code exists.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            // IsSuccessStatusCode is true only for codes 200 through 299. A 201 takes this branch;
            // a 404 or 500 falls through to the error handling below.
            if (responseMessage.IsSuccessStatusCode)
			{
				// The whole body is read into a string first, so Dispose on the next line runs
				// only after the content is no longer needed.
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				// The response is disposed only on this success path. The error path below keeps
				// it alive.
				responseMessage.Dispose();
				// The target type is fixed for each method. How a body of a different shape is
				// handled is left entirely to JsonConvert under the shared settings; this method
				// adds no checks of its own.
				return JsonConvert.DeserializeObject<LoadMaintenancePlanActivitiesOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                // The null-conditional read turns a reply with no Content object into null instead
                // of throwing. The next check then treats that null like an empty body.
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                // Whitespace counts as empty. A body of "   ", of "", or no content at all skips
                // both fault readings and ends in TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					// First attempt: read the body as the structured fault type. The
					// null-conditional test that follows rejects both a null result and one whose
					// Message is null.
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						// Throws the object returned by GetAsFaultException, not the parsed fault
						// itself, so callers catch the converted form.
						throw ex.GetAsFaultException();
					}
                    else
                    {
						// Second attempt: read the body as a flat map of strings. The ??
						// substitutes an empty map when this reading gives null, so ContainsKey
						// below never runs on null; it simply finds no key.
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							// Only the value under "Message" becomes the fault reason; all other
							// keys in the map are dropped.
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							// Last resort: the whole body text becomes the reason. Suppose the
							// first reading yields no Message and the map has no "Message" key; a
							// body such as {"Code":"7"} then reaches here and surfaces word for
							// word.
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					// Used when the failure has only a status code and no body. The message comes
					// from HttpResponseErrorFormat with the action name, and the response object
					// is handed to the exception instead of being disposed.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Posts a LoadMaintenancePlanInstancesForPlanInput to
    /// "api/Maintenance/LoadMaintenancePlanInstancesForPlan" under the default base address and
    /// returns LoadMaintenancePlanInstancesForPlanOutput. Its send, status check and error handling
    /// match LoadMaintenancePlanActivities step for step.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.LoadMaintenancePlanInstancesForPlanOutput LoadMaintenancePlanInstancesForPlan(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.LoadMaintenancePlanInstancesForPlanInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "LoadMaintenancePlanInstancesForPlan";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<LoadMaintenancePlanInstancesForPlanInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				// The wrapped inner exception becomes the cause, not the AggregateException
				// itself. A handler that inspects InnerException therefore finds the underlying
				// failure directly one level down.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<LoadMaintenancePlanInstancesForPlanOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                // Worked case: a 500 reply with an empty body gives "" here. The whitespace test
                // on the next line sends control to the final else, and the call ends in
                // TorvonixHttpClientException naming LoadMaintenancePlanInstancesForPlan.
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// The route is "api/Maintenance/GetMaosForMaintenancePlanInstances". The server sees this
    /// action string, not the method name; here the two happen to match exactly.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetMaosForMaintenancePlanInstancesOutput GetMaosForMaintenancePlanInstances(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.GetMaosForMaintenancePlanInstancesInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "GetMaosForMaintenancePlanInstances";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				// The input goes to the formatter unchanged. The client does no validation before
				// sending, so any rejection of bad input comes back as an error reply and is
				// handled by the branch below.
				responseMessage = httpClient.PostAsync<GetMaosForMaintenancePlanInstancesInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetMaosForMaintenancePlanInstancesOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					// If the structured reading gives an object whose Message is set, that branch
					// wins, even when the body would also read as a map with a "Message" key. The
					// map reading runs only when this first attempt comes up empty.
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Posts to GetMaosForGenericEntities. An error reply with no body surfaces as
    /// TorvonixHttpClientException, not FaultException.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetMaosForGenericEntitiesOutput GetMaosForGenericEntities(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.GetMaosForGenericEntitiesInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 // Routed to "api/Maintenance/GetMaosForGenericEntities". The
			 // EndpointNotFoundException and TorvonixHttpClientException raised here name this
			 // action; the FaultException paths carry only text taken from the server's reply.
			 string action = "GetMaosForGenericEntities";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<GetMaosForGenericEntitiesInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				// Disposal comes after ReadAsStringAsync().Result has returned. Swapping these two
				// lines would dispose the content before it is read.
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetMaosForGenericEntitiesOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						// Worked case: if the body is {"Message":"x"} and the structured reading
						// gives no Message, the map holds Message = x. The FaultException reason
						// is then "x", not the raw JSON.
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Sends RequestMaintenanceActivityOrdersInput to
    /// "api/Maintenance/RequestMaintenanceActivityOrders" and returns
    /// RequestMaintenanceActivityOrdersOutput. Nothing is cached, so two calls with the same input
    /// make two requests.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.RequestMaintenanceActivityOrdersOutput RequestMaintenanceActivityOrders(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.RequestMaintenanceActivityOrdersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "RequestMaintenanceActivityOrders";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				// The formatter exists only for this call. Its SerializerSettings are whatever
				// ClientConfigurationProvider.ReadSerializerSettings returns at the moment of the
				// call.
				responseMessage = httpClient.PostAsync<RequestMaintenanceActivityOrdersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<RequestMaintenanceActivityOrdersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                // Reached for any status outside 200 to 299. The body is read here, with a
                // blocking wait, before the choice among the three kinds of exception is made.
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Singular in both name and route, "api/Maintenance/PerformMaintenanceActivityOrder", unlike
    /// the plural order actions around it. It takes PerformMaintenanceActivityOrderInput and
    /// returns PerformMaintenanceActivityOrderOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.PerformMaintenanceActivityOrderOutput PerformMaintenanceActivityOrder(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.PerformMaintenanceActivityOrderInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "PerformMaintenanceActivityOrder";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<PerformMaintenanceActivityOrderInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				// Whatever went wrong before a status code arrived, the caller gets
				// EndpointNotFoundException with a message built for
				// PerformMaintenanceActivityOrder. A reply with any status code never reaches this
				// catch.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<PerformMaintenanceActivityOrderOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					// The error branch never looks at the numeric status: a 400 and a 500 carrying
					// the same fault body raise the same exception.
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Posts to "api/Maintenance/ApproveMaintenanceActivityOrders". A value is returned only from
    /// the success branch, so a returned ApproveMaintenanceActivityOrdersOutput always means a
    /// status between 200 and 299.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.ApproveMaintenanceActivityOrdersOutput ApproveMaintenanceActivityOrders(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.ApproveMaintenanceActivityOrdersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "ApproveMaintenanceActivityOrders";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<ApproveMaintenanceActivityOrdersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				// The status code alone chooses this branch. The body text is not inspected before
				// it is passed to JsonConvert.
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<ApproveMaintenanceActivityOrdersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					// Only a null Message is rejected here. A fault whose Message is the empty
					// string still passes and is converted through GetAsFaultException.
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						// Neither the headers nor the status code of the reply go into the
						// FaultException; only text from the body does.
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/RejectMaintenanceActivityOrders", body
    /// RejectMaintenanceActivityOrdersInput, result RejectMaintenanceActivityOrdersOutput. Error
    /// handling ends in one of four outcomes: converted fault, map message, raw text, or
    /// status-only exception.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.RejectMaintenanceActivityOrdersOutput RejectMaintenanceActivityOrders(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.RejectMaintenanceActivityOrdersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "RejectMaintenanceActivityOrders";
			 // string.Format writes a null argument as an empty string. If an override of
			 // ResourceBaseAddress returned null, this URI would be just
			 // "RejectMaintenanceActivityOrders".
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<RejectMaintenanceActivityOrdersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<RejectMaintenanceActivityOrdersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                // Worked case: a 409 whose body is text from which neither reading yields a
                // message ends as a FaultException carrying that text unchanged.
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/ReleaseMaintenanceActivityOrders". As with every action here, the
    /// HTTP verb is POST and the whole input travels in the JSON body.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.ReleaseMaintenanceActivityOrdersOutput ReleaseMaintenanceActivityOrders(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.ReleaseMaintenanceActivityOrdersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "ReleaseMaintenanceActivityOrders";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<ReleaseMaintenanceActivityOrdersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<ReleaseMaintenanceActivityOrdersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						// GetAsFaultException is called only after the Message check, so it never
						// runs on a null fault or on one whose Message is null.
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/BeginMaintenanceActivityOrders", body
    /// BeginMaintenanceActivityOrdersInput, result BeginMaintenanceActivityOrdersOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.BeginMaintenanceActivityOrdersOutput BeginMaintenanceActivityOrders(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.BeginMaintenanceActivityOrdersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "BeginMaintenanceActivityOrders";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				// The request and its reply both complete within this one statement. No timeout or
				// cancellation token is given here, so how long it can block depends on the
				// HttpClient that GetHttpClientInstance returns.
				responseMessage = httpClient.PostAsync<BeginMaintenanceActivityOrdersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<BeginMaintenanceActivityOrdersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						// The fallback is a fresh empty Dictionary. When the reading gives null,
						// ContainsKey returns false and control moves on to the raw-text fault.
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/AcceptMaintenanceActivityOrders".
    /// SpecialAcceptMaintenanceActivityOrders below has its own route and types; the two share only
    /// the base address and the handling steps.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.AcceptMaintenanceActivityOrdersOutput AcceptMaintenanceActivityOrders(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.AcceptMaintenanceActivityOrdersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "AcceptMaintenanceActivityOrders";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<AcceptMaintenanceActivityOrdersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<AcceptMaintenanceActivityOrdersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    // Both readings parse the same string. The body is taken from the reply only
                    // once, on the line above the whitespace check.
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/SpecialAcceptMaintenanceActivityOrders", body
    /// SpecialAcceptMaintenanceActivityOrdersInput, result
    /// SpecialAcceptMaintenanceActivityOrdersOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.SpecialAcceptMaintenanceActivityOrdersOutput SpecialAcceptMaintenanceActivityOrders(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.SpecialAcceptMaintenanceActivityOrdersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "SpecialAcceptMaintenanceActivityOrders";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<SpecialAcceptMaintenanceActivityOrdersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            // A 204 reply with no body still counts as success here, and its empty text is passed
            // to deserialization.
            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<SpecialAcceptMaintenanceActivityOrdersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						// The exception returned by GetAsFaultException is thrown as it is; this
						// method does not wrap it further.
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/CompleteMaintenanceActivityOrders", body
    /// CompleteMaintenanceActivityOrdersInput, result CompleteMaintenanceActivityOrdersOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.CompleteMaintenanceActivityOrdersOutput CompleteMaintenanceActivityOrders(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.CompleteMaintenanceActivityOrdersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "CompleteMaintenanceActivityOrders";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<CompleteMaintenanceActivityOrdersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				// ReadAsStringAsync decodes the bytes using the charset declared in the reply's
				// Content-Type, and falls back to UTF-8 when none is given.
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<CompleteMaintenanceActivityOrdersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        // The key is looked up exactly as "Message". A map whose only entry is a
                        // differently named text key falls through to the raw-body fault.
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/SkipMaintenanceActivityOrders", body
    /// SkipMaintenanceActivityOrdersInput, result SkipMaintenanceActivityOrdersOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.SkipMaintenanceActivityOrdersOutput SkipMaintenanceActivityOrders(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.SkipMaintenanceActivityOrdersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "SkipMaintenanceActivityOrders";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				// JsonMediaTypeFormatter labels the request content as application/json by
				// default. The content type is set only through this formatter.
				responseMessage = httpClient.PostAsync<SkipMaintenanceActivityOrdersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<SkipMaintenanceActivityOrdersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					// This branch also covers a reply with no Content object at all, because the
					// null-conditional read above turned it into null.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/ReworkMaintenanceActivityOrders", body
    /// ReworkMaintenanceActivityOrdersInput, result ReworkMaintenanceActivityOrdersOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.ReworkMaintenanceActivityOrdersOutput ReworkMaintenanceActivityOrders(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.ReworkMaintenanceActivityOrdersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "ReworkMaintenanceActivityOrders";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<ReworkMaintenanceActivityOrdersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            // A 3xx status that reaches this check counts as failure and goes to the error branch,
            // just like a 4xx or 5xx.
            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<ReworkMaintenanceActivityOrdersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/SpecialReworkMaintenanceActivityOrders", body
    /// SpecialReworkMaintenanceActivityOrdersInput, result
    /// SpecialReworkMaintenanceActivityOrdersOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.SpecialReworkMaintenanceActivityOrdersOutput SpecialReworkMaintenanceActivityOrders(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.SpecialReworkMaintenanceActivityOrdersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "SpecialReworkMaintenanceActivityOrders";
			 // ResourceBaseAddress is read before the try, so an exception thrown by an overriding
			 // getter escapes unchanged instead of as EndpointNotFoundException. The same holds
			 // for GetHttpClientInstance on the line above.
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<SpecialReworkMaintenanceActivityOrdersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<SpecialReworkMaintenanceActivityOrdersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Singular and plural differ here. The method and route use
    /// "UpdateMaintenanceActivityOrderScheduleAndCounters", while the input type is
    /// UpdateMaintenanceActivityOrdersScheduleAndCountersInput. The route comes from the action
    /// string alone.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.UpdateMaintenanceActivityOrderScheduleAndCountersOutput UpdateMaintenanceActivityOrderScheduleAndCounters(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.UpdateMaintenanceActivityOrdersScheduleAndCountersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "UpdateMaintenanceActivityOrderScheduleAndCounters";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				// The type argument to PostAsync has to name the same type as the parameter. Here
				// both are the plural-named input type, even though the action string is singular.
				responseMessage = httpClient.PostAsync<UpdateMaintenanceActivityOrdersScheduleAndCountersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<UpdateMaintenanceActivityOrderScheduleAndCountersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Callers use this method name, and the server sees the same plural action string. The reply,
    /// however, is deserialized into the singular-named
    /// SpecialUpdateMaintenanceActivityOrderScheduleAndCountersOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.SpecialUpdateMaintenanceActivityOrderScheduleAndCountersOutput SpecialUpdateMaintenanceActivityOrdersScheduleAndCounters(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.SpecialUpdateMaintenanceActivityOrdersScheduleAndCountersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 // When adding an action modelled on this one, three things must agree: this string,
			 // the PostAsync type argument, and the DeserializeObject type argument. The two
			 // ErrorMessages calls take the string automatically.
			 string action = "SpecialUpdateMaintenanceActivityOrdersScheduleAndCounters";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<SpecialUpdateMaintenanceActivityOrdersScheduleAndCountersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<SpecialUpdateMaintenanceActivityOrderScheduleAndCountersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/IncreaseMaintenanceCounters", body IncreaseMaintenanceCountersInput,
    /// result IncreaseMaintenanceCountersOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.IncreaseMaintenanceCountersOutput IncreaseMaintenanceCounters(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.IncreaseMaintenanceCountersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "IncreaseMaintenanceCounters";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<IncreaseMaintenanceCountersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				// Both catches build the same message from UnknownErrorInHttpRequestFormat. The
				// error path instead uses HttpResponseErrorFormat, which lets "no reply" be told
				// apart from "reply without a body".
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				// The returned object is a new instance built by JsonConvert. Nothing in this
				// class keeps a reference to it, so the caller owns it.
				return JsonConvert.DeserializeObject<IncreaseMaintenanceCountersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/PerformMaosChecklistItem", body PerformMaosChecklistItemInput, result
    /// PerformMaosChecklistItemOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.PerformMaosChecklistItemOutput PerformMaosChecklistItem(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.PerformMaosChecklistItemInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "PerformMaosChecklistItem";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<PerformMaosChecklistItemInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				// If JsonConvert throws while reading this body, the exception leaves the method
				// unwrapped: the catches above cover only the send, not deserialization.
				return JsonConvert.DeserializeObject<PerformMaosChecklistItemOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Although this is a lookup, it is sent as POST to
    /// "api/Maintenance/GetPersonnelInfoForMaintenanceActivityOrderPerform", with its criteria in
    /// the JSON body, not the query string.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetPersonnelInfoForMaintenanceActivityOrderPerformOutput GetPersonnelInfoForMaintenanceActivityOrderPerform(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.GetPersonnelInfoForMaintenanceActivityOrderPerformInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "GetPersonnelInfoForMaintenanceActivityOrderPerform";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<GetPersonnelInfoForMaintenanceActivityOrderPerformInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetPersonnelInfoForMaintenanceActivityOrderPerformOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                // Like the success path, this read blocks; a slow error body holds the caller
                // until it has fully arrived.
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/FullUpdateMaintenancePlans", body FullUpdateMaintenancePlansInput,
    /// result FullUpdateMaintenancePlansOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.FullUpdateMaintenancePlansOutput FullUpdateMaintenancePlans(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.FullUpdateMaintenancePlansInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "FullUpdateMaintenancePlans";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<FullUpdateMaintenancePlansInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<FullUpdateMaintenancePlansOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							// If "Message" is present but its value is empty, the FaultException
							// is still thrown, with an empty reason; the raw body is not used in
							// that case.
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// The method and route use the plural "Plans", while both the input and output types use the
    /// singular "Plan". The route is
    /// "api/Maintenance/GetActivityChangesForSetEffectiveMaintenancePlans".
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetActivityChangesForSetEffectiveMaintenancePlanOutput GetActivityChangesForSetEffectiveMaintenancePlans(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.GetActivityChangesForSetEffectiveMaintenancePlanInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "GetActivityChangesForSetEffectiveMaintenancePlans";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<GetActivityChangesForSetEffectiveMaintenancePlanInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetActivityChangesForSetEffectiveMaintenancePlanOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                // Content is read only after the status check. For a success reply, this
                // error-path read never runs.
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/SetEffectiveMaintenancePlans", body
    /// SetEffectiveMaintenancePlansInput, result SetEffectiveMaintenancePlansOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.SetEffectiveMaintenancePlansOutput SetEffectiveMaintenancePlans(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.SetEffectiveMaintenancePlansInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "SetEffectiveMaintenancePlans";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<SetEffectiveMaintenancePlansInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<SetEffectiveMaintenancePlansOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						// The structured fault is consulted first for every error reply, whatever
						// the status code or body format.
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// The method and route say CreateMaintenancePlans, while the body and reply use the
    /// CreateMaintenancePlansVersionInput and CreateMaintenancePlansVersionOutput types.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.CreateMaintenancePlansVersionOutput CreateMaintenancePlans(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.CreateMaintenancePlansVersionInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "CreateMaintenancePlans";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<CreateMaintenancePlansVersionInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<CreateMaintenancePlansVersionOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					// An empty error body on this call surfaces as TorvonixHttpClientException
					// with a message formatted for "CreateMaintenancePlans", not for the Version
					// type names.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Sent as POST to
    /// "api/Maintenance/GetMaintenanceActivityOrderPartInfoFromMaintenanceActivityOrder", with
    /// GetMaintenanceActivityOrderPartInfoFromMaintenanceActivityOrderInput as the body.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetMaintenanceActivityOrderPartInfoFromMaintenanceActivityOrderOutput GetMaintenanceActivityOrderPartInfoFromMaintenanceActivityOrder(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.GetMaintenanceActivityOrderPartInfoFromMaintenanceActivityOrderInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "GetMaintenanceActivityOrderPartInfoFromMaintenanceActivityOrder";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<GetMaintenanceActivityOrderPartInfoFromMaintenanceActivityOrderInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				// As on every success path, the body is read in full into memory before
				// deserialization; the stream is not handed to JsonConvert.
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetMaintenanceActivityOrderPartInfoFromMaintenanceActivityOrderOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/JoinMaintenanceActivityOrders", body
    /// JoinMaintenanceActivityOrdersInput, result JoinMaintenanceActivityOrdersOutput.
    /// GetPossibleMAOsForJoin below is a separate request, and this method does not call it.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.JoinMaintenanceActivityOrdersOutput JoinMaintenanceActivityOrders(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.JoinMaintenanceActivityOrdersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "JoinMaintenanceActivityOrders";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<JoinMaintenanceActivityOrdersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<JoinMaintenanceActivityOrdersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/SeparateMaintenanceActivityOrders", body
    /// SeparateMaintenanceActivityOrdersInput, result SeparateMaintenanceActivityOrdersOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.SeparateMaintenanceActivityOrdersOutput SeparateMaintenanceActivityOrders(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.SeparateMaintenanceActivityOrdersInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "SeparateMaintenanceActivityOrders";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<SeparateMaintenanceActivityOrdersInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				// This also catches exceptions raised synchronously by PostAsync before any task
				// exists, so they too become EndpointNotFoundException.
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<SeparateMaintenanceActivityOrdersOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// The action string keeps the capital "MAOs" exactly as in the method name, giving
    /// "api/Maintenance/GetPossibleMAOsForJoin". Other methods here spell it "Maos".
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetPossibleMAOsForJoinOutput GetPossibleMAOsForJoin(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.GetPossibleMAOsForJoinInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "GetPossibleMAOsForJoin";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<GetPossibleMAOsForJoinInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetPossibleMAOsForJoinOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/GetMaintenancePlanInstanceAndMaintenancePlanForEntity". Although it
    /// is a lookup, it follows the same POST, blocking wait and handling as the other actions.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetMaintenancePlanInstanceAndMaintenancePlanForEntityOutput GetMaintenancePlanInstanceAndMaintenancePlanForEntity(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.GetMaintenancePlanInstanceAndMaintenancePlanForEntityInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "GetMaintenancePlanInstanceAndMaintenancePlanForEntity";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<GetMaintenancePlanInstanceAndMaintenancePlanForEntityInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetMaintenancePlanInstanceAndMaintenancePlanForEntityOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					// The response object ends up inside the thrown exception, and nothing here
					// disposes it.
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/GetMaintenanceActivityOrdersForEntityTypeAsDataSet", body
    /// GetMaintenanceActivityOrdersForEntityTypeAsDataSetInput, result
    /// GetMaintenanceActivityOrdersForEntityTypeAsDataSetOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetMaintenanceActivityOrdersForEntityTypeAsDataSetOutput GetMaintenanceActivityOrdersForEntityTypeAsDataSet(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.GetMaintenanceActivityOrdersForEntityTypeAsDataSetInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "GetMaintenanceActivityOrdersForEntityTypeAsDataSet";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<GetMaintenanceActivityOrdersForEntityTypeAsDataSetInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				// The reply's shape is handled entirely by the output type and the shared
				// settings; this method does no conversion of its own after deserialization.
				return JsonConvert.DeserializeObject<GetMaintenanceActivityOrdersForEntityTypeAsDataSetOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/GetRequestableMaintenanceActivitiesForEntityType".
    /// GetRequestableMaintenanceActivitiesForEntity below is a separate action with its own input
    /// and output types.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetRequestableMaintenanceActivitiesForEntityTypeOutput GetRequestableMaintenanceActivitiesForEntityType(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.GetRequestableMaintenanceActivitiesForEntityTypeInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "GetRequestableMaintenanceActivitiesForEntityType";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<GetRequestableMaintenanceActivitiesForEntityTypeInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetRequestableMaintenanceActivitiesForEntityTypeOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/GetRequestableMaintenanceActivitiesForEntity", body
    /// GetRequestableMaintenanceActivitiesForEntityInput, result
    /// GetRequestableMaintenanceActivitiesForEntityOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetRequestableMaintenanceActivitiesForEntityOutput GetRequestableMaintenanceActivitiesForEntity(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.GetRequestableMaintenanceActivitiesForEntityInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "GetRequestableMaintenanceActivitiesForEntity";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<GetRequestableMaintenanceActivitiesForEntityInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetRequestableMaintenanceActivitiesForEntityOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						// Reached only when the structured reading gave no usable Message; the map
						// reading is a second parse of the same text.
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}

    /// <summary>
    /// Route "api/Maintenance/GetMaintenanceActivityOrdersByEntity", sent as POST with
    /// GetMaintenanceActivityOrdersByEntityInput, returning
    /// GetMaintenanceActivityOrdersByEntityOutput.
    /// </summary>
    public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetMaintenanceActivityOrdersByEntityOutput GetMaintenanceActivityOrdersByEntity(Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.GetMaintenanceActivityOrdersByEntityInput input)
 	{
			HttpClient httpClient = this.GetHttpClientInstance();
			 string action = "GetMaintenanceActivityOrdersByEntity";
			 string requestUri = string.Format("{0}{1}", this.ResourceBaseAddress,action);

			HttpResponseMessage responseMessage;

            try
            {
				responseMessage = httpClient.PostAsync<GetMaintenanceActivityOrdersByEntityInput>(requestUri, input, new JsonMediaTypeFormatter() { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}
			catch (Exception ex)
			{
				throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
			}

            // Control takes one of two exits: a deserialized result for codes 200 to 299, or
            // exactly one of the exceptions below for anything else.
            if (responseMessage.IsSuccessStatusCode)
			{
				string resultString = responseMessage.Content.ReadAsStringAsync().Result;
				responseMessage.Dispose();
				return JsonConvert.DeserializeObject<GetMaintenanceActivityOrdersByEntityOutput>(resultString, ClientConfigurationProvider.ReadSerializerSettings);
			}
			else
			{
                var responseMessageContent = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseMessageContent))
                {
					TorvonixFaultException ex = ReadErrorBody<TorvonixFaultException>(responseMessageContent);
                    if (ex?.Message != null)
                    {
						throw ex.GetAsFaultException();
					}
                    else
                    {
						var responseMessageContentDictionary = ReadErrorBody<Dictionary<string, string>>(responseMessageContent) ?? new Dictionary<string, string>();
                        if (responseMessageContentDictionary.ContainsKey("Message"))
                        {
							throw new FaultException(responseMessageContentDictionary["Message"]);
						}
                        else
                        {
							throw new FaultException(responseMessageContent);
						}
					}
				}
                else
                {
					throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action),responseMessage);
				}
			}
	}
 }
}
