/*
 * Exposes the server's labor-management operations as blocking client methods that each POST a
 * typed input object as JSON to the "api/Labor/" prefix plus a fixed action name, then return the
 * typed output parsed from the reply. Every method follows the same path. It takes an HttpClient
 * from the base class and sends with a fresh JsonMediaTypeFormatter built on the shared serializer
 * settings. Send failures are wrapped in EndpointNotFoundException. A 2xx body is deserialized
 * with those same settings, and any other status has its body mapped to a fault exception. The
 * class keeps no state of its own, and its methods need no particular call order.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    /// <summary>
    /// GetHttpClientInstance and ReadErrorBody are inherited from TorvonixHttpClientBase. The class
    /// declares no instance fields, so calls on one instance share only what those inherited
    /// members and ClientConfigurationProvider supply.
    /// </summary>
    public class LaborManagementClient : TorvonixHttpClientBase
    {
        #region Attributes

        /// <summary>
        /// Route prefix for every action below. The trailing slash is required because the action
        /// name is appended with no separator; without it the first URL would read
        /// "api/LaborAssignEmployeesToTeams".
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Labor/";

        /// <summary>
        /// Every method builds its URL from this property, not from the constant. A subclass that
        /// overrides it to return, for example, "api/OtherLabor/" sends all forty actions there,
        /// and the override must keep a trailing slash.
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get
            {
                // In this class the property returns the constant unchanged, so the prefix stays
                // fixed unless a subclass overrides it.
                return DefaultResourceBaseAddress;
            }
        }

        #endregion

        #region Services

        /// <summary>
        /// Assign one or more employees to a team and workgroup.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.AssignEmployeesToTeamsOutput AssignEmployeesToTeams(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.AssignEmployeesToTeamsInput input)
        {
            // The client is fetched on each call rather than stored in a field. Its base address,
            // headers and lifetime are decided by GetHttpClientInstance, not by this method.
            HttpClient httpclient = GetHttpClientInstance();
            // The action string is the last URL segment and also the argument to both
            // ErrorMessages formatters. Renaming it changes both the endpoint that is hit and the
            // text of every exception this method raises.
            string action = "AssignEmployeesToTeams";
            // Plain concatenation with no separator: "api/Labor/" + "AssignEmployeesToTeams" gives
            // "api/Labor/AssignEmployeesToTeams". The result is a relative URI, so HttpClient
            // resolves it against its BaseAddress; a client with no base address cannot send it.
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            // Declared outside the try so the status check below can use it. Every path through
            // the try either assigns it or throws, so it is definitely assigned afterwards.
            HttpResponseMessage response;
            // Only the send is guarded. Reading the body and deserializing below run outside this
            // try, so their exceptions reach the caller unwrapped.
            try
            {
                // The PostAsync extension from System.Net.Http.Formatting serializes input through
                // a formatter built per call with ReadSerializerSettings. Those are the same
                // settings used to read the reply, so naming and type handling match in both
                // directions. Blocking on .Result makes the method synchronous and turns a faulted
                // task into an AggregateException.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Reached when the task faults, for example on a refused connection or an elapsed
                // HttpClient timeout (a TaskCanceledException inside the aggregate). The first
                // inner exception becomes the cause of the EndpointNotFoundException, and any
                // further inner exceptions are not carried over.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Catches anything thrown before a task exists, such as an error while reading the
                // serializer settings or building the request content. It is reported under the
                // same UnknownErrorInHttpRequestFormat message for this action.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // IsSuccessStatusCode is true only for codes 200 through 299. A 201 takes this branch,
            // while a 304, 400 or 500 goes to the fault mapping below.
            if (response.IsSuccessStatusCode)
            {
                // The whole body is buffered into a string first, blocking again on .Result,
                // because the response is disposed on the next line and its content cannot be read
                // after that.
                string result = response.Content.ReadAsStringAsync().Result;
                // Read, dispose, deserialize must stay in this order; moving the dispose above the
                // read would make ReadAsStringAsync fail on disposed content. The error branch
                // below does not dispose the response and instead passes it to
                // TorvonixHttpClientException in its last throw.
                response.Dispose();               
                // Uses the same serializer settings as the request. A reply of the JSON literal
                // null yields a null AssignEmployeesToTeamsOutput rather than an exception.
                // Malformed JSON throws a Json.NET exception straight to the caller, not a fault.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.AssignEmployeesToTeamsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The null-conditional covers a response with no Content object. In that case the
                // whole expression is null and, like an empty or whitespace body, skips to the
                // TorvonixHttpClientException at the end.
                string resultError = response.Content?.ReadAsStringAsync().Result;
                // Only a body with visible text is parsed as a fault description. For example, a
                // 503 with an empty body produces TorvonixHttpClientException built from
                // HttpResponseErrorFormat("AssignEmployeesToTeams") and the response.
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    // First attempt: read the body as the platform's own fault shape. The
                    // null-conditional on the next line covers a null result from ReadErrorBody.
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    // A parsed object whose Message is null is not treated as a platform fault.
                    // The code then tries the looser dictionary reading instead of throwing an
                    // empty fault.
                    if (faultException?.Message != null)
                    {
                        // GetAsFaultException turns the parsed object into the exception the
                        // caller receives; the dictionary and raw-text checks below are skipped.
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        // Second attempt: read the body as flat string pairs. The ?? replaces a
                        // null result with an empty dictionary, so ContainsKey below always has an
                        // object to query and simply returns false.
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        // Looks for the key "Message" as written. If the dictionary maps "Message"
                        // to "Team is full", the caller gets a FaultException whose reason text is
                        // "Team is full", and any other keys are dropped.
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            // Last resort when neither shape matched: the raw body text becomes
                            // the fault reason unchanged, so plain-text or HTML error pages reach
                            // the caller verbatim inside a FaultException.
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Reached only when the body was null, empty or whitespace, because every
                // non-blank body ends in one of the three throws above. The exception is handed
                // the response object itself, so status and headers stay reachable from it.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Assign subordinates to employee.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.AssignSubordinatesOutput AssignSubordinates(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.AssignSubordinatesInput input)
        {
            // Same per-call client lookup as AssignEmployeesToTeams; nothing from an earlier call
            // is reused.
            HttpClient httpclient = GetHttpClientInstance();
            string action = "AssignSubordinates";
            // Builds "api/Labor/AssignSubordinates". A subclass overriding ResourceBaseAddress
            // changes only the prefix, never this action segment.
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // AssignSubordinatesInput is serialized into the POST body by a new
                // JsonMediaTypeFormatter, and the call blocks until the send finishes or fails.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Transport failures of this action are unwrapped once from the AggregateException
                // and surface as EndpointNotFoundException with the AssignSubordinates message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Deserializes into AssignSubordinatesOutput with the shared settings; a JSON null
                // body returns null to the caller.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.AssignSubordinatesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                // A missing Content or a blank body skips fault parsing and ends at the
                // TorvonixHttpClientException below.
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    // Fault mapping runs in a fixed order: platform fault shape first, then a
                    // dictionary with a "Message" key, then the raw text. The first match wins.
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Only blank-body failures arrive here, for example a 401 with no body on
                // AssignSubordinates.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Get the employee of the user.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetEmployeeByUserAccountOutput GetEmployeeByUserAccount(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.GetEmployeeByUserAccountInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Requests go to "api/Labor/GetEmployeeByUserAccount". The string must match the
            // server's action name exactly, since nothing here maps or checks it.
            string action = "GetEmployeeByUserAccount";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // Although this is a lookup, it still goes out as a POST with
                // GetEmployeeByUserAccountInput as the JSON body. Every method in this client
                // posts; none uses GET.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // If the HttpClient timeout elapses, the TaskCanceledException arrives inside an
                // AggregateException and becomes the inner cause of an EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Any 2xx, including 204, is handed to the deserializer rather than to the fault
            // mapping.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // A JSON null reply gives the caller a null GetEmployeeByUserAccountOutput, so
                // code that dereferences the result needs a null check.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetEmployeeByUserAccountOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // The text comes from HttpResponseErrorFormat, which differs from the
                // UnknownErrorInHttpRequestFormat text used when the send itself fails. The two
                // failure kinds can therefore be told apart by message and by exception type.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Get the users without employee and team leaders possibles to be used.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetUsersWithoutEmployeesOutput GetUsersWithoutEmployees(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.GetUsersWithoutEmployeesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            string action = "GetUsersWithoutEmployees";
            // Resolves to "api/Labor/GetUsersWithoutEmployees", relative to the client's base
            // address.
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // The formatter is constructed anew for each call. Only its SerializerSettings
                // come from ClientConfigurationProvider, and that property is read again on every
                // request.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Only the first inner exception of the AggregateException is passed on as the
                // cause; others in the aggregate are not kept.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // This read sits outside the try, so a failure while buffering the body surfaces
                // as the AggregateException from .Result, not as EndpointNotFoundException.
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetUsersWithoutEmployeesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        // If ReadErrorBody yields null for a body that is not a JSON object, the
                        // empty dictionary substituted by ?? sends the code on to the raw-text
                        // FaultException.
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            // Here the FaultException reason is the full, unparsed error body
                            // returned for GetUsersWithoutEmployees.
                            throw new FaultException(resultError);

                        }

                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Get workgroup information for employee.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetWorkgroupInformationForEmployeeOutput GetWorkgroupInformationForEmployee(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.GetWorkgroupInformationForEmployeeInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Also used as the argument to both ErrorMessages formatters below, so each exception
            // text names this action.
            string action = "GetWorkgroupInformationForEmployee";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // Blocks the caller until the POST of GetWorkgroupInformationForEmployeeInput
                // completes. With PostAsync's default completion option, the response content is
                // buffered before the task finishes.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Codes outside 200 to 299, including non-error codes such as 304, count as failure
            // here and go to the fault mapping.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                // After this dispose only the string read above is used; reading the content after
                // this point would throw ObjectDisposedException.
                response.Dispose();               
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetWorkgroupInformationForEmployeeOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    // A null parse result and a parsed fault with a null Message both fail this
                    // test and fall through to the dictionary attempt.
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // An empty-body failure of GetWorkgroupInformationForEmployee ends here, with the
                // response object passed into the exception.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Load employee subordinates.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.LoadSubordinatesOutput LoadSubordinates(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.LoadSubordinatesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            string action = "LoadSubordinates";
            // Gives "api/Labor/LoadSubordinates". string.Format only joins two strings here, so
            // culture settings cannot change the URL.
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // LoadSubordinatesInput is the whole request. The reply is not inspected until the
                // status check below.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A refused connection, a DNS failure and a timeout all arrive here and leave as
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Branch point: 2xx goes to deserialization and everything else to fault mapping.
            // Neither side retries.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Malformed JSON in a success reply throws from Json.NET directly to the caller;
                // it is not converted into a fault.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.LoadSubordinatesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The error body is read as text once before any parsing, so the same string can
                // be tried against several shapes in turn.
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Also reached when the server sends only whitespace such as a bare line break,
                // since IsNullOrWhiteSpace treats that as blank.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Unassign subordinates from employee.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.UnassignSubordinatesOutput UnassignSubordinates(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.UnassignSubordinatesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            string action = "UnassignSubordinates";
            // Produces "api/Labor/UnassignSubordinates" under the same prefix as
            // AssignSubordinates; only the action segment differs.
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // UnassignSubordinatesInput is serialized with the configured settings, and
                // JsonMediaTypeFormatter labels the content as JSON.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.UnassignSubordinatesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // When there is no content object, response.Content? makes the whole expression
                // null instead of throwing, so resultError is null.
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    // The platform fault shape takes priority over the dictionary reading. If it
                    // parses with a Message, that exception is thrown even when the body has other
                    // keys.
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            // The reason text comes from the "Message" entry only; all other keys
                            // in the error body are discarded.
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // On a blank-body failure of UnassignSubordinates, the caller sees
                // TorvonixHttpClientException rather than a FaultException.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Check in employees on resource using employee check in configuration.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.CheckInEmployeesOutput CheckInEmployees(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.CheckInEmployeesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            string action = "CheckInEmployees";
            // Evaluates to "api/Labor/CheckInEmployees". There is no query string; all parameters
            // travel in the body.
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // No headers are added per call, so anything such as authentication has to come
                // from the client that GetHttpClientInstance returns.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Any 2xx counts, so a 202 also deserializes its body as CheckInEmployeesOutput.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                // Only the string survives this dispose, and deserialization works from that
                // in-memory copy.
                response.Dispose();               
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.CheckInEmployeesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        // Reaching this line means the platform fault parse gave nothing usable.
                        // The dictionary reading handles flat JSON objects of string values.
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Reached for CheckInEmployees only when the error body was absent or blank.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Check out employees on resource using employee check in configuration.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.CheckOutEmployeesOutput CheckOutEmployees(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.CheckOutEmployeesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            string action = "CheckOutEmployees";
            // URL is "api/Labor/CheckOutEmployees"; the check-in counterpart differs only in this
            // segment.
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // Same send path as CheckInEmployees: CheckOutEmployeesInput as JSON, a blocking
                // wait and the shared serializer settings.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Wrapped with UnknownErrorInHttpRequestFormat("CheckOutEmployees"), so the
                // message names this action even though the cause is at the transport level.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Output type CheckOutEmployeesOutput; a JSON null body returns null.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.CheckOutEmployeesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The error body is read with a blocking wait like the success path. A failure
                // here is outside any try and reaches the caller as AggregateException.
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        // A dictionary without "Message", for example one holding only an "Error"
                        // key, leads to the raw-body FaultException.
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Clock in employees on resource using employee clock in configuration.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ClockInEmployeesOutput ClockInEmployees(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.ClockInEmployeesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            string action = "ClockInEmployees";
            // Builds "api/Labor/ClockInEmployees" from the overridable prefix.
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // ClockInEmployeesInput is posted once and a failed send is not retried here, so
                // whether to repeat the call is left to the caller.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Both catch blocks produce the same exception type and message; they differ only
                // in which exception is passed as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Deserializes ClockInEmployeesOutput with the same settings that serialized the
                // input.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ClockInEmployeesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    // The typed fault is tried before the dictionary because its Message check
                    // decides whether GetAsFaultException is used at all.
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Blank-body failures of ClockInEmployees end here.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Clock out employees on resource using employee clock in configuration.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ClockOutEmployeesOutput ClockOutEmployees(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.ClockOutEmployeesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            string action = "ClockOutEmployees";
            // Sends to "api/Labor/ClockOutEmployees".
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // ClockOutEmployeesInput is serialized per call with a new formatter; nothing is
                // cached between clock-in and clock-out calls.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Status codes 200 to 299 proceed to parsing; a 409, for instance, goes to the fault
            // mapping.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // A JSON null reply gives a null ClockOutEmployeesOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ClockOutEmployeesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    // If the parsed fault has a Message, the caller receives whatever
                    // GetAsFaultException builds, and the remaining checks do not run.
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // The ClockOutEmployees response is passed to the exception only when no body text
                // was available to describe the error.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Clock out employees in any resource without using employee clock in configuration.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.SpecialClockOutEmployeesOutput SpecialClockOutEmployees(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.SpecialClockOutEmployeesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // The "Special" variant is a separate server action, reached only through this
            // different name. The client sends it exactly like ClockOutEmployees.
            string action = "SpecialClockOutEmployees";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // SpecialClockOutEmployeesInput is the body. Any difference from the ordinary
                // clock-out lies in the input type and the server action, not in this client code.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Send failures for this action are reported with the SpecialClockOutEmployees
                // name, keeping them distinct in messages from the ordinary clock-out.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Reply is parsed as SpecialClockOutEmployeesOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.SpecialClockOutEmployeesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        // The empty dictionary substituted by ?? guarantees ContainsKey has an
                        // object to query even when the body is not a JSON object.
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Final outcome for a blank-body failure of SpecialClockOutEmployees.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Check in employees in any resource without using employee check in configuration.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.SpecialCheckInEmployeesOutput SpecialCheckInEmployees(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.SpecialCheckInEmployeesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Route "api/Labor/SpecialCheckInEmployees"; a single wrong character here would send
            // the request to a different or missing action.
            string action = "SpecialCheckInEmployees";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // SpecialCheckInEmployeesInput is posted with the shared settings, so any type
                // handling in those settings also governs this body.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The outer AggregateException is discarded, and only its first inner exception is
                // kept as the cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Deserialized with the same settings used for the request.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.SpecialCheckInEmployeesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        // Example: an error body whose "Message" entry is "Resource not available"
                        // produces FaultException("Resource not available").
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Thrown only if the SpecialCheckInEmployees error reply had no readable text.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Check out employees in any resource without using employee check in configuration.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.SpecialCheckOutEmployeesOutput SpecialCheckOutEmployees(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.SpecialCheckOutEmployeesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Yields "api/Labor/SpecialCheckOutEmployees".
            string action = "SpecialCheckOutEmployees";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // The request is sent synchronously through .Result, so the calling thread waits
                // for the full response.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // The status decides the branch; the body of a 2xx reply is never checked for fault
            // shapes.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Output type SpecialCheckOutEmployeesOutput; JSON null returns null.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.SpecialCheckOutEmployeesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // The error body for SpecialCheckOutEmployees is buffered once and then tried
                // against the three fault shapes.
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Ends a blank-body failure of SpecialCheckOutEmployees.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Get resources checked in by area.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetResourcesCheckedInByAreaOutput GetResourcesCheckedInByArea(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.GetResourcesCheckedInByAreaInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            string action = "GetResourcesCheckedInByArea";
            // Sends to "api/Labor/GetResourcesCheckedInByArea". Despite the Get name, the request
            // is a POST carrying its filter in the body.
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // GetResourcesCheckedInByAreaInput is serialized to JSON, so its filter values are
                // never placed in the URL.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Network-level errors while querying resources by area leave as
                // EndpointNotFoundException.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // A large result is held in memory twice for a moment, once as the string and once
                // as the deserialized GetResourcesCheckedInByAreaOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetResourcesCheckedInByAreaOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    // This Message check is what separates a platform fault from some other JSON
                    // that ReadErrorBody happened to parse.
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Reached for this query only when the failure reply carried no body text.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Get the resources that an employee can check in.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetResourcesWhereEmployeeCanCheckInOutput GetResourcesWhereEmployeeCanCheckIn(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.GetResourcesWhereEmployeeCanCheckInInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Route "api/Labor/GetResourcesWhereEmployeeCanCheckIn".
            string action = "GetResourcesWhereEmployeeCanCheckIn";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // Posts GetResourcesWhereEmployeeCanCheckInInput; the result set is computed by
                // the server and only carried here.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only a 2xx reply is deserialized; a 404 from an unknown route goes to the fault
            // mapping with its body, if any.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // The reply becomes GetResourcesWhereEmployeeCanCheckInOutput, or null if the body
                // is the JSON literal null.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetResourcesWhereEmployeeCanCheckInOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        // Fallback parse for error bodies that are simple key/value JSON.
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            // For a 404 HTML page, for example, the caller gets a FaultException
                            // whose reason is that page's markup.
                            throw new FaultException(resultError);

                        }

                    }
                }
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Get checked in employees for a resource.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetEmployeesForResourceOutput GetEmployeesForResource(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.GetEmployeesForResourceInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Builds "api/Labor/GetEmployeesForResource".
            string action = "GetEmployeesForResource";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // GetEmployeesForResourceInput goes in the POST body, like every other action in
                // this client.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Non-2xx replies, whatever their class, are handled by the same fault mapping.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Deserializes GetEmployeesForResourceOutput with the shared settings.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetEmployeesForResourceOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        // An unusable typed fault falls through to this dictionary attempt.
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Blank-body failures of GetEmployeesForResource end with this exception.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Manage employees on resource.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ManageResourceEmployeesOutput ManageResourceEmployees(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.ManageResourceEmployeesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Targets "api/Labor/ManageResourceEmployees".
            string action = "ManageResourceEmployees";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // ManageResourceEmployeesInput is sent once. Since a send failure throws before
                // any status is known, the caller cannot tell from EndpointNotFoundException
                // whether the server applied the change.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Both catch paths use the same message text for ManageResourceEmployees.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Returns ManageResourceEmployeesOutput parsed from the 2xx reply.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ManageResourceEmployeesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    // A typed fault with a non-null Message is converted by GetAsFaultException;
                    // otherwise the looser mappings are tried.
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Only reached when the error reply from ManageResourceEmployees had no text.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Full update shift plan.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.FullUpdateShiftPlanOutput FullUpdateShiftPlan(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.FullUpdateShiftPlanInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // URL "api/Labor/FullUpdateShiftPlan".
            string action = "FullUpdateShiftPlan";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // The whole FullUpdateShiftPlanInput is serialized into a single request body.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // A timeout on this update surfaces as EndpointNotFoundException with a
                // TaskCanceledException cause.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Deserialized as FullUpdateShiftPlanOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.FullUpdateShiftPlanOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        // If the error body is a JSON array or a bare string, ReadErrorBody may
                        // not produce a dictionary; a null result becomes an empty dictionary
                        // here.
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Blank-body failure outcome for FullUpdateShiftPlan.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Calculates shift plan resource requirement according to resource personnel requirements.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.CalculateFromResourcePersonnelRequirementsOutput CalculateFromResourcePersonnelRequirements(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.CalculateFromResourcePersonnelRequirementsInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Resolves to "api/Labor/CalculateFromResourcePersonnelRequirements".
            string action = "CalculateFromResourcePersonnelRequirements";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // CalculateFromResourcePersonnelRequirementsInput is posted. Any calculation
                // happens on the server; this method only transports input and output.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // A 2xx reply means the server returned a result, which is then parsed below.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Reply parsed as CalculateFromResourcePersonnelRequirementsOutput with the shared
                // settings.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.CalculateFromResourcePersonnelRequirementsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            // Uses the "Message" value as the fault reason and ignores other
                            // fields such as stack traces.
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Ends a blank-body failure of CalculateFromResourcePersonnelRequirements.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Load workgroups for a shift plan.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.LoadShiftPlanWorkgroupsOutput LoadShiftPlanWorkgroups(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.LoadShiftPlanWorkgroupsInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Route "api/Labor/LoadShiftPlanWorkgroups".
            string action = "LoadShiftPlanWorkgroups";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // LoadShiftPlanWorkgroupsInput is sent as JSON through a freshly built formatter.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Branches on the 2xx range only; headers are not inspected.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Returns LoadShiftPlanWorkgroupsOutput, or null for a JSON null body.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.LoadShiftPlanWorkgroupsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    // Fault detection for LoadShiftPlanWorkgroups follows the same three-step
                    // order as every other action here.
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Blank-body failure outcome for LoadShiftPlanWorkgroups.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Manage employees, teams and workgroups assignment that are in shift plan.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ManageEmployeesTeamsWorkgroupsOutput ManageEmployeesTeamsWorkgroups(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.ManageEmployeesTeamsWorkgroupsInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Sends to "api/Labor/ManageEmployeesTeamsWorkgroups".
            string action = "ManageEmployeesTeamsWorkgroups";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // ManageEmployeesTeamsWorkgroupsInput is serialized with ReadSerializerSettings,
                // so both request and reply follow one configuration.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Any 2xx is success; a server-side rejection must arrive as a non-2xx status to be
            // seen as a fault.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Parsed into ManageEmployeesTeamsWorkgroupsOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ManageEmployeesTeamsWorkgroupsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            // The caller gets a plain FaultException carrying only the message
                            // text; no other fields of the body are kept.
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Thrown when the ManageEmployeesTeamsWorkgroups failure came with no body text.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Manage employees, teams and workgroups assignment that are in shift plan special and no validation will be done.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.SpecialManageEmployeesTeamsWorkgroupsOutput SpecialManageEmployeesTeamsWorkgroups(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.SpecialManageEmployeesTeamsWorkgroupsInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Route "api/Labor/SpecialManageEmployeesTeamsWorkgroups". This client differs from
            // the non-special action only in this name and the input and output types.
            string action = "SpecialManageEmployeesTeamsWorkgroups";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // SpecialManageEmployeesTeamsWorkgroupsInput is posted the same way as the
                // ordinary variant.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Send failures carry the special action's name in the message.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Returns SpecialManageEmployeesTeamsWorkgroupsOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.SpecialManageEmployeesTeamsWorkgroupsOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            // The raw body is used when neither parse found a message.
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Blank-body failure outcome for the special manage action.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Get the status of a workgroup and position combination.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetStatusForWorkgroupAndPositionOutput GetStatusForWorkgroupAndPosition(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.GetStatusForWorkgroupAndPositionInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Builds "api/Labor/GetStatusForWorkgroupAndPosition".
            string action = "GetStatusForWorkgroupAndPosition";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // The workgroup and position values are inside
                // GetStatusForWorkgroupAndPositionInput and travel in the body, not in the URL.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // A 2xx reply is parsed; anything else is treated as an error reply.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Deserializes GetStatusForWorkgroupAndPositionOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetStatusForWorkgroupAndPositionOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    // The Message check also guards against ReadErrorBody returning null, through
                    // the null-conditional.
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Reached when the status query failed with an empty body.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Assign employee to a team and a workgroup.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.AssignEmployeeToTeamAndWorkgroupOutput AssignEmployeeToTeamAndWorkgroup(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.AssignEmployeeToTeamAndWorkgroupInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Route "api/Labor/AssignEmployeeToTeamAndWorkgroup", the single-employee action,
            // separate from AssignEmployeesToTeams.
            string action = "AssignEmployeeToTeamAndWorkgroup";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // AssignEmployeeToTeamAndWorkgroupInput is serialized and posted, and the call
                // blocks until the reply arrives.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Transport errors become EndpointNotFoundException named for this action.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Returns AssignEmployeeToTeamAndWorkgroupOutput from the 2xx reply.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.AssignEmployeeToTeamAndWorkgroupOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            // Passes the "Message" value as the FaultException reason.
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Blank-body failure outcome for AssignEmployeeToTeamAndWorkgroup.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Assign employee to a team and workgroup. It won't validate capacity rules.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.SpecialAssignEmployeeToTeamAndWorkgroupOutput SpecialAssignEmployeeToTeamAndWorkgroup(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.SpecialAssignEmployeeToTeamAndWorkgroupInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Route "api/Labor/SpecialAssignEmployeeToTeamAndWorkgroup"; the client chooses the
            // special behaviour only by posting to this name.
            string action = "SpecialAssignEmployeeToTeamAndWorkgroup";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // SpecialAssignEmployeeToTeamAndWorkgroupInput is posted exactly as in the
                // non-special variant.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Success and failure are told apart only by status code.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Parsed as SpecialAssignEmployeeToTeamAndWorkgroupOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.SpecialAssignEmployeeToTeamAndWorkgroupOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            // Falls back to the unparsed error text as the fault reason.
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Blank-body failure outcome for the special assignment.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Get the teams and workgroups that the employee can be assigned to, verifying capacity rules.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetTeamsAndWorkgroupsForShiftPlanOutput GetTeamsAndWorkgroupsForShiftPlan(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.GetTeamsAndWorkgroupsForShiftPlanInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Resolves to "api/Labor/GetTeamsAndWorkgroupsForShiftPlan".
            string action = "GetTeamsAndWorkgroupsForShiftPlan";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // GetTeamsAndWorkgroupsForShiftPlanInput carries the query parameters in the POST
                // body.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // A 2xx reply holds the list to deserialize; non-2xx replies are mapped to exceptions.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Returns GetTeamsAndWorkgroupsForShiftPlanOutput, or null for a JSON null body.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetTeamsAndWorkgroupsForShiftPlanOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        // Dictionary fallback when the typed fault parse yields no message.
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Ends a blank-body failure of this query.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Get possible employees from a shift plan for a workgroup.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetPossibleEmployeesForWorkgroupOutput GetPossibleEmployeesForWorkgroup(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.GetPossibleEmployeesForWorkgroupInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Route "api/Labor/GetPossibleEmployeesForWorkgroup".
            string action = "GetPossibleEmployeesForWorkgroup";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // GetPossibleEmployeesForWorkgroupInput is serialized with the shared settings.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Branches on the 200 to 299 range.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Deserializes GetPossibleEmployeesForWorkgroupOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetPossibleEmployeesForWorkgroupOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        // The caller receives the exception built by GetAsFaultException from the
                        // parsed fault.
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Blank-body failure outcome for GetPossibleEmployeesForWorkgroup.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Generate calendar days for employees of a shift plan.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GenerateShiftPlanCalendarDaysOutput GenerateShiftPlanCalendarDays(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.GenerateShiftPlanCalendarDaysInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Builds "api/Labor/GenerateShiftPlanCalendarDays".
            string action = "GenerateShiftPlanCalendarDays";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // GenerateShiftPlanCalendarDaysInput is posted once; a timeout leaves the caller
                // unsure whether generation ran, since only EndpointNotFoundException is seen.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only a 2xx reply is parsed as a generation result.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Parsed into GenerateShiftPlanCalendarDaysOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GenerateShiftPlanCalendarDaysOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            // The raw error text becomes the reason when no "Message" entry
                            // exists.
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Thrown for a blank-body failure of GenerateShiftPlanCalendarDays.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Manage employee calendar days.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ManageEmployeeCalendarDaysOutput ManageEmployeeCalendarDays(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.ManageEmployeeCalendarDaysInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Route "api/Labor/ManageEmployeeCalendarDays".
            string action = "ManageEmployeeCalendarDays";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // ManageEmployeeCalendarDaysInput is serialized and sent synchronously.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Any 2xx reply counts as success.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Returns ManageEmployeeCalendarDaysOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ManageEmployeeCalendarDaysOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        // Checks for "Message" after the typed fault parse failed to provide one.
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Blank-body failure outcome for ManageEmployeeCalendarDays.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Get employee calendar days for a shift plan.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetEmployeeCalendarDaysForShiftPlanOutput GetEmployeeCalendarDaysForShiftPlan(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.GetEmployeeCalendarDaysForShiftPlanInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Sends to "api/Labor/GetEmployeeCalendarDaysForShiftPlan".
            string action = "GetEmployeeCalendarDaysForShiftPlan";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // GetEmployeeCalendarDaysForShiftPlanInput is posted as JSON.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Success is the 2xx range only.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Deserialized as GetEmployeeCalendarDaysForShiftPlanOutput with the shared
                // settings.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetEmployeeCalendarDaysForShiftPlanOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            // The unparsed body text is the fault reason in this fallback.
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Reached only for a blank error reply from this query.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Validate a shift plan.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ValidateShiftPlanOutput ValidateShiftPlan(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.ValidateShiftPlanInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Route "api/Labor/ValidateShiftPlan".
            string action = "ValidateShiftPlan";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // ValidateShiftPlanInput is posted; the validation itself is performed by the
                // server.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // A 2xx reply is parsed as the validation result; a non-2xx reply becomes an
            // exception.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Returns ValidateShiftPlanOutput, or null for JSON null.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ValidateShiftPlanOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    // A platform fault with a message is converted and thrown, ending the method.
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Blank-body failure outcome for ValidateShiftPlan.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Manage employee calendar days for shift plan.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ManageShiftPlanEmployeeCalendarDaysOutput ManageShiftPlanEmployeeCalendarDays(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.ManageShiftPlanEmployeeCalendarDaysInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Builds "api/Labor/ManageShiftPlanEmployeeCalendarDays".
            string action = "ManageShiftPlanEmployeeCalendarDays";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // ManageShiftPlanEmployeeCalendarDaysInput is serialized through the per-call
                // formatter.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Status decides the branch; a 2xx reply with an error-like body is still deserialized
            // as output.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Parsed into ManageShiftPlanEmployeeCalendarDaysOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ManageShiftPlanEmployeeCalendarDaysOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            // The "Message" value becomes the FaultException reason.
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Blank-body failure outcome for this action.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Manage employee calendar days for shift plan special.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.SpecialManageShiftPlanEmployeeCalendarDaysOutput SpecialManageShiftPlanEmployeeCalendarDays(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.SpecialManageShiftPlanEmployeeCalendarDaysInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Route "api/Labor/SpecialManageShiftPlanEmployeeCalendarDays"; only the name
            // separates it from the non-special call above.
            string action = "SpecialManageShiftPlanEmployeeCalendarDays";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // SpecialManageShiftPlanEmployeeCalendarDaysInput is posted the same way as its
                // ordinary counterpart.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Any 2xx is treated as success.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Returns SpecialManageShiftPlanEmployeeCalendarDaysOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.SpecialManageShiftPlanEmployeeCalendarDaysOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            // Raw text fallback for error bodies without a recognizable message.
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Thrown when the special calendar-day action fails with an empty body.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Check in employees in maintenance activity order.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.MaintenanceActivityOrderCheckInEmployeesOutput MaintenanceActivityOrderCheckInEmployees(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.MaintenanceActivityOrderCheckInEmployeesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Route "api/Labor/MaintenanceActivityOrderCheckInEmployees", separate from the plain
            // CheckInEmployees action.
            string action = "MaintenanceActivityOrderCheckInEmployees";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // MaintenanceActivityOrderCheckInEmployeesInput is serialized into the body.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Send failures are reported with the maintenance check-in action name.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Parsed as MaintenanceActivityOrderCheckInEmployeesOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.MaintenanceActivityOrderCheckInEmployeesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            // The server-supplied "Message" becomes the fault reason.
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Blank-body failure outcome for the maintenance check-in.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Check out employees in maintenance activity order.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.MaintenanceActivityOrderCheckOutEmployeesOutput MaintenanceActivityOrderCheckOutEmployees(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.MaintenanceActivityOrderCheckOutEmployeesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Sends to "api/Labor/MaintenanceActivityOrderCheckOutEmployees".
            string action = "MaintenanceActivityOrderCheckOutEmployees";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // MaintenanceActivityOrderCheckOutEmployeesInput is posted once with no retry.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // The 2xx range leads to deserialization.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Returns MaintenanceActivityOrderCheckOutEmployeesOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.MaintenanceActivityOrderCheckOutEmployeesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            // The raw error body is the fault reason here.
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Blank-body failure outcome for the maintenance check-out.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Check in employees in maintenance activity order that will report hours to an operation even if the step configuration does not allow it.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.MaintenanceActivityOrderSpecialCheckInEmployeesOutput MaintenanceActivityOrderSpecialCheckInEmployees(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.MaintenanceActivityOrderSpecialCheckInEmployeesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Route "api/Labor/MaintenanceActivityOrderSpecialCheckInEmployees".
            string action = "MaintenanceActivityOrderSpecialCheckInEmployees";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // MaintenanceActivityOrderSpecialCheckInEmployeesInput is serialized and posted;
                // the special handling is selected only by the action name.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // A 2xx reply is deserialized; others are mapped to exceptions.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Parsed into MaintenanceActivityOrderSpecialCheckInEmployeesOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.MaintenanceActivityOrderSpecialCheckInEmployeesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            // The "Message" entry becomes the fault reason.
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Thrown for a blank-body failure of the special maintenance check-in.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Check out employees in maintenance activity order that will report hours to an operation even if the step configuration does not allow it.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.MaintenanceActivityOrderSpecialCheckOutEmployeesOutput MaintenanceActivityOrderSpecialCheckOutEmployees(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.MaintenanceActivityOrderSpecialCheckOutEmployeesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Builds "api/Labor/MaintenanceActivityOrderSpecialCheckOutEmployees".
            string action = "MaintenanceActivityOrderSpecialCheckOutEmployees";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // MaintenanceActivityOrderSpecialCheckOutEmployeesInput is sent synchronously
                // through .Result.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Branches on IsSuccessStatusCode only.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Returns MaintenanceActivityOrderSpecialCheckOutEmployeesOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.MaintenanceActivityOrderSpecialCheckOutEmployeesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            // The unparsed body becomes the fault reason.
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Blank-body failure outcome for the special maintenance check-out.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Get resources and steps information for workgroup.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetResourcesAndStepsForWorkgroupOutput GetResourcesAndStepsForWorkgroup(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.GetResourcesAndStepsForWorkgroupInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Route "api/Labor/GetResourcesAndStepsForWorkgroup".
            string action = "GetResourcesAndStepsForWorkgroup";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // GetResourcesAndStepsForWorkgroupInput is posted; the workgroup selection travels
                // in the body.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // Only 2xx replies are parsed as data.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Deserialized as GetResourcesAndStepsForWorkgroupOutput.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.GetResourcesAndStepsForWorkgroupOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        // Dictionary fallback after the typed fault gave no message.
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Reached when this query failed without body text.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        /// <summary>
        /// Manage employee calendar day non working times.
        /// </summary>
        public Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ManageEmployeeCalendarDayNonWorkingTimesOutput ManageEmployeeCalendarDayNonWorkingTimes(Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects.ManageEmployeeCalendarDayNonWorkingTimesInput input)
        {
            HttpClient httpclient = GetHttpClientInstance();
            // Sends to "api/Labor/ManageEmployeeCalendarDayNonWorkingTimes".
            string action = "ManageEmployeeCalendarDayNonWorkingTimes";
            string requestUrl = string.Format("{0}{1}", ResourceBaseAddress, action);

            HttpResponseMessage response;
            try
            {
                // ManageEmployeeCalendarDayNonWorkingTimesInput is serialized with the shared
                // settings and posted.
                response = httpclient.PostAsync(requestUrl, input, new System.Net.Http.Formatting.JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Transport errors are reported with this action's name.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(action), ex.InnerException);
            }

            // The 2xx range leads to deserialization; anything else goes to fault mapping.
            if (response.IsSuccessStatusCode)
            {
                string result = response.Content.ReadAsStringAsync().Result;
                response.Dispose();               
                // Returns ManageEmployeeCalendarDayNonWorkingTimesOutput, or null for a JSON null
                // body.
                return JsonConvert.DeserializeObject<Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects.ManageEmployeeCalendarDayNonWorkingTimesOutput>(result, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string resultError = response.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(resultError))
                {
                    TorvonixFaultException faultException = ReadErrorBody<TorvonixFaultException>(resultError);
                    if (faultException?.Message != null)
                    {
                        throw faultException.GetAsFaultException();
                    }
                    else
                    {
                        var faultExceptionDictionary = ReadErrorBody<Dictionary<string, string>>(resultError) ?? new Dictionary<string, string>();
                        if (faultExceptionDictionary.ContainsKey("Message"))
                        {
                            // The "Message" value becomes the FaultException reason.
                            throw new FaultException(faultExceptionDictionary["Message"]);
                        }
                        else
                        {
                            // The raw body text is the reason when no message key exists.
                            throw new FaultException(resultError);

                        }

                    }
                }
                // Blank-body failure outcome for ManageEmployeeCalendarDayNonWorkingTimes, the
                // last action in the client.
                throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(action), response);
            }
        }

        #endregion
    }
}
