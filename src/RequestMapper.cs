/*
 * Loads a mapping configuration from an XML file and extracts the primary keys from incoming
 * request objects into a Request. The constructor reads and deserializes the file once into the
 * public config field. GetPrimaryKeys then picks a case from the request's runtime type name,
 * casts the request to that type and passes its key array to Request, whose constructor splits the
 * array by position. Failures while extracting keys are logged and yield null rather than an
 * exception.
 */
using System;
using System.IO;
using AltaRo.BO;
using AltaRo.Utils;
using NLog;
using System.Xml;

namespace AltaRo
{

    public class RequestMapper<T>
    {

        /// <summary>
        /// Set once by the constructor from the deserialized mapping file; callers read it
        /// directly.
        /// </summary>
        public Zenralio2SPMappingConfig config;

        private readonly Logger logger = LogManager.GetLogger("RequestMapper");

        public RequestMapper(string mappingConfigPath, T obj)
        {
            if (mappingConfigPath == null) throw new ArgumentNullException("mappingConfigPath", "Argument cannot be null");
            // A missing file raises an IOException with no message before any read is attempted.
            if (!File.Exists(mappingConfigPath)) throw new IOException();
            string configXml;
            using (StreamReader streamReader = new StreamReader(mappingConfigPath))
            {
                configXml = streamReader.ReadToEnd();
            }
            PersistanceManger persistanceManger = new XmlPersistanceManager();
            Zenralio2SPMappingConfig zenralio2SPMappingConfig = new Zenralio2SPMappingConfig();
            // The whole file text is deserialized by XmlPersistanceManager into a fresh
            // Zenralio2SPMappingConfig instance, and the result is stored in config.
            config = persistanceManger.Deserialize<Zenralio2SPMappingConfig>(configXml, zenralio2SPMappingConfig);
        }

        public Request GetPrimaryKeys(T request)
        {
            Request requestKeys = null;
            // Dispatch uses the lower-cased simple type name of the runtime object, so
            // deleteRequest and DeleteRequest both match the first case; any other type falls to
            // default and the method returns null.
            switch (request.GetType().Name.ToLower())
            {
                case "deleterequest":
                    AltaRo.deleteRequest deleteRequest = request as AltaRo.deleteRequest;
                    try
                    {
                        // Each guard leaves requestKeys null when the request, its identifier or
                        // its Keys array is absent; an array shorter than three elements instead
                        // throws inside Request, and the exception is caught and logged here,
                        // which also gives null.
                        if (deleteRequest != null && deleteRequest.DocumentId != null && deleteRequest.DocumentId.Keys != null)
                        {
                            requestKeys = new Request(deleteRequest.DocumentId.Keys);
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.Error("Error in getting primary keys for deleterequest");
                        logger.Error(ex.ToString());
                    }
                    break;
                case "listrequest":
                    AltaRo.listRequest listRequest = request as AltaRo.listRequest;
                    try
                    {
                        if (listRequest != null && listRequest.ObjectId != null && listRequest.ObjectId.Keys != null)
                        {
                            requestKeys = new Request(listRequest.ObjectId.Keys);
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.Error("Error in getting primary keys for listrequest");
                        logger.Error(ex.ToString());
                    }
                    break;
                case "getrequest":
                    AltaRo.getRequest getRequest = request as AltaRo.getRequest;
                    try
                    {
                        if (getRequest != null && getRequest.DocumentId != null && getRequest.DocumentId.Keys != null)
                        {
                            requestKeys = new Request(getRequest.DocumentId.Keys);
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.Error("Error in getting primary keys for getrequest");
                        logger.Error(ex.ToString());
                    }
                    break;
                case "createrequest":
                    AltaRo.createRequest createRequest = request as AltaRo.createRequest;
                    try
                    {
                        // A null request here makes the condition throw; the catch logs the
                        // exception and null is returned.
                        if (createRequest.Document != null && createRequest.Document.Keys != null)
                        {
                            requestKeys = new Request(createRequest.Document.Keys);
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.Error("Error in getting primary keys for createrequest");
                        logger.Error(ex.ToString());
                    }
                    break;
                default:
                    break;
            }
            return requestKeys;
        }

    }

    /// <summary>
    /// Carries the four positional key parts of a request: agency id, designation, id and an
    /// optional document id.
    /// </summary>
    public class Request
    {
        private readonly Logger logger = LogManager.GetLogger("Request");
        internal Request() { }
        /// <summary>
        /// Expects at least three elements, mapped by position; a fourth element, if present,
        /// becomes DocumentId. For keys {"A1","D","42"}, DocumentId stays null.
        /// </summary>
        internal Request(string[] keys)
        {
            this.AgencyId = keys[0];
            this.Designation = keys[1];
            this.Id = keys[2];
            if (keys.Length > 3)
            {
              this.DocumentId= keys[3];
            }
            
        }
        /// <summary>
        /// Reads four nodes by position. A null list leaves every property null. A missing node
        /// throws; the exception is logged, and properties assigned before that node keep their
        /// values.
        /// </summary>
        internal Request(XmlNodeList nodes)
        {
            if (nodes != null)
            {
                try
                {
                    this.AgencyId = nodes[0].InnerText;
                    this.Designation = nodes[1].InnerText;
                    this.Id = nodes[2].InnerText;
                    this.DocumentId = nodes[3].InnerText;
                }
                catch (Exception ex)
                {
                    logger.Error("Error in getting building request object. The node xml is " + nodes.ToString());
                    logger.Error(ex.ToString());
                }
            }
        }

        internal string AgencyId
        {
            get;
            set;
        }
        internal string Designation
        {
            get;
            set;
        }
        internal string Id
        {
            get;
            set;
        }
        internal string DocumentId
        {
            get;
            set;
        }
    }
}
