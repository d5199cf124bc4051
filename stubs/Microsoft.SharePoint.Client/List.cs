// Stand-in for the SharePoint client object model (CSOM): lists, files and list items as AltaRo
// calls them, kept in the site that Site.cs holds in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace Microsoft.SharePoint.Client
{
    /// <summary>
    /// Wraps the in-memory SiteList data, so each call takes effect at once rather than at
    /// ExecuteQuery as in CSOM; a ListItem holds values set through its indexer apart until its
    /// Update applies them.
    /// </summary>
    public class List
    {
        private readonly SiteList list;

        internal List(SiteList list)
        {
            this.list = list;
            RootFolder = new Folder(list);
        }

        public Folder RootFolder { get; private set; }

        public ListItemCollection GetItems(CamlQuery query)
        {
            return new ListItemCollection(list.Query(query.ViewXml).Select(fields => new ListItem(list, fields)).ToList());
        }

        public ListItem GetItemById(string id)
        {
            return new ListItem(list, list.Find(int.Parse(id)));
        }

        public void Update()
        {
        }
    }

    public class Folder
    {
        internal Folder(SiteList list)
        {
            Files = new FileCollection(list);
        }

        public FileCollection Files { get; private set; }
    }

    public class FileCollection
    {
        private readonly SiteList list;

        internal FileCollection(SiteList list)
        {
            this.list = list;
        }

        public File Add(FileCreationInformation parameters)
        {
            byte[] content;
            using (MemoryStream ms = new MemoryStream())
            {
                parameters.ContentStream.CopyTo(ms);
                content = ms.ToArray();
            }
            // Only the name after the last slash is kept: any folder in Url is ignored and the
            // file always goes to the list's root, unlike CSOM, which places it at the given URL.
            string fileName = parameters.Url.Substring(parameters.Url.LastIndexOf('/') + 1);
            return new File(new ListItem(list, list.AddFile(fileName, content, parameters.Overwrite)));
        }
    }

    public class FileCreationInformation
    {
        public Stream ContentStream { get; set; }

        public bool Overwrite { get; set; }

        public string Url { get; set; }
    }

    public class File
    {
        internal File(ListItem item)
        {
            ListItemAllFields = item;
        }

        public ListItem ListItemAllFields { get; private set; }

        public static FileInformation OpenBinaryDirect(ClientContext context, string serverRelativeUrl)
        {
            byte[] content = context.Web.Site.GetFile(serverRelativeUrl);
            if (content == null)
            {
                throw new WebException("The remote server returned an error: (404) Not Found.", WebExceptionStatus.ProtocolError);
            }
            return new FileInformation { Stream = new MemoryStream(content, false) };
        }
    }

    public class FileInformation
    {
        public Stream Stream { get; internal set; }
    }

    public class CamlQuery
    {
        public string ViewXml { get; set; }
    }

    public class ListItemCollection : IEnumerable<ListItem>
    {
        private readonly IList<ListItem> items;

        internal ListItemCollection(IList<ListItem> items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public ListItem this[int index]
        {
            get { return items[index]; }
        }

        public IEnumerator<ListItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ListItem
    {
        private readonly SiteList list;
        private readonly Dictionary<string, object> fields;
        private readonly Dictionary<string, object> changes = new Dictionary<string, object>();

        internal ListItem(SiteList list, Dictionary<string, object> fields)
        {
            this.list = list;
            this.fields = fields;
        }

        public int Id
        {
            get { return (int)this["ID"]; }
        }

        public object this[string fieldName]
        {
            get
            {
                object value;
                if (!changes.TryGetValue(fieldName, out value))
                {
                    value = list.Read(fields, fieldName);
                }
                return value;
            }
            set
            {
                changes[fieldName] = value;
            }
        }

        public void Update()
        {
            list.Update(fields, changes);
            changes.Clear();
        }

        public void DeleteObject()
        {
            // Removes the item at once and throws at once if it is already gone, whereas CSOM does
            // both only at ExecuteQuery.
            list.Delete(fields);
        }
    }

    public class FieldLookupValue
    {
        public int LookupId { get; set; }

        public string LookupValue { get; internal set; }
    }

    public class FieldUserValue : FieldLookupValue
    {
    }
}
