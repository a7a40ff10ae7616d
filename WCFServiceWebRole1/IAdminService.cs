/*
 * WCF service contract for admin user management: look up one user by name, add, edit and list
 * all, exchanged as StoreRecord.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace WCFServiceWebRole1
{
    [ServiceContract]
    public interface IAdminService
    {

        [OperationContract]
        StoreRecord getUser(string name);

        [OperationContract]
        void addUser(StoreRecord user);

        [OperationContract]
        void editUser(StoreRecord user);

        [OperationContract]
        List<StoreRecord> getAllUsers();
    }
}
