/*
 * Each public method sends one input object as a JSON POST to a named server action and turns the
 * reply into a typed output or an exception. The request URI is ResourceBaseAddress followed
 * directly by the action name. Every call takes its HttpClient from GetHttpClientInstance and uses
 * ClientConfigurationProvider.ReadSerializerSettings both to write the request and to read a
 * successful reply. The methods keep no state of their own and can be called in any order. Each
 * call blocks until the reply arrives, then maps it to an outcome: a transport failure, a server
 * fault built from the error body, or a plain client exception when a failed reply has no body.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;

namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class GenericServiceManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Posts the input as JSON to the GetObjectLocations action and returns the deserialized
        /// reply. Connection failures surface as EndpointNotFoundException and server-reported
        /// errors as FaultException, while a failed call with an empty body raises
        /// TorvonixHttpClientException.
        /// </summary>
        public GetObjectLocationsOutput GetObjectLocations(GetObjectLocationsInput input)
        {
            // The client instance comes from the base class on every call; this method neither
            // creates nor disposes it.
            HttpClient httpClientInstance = GetHttpClientInstance();
            string methodName = "GetObjectLocations";
            // The action name is appended with no separator, so ResourceBaseAddress must already
            // end with whatever path separator the server expects; a base ending in "/api/" yields
            // "/api/GetObjectLocations".
            string requestUri = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage responseMessage;

            try
            {
                // The formatter carries the shared serializer settings, so the request body is
                // written under the same rules later used to read the reply.
                JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                };
                // Reading Result blocks the calling thread until the POST finishes; a faulted task
                // is rethrown wrapped in an AggregateException, which the first catch below
                // handles.
                responseMessage = httpClientInstance.PostAsync(requestUri, input, formatter).Result;
                
            }
            catch(AggregateException exception)
            {
                // Passing the InnerException keeps the real cause, for example an
                // HttpRequestException or a TaskCanceledException from a timeout, instead of the
                // AggregateException wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch(Exception exception)
            {
                // Anything raised outside the task is mapped to the same exception type, so
                // callers see one type for every failure that happens before a response exists.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            // IsSuccessStatusCode covers status codes 200 through 299, so a 204 also takes this
            // branch and goes to deserialization.
            if(responseMessage.IsSuccessStatusCode)
            {
                // The body must be read to a string before the response is disposed; after Dispose
                // the content can no longer be read.
                string responseString = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Deserializing with the same settings used for the request keeps property naming
                // and type handling consistent in both directions.
                return JsonConvert.DeserializeObject<GetObjectLocationsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                // Content can be null on a failed response, so the null-conditional read yields a
                // null string. A null, empty or whitespace-only body skips fault parsing and
                // reaches the TorvonixHttpClientException at the end, which carries the whole
                // response for inspection.
                string responseString = responseMessage.Content?.ReadAsStringAsync().Result;
                if (!string.IsNullOrWhiteSpace(responseString))
                {
                    // The raw text stays in responseString, so each later fallback can parse it
                    // again or reuse it as it is.
                    TorvonixFaultException deserializedErrorMessageObject = ReadErrorBody<TorvonixFaultException>(responseString);
                    // A body that parses as a TorvonixFaultException with a Message is treated as a
                    // structured server fault and rethrown as its fault-exception form. Other JSON
                    // shapes deserialize with Message left null and fall through to the dictionary
                    // check.
                    if (deserializedErrorMessageObject?.Message != null)
                    {
                        throw deserializedErrorMessageObject.GetAsFaultException();
                    }
                    else
                    {
                        // The null-coalescing fallback gives an empty dictionary when
                        // ReadErrorBody returns null, so ContainsKey below never runs on null and
                        // the raw-body branch is taken instead.
                        Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();

                        if (dictionary.ContainsKey("Message"))
                        {
                            // Only the message text is carried into the FaultException; any other
                            // keys in the error body are dropped.
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            // When no Message can be found, the whole raw body becomes the fault
                            // message; a body such as {"error":"x"} yields a FaultException whose
                            // message is that exact JSON text.
                            throw new FaultException(responseString);
                        }
                    }
                }
            }
            
            // This line is reached only after a non-success status with a blank body, because the
            // success branch returns and every non-blank branch throws. The response is not
            // disposed on this path, so whoever catches the exception can still read its status
            // and headers.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), responseMessage);
        }

        /// <summary>
        /// Runs the same request and reply pipeline as GetObjectLocations against the
        /// SetObjectsLocation action. The input is posted unchanged, and a successful body is
        /// deserialized into SetObjectsLocationOutput.
        /// </summary>
        public SetObjectsLocationOutput SetObjectsLocation(SetObjectsLocationInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();
            string methodName = "SetObjectsLocation";
            string requestUri = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage responseMessage;

            try
            {
                JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                };
                // Blocks on the POST; the AggregateException and general Exception handlers below
                // map any failure here to EndpointNotFoundException for the SetObjectsLocation
                // action.
                responseMessage = httpClientInstance.PostAsync(requestUri, input, formatter).Result;
                
            }
            catch(AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch(Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if(responseMessage.IsSuccessStatusCode)
            {
                // The body is read to a string first so that the Dispose on the next line does not
                // cut off access to the content.
                string responseString = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                return JsonConvert.DeserializeObject<SetObjectsLocationOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseString = responseMessage.Content?.ReadAsStringAsync().Result;
                // A blank error body falls through to the TorvonixHttpClientException at the end.
                if (!string.IsNullOrWhiteSpace(responseString))
                {
                    // A body with a non-null Message is rethrown in the form produced by
                    // GetAsFaultException; any other body moves on to the dictionary fallback.
                    TorvonixFaultException deserializedErrorMessageObject = ReadErrorBody<TorvonixFaultException>(responseString);
                    if (deserializedErrorMessageObject?.Message != null)
                    {
                        throw deserializedErrorMessageObject.GetAsFaultException();
                    }
                    else
                    {
                        // An empty dictionary stands in for a null parse result, so the Message
                        // lookup below is always made on a real dictionary.
                        Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();

                        if (dictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            // The unparsed body text becomes the fault message when no Message key
                            // is present.
                            throw new FaultException(responseString);
                        }
                    }
                }
            }
            
            // Reached only for a failed status with a blank body; the undisposed response travels
            // with the exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), responseMessage);
        }

        /// <summary>
        /// Runs the same request and reply pipeline against the LockObjects action and returns
        /// LockObjectsOutput on a 2xx reply. Lock and unlock are separate actions; nothing in this
        /// client ties a LockObjects call to a later UnlockObjects call.
        /// </summary>
        public LockObjectsOutput LockObjects(LockObjectsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();
            string methodName = "LockObjects";
            string requestUri = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage responseMessage;

            try
            {
                JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                };
                // Blocking on Result here means a slow server holds the caller's thread until the
                // HttpClient finishes or times out.
                responseMessage = httpClientInstance.PostAsync(requestUri, input, formatter).Result;
                
            }
            catch(AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch(Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if(responseMessage.IsSuccessStatusCode)
            {
                string responseString = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The successful body is parsed with the shared settings into LockObjectsOutput.
                return JsonConvert.DeserializeObject<LockObjectsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseString = responseMessage.Content?.ReadAsStringAsync().Result;
                // A blank error body skips fault parsing and ends in the
                // TorvonixHttpClientException.
                if (!string.IsNullOrWhiteSpace(responseString))
                {
                    // The typed fault parse comes first; when its Message is null, the dictionary
                    // parse and then the raw text take over.
                    TorvonixFaultException deserializedErrorMessageObject = ReadErrorBody<TorvonixFaultException>(responseString);
                    if (deserializedErrorMessageObject?.Message != null)
                    {
                        throw deserializedErrorMessageObject.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();

                        if (dictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseString);
                        }
                    }
                }
            }
            
            // Only a failed status with an empty, null or whitespace-only body gets here; the
            // exception keeps the whole response.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), responseMessage);
        }

        /// <summary>
        /// Runs the same request and reply pipeline against the UnlockObjects action and returns
        /// UnlockObjectsOutput on a 2xx reply.
        /// </summary>
        public UnlockObjectsOutput UnlockObjects(UnlockObjectsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();
            string methodName = "UnlockObjects";
            string requestUri = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage responseMessage;

            try
            {
                JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                };
                // Any failure while posting is mapped to EndpointNotFoundException, with the cause
                // kept as the inner exception.
                responseMessage = httpClientInstance.PostAsync(requestUri, input, formatter).Result;
                
            }
            catch(AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch(Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if(responseMessage.IsSuccessStatusCode)
            {
                string responseString = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The output is deserialized after the response is disposed, which works because
                // the body was already copied into responseString.
                return JsonConvert.DeserializeObject<UnlockObjectsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseString = responseMessage.Content?.ReadAsStringAsync().Result;
                // A blank error body is reported through the TorvonixHttpClientException below.
                if (!string.IsNullOrWhiteSpace(responseString))
                {
                    TorvonixFaultException deserializedErrorMessageObject = ReadErrorBody<TorvonixFaultException>(responseString);
                    if (deserializedErrorMessageObject?.Message != null)
                    {
                        throw deserializedErrorMessageObject.GetAsFaultException();
                    }
                    else
                    {
                        // The dictionary fallback handles error bodies that are flat JSON objects
                        // of string values carrying a Message key.
                        Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();

                        if (dictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseString);
                        }
                    }
                }
            }
            
            // Reached after a failed status with a blank body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), responseMessage);
        }

        /// <summary>
        /// Runs the same request and reply pipeline against the SpecialUnlockObjects action and
        /// returns SpecialUnlockObjectsOutput. It is a distinct action from UnlockObjects and takes
        /// its own input type.
        /// </summary>
        public SpecialUnlockObjectsOutput SpecialUnlockObjects(SpecialUnlockObjectsInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();
            string methodName = "SpecialUnlockObjects";
            string requestUri = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage responseMessage;

            try
            {
                JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                };
                // Transport failures here surface as EndpointNotFoundException under the
                // SpecialUnlockObjects action name.
                responseMessage = httpClientInstance.PostAsync(requestUri, input, formatter).Result;
                
            }
            catch(AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch(Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if(responseMessage.IsSuccessStatusCode)
            {
                string responseString = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The reply is deserialized into SpecialUnlockObjectsOutput with the shared
                // settings.
                return JsonConvert.DeserializeObject<SpecialUnlockObjectsOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseString = responseMessage.Content?.ReadAsStringAsync().Result;
                // A blank error body is reported through the TorvonixHttpClientException below.
                if (!string.IsNullOrWhiteSpace(responseString))
                {
                    TorvonixFaultException deserializedErrorMessageObject = ReadErrorBody<TorvonixFaultException>(responseString);
                    // A non-null Message on the typed parse selects the fault built by
                    // GetAsFaultException.
                    if (deserializedErrorMessageObject?.Message != null)
                    {
                        throw deserializedErrorMessageObject.GetAsFaultException();
                    }
                    else
                    {
                        Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();

                        if (dictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            // The raw body becomes the message of a plain FaultException when no
                            // Message key exists.
                            throw new FaultException(responseString);
                        }
                    }
                }
            }
            
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), responseMessage);
        }

        /// <summary>
        /// Runs the same request and reply pipeline against the WriteComment action and returns
        /// WriteCommentOutput on a 2xx reply.
        /// </summary>
        public WriteCommentOutput WriteComment(WriteCommentInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();
            string methodName = "WriteComment";
            string requestUri = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage responseMessage;

            try
            {
                JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                };
                // Blocks until the WriteComment POST completes; faults are handled by the two
                // catch blocks below.
                responseMessage = httpClientInstance.PostAsync(requestUri, input, formatter).Result;
                
            }
            catch(AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch(Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if(responseMessage.IsSuccessStatusCode)
            {
                string responseString = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The successful body is parsed into WriteCommentOutput.
                return JsonConvert.DeserializeObject<WriteCommentOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseString = responseMessage.Content?.ReadAsStringAsync().Result;
                // A blank error body is reported through the TorvonixHttpClientException below.
                if (!string.IsNullOrWhiteSpace(responseString))
                {
                    TorvonixFaultException deserializedErrorMessageObject = ReadErrorBody<TorvonixFaultException>(responseString);
                    if (deserializedErrorMessageObject?.Message != null)
                    {
                        throw deserializedErrorMessageObject.GetAsFaultException();
                    }
                    else
                    {
                        // A null result from ReadErrorBody is replaced by an empty dictionary,
                        // which leads to the raw-body fault below.
                        Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();

                        if (dictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseString);
                        }
                    }
                }
            }
            
            // Only a failed status with a blank body falls through to this exception.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), responseMessage);
        }

        /// <summary>
        /// Runs the same request and reply pipeline against the GetObjectWhereUsedByFilterAsDataSet
        /// action. Its output is read with the same serializer settings as every other reply in
        /// this class.
        /// </summary>
        public GetObjectWhereUsedByFilterAsDataSetOutput GetObjectWhereUsedByFilterAsDataSet(GetObjectWhereUsedByFilterAsDataSetInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();
            string methodName = "GetObjectWhereUsedByFilterAsDataSet";
            string requestUri = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage responseMessage;

            try
            {
                JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                };
                // The whole input, including any filter it holds, is serialized by the formatter
                // as the request body; the URI carries no query string.
                responseMessage = httpClientInstance.PostAsync(requestUri, input, formatter).Result;
                
            }
            catch(AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch(Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if(responseMessage.IsSuccessStatusCode)
            {
                string responseString = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // Deserialization uses the shared settings, so any special handling the output
                // type needs has to come from those settings.
                return JsonConvert.DeserializeObject<GetObjectWhereUsedByFilterAsDataSetOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseString = responseMessage.Content?.ReadAsStringAsync().Result;
                // A blank error body is reported through the TorvonixHttpClientException below.
                if (!string.IsNullOrWhiteSpace(responseString))
                {
                    TorvonixFaultException deserializedErrorMessageObject = ReadErrorBody<TorvonixFaultException>(responseString);
                    if (deserializedErrorMessageObject?.Message != null)
                    {
                        throw deserializedErrorMessageObject.GetAsFaultException();
                    }
                    else
                    {
                        // The fallback dictionary is used only when the typed fault parse yields
                        // no Message.
                        Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();

                        if (dictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            throw new FaultException(responseString);
                        }
                    }
                }
            }
            
            // Reached only after a failed status with a blank body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), responseMessage);
        }

        /// <summary>
        /// Runs the same request and reply pipeline against the GetAllNpmPackages action and
        /// returns GetAllNpmPackagesOutput on a 2xx reply.
        /// </summary>
        public GetAllNpmPackagesOutput GetAllNpmPackages(GetAllNpmPackagesInput input)
        {
            HttpClient httpClientInstance = GetHttpClientInstance();
            string methodName = "GetAllNpmPackages";
            string requestUri = $"{ResourceBaseAddress}{methodName}";
            HttpResponseMessage responseMessage;

            try
            {
                JsonMediaTypeFormatter formatter = new JsonMediaTypeFormatter
                {
                    SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings
                };
                // Like every action here, this one uses a POST carrying the serialized input, even
                // when the input holds no data.
                responseMessage = httpClientInstance.PostAsync(requestUri, input, formatter).Result;
                
            }
            catch(AggregateException exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }
            catch(Exception exception)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(methodName), exception.InnerException);
            }

            if(responseMessage.IsSuccessStatusCode)
            {
                string responseString = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Dispose();
                // The successful body is parsed into GetAllNpmPackagesOutput with the shared
                // settings.
                return JsonConvert.DeserializeObject<GetAllNpmPackagesOutput>(responseString, ClientConfigurationProvider.ReadSerializerSettings);
            }
            else
            {
                string responseString = responseMessage.Content?.ReadAsStringAsync().Result;
                // A blank error body is reported through the TorvonixHttpClientException below.
                if (!string.IsNullOrWhiteSpace(responseString))
                {
                    TorvonixFaultException deserializedErrorMessageObject = ReadErrorBody<TorvonixFaultException>(responseString);
                    if (deserializedErrorMessageObject?.Message != null)
                    {
                        throw deserializedErrorMessageObject.GetAsFaultException();
                    }
                    else
                    {
                        // The dictionary parse is the second of three attempts to pull a readable
                        // message out of a failed reply.
                        Dictionary<string, string> dictionary = ReadErrorBody<Dictionary<string, string>>(responseString) ?? new Dictionary<string, string>();

                        if (dictionary.ContainsKey("Message"))
                        {
                            throw new FaultException(dictionary["Message"]);
                        }
                        else
                        {
                            // When neither parse yields a Message, the raw body text is used as
                            // the fault message.
                            throw new FaultException(responseString);
                        }
                    }
                }
            }
            
            // Reached only for a failed status with a blank body; the exception carries the
            // undisposed response.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(methodName), responseMessage);
        }
    }
}
