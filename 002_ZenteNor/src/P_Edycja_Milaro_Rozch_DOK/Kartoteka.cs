/*
 * Looks up the AMNKaSTra row for the year and month of parent.v_data_AKT and the KRST and NrInw of
 * the grandparent's tableDokOper_KOPLink12. When a row is found, its values are copied into
 * grandparent variables. Run registers an ExecutionControl on FormStack, configures the table in
 * InitDatabase, and loops on RowLoadData. DataInitialize reads the first row or clears the fields
 * and sets v_jest, and RowInitialize then copies the row upward only when v_jest is true. The
 * copied Rok, Miesiac, KRST and NrInw land in the same grandparent fields that Czy_ma_cz_skl_ uses
 * as its query keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
	//Form declarations:
	public class Kartoteka
	{
		//Form Variables:
		private const string format_v_jest = @"X";
		/// <summary>
		/// Run creates this control. RowLoadData uses its CurrentDataRow to stop after a single
		/// load.
		/// </summary>
		public ExecutionControl executionControl;
		
		//Reflect Variables:
		public FieldStack reflect;
		/// <summary>
		/// Backing value of v_jest. The raw setter registered in RegisterFields writes here
		/// directly, without marking it dirty or raising the event.
		/// </summary>
		public System.Boolean field_v_jest;
		/// <summary>
		/// The v_jest setter sets this only on a real change. ResetDirty clears it.
		/// </summary>
		public System.Boolean isDirty_v_jest;
		
		//Parent Variables:
		[ParentProgram(false, true)] public KASTRA_Podst_dok_czesc_ parent;
		
		//Data Source Variables:
		public TableAMNKaSTra tableAMNKaSTraLink1 = new TableAMNKaSTra();
		private DataEngine DataSource1tableAMNKaSTra;
		
		//Constructors
		public Kartoteka()
		{
			RegisterFields();
		}
		
		public Kartoteka(KASTRA_Podst_dok_czesc_ parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Returns the same literal as format_v_jest but is virtual, so a subclass may override it.
		/// v_jest_String uses the constant, not this property.
		/// </summary>
		public virtual string Formatv_jest
		{
			get
			{
				return @"X";
			}
		}
		
		public virtual System.Boolean v_jest
		{
			get
			{
				return field_v_jest;
			}
			
			set
			{
				// Only an actual change marks the field dirty and raises eventUpdate_v_jest. For
				// example, assigning false when the field is already false does nothing.
				if (field_v_jest != value)
				{
					field_v_jest = value;
					isDirty_v_jest = true;
					if (eventUpdate_v_jest != null)
					{
						eventUpdate_v_jest(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Converts to and from text through Language using the format_v_jest constant.
		/// </summary>
		public virtual string v_jest_String
		{
			get
			{
				return Language.Str(v_jest, format_v_jest);
			}

			set 
			{
				v_jest = Language.ValBool(value, format_v_jest);
			}
		}
		public event EventHandler eventUpdate_v_jest;

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// Registers under "v-jest" a getter, a setter that goes through the property, a raw
			// setter on the backing field, and a dirty-flag reader.
			reflect.Register("v-jest", null, typeof(System.Boolean), delegate { return v_jest; }, delegate(object val) { v_jest = (System.Boolean) val; }, delegate(object val) { field_v_jest = (System.Boolean) val; }, delegate { return isDirty_v_jest; });
			
			tableAMNKaSTraLink1.RegisterRok(reflect);
			tableAMNKaSTraLink1.RegisterMiesiac(reflect);
			tableAMNKaSTraLink1.RegisterKRST(reflect);
			tableAMNKaSTraLink1.RegisterNrInw(reflect);
			tableAMNKaSTraLink1.RegisterWskRozchCa(reflect);
			tableAMNKaSTraLink1.RegisterDzRozch(reflect);
			tableAMNKaSTraLink1.RegisterWPBrutto(reflect);
			tableAMNKaSTraLink1.RegisterUmNarast(reflect);
		}

		/// <summary>
		/// RowLoadData calls this right after DataInitialize. So although the v_jest setter flagged
		/// a change and fired its event, the field is not left dirty.
		/// </summary>
		private void ResetDirty()
		{
			//Reset database dirty flags:
			isDirty_v_jest = false; //v-jest
			tableAMNKaSTraLink1.ResetDirty();
		}

		public static Kartoteka Provide(KASTRA_Podst_dok_czesc_ parentControl)
		{
			return new Kartoteka(parentControl);
		}

		/// <summary>
		/// Called inside Run's loop after each successful load and before the update calls.
		/// </summary>
		private void RowInitialize()
		{
			if (v_jest == true)
			{
				parent.parent.v_wzor_z_KASTRA = true;
				
				// The row's DzRozch date is copied only when WskRozchCa is true. Otherwise
				// v_rozch_w_KASTRA keeps its earlier value.
				if (tableAMNKaSTraLink1.WskRozchCa)
				{
					parent.parent.v_rozch_w_KASTRA.Data = tableAMNKaSTraLink1.DzRozch;
				}
				
				// These (int) casts narrow long values. Unless checked arithmetic is enabled, a
				// value outside the int range keeps only its low 32 bits.
				parent.parent.v_wzor_ROK.Rok = (int) tableAMNKaSTraLink1.Rok;
				parent.parent.v_wzor_M_c.Miesiac = (int) tableAMNKaSTraLink1.Miesiac;
				parent.parent.v_zwor_KRST = (int) tableAMNKaSTraLink1.KRST;
				parent.parent.v_wzor_NrInw.S_Indeks = tableAMNKaSTraLink1.NrInw;
				// WPBrutto and UmNarast go into the Cena of the grandparent's v_SUMA_WPBrutto and
				// v_SUMA_UmPrzych.
				parent.parent.v_SUMA_WPBrutto.Cena = tableAMNKaSTraLink1.WPBrutto;
				parent.parent.v_SUMA_UmPrzych.Cena = tableAMNKaSTraLink1.UmNarast;
			}
		}

		private void InitDatabase()
		{
			//Assign Databases:
			tableAMNKaSTraLink1.SetFields("Rok,Miesiac,KRST,NrInw,WskRozchCa,DzRozch,WPBrutto,UmNarast");
			tableAMNKaSTraLink1.CreateTable();
			tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(1, true));
			DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			InitDatabase();
			// Same single-pass logic as in Czy_ma_cz_skl_: with CurrentDataRow at -1 on entry, the
			// body runs once.
			for (int x = 0; RowLoadData(x); x++)
			{
				RowInitialize();
				
				////Database Updates:
				if (executionControl.IsCreateMode) { tableAMNKaSTraLink1.Update(); }
				if (executionControl.IsUpdateMode) { tableAMNKaSTraLink1.Update(); }
				if (executionControl.IsDeleteMode) { tableAMNKaSTraLink1.Update(); }
				executionControl.ApplicationEvents();
			}
			Terminate();
			
			FormStack.Stack.Remove(executionControl);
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
			if (executionControl.CurrentDataRow != -1)
			{
				if (true == true)
				{
					executionControl.DisableKeys = false;
					
					return false;
				}
			}
			bool ret = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (ret == true)
			{
				//==Init Event==:
				ResetDirty();
				executionControl.DisableKeys = false;
				
				return true;
			}
			
			//==Abort Event==:
			ResetDirty();
			executionControl.DisableKeys = false;
			
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			tableAMNKaSTraLink1.ResetIdentity();
			
			
			if (DataSource1tableAMNKaSTra != null)
			{
				// Rok and Miesiac are taken from the year and month of parent.v_data_AKT.Data, and
				// each is bound to both its Min and Max parameters.
				DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok(parent.v_data_AKT.Data.Year));
				DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok(parent.v_data_AKT.Data.Year));
				DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac(Dates.Month(parent.v_data_AKT.Data)));
				DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac(Dates.Month(parent.v_data_AKT.Data)));
				// KRST and NrInw come from the grandparent's current tableDokOper_KOPLink12
				// record.
				DataSource1tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink1.PrepareKRST(parent.parent.tableDokOper_KOPLink12.KRST));
				DataSource1tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink1.PrepareKRST(parent.parent.tableDokOper_KOPLink12.KRST));
				DataSource1tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink1.PrepareNrInw(parent.parent.tableDokOper_KOPLink12.NrInw));
				DataSource1tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink1.PrepareNrInw(parent.parent.tableDokOper_KOPLink12.NrInw));
				DataSource1tableAMNKaSTra.ReinitSource();
			}
			
			if (DataSource1tableAMNKaSTra != null)
			{
				if (DataSource1tableAMNKaSTra.HasRow(0))
				{
					DataRowView DataRow1tableAMNKaSTra = DataSource1tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink1.ReadIdentity(DataRow1tableAMNKaSTra);
					
					
					tableAMNKaSTraLink1.ReadRok(DataRow1tableAMNKaSTra);
					
					
					tableAMNKaSTraLink1.ReadMiesiac(DataRow1tableAMNKaSTra);
					
					
					tableAMNKaSTraLink1.ReadKRST(DataRow1tableAMNKaSTra);
					
					
					tableAMNKaSTraLink1.ReadNrInw(DataRow1tableAMNKaSTra);
					
					
					tableAMNKaSTraLink1.ReadWskRozchCa(DataRow1tableAMNKaSTra);
					
					
					tableAMNKaSTraLink1.ReadDzRozch(DataRow1tableAMNKaSTra);
					
					
					tableAMNKaSTraLink1.ReadWPBrutto(DataRow1tableAMNKaSTra);
					
					
					tableAMNKaSTraLink1.ReadUmNarast(DataRow1tableAMNKaSTra);
					
					// Assigned through the property, so eventUpdate_v_jest fires when the value
					// changes.
					v_jest = true; 
				}
				else
				{
					// The fields are cleared on a miss: numbers to zero, NrInw to an empty string,
					// DzRozch to Dates.InitialDate.
					tableAMNKaSTraLink1.ResetIdentity();
					
					tableAMNKaSTraLink1.Rok = (long) 0;
					
					tableAMNKaSTraLink1.Miesiac = (long) 0;
					
					tableAMNKaSTraLink1.KRST = (long) 0;
					
					tableAMNKaSTraLink1.NrInw = @"";
					
					tableAMNKaSTraLink1.WskRozchCa = false;
					
					tableAMNKaSTraLink1.DzRozch = Dates.InitialDate;
					
					tableAMNKaSTraLink1.WPBrutto = (decimal) 0;
					
					tableAMNKaSTraLink1.UmNarast = (decimal) 0;
					
					// False makes RowInitialize skip the copy, so the grandparent's variables keep
					// their previous values.
					v_jest = false; 
				}
			}
			
			// This always returns true, so RowLoadData always takes its Init path.
			return true;
		}
		
		/// <summary>
		/// This form handles no keys and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
