/*
 * Four batch tasks share one runtime loop: Run pushes an ExecutionControl onto FormStack, prepares
 * state, calls RowLoadData with row numbers 0, 1, 2… until it returns false, runs RowInitialize
 * (and, in the table tasks, the mode-dependent write) for each loaded row, then calls Terminate
 * and removes the control. CzynNiecz walks positions 1 to 12 of the MiesSezon string held two
 * levels above its Sezon parent, flags each position holding c or C, and counts them into IloMies.
 * Licz_Cz_skl totals the Ilo column of TableAMCzSkl rows matching the parent's Rok, Miesiac, KRST
 * and optionally NrInw, and stores the total as text in SumaIloCzSkl. WykazUb loads one
 * TableKaOpis record for the current document and, when its Ubezp flag is set, starts Wykaz_Ubezp,
 * which finds or prepares the matching TableWykazUb record, fills its account fields, description
 * and status N, and writes it.
 */
#pragma warning disable 1591

namespace ZenteNor.PlusPrzekazywanie_PR_MILARO
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.OleDb;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;
	using ZenteNor;
	using RalsaDex;

	public class CzynNiecz
	{
		/// <summary>
		/// Display mask for v_i, used by v_i_String for both formatting and parsing and returned by
		/// Formatv_i.
		/// </summary>
		private const string format_v_i = "##";


		/*** Fields ***/

		public ExecutionControl executionControl;

		/// <summary>
		/// Field registry built in RegisterFields; RowInitialize writes its month flags through it
		/// by slot number rather than by name.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Backing store for v_i: the current position, 1 to 12 while rows run and 13 after the
		/// last; the raw setter registered in RegisterFields writes here directly, bypassing the
		/// dirty flag and the update event.
		/// </summary>
		public int field_v_i;

		/// <summary>
		/// Set by the v_i setter on a real change and cleared by ResetDirty after each row load, so
		/// it reports only changes made since the last load.
		/// </summary>
		public bool isDirty_v_i;

		/* parent */
		[ParentProgram(false, true)]
		public Sezon parent;
		/* Events */

		private EventHandler handlerUpdate_v_i;

		/*** Construction ***/

		public CzynNiecz()
		{
			RegisterFields();
		}

		public CzynNiecz(Sezon parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		/*** Properties ***/


		/* v-i */

		public virtual string Formatv_i
		{
			get
			{
				return format_v_i;
			}
		}

		public virtual int v_i
		{
			get
			{
				return field_v_i;
			}
			set
			{
				// Assigning the value already held does nothing: no dirty flag and no
				// eventUpdate_v_i call.
				if (field_v_i != value)
				{
					field_v_i = value;
					isDirty_v_i = true;
					// Raised with null event args; subscribers get only the sender.
					if (handlerUpdate_v_i != null) handlerUpdate_v_i(this, null);
				}
			}
		}

		public virtual string v_i_String
		{
			get
			{
				return Language.Str(v_i, format_v_i);
			}
			set
			{
				// Parses the text with the same ## mask; the result goes through the v_i setter,
				// so dirty tracking and the update event still apply.
				v_i = Language.ValInt(value, format_v_i, null);
			}
		}

		/*** Events ****/
 
		public event EventHandler eventUpdate_v_i
		{
			add { handlerUpdate_v_i += value; }
			remove { handlerUpdate_v_i -= value; }
		}

		/*** Methods ***/

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			// Registers v-i with four delegates: a getter, a setter through the property (marks
			// dirty, raises the event), a raw setter that writes field_v_i only, and a reader of
			// the dirty flag.
			reflect.Register("v-i", null, typeof(System.Int32), delegate { return v_i; }, delegate(object val) { this.v_i = (int)val; }, delegate(object val) { this.field_v_i = (int)val; }, delegate { return isDirty_v_i; });
		}

		private void ResetDirty()
		{
			isDirty_v_i = false;
		}

		/// <summary>
		/// Returns a new instance on each call, so v_i and its dirty flag start at their defaults
		/// until TaskInitialize runs.
		/// </summary>
		public static CzynNiecz Provide(Sezon parentControl)
		{
			CzynNiecz instance = new CzynNiecz(parentControl);

			return instance;
		}

		private void TaskInitialize()
		{
			// IloMies lives on the parent and RowInitialize only adds to it, so without this reset
			// a second Run would count on top of the previous total.
			parent.tableAMSezonLink0.IloMies = 0;
			// Start at position 1; RowLoadData ends the loop once v_i passes 12.
			v_i = 1;
		}

		private void RowInitialize()
		{
			// Takes one character of MiesSezon at position v_i, upper-cases and trims it, and
			// stores whether it equals C into the slot FieldNum(233) offset by v_i - 1, so v_i 1
			// writes that slot itself and v_i 12 the slot eleven past it. Example: c at position 3
			// sets the slot at offset 2 to true.
			reflect.FieldSetCurr(reflect.FieldNum(233) + v_i - 1, Strings.StrEquals(Strings.STrim(Strings.SSubstring(parent.parent.parent.tableAMDokOperLink16.MiesSezon, v_i, 1).ToUpper()), "C"));
			// The same test adds 1 to IloMies for each flagged position; with C at positions 1, 2
			// and 12 the total after the loop is 3.
			parent.tableAMSezonLink0.IloMies = parent.tableAMSezonLink0.IloMies + (Strings.StrEquals(Strings.STrim(Strings.SSubstring(parent.parent.parent.tableAMDokOperLink16.MiesSezon, v_i, 1).ToUpper()), "C") ? 1 : 0);
			// Advancing after both uses moves the loop toward the v_i > 12 stop in RowLoadData.
			v_i = (v_i + 1);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);

			// The control stays on FormStack for the whole loop and is removed only after
			// Terminate.
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// With v_i starting at 1, rows 0 to 11 run with v_i 1 to 12; on the 13th call v_i is
			// 13 and CurrentDataRow is already set, so the loop stops after exactly 12 rows.
			for (int CurrentRow = 0; (RowLoadData(CurrentRow)); CurrentRow++)
			{
				RowInitialize();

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
			// Keys stay disabled while a row loads and are re-enabled on every return path below.
			executionControl.DisableKeys = true;
			bool rc;
			// Evaluated before loading, so it sees the v_i left by the previous RowInitialize.
			bool EndCondition = v_i > 12;
			/* Early exit */
			if (!(executionControl.CurrentDataRow == -1))
			{
				// The stop test applies only once CurrentDataRow has been set by an earlier load;
				// while it is -1 the row loads whatever v_i holds.
				if (EndCondition)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			rc = DataInitialize(RowNumber);
			// Recorded even when DataInitialize fails, which arms the early-exit test for the next
			// call.
			executionControl.CurrentDataRow = RowNumber;

			if (rc)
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
			// No data source here: every call succeeds, so only the v_i test ends the loop.
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return (false);
		}
		/*** End ***/

	}
}

namespace ZenteNor.PlusPrzekazywanie_PR_MILARO
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.OleDb;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;
	using ZenteNor;
	using RalsaDex;

	public class Licz_Cz_skl
	{

		/*** Models ***/

		public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();

		/*** Constants ***/

		private const string format_v_ilo = "######";


		/*** Fields ***/
		public ExecutionControl executionControl;

		public FieldStack reflect;

		/// <summary>
		/// Running total of Ilo over the loaded rows; a new instance starts at 0 and nothing in
		/// this class resets it.
		/// </summary>
		public int field_v_ilo;

		public bool isDirty_v_ilo;

		/* parent */
		[ParentProgram(false, true)]
		public Przekazywanie parent;

		/*** Data sources ***/

		public DataEngine DataSourcetableAMCzSkl;

		/* Events */

		private EventHandler handlerUpdate_v_ilo;

		/*** Construction ***/

		public Licz_Cz_skl()
		{
			RegisterFields();
		}

		public Licz_Cz_skl(Przekazywanie parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		/*** Properties ***/


		/* v-ilo */

		public virtual string Formatv_ilo
		{
			get
			{
				return format_v_ilo;
			}
		}

		public virtual int v_ilo
		{
			get
			{
				return field_v_ilo;
			}
			set
			{
				if (field_v_ilo != value)
				{
					field_v_ilo = value;
					isDirty_v_ilo = true;
					if (handlerUpdate_v_ilo != null) handlerUpdate_v_ilo(this, null);
				}
			}
		}

		public virtual string v_ilo_String
		{
			get
			{
				return Language.Str(v_ilo, format_v_ilo);
			}
			set
			{
				v_ilo = Language.ValInt(value, format_v_ilo, null);
			}
		}

		/*** Events ****/
 
		public event EventHandler eventUpdate_v_ilo
		{
			add { handlerUpdate_v_ilo += value; }
			remove { handlerUpdate_v_ilo -= value; }
		}

		/*** Methods ***/
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMCzSkl.RegisterRok(reflect);
			tableAMCzSkl.RegisterMiesiac(reflect);
			tableAMCzSkl.RegisterKRST(reflect);
			tableAMCzSkl.RegisterNrInw(reflect);
			tableAMCzSkl.RegisterIlo(reflect);

			// v-ilo sits between Ilo and NrCzSkl in the registry, so code that addresses fields by
			// slot number depends on this order.
			reflect.Register("v-ilo", null, typeof(System.Int32), delegate { return v_ilo; }, delegate(object val) { this.v_ilo = (int)val; }, delegate(object val) { this.field_v_ilo = (int)val; }, delegate { return isDirty_v_ilo; });
			tableAMCzSkl.RegisterNrCzSkl(reflect);
		}

		private void ResetDirty()
		{
			isDirty_v_ilo = false;

			// Clears the row buffer's dirty flags together with v_ilo's.
			tableAMCzSkl.ResetDirty();
		}

		public static Licz_Cz_skl Provide(Przekazywanie parentControl)
		{
			Licz_Cz_skl instance = new Licz_Cz_skl(parentControl);

			return instance;
		}
		private void TaskFinalize()
		{
			// Runs once after the last row: the total is formatted with the #6 mask and stored as
			// text on the parent's TableAMNKaSTra record. Example: rows with Ilo 2, 3 and 5 leave
			// v_ilo at 10, and that value is what gets formatted.
			parent.tableAMNKaSTraLink0.SumaIloCzSkl = Language.Str(v_ilo, "#6");
		}

		private void RowInitialize()
		{
			// Adds the current row's Ilo; the int cast applies to the sum, after the addition.
			v_ilo = (int)(v_ilo + tableAMCzSkl.Ilo);
		}

		private void InitDatabase()
		{
			// The mode is restored before the query is built, because both DataInitialize and Run
			// branch on it.
			executionControl.RestoreCurrentMode();
			tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,Ilo,NrCzSkl");
			tableAMCzSkl.CreateTable();

			// Rok, Miesiac and KRST must match exactly; the NrInw test is skipped when
			// @NrInwMinOption equals 1. Only the Min parameters appear in this text.
			tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// A custom sort from the execution control takes precedence; otherwise rows follow the
			// table's key 1.
			tableAMCzSkl.SetOrder((executionControl.IsCustomSort) ? (executionControl.CustomSort) : (tableAMCzSkl.GetKey(1, true) ));

			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();


			// If GetSource returns null no parameters are added and DataInitialize returns false
			// at once, so no rows are summed and the total stays 0.
			if (DataSourcetableAMCzSkl != null)
			{
				DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(parent.tableAMNKaSTraLink0.Rok));
				DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(parent.tableAMNKaSTraLink0.Rok));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac(parent.tableAMNKaSTraLink0.Miesiac));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac(parent.tableAMNKaSTraLink0.Miesiac));
				DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(parent.tableAMNKaSTraLink0.KRST));
				DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST(parent.tableAMNKaSTraLink0.KRST));
				// NrInw values go in through AddOption rather than AddQuery, matching the option
				// test in the filter.
				DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.tableAMNKaSTraLink0.NrInw));
				DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.tableAMNKaSTraLink0.NrInw));
				DataSourcetableAMCzSkl.InitSource();
				}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);

			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int CurrentRow = 0; (RowLoadData(CurrentRow)); CurrentRow++)
			{
				RowInitialize();
				// The mode branches are separate ifs; each true one runs its write after the row
				// has been added to the total.
				if (executionControl.IsCreateMode)
				{
					tableAMCzSkl.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMCzSkl.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMCzSkl.Delete();
				}

				executionControl.ApplicationEvents();
			}
			// TaskFinalize runs after the loop and before Terminate, so the total is stored even
			// when no rows matched.
			TaskFinalize();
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
			bool rc;
			rc = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// No stop condition of its own: the loop ends only when DataInitialize returns false.
			bool EndCondition = false;

			if (rc && !EndCondition)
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
			// Outside create mode the row comes from the data source at RowNumber; a null source
			// or a row number that HasRow rejects returns false, which ends Run's loop.
			if (!(executionControl.IsCreateMode))
			{
				tableAMCzSkl.ResetIdentity();

				if (DataSourcetableAMCzSkl == null) { return false; }

				if (!(DataSourcetableAMCzSkl.HasRow(RowNumber))) { return false; }

				DataRowView rowtableAMCzSkl = DataSourcetableAMCzSkl.ReadRow(RowNumber);
				// Identity is read first, then the column values of the same row.
				tableAMCzSkl.ReadIdentity(rowtableAMCzSkl);
				tableAMCzSkl.ReadRok(rowtableAMCzSkl);
				tableAMCzSkl.ReadMiesiac(rowtableAMCzSkl);
				tableAMCzSkl.ReadKRST(rowtableAMCzSkl);
				tableAMCzSkl.ReadNrInw(rowtableAMCzSkl);
				tableAMCzSkl.ReadIlo(rowtableAMCzSkl);
				tableAMCzSkl.ReadNrCzSkl(rowtableAMCzSkl);
			}
			else
			{
				// In create mode nothing is read: the buffer is cleared to zeros and empty text,
				// and true is returned for every row number.
				tableAMCzSkl.ResetIdentity();
				tableAMCzSkl.Rok = 0;
				tableAMCzSkl.Miesiac = 0;
				tableAMCzSkl.KRST = 0;
				tableAMCzSkl.NrInw = "";
				tableAMCzSkl.Ilo = 0;
				tableAMCzSkl.NrCzSkl = 0;
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return (false);
		}
		/*** End ***/

	}
}

namespace ZenteNor.PlusPrzekazywanie_PR_MILARO
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.OleDb;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;
	using ZenteNor;
	using RalsaDex;

	public class WykazUb
	{

		/*** Models ***/

		public TableKaOpis tableKaOpisLink0 = new TableKaOpis();

		/*** Fields ***/

		public ExecutionControl executionControl;

		public FieldStack reflect;


		/* parent */
		[ParentProgram(false, true)]
		public Przekazywanie parent;
		/*** Data sources ***/

		private DataEngine DataSource0tableKaOpis;

		/*** Programs ***/

		public Wykaz_Ubezp TaskWykaz_Ubezp;

		/*** Construction ***/

		public WykazUb()
		{
			RegisterFields();
		}

		public WykazUb(Przekazywanie parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		/*** Methods ***/
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableKaOpisLink0.RegisterRokS(reflect);
			tableKaOpisLink0.RegisterGrNum(reflect);
			tableKaOpisLink0.RegisterNrDok(reflect);
			tableKaOpisLink0.RegisterUbezp(reflect);
			tableKaOpisLink0.RegisterKRST(reflect);
			tableKaOpisLink0.RegisterNrInw(reflect);
		}

		private void ResetDirty()
		{
			tableKaOpisLink0.ResetDirty();
		}

		public static WykazUb Provide(Przekazywanie parentControl)
		{
			WykazUb instance = new WykazUb(parentControl);
			return instance;
		}
		private void RowInitialize()
		{
			// The child task starts only when the loaded record's Ubezp flag is set; the instance
			// is kept so Terminate, CloseForm and ProcessKeys can forward to it.
			if (tableKaOpisLink0.Ubezp.Tak_Nie_P)
			{
				TaskWykaz_Ubezp = Wykaz_Ubezp.Provide(this);
				TaskWykaz_Ubezp.Run();
			}
		}

		private void InitDatabase()
		{
			tableKaOpisLink0.SetFields("RokS,GrNum,NrDok,Ubezp,KRST,NrInw,SyZak,SyStan,SyMod");
			tableKaOpisLink0.CreateTable();

			// One document is selected by RokS, GrNum and NrDok; the parameter values are supplied
			// on each load in DataInitialize, not here.
			tableKaOpisLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			// Ordered by key 6 of TableKaOpis; only the first row of the result is read.
			tableKaOpisLink0.SetOrder(tableKaOpisLink0.GetKey(6, true));

			DataSource0tableKaOpis = tableKaOpisLink0.GetSource();


		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);

			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int CurrentRow = 0; (RowLoadData(CurrentRow)); CurrentRow++)
			{
				RowInitialize();
				// Create, update and delete modes all end in the same Update call on the loaded
				// record.
				if (executionControl.IsCreateMode)
				{
					tableKaOpisLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableKaOpisLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableKaOpisLink0.Update();
				}

				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			// Forwards only when a child task was started during this run.
			if (TaskWykaz_Ubezp != null) { TaskWykaz_Ubezp.Terminate(); };
		}

		public virtual void CloseForm()
		{
			if (TaskWykaz_Ubezp != null) { TaskWykaz_Ubezp.CloseForm(); };
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool rc;
			// Always true, so the early exit fires on any call after CurrentDataRow is set: at
			// most one row loads per Run, and none if CurrentDataRow is not -1 at the first call.
			bool EndCondition = true;
			/* Early exit */
			if (!(executionControl.CurrentDataRow == -1))
			{
				if (EndCondition)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			rc = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;

			if (rc)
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
			tableKaOpisLink0.ResetIdentity();

			if (DataSource0tableKaOpis != null)
			{
				// Parameters are taken fresh on each load from tablePrzekazywanie two levels up,
				// so the lookup follows whatever document that object holds at that moment.
				DataSource0tableKaOpis.AddQuery("RokSMin", tableKaOpisLink0.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource0tableKaOpis.AddQuery("RokSMax", tableKaOpisLink0.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource0tableKaOpis.AddQuery("GrNumMin", tableKaOpisLink0.PrepareGrNum(parent.parent.tablePrzekazywanie.GrNum));
				DataSource0tableKaOpis.AddQuery("GrNumMax", tableKaOpisLink0.PrepareGrNum(parent.parent.tablePrzekazywanie.GrNum));
				DataSource0tableKaOpis.AddQuery("NrDokMin", tableKaOpisLink0.PrepareNrDok(parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu));
				DataSource0tableKaOpis.AddQuery("NrDokMax", tableKaOpisLink0.PrepareNrDok(parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu));

				DataSource0tableKaOpis.ReinitSource();
			}

			if (DataSource0tableKaOpis != null)
			{
				// Only row 0 is read; any further matches are ignored.
				if (DataSource0tableKaOpis.HasRow(0))
				{
					DataRowView rowtableKaOpis0 = DataSource0tableKaOpis.ReadRow(0);
					tableKaOpisLink0.ReadIdentity(rowtableKaOpis0);
					tableKaOpisLink0.ReadRokS(rowtableKaOpis0);
					tableKaOpisLink0.ReadGrNum(rowtableKaOpis0);
					tableKaOpisLink0.ReadNrDok(rowtableKaOpis0);
					tableKaOpisLink0.ReadUbezp(rowtableKaOpis0);
					tableKaOpisLink0.ReadKRST(rowtableKaOpis0);
					tableKaOpisLink0.ReadNrInw(rowtableKaOpis0);
				}
				else

				{
					// No match: the buffer is cleared with Ubezp false, so RowInitialize does not
					// start the child task.
					tableKaOpisLink0.ResetIdentity();
					tableKaOpisLink0.RokS.Rok = 0;
					tableKaOpisLink0.GrNum = "";
					tableKaOpisLink0.NrDok.NR_dokumentu = 0;
					tableKaOpisLink0.Ubezp.Tak_Nie_P = false;
					tableKaOpisLink0.KRST.KRST = 0;
					tableKaOpisLink0.NrInw.S_Indeks = "";
				}
			}
			// Returns true even when nothing matched, so one row runs whenever the early exit does
			// not fire.
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskWykaz_Ubezp !=null)
				{
					// Keys go to the child task, but its result is discarded and false is returned
					// regardless.
					TaskWykaz_Ubezp.ProcessKeys(sendKeyBack);
				}
			
			return (false);
		}
		/*** End ***/

	}
}

namespace ZenteNor.PlusPrzekazywanie_PR_MILARO
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.OleDb;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;
	using ZenteNor;
	using RalsaDex;

	public class Wykaz_Ubezp
	{

		/*** Models ***/

		public TableWykazUb tableWykazUbLink0 = new TableWykazUb();

		/*** Fields ***/
		public ExecutionControl executionControl;

		public FieldStack reflect;

		/* parent */
		[ParentProgram(false, true)]
		public WykazUb parent;
		/*** Data sources ***/

		private DataEngine DataSource0tableWykazUb;

		/*** Construction ***/

		public Wykaz_Ubezp()
		{
			RegisterFields();
		}

		public Wykaz_Ubezp(WykazUb parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		/*** Methods ***/
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableWykazUbLink0.RegisterRok(reflect);
			tableWykazUbLink0.RegisterKRST(reflect);
			tableWykazUbLink0.RegisterNrInw(reflect);
			tableWykazUbLink0.RegisterSyZak(reflect);
			tableWykazUbLink0.RegisterSyStan(reflect);
			tableWykazUbLink0.RegisterSyMod(reflect);
			tableWykazUbLink0.RegisterOpis1(reflect);
			tableWykazUbLink0.RegisterSatusUb(reflect);
			tableWykazUbLink0.RegisterLog1(reflect);
			tableWykazUbLink0.RegisterLog2(reflect);
			tableWykazUbLink0.RegisterLog3(reflect);
			tableWykazUbLink0.RegisterStr1(reflect);
			tableWykazUbLink0.RegisterStr2(reflect);
		}

		private void ResetDirty()
		{
			tableWykazUbLink0.ResetDirty();
		}

		public static Wykaz_Ubezp Provide(WykazUb parentControl)
		{
			Wykaz_Ubezp instance = new Wykaz_Ubezp(parentControl);
			return instance;
		}
		private void RowInitialize()
		{
			// Copies SyZak, SyStan and SyMod as ints from tableAMDokOperLink16, three parent
			// levels up.
			tableWykazUbLink0.SyZak.SY_zakladu_Z = (int)parent.parent.parent.tableAMDokOperLink16.SyZak;
			tableWykazUbLink0.SyStan.Konto_anal_ = (int)parent.parent.parent.tableAMDokOperLink16.SyStan;
			tableWykazUbLink0.SyMod.Konto_anal_ = (int)parent.parent.parent.tableAMDokOperLink16.SyMod;
			// Builds Dok. + trimmed SyDok + / + document number + z + year + / + month; the number
			// and month are formatted then trimmed, which drops any padding their masks add, while
			// the year is not trimmed. Example: SyDok AB and number 15 give text starting
			// Dok.AB/15 z.
			tableWykazUbLink0.Opis1.S_Opis = "Dok." + Strings.STrim(parent.parent.parent.tableAMDokOperLink16.SyDok) + "/" + Strings.STrim(Language.Str(parent.parent.parent.tableAMDokOperLink16.NR_dokumentu, "#6")) + " z " + Language.Str(parent.parent.parent.tableAMDokOperLink16.Rok, "#4") + "/" + Strings.STrim(Language.Str(parent.parent.parent.tableAMDokOperLink16.Mies, "#2"));
			// Status N is set on every run, replacing any status read from an existing record.
			tableWykazUbLink0.SatusUb = "N";
		}

		private void InitDatabase()
		{
			tableWykazUbLink0.SetFields("Rok,KRST,NrInw,SyZak,SyStan,SyMod,Opis1,SatusUb,Log1,Log2,Log3,Str1,Str2");
			tableWykazUbLink0.CreateTable();

			// The record is matched by Rok, KRST and NrInw; values are supplied per load in
			// DataInitialize.
			tableWykazUbLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableWykazUbLink0.SetOrder(tableWykazUbLink0.GetKey(1, true));

			DataSource0tableWykazUb = tableWykazUbLink0.GetSource();


		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);

			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int CurrentRow = 0; (RowLoadData(CurrentRow)); CurrentRow++)
			{
				RowInitialize();
				// Every mode branch, select mode included, calls Write, so the record is written
				// whichever of these modes is active.
				if (executionControl.IsCreateMode)
				{
					tableWykazUbLink0.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableWykazUbLink0.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableWykazUbLink0.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableWykazUbLink0.Write();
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
			bool rc;
			// Always true: as in WykazUb, at most one row loads per Run.
			bool EndCondition = true;
			/* Early exit */
			if (!(executionControl.CurrentDataRow == -1))
			{
				if (EndCondition)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			rc = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;

			if (rc)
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
			tableWykazUbLink0.ResetIdentity();

			if (DataSource0tableWykazUb != null)
			{
				// Rok comes from tablePrzekazywanie and KRST and NrInw from tableAMDokOperLink16,
				// both on the object three parent levels up; they are re-added on every load.
				DataSource0tableWykazUb.AddQuery("RokMin", tableWykazUbLink0.PrepareRok(parent.parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource0tableWykazUb.AddQuery("RokMax", tableWykazUbLink0.PrepareRok(parent.parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource0tableWykazUb.AddQuery("KRSTMin", tableWykazUbLink0.PrepareKRST(parent.parent.parent.tableAMDokOperLink16.KRST));
				DataSource0tableWykazUb.AddQuery("KRSTMax", tableWykazUbLink0.PrepareKRST(parent.parent.parent.tableAMDokOperLink16.KRST));
				DataSource0tableWykazUb.AddQuery("NrInwMin", tableWykazUbLink0.PrepareNrInw(parent.parent.parent.tableAMDokOperLink16.NrInw));
				DataSource0tableWykazUb.AddQuery("NrInwMax", tableWykazUbLink0.PrepareNrInw(parent.parent.parent.tableAMDokOperLink16.NrInw));

				DataSource0tableWykazUb.ReinitSource();
			}

			if (DataSource0tableWykazUb != null)
			{
				// Only row 0 of the lookup is used.
				if (DataSource0tableWykazUb.HasRow(0))
				{
					DataRowView rowtableWykazUb0 = DataSource0tableWykazUb.ReadRow(0);
					tableWykazUbLink0.ReadIdentity(rowtableWykazUb0);
					tableWykazUbLink0.ReadRok(rowtableWykazUb0);
					tableWykazUbLink0.ReadKRST(rowtableWykazUb0);
					tableWykazUbLink0.ReadNrInw(rowtableWykazUb0);
					tableWykazUbLink0.ReadSyZak(rowtableWykazUb0);
					tableWykazUbLink0.ReadSyStan(rowtableWykazUb0);
					tableWykazUbLink0.ReadSyMod(rowtableWykazUb0);
					tableWykazUbLink0.ReadOpis1(rowtableWykazUb0);
					tableWykazUbLink0.ReadSatusUb(rowtableWykazUb0);
					tableWykazUbLink0.ReadLog1(rowtableWykazUb0);
					tableWykazUbLink0.ReadLog2(rowtableWykazUb0);
					tableWykazUbLink0.ReadLog3(rowtableWykazUb0);
					tableWykazUbLink0.ReadStr1(rowtableWykazUb0);
					tableWykazUbLink0.ReadStr2(rowtableWykazUb0);
				}
				else

				{
					// No existing record: the key fields are preset from the same values used in
					// the query and the rest cleared, so the record RowInitialize fills and Run
					// writes carries the looked-up key.
					tableWykazUbLink0.ResetIdentity();
					tableWykazUbLink0.Rok.Rok = parent.parent.parent.tablePrzekazywanie.RokS.Rok;
					tableWykazUbLink0.KRST.KRST = (int)parent.parent.parent.tableAMDokOperLink16.KRST;
					tableWykazUbLink0.NrInw.S_Indeks = parent.parent.parent.tableAMDokOperLink16.NrInw;
					tableWykazUbLink0.SyZak.SY_zakladu_Z = 0;
					tableWykazUbLink0.SyStan.Konto_anal_ = 0;
					tableWykazUbLink0.SyMod.Konto_anal_ = 0;
					tableWykazUbLink0.Opis1.S_Opis = "";
					tableWykazUbLink0.SatusUb = "";
					tableWykazUbLink0.Log1 = false;
					tableWykazUbLink0.Log2 = false;
					tableWykazUbLink0.Log3 = false;
					tableWykazUbLink0.Str1 = "";
					tableWykazUbLink0.Str2 = "";
				}
			}
			// Returns true whether or not a record was found, so the single row always runs once
			// loaded.
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return (false);
		}
		/*** End ***/

	}
}
