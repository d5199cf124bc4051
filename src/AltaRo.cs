using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ServiceModel;
using AltaRo;

[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), ServiceContractAttribute(Namespace="https://www.zenralio.com/edms", ConfigurationName="ZenralioDocument")]
public interface ZenralioDocument {
    
    [OperationContractAttribute(Action="https://www.zenralio.com/edms/get", ReplyAction="https://www.zenralio.com/edms/getResponse"), ServiceKnownTypeAttribute(typeof(UserDefinedField))]
    [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, Use=OperationFormatUse.Encoded)]
    getResponse @get(getRequest request);
    
    // CODEGEN: Generating message contract since the wrapper name (listRequest) of message listRequest does not match the default value (list)
    [OperationContractAttribute(Action="https://www.zenralio.com/edms/list", ReplyAction="https://www.zenralio.com/edms/listResponse"), ServiceKnownTypeAttribute(typeof(UserDefinedField))]
    [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, Use=OperationFormatUse.Encoded)]
    listResponse list(listRequest request);
    
    // CODEGEN: Generating message contract since the wrapper name (deleteRequest) of message deleteRequest does not match the default value (delete)
    [OperationContractAttribute(Action="https://www.zenralio.com/edms/delete", ReplyAction="https://www.zenralio.com/edms/deleteResponse"), ServiceKnownTypeAttribute(typeof(UserDefinedField))]
    [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, Use=OperationFormatUse.Encoded)]
    deleteResponse delete(deleteRequest request);
    
    // CODEGEN: Generating message contract since the wrapper name (createRequest) of message createRequest does not match the default value (create)
    [OperationContractAttribute(Action="https://www.zenralio.com/edms/create", ReplyAction="https://www.zenralio.com/edms/createResponse"), ServiceKnownTypeAttribute(typeof(UserDefinedField))]
    [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, Use=OperationFormatUse.Encoded)]
    createResponse create(createRequest request);
    


    [OperationContractAttribute, ServiceKnownTypeAttribute(typeof(UserDefinedField))]
    [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, Use=OperationFormatUse.Encoded)]
    updateUserDefinedFieldsResponse updateUserDefinedFields(updateUserDefinedFieldsRequest request);
}
