/*
 * Maps a SharePoint list query result to a get response. Only the first item becomes a Document,
 * filled from fixed column names and from Helper builders given the deserialized config and
 * request keys. An empty query returns null, not an empty response.
 */
namespace AltaRo
{
    using AltaRo.BO;
    using AltaRo.Utils;
    using Microsoft.SharePoint.Client;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class GetResponseMapper : ResponseMapper<getResponse>
    {
        public GetResponseMapper(string mappingConfigPath):base(mappingConfigPath) {}

        public override getResponse Convert(ListItemCollection items, Request requestKeys, ClientContext context, string listName)
        {
            getResponse getResponse = null;

            List<Document> list = new List<Document>();

            // Items past the first are ignored: with items.Count of 3, only items[0] becomes the
            // returned document.
            if (items.Count > 0)
            { 
                ListItem item = items[0];

                Document document = new Document();
                document.autodownload = false;
                document.autodownloadSpecified = true;
                // Unlike the list mapper, this one sets content and id. The content comes from
                // Helper.GetDocument, using the same client context.
                document.content = Helper.GetDocument(context, item);
                document.contextType = (string)item["ContextType"];
                document.Date = null;
                document.DateSpecified = true;
                document.Description = (string)item["Description0"];
                document.DocumentLocators = Helper.BuildDocumentLocator(config, requestKeys,context,item);
                document.EditURL = null;
                // Direct casts like this throw InvalidCastException if the column holds a
                // non-string value; a null value passes through as null.
                document.IdentifierDisplay = (string)item["Alt_ID"];
                document.Keys = Helper.BuildKeys(config, requestKeys, item);
                document.ObjectId = Helper.BuildObjectIdentifier(config, requestKeys, item);
                document.Status = null;
                document.Time = null;
                document.TimeSpecified = false;
                document.Type = Helper.BuildType(config, requestKeys, item, listName);
                document.recordType = null;
                document.docGroup = (string)item["DocumentGroup"];                 
                document.uploadBy = null;
                document.department = null;
                document.id = item["ID"].ToString();

                list.Add(document);
            }


            // This holds only when the first item was mapped, so getResponse stays null for an
            // empty collection.
            if (list.Count() > 0)
            {
                getResponse = new getResponse();
                getResponse.getReturn = list.FirstOrDefault();
            }

            return getResponse;
        }
    }
}
