/*
 * Builds the response objects (document locator, object identifier, type and key array) from a
 * SharePoint ListItem plus the keys taken from the request. Each builder creates its result first,
 * fills it inside a try block and returns it even after an exception, logging the error, so
 * callers may receive a partly filled object. All three builders share BuildKeys, and
 * BuildDocumentLocator also downloads the file through GetDocument to measure its size.
 */
using System;
using Microsoft.SharePoint.Client;
using AltaRo.BO;
using System.IO;
using AltaRo.Utils;

namespace AltaRo.Utils
{
    public class Helper
    {
        private static NLog.Logger logger = NLog.LogManager.GetLogger("Helper");

        /// <summary>
        /// Order matters: contextType, fileLocation and filename are set before the download, so if
        /// GetDocument throws, the returned locator has those three values but no size, keys or
        /// description.
        /// </summary>
        public static DocumentLocators BuildDocumentLocator(Zenralio2SPMappingConfig zenralio2SPMappingConfig, Request requestKeys, ClientContext context, ListItem item)
        {
            //construct Electronic file locator
            DocumentLocators documentLocators = new DocumentLocators();
            try
            {
                documentLocators.ElectronicFileLocator = new ElectronicFileLocator();
                documentLocators.ElectronicFileLocator.contextType = (string)item[AppConstants.SourceMappings.ContextType];
                documentLocators.ElectronicFileLocator.fileLocation = (string)item[AppConstants.SourceMappings.FileRef];
                documentLocators.ElectronicFileLocator.filename = (string)item[AppConstants.SourceMappings.FileLeafRef];
                // Downloads the full file content only to measure its length; the bytes are not
                // kept.
                byte[] docBytes = GetDocument(context, item);
                if (docBytes != null && docBytes.Length > 0)
                {
                    // The size is the byte count as a decimal string, so a 2048-byte file gives
                    // "2048"; an empty or null result leaves fileSize unset.
                    documentLocators.ElectronicFileLocator.fileSize = Convert.ToString(docBytes.Length);
                }
                documentLocators.ElectronicFileLocator.IdentifierDisplay = null;
                documentLocators.ElectronicFileLocator.Keys = BuildKeys(zenralio2SPMappingConfig, requestKeys, item);
                documentLocators.ElectronicFileLocator.serverAddress = null;
                documentLocators.ElectronicFileLocator.serverDescription = (string)item[AppConstants.SourceMappings.Description];
                documentLocators.ElectronicFileLocator.serverPlatform = null;
                documentLocators.ElectronicFileLocator.serverType = null;
                documentLocators.ElectronicFileLocator.serverVendor = null;

                documentLocators.PhysicalDocumentLocator = null;
            }
            catch (Exception generalException)
            {
                logger.Error("Error in building Document Locator " + generalException.ToString());
            }
            return documentLocators;
        }

        /// <summary>
        /// Fills contextType, the display identifier from the Alt_ID field and the keys, and sets
        /// Value to null. If reading a field throws, the properties after it stay unset.
        /// </summary>
        public static ObjectId BuildObjectIdentifier(Zenralio2SPMappingConfig zenralio2SPMappingConfig, Request requestKeys, ListItem item)
        {
            //construct object identifier
            ObjectId objectId = new ObjectId();
            try
            {
                objectId.contextType = (string)item[AppConstants.SourceMappings.ContextType];
                objectId.IdentifierDisplay = (string)item[AppConstants.SourceMappings.Alt_ID];
                objectId.Keys = BuildKeys(zenralio2SPMappingConfig, requestKeys, item);
                objectId.Value = null;
            }
            catch (Exception generalException)
            {
                logger.Error("Error in building object identifier " + generalException.ToString());
            }
            return objectId;
        }

        /// <summary>
        /// Method to build keys for the object identifier 
        /// Keys is a string array 
        /// this function build the string array with agency id, designation, id and document guid. 
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string[] BuildKeys(Zenralio2SPMappingConfig zenralio2SPMappingConfig, Request requestKeys, ListItem item)
        {
            // The array always has four slots in fixed order: agency id, designation, id, then the
            // item's _dlc_DocId value, matching the positional layout that Request uses.
            string[] keys = new string[4];
            try
            {
                keys[0] = requestKeys.AgencyId;
                keys[1] = requestKeys.Designation;
               
                keys[2] = requestKeys.Id;
                keys[3] = (string)item[AppConstants.SourceMappings.DlcDocId];
            }
            catch (Exception generalException)
            {
                // A null requestKeys throws at the first assignment; the catch logs the exception
                // and the array is returned with all four slots null.
                logger.Error("Error in building keys " + generalException.ToString());
            }
            return keys;
        }
        /// <summary>
        /// Method to get the document content
        /// This function simply accept an item object that type listItem.
        /// The return value is the content of the document file.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static byte[] GetDocument(ClientContext context, ListItem item)
        {
            try
            {
                byte[] fileBytes = null;
                string fileUrl = (string)item[AppConstants.SourceMappings.FileRef];
                // FileRef supplies the server-relative URL, and OpenBinaryDirect fetches the file
                // content by that URL as a stream.
                FileInformation documentFile = Microsoft.SharePoint.Client.File.OpenBinaryDirect(context, fileUrl);
                using (MemoryStream ms = new MemoryStream())
                {
                    // The stream is copied completely into memory, so the whole file is held as
                    // one array.
                    documentFile.Stream.CopyTo(ms);
                    fileBytes = ms.ToArray();
                }
                return fileBytes;
            }
            catch (Exception generalException)
            {
                logger.Error("Error in GetDocument Function.");
                // Errors are logged and rethrown, so callers such as BuildDocumentLocator handle
                // them in their own catch.
                throw generalException;
            }
        }


        /// <summary>
        /// Method to build type
        /// This function simply build the type object and return to caller.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static AltaRo.Type BuildType(Zenralio2SPMappingConfig zenralio2SPMappingConfig, Request requestKeys, ListItem item, string listName)
        {
            AltaRo.Type type = new AltaRo.Type();
            try
            {
                // For the list named Records, Category is cast to FieldLookupValue, and its
                // LookupValue is used only when non-empty; for any other list name the field is
                // cast to string.
                if (listName == AppConstants.SourceMappings.DefaultListName)
                {
                    FieldLookupValue fieldlookupValue = (FieldLookupValue)item[AppConstants.SourceMappings.Category];
                    if (fieldlookupValue != null && !string.IsNullOrEmpty(fieldlookupValue.LookupValue))
                    {
                        type.IdentifierDisplay = fieldlookupValue.LookupValue;
                    }
                    
                }
                else
                {
                    type.IdentifierDisplay = (string)item[AppConstants.SourceMappings.Category];
                }
                // If either cast above fails, the exception skips this line, so the returned type
                // has no Keys.
                type.Keys = BuildKeys(zenralio2SPMappingConfig, requestKeys, item);
            }
            catch (Exception generalException)
            {
                logger.Error("Error in building Type " + generalException.ToString());
            }
            return type;
        }

       
    }
}
