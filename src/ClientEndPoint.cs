using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace AltaRo
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.zenralio.com/edms/types")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DocumentId {
        
        private string[] keysField;
        
        private string identifierDisplayField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string[] Keys {
            get {
                return this.keysField;
            }
            set {
                this.keysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string IdentifierDisplay {
            get {
                return this.identifierDisplayField;
            }
            set {
                this.identifierDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://types.standard.adaptors.document.commons.av360.zenralio.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class UserDefinedField {
        
        private string[] keysField;
        
        private System.Nullable<int> typeField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string[] Keys {
            get {
                return this.keysField;
            }
            set {
                this.keysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.zenralio.com/edms/types")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PhysicalDocumentLocator {
        
        private string[] keysField;
        
        private string identifierDisplayField;
        
        private string contextTypeField;
        
        private string locationField;
        
        private System.Nullable<System.DateTime> dateField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string[] Keys {
            get {
                return this.keysField;
            }
            set {
                this.keysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string IdentifierDisplay {
            get {
                return this.identifierDisplayField;
            }
            set {
                this.identifierDisplayField = value;
            }
        }
        
        /// <remarks/>
        public string contextType {
            get {
                return this.contextTypeField;
            }
            set {
                this.contextTypeField = value;
            }
        }
        
        /// <remarks/>
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public System.Nullable<System.DateTime> Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.zenralio.com/edms/types")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ElectronicFileLocator {
        
        private string[] keysField;
        
        private string identifierDisplayField;
        
        private string contextTypeField;
        
        private string filenameField;
        
        private string fileDateTimeField;
        
        private string fileLocationField;
        
        private string fileSizeField;
        
        private string serverAddressField;
        
        private string serverDescriptionField;
        
        private string serverTypeField;
        
        private string serverPlatformField;
        
        private string serverVendorField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string[] Keys {
            get {
                return this.keysField;
            }
            set {
                this.keysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string IdentifierDisplay {
            get {
                return this.identifierDisplayField;
            }
            set {
                this.identifierDisplayField = value;
            }
        }
        
        /// <remarks/>
        public string contextType {
            get {
                return this.contextTypeField;
            }
            set {
                this.contextTypeField = value;
            }
        }
        
        /// <remarks/>
        public string filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
        
        /// <remarks/>
        public string fileDateTime {
            get {
                return this.fileDateTimeField;
            }
            set {
                this.fileDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public string fileLocation {
            get {
                return this.fileLocationField;
            }
            set {
                this.fileLocationField = value;
            }
        }
        
        /// <remarks/>
        public string fileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }
        
        /// <remarks/>
        public string serverAddress {
            get {
                return this.serverAddressField;
            }
            set {
                this.serverAddressField = value;
            }
        }
        
        /// <remarks/>
        public string serverDescription {
            get {
                return this.serverDescriptionField;
            }
            set {
                this.serverDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string serverType {
            get {
                return this.serverTypeField;
            }
            set {
                this.serverTypeField = value;
            }
        }
        
        /// <remarks/>
        public string serverPlatform {
            get {
                return this.serverPlatformField;
            }
            set {
                this.serverPlatformField = value;
            }
        }
        
        /// <remarks/>
        public string serverVendor {
            get {
                return this.serverVendorField;
            }
            set {
                this.serverVendorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.zenralio.com/edms/types")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DocumentLocators {
        
        private ElectronicFileLocator electronicFileLocatorField;
        
        private PhysicalDocumentLocator physicalDocumentLocatorField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public ElectronicFileLocator ElectronicFileLocator {
            get {
                return this.electronicFileLocatorField;
            }
            set {
                this.electronicFileLocatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public PhysicalDocumentLocator PhysicalDocumentLocator {
            get {
                return this.physicalDocumentLocatorField;
            }
            set {
                this.physicalDocumentLocatorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.zenralio.com/edms/types")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Status {
        
        private string[] keysField;
        
        private string nameField;
        
        private string valueField;
        
        private System.Nullable<System.DateTime> dateField;
        
        private bool dateFieldSpecified;
        
        private System.Nullable<System.DateTime> timeField;
        
        private bool timeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string[] Keys {
            get {
                return this.keysField;
            }
            set {
                this.keysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public System.Nullable<System.DateTime> Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public System.Nullable<System.DateTime> Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool TimeSpecified {
            get {
                return this.timeFieldSpecified;
            }
            set {
                this.timeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.zenralio.com/edms/types")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Type {
        
        private string[] keysField;
        
        private string identifierDisplayField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string[] Keys {
            get {
                return this.keysField;
            }
            set {
                this.keysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string IdentifierDisplay {
            get {
                return this.identifierDisplayField;
            }
            set {
                this.identifierDisplayField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.zenralio.com/edms/types")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ObjectId {
        
        private string[] keysField;
        
        private string identifierDisplayField;
        
        private string valueField;
        
        private string contextTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=false)]
        public string[] Keys {
            get {
                return this.keysField;
            }
            set {
                this.keysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=false)]
        public string IdentifierDisplay {
            get {
                return this.identifierDisplayField;
            }
            set {
                this.identifierDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=false)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=false)]
        public string contextType {
            get {
                return this.contextTypeField;
            }
            set {
                this.contextTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.zenralio.com/edms/types")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Document {
        
        private string[] keysField;
        
        private string identifierDisplayField;
        
        private string contextTypeField;
        
        private bool autodownloadField;
        
        private bool autodownloadFieldSpecified;
        
        private ObjectId objectIdField;
        
        private Type typeField;
        
        private string descriptionField;
        
        private string editURLField;
        
        private System.Nullable<System.DateTime> dateField;
        
        private bool dateFieldSpecified;
        
        private System.Nullable<System.DateTime> timeField;
        
        private bool timeFieldSpecified;
        
        private Status statusField;
        
        private DocumentLocators documentLocatorsField;
        
        private byte[] contentField;
        
        private string uploadByField;
        
        private string departmentField;
        
        private string recordTypeField;
        
        private string docGroupField;
        
        private string idField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string[] Keys {
            get {
                return this.keysField;
            }
            set {
                this.keysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string IdentifierDisplay {
            get {
                return this.identifierDisplayField;
            }
            set {
                this.identifierDisplayField = value;
            }
        }
        
        /// <remarks/>
        public string contextType {
            get {
                return this.contextTypeField;
            }
            set {
                this.contextTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool autodownload {
            get {
                return this.autodownloadField;
            }
            set {
                this.autodownloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool autodownloadSpecified {
            get {
                return this.autodownloadFieldSpecified;
            }
            set {
                this.autodownloadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public ObjectId ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public Type Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string EditURL {
            get {
                return this.editURLField;
            }
            set {
                this.editURLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public System.Nullable<System.DateTime> Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public System.Nullable<System.DateTime> Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool TimeSpecified {
            get {
                return this.timeFieldSpecified;
            }
            set {
                this.timeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public Status Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public DocumentLocators DocumentLocators {
            get {
                return this.documentLocatorsField;
            }
            set {
                this.documentLocatorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string uploadBy {
            get {
                return this.uploadByField;
            }
            set {
                this.uploadByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string recordType {
            get {
                return this.recordTypeField;
            }
            set {
                this.recordTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string docGroup {
            get {
                return this.docGroupField;
            }
            set {
                this.docGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="https://www.zenralio.com/edms", IsWrapped=true)]
    public partial class getRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DocumentId DocumentId;
        
        public getRequest() {
        }
        
        public getRequest(DocumentId docId) {
            this.DocumentId = docId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="https://www.zenralio.com/edms", IsWrapped=true)]
    public partial class getResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public Document getReturn;
        
        public getResponse() {
        }
        
        public getResponse(Document getReturn) {
            this.getReturn = getReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="list", WrapperNamespace="https://www.zenralio.com/edms", IsWrapped=true)]
    public partial class listRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ObjectId ObjectId;
        
        public listRequest() {
        }
        
        public listRequest(ObjectId objId) {
            this.ObjectId = objId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listResponse", WrapperNamespace="https://www.zenralio.com/edms", IsWrapped=true)]
    public partial class listResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public Document[] listReturn;
        
        public listResponse() {
        }
        
        public listResponse(Document[] listReturn) {
            this.listReturn = listReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delete", WrapperNamespace="https://www.zenralio.com/edms", IsWrapped=true)]
    public partial class deleteRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DocumentId DocumentId;
        
        public deleteRequest() {
        }
        
        public deleteRequest(DocumentId docId) {
            this.DocumentId = docId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteResponse", WrapperNamespace="https://www.zenralio.com/edms", IsWrapped=true)]
    public partial class deleteResponse {
        
        public deleteResponse() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="create", WrapperNamespace="https://www.zenralio.com/edms", IsWrapped=true)]
    public partial class createRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public Document Document;
        
        public createRequest() {
        }
        
        public createRequest(Document doc) {
            this.Document = doc;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createResponse", WrapperNamespace="https://www.zenralio.com/edms", IsWrapped=true)]
    public partial class createResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DocumentId createReturn;
        
        public createResponse() {
        }
        
        public createResponse(DocumentId createReturn) {
            this.createReturn = createReturn;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateUserDefinedFields", WrapperNamespace="https://www.zenralio.com/edms", IsWrapped=true)]
    public partial class updateUserDefinedFieldsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public DocumentId documentId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public UserDefinedField[] userDefinedFields;
        
        public updateUserDefinedFieldsRequest() {
        }
        
        public updateUserDefinedFieldsRequest(DocumentId documentId, UserDefinedField[] userDefinedFields) {
            this.documentId = documentId;
            this.userDefinedFields = userDefinedFields;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateUserDefinedFieldsResponse", WrapperNamespace="https://www.zenralio.com/edms", IsWrapped=true)]
    public partial class updateUserDefinedFieldsResponse {
        
        public updateUserDefinedFieldsResponse() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ZenralioDocumentClient : System.ServiceModel.ClientBase<ZenralioDocument>, ZenralioDocument {
        
        /// <remarks/>
        public ZenralioDocumentClient() {
        }
        
        /// <remarks/>
        public ZenralioDocumentClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public ZenralioDocumentClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ZenralioDocumentClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ZenralioDocumentClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public getResponse get(getRequest request) {
            return base.Channel.get(request);
        }
        
        /// <remarks/>
        public listResponse list(listRequest request) {
            return base.Channel.list(request);
        }
        
        /// <remarks/>
        public deleteResponse delete(deleteRequest request) {
            return base.Channel.delete(request);
        }
        
        /// <remarks/>
        public createResponse create(createRequest request) {
            return base.Channel.create(request);
        }
        
        /// <remarks/>
        public updateUserDefinedFieldsResponse updateUserDefinedFields(updateUserDefinedFieldsRequest request) {
            return base.Channel.updateUserDefinedFields(request);
        }
    }
}
