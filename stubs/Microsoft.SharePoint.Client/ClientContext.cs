// Stand-in for the SharePoint client object model (CSOM): the context, web, lists and users that
// AltaRo calls, working against a site kept on this machine (see Site.cs). Requests run at once.
using System;
using System.Linq.Expressions;

namespace Microsoft.SharePoint.Client
{
    public class ClientContext
    {
        private readonly string webUrl;
        private Web web;

        public ClientContext(string webUrl)
        {
            this.webUrl = webUrl;
        }

        public Web Web
        {
            get
            {
                if (web == null)
                {
                    web = new Web(Site.Open(webUrl));
                }
                return web;
            }
        }

        /// <summary>
        /// Every request has already run against the site, so there is nothing left to load.
        /// </summary>
        public void Load<T>(T clientObject, params Expression<Func<T, object>>[] retrievals)
        {
        }

        /// <summary>
        /// Every request has already run against the site, so there is nothing left to send.
        /// </summary>
        public void ExecuteQuery()
        {
        }
    }

    public class Web
    {
        internal readonly Site Site;

        internal Web(Site site)
        {
            Site = site;
            Lists = new ListCollection(site);
        }

        public ListCollection Lists { get; private set; }

        public User EnsureUser(string logonName)
        {
            int id;
            if (!Site.Users.TryGetValue(logonName, out id))
            {
                throw new InvalidOperationException("The specified user " + logonName + " could not be found.");
            }
            return new User { Id = id };
        }
    }

    public class ListCollection
    {
        private readonly Site site;

        internal ListCollection(Site site)
        {
            this.site = site;
        }

        public List GetByTitle(string title)
        {
            SiteList list;
            if (!site.Lists.TryGetValue(title, out list))
            {
                throw new ArgumentException("List '" + title + "' does not exist at site with URL '" + site.Url + "'.");
            }
            return new List(list);
        }
    }

    public class User
    {
        public int Id { get; internal set; }
    }
}
