/*
 * Looks up one KaPref row matching the year, month, KRST and inventory number held three parent
 * levels up, records in v_jest whether it was found, and sets the two amounts on the parent from
 * its rates. Run registers an ExecutionControl on FormStack and prepares the table through
 * InitDatabase. It then alternates RowLoadData and RowInitialize and writes the row back with
 * Update. RowLoadData fills the fields through DataInitialize and clears dirty flags afterwards,
 * so values set while loading are not counted as edits. The method codes and the gross value used
 * by RowInitialize come from parent.parent.tableAMNKaSTraLink0.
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
	public class KaPref
		{
		 /// <summary>
		 /// Holds the current KaPref row; its column objects are registered on reflect and are
		 /// either filled or reset in DataInitialize.
		 /// </summary>
		 public  RalsaDex.TableKaPref tableKaPrefLink1 = new RalsaDex.TableKaPref();
	 private const string format_v_jest = "X";
		 public ExecutionControl executionControl;
		 public FieldStack reflect;
		 /// <summary>
		 /// Backing store for v_jest; assigning it directly skips both the dirty flag and the
		 /// update event.
		 /// </summary>
		 public bool field_v_jest;
		 /// <summary>
		 /// Set by the v_jest setter on a real change and cleared by ResetDirty after each load.
		 /// </summary>
		 public bool isDirty_v_jest;
		[KMPRuntime.Attribute.ParentProgram(false,true)]
			 public  Stan_BZ parent;
	     private DataEngine DataSource1tableKaPref;
		 private EventHandler handlerUpdate_v_jest;
		 public KaPref()
         {
             this.RegisterFields();
         }
         public KaPref(Stan_BZ parentControl)
         {
             parent = parentControl;
             this.RegisterFields();
         }
         public virtual String  Formatv_jest
         {
             get
             {
                 return format_v_jest;
             }
         }
         public virtual bool  v_jest
         {
             get
             {
                 return field_v_jest;
             }
             set
             {
                 // Only an actual change marks the field dirty and raises eventUpdate_v_jest;
                 // assigning the same value does nothing.
                 if (!Object.Equals(field_v_jest, value))
                 {
					field_v_jest = value;
                    isDirty_v_jest = true;
                    if (handlerUpdate_v_jest != null)
                     {
                         handlerUpdate_v_jest(this, null);
                     }
                 }
             }
         }
         public virtual String  v_jest_String
         {
             get
             {
                 // Both directions use format_v_jest, so the text form always matches what
                 // Formatv_jest reports.
                 return Language.Str((v_jest), format_v_jest);
             }
             set
             {
                 v_jest = Language.ValBool(value, format_v_jest);
             }
         }
         public event System.EventHandler eventUpdate_v_jest
		 {
			 // Synchronized locks on the instance, so concurrent subscribe and unsubscribe calls
			 // do not overwrite each other's handler list.
			 [MethodImpl(MethodImplOptions.Synchronized)]
             add
             {
                 handlerUpdate_v_jest += value;
             }
             [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_v_jest -= value;
            }
         }
         private void RegisterFields()
         {
            reflect = new FieldStack(this);
            // Registers v_jest as "v-jest" with four delegates: read it, assign through the
            // property (dirty flag and event), assign the backing field directly, and report the
            // dirty flag.
            reflect.Register("v-jest", null, typeof(bool), delegate() { return (v_jest); }, delegate(Object val) { v_jest = (bool) val; }, delegate(Object val) { field_v_jest = (bool) val; }, delegate() { return (isDirty_v_jest); });
			// The table columns join the same FieldStack, so reflect exposes the local flag and
			// the row values together.
			tableKaPrefLink1.RegisterRokPref(reflect);
			tableKaPrefLink1.RegisterMcPref(reflect);
			tableKaPrefLink1.RegisterKRST(reflect);
			tableKaPrefLink1.RegisterNrInw(reflect);
			tableKaPrefLink1.RegisterStopaBilPref(reflect);
			tableKaPrefLink1.RegisterStopaPodPref(reflect);
			tableKaPrefLink1.RegisterBlokada(reflect);
         }
         private void ResetDirty()
         {
            isDirty_v_jest = false;
            tableKaPrefLink1.ResetDirty();
         }
         public static KaPref Provide(Stan_BZ parentControl)
         {
             return new KaPref(parentControl);
         }
         /// <summary>
         /// Handles two independent pairs: MetodaBil with StopaBilPref into v_OdpBil, and MetodaPod
         /// with StopaPodPref into v_OdpPod.
         /// </summary>
         private void RowInitialize()
         {
			{
			// An amount is only set when the method code is "P" and Blokada is false; otherwise
			// S_Kwota keeps the value it already had.
			if (Strings.StrEquals((parent.parent.tableAMNKaSTraLink0.MetodaBil), "P"))
			{
			if (!tableKaPrefLink1.Blokada.Tak_Nie_P)
			{
			parent.v_OdpBil.S_Kwota = 0;
			if (Strings.StrEquals((parent.parent.tableAMNKaSTraLink0.MetodaBil), "P"))
			{
			// With WPBrutto 12000 and S_Procent 20, the value passed to Numbers.div is 240000 with
			// divisor 100; when no KaPref row was found the rate is 0, so the product is 0.
			parent.v_OdpBil.S_Kwota = Numbers.div(parent.parent.tableAMNKaSTraLink0.WPBrutto * tableKaPrefLink1.StopaBilPref.S_Procent, 100);
			}
			
			}
			}
			}
			{
			if (Strings.StrEquals((parent.parent.tableAMNKaSTraLink0.MetodaPod), "P"))
			{
			if (!tableKaPrefLink1.Blokada.Tak_Nie_P)
			{
			parent.v_OdpPod.S_Kwota = 0;
			if (Strings.StrEquals((parent.parent.tableAMNKaSTraLink0.MetodaPod), "P"))
			{
			// Same rule as the v_OdpBil branch, using StopaPodPref and the same WPBrutto.
			parent.v_OdpPod.S_Kwota = Numbers.div(parent.parent.tableAMNKaSTraLink0.WPBrutto * tableKaPrefLink1.StopaPodPref.S_Procent, 100);
			}
			
			}
			}
			}
         }
         private void InitDatabase()
         {
            tableKaPrefLink1.SetFields("RokPref,McPref,KRST,NrInw,StopaBilPref,StopaPodPref,Blokada,Rok");
            tableKaPrefLink1.CreateTable();
            // Only the Min parameters appear in the filter, so the query matches one exact key;
            // the Max parameters added in DataInitialize are not referenced.
            tableKaPrefLink1.SetWhereFilter("(RokPref = @RokPrefMin) AND (McPref = @McPrefMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableKaPrefLink1.SetOrder(tableKaPrefLink1.GetKey(4, true));
            // DataSource1tableKaPref stays null until this runs; DataInitialize checks it before
            // querying or reading.
            DataSource1tableKaPref = tableKaPrefLink1.GetSource();
         }
         public virtual void Run()
         {
             {
                 int RowNumber = 0;
                 // Stays on FormStack for the whole of Run and is removed after Terminate.
                 executionControl = new ExecutionControl('M', true, true, true, true);
                 FormStack.Stack.Add(executionControl);
                 InitDatabase();
                 // DataInitialize always returns true, so only the exlock check in RowLoadData
                 // ends the loop, and at most one row is processed.
                 for (RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
                 {
                     RowInitialize();
                     // Update is called in create, update and delete modes alike; in any other
                     // mode the row is not written.
                     if (executionControl.IsCreateMode)
                     {
					 tableKaPrefLink1.Update();
                     }
					 if (executionControl.IsUpdateMode)
                     {
					 tableKaPrefLink1.Update();
                     }
					 if (executionControl.IsDeleteMode)
                     {
					 tableKaPrefLink1.Update();
                     }

                     executionControl.ApplicationEvents();
                 }
                 Terminate();
                 FormStack.Stack.Remove(executionControl);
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
             bool exlock = true;
             // exlock is fixed true, so once CurrentDataRow holds a row number this returns false
             // without loading. If CurrentDataRow starts at -1, the first call loads row 0 and the
             // second call ends the loop.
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
                 // Clearing the dirty flags here discards the change to v_jest made during
                 // DataInitialize.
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
			tableKaPrefLink1.ResetIdentity();
			if (DataSource1tableKaPref != null)
			{
			// Min and Max get the same value for each key part, so the range is a single key;
			// ReinitSource then re-runs the query with these parameters.
			DataSource1tableKaPref.AddQuery("RokPrefMin",tableKaPrefLink1.PrepareRokPref(parent.parent.parent.v_N_Rok.Rok));
			DataSource1tableKaPref.AddQuery("RokPrefMax",tableKaPrefLink1.PrepareRokPref(parent.parent.parent.v_N_Rok.Rok));
			DataSource1tableKaPref.AddQuery("McPrefMin",tableKaPrefLink1.PrepareMcPref(parent.parent.parent.v_N_Mc.Miesiac));
			DataSource1tableKaPref.AddQuery("McPrefMax",tableKaPrefLink1.PrepareMcPref(parent.parent.parent.v_N_Mc.Miesiac));
			DataSource1tableKaPref.AddQuery("KRSTMin",tableKaPrefLink1.PrepareKRST(parent.parent.parent.v_N_KRST));
			DataSource1tableKaPref.AddQuery("KRSTMax",tableKaPrefLink1.PrepareKRST(parent.parent.parent.v_N_KRST));
			DataSource1tableKaPref.AddQuery("NrInwMin",tableKaPrefLink1.PrepareNrInw(parent.parent.parent.v_N_NrInw.S_Indeks));
			DataSource1tableKaPref.AddQuery("NrInwMax",tableKaPrefLink1.PrepareNrInw(parent.parent.parent.v_N_NrInw.S_Indeks));
			DataSource1tableKaPref.ReinitSource();
			}
			if (DataSource1tableKaPref != null)
			{
			if (DataSource1tableKaPref.HasRow(0))
			{
			// Only the first matching row is read.
			System.Data.DataRowView rowxxx = DataSource1tableKaPref.ReadRow(0);
			tableKaPrefLink1.ReadIdentity(rowxxx);
			tableKaPrefLink1.ReadRokPref(rowxxx);
			tableKaPrefLink1.ReadMcPref(rowxxx);
			tableKaPrefLink1.ReadKRST(rowxxx);
			tableKaPrefLink1.ReadNrInw(rowxxx);
			tableKaPrefLink1.ReadStopaBilPref(rowxxx);
			tableKaPrefLink1.ReadStopaPodPref(rowxxx);
			tableKaPrefLink1.ReadBlokada(rowxxx);
			v_jest = true;
			}
			else
			{
			// With no match, the row is cleared to zero, empty and false values and v_jest becomes
			// false, so RowInitialize works from zero rates.
			tableKaPrefLink1.ResetIdentity();
			tableKaPrefLink1.RokPref.Rok = 0;
			tableKaPrefLink1.McPref.Miesiac = 0;
			tableKaPrefLink1.KRST.KRST = 0;
			tableKaPrefLink1.NrInw.S_Indeks = "";
			tableKaPrefLink1.StopaBilPref.S_Procent = 0;
			tableKaPrefLink1.StopaPodPref.S_Procent = 0;
			tableKaPrefLink1.Blokada.Tak_Nie_P = false;
			v_jest = false;
			}
			}
            // Returns true whether or not a row was found; v_jest carries that result.
            return true;
         }
		 public virtual bool ProcessKeys(bool sendKeyBack)
         {
             return false;
         }
		} // KaPref
	} // Otwarcie_mies_
} // AMor
