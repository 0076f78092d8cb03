/*
 * Wraps an IExactTargetService behind IExactTargetManager, adding logging and turning the
 * service's APIObject arrays into key/value lists and IDataList entries. Settings come from the
 * provider repository, and any encrypted user name, password or instance is decrypted before use.
 * The service is built from those settings in the parameterless constructor. It can also be built
 * later by ValidateService, which runs on every read of the ExactTargetService property and acts
 * when no service with a user name exists yet. GetDataExtensions, GetLists and
 * GetDataExtensionFolders log errors and still return their list, while most other methods log and
 * rethrow. GetDatabaseLists and GetContactLists are built on top of GetDataExtensions and
 * GetLists.
 */
using EPiServer.Framework.Localization;
using EPiServer.Logging;
using EPiServer.MarketingAutomation.Connectors.ExactTarget;
using EPiServer.MarketingAutomation.Connectors.Interfaces;
using EPiServer.MarketingAutomationIntegration.Core;
using EPiServer.MarketingAutomationIntegration.Domain;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.DataClasses;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.Interfaces;
using EPiServer.MarketingAutomationIntegration.Helpers;
using ExactTarget;
using ExactTarget.ExactTargetClient;
using System;
using System.Collections.Generic;
using System.Linq;
using Attribute = ExactTarget.ExactTargetClient.Attribute;

namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Framework
{
    /// <summary>
    ///     Wrapper class for Exact target web services.
    /// </summary>
    public class ExactTargetManager : IExactTargetManager
    {
        /// <summary>
        /// Cached settings, loaded on first read of ETSettings and not reloaded after that unless
        /// the loaded value was null.
        /// </summary>
        private ExactTargetSettings _etSettings;
        private ILogger _log;
        private IProviderRepository _providerRepository;
        /// <summary>
        /// Stays null if construction fails in the constructor. ValidateService replaces it when it
        /// is null or has an empty UserName.
        /// </summary>
        private IExactTargetService _exactTargetService;

        /// <summary>
        /// Reading ETSettings here sits outside the try, so an exception from the provider
        /// repository propagates out of the constructor. Only an exception thrown while building
        /// the service is logged and swallowed, which leaves _exactTargetService null for
        /// ValidateService to retry on first use.
        /// </summary>
        public ExactTargetManager()
        {
            if (ETSettings != null && !string.IsNullOrEmpty(ETSettings.UserName))
            {
                try
                {
                    _exactTargetService = new ExactTargetService(ETSettings.UserName, ETSettings.Password, ETSettings.Instance);
                }
                catch (Exception ex)
                {
                    Log.Error($"ExactTargetManager constructor: {ex.Message}");
                }
            }
        }

        /// <summary>
        /// Injection constructor: no settings are loaded here, so ETSettings still loads lazily
        /// through the injected repository when first read.
        /// </summary>
        internal ExactTargetManager(ILogger logMock, IProviderRepository providerRepositoryMock, IExactTargetService exactTargetServiceMock)
        {
            _log = logMock;
            _providerRepository = providerRepositoryMock;
            _exactTargetService = exactTargetServiceMock;
        }

        #region Properties

        /// <summary>
        /// Lazy load: if GetExactTargetSettings returns null, the field stays null and every later
        /// read queries the repository again.
        /// </summary>
        private ExactTargetSettings ETSettings => _etSettings ?? (_etSettings = GetExactTargetSettings());

        private ILogger Log => _log ?? (_log = LogManager.GetLogger(typeof(ExactTargetManager)));

        private IProviderRepository ProviderRepository => _providerRepository ?? (_providerRepository = new ProviderRepository());

        private IExactTargetService ExactTargetService
        {
            get
            {
                // Runs on every access, so a service without a user name is rebuilt from the
                // current settings whenever they supply one.
                ValidateService();
                // Fallback when ValidateService could not build one (no settings or an empty user
                // name): a parameterless ExactTargetService is created and cached.
                return _exactTargetService ?? (_exactTargetService = new ExactTargetService());
            }
        }

        /// <summary>
        /// Localized text used as the first argument to SecurityHelper.Unprotect when decrypting
        /// stored credentials.
        /// </summary>
        private string ProviderName => LocalizationService.Current.GetString("/EPiServer/ExactTarget/providername");
        #endregion

        #region IExactTargetManager Interface Implementations

        /// <summary>
        ///     This method returns Exact Target settings saved in Provider Repository.
        /// </summary>
        /// <returns>ExactTargetSettings</returns>
        public ExactTargetSettings GetExactTargetSettings()
        {
            try
            {
                Log.Information(" ExactTargetSettings started.");
                // The `as` cast yields null when the repository returns no settings or a different
                // type, and that null is returned unchanged.
                var credentials = ProviderRepository.GetProviderSettings() as ExactTargetSettings;
                if (credentials != null)
                {
                    // Each field is decrypted only when SecurityHelper reports it as encrypted.
                    // The plain value is written back onto the returned settings object, so
                    // callers receive usable credentials.
                    if (SecurityHelper.IsEncrypted(credentials.UserName))
                        credentials.UserName = SecurityHelper.Unprotect(ProviderName, credentials.UserName);
                    if (SecurityHelper.IsEncrypted(credentials.Password))
                        credentials.Password = SecurityHelper.Unprotect(ProviderName, credentials.Password);
                    if (SecurityHelper.IsEncrypted(credentials.Instance))
                        credentials.Instance = SecurityHelper.Unprotect(ProviderName, credentials.Instance);
                }
                return credentials;
            }
            catch (Exception ex)
            {
                Log.Error($"ExactTargetSettings - {ex.Message}");
                // Rethrows after logging so callers such as ValidateService and ETSettings see the
                // original exception.
                throw;
            }
            finally
            {
                Log.Information(" ExactTargetSettings Ended.");
            }
        }

        /// <summary>
        ///     Saves the given subscriber in Exact Target.
        /// </summary>
        public string SaveSubscriber(Dictionary<string, string> subscriber)
        {
            try
            {
                Log.Information(" SaveSubscriber started.");

                return ExactTargetService.SaveSubscriber(subscriber);
            }
            catch (Exception ex)
            {
                Log.Error($"SaveSubscriber - {ex.Message}");
                throw;
            }
            finally
            {
                Log.Information(" SaveSubscriber Ended.");
            }
        }

        /// <summary>
        /// Creates row in Data Extension
        /// </summary>
        /// <param name="customerKey">key</param>
        /// <param name="columns">columns</param>
        /// <returns>id</returns>
        public string CreateDataExtensionRow(string customerKey, List<KeyValuePair<string, string>> columns)
        {
            // Has no try or logging, so service exceptions reach the caller directly.
            return ExactTargetService.CreateDataExtensionRow(customerKey, columns);
        }

        /// <summary>
        ///     This method returns list of Data Extensions.
        /// </summary>
        /// <returns>List of <see cref="KeyValuePair{TKey,TValue}"/></returns>
        public List<KeyValuePair<string, string>> GetDataExtensions()
        {
            var dataExtensions = new List<KeyValuePair<string, string>>();
            try
            {
                APIObject[] response;
                var folderId = string.Empty;
                // With no settings or no configured folder, folderId stays empty and the
                // unfiltered overload is used.
                if (ETSettings != null)
                {
                    folderId = ETSettings.DataExtensionFolderId;
                }

                if (!string.IsNullOrWhiteSpace(folderId))
                {
                    response = ExactTargetService.GetDataExtensions(folderId);
                }
                else
                {
                    response = ExactTargetService.GetDataExtensions();
                }

                // Sorts by CreatedDate ascending, then casts each item to DataExtension and maps
                // CustomerKey to key and Name to value. A failing cast or service call is caught
                // below, so the method returns whatever was added, often an empty list.
                dataExtensions.AddRange(from DataExtension de in (from x in response orderby x.CreatedDate select x) select new KeyValuePair<string, string>(de.CustomerKey, de.Name));
            }
            catch (Exception ex)
            {
                Log.Error($"GetDataExtensions - {ex.Message}");
            }
            finally
            {
                Log.Information(" GetDataExtensions Ended.");
            }
            return dataExtensions;
        }

        /// <summary>
        /// This method returns fields for data extension
        /// </summary>
        /// <param name="customerKey"> customer key</param>
        /// <returns>List of <see cref="string"/></returns>
        public List<string> GetDataExtensionFields(string customerKey)
        {
            var dataExtensionFields = new List<string>();
            // Not wrapped in try/catch, unlike the other getters, so failures propagate. Each item
            // is cast to DataExtensionField and only its Name is kept.
            var response = ExactTargetService.GetDataExtensionFields(customerKey);

            dataExtensionFields.AddRange(from DataExtensionField def in response select def.Name);

            return dataExtensionFields;
        }

        /// <summary>
        ///     This method returns list of Lists.
        /// </summary>
        /// <returns>List of <see cref="KeyValuePair{TKey,TValue}"/></returns>
        public List<KeyValuePair<string, string>> GetLists()
        {
            var retVal = new List<KeyValuePair<string, string>>();
            try
            {
                APIObject[] response = ExactTargetService.GetLists();
                // Ordered by CreatedDate. The numeric list ID is stored as a string, which
                // GetContactLists converts back with Convert.ToInt32.
                retVal.AddRange(from List list in (from x in response orderby x.CreatedDate select x)
                                select new KeyValuePair<string, string>(list.ID.ToString(), list.ListName));
            }
            catch (Exception ex)
            {
                Log.Error($"GetLists - {ex.Message}");
            }
            finally
            {
                Log.Information(" GetLists Ended.");
            }
            return retVal;
        }

        /// <summary>
        ///     This method returns list of Data Extension Folders.
        /// </summary>
        /// <returns>List of <see cref="KeyValuePair{TKey,TValue}"/></returns>
        public List<KeyValuePair<string, string>> GetDataExtensionFolders()
        {
            var retVal = new List<KeyValuePair<string, string>>();
            try
            {
                var response = ExactTargetService.GetDataExtensionFolders();
                retVal.AddRange(from DataFolder df in response select new KeyValuePair<string, string>(df.ID.ToString(), df.Name));
            }
            catch (Exception ex)
            {
                Log.Error($"GetDataExtensionFolders - {ex.Message}");
            }
            finally
            {
                Log.Information(" GetDataExtensionFolders Ended.");
            }
            // Sorted by folder name with the default string comparer after the fetch. On failure
            // the empty list is still returned.
            return retVal.OrderBy(r => r.Value).ToList();
        }

        /// <summary>
        ///     This method returns subscribers with its columns in the key pair collections
        /// </summary>
        /// <param name="listId">List Id</param>
        /// <returns>List of <see cref="KeyValuePair{TKey,TValue}"/></returns>
        public List<KeyValuePair<string, string>> RetrieveAllObjectInstances(int listId = 0)
        {
            try
            {
                Log.Information(" RetrieveAllObjectInstances started.");

                var attributes = new List<KeyValuePair<string, string>>();

                var response = ExactTargetService.Retrieve();

                // Flattens the attributes of every returned subscriber into one list, so attribute
                // names repeat once per subscriber and the pairs no longer show which subscriber
                // they came from.
                attributes.AddRange(from Subscriber objt in response from att in objt.Attributes select new KeyValuePair<string, string>(att.Name, att.Value));
                return attributes;
            }
            catch (Exception ex)
            {
                Log.Error($"RetrieveAllObjectInstances - {ex.Message}");
                throw;
            }
            finally
            {
                Log.Information(" RetrieveAllObjectInstances Ended.");
            }
        }

        /// <summary>
        ///     This method calls Exact Target web services to get subscriber by email.
        /// </summary>
        /// <param name="lookupCriteria">List of Name Value Pair that contains criteria</param>
        /// <returns>List of <see cref="KeyValuePair{TKey,TValue}"/></returns>
        public List<KeyValuePair<string, string>> GetSubscriber(Dictionary<string, object> lookupCriteria)
        {
            try
            {
                Log.Information(" GetSubscriber started.");
                // Empty criteria return an empty list without calling the service. A null
                // dictionary throws here and is logged and rethrown.
                if (lookupCriteria.Count > 0)
                {
                    var response = ExactTargetService.GetSubscriber(lookupCriteria);
                    if (response != null && response.Any())
                    {
                        // All attribute pairs come first, then one ("ID", id) pair per subscriber
                        // at the end. For example, two subscribers with two attributes each give
                        // four attribute pairs followed by two ID pairs. ProfileService reads the
                        // ID from this list.
                        return (from Subscriber objt in response from att in objt.Attributes select new KeyValuePair<string, string>(att.Name, att.Value)).Concat
                                  (from Subscriber objt in response select new KeyValuePair<string, string>("ID", objt.ID.ToString())).ToList();
                    }
                }
                return new List<KeyValuePair<string, string>>();
            }
            catch (Exception ex)
            {
                Log.Error($"GetSubscriber - {ex.Message}");
                throw;
            }
            finally
            {
                Log.Information(" GetSubscriber Ended.");
            }
        }

        /// <summary>
        ///     This method returns the list of database List Groups
        /// </summary>
        /// <returns>List<IDataList>If successful, otherwise returns List<IDataList>.</returns>
        /// <exception cref="Exception"></exception>
        public IEnumerable<IDataList> GetDatabaseLists()
        {
            try
            {
                Log.Information(" GetDatabaseLists started.");
                // The built-in Subscriber entry always has Id 0. Extensions follow with Ids 1..n
                // in GetDataExtensions order. Since GetDataExtensions swallows its own errors, a
                // failed lookup leaves only this entry.
                var lists = new List<ExactTargetDataList>
                {
                    new ExactTargetDataList
                    {
                        Id = 0,
                        Name = "Subscriber",
                        ParentName = "ExactTarget.Subscriber",
                        FeatureSupport = new FeatureSupport { IsSupportedInVisitorGroups = true, IsSupportedInDynamicContent = true }
                    }
                };
                var response = GetDataExtensions();
                for (var i = 0; i < response.Count; i++)
                {
                    // Example: extension ("k1", "Orders") at index 0 becomes Id 1, Name "Extension
                    // - Orders" and ParentName "ExactTarget.DataExtensions.k1". These entries are
                    // marked unsupported for visitor groups and dynamic content.
                    lists.Add(new ExactTargetDataList
                    {
                        Id = i + 1,
                        Name = "Extension - " + response[i].Value,
                        ParentName = "ExactTarget.DataExtensions." + response[i].Key,
                        FeatureSupport = new FeatureSupport { IsSupportedInVisitorGroups = false, IsSupportedInDynamicContent = false }
                    });
                }

                return lists;
            }
            catch (Exception ex)
            {
                Log.Error($"GetDatabaseLists - {ex.Message}");
                throw;
            }
            finally
            {
                Log.Information(" GetDatabaseLists Ended.");
            }
        }

        /// <summary>
        ///     This method returns the list of database List Groups
        /// </summary>
        /// <returns>List<IDataList>If successful, otherwise returns List<IDataList>.</returns>
        /// <exception cref="Exception"></exception>
        public IEnumerable<IDataList> GetContactLists()
        {
            try
            {
                Log.Information(" GetContactLists started.");
                var lists = new List<ExactTargetDataList>();
                var response = GetLists();
                for (var i = 0; i < response.Count; i++)
                {
                    // Skips the list named "all subscribers" in any letter case. Ids are parsed
                    // back from the string keys GetLists built from list.ID.
                    if (response[i].Value.ToLower() != "all subscribers")
                    {
                        lists.Add(new ExactTargetDataList
                        {
                            Id = Convert.ToInt32(response[i].Key),
                            Name = response[i].Value,
                            ParentName = "Subscriber",
                            FeatureSupport = new FeatureSupport { IsSupportedInVisitorGroups = true, IsSupportedInDynamicContent = true }
                        });
                    }
                }
                return lists;
            }
            catch (Exception ex)
            {
                Log.Error($"GetContactLists - {ex.Message}");
                throw;
            }
            finally
            {
                Log.Information(" GetContactLists Ended.");
            }
        }
        /// <summary>
        /// Validates exact target credentials
        /// </summary>
        /// <param name="settings">Exact target settings</param>
        public void ValidateCredentials(ExactTargetSettings settings)
        {
            if (settings == null)
            {
                // Thrown before the try block, so a null settings object is not logged.
                throw new NullReferenceException(" Invalid Exact Target Settings. ");
            }
            try
            {
                Log.Information(" ValidateCredentials started.");
                // Each required field is checked in order, and the first empty one produces the
                // logged and rethrown message.
                if (string.IsNullOrEmpty(settings.UserName))
                    throw new Exception(" Username is required. ");
                if (string.IsNullOrEmpty(settings.Password))
                    throw new Exception(" Password is required. ");
                if (string.IsNullOrEmpty(settings.Instance))
                    throw new Exception(" Instance is required. ");
                // Builds the service from these settings only if no service with a user name
                // exists yet. GetSystemStatus still receives the given credentials explicitly, so
                // the check uses them either way.
                ValidateService(settings);
                ExactTargetService.GetSystemStatus(settings.UserName, settings.Password, settings.Instance);
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
                throw;
            }
            finally
            {
                Log.Information(" ValidateCredentials Ended.");
            }
        }

        /// <summary>
        ///     This method returns subscriber definition attributes
        /// </summary>
        /// <param name="listId">List id is ignored.</param>
        /// <returns>List of <see cref="KeyValuePair{TKey,TValue}"/></returns>
        /// <exception cref="Exception"></exception>
        public List<KeyValuePair<string, string>> GetSubscriberDefinition(int listId = 0)
        {
            try
            {
                Log.Information(" GetSubscriberDefinition started.");
                var retVal = new List<KeyValuePair<string, string>>();
                // The three fixed entries below always come first. Extended properties are taken
                // only from the first described object, with the property name used as both key
                // and value.
                var response = ExactTargetService.Describe("Subscriber");
                retVal.Add(new KeyValuePair<string, string>("Email Address", "Email Address"));
                retVal.Add(new KeyValuePair<string, string>("Full Name", "Full Name"));
                retVal.Add(new KeyValuePair<string, string>("List ID", "List ID"));
                if (response.Length > 0)
                {
                    if (response[0].ExtendedProperties != null)
                        retVal.AddRange((from t in response[0].ExtendedProperties select new KeyValuePair<string, string>(t.Name, t.Name)).ToList());
                }
                return retVal;
            }
            catch (Exception ex)
            {
                Log.Error($"GetSubscriberDefinition - {ex.Message}");
                throw;
            }
            finally
            {
                Log.Information(" GetSubscriberDefinition Ended.");
            }
        }

        /// <summary>
        /// Validates WebServices
        /// </summary>
        /// <param name="credentials"></param>
        private void ValidateService(ExactTargetSettings credentials = null)
        {
            // Acts only when there is no service or its UserName is empty. A service that already
            // has a user name is kept even when different credentials are passed.
            if (_exactTargetService == null || (_exactTargetService != null && string.IsNullOrEmpty(_exactTargetService.UserName)))
            {
                // Without explicit credentials, this calls GetExactTargetSettings directly rather
                // than the cached ETSettings, so the repository is read again.
                var settings = credentials == null ? GetExactTargetSettings() : credentials;
                // When settings are missing or lack a user name, the field is left as is and the
                // ExactTargetService getter falls back to a parameterless service.
                if (settings != null && !string.IsNullOrEmpty(settings.UserName))
                {
                    _exactTargetService = new ExactTargetService(settings.UserName, settings.Password, settings.Instance);
                }
            }
        }
        #endregion
    }
}
