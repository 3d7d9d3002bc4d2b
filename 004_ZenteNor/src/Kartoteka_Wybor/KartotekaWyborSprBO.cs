/*
 * Walks a date from a start to a stop date, both taken from the grandparent's tableAMParAmorLink18
 * row. At each step it runs a KASTRA child, which checks whether either of two tables holds a row
 * for the current year and month plus the grandparent's KRST and NrInw. KartotekaWyborSprBO.Run
 * sets the range and then loops, building a fresh KASTRA on each pass; that child queries both
 * tables with parent.v_aktData and sets v_jest_kastra and v_jest_dokoper. KASTRA.RowInitialize ORs
 * those flags into parent.parent.v_jestNrInw, the shared result, and the outer loop stops once it
 * is true or the date reaches v_dataStop. Both classes keep their ExecutionControl on FormStack
 * for the run and expose their variables through a FieldStack with change events and dirty flags.
 */
using System;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Kartoteka_Wybor
{
	public class KartotekaWyborSprBO
	{

		/// <summary>
		/// These format strings are used only by the *_String properties, which convert the dates
		/// to and from text through Language.Str and Language.DVal.
		/// </summary>
		private const String format_v_aktData = "DD/MM/YYYYZ";
		private const String format_v_dataStart = "DD/MM/YYYYZ";
		private const String format_v_dataStop = "DD/MM/YYYYZ";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Each date starts at Dates.InitialDate and has its own dirty flag, which its setter
		/// raises; RowLoadData clears all three after every load.
		/// </summary>
		public DateTime field_v_aktData = Dates.InitialDate;
		public bool isDirty_v_aktData = false;
		public DateTime field_v_dataStart = Dates.InitialDate;
		public bool isDirty_v_dataStart = false;
		public DateTime field_v_dataStop = Dates.InitialDate;
		public bool isDirty_v_dataStop = false;

		/// <summary>
		/// TaskInitialize and KASTRA dereference parent.parent, so parent must be set through the
		/// parameterized constructor or Provide before Run; the parameterless constructor leaves it
		/// null.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public KartotekaWyborOdczyt parent;
		/// <summary>
		/// Holds only the KASTRA from the latest pass, so Terminate, CloseForm and ProcessKeys
		/// reach that one alone, and they do nothing while it is null.
		/// </summary>
		public KASTRA TaskKASTRA = null;

		public KartotekaWyborSprBO()
		{
			RegisterFields();
		}
		
		public KartotekaWyborSprBO(KartotekaWyborOdczyt parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual String Formatv_aktData
		{
			get { return format_v_aktData; }
		}
		
		public virtual DateTime v_aktData
		{
			get { return field_v_aktData; }
			// Only a real change stores the value, sets the dirty flag and raises the update event
			// with null event args; assigning the same date changes nothing.
			set
			{
				if (field_v_aktData != value)
				{
					field_v_aktData = value;
					isDirty_v_aktData = true; handlerUpdate_v_aktData?.Invoke(this, null);
				}
			}
		}
		
		public virtual String v_aktData_String
		{
			get { return Language.Str(v_aktData, format_v_aktData); }
			// Parsing goes through the v_aktData setter, so text that converts to a different date
			// also marks it dirty and raises the event.
			set { v_aktData = Language.DVal(value, format_v_aktData); }
		}
		
		public virtual String Formatv_dataStart
		{
			get { return format_v_dataStart; }
		}
		
		public virtual DateTime v_dataStart
		{
			get { return field_v_dataStart; }
			set
			{
				if (field_v_dataStart != value)
				{
					field_v_dataStart = value;
					isDirty_v_dataStart = true; handlerUpdate_v_dataStart?.Invoke(this, null);
				}
			}
		}
		
		public virtual String v_dataStart_String
		{
			get { return Language.Str(v_dataStart, format_v_dataStart); }
			set { v_dataStart = Language.DVal(value, format_v_dataStart); }
		}
		
		public virtual String Formatv_dataStop
		{
			get { return format_v_dataStop; }
		}
		
		public virtual DateTime v_dataStop
		{
			get { return field_v_dataStop; }
			set
			{
				if (field_v_dataStop != value)
				{
					field_v_dataStop = value;
					isDirty_v_dataStop = true; handlerUpdate_v_dataStop?.Invoke(this, null);
				}
			}
		}
		
		public virtual String v_dataStop_String
		{
			get { return Language.Str(v_dataStop, format_v_dataStop); }
			set { v_dataStop = Language.DVal(value, format_v_dataStop); }
		}
		/// <summary>
		/// The private delegates back the public events so the setters can invoke them with ?.,
		/// which skips the call when no handler is attached.
		/// </summary>
		private EventHandler handlerUpdate_v_aktData;
		
		public event EventHandler eventUpdate_v_aktData { add { handlerUpdate_v_aktData += value;  } remove { handlerUpdate_v_aktData -= value;  } }
		private EventHandler handlerUpdate_v_dataStart;
		
		public event EventHandler eventUpdate_v_dataStart { add { handlerUpdate_v_dataStart += value;  } remove { handlerUpdate_v_dataStart -= value;  } }
		private EventHandler handlerUpdate_v_dataStop;
		
		public event EventHandler eventUpdate_v_dataStop { add { handlerUpdate_v_dataStop += value;  } remove { handlerUpdate_v_dataStop -= value;  } }

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			// Each registration supplies a getter, a setter through the property (dirty flag and
			// event), a raw setter that writes the backing field without either, and a reader for
			// the dirty flag.
			reflect.Register("v_aktData", null, typeof(DateTime), delegate() { return v_aktData; }, delegate(object val) { v_aktData = (DateTime)val; }, delegate(object val) { field_v_aktData = (DateTime)val; }, delegate() { return isDirty_v_aktData; });
			
			reflect.Register("v_dataStart", null, typeof(DateTime), delegate() { return v_dataStart; }, delegate(object val) { v_dataStart = (DateTime)val; }, delegate(object val) { field_v_dataStart = (DateTime)val; }, delegate() { return isDirty_v_dataStart; });
			
			reflect.Register("v_dataStop", null, typeof(DateTime), delegate() { return v_dataStop; }, delegate(object val) { v_dataStop = (DateTime)val; }, delegate(object val) { field_v_dataStop = (DateTime)val; }, delegate() { return isDirty_v_dataStop; });
		}
		
		private void ResetDirty()
		{
			isDirty_v_aktData = false;
			isDirty_v_dataStart = false;
			isDirty_v_dataStop = false;
		}

		public static KartotekaWyborSprBO Provide(KartotekaWyborOdczyt parentControl)
		{
			return new KartotekaWyborSprBO(parentControl);
		}

		private void TaskInitialize()
		{
			// The scan starts at Data_BO of the grandparent's parameter row; v_aktData is later
			// copied from here, so this must be set first.
			v_dataStart = parent.parent.tableAMParAmorLink18.Data_BO;
			// The stop is the earlier of Data_BZ and day 1 of the month built from MIES and ROK;
			// for example, MIES 6 and ROK 2021 give 01.06.2021, so a Data_BZ in December 2021 is
			// cut back to that date.
			v_dataStop = Numbers.Min(parent.parent.tableAMParAmorLink18.Data_BZ, Language.DVal("01." + Language.Str(parent.parent.tableAMParAmorLink18.MIES, "#2") + "." + Language.Str(parent.parent.tableAMParAmorLink18.ROK, "#4"), "DD.MM.YYYY"));
			v_aktData = v_dataStart;
			// Clears the shared result before the scan; a true left from an earlier run would make
			// RowLoadData return false before the first pass.
			parent.v_jestNrInw = false;
		}
        
		private void RowInitialize()
		{
			// A new KASTRA is built for every pass, and the previous one is dropped without
			// Terminate, which is empty for KASTRA.
			TaskKASTRA = KASTRA.Provide(this);
			TaskKASTRA.Run();
			// The date moves on only after the lookup, so the first pass checks the period of
			// v_dataStart and the next pass checks the date after the Dates.Add(0, 1, 0) step.
			v_aktData = Dates.Add(v_aktData, 0, 1, 0);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			// The control stays on FormStack for the whole loop and is removed only after
			// Terminate.
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// The loop keeps running while RowLoadData returns true; if v_dataStart is already at
			// or past v_dataStop, no KASTRA runs and v_jestNrInw stays false.
			for (int loop=0; RowLoadData(loop); loop++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (!(TaskKASTRA == null))
			{
				TaskKASTRA.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (!(TaskKASTRA == null))
			{
				TaskKASTRA.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are disabled during the load and enabled again on both exits.
			executionControl.DisableKeys = true;
			bool loadResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// DataInitialize always succeeds, so this test alone ends the scan: the date has
			// reached v_dataStop, or a previous KASTRA pass has found a matching row.
			bool checkUser = v_aktData >= v_dataStop || parent.v_jestNrInw;
			if ((loadResult && !(checkUser)))
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Forwards keys only to the latest KASTRA, whose ProcessKeys ignores them, and always
		/// reports false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskKASTRA != null)
				TaskKASTRA.ProcessKeys(sendKeyBack);
				
			return false;
		}
	}
	
	/// <summary>
	/// Performs one existence lookup per Run, for the year and month of parent.v_aktData and the
	/// KRST and NrInw of parent.parent, and reports the result through two boolean flags.
	/// </summary>
	public class KASTRA
	{

		private const String format_v_jest_kastra = "X";
		private const String format_v_jest_dokoper = "X";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public bool field_v_jest_kastra = false;
		public bool isDirty_v_jest_kastra = false;
		public bool field_v_jest_dokoper = false;
		public bool isDirty_v_jest_dokoper = false;

		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public KartotekaWyborSprBO parent;
		/// <summary>
		/// Both sources stay null until InitDatabase runs; DataInitialize skips a table whose
		/// source is null and leaves that table's flag unchanged.
		/// </summary>
		private DataEngine DataSource1tableAMNKaSTra = null;
		private DataEngine DataSource8tableAMDokOper = null;
		public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink1 = new RalsaDex.TableAMNKaSTra();
		public RalsaDex.TableAMDokOper tableAMDokOperLink8 = new RalsaDex.TableAMDokOper();

		public KASTRA()
		{
			RegisterFields();
		}
		
		public KASTRA(KartotekaWyborSprBO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual String Formatv_jest_kastra
		{
			get { return format_v_jest_kastra; }
		}
		
		public virtual bool v_jest_kastra
		{
			get { return field_v_jest_kastra; }
			set
			{
				if (field_v_jest_kastra != value)
				{
					field_v_jest_kastra = value;
					isDirty_v_jest_kastra = true; handlerUpdate_v_jest_kastra?.Invoke(this, null);
				}
			}
		}
		
		public virtual String v_jest_kastra_String
		{
			get { return Language.Str(v_jest_kastra, format_v_jest_kastra); }
			set { v_jest_kastra = Language.ValBool(value, format_v_jest_kastra, null, false); }
		}
		
		public virtual String Formatv_jest_dokoper
		{
			get { return format_v_jest_dokoper; }
		}
		
		public virtual bool v_jest_dokoper
		{
			get { return field_v_jest_dokoper; }
			set
			{
				if (field_v_jest_dokoper != value)
				{
					field_v_jest_dokoper = value;
					isDirty_v_jest_dokoper = true; handlerUpdate_v_jest_dokoper?.Invoke(this, null);
				}
			}
		}
		
		public virtual String v_jest_dokoper_String
		{
			get { return Language.Str(v_jest_dokoper, format_v_jest_dokoper); }
			set { v_jest_dokoper = Language.ValBool(value, format_v_jest_dokoper, null, false); }
		}
		private EventHandler handlerUpdate_v_jest_kastra;
		
		public event EventHandler eventUpdate_v_jest_kastra { add { handlerUpdate_v_jest_kastra += value;  } remove { handlerUpdate_v_jest_kastra -= value;  } }
		private EventHandler handlerUpdate_v_jest_dokoper;
		
		public event EventHandler eventUpdate_v_jest_dokoper { add { handlerUpdate_v_jest_dokoper += value;  } remove { handlerUpdate_v_jest_dokoper -= value;  } }

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			reflect.Register("v-jest kastra", null, typeof(bool), delegate() { return v_jest_kastra; }, delegate(object val) { v_jest_kastra = (bool)val; }, delegate(object val) { field_v_jest_kastra = (bool)val; }, delegate() { return isDirty_v_jest_kastra; });
			// The table columns are registered into the same FieldStack as the flags, so
			// ResetDirty must also reset both tables.
			tableAMNKaSTraLink1.RegisterRok(reflect);
			tableAMNKaSTraLink1.RegisterMiesiac(reflect);
			tableAMNKaSTraLink1.RegisterKRST(reflect);
			tableAMNKaSTraLink1.RegisterNrInw(reflect);
			
			reflect.Register("v-jest dokoper", null, typeof(bool), delegate() { return v_jest_dokoper; }, delegate(object val) { v_jest_dokoper = (bool)val; }, delegate(object val) { field_v_jest_dokoper = (bool)val; }, delegate() { return isDirty_v_jest_dokoper; });
			tableAMDokOperLink8.RegisterRok(reflect);
			tableAMDokOperLink8.RegisterMies(reflect);
			tableAMDokOperLink8.RegisterKRST(reflect);
			tableAMDokOperLink8.RegisterNrInw(reflect);
			tableAMDokOperLink8.RegisterSyDok(reflect);
			tableAMDokOperLink8.RegisterNR_dokumentu(reflect);
		}
		
		private void ResetDirty()
		{
			isDirty_v_jest_kastra = false;
			isDirty_v_jest_dokoper = false;
			tableAMNKaSTraLink1.ResetDirty();
			tableAMDokOperLink8.ResetDirty();
		}

		public static KASTRA Provide(KartotekaWyborSprBO parentControl)
		{
			return new KASTRA(parentControl);
		}

		private void RowInitialize()
		{
			// The OR makes the shared flag sticky: once one pass finds a row, later passes cannot
			// turn it false, and the outer loop stops.
			parent.parent.v_jestNrInw = (parent.parent.v_jestNrInw || (v_jest_kastra || v_jest_dokoper));
		}

		private void InitDatabase()
		{
			tableAMNKaSTraLink1.SetFields("Rok,Miesiac,KRST,NrInw");
			tableAMNKaSTraLink1.CreateTable();
			// The filter matches all four columns exactly, and the ordering uses key 1;
			// DataInitialize fills the @...Min parameters before each read.
			tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(1, true));
			DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();
			
			tableAMDokOperLink8.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu");
			tableAMDokOperLink8.CreateTable();
			tableAMDokOperLink8.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMDokOperLink8.SetOrder(tableAMDokOperLink8.GetKey(1, true));
			DataSource8tableAMDokOper = tableAMDokOperLink8.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// The filters and sources must exist before the first RowLoadData, or DataInitialize
			// would skip both lookups.
			InitDatabase();
			for (int loop=0; RowLoadData(loop); loop++)
			{
				RowInitialize();
				// All three modes trigger the same Update on both tables.
				if (executionControl.IsCreateMode)
				{
					tableAMNKaSTraLink1.Update();
					tableAMDokOperLink8.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMNKaSTraLink1.Update();
					tableAMDokOperLink8.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMNKaSTraLink1.Update();
					tableAMDokOperLink8.Update();
				}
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
			bool checkData = true;
			bool checkCache = checkData;
			// A load happens only while CurrentDataRow is -1; the first load sets it to 0, so the
			// next call returns false and Run makes at most one pass.
			if (executionControl.CurrentDataRow == -1)
			{
				checkCache = false;
			}
			if (checkCache && checkData)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			bool loadResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (loadResult)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			// Identities are cleared first, so a table that finds no row keeps no identity from
			// earlier.
			tableAMNKaSTraLink1.ResetIdentity();
			tableAMDokOperLink8.ResetIdentity();
			if (!(DataSource1tableAMNKaSTra == null))
			{
				// Query values come from the parent's current date and the grandparent's keys; a
				// v_aktData in March 2021 gives Rok 2021 and the month that Dates.Month reports
				// for it.
				DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok(parent.v_aktData.Year));
				DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok(parent.v_aktData.Year));
				DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac(Dates.Month(parent.v_aktData)));
				DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac(Dates.Month(parent.v_aktData)));
				DataSource1tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink1.PrepareKRST(parent.parent.v_KRST));
				DataSource1tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink1.PrepareKRST(parent.parent.v_KRST));
				DataSource1tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink1.PrepareNrInw(parent.parent.v_NrInw));
				DataSource1tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink1.PrepareNrInw(parent.parent.v_NrInw));
				DataSource1tableAMNKaSTra.ReinitSource();
			}
			if (!(DataSource1tableAMNKaSTra == null))
			{
				// Only the first row is read; having any match sets v_jest_kastra, and no match
				// zeroes the fields and clears the flag.
				if (DataSource1tableAMNKaSTra.HasRow(0))
				{
					DataRowView row = DataSource1tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink1.ReadIdentity(row);
					tableAMNKaSTraLink1.ReadRok(row);
					tableAMNKaSTraLink1.ReadMiesiac(row);
					tableAMNKaSTraLink1.ReadKRST(row);
					tableAMNKaSTraLink1.ReadNrInw(row);
					v_jest_kastra = true;
				}
				else
				{
					// Reset table identity
					tableAMNKaSTraLink1.ResetIdentity();
					// Reset table fields
					tableAMNKaSTraLink1.Rok = 0;
					tableAMNKaSTraLink1.Miesiac = 0;
					tableAMNKaSTraLink1.KRST = 0;
					tableAMNKaSTraLink1.NrInw = "";
					v_jest_kastra = false;
				}
			}
			if (!(DataSource8tableAMDokOper == null))
			{
				DataSource8tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink8.PrepareRok(parent.v_aktData.Year));
				DataSource8tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink8.PrepareRok(parent.v_aktData.Year));
				DataSource8tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink8.PrepareMies(Dates.Month(parent.v_aktData)));
				DataSource8tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink8.PrepareMies(Dates.Month(parent.v_aktData)));
				DataSource8tableAMDokOper.AddQuery("KRSTMin", tableAMDokOperLink8.PrepareKRST(parent.parent.v_KRST));
				DataSource8tableAMDokOper.AddQuery("KRSTMax", tableAMDokOperLink8.PrepareKRST(parent.parent.v_KRST));
				DataSource8tableAMDokOper.AddQuery("NrInwMin", tableAMDokOperLink8.PrepareNrInw(parent.parent.v_NrInw));
				DataSource8tableAMDokOper.AddQuery("NrInwMax", tableAMDokOperLink8.PrepareNrInw(parent.parent.v_NrInw));
				DataSource8tableAMDokOper.ReinitSource();
			}
			if (!(DataSource8tableAMDokOper == null))
			{
				// Works like the first table, but with Mies, SyDok and NR_dokumentu; a match sets
				// v_jest_dokoper.
				if (DataSource8tableAMDokOper.HasRow(0))
				{
					DataRowView row = DataSource8tableAMDokOper.ReadRow(0);
					tableAMDokOperLink8.ReadIdentity(row);
					tableAMDokOperLink8.ReadRok(row);
					tableAMDokOperLink8.ReadMies(row);
					tableAMDokOperLink8.ReadKRST(row);
					tableAMDokOperLink8.ReadNrInw(row);
					tableAMDokOperLink8.ReadSyDok(row);
					tableAMDokOperLink8.ReadNR_dokumentu(row);
					v_jest_dokoper = true;
				}
				else
				{
					// Reset table identity
					tableAMDokOperLink8.ResetIdentity();
					// Reset table fields
					tableAMDokOperLink8.Rok = 0;
					tableAMDokOperLink8.Mies = 0;
					tableAMDokOperLink8.KRST = 0;
					tableAMDokOperLink8.NrInw = "";
					tableAMDokOperLink8.SyDok = "";
					tableAMDokOperLink8.NR_dokumentu = 0;
					v_jest_dokoper = false;
				}
			}
			// Always true, whatever the lookups found, so only the CurrentDataRow check in
			// RowLoadData limits the loop.
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			
			// Ignores the key request and always returns false.
			return false;
		}
	}
}
