/*
 * Wraps the ExactTarget SOAP partner API so the connector can save subscribers, write data
 * extension rows, and read subscribers, lists, data extensions, their folders and fields. Every
 * operation first calls SoapClientAuthentication, which builds a new username-authenticated
 * SoapClient from UserName, Password and Instance. Those three values must therefore be set first,
 * through the constructor, the setters or GetSystemStatus. SaveSubscriber turns a field dictionary
 * into a Subscriber through Create's callback overload and returns the new ID. The Get* lookups
 * all funnel into Retrieve(RetrieveRequest) with a fixed object type, property list and optional
 * filter. Writes log a per-result status summary; Create swallows its failures and returns null,
 * while CreateDataExtensionRow logs and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Authentication;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using EPiServer.Logging;
using EPiServer.MarketingAutomation.Connectors.Interfaces;
using ExactTarget.ExactTargetClient;
using System.Diagnostics.CodeAnalysis;
using Attribute = ExactTarget.ExactTargetClient.Attribute;

/*Ignoring ExactTargetService from code coverage
because ExactTargetService class is a wrapper on the soap calling services. We cannot mock them with moq.
We need to test all services by making actual calls using sandbox project*/

namespace EPiServer.MarketingAutomation.Connectors.ExactTarget
{
    /// <summary>
    /// Each public call opens its own SoapClient and disposes it before returning, so no connection
    /// outlives a method; only the credential properties and the last-created client persist
    /// between calls.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ExactTargetService : IExactTargetService
    {
        /// <summary>
        /// Static, so one logger is shared by every instance of the service.
        /// </summary>
        private static readonly ILogger Log = LogManager.GetLogger(typeof(ExactTargetService));

        /// <summary>
        /// Replaced by each SoapClientAuthentication call; callers dispose the returned client in a
        /// using block, so between calls this field refers to an already disposed client.
        /// </summary>
        private SoapClient _client;

        /// <summary>
        /// Leaves all three credentials null; they must be set through the properties or
        /// GetSystemStatus before any other method, or SoapClientAuthentication throws
        /// AuthenticationException.
        /// </summary>
        public ExactTargetService()
        { }

        public ExactTargetService(string userName, string password, string instance)
        {
            UserName = userName;
            Password = password;
            Instance = instance;
        }

        /// <summary>
        /// The credentials are read afresh each time a client is built, so changing them affects
        /// only calls made afterwards; Instance also selects the endpoint host in GetEndPointUrl.
        /// </summary>
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Instance { get; set; }

        /// <summary>
        ///     GetSystemStatus method
        /// </summary>
        public void GetSystemStatus(string username, string password, string instance)
        {
            // The credentials are stored before the check and stay set when it succeeds, so one
            // successful GetSystemStatus call also authenticates every later call on this
            // instance.
            UserName = username;
            Password = password;
            Instance = instance;

            //calling the function to administrate access of client authentication to EXACTTARGET    
            using (SoapClient client = SoapClientAuthentication())
            {
                // The client is created outside this try, so missing credentials surface as
                // AuthenticationException rather than as one of the ApplicationExceptions below.
                try
                {
                    string statusMessage, overallStatus, requestId;
                    // The service answers through the out parameters; only overallStatus decides
                    // success here.
                    client.GetSystemStatus(null, out overallStatus, out statusMessage, out requestId);
                    // Compared through ToLower, so "OK" and "ok" both count as available.
                    if (overallStatus.ToLower() != "ok")
                    {
                        Log.Error(string.Format("ExactTarget System is currently unavailable, try again later"));
                        // This is not a WebException, so it leaves the method directly and the
                        // stored credentials are kept.
                        throw new ApplicationException("Login to ExactTarget is failed: ExactTarget System is currently unavailable, try again later");
                    }
                }
                catch (WebException webException)
                {
                    // With the credentials cleared, every later call on this instance fails in
                    // SoapClientAuthentication until they are set again.
                    UserName = string.Empty;
                    Password = string.Empty;
                    Instance = string.Empty;

                    //Check specifically if 401 Unauthorized response code is found
                    var errorResponse = webException.Response as HttpWebResponse;
                    // Only an HTTP 401 response gets the Unauthorized message; timeouts, name
                    // resolution failures and other status codes carry the WebException's own
                    // message, and neither path passes the WebException on as inner exception.
                    if (errorResponse != null && errorResponse.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        Log.Error(string.Format("login to ExactTarget is Invalid"));
                        throw new ApplicationException("Could not connect to ExactTarget. (Error 401 - Unauthorized)", null);
                    }
                    else
                    {
                        Log.Error(string.Format("login ExactTarget" + webException.Message));
                        throw new ApplicationException("Could not connect to ExactTarget: " + webException.Message, null);
                    }

                }
            }
        }

        /// <summary>
        ///     Create the subscriber in ExactTarget
        /// </summary>
        /// <param name="subscriber">The attributes to pass to subscriber</param>
        /// <returns>new created result</returns>
        public CreateResult[] Create(Subscriber subscriber)
        {
            // Stays null if the SOAP call throws, because the catch below swallows the exception,
            // so callers must treat null as failure.
            CreateResult[] result = null;
            // Acquired outside the try, so an AuthenticationException for missing credentials
            // reaches the caller instead of being logged and swallowed.
            using (SoapClient client = SoapClientAuthentication())
            {
                try
                {
                    CreateOptions createOptions = new CreateOptions();

                    SaveOption so = new SaveOption();
                    // UpdateAdd with PropertyName "*" asks the service to update an existing
                    // subscriber or add a new one, across all properties.
                    so.SaveAction = SaveAction.UpdateAdd;
                    so.PropertyName = "*";

                    createOptions.SaveOptions = new SaveOption[1]
                    {
                        so
                    };


                    //call the Create method and add the newly created DE to the list
                    string responseStatus = string.Empty;
                    string overallStatus = string.Empty;

                    // Exactly one object is sent; SaveSubscriber reads only result[0] from the
                    // returned array.
                    result = client.Create(createOptions, new APIObject[]
                    {
                    subscriber
                    }, out responseStatus, out overallStatus);

                    //display the status
                    StringBuilder responseStatusAsHtmlString = new StringBuilder();

                    // "HAS ERROR" is logged as a warning, while "ERROR" and any unrecognised
                    // status are logged as errors; all go out at Information level and none stops
                    // the method.
                    switch (overallStatus.ToUpper())
                    {
                        case "OK":
                            Log.Information("ExactTarget Server Success Message.");
                            break;
                        case "ERROR":
                            Log.Information("ExactTarget Server Error Message.");
                            break;
                        case "HAS ERROR":
                            Log.Information("ExactTarget Server Warning Message.");
                            break;
                        default:
                            Log.Information("ExactTarget Server Error Message.");
                            break;

                    }

                    // The summary becomes a single log entry: the overall status, then for each
                    // result its StatusMessage, plus the ErrorCode when it is non-zero.
                    responseStatusAsHtmlString.AppendLine("Status returned: " + overallStatus + "<br/>");

                    foreach (CreateResult subscriberApiObj in result)
                    {
                        if (subscriberApiObj.ErrorCode == 0)
                        {
                            responseStatusAsHtmlString.AppendLine("Status Message: " + subscriberApiObj.StatusMessage + "<br/>");
                        }
                        else
                        {
                            responseStatusAsHtmlString.AppendLine("Status Message: " + subscriberApiObj.StatusMessage + "<br/>")
                                .AppendLine("Error Code: " + subscriberApiObj.ErrorCode);
                        }
                    }
                    Log.Information(responseStatusAsHtmlString.ToString());

                    // Written whenever no exception occurred, whatever overallStatus or the
                    // per-result error codes say.
                    Log.Information(string.Format("SaveSubscriber: {0}", (subscriber.EmailAddress + " added successfully")), "ExactTargetConnector");

                }
                catch (Exception ex)
                {
                    // Only the message is logged and nothing is rethrown, so the method returns
                    // result, which is null when client.Create itself failed.
                    Log.Error(string.Format("Error:  SaveSubscriberInternal: {0}", ex.Message), "ExactTargetConnector");
                }
            }
            return result;
        }

        /// <summary>
        ///     Create the subscriber in ExactTarget
        /// </summary>
        /// <param name="subscriber">The attributes to pass to subscriber</param>
        /// <returns>new created result</returns>
        public CreateResult[] Create(Dictionary<string, string> subscriber, Action<Dictionary<string, string>, Subscriber> setSubscriberParameters)
        {
            // HTML is preset as the email preference, with its Specified flag set so the XML
            // serializer emits it; the callback can still overwrite it.
            Subscriber sub = new Subscriber()
            {
                EmailTypePreference = EmailType.HTML,
                EmailTypePreferenceSpecified = true,
            };

            // The callback runs before any SOAP client exists, so an exception it throws, such as
            // SaveSubscriber's validation errors, reaches the caller without passing through
            // Create's catch.
            setSubscriberParameters(subscriber, sub);
            return Create(sub);
        }

        /// <summary>
        ///     SaveSubscriber method
        /// </summary>
        /// <param name="subscriber"></param>
        /// <returns></returns>
        public string SaveSubscriber(Dictionary<string, string> subscriber)
        {
            // Returned unchanged, as an empty string, when Create returned null or the first
            // result carries an error code.
            string newId = string.Empty;
            CreateResult[] result = null;

            result = Create(subscriber, (subscriberInstance, sub) =>
            {
                List<Attribute> attributes = new List<Attribute>();

                // IDSpecified is set up front, but the list is attached only if a positive ListID
                // is parsed below.
                SubscriberList subscriberList = new SubscriberList
                {
                    IDSpecified = true,
                    Status = SubscriberStatus.Active,
                };

                // Keys are matched in this order: "email address" case-insensitively, "FullName"
                // and "ListID" exactly; every other key becomes a custom attribute under its own
                // name.
                foreach (KeyValuePair<string, string> item in subscriberInstance)
                {
                    if (item.Key.ToLower().Equals("email address"))
                    {
                        // An empty or whitespace-only value stops the save with an
                        // ArgumentException before anything is sent.
                        if (item.Value != null && string.IsNullOrEmpty(item.Value.Trim()))
                        {
                            throw new ArgumentException(string.Format("Error: {0} Field is mandatory and cannot be left blank", item.Key));
                        }

                        // Requires a local part of word characters, dots, hyphens or plus signs,
                        // then an @, then a domain with at least one dot whose last label has two
                        // or more word characters; a bare host name after the @ fails.
                        Regex exp = new Regex("^([\\w\\.\\-\\+]+)@([\\w\\-]+)((\\.[\\w\\-]+)*\\.\\w{2,})$");
                        if (!exp.IsMatch(item.Value.Trim()))
                        {
                            throw new ArgumentException("Error: Email Address field is not a valid email address");
                        }

                        // The email value serves as both SubscriberKey and EmailAddress, which is
                        // why GetSubscriber can find a saved subscriber by email through its
                        // SubscriberKey filter.
                        sub.SubscriberKey = item.Value ?? string.Empty;
                        sub.EmailAddress = item.Value ?? string.Empty;

                    }
                    else if (item.Key.Equals("FullName") && item.Value != null)
                    {
                        // FullName is sent as the "Full Name" attribute; a FullName with a null
                        // value skips this branch and falls through to the last else, becoming an
                        // attribute named "FullName" with an empty value.
                        attributes.Add(new Attribute
                        {
                            Name = "Full Name",
                            Value = item.Value ?? string.Empty
                        });
                    }
                    else if (item.Key.Equals("ListID"))
                    {
                        if (item.Value != null)
                        {
                            int lid = 0;
                            // A non-numeric value yields 0: "12" gives list 12, but "abc" gives 0,
                            // and an ID of 0 means no list is attached below.
                            subscriberList.ID = int.TryParse(item.Value, out lid) ? lid : 0;
                        }
                    }
                    else
                    {
                        // Null values are sent as empty strings, so every attribute carries a
                        // value.
                        attributes.Add(new Attribute
                        {
                            Name = item.Key,
                            Value = item.Value ?? string.Empty
                        });
                    }
                }

                sub.Attributes = attributes.ToArray();
                // Lists is set only for a positive ID; otherwise the subscriber is saved without
                // list membership.
                if (subscriberList.ID > 0)
                {
                    sub.Lists = new[] { subscriberList };
                }
            });

            if (result != null && result[0].ErrorCode == 0)
            {
                // Only the first result's NewID is returned, and only when that result carries no
                // error code; a non-empty result array is assumed when result is not null.
                newId = result[0].NewID.ToString();
            }
            return newId;

        }

        /// <summary>
        ///     Retrieve method - Uses RetrieveRequest object
        /// </summary>
        /// <returns>The APIObject array</returns>
        public APIObject[] Retrieve()
        {
            // Fetches every subscriber with no filter, returning only ID, SubscriberKey and
            // EmailAddress.
            using (SoapClient client = SoapClientAuthentication())
            {
                APIObject[] results;
                string requestID;
                //Set the Filter, Properties and ObjectType
                RetrieveRequest rr = new RetrieveRequest
                {
                    ObjectType = "Subscriber",
                    Properties = new[] { "ID", "SubscriberKey", "EmailAddress" }
                };

                //Execute Retrieve
                client.Retrieve(rr, out requestID, out results);

                // Returned from inside the using block, so the client is disposed as the method
                // exits.
                return results;
            }
        }

        /// <summary>
        ///     Retrieve method - Uses RetrieveRequest object
        /// </summary>
        /// <param name="retrieveRequest">RetrieveRequest Object</param>
        /// <returns>The APIObject array</returns>
        public APIObject[] Retrieve(RetrieveRequest retrieveRequest)
        {
            // The Get* helpers below build their requests and route them through this overload;
            // the request ID from the service is discarded.
            using (SoapClient client = SoapClientAuthentication())
            {
                APIObject[] results;
                string requestID;
                //Execute Retrieve
                client.Retrieve(retrieveRequest, out requestID, out results);

                return results;
            }
        }

        /// <summary>
        ///     Describe method - Uses Describe Request object
        /// </summary>
        /// <returns>The ObjectDefnition array</returns>
        public ObjectDefinition[] Describe(string objectType)
        {
            using (SoapClient client = SoapClientAuthentication())
            {
                //Set the ObjectType
                ObjectDefinitionRequest odr = new ObjectDefinitionRequest { ObjectType = objectType };
                string requestID;

                //Execute Describe
                return client.Describe(new[] { odr }, out requestID);
            }
        }

        /// <summary>
        ///     Get Subscriber Map
        /// </summary>
        /// <param name="lookupCriteria"></param>
        /// <returns></returns>
        public APIObject[] GetSubscriber(Dictionary<string, object> lookupCriteria)
        {
            // An empty dictionary returns an empty array without contacting the service.
            if (lookupCriteria.Count > 0)
            {
                // Only the value of the first entry in enumeration order is used and its key is
                // ignored; that value is matched exactly against SubscriberKey.
                string keyValue = lookupCriteria.First().Value.ToString();

                return Retrieve(new RetrieveRequest
                {
                    ObjectType = "Subscriber",
                    Properties = new[] { "ID", "SubscriberKey", "EmailAddress" },
                    Filter = new SimpleFilterPart
                    {
                        Property = "SubscriberKey",
                        SimpleOperator = SimpleOperators.equals,
                        Value = new[] { keyValue }
                    }
                });
            }
            else
            {
                return new APIObject[0];
            }

        }

        /// <summary>
        ///     Creates a new row in the data extension
        /// </summary>
        /// <param name="customerKey"></param>
        /// <param name="columns"></param>
        /// <returns></returns>
        public string CreateDataExtensionRow(string customerKey, List<KeyValuePair<string, string>> columns)
        {
            // Unlike Create, failures here, including missing credentials, are logged and then
            // rethrown.
            try
            {
                //prepare the data extension object
                DataExtensionObject de = new DataExtensionObject();
                de.CustomerKey = customerKey;

                // Columns map to properties in list order; an empty list sends a row with no
                // properties.
                de.Properties = new APIProperty[columns.Count];
                for (int i = 0; i < columns.Count; i++)
                {
                    de.Properties[i] = new APIProperty();
                    de.Properties[i].Name = columns[i].Key;
                    de.Properties[i].Value = columns[i].Value;
                }

                //prepare the save options
                UpdateOptions updateOptions = new UpdateOptions();

                updateOptions.SaveOptions = new SaveOption[1];
                updateOptions.SaveOptions[0] = new SaveOption();
                // This is the same UpdateAdd option over all properties that Create uses, but here
                // it is sent through Update.
                updateOptions.SaveOptions[0].SaveAction = SaveAction.UpdateAdd;
                updateOptions.SaveOptions[0].PropertyName = "*";

                //authenticate
                using (SoapClient client = SoapClientAuthentication())
                {
                    //declare variables for response
                    string responseStatus = string.Empty;
                    string overallStatus = string.Empty;

                    //call the update method and add the newly created DE to the list (assuming the DE is already created in ET)
                    var updateResults = client.Update(updateOptions, new APIObject[] { de }, out responseStatus, out overallStatus);

                    //display the status
                    StringBuilder responseStatusAsHtmlString = new StringBuilder();

                    // Same status logging as Create: "HAS ERROR" is logged as a warning, and
                    // anything other than "OK" as an error.
                    switch (overallStatus.ToUpper())
                    {
                        case "OK":
                            Log.Information("ExactTarget Server Success Message.");
                            break;
                        case "ERROR":
                            Log.Information("ExactTarget Server Error Message.");
                            break;
                        case "HAS ERROR":
                            Log.Information("ExactTarget Server Warning Message.");
                            break;
                        default:
                            Log.Information("ExactTarget Server Error Message.");
                            break;

                    }

                    responseStatusAsHtmlString.AppendLine("Status returned: " + overallStatus + "<br/>");

                    foreach (UpdateResult subscriberApiObj in updateResults)
                    {
                        if (subscriberApiObj.ErrorCode == 0)
                        {
                            responseStatusAsHtmlString.AppendLine("Status Message: " + subscriberApiObj.StatusMessage + "<br/>"); ;
                            Log.Information(string.Format("CreateDataExtension: New row added to data extension {0} successfully", customerKey), "ExactTargetConnector");
                        }
                        else
                        {
                            responseStatusAsHtmlString.AppendLine("Status Message: " + subscriberApiObj.StatusMessage + "<br/>")
                                .AppendLine("Error Code: " + subscriberApiObj.ErrorCode);
                        }
                    }
                    Log.Information(responseStatusAsHtmlString.ToString());

                    // The raw overall status string, such as "OK", is returned, leaving callers to
                    // decide what counts as success; per-row error codes reach only the log.
                    return overallStatus;

                }

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("Error:  CreateDataExtension: {0}", ex.Message), "ExactTargetConnector");
                throw;
            }
        }

        /// <summary>
        ///     Get ExactTarget lists
        /// </summary>
        /// <returns></returns>
        public APIObject[] GetLists()
        {
            // Returns all lists with ID, CustomerKey, ListName and CreatedDate; the ID is the
            // value SaveSubscriber expects under the ListID key.
            return Retrieve(new RetrieveRequest
            {
                ObjectType = "List",
                Properties = new[] { "ID", "CustomerKey", "ListName", "CreatedDate" }
            });

        }

        /// <summary>
        ///     Get all data extension folders
        /// </summary>
        /// <returns></returns>
        public APIObject[] GetDataExtensionFolders()
        {
            // Filters on ContentType so that only folders holding data extensions come back.
            return Retrieve(new RetrieveRequest
            {
                ObjectType = "DataFolder",
                Properties = new[] { "ID", "ContentType", "CustomerKey", "Name" },
                Filter = new SimpleFilterPart
                {
                    Property = "DataFolder.ContentType",
                    SimpleOperator = SimpleOperators.equals,
                    Value = new[] { "dataextension" }
                }
            });
        }

        /// <summary>
        ///     Get all data extensions
        /// </summary>
        /// <returns></returns>
        public APIObject[] GetDataExtensions()
        {
            // Unfiltered, so every data extension is returned and CategoryID is not requested.
            return Retrieve(new RetrieveRequest
            {
                ObjectType = "DataExtension",
                Properties = new[] { "CustomerKey", "Name", "CreatedDate" },

            });
        }

        /// <summary>
        ///     Get all data extensions undeer a specifc folder
        /// </summary>
        /// <returns></returns>
        public APIObject[] GetDataExtensions(string folderId)
        {
            long id = 0;
            // The filter applies only when folderId parses as a long: "1234" filters by
            // CategoryID, while "", whitespace or "abc" leave the filter null and return every
            // data extension. The original string, not the parsed number, goes into the filter.
            bool isFolderIdAvailable = !string.IsNullOrWhiteSpace(folderId) && long.TryParse(folderId, out id);

            SimpleFilterPart filter = null;
            if (isFolderIdAvailable)
            {
                filter = new SimpleFilterPart
                {
                    Property = "CategoryID",
                    SimpleOperator = SimpleOperators.equals,
                    Value = new[] { folderId }
                };
            }

            return Retrieve(new RetrieveRequest
            {
                ObjectType = "DataExtension",
                Properties = new[] { "CustomerKey", "Name", "CreatedDate", "CategoryID" },
                Filter = filter
            });
        }

        /// <summary>
        ///     Get all fields of a particular data extension
        /// </summary>
        /// <returns></returns>
        public APIObject[] GetDataExtensionFields(string customerKey)
        {
            // Fields are selected by their parent data extension's CustomerKey, the same key
            // CreateDataExtensionRow takes.
            return Retrieve(new RetrieveRequest
            {
                ObjectType = "DataExtensionField",
                Properties = new[] { "IsRequired", "IsPrimaryKey", "Name" },
                Filter = new SimpleFilterPart
                {
                    Property = "DataExtension.CustomerKey",
                    SimpleOperator = SimpleOperators.equals,
                    Value = new[] { customerKey }
                }
            });
        }

        /// <summary>
        ///     SoapClientAuthentication method
        /// </summary>
        /// <returns>client</returns>
        private SoapClient SoapClientAuthentication()
        {
            // Checked on every call, so any blank credential throws before a client is built.
            if (string.IsNullOrWhiteSpace(UserName) || string.IsNullOrWhiteSpace(Password) || string.IsNullOrWhiteSpace(Instance))
            {
                throw new AuthenticationException("One or more of the required parameters Username, Password and Instance are not provided.");
            }

            // TransportWithMessageCredential sends the user name and password inside the SOAP
            // message over an HTTPS transport.
            BasicHttpBinding binding = new BasicHttpBinding()
            {
                Name = "UserNameSoapBinding",
                Security =
                {
                    Mode = BasicHttpSecurityMode.TransportWithMessageCredential,
                    Message = {ClientCredentialType = BasicHttpMessageCredentialType.UserName}
                },
                ReceiveTimeout = new TimeSpan(0, 5, 0),
                OpenTimeout = new TimeSpan(0, 5, 0),
                CloseTimeout = new TimeSpan(0, 5, 0),
                SendTimeout = new TimeSpan(0, 5, 0),

                MaxReceivedMessageSize = 10000000

            };

            // The ExactTargetServiceUrl app setting, when present, replaces the instance's URL.
            EndpointAddress endpoint = new EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["ExactTargetServiceUrl"] ?? GetEndPointUrl(Instance));

            // A new client is built on every call and also kept in _client; the caller owns it and
            // disposes it.
            _client = new SoapClient(binding, endpoint);
            if (_client.ClientCredentials != null)
            {
                _client.ClientCredentials.UserName.UserName = UserName;
                _client.ClientCredentials.UserName.Password = Password;
            }

            return _client;
        }

        /// <summary>
        ///     Gets the endpoint url
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        private string GetEndPointUrl(string instance)
        {
            // Stays empty for a blank instance, though SoapClientAuthentication rejects a blank
            // Instance before calling this.
            string url = string.Empty;
            // The unbraced if guards the whole switch; ToLower makes "S4" and "s4" pick the same
            // host, and any instance other than s4, s6 or s7 gets the default host.
            if (!string.IsNullOrWhiteSpace(instance))

                switch (instance.ToLower())
                {
                    case "s4":
                        {
                            url = "https://webservice.s4.exacttarget.com/Service.asmx";
                            break;
                        }
                    case "s6":
                        {
                            url = "https://webservice.s6.exacttarget.com/Service.asmx";
                            break;
                        }
                    case "s7":
                        {
                            url = "https://webservice.s7.exacttarget.com/Service.asmx";
                            break;
                        }
                    default:
                        {
                            url = "https://webservice.exacttarget.com/Service.asmx";
                            break;
                        }

                }

            return url;

        }
    }
}
