/*
 * Keeps a separate copy of Rok and SyZak in identityRok and identitySyZak, along with the row they
 * came from. ReadIdentity fills both and keeps the DataRowView, UpdateIdentity copies them from
 * field_Rok and field_SyZak, and ResetIdentity sets all three to null.
 */
using System.Data;
using RalsaDex;
using KMPRuntime.Database;
using KMPRuntime;

namespace RalsaDex
{	
	public partial class TableAMSZakl  
	{
      public virtual void ResetIdentity()
      {
         dataRowView = null;
         identityRok = null;
         identitySyZak = null;
         
      }//ResetIdentity
      
      public virtual void ReadIdentity(DataRowView/*!*/ dataRowView)
      {
         this.dataRowView = dataRowView;         
         identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
         identitySyZak = Storage.DbIntegerToLong(dataRowView["SyZak"]);
      }//ReadIdentity
      
      private void UpdateIdentity()
      {
         identityRok = field_Rok;
         identitySyZak = field_SyZak;
      }//UpdateIdentity
    }
}
