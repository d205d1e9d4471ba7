/*
 * Wraps eight material-management operations of a remote HTTP service as blocking calls that each
 * take an input object and return the matching output object. Every method follows one sequence:
 * it takes an HttpClient from the base class, POSTs the input as JSON to the resource base address
 * plus the operation name, and blocks on the result. It then either deserializes the success body
 * with the same serializer settings or turns the failure into an exception. Send failures become
 * EndpointNotFoundException, text error bodies become FaultException variants, and a non-success
 * reply with a blank body becomes TorvonixHttpClientException carrying the response. The only
 * shared state is the virtual ResourceBaseAddress, which sets the path prefix for all eight calls.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using System.Net.Http;
    using Torvonix.LightBusinessObjects.Infrastructure;
    using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
    using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.ServiceModel;

    /// <include file="..\Comments.xml" path='MaterialManagementClient'/>
    public partial class MaterialManagementClient : TorvonixHttpClientBase
    {
        #region Methods
        /// <summary>
        /// Default path prefix for every request. It must end in a slash because request paths are
        /// built by plain concatenation with the operation name, so "api/Material/" plus
        /// "ChangeMaterialsCost" gives "api/Material/ChangeMaterialsCost".
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Material/";
        /// <inheritdoc/>
        protected virtual string ResourceBaseAddress
        {
            // A derived client can override this to move all eight operations under another prefix
            // at once. The value is read on each call rather than cached, and an override must
            // keep the trailing slash or the prefix and operation name run together.
            get { return DefaultResourceBaseAddress; }
        }

        /// <include file="..\Comments.xml" path='PrintMaterialLotTravelers'/>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.PrintMaterialsLotTravelersOutput PrintMaterialLotTravelers(PrintMaterialsLotTravelersInput input)
        {
            // The client comes from the base class and is used only for the POST below; it is not
            // disposed here.
            var httpClient = GetHttpClientInstance();
            // This literal is both the last path segment of the request and the argument to both
            // error-message formatters, so a renamed server endpoint means changing only this
            // value.
            string operation = "PrintMaterialLotTravelers";
            // InvariantCulture keeps the result independent of the thread culture; "{0}{1}"
            // inserts no separator, giving "api/Material/PrintMaterialLotTravelers" with the
            // default prefix.
            string requestUri = string.Format(CultureInfo.InvariantCulture, "{0}{1}", ResourceBaseAddress, operation);
            System.Net.Http.HttpResponseMessage response;

            try
            {
                // The input is serialized with the settings from ClientConfigurationProvider, the
                // same settings used to read the success body, so both directions agree on naming
                // and type handling. .Result blocks the calling thread until the response arrives
                // or the task faults.
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // Blocking on .Result wraps a faulted send in AggregateException, so its
                // InnerException, such as an HttpRequestException from a refused connection, is
                // what gets attached to the EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), aggregateException.InnerException);
            }
            catch (Exception e)
            {
                // Any other exception raised while sending is also reported as
                // EndpointNotFoundException, but the attached inner exception is e's own
                // InnerException, which is null when e has none.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), e.InnerException);
            }

            // IsSuccessStatusCode holds only for status codes 200 to 299; every other code,
            // including 404 or 500, goes to the error branch.
            if (response.IsSuccessStatusCode)
            {
                // The body is read fully into a string before disposal, because disposing the
                // response releases its content.
                string output = response.Content.ReadAsStringAsync().Result;
                // Disposal happens only on this success path. The error branches below hand either
                // the response or a string copy of its body to the thrown exception.
                response.Dispose();
                // The reply is read with the same settings as the request. A body that does not
                // fit the output type throws a Newtonsoft JsonException rather than any of the
                // endpoint or fault exceptions used elsewhere in this method.
                return JsonConvert.DeserializeObject<PrintMaterialsLotTravelersOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional covers a response with no content: output then stays null
                // and the blank-body branch below is taken.
                string output = response.Content?.ReadAsStringAsync().Result;

                // Null, empty and whitespace-only bodies all count as blank. Any other text is
                // treated as an error description and tried against two shapes in turn.
                if (!string.IsNullOrWhiteSpace(output))
                {
                    // First attempt: read the body as the service's structured fault type through
                    // the base-class helper ReadErrorBody.
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(output);

                    if (fault?.Message != null)
                    {
                        // A structured fault is used only when the read gave a non-null object
                        // with a non-null Message; GetAsFaultException then builds the exception
                        // that is thrown.
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        // Second attempt: read the body as a flat string-to-string map. If that
                        // read yields null, an empty dictionary stands in, so the key check below
                        // simply fails instead of throwing.
                        Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (faultDictionary.ContainsKey("Message"))
                        {
                            // For a body such as {"Message":"Lot is on hold"} that did not pass as
                            // a structured fault, the caller gets a FaultException whose reason is
                            // "Lot is on hold".
                            throw new FaultException(faultDictionary["Message"]);
                        }
                        // Last resort: the raw body text becomes the fault reason, so a plain-text
                        // body such as "Service Unavailable" still reaches the caller verbatim.
                        throw new FaultException(output);
                    }
                }
                else
                {
                    // The response object is passed to the exception, so callers can inspect its
                    // status code and headers; it is not disposed here.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), response);
                }
            }
        }/// <include file="..\Comments.xml" path='CalculateMaterialsLotTravelersPrintLayout'/>
        /// <summary>
        /// Posts to "CalculateMaterialsLotTravelersPrintLayout" and returns the deserialized layout
        /// result. Request building, blocking and error translation match the other seven
        /// operations, so a change to that shared pattern must be repeated in each method.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.CalculateMaterialsLotTravelersPrintLayoutOutput CalculateMaterialsLotTravelersPrintLayout(CalculateMaterialsLotTravelersPrintLayoutInput input)
        {
            var httpClient = GetHttpClientInstance();
            string operation = "CalculateMaterialsLotTravelersPrintLayout";
            string requestUri = string.Format(CultureInfo.InvariantCulture, "{0}{1}", ResourceBaseAddress, operation);
            System.Net.Http.HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                // AggregateException.InnerException is the first of its inner exceptions, so when
                // a faulted send carries several, only that first one is kept.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), aggregateException.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string output = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A success status with an empty body yields null rather than an exception, since
                // Newtonsoft returns the default value for empty input.
                return JsonConvert.DeserializeObject<CalculateMaterialsLotTravelersPrintLayoutOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = response.Content?.ReadAsStringAsync().Result;

                // An empty error body falls through to TorvonixHttpClientException with the
                // response attached.
                if (!string.IsNullOrWhiteSpace(output))
                {
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(output);

                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (faultDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultDictionary["Message"]);
                        }
                        throw new FaultException(output);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), response);
                }
            }
        }/// <include file="..\Comments.xml" path='PerformMaterialChecklistItem'/>
        /// <summary>
        /// Posts a checklist-item request to "PerformMaterialChecklistItem" under the resource
        /// prefix and returns the server's output. Callers should expect EndpointNotFoundException
        /// for send failures, and FaultException or TorvonixHttpClientException for non-success
        /// replies.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.PerformMaterialChecklistItemOutput PerformMaterialChecklistItem(PerformMaterialChecklistItemInput input)
        {
            var httpClient = GetHttpClientInstance();
            string operation = "PerformMaterialChecklistItem";
            string requestUri = string.Format(CultureInfo.InvariantCulture, "{0}{1}", ResourceBaseAddress, operation);
            System.Net.Http.HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), aggregateException.InnerException);
            }
            catch (Exception e)
            {
                // Both catch clauses use the same message, so the exception type alone does not
                // separate a network failure from any other error raised while sending.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string output = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<PerformMaterialChecklistItemOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(output))
                {
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(output);

                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (faultDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultDictionary["Message"]);
                        }
                        throw new FaultException(output);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), response);
                }
            }
        }/// <include file="..\Comments.xml" path='ChangeMaterialsCost'/>
        /// <summary>
        /// Posts a cost-change request to "ChangeMaterialsCost". The method only translates
        /// transport and status outcomes and never inspects the returned object, so any business
        /// result is whatever the output type carries.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ChangeMaterialsCostOutput ChangeMaterialsCost(ChangeMaterialsCostInput input)
        {
            var httpClient = GetHttpClientInstance();
            string operation = "ChangeMaterialsCost";
            string requestUri = string.Format(CultureInfo.InvariantCulture, "{0}{1}", ResourceBaseAddress, operation);
            System.Net.Http.HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), aggregateException.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string output = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<ChangeMaterialsCostOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(output))
                {
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(output);

                    // The null-conditional also covers a ReadErrorBody result of null. That case
                    // moves control to the dictionary attempt instead of raising a
                    // NullReferenceException.
                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (faultDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultDictionary["Message"]);
                        }
                        throw new FaultException(output);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), response);
                }
            }
        }/// <include file="..\Comments.xml" path='ChangeMaterialsProductionOrder'/>
        /// <summary>
        /// Posts a production-order change to "ChangeMaterialsProductionOrder" and returns the
        /// deserialized reply. Apart from the client taken from the base class, it keeps no state
        /// between calls.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ChangeMaterialsProductionOrderOutput ChangeMaterialsProductionOrder(ChangeMaterialsProductionOrderInput input)
        {
            var httpClient = GetHttpClientInstance();
            string operation = "ChangeMaterialsProductionOrder";
            string requestUri = string.Format(CultureInfo.InvariantCulture, "{0}{1}", ResourceBaseAddress, operation);
            System.Net.Http.HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), aggregateException.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string output = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<ChangeMaterialsProductionOrderOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(output))
                {
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(output);

                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (faultDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultDictionary["Message"]);
                        }
                        throw new FaultException(output);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), response);
                }
            }
        }/// <include file="..\Comments.xml" path='ManageMaterialTimeConstraints'/>
        /// <summary>
        /// Posts to "ManageMaterialTimeConstraints" with the same JSON settings used to read the
        /// reply, so a change to ClientConfigurationProvider.ReadSerializerSettings affects both
        /// the request and the response of every operation here.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ManageMaterialTimeConstraintsOutput ManageMaterialTimeConstraints(ManageMaterialTimeConstraintsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string operation = "ManageMaterialTimeConstraints";
            string requestUri = string.Format(CultureInfo.InvariantCulture, "{0}{1}", ResourceBaseAddress, operation);
            System.Net.Http.HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), aggregateException.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string output = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<ManageMaterialTimeConstraintsOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // A 500 reply with a blank body ends in TorvonixHttpClientException, while a 500
                // with any text body ends in one of the three FaultException paths below.
                string output = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(output))
                {
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(output);

                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (faultDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultDictionary["Message"]);
                        }
                        throw new FaultException(output);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), response);
                }
            }
        }/// <include file="..\Comments.xml" path='PerformMaterialFutureAction'/>
        /// <summary>
        /// Posts to "PerformMaterialFutureAction" and returns the typed reply, following the same
        /// send, success and error steps as the methods above.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.PerformMaterialFutureActionOutput PerformMaterialFutureAction(PerformMaterialFutureActionInput input)
        {
            var httpClient = GetHttpClientInstance();
            string operation = "PerformMaterialFutureAction";
            string requestUri = string.Format(CultureInfo.InvariantCulture, "{0}{1}", ResourceBaseAddress, operation);
            System.Net.Http.HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), aggregateException.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string output = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output type passed here must match what the server returns for this
                // operation; the status code alone decides that this deserialization is tried.
                return JsonConvert.DeserializeObject<PerformMaterialFutureActionOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(output))
                {
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(output);

                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (faultDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultDictionary["Message"]);
                        }
                        throw new FaultException(output);
                    }
                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), response);
                }
            }
        }/// <include file="..\Comments.xml" path='ManageFutureActions'/>
        /// <summary>
        /// Posts to "ManageFutureActions", the last of the eight operations, and handles the reply
        /// exactly as the others do.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects.ManageFutureActionsOutput ManageFutureActions(ManageFutureActionsInput input)
        {
            var httpClient = GetHttpClientInstance();
            string operation = "ManageFutureActions";
            string requestUri = string.Format(CultureInfo.InvariantCulture, "{0}{1}", ResourceBaseAddress, operation);
            System.Net.Http.HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(requestUri, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException aggregateException)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), aggregateException.InnerException);
            }
            catch (Exception e)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operation), e.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string output = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<ManageFutureActionsOutput>(output, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string output = response.Content?.ReadAsStringAsync().Result;

                if (!string.IsNullOrWhiteSpace(output))
                {
                    TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(output);

                    if (fault?.Message != null)
                    {
                        throw fault.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> faultDictionary = ReadErrorBody<Dictionary<string, string>>(output) ?? new Dictionary<string, string>();
                        if (faultDictionary.ContainsKey("Message"))
                        {
                            // Only the exact key "Message" is looked up, so a reason stored under
                            // another key falls through to the raw-text fault below.
                            throw new FaultException(faultDictionary["Message"]);
                        }
                        throw new FaultException(output);
                    }
                }
                else
                {
                    // Reached only when the reply was unsuccessful and carried no readable text;
                    // the formatted message names this operation, so the failing call can be
                    // identified from the exception.
                    throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operation), response);
                }
            }
        }

        #endregion Methods
    }
}
