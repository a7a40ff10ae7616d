using System;
using System.ServiceModel;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IAdminService")]
public interface IAdminService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdminService/getUser", ReplyAction="http://tempuri.org/IAdminService/getUserResponse")]
    WCFServiceWebRole1.StoreRecord getUser(string name);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdminService/addUser", ReplyAction="http://tempuri.org/IAdminService/addUserResponse")]
    void addUser(WCFServiceWebRole1.StoreRecord user);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdminService/editUser", ReplyAction="http://tempuri.org/IAdminService/editUserResponse")]
    void editUser(WCFServiceWebRole1.StoreRecord user);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdminService/deleteUser", ReplyAction="http://tempuri.org/IAdminService/deleteUserResponse")]
    void deleteUser(string user);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdminService/getAllUsers", ReplyAction="http://tempuri.org/IAdminService/getAllUsersResponse")]
    WCFServiceWebRole1.StoreRecord[] getAllUsers();
}
