/*
 * Runs each job end to end over WCF: a fixture opens the service in a ServiceHost once for the
 * class, and each test calls it through ZenralioDocumentClient and checks the reply, and after
 * create the item stored in the site. Fresh record ids keep documents from other tests out of each
 * query.
 */
using System;
using System.Linq;
using System.Net;
using System.ServiceModel;
using Xunit;

namespace AltaRo.Tests
{
    /// <summary>
    /// Opens the service as the example host does, and calls each job through ZenralioDocumentClient.
    /// </summary>
    public sealed class ServiceHostFixture : IDisposable
    {
        /// <summary>
        /// Built with the service type only, so its endpoints come from the configuration file, as
        /// in the example host.
        /// </summary>
        private readonly ServiceHost host = new ServiceHost(typeof(Zenralio2SPService));

        public ServiceHostFixture()
        {
            host.Open();
        }

        public void Dispose()
        {
            host.Close();
        }
    }

    /// <summary>
    /// xUnit makes the fixture once for this class and disposes it after the last test, so the host
    /// stays open for all of them.
    /// </summary>
    public class ServiceJobTests : IClassFixture<ServiceHostFixture>
    {
        /// <summary>
        /// xUnit makes a new class instance per test, so each test gets a fresh client.
        /// </summary>
        private readonly ZenralioDocumentClient client = new ZenralioDocumentClient();

        [Fact]
        public void Create_StoresTheDocumentUnderTheDocumentIdThatSharePointAssigned()
        {
            string recordId = TestSite.NewRecordId();

            DocumentId id = client.create(new createRequest(TestSite.NewDocument(recordId, "Permits"))).createReturn;

            // The returned id echoes the three request keys and adds the assigned document id as a
            // fourth key, which the next assertion uses to find the item.
            Assert.Equal(TestSite.Keys, id.Keys.Take(3));
            Assert.Equal(recordId, id.IdentifierDisplay);
            // Permits documents land in the Records list, where Alt_ID holds the record id.
            Assert.Equal(recordId, TestSite.Items("Records", id.Keys[3]).Single()["Alt_ID"]);
        }

        [Fact]
        public void Get_ReturnsTheContentWithItsMetadata()
        {
            Document sent = TestSite.NewDocument(TestSite.NewRecordId(), "Permits");
            DocumentId id = client.create(new createRequest(sent)).createReturn;

            Document got = client.get(new getRequest(id)).getReturn;

            Assert.Equal(sent.content, got.content);
            Assert.Equal("Site plan", got.Description);
            Assert.Equal("Permits", got.Type.IdentifierDisplay);
            Assert.Equal("Plans", got.docGroup);
            Assert.Equal(sent.DocumentLocators.ElectronicFileLocator.filename, got.DocumentLocators.ElectronicFileLocator.filename);
            // fileSize is the byte count as a decimal string; the content "site plan of R-" plus
            // 32 hex digits is 47 bytes, so "47".
            Assert.Equal(sent.content.Length.ToString(), got.DocumentLocators.ElectronicFileLocator.fileSize);
            Assert.Equal(sent.IdentifierDisplay, got.IdentifierDisplay);
            Assert.Equal(sent.IdentifierDisplay, got.ObjectId.IdentifierDisplay);
            Assert.Equal(id.Keys, got.Keys);
        }

        [Fact]
        public void List_ReturnsEveryDocumentOfTheRecordAcrossTheLists()
        {
            string recordId = TestSite.NewRecordId();
            client.create(new createRequest(TestSite.NewDocument(recordId, "Permits")));
            client.create(new createRequest(TestSite.NewDocument(recordId, "Correspondence")));
            client.create(new createRequest(TestSite.NewDocument(TestSite.NewRecordId(), "Permits")));

            Document[] documents = client.list(new listRequest(new ObjectId { Keys = TestSite.Keys, IdentifierDisplay = recordId })).listReturn;

            // Sorted before comparing, so the assertion holds whatever order the lists are read
            // in.
            Assert.Equal(new[] { "Correspondence", "Permits" }, documents.Select(d => d.Type.IdentifierDisplay).OrderBy(c => c));
            // list returns metadata only, with no content bytes.
            Assert.All(documents, d => Assert.Null(d.content));
            Assert.All(documents, d => Assert.Equal(recordId, d.IdentifierDisplay));
            Assert.All(documents, d => Assert.Equal(recordId, d.ObjectId.IdentifierDisplay));
        }

        [Fact]
        public void List_TakesARequestInTheContractsNamespace()
        {
            string recordId = TestSite.NewRecordId();
            client.create(new createRequest(TestSite.NewDocument(recordId, "Permits")));

            string response;
            using (WebClient web = new WebClient())
            {
                web.Headers["Content-Type"] = "text/xml; charset=utf-8";
                // SOAP 1.1 needs the action in a quoted SOAPAction header; the body's list element
                // and its children sit in the contract's default namespace.
                web.Headers["SOAPAction"] = "\"https://www.zenralio.com/edms/list\"";
                response = web.UploadString(client.Endpoint.Address.Uri, "<s:Envelope xmlns:s='http://schemas.xmlsoap.org/soap/envelope/'><s:Body>" +
                    "<list xmlns='https://www.zenralio.com/edms'><ObjectId><Keys><string>AG1</string><string>PERMIT</string><string>4711</string></Keys>" +
                    "<IdentifierDisplay>" + recordId + "</IdentifierDisplay></ObjectId></list></s:Body></s:Envelope>");
            }

            Assert.Contains("<IdentifierDisplay>" + recordId + "</IdentifierDisplay>", response);
        }

        [Fact]
        public void Delete_RemovesTheDocument()
        {
            string recordId = TestSite.NewRecordId();
            DocumentId id = client.create(new createRequest(TestSite.NewDocument(recordId, "Permits"))).createReturn;

            client.delete(new deleteRequest(id));

            // After delete, get faults and list answers null rather than an empty array.
            Assert.Throws<FaultException>(() => client.get(new getRequest(id)));
            Assert.Null(client.list(new listRequest(new ObjectId { Keys = TestSite.Keys, IdentifierDisplay = recordId })).listReturn);
        }

        [Fact]
        public void UpdateUserDefinedFields_IsRefused()
        {
            DocumentId id = client.create(new createRequest(TestSite.NewDocument(TestSite.NewRecordId(), "Permits"))).createReturn;

            // Refused even with an empty field array.
            Assert.Throws<FaultException>(() => client.updateUserDefinedFields(new updateUserDefinedFieldsRequest(id, new UserDefinedField[0])));
        }
    }
}
