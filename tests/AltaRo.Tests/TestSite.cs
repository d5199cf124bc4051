/*
 * Builds request documents for the tests and reads items straight from the SharePoint site the
 * service writes to. Parallel test runs are switched off for the assembly, so tests sharing this
 * site and the working directory run one at a time.
 */
using System;
using System.Text;
using Microsoft.SharePoint.Client;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AltaRo.Tests
{
    /// <summary>
    /// Documents for the tests, and a look into the SharePoint site that the service keeps them in.
    /// </summary>
    internal static class TestSite
    {
        internal const string WebUrl = "http://localhost/sites/edms";
        /// <summary>
        /// The leading keys of default documents; create replies with these plus the assigned id.
        /// </summary>
        internal static readonly string[] Keys = { "AG1", "PERMIT", "4711" };

        internal static string NewRecordId()
        {
            // R- plus 32 hex digits, new per call.
            return "R-" + Guid.NewGuid().ToString("N");
        }

        internal static Document NewDocument(string recordId, string category, string uploadBy = "jdoe", string[] keys = null)
        {
            // Keys fall back to the defaults for both Keys and ObjectId.Keys; file names are fresh
            // GUIDs.
            return new Document
            {
                Keys = keys ?? Keys,
                IdentifierDisplay = recordId,
                ObjectId = new ObjectId { Keys = keys ?? Keys, IdentifierDisplay = recordId },
                Type = new Type { IdentifierDisplay = category },
                Description = "Site plan",
                docGroup = "Plans",
                uploadBy = uploadBy,
                DocumentLocators = new DocumentLocators { ElectronicFileLocator = new ElectronicFileLocator { filename = Guid.NewGuid() + ".txt" } },
                content = Encoding.UTF8.GetBytes("site plan of " + recordId)
            };
        }

        internal static ListItemCollection Items(string listName, string documentId)
        {
            ClientContext context = new ClientContext(WebUrl);
            // CAML query matching the document id field.
            ListItemCollection items = context.Web.Lists.GetByTitle(listName).GetItems(new CamlQuery
            {
                ViewXml = "<View><Query><Where><Eq><FieldRef Name='_dlc_DocId' /><Value Type='Text'>" + documentId + "</Value></Eq></Where></Query></View>"
            });
            // Load then ExecuteQuery before reading, as CSOM requires.
            context.Load(items);
            context.ExecuteQuery();
            return items;
        }
    }
}
