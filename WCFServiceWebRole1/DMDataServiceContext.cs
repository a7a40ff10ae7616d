/*
 * Gives typed LINQ access to the Azure table named DMTable, whose rows are DMDataModel entities.
 */
using System.Linq;
using System.Web;
using Microsoft.WindowsAzure.StorageClient;
using Microsoft.WindowsAzure;

namespace WCFServiceWebRole1
{
   public class DMDataServiceContext : TableServiceContext
    {

       public DMDataServiceContext(string baseAddress, StorageCredentials credentials)
           : base(baseAddress, credentials)
       {
       }


       public const string DMTableName = "DMTable";

       /// <summary>
       /// Each read builds a fresh query that sends nothing to storage until it is executed, as
       /// DMDataSource does.
       /// </summary>
       public IQueryable<DMDataModel> DMTable
       {
           get
           {
               return this.CreateQuery<DMDataModel>(DMTableName);
           }
       }


    }
}
