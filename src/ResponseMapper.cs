/*
 * Base for mappers that turn a SharePoint list item collection into a service response of type T.
 * The constructor loads and deserializes the XML mapping file once. Subclasses then read the
 * resulting config inside Convert.
 */
namespace AltaRo
{
    using AltaRo.BO;
    using AltaRo.Utils;
    using Microsoft.SharePoint.Client;
    using System;
    using System.IO;
    using System.Linq;

    public abstract class ResponseMapper<T>
    {
        public Zenralio2SPMappingConfig config;

        /// <summary>
        /// Customized Mapping with the sharepoint
        /// </summary>
        /// <param name="items">Collection returned from SharePoint</param>
        /// <param name="listName">Name of the SharePoint list</param>
        /// <returns>service response</returns>
        public abstract T Convert(ListItemCollection items, Request requestKeys, ClientContext context, string listName);

        public ResponseMapper(string mappingConfigPath) 
        {
            if (mappingConfigPath == null)
            {
                throw new ArgumentNullException("mappingConfigPath", "Argument cannot be null");
            }

            // A missing file throws a bare IOException, with no message or path, before any read
            // is attempted.
            if (!System.IO.File.Exists(mappingConfigPath)) 
            {
                throw new IOException();
            }

            string configXml;

            using (StreamReader sr = new StreamReader(mappingConfigPath))
            {
                configXml = sr.ReadToEnd();
            }

            PersistanceManger persistanceManager = new XmlPersistanceManager();
            Zenralio2SPMappingConfig configRoot = new Zenralio2SPMappingConfig();

            // Whatever the persistence manager returns is stored as config, which subclasses pass
            // to the Helper builders.
            config = persistanceManager.Deserialize<Zenralio2SPMappingConfig>(configXml, configRoot);

        }

    }
}
