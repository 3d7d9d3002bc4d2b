/*
 * Writes one Raport row keyed by the current user's name in upper case and by a text key built
 * from "OOOO", the formatted KRST and the NrInw of parent.parent.tableAMNKaSTraLink0. PAR_Opis is
 * stored as the description and PAR_Nr as the error number. Run(int?, string) stores its
 * parameters and calls Run, which registers an ExecutionControl, prepares the table and loads the
 * matching row or fills a blank one with the key values. It then copies the parameters in and
 * calls Write. An existing row therefore has its description and number replaced.
 */
using System;
using System.Runtime.CompilerServices;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Auth;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace  ZenteNor
{
	namespace Otwarcie_mies_
	{
	public class LinkWrite_Raport
		{
		 /// <summary>
		 /// Holds the Raport row being written; DataInitialize either loads it or fills its key
		 /// columns.
		 /// </summary>
		 public  RalsaDex.TableRaport tableRaportLink3 = new RalsaDex.TableRaport();
	 private const string format_PAR_Nr = "###";
		 public ExecutionControl executionControl;
		 public FieldStack reflect;
		 /// <summary>
		 /// Assigned directly by Run(int?, string), which bypasses the dirty flag and the update
		 /// event.
		 /// </summary>
		 public int field_PAR_Nr;
		 public bool isDirty_PAR_Nr;
		[KMPRuntime.Attribute.ParentProgram(false,true)]
			 public  Stan_BZ parent;
	     /// <summary>
	     /// Description parameter; its isDirty_S_Opis flag is cleared in ResetDirty together with
	     /// the others.
	     /// </summary>
	     private DataS_Opis data_PAR_Opis = new DataS_Opis();
	     private DataEngine DataSource3tableRaport;
		 private EventHandler handlerUpdate_PAR_Nr;
		 public LinkWrite_Raport()
         {
             this.RegisterFields();
         }
         public LinkWrite_Raport(Stan_BZ parentControl)
         {
             parent = parentControl;
             this.RegisterFields();
         }
         public virtual String  FormatPAR_Nr
         {
             get
             {
                 return format_PAR_Nr;
             }
         }
         public virtual int  PAR_Nr
         {
             get
             {
                 return field_PAR_Nr;
             }
             set
             {
                 // Only a real change marks the field dirty and raises eventUpdate_PAR_Nr.
                 if (!Object.Equals(field_PAR_Nr, value))
                 {
					field_PAR_Nr = value;
                    isDirty_PAR_Nr = true;
                    if (handlerUpdate_PAR_Nr != null)
                     {
                         handlerUpdate_PAR_Nr(this, null);
                     }
                 }
             }
         }
         public virtual String  PAR_Nr_String
         {
             get
             {
                 // The "###" format is used for both display and parsing.
                 return Language.Str(PAR_Nr, format_PAR_Nr);
             }
             set
             {
                 PAR_Nr = Language.ValInt(value, format_PAR_Nr);
             }
         }
         public virtual DataS_Opis  PAR_Opis
         {
             get
             {
                 return data_PAR_Opis;
             }
         }
         public event System.EventHandler eventUpdate_PAR_Nr
		 {
			 // Adds and removes lock on the instance, so concurrent handler updates do not race.
			 [MethodImpl(MethodImplOptions.Synchronized)]
             add
             {
                 handlerUpdate_PAR_Nr += value;
             }
             [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_PAR_Nr -= value;
            }
         }
         private void RegisterFields()
         {
            reflect = new FieldStack(this);
            // Registers PAR_Nr with a getter, a setter through the property, a raw setter on the
            // backing field and a dirty-flag query; PAR_Opis and the table columns go onto the
            // same FieldStack.
            reflect.Register("PAR Nr", null, typeof(int), delegate() { return (PAR_Nr); }, delegate(Object val) { PAR_Nr = (int) val; }, delegate(Object val) { field_PAR_Nr = (int) val; }, delegate() { return (isDirty_PAR_Nr); });
            data_PAR_Opis.Register(reflect, "PAR Opis");
			tableRaportLink3.RegisterOperator(reflect);
			tableRaportLink3.RegisterKlucz(reflect);
			tableRaportLink3.RegisterSOpis(reflect);
			tableRaportLink3.RegisterNrBledu(reflect);
         }
         private void ResetDirty()
         {
            isDirty_PAR_Nr = false;
            PAR_Opis.isDirty_S_Opis = false;
            tableRaportLink3.ResetDirty();
         }
         public static LinkWrite_Raport Provide(Stan_BZ parentControl)
         {
             return new LinkWrite_Raport(parentControl);
         }
         private void RowInitialize()
         {
			// Runs after DataInitialize, so these values override any description and error number
			// read from an existing row.
			tableRaportLink3.SOpis.S_Opis = PAR_Opis.S_Opis;
			tableRaportLink3.NrBledu = PAR_Nr;
         }
         private void InitDatabase()
         {
            tableRaportLink3.SetFields("Operator,Klucz,SOpis,NrBledu");
            tableRaportLink3.CreateTable();
            // Only the Min parameters are referenced, so the lookup matches one exact operator and
            // key.
            tableRaportLink3.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
            tableRaportLink3.SetOrder(tableRaportLink3.GetKey(1, true));
            DataSource3tableRaport = tableRaportLink3.GetSource();
         }
         public virtual void Run()
         {
             {
                 int RowNumber = 0;
                 executionControl = new ExecutionControl('M', true, true, true, true);
                 FormStack.Stack.Add(executionControl);
                 InitDatabase();
                 for (RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
                 {
                     RowInitialize();
                     // Write is called in create, update, select and delete modes, so any of the
                     // four stores the row.
                     if (executionControl.IsCreateMode)
                     {
					 tableRaportLink3.Write();
                     }
					 if (executionControl.IsUpdateMode)
                     {
					 tableRaportLink3.Write();
                     }
					 if (executionControl.IsSelectMode)
                     {
					 tableRaportLink3.Write();
                     }
					 if (executionControl.IsDeleteMode)
                     {
					 tableRaportLink3.Write();
                     }

                     executionControl.ApplicationEvents();
                 }
                 Terminate();
                 FormStack.Stack.Remove(executionControl);
             }
         }
		 public virtual void Run(int? ParamPAR_Nr, String ParamPAR_Opis)
         {
             {
                 // A null number leaves PAR_Nr as it was, while the description is always replaced
                 // with the result of Language.ZeroStr. Both go to the fields directly, so no
                 // dirty flags or events are raised before Run.
                 if (ParamPAR_Nr.HasValue)
                 {
                     field_PAR_Nr = ParamPAR_Nr.Value;
                 }
                 PAR_Opis.field_S_Opis = Language.ZeroStr(ParamPAR_Opis, PAR_Opis.FormatS_Opis);
                 Run();
             }
         }
		 public virtual void Terminate()
         {
         }
         public virtual void CloseForm()
         {
         }
		 public virtual bool RowLoadData(int RowNumber)
         {
             executionControl.DisableKeys = true;
             bool rtn;
             // exlock is fixed true: once CurrentDataRow holds a row number, the next call returns
             // false, so Run handles at most one row.
             bool exlock = true;
             if ((executionControl.CurrentDataRow != -1))
             {
                 if (exlock)
                 {
                     executionControl.DisableKeys = false;
                     return false;
                 }
             }
             rtn = DataInitialize(RowNumber);
             executionControl.CurrentDataRow = RowNumber;
             if (rtn == true)
             {
                 // Dirty flags are cleared after loading, so loaded values do not count as edits.
                 ResetDirty();
                 executionControl.DisableKeys = false;
                 return true;
             }
             else
             {
                 ResetDirty();
                 executionControl.DisableKeys = false;
                 return false;
             }
         }
         private bool DataInitialize(int RowNumber)
         {
			tableRaportLink3.ResetIdentity();
			if (DataSource3tableRaport != null)
			{
			// The user name is upper-cased both here and in the new-row branch, so the query and a
			// newly filled key use the same form.
			DataSource3tableRaport.AddQuery("OperatorMin",tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
			DataSource3tableRaport.AddQuery("OperatorMax",tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
			// The key text is "OOOO", then KRST formatted with "#3Z0", then NrInw appended as is;
			// it is built the same way for Min, Max and the new-row branch.
			DataSource3tableRaport.AddQuery("KluczMin",tableRaportLink3.PrepareKlucz("OOOO" + Language.Str(parent.parent.tableAMNKaSTraLink0.KRST, "#3Z0") + parent.parent.tableAMNKaSTraLink0.NrInw));
			DataSource3tableRaport.AddQuery("KluczMax",tableRaportLink3.PrepareKlucz("OOOO" + Language.Str(parent.parent.tableAMNKaSTraLink0.KRST, "#3Z0") + parent.parent.tableAMNKaSTraLink0.NrInw));
			DataSource3tableRaport.ReinitSource();
			}
			if (DataSource3tableRaport != null)
			{
			if (DataSource3tableRaport.HasRow(0))
			{
			System.Data.DataRowView rowxxx = DataSource3tableRaport.ReadRow(0);
			tableRaportLink3.ReadIdentity(rowxxx);
			tableRaportLink3.ReadOperator(rowxxx);
			tableRaportLink3.ReadKlucz(rowxxx);
			tableRaportLink3.ReadSOpis(rowxxx);
			tableRaportLink3.ReadNrBledu(rowxxx);
			}
			else
			{
			// With no matching row, the key columns are set to the lookup values and the payload
			// columns are cleared; RowInitialize fills the payload before Write.
			tableRaportLink3.ResetIdentity();
			tableRaportLink3.Operator.Operator = KMPRuntime.Auth.Users.User(0).ToUpper();
			tableRaportLink3.Klucz.Komentarz = "OOOO" + Language.Str(parent.parent.tableAMNKaSTraLink0.KRST, "#3Z0") + parent.parent.tableAMNKaSTraLink0.NrInw;
			tableRaportLink3.SOpis.S_Opis = "";
			tableRaportLink3.NrBledu = 0;
			}
			}
            // Always true; whether a row existed is not reported to the caller.
            return true;
         }
		 public virtual bool ProcessKeys(bool sendKeyBack)
         {
             return false;
         }
		} // LinkWrite_Raport
	} // Otwarcie_mies_
} // AMor
