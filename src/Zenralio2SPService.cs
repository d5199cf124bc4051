/*
 * Serves the document service contract against a SharePoint site whose base URL comes from the
 * WebUrl app setting, using list mappings from an XML file in the application root. get and list
 * run CAML queries against each distinct list named in the mapping; get stops at the first list
 * whose mapped result is non-null, and list joins the results of all lists. create uploads the
 * request bytes as a file and then fills its metadata columns and uploader; delete finds the
 * document through getDocument and deletes its item by numeric id. Failures inside each
 * operation's try block become typed faults: 5000 for communication errors, 5001 for timeouts,
 * 5500 to 5503 otherwise.
 */
using Microsoft.SharePoint.Client;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Security;
using System.ServiceModel;
using System.Web.Hosting;
using AltaRo.BO;
using AltaRo.ErrorManagement;
using AltaRo.Utils;
using NLog;

namespace AltaRo
{
    /// <summary>
    /// Zenralio2SPService service class
    /// </summary>

    public class Zenralio2SPService : ZenralioDocument
    {
        /// <summary>
        /// One NLog logger per instance; entry, exit and query details go to Trace, failures to
        /// Error.
        /// </summary>
        private readonly Logger logger = LogManager.GetLogger("Zenralio2SPService");
        /// <summary>
        /// Used only in the entry and exit trace messages.
        /// </summary>
        private static String Class_Name = "Zenralio2SPService";
        

        /// <summary>
        /// Gets from a configured list matching the primary keys from Request
        /// </summary>
        /// <param name="request">the request message</param>
        /// <returns>Response Message</returns>
        public getResponse get(getRequest request)
        {
            getResponse getResponse = null;
            logger.Trace(string.Format("Entering in to method {0} : {1}", Class_Name, "get"));
            try
            {
                // All the work is in getDocument, which has no handler of its own, so its
                // ArgumentNullException for a null request and any SharePoint error surface here
                // as faults; when no list matches, the reply is null rather than a fault.
                getResponse = getDocument(request);
                
            }
            catch (CommunicationException ce)
            {
                logger.Error(ce);
                // A CommunicationException is replaced by a fault with code 5000 and a fixed
                // message; the original detail stays only in the log.
                throw new FaultException<CommunicationClientFaultException>(new CommunicationClientFaultException { ErrorCode = 5000, Message = "Remote server not reachable. Please contact administrator" });
            }
            catch (TimeoutException te)
            {
                logger.Error(te);
                throw new FaultException<CommunicationClientFaultException>(new CommunicationClientFaultException { ErrorCode = 5001, Message = "Remote server not reachable. Please contact administrator" });
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                // Any other exception becomes code 5500 with the original message; list, delete
                // and create use 5501, 5502 and 5503 at the same point, so the code tells which
                // operation failed.
                throw new FaultException<ApplicationFaultException>(new ApplicationFaultException { ErrorCode = 5500, Message = ex.Message });
            }
            finally
            {
                logger.Trace(string.Format("Leaving method {0} : {1}", Class_Name, "get"));
            }
            return getResponse;
        }

        /// <summary>
        /// Looks a document up by two keys: the document id from the mapped primary keys and the
        /// request's own DocumentId display value. It is shared by get and delete, and returns null
        /// when the mapping yields no id, a configured list name is empty, or no list gives a
        /// mapped response.
        /// </summary>
        public getResponse getDocument(getRequest request)
        {
            getResponse getResponse = null;
            // The mapping file path is built from the hosting application's physical root; every
            // operation builds the same path.
            string mappingFilePath = HostingEnvironment.ApplicationPhysicalPath + "zenralio2spmappingconfig.xml";
                if (request == null) throw new ArgumentNullException("request", "Argument request cannot be null");
            // A missing DocumentId is only traced; execution carries on.
            if (request.DocumentId == null) { logger.Trace("Document ID is null"); }
                    RequestMapper<getRequest> mapper = new RequestMapper<getRequest>(mappingFilePath, request);
                    if (mapper != null && mapper.config != null)
                    {                        
                        Request pRequest = mapper.GetPrimaryKeys(request);
                        // The mapped id is trimmed, so a value of only spaces counts as missing
                        // and ends the lookup with null.
                        string documentId = pRequest != null ? pRequest.DocumentId.Trim() : string.Empty;
                        if (string.IsNullOrEmpty(documentId))
                        {
                            logger.Error("No document id found in the request xml");
                            return null;
                        }
                        // Several mapping entries can name the same list for different categories;
                        // Distinct keeps first-seen order, so entries for Records, Records and
                        // Docs query Records and then Docs, each once.
                        var listNames = mapper.config.Key.SPLists.Select(l => l.ListName).Distinct();
                        foreach (var listName in listNames)
                        {
                            if (string.IsNullOrEmpty(listName))
                            {
                                logger.Error("Invalid listname, check the configuration or request");
                                // An empty configured name ends the whole lookup with null, even
                                // if a later list could still match.
                                return null;
                            }
                            logger.Trace("The list name is " + listName);
                            string webUrl = ConfigurationManager.AppSettings["WebUrl"];

                            // A trailing slash is trimmed from the site URL, so a setting ending
                            // in /site/ and one ending in /site reach the same site.
                            ClientContext clientContext = new ClientContext(webUrl.TrimEnd(new char[] { '/' }));

                            List list = clientContext.Web.Lists.GetByTitle(listName);

                            CamlQuery query = new CamlQuery();
                            
                            // The view searches all folders (RecursiveAll) for items whose
                            // _dlc_DocId equals the mapped id and whose Alt_ID equals the
                            // request's trimmed display value; both must match.
                            // SecurityElement.Escape turns XML special characters into entities,
                            // so A&B is sent as A&amp;B and cannot break the query markup.
                            query.ViewXml = "<View Scope='RecursiveAll'><Query>"+ 
                            "<Where><And><Eq><FieldRef Name='_dlc_DocId' />" + 
                            "<Value Type='Text'>" + SecurityElement.Escape(documentId) + "</Value>" +
                            "</Eq><Eq><FieldRef Name='Alt_ID' /><Value Type='Text'>" + SecurityElement.Escape(request.DocumentId.IdentifierDisplay.Trim()) + "</Value></Eq></And></Where>" +
                            "</Query></View>";

                            ListItemCollection listItems = list.GetItems(query);

                            clientContext.Load(listItems);

                            // GetItems and Load only queue work on the client context;
                            // ExecuteQuery sends it in one round trip and fills listItems, so
                            // Count is valid only after this call.
                            clientContext.ExecuteQuery();

                            if (listItems.Count > 0)
                            {
                                logger.Trace("Count is: " + listItems.Count);
                                ResponseMapper<getResponse> responseMapper = new GetResponseMapper(mappingFilePath);
                                getResponse = responseMapper.Convert(listItems, pRequest, clientContext, listName);
                                // The first list whose items map to a non-null response wins;
                                // otherwise the next list is tried.
                                if (getResponse != null) break;
                            }
                        }                         
                    }
            // Null when the mapper has no config or no list gave a mapped response.
            return getResponse;
        }        
        /// <summary>
        /// Gathers every document whose Alt_ID equals the request's ObjectId display value from
        /// each distinct configured list, converting each list's items on their own and joining
        /// them in list order.
        /// </summary>
        public listResponse list(listRequest request)
        {
            listResponse listResponse = new listResponse();
            string mappingFilePath = HostingEnvironment.ApplicationPhysicalPath + "zenralio2spmappingconfig.xml";
            logger.Trace(string.Format("Entering in to method {0} : {1}", Class_Name, "list"));
            try
            {                
                RequestMapper<listRequest> mapper = new RequestMapper<listRequest>(mappingFilePath, request);
                if (mapper != null && mapper.config != null)
                {                    
                    Request pRequest = mapper.GetPrimaryKeys(request);
                    // Here the mapped Id must be present; it goes to the response mapper with the
                    // other keys but is not part of the query.
                    string ID = pRequest != null ? pRequest.Id : string.Empty;
                    if (string.IsNullOrEmpty(ID))
                    {
                        logger.Error("No document id found in the request xml");
                        // Returning null here skips the empty listResponse made above, so callers
                        // can get either null or an empty reply when nothing is found.
                        return null;
                    }
                    logger.Trace("RecordId is: " + request.ObjectId.IdentifierDisplay);
                    var listNames = mapper.config.Key.SPLists.Select(l => l.ListName).Distinct();
                    List<Document> alldocs = new List<Document>();
                    foreach (var listName in listNames)
                    {
                        if (string.IsNullOrEmpty(listName))
                        {
                            logger.Error("Invalid listname, check the configuration or request");
                            return null;
                        }
                        logger.Trace("The list name is " + listName);
                        string webUrl = ConfigurationManager.AppSettings["WebUrl"];

                        ClientContext clientContext = new ClientContext(webUrl.TrimEnd(new char[] { '/' }));

                        List list = clientContext.Web.Lists.GetByTitle(listName);

                        CamlQuery query = new CamlQuery();

                        // RowLimit caps each list at 1000 items, so the joined reply can hold up
                        // to 1000 times the number of distinct lists.
                        query.ViewXml = "<View Scope='RecursiveAll'><Query><Where><Eq><FieldRef Name='Alt_ID' /><Value Type='Text'>" + SecurityElement.Escape(request.ObjectId.IdentifierDisplay) + "</Value></Eq></Where></Query><RowLimit>1000</RowLimit></View>";

                        ListItemCollection listItems = list.GetItems(query);

                        clientContext.Load(listItems);

                        clientContext.ExecuteQuery();

                        if (listItems.Count > 0)
                        {                            
                            ResponseMapper<listResponse> responseMapper = new ListResponseMapper(mappingFilePath);
                            listResponse response = responseMapper.Convert(listItems, pRequest, clientContext, listName);
                            // Each list is converted with its own context and list name; a null
                            // listReturn from the mapper makes AddRange throw, which surfaces as
                            // fault 5501.
                            alldocs.AddRange(response.listReturn);
                        }
                    }
                    // listReturn is set only when at least one document was found; with none, the
                    // reply is the listResponse made at the start with nothing set.
                    if (alldocs.Count() > 0)
                    {
                        listResponse.listReturn = alldocs.ToArray();
                    }
                }
            }
            catch (CommunicationException ce)
            {
                logger.Error(ce);
                throw new FaultException<CommunicationClientFaultException>(new CommunicationClientFaultException { ErrorCode = 5000, Message = "Remote server not reachable. Please contact administrator" });
            }
            catch (TimeoutException te)
            {
                logger.Error(te);
                throw new FaultException<CommunicationClientFaultException>(new CommunicationClientFaultException { ErrorCode = 5001, Message = "Remote server not reachable. Please contact administrator" });
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                throw new FaultException<ApplicationFaultException>(new ApplicationFaultException { ErrorCode = 5501, Message = ex.Message });
            }
            finally
            {
                logger.Trace(string.Format("Leaving method {0} : {1}", Class_Name, "List"));
            }
            return listResponse;
        }
        /// <summary>
        /// Deletes one document: it reruns the get lookup to learn the item's numeric id and
        /// category, picks the list for that category, and deletes the item there. Nothing is set
        /// on the reply, so the outcome shows only through null returns, faults or the log.
        /// </summary>
        public deleteResponse delete(deleteRequest request)
        {
            deleteResponse deleteResponse = new deleteResponse();
            string mappingFilePath = HostingEnvironment.ApplicationPhysicalPath + "zenralio2spmappingconfig.xml";
            logger.Trace(string.Format("Entering in to method {0} : {1}", Class_Name, "delete"));
            // A null request throws before the try block, so the caller gets a plain
            // ArgumentNullException, not a 5502 fault.
            if (request == null) throw new ArgumentNullException("request", "Argument request cannot be null");
            try
            {                
                RequestMapper<deleteRequest> mapper = new RequestMapper<deleteRequest>(mappingFilePath, request);
                if (mapper != null && mapper.config != null)
                {
                    Request pRequest = mapper.GetPrimaryKeys(request);
                    string documentId = pRequest != null ? pRequest.DocumentId : string.Empty;
                    if (string.IsNullOrEmpty(documentId))
                    {
                        logger.Error("No document id found in the request xml");
                        // Returns null, unlike the empty deleteResponse returned further on when
                        // the document is not found.
                        return null;
                    }
                    string webUrl = ConfigurationManager.AppSettings["WebUrl"];
                    if (string.IsNullOrEmpty(webUrl))
                    {
                        logger.Error("Web url not configured");
                        return null;
                    }
                    /* Section A get the document to get its id and category - START */
                    getRequest gReq = new getRequest(request.DocumentId);
                    // getDocument is called directly rather than get, so its errors are caught
                    // below and reported as 5502 instead of 5500.
                    getResponse gResponse = getDocument(gReq);
                    // Only a found document with a non-empty filename is deleted; any other result
                    // is logged and the empty reply is returned.
                    if (gResponse != null && !string.IsNullOrEmpty(gResponse.getReturn.DocumentLocators.ElectronicFileLocator.filename))
                    {
                        var category = gResponse.getReturn.Type.IdentifierDisplay;
                        // The list is chosen from the category the stored document reports,
                        // falling back to entries whose Category is the literal Default Category;
                        // with neither, null is returned. This repeats the logic of GetListName,
                        // which accepts only a create mapper.
                        List<SPList> thisCategory = mapper.config.Key.SPLists.Where(l => l.Category == category).ToList();
                        if (thisCategory == null || thisCategory.Count <= 0)
                        {
                            thisCategory = mapper.config.Key.SPLists.Where(l => l.Category == "Default Category").ToList();
                            if (thisCategory == null || thisCategory.Count <= 0)
                            {
                                logger.Error("Invalid listname, check the configuration or request");
                                return null;
                            }
                        }

                        // When several entries share the category, the first in configuration
                        // order gives the list.
                        var listName = thisCategory.First().ListName;

                        logger.Trace("The list name is " + listName);

                        ClientContext clientContext = new ClientContext(webUrl.TrimEnd(new char[] { '/' }));

                        List list = clientContext.Web.Lists.GetByTitle(listName);
                        // getReturn.id is the item's numeric id from the lookup; DeleteObject is
                        // only queued, and ExecuteQuery performs the removal.
                        ListItem listItem = list.GetItemById(gResponse.getReturn.id);
                        listItem.DeleteObject();
                        clientContext.ExecuteQuery();
                    }
                    else
                    {
                        logger.Error("The url for the document is not avaiable " + documentId);
                    }
                    /* Section A - END */
                }                
            }
            catch (CommunicationException ce)
            {
                logger.Error(ce);
                throw new FaultException<CommunicationClientFaultException>(new CommunicationClientFaultException { ErrorCode = 5000, Message = "Remote server not reachable. Please contact administrator" });
            }
            catch (TimeoutException te)
            {
                logger.Error(te);
                throw new FaultException<CommunicationClientFaultException>(new CommunicationClientFaultException { ErrorCode = 5001, Message = "Remote server not reachable. Please contact administrator" });
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                throw new FaultException<ApplicationFaultException>(new ApplicationFaultException { ErrorCode = 5502, Message = ex.Message });
            }
            finally
            {
                logger.Trace(string.Format("Leaving method {0} : {1}", Class_Name, "delete"));
            }
            return deleteResponse;
        }
        /// <summary>
        /// Uploads the request bytes as a file to the list chosen for the document's category, then
        /// writes metadata columns and the uploader, and replies with keys that include the
        /// _dlc_DocId read back from the new item.
        /// </summary>
        public createResponse create(createRequest request)
        {
            createResponse createResponse = null;  
            string mappingFilePath = HostingEnvironment.ApplicationPhysicalPath + "zenralio2spmappingconfig.xml";
            // A null request throws before the try block and so reaches the caller without being
            // turned into a 5503 fault.
            if (request == null) throw new ArgumentNullException("request", "Argument request cannot be null");
            try
            {                
                RequestMapper<createRequest> mapper = new RequestMapper<createRequest>(mappingFilePath, request);
                if (mapper != null && mapper.config != null)
                {
                    Request pRequest = mapper.GetPrimaryKeys(request);
                    string ID = pRequest != null ? pRequest.Id : string.Empty;
                    if (string.IsNullOrEmpty(ID))
                    {
                        logger.Error("No document id found in the request xml");
                        return null;
                    }                    
                    // The category is the document type's display value; an unknown or empty one
                    // falls back to the Default Category list.
                    string listName=GetListName(mapper,request.Document.Type.IdentifierDisplay);                    
                    if (string.IsNullOrEmpty(listName))
                    {
                        logger.Error("Invalid listname, check the configuration or request");
                        return null;
                    }
                    logger.Trace("The list name is " + listName);                     

                    string webUrl = ConfigurationManager.AppSettings["WebUrl"];
                    if (string.IsNullOrEmpty(webUrl))
                    {
                        logger.Error("Web url not configured");
                        return null;
                    }

                    /* for every request use the filename property as the file name in Sharepoint*/
                    string fileName = string.Empty;
                    try
                    {
                        // The request's filename names the file; a null or empty value, or any
                        // exception while reaching it through Document and its locators, gives a
                        // new GUID string instead.
                        fileName = request.Document.DocumentLocators.ElectronicFileLocator.filename;
                        if (string.IsNullOrEmpty(fileName))
                        {
                            fileName = Guid.NewGuid().ToString();
                        }
                    }
                    catch
                    {
                        fileName = Guid.NewGuid().ToString();
                    }
                    
                    // Joins site, list name and file name: a site ending in /site/, list Docs and
                    // file a.pdf give /site/Docs/a.pdf once the slash is trimmed.
                    string uploadFile = webUrl.TrimEnd(new char[] { '/' }) + "/" + listName + "/" + fileName;
                    
                    ClientContext clientContext = new ClientContext(webUrl.TrimEnd(new char[] { '/' }));

                    List list = clientContext.Web.Lists.GetByTitle(listName);

                    byte[] bytes = request.Document.content;
                    MemoryStream msBlob = new MemoryStream(bytes);

                    FileCreationInformation fci = new FileCreationInformation();
                    fci.ContentStream = msBlob;
                    // With Overwrite, an upload to an existing URL replaces that file instead of
                    // failing.
                    fci.Overwrite = true;
                    fci.Url = uploadFile;

                    Microsoft.SharePoint.Client.File fileToUpload = list.RootFolder.Files.Add(fci);

                    // ListItemAllFields is loaded with the upload so the item can be edited below
                    // and its _dlc_DocId read at the end without another Load.
                    clientContext.Load(fileToUpload, f => f.ListItemAllFields);

                    // This round trip performs the upload; the metadata below can only be set once
                    // the file and its list item exist.
                    clientContext.ExecuteQuery();

                    list.Update();

                    ListItem listItem = fileToUpload.ListItemAllFields;
                    // DesignationType and System_ID come from the mapped primary keys; the other
                    // columns come straight from the request document.
                    listItem["DesignationType"] = pRequest.Designation;

                    listItem["System_ID"] = pRequest.Id;

                    listItem["Alt_ID"] = request.Document.IdentifierDisplay;

                    listItem["ContextType"] = request.Document.contextType;

                    listItem["Description0"] = request.Document.Description;

                    if (!string.IsNullOrEmpty(request.Document.Type.IdentifierDisplay))
                    {


                        // In the Records list Category is written as a lookup to an item in the
                        // Document Categories list; in any other list the type text is stored
                        // directly.
                        if (listName == "Records")
                        {
                            FieldLookupValue lookupValue = new FieldLookupValue();
                            int categoryId = GetCategoryId(request.Document.Type.IdentifierDisplay);

                            // GetCategoryId gives 0 when no category item matches or its query
                            // fails, and Category is then left unset.
                            if (categoryId > 0)
                            {
                                lookupValue.LookupId = categoryId;
                                listItem["Category"] = lookupValue;
                            }
                            
                        }
                        else
                        {
                           listItem["Category"] = request.Document.Type.IdentifierDisplay;                       
                        }

                    }
                    
                    listItem["DocumentGroup"] = request.Document.docGroup;
                    
                    listItem["RecordType"] = request.Document.recordType;

                    listItem.Update();                   


                    FieldUserValue uservalue = GetUsers(clientContext, ConfigurationManager.AppSettings["Domain"] + "\\" + request.Document.uploadBy);
                    
                    if (uservalue != null)
                    {
                        listItem["Planner"] = uservalue;
                        listItem.Update();
                    }
                    else
                    {
                        // An account that cannot be resolved only leaves Planner empty; the
                        // document is still created.
                        logger.Trace("user " + request.Document.uploadBy + " not found!");
                    }

                    // Sends whatever is still queued, such as the Planner update.
                    clientContext.ExecuteQuery();

                    createResponse = new createResponse();

                    createResponse.createReturn = new DocumentId();

                    createResponse.createReturn.IdentifierDisplay = request.Document.IdentifierDisplay;
                    // Keys holds four values in this order: agency id, designation, id, and the
                    // _dlc_DocId from the item loaded with the upload.
                    createResponse.createReturn.Keys = new string[]{pRequest.AgencyId,pRequest.Designation,pRequest.Id,(string)(fileToUpload.ListItemAllFields["_dlc_DocId"])};
                    createResponse.createReturn.Value = request.Document.ObjectId.Value;                    

                }                
            }
            catch (CommunicationException ce)
            {
                logger.Error(ce);
                throw new FaultException<CommunicationClientFaultException>(new CommunicationClientFaultException { ErrorCode = 5000, Message = "Remote server not reachable. Please contact administrator" });
            }
            catch (TimeoutException te)
            {
                logger.Error(te);
                throw new FaultException<CommunicationClientFaultException>(new CommunicationClientFaultException { ErrorCode = 5001, Message = "Remote server not reachable. Please contact administrator" });
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                throw new FaultException<ApplicationFaultException>(new ApplicationFaultException { ErrorCode = 5503, Message = ex.Message });
            }
            finally
            {
                logger.Trace(string.Format("Leaving method {0} : {1}", Class_Name, "create"));
            }
            // Stays null when the mapper has no config.
            return createResponse;
        }

        /// <summary>
        /// Finds the id of the item in the Document Categories list whose Title equals the
        /// category, through a separate client context. Errors, including a missing WebUrl or list,
        /// are logged and swallowed, so the caller sees 0 both for no match and for failure.
        /// </summary>
        private int GetCategoryId(string category)
        {
            int id = 0;

            try {
                
            string webUrl = ConfigurationManager.AppSettings["WebUrl"];

                ClientContext clientContext = new ClientContext(webUrl.TrimEnd(new char[] { '/' }));

                List list = clientContext.Web.Lists.GetByTitle("Document Categories");

                CamlQuery query = new CamlQuery();

                query.ViewXml = "<View><Query><Where><Eq><FieldRef Name='Title' /><Value Type='Text'>" + SecurityElement.Escape(category) + "</Value></Eq></Where></Query><RowLimit>100</RowLimit></View>";

                ListItemCollection listItems = list.GetItems(query);

                clientContext.Load(listItems);

                clientContext.ExecuteQuery();

                if (listItems.Count > 0)
                {
                    // With several matching titles the first returned item is used; SharePoint
                    // item ids start at 1, which is why the caller reads 0 as not found.
                    id = listItems[0].Id;
                }
                else
                {
                    id = 0;
                }
                
            }   
            catch(Exception e)
            {
                logger.Error(e);

            }

            logger.Trace("Category Id is: " + id);

            return id;
            
        }

        /// <summary>
        /// Resolves an account name to a value for a person column. EnsureUser adds the account to
        /// the site when needed; any failure, such as an unknown account, is swallowed and gives
        /// null, which create logs and skips.
        /// </summary>
        private static FieldUserValue GetUsers(ClientContext clientContext, string UserName)
        {
            FieldUserValue value = null;

            try
            {
                var user = clientContext.Web.EnsureUser(UserName);

                clientContext.Load(user);

                clientContext.ExecuteQuery();

                value = new FieldUserValue();
                value.LookupId = user.Id;

            }
            catch (Exception)
            {
            }
            return value;

        }
        /// <summary>
        /// Gets the list name based on the mapping configuration
        /// </summary>
        /// <param name="mapper"></param>
        /// <param name="category"></param>
        /// <returns>a string containing lisitname</returns>
        
          public string GetListName(RequestMapper<createRequest> mapper,string category)
        {
            // Returns the list name for entries whose Category equals the given category,
            // otherwise for Default Category entries, otherwise null. mapper.config must be set,
            // which create checks before calling.
            string listName = null;
            List<SPList> thisCategory = null;
            if (!string.IsNullOrEmpty(category))
            {
                thisCategory = mapper.config.Key.SPLists.Where(l => l.Category == category).ToList();
                
            }
            // An empty category skips the first lookup and goes straight to the default; a type
            // Invoices with no Invoices entry but a Default Category entry for Docs gives Docs.
            if (thisCategory == null ||thisCategory.Count<=0)
            {
                thisCategory = mapper.config.Key.SPLists.Where(l => l.Category == "Default Category").ToList();
            }
            if (thisCategory.Count > 0)
            {
                // When several entries share the category, the first in configuration order wins.
                listName = thisCategory.First().ListName;
            }
            
            return listName;
        }
          /// <summary>
          /// Update the User Defined Fields
          /// </summary>
          /// <param name="request"></param>
          /// <returns></returns>
        public updateUserDefinedFieldsResponse updateUserDefinedFields(updateUserDefinedFieldsRequest request)
        {
            // Every call throws, and the exception is not turned into a typed fault like those of
            // the other operations.
            throw new NotSupportedException("updateUserDefinedFields is not supported");
        }
      }
}
