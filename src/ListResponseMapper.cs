/*
 * Maps every item of a SharePoint list query to a Document and returns them together in one list
 * response. It uses fixed column names plus Helper builders driven by the shared mapping config
 * and request keys. An empty collection yields null, not a response holding an empty array.
 */
namespace AltaRo
{
    using AltaRo.BO;
    using Microsoft.SharePoint.Client;
    using NLog;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Utils;

    public class ListResponseMapper : ResponseMapper<listResponse>
    {
        public ListResponseMapper(string mappingConfigPath) : base(mappingConfigPath) { }

        /// <summary>
        /// One static NLog logger shared by all instances; it records each item's document group at
        /// trace level.
        /// </summary>
        private static  readonly Logger logger = LogManager.GetLogger("ListResponseMapper");

        public override listResponse Convert(ListItemCollection items, Request requestKeys, ClientContext context, string listName)
        {
            listResponse listResponse = null;
            List<Document> list = new List<Document>();
                                  
            // With 3 items, the loop builds 3 Documents in collection order. With none, the method
            // returns null.
            if (items.Count > 0)
            { 
                foreach (ListItem item in items)
                {
                    // content and id are never assigned here, so each listed Document has null
                    // content and a null id.
                    Document document = new Document();
                    document.autodownload = false;
                    document.autodownloadSpecified = true;
                    // A direct cast: a non-string column value throws InvalidCastException, and a
                    // null value passes as null.
                    document.contextType = (string)item["ContextType"];
                    document.Date = null;
                    document.DateSpecified = true;
                    document.Description = (string)item["Description0"];
                    document.DocumentLocators = Helper.BuildDocumentLocator(config, requestKeys, context, item);
                    document.EditURL = null;
                    document.IdentifierDisplay = (string)item["Alt_ID"];
                    document.Keys = Helper.BuildKeys(config, requestKeys, item);
                    document.ObjectId = Helper.BuildObjectIdentifier(config, requestKeys, item);
                    document.Status = null;
                    document.Time = null;
                    document.TimeSpecified = false;
                    document.Type = Helper.BuildType(config, requestKeys, item, listName);
                    document.recordType = null;
                    document.docGroup = (string)item["DocumentGroup"];
                    logger.Trace("Document Group is: " + document.docGroup);
                    document.uploadBy = null;
                    document.department = null;

                    list.Add(document);
                }

                listResponse = new listResponse();
                listResponse.listReturn = list.ToArray();
            }

            return listResponse;
        }
    }
}
