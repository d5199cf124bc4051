// Stand-in for a SharePoint site on this machine. A web URL's site is read at first use from
// sharepoint/<host><path>.xml under the working directory, then kept in memory for the process:
//   <Site>
//     <List Title="Records"><Lookup Field="Category" List="Document Categories" /></List>
//     <List Title="Document Categories"><Item Title="Invoices" /></List>
//     <User LoginName="EDMS\jdoe" />
//   </Site>
// Each attribute of an Item is a field of it; items and users are numbered from 1 in file order.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Microsoft.SharePoint.Client
{
    /// <summary>
    /// Keeps one Site per host and path for the whole process, so every ClientContext on the same
    /// web shares its lists, items and files. SiteList changes the item dictionaries in place under
    /// a lock on the Site, and ListItem objects hold those same dictionaries, so a change is seen
    /// by every holder as soon as it is made.
    /// </summary>
    internal class Site
    {
        private static readonly Dictionary<string, Site> Sites = new Dictionary<string, Site>(StringComparer.OrdinalIgnoreCase);

        internal readonly string Url;
        internal readonly string ServerRelativeUrl;
        internal readonly Dictionary<string, SiteList> Lists = new Dictionary<string, SiteList>(StringComparer.OrdinalIgnoreCase);
        internal readonly Dictionary<string, int> Users = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        internal readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        private Site(string url, string serverRelativeUrl, XElement root)
        {
            Url = url;
            ServerRelativeUrl = serverRelativeUrl;
            foreach (XElement list in root.Elements("List"))
            {
                SiteList siteList = new SiteList(this, (string)list.Attribute("Title"), Lists.Count + 1);
                foreach (XElement lookup in list.Elements("Lookup"))
                {
                    siteList.Lookups[(string)lookup.Attribute("Field")] = (string)lookup.Attribute("List");
                }
                foreach (XElement item in list.Elements("Item"))
                {
                    siteList.AddItem(item.Attributes().ToDictionary(a => a.Name.LocalName, a => (object)a.Value));
                }
                Lists.Add(siteList.Title, siteList);
            }
            foreach (XElement user in root.Elements("User"))
            {
                Users.Add((string)user.Attribute("LoginName"), Users.Count + 1);
            }
        }

        internal static Site Open(string webUrl)
        {
            Uri uri = new Uri(webUrl);
            string path = Uri.UnescapeDataString(uri.AbsolutePath).TrimEnd('/');
            string name = uri.Host + path;
            lock (Sites)
            {
                Site site;
                if (!Sites.TryGetValue(name, out site))
                {
                    // A missing site file fails here with a 404 WebException, on the first read of
                    // ClientContext.Web, not at ExecuteQuery as in CSOM.
                    string file = Path.Combine(Environment.CurrentDirectory, "sharepoint", name + ".xml");
                    if (!System.IO.File.Exists(file))
                    {
                        throw new WebException("The remote server returned an error: (404) Not Found.", WebExceptionStatus.ProtocolError);
                    }
                    site = new Site(webUrl, path, XElement.Load(file));
                    Sites.Add(name, site);
                }
                return site;
            }
        }

        internal byte[] GetFile(string serverRelativeUrl)
        {
            lock (this)
            {
                byte[] content;
                Files.TryGetValue(serverRelativeUrl, out content);
                return content;
            }
        }
    }

    internal class SiteList
    {
        private const string ItemMissing = "Item does not exist. It may have been deleted by another user.";

        private readonly Site site;
        private readonly int number;
        private readonly List<Dictionary<string, object>> items = new List<Dictionary<string, object>>();
        private int lastId;

        internal readonly string Title;
        internal readonly Dictionary<string, string> Lookups = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        internal SiteList(Site site, string title, int number)
        {
            this.site = site;
            this.number = number;
            Title = title;
        }

        internal Dictionary<string, object> AddItem(Dictionary<string, object> fields)
        {
            fields["ID"] = ++lastId;
            items.Add(fields);
            return fields;
        }

        /// <summary>
        /// Stores a file under its name in the list: a new file gets a new item and document id,
        /// an existing one keeps its item and takes the new content when overwriting is asked for.
        /// </summary>
        internal Dictionary<string, object> AddFile(string fileName, byte[] content, bool overwrite)
        {
            string fileRef = site.ServerRelativeUrl + "/" + Title + "/" + fileName;
            lock (site)
            {
                Dictionary<string, object> fields = items.FirstOrDefault(i => string.Equals(Value(i, "FileRef") as string, fileRef, StringComparison.OrdinalIgnoreCase));
                if (fields == null)
                {
                    fields = AddItem(new Dictionary<string, object> { { "FileRef", fileRef }, { "FileLeafRef", fileName } });
                    fields["_dlc_DocId"] = "DOC-" + number + "-" + fields["ID"];
                }
                else if (!overwrite)
                {
                    throw new InvalidOperationException("A file with the name " + fileRef + " already exists.");
                }
                site.Files[fileRef] = content;
                return fields;
            }
        }

        internal Dictionary<string, object> Find(int id)
        {
            lock (site)
            {
                Dictionary<string, object> fields = items.FirstOrDefault(i => (int)i["ID"] == id);
                if (fields == null)
                {
                    throw new ArgumentException(ItemMissing);
                }
                return fields;
            }
        }

        /// <summary>
        /// The items that a CAML view selects: Where with Eq and And, and RowLimit.
        /// </summary>
        internal List<Dictionary<string, object>> Query(string viewXml)
        {
            XElement view = XElement.Parse(viewXml);
            XElement where = view.Descendants("Where").FirstOrDefault();
            XElement condition = where == null ? null : where.Elements().Single();
            XElement rowLimit = view.Element("RowLimit");
            lock (site)
            {
                IEnumerable<Dictionary<string, object>> found = items.Where(i => condition == null || Matches(condition, i));
                if (rowLimit != null)
                {
                    found = found.Take(int.Parse(rowLimit.Value));
                }
                return found.ToList();
            }
        }

        private bool Matches(XElement condition, Dictionary<string, object> fields)
        {
            // Only And and Eq are evaluated, and Eq compares case-insensitive text whatever the
            // Type of its Value; other SharePoint CAML operators, such as Or, Neq or Contains,
            // throw NotSupportedException here.
            switch (condition.Name.LocalName)
            {
                case "And":
                    return condition.Elements().All(c => Matches(c, fields));
                case "Eq":
                    object value = Read(fields, (string)condition.Element("FieldRef").Attribute("Name"));
                    FieldLookupValue lookup = value as FieldLookupValue;
                    string text = lookup != null ? lookup.LookupValue : Convert.ToString(value, CultureInfo.InvariantCulture);
                    return string.Equals(text, condition.Element("Value").Value, StringComparison.OrdinalIgnoreCase);
                default:
                    throw new NotSupportedException("The SharePoint stand-in does not evaluate CAML " + condition.Name.LocalName + ".");
            }
        }

        /// <summary>
        /// A field of an item; a lookup reads back with the Title of the item it points at.
        /// </summary>
        internal object Read(Dictionary<string, object> fields, string fieldName)
        {
            lock (site)
            {
                object value = Value(fields, fieldName);
                FieldLookupValue lookup = value as FieldLookupValue;
                string lookupList;
                if (lookup != null && Lookups.TryGetValue(fieldName, out lookupList))
                {
                    // A lookup here always reads back the Title of the target item, whereas a
                    // SharePoint lookup column shows whichever field it was set up with.
                    Dictionary<string, object> target = site.Lists[lookupList].items.FirstOrDefault(i => (int)i["ID"] == lookup.LookupId);
                    return new FieldLookupValue { LookupId = lookup.LookupId, LookupValue = target == null ? null : Value(target, "Title") as string };
                }
                return value;
            }
        }

        internal void Update(Dictionary<string, object> fields, Dictionary<string, object> changes)
        {
            lock (site)
            {
                foreach (KeyValuePair<string, object> change in changes)
                {
                    fields[change.Key] = change.Value;
                }
            }
        }

        internal void Delete(Dictionary<string, object> fields)
        {
            lock (site)
            {
                if (!items.Remove(fields))
                {
                    throw new ArgumentException(ItemMissing);
                }
                string fileRef = Value(fields, "FileRef") as string;
                if (fileRef != null)
                {
                    site.Files.Remove(fileRef);
                }
            }
        }

        private static object Value(Dictionary<string, object> fields, string fieldName)
        {
            object value;
            fields.TryGetValue(fieldName, out value);
            return value;
        }
    }
}
