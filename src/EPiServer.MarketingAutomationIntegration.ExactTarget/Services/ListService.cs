/*
 * Answers list and column queries for the ExactTarget provider by passing them to an
 * IExactTargetManager. Column lookup takes one of two routes. A positive list id is matched among
 * the data extensions, and that entry's fields are fetched by its parent name. Zero or below
 * returns the keys of the subscriber definition instead. Both routes keep what they fetch in
 * HttpContext.Current.Items, so repeated calls within one request reuse it and the next request
 * fetches again.
 */
using EPiServer.Logging;
using EPiServer.MarketingAutomationIntegration.Services;
using EPiServer.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.Interfaces;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Framework;
using EPiServer.MarketingAutomationIntegration.Core;
using System.Web;
using EPiServer.MarketingAutomationIntegration.Domain;

namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Services
{
    /// <summary>
    /// Class providing implementation of <see cref="IListService"/>.
    /// </summary>
    [ServiceConfiguration(typeof(IListService))]
    public class ListService : IListService
    {
        private ILogger _log;
        private IExactTargetManager _exactTarget;
        private IWorkingContext _workingContext;

        private ILogger Log
        {
            // Created on first use unless the internal constructor supplied it; the manager and
            // working context below follow the same pattern.
            get { return _log ?? (_log = LogManager.GetLogger(typeof(ListService))); }
        }
        private IExactTargetManager ExactTargetManager
        {
            get
            {
                return _exactTarget ?? (_exactTarget = new ExactTargetManager());
            }
        }
        private IWorkingContext workingContext
        {
            get { return _workingContext ?? (_workingContext = WorkingContext.Current); }
        }

        /// <summary>
        /// Keys into HttpContext.Current.Items under which GetListColumns keeps the fetched
        /// database lists and subscriber definition for the rest of the request.
        /// </summary>
        private string reqVarETDatabases = "MAI_ExactTarget_Databases";
        private string reqVarETSubscriberDefinition = "MAI_ExactTarget_SubscriberDefinition";

        public ListService(): base()
        {

        }

        /// <summary>
        /// Lets the logger, manager and working context be passed in. The parameterless constructor
        /// runs first, then these fields replace the lazy defaults.
        /// </summary>
        internal ListService(ILogger log, IExactTargetManager exactTargetManager, IWorkingContext workingContext) : this()
        {
            _log = log;
            _exactTarget = exactTargetManager;
            _workingContext = workingContext;
        }

        public IEnumerable<IDataList> GetDatabaseLists()
        {
            return ExactTargetManager.GetDatabaseLists();
        }

        public IEnumerable<KeyValuePair<string, string>> GetListColumnRecords(int listId)
        {
            return ExactTargetManager.GetSubscriberDefinition(listId); 
        }

        public IEnumerable<string> GetListColumns(int listId)
        {
            List<string> listOfFields = new List<string>();
            HttpContext currentContext = HttpContext.Current;
            // Positive ids name data extensions; zero and negative ids take the
            // subscriber-definition branch.
            if (listId > 0)
            {
                IEnumerable<IDataList> dataExtensionLists = currentContext.Items[reqVarETDatabases] as IEnumerable<IDataList>;
                if (dataExtensionLists == null)
                {
                    dataExtensionLists = ExactTargetManager.GetDatabaseLists();
                    // Only a non-empty result is cached, so an empty or null answer is fetched
                    // again on the next call in the same request.
                    if (dataExtensionLists != null && dataExtensionLists.Any())
                    {
                        currentContext.Items[reqVarETDatabases] = dataExtensionLists;
                    }
                }
                // A listId that matches no known data extension gives no fields.
                string folderName = dataExtensionLists?.Where(db => db.Id == listId).FirstOrDefault()?.ParentName;
                if (folderName == null)
                {
                    return listOfFields;
                }
                // Example: a ParentName of "ExactTarget.DataExtensions.Leads" becomes "Leads"
                // before the fields are fetched; a name without that prefix is passed unchanged.
                if (folderName.StartsWith("ExactTarget.DataExtensions."))
                {
                    folderName = folderName.Replace("ExactTarget.DataExtensions.", "");
                }
                listOfFields = ExactTargetManager.GetDataExtensionFields(folderName);
            }
            else
            {
                // The cached value is read with an as-cast to List, so anything else stored under
                // that key counts as absent and is fetched again.
                List<KeyValuePair<string, string>> fieldsWithValues = currentContext.Items[reqVarETSubscriberDefinition] as List<KeyValuePair<string, string>>;
                if (fieldsWithValues == null)
                {
                    fieldsWithValues = ExactTargetManager.GetSubscriberDefinition(listId);
                    if (fieldsWithValues != null && fieldsWithValues.Any())
                    {
                        currentContext.Items[reqVarETSubscriberDefinition] = fieldsWithValues;
                    }
                }
                // Only the keys are returned; a null definition leaves the result empty.
                fieldsWithValues?.ToList().ForEach(field =>
                {
                    listOfFields.Add(field.Key);
                });

            }
            return listOfFields;
        }

        /// <summary>
        /// Makes the same manager call as GetDatabaseLists.
        /// </summary>
        public IEnumerable<IDataList> GetDatabases()
        {
            return ExactTargetManager.GetDatabaseLists();
        }

        /// <summary>
        /// No filtering happens here; the result equals GetListColumns for the same id.
        /// </summary>
        public IEnumerable<string> GetFilteredListColumns(int listId)
        {
            return GetListColumns(listId);
        }

        public IEnumerable<IDataList> GetLists()
        {
            return ExactTargetManager.GetContactLists();
        }
    }
}
