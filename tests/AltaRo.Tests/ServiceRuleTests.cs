/*
 * Calls the service object directly, without WCF, to check the rules the jobs rest on:
 * category-to-list mapping, missing id keys, a missing mapping file, the SOAP-encoded Document and
 * the Planner field.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using AltaRo.ErrorManagement;
using Microsoft.SharePoint.Client;
using Xunit;

namespace AltaRo.Tests
{
    /// <summary>
    /// The rules and error paths that the jobs rest on, called on the service itself.
    /// </summary>
    public class ServiceRuleTests
    {
        private readonly Zenralio2SPService service = new Zenralio2SPService();

        /// <summary>
        /// Correspondence has a list of its own; Permits and any unknown category go to Records,
        /// and an unknown category comes back as null.
        /// </summary>
        [Theory]
        [InlineData("Correspondence", "Correspondence", "Correspondence")]
        [InlineData("Permits", "Records", "Permits")]
        [InlineData("Unlisted", "Records", null)]
        public void Create_StoresTheDocumentInTheListOfItsCategoryOrTheDefaultCategory(string category, string listName, string categoryBack)
        {
            Document sent = TestSite.NewDocument(TestSite.NewRecordId(), category);

            Document got = service.get(new getRequest(service.create(new createRequest(sent)).createReturn)).getReturn;

            // fileLocation is the site path, list name and file name joined by slashes, e.g.
            // /sites/edms/Records/<guid>.txt.
            Assert.Equal("/sites/edms/" + listName + "/" + sent.DocumentLocators.ElectronicFileLocator.filename, got.DocumentLocators.ElectronicFileLocator.fileLocation);
            Assert.Equal(categoryBack, got.Type.IdentifierDisplay);
        }

        [Fact]
        public void RequestsWithoutTheIdKey_StoreAndReturnNoDocument()
        {
            string recordId = TestSite.NewRecordId();
            string[] keysWithoutId = { "AG1", "PERMIT", "" };

            // An empty third key counts as no id: the whole create response is null and nothing is
            // stored.
            Assert.Null(service.create(new createRequest(TestSite.NewDocument(recordId, "Permits", keys: keysWithoutId))));
            Assert.Null(service.list(new listRequest(new ObjectId { Keys = TestSite.Keys, IdentifierDisplay = recordId })).listReturn);

            service.create(new createRequest(TestSite.NewDocument(recordId, "Permits")));
            // With that key empty, list returns a null response though the record now has a
            // document.
            Assert.Null(service.list(new listRequest(new ObjectId { Keys = keysWithoutId, IdentifierDisplay = recordId })));
        }

        [Fact]
        public void AMissingMappingFile_IsAFault()
        {
            string workingDirectory = Environment.CurrentDirectory;
            // The test expects that, with the temp folder as working directory, no mapping file is
            // found.
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                var fault = Assert.Throws<System.ServiceModel.FaultException<ApplicationFaultException>>(() => service.create(new createRequest(TestSite.NewDocument(TestSite.NewRecordId(), "Permits"))));
                Assert.Equal(5503, fault.Detail.ErrorCode);
            }
            finally
            {
                // Restored even if the assertion fails; tests run one at a time, so no other test
                // sees the changed directory.
                Environment.CurrentDirectory = workingDirectory;
            }
        }

        [Fact]
        public void TheSoapEncodedDocument_CarriesItsId()
        {
            // SOAP-encoded mapping, not literal XML.
            XmlSerializer serializer = new XmlSerializer(new SoapReflectionImporter().ImportTypeMapping(typeof(Document)));
            StringWriter xml = new StringWriter();

            serializer.Serialize(xml, new Document { id = "7" });

            Assert.Equal("7", ((Document)serializer.Deserialize(new StringReader(xml.ToString()))).id);
        }

        [Theory]
        [InlineData("jdoe", 1)]
        [InlineData("nobody", null)]
        public void Create_SetsThePlannerOnlyForAnUploaderTheSiteKnows(string uploadBy, int? plannerId)
        {
            DocumentId id = service.create(new createRequest(TestSite.NewDocument(TestSite.NewRecordId(), "Permits", uploadBy))).createReturn;

            ListItem item = TestSite.Items("Records", id.Keys[3]).Single();
            // jdoe is site user 1; an unknown logon leaves Planner null.
            Assert.Equal(plannerId, ((FieldUserValue)item["Planner"])?.LookupId);
        }
    }
}
