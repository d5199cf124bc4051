/*
 * Holds string constants grouped in nested static classes, so other code refers to names by symbol
 * rather than by literal. Helper uses the SourceMappings values as field names when it reads
 * SharePoint ListItem values (ContextType, FileRef, FileLeafRef, Description0, Alt_ID, Category
 * and _dlc_DocId), and BuildType compares a list name against DefaultListName, so editing a value
 * changes which column is read.
 */
using System;

namespace AltaRo
{
    public class AppConstants
    {
        public static class ConfigKeys
        {
            public const string WebUrl = "WebUrl";
            public const string WebUrlShort = "WebUrlShort";
            public const string Domain = "Domain";
        }
        public static class SourceMappings
        {
            public const string SystemId = "System_ID";
            public const string ID = "ID";
            public const string AssetCAID = "AssetCAID";
            public const string EditUrl = "EditURL";
            public const string AutoDownload = "AutoDownload";
            public const string IdentifierDisplay = "IdentifierDisplay";
            /// <summary>
            /// The constant name and value differ: Helper reads the item field "Description0"
            /// through this constant to fill the server description.
            /// </summary>
            public const string Description = "Description0";
            public const string Value = "Value";
            public const string Date = "Date";
            public const string Time = "Time";
            public const string Status = "Status";
            public const string ContextType = "ContextType";
            public const string Type = "Type";
            public const string Category = "Category";
            public const string UploadedBy = "UploadedBy";
            public const string Department = "Department";
            public const string RecordType = "RecordType";
            public const string DocumentGroup = "DocumentGroup";
            public const string MetaInfo = "MetaInfo";
            public const string ServerAddress = "ServerAddress";
            public const string ServerType = "ServerType";
            public const string ServerPlatform = "ServerPlatform";
            public const string ServerVendor = "ServerVendor";
            public const string ServerDescription = "ServerDescription";
            public const string Alt_ID = "Alt_ID";
            public const string RecordId = "RecordId";
            public const string Planner = "Planner";
            public const string FileName = "LinkFilename";
            public const string FileDateTime = "FileDateTime";
             public const string FileLocation = "FileLocation";
          
            public const string FileSize = "FileSize";
            /// <summary>
            /// BuildType compares its listName argument to this value with exact, case-sensitive
            /// equality; only a match makes it read Category as a lookup field.
            /// </summary>
            public const string DefaultListName = "Records";
            /// <summary>
            /// Helper stores this item field as the fourth element of every keys array it builds.
            /// </summary>
            public const string DlcDocId="_dlc_DocId";
            public const string DefaultCategory = "Default Category";
            public const string DocCategoryLookupLib = "Document Categories";
            public const string FileRef = "FileRef";
            public const string FileLeafRef = "FileLeafRef";

            /// <summary>
            /// Helper and RequestMapper address request keys by array position (0 agency, 1
            /// designation, 2 id, 3 document id) rather than by these names.
            /// </summary>
            public static class Keys
            {
                public const string AgencyID = "AgencyID";
                public const string AssetCAID = "AssetCAID";
                public const string DesignationType = "DesignationType";
                public const string DocumentID = "DocumentID";
            }
        }
    }
}
