/*
 * Adjusts one stored component row (TableAMCzSkl) against the document line held by the parent
 * Cz_sklad_. Run builds a query on five key columns taken from the parent's tableCzSklaDok and
 * loads the matching row. If no row matches, it builds a blank buffer with v_jest false instead.
 * RowInitialize then subtracts or adds back the document's quantity and values, depending on flags
 * in tablePrzekazywanie, and Run writes the row with Update. When a row must go, a Skasuj_cz_skl
 * child is created with this object as its parent and run. Terminate, CloseForm and ProcessKeys
 * forward to that child when it exists.
 */
using System;

using System.Data;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusWycofywanie_PR_MILARO
{
	public class Przych_CACZE
	{
		/// <summary>
		/// Buffer for the single component row this task reads and writes; DataInitialize fills it,
		/// and Skasuj_cz_skl reads its NrCzSkl through its parent link as a filter value.
		/// </summary>
		public RalsaDex.TableAMCzSkl tableAMCzSklLink1 = new RalsaDex.TableAMCzSkl();

		/// <summary>
		/// Created only inside RowInitialize when a delete is needed, so it stays null otherwise;
		/// Terminate, CloseForm and ProcessKeys check for null before forwarding to it.
		/// </summary>
		public Skasuj_cz_skl TaskSkasuj_cz_skl;

		[ParentProgram(false, true)]
		public Cz_sklad_ parent;

		/// <summary>
		/// Query source built by InitDatabase; DataInitialize binds parameters to it, so Run must
		/// call InitDatabase before the first RowLoadData.
		/// </summary>
		private DataEngine DataSource1tableAMCzSkl;

		public ExecutionControl executionControl;

		public FieldStack reflect;
#pragma warning disable 1591
		private const string format_v_jest = "X";
		public virtual string Formatv_jest { get { return format_v_jest; } }

		public bool field_v_jest = false;
		public bool isDirty_v_jest = false;
		/// <summary>
		/// The setter only acts on a change: when the value differs it stores it, sets
		/// isDirty_v_jest and raises eventUpdate_v_jest, while assigning the same value does none
		/// of these.
		/// </summary>
		public virtual bool v_jest
		{
			set
			{
				if (field_v_jest != value)
				{
					field_v_jest = value;
					isDirty_v_jest = true;
					if (eventUpdate_v_jest != null) eventUpdate_v_jest(this, null);
				}
			}
			get
			{
				return field_v_jest;
			}
		}
		/// <summary>
		/// Text form of v_jest, parsed with Language.ValBool and printed with Language.Str using
		/// Formatv_jest; the setter goes through v_jest, so it also marks dirty and raises the
		/// event.
		/// </summary>
		public virtual string v_jest_String
		{
			set
			{
				v_jest = Language.ValBool(value, Formatv_jest, null, false);
			}
			get
			{
				return Language.Str(v_jest, Formatv_jest);
			}
		}

		public event EventHandler eventUpdate_v_jest;
		public Przych_CACZE()
		{
			RegisterFields();
		}
		public Przych_CACZE(Cz_sklad_ parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// Registers v-jest with a getter, a setter through the property (dirty flag and
			// event), a setter on field_v_jest that skips both, and a dirty check; the table
			// columns are then registered on the same FieldStack.
			reflect.Register("v-jest", null, typeof(bool), new FieldStack.GetValue(() => v_jest), new FieldStack.SetValue((val) => v_jest = (bool) val), new FieldStack.SetValue((val) => field_v_jest = (bool)val), new FieldStack.IsDirty(() => isDirty_v_jest));
			tableAMCzSklLink1.RegisterRok(reflect);
			tableAMCzSklLink1.RegisterMiesiac(reflect);
			tableAMCzSklLink1.RegisterKRST(reflect);
			tableAMCzSklLink1.RegisterNrInw(reflect);
			tableAMCzSklLink1.RegisterNrCzSkl(reflect);
			tableAMCzSklLink1.RegisterDSP(reflect);
			tableAMCzSklLink1.RegisterNazwa(reflect);
			tableAMCzSklLink1.RegisterIlo(reflect);
			tableAMCzSklLink1.RegisterCena(reflect);
			tableAMCzSklLink1.RegisterWPBrutto(reflect);
			tableAMCzSklLink1.RegisterUmNarast(reflect);
			tableAMCzSklLink1.RegisterSyDost(reflect);
			tableAMCzSklLink1.RegisterWskRozchCa(reflect);
			tableAMCzSklLink1.RegisterDzZakup(reflect);
			tableAMCzSklLink1.RegisterDzPrzych(reflect);
			tableAMCzSklLink1.RegisterDzRozch(reflect);
			tableAMCzSklLink1.RegisterDzEkspl(reflect);
			tableAMCzSklLink1.RegisterRokProd(reflect);
			tableAMCzSklLink1.RegisterMcProd(reflect);
			tableAMCzSklLink1.RegisterNrFabr(reflect);
			tableAMCzSklLink1.RegisterOpis1(reflect);
			tableAMCzSklLink1.RegisterOpis2(reflect);
		}
		/// <summary>
		/// Called after every load so the values DataInitialize assigned, v_jest included, do not
		/// count as edits.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_jest = false;
			tableAMCzSklLink1.ResetDirty();
		}
		public static Przych_CACZE Provide(Cz_sklad_ parentControl)
		{
			return new Przych_CACZE(parentControl);
		}
		private void RowInitialize()
		{
			// v_jest is true only when DataInitialize found a stored row, so neither branch
			// touches a blank buffer. Example: stored Ilo 5, WPBrutto 1000, UmNarast 300 and a
			// document with Ilo 2, WPBrutto 400, UmNarast 100 give Ilo 3, WPBrutto 600, UmNarast
			// 200 and Cena 600 / 3 = 200.
			if ((parent.parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.parent.tablePrzekazywanie.WskPrzychCz) && v_jest)
			{
				tableAMCzSklLink1.Ilo = tableAMCzSklLink1.Ilo - parent.tableCzSklaDok.Ilo;
				tableAMCzSklLink1.WPBrutto = tableAMCzSklLink1.WPBrutto - parent.tableCzSklaDok.WPBrutto.wartosc;
				tableAMCzSklLink1.UmNarast = tableAMCzSklLink1.UmNarast - parent.tableCzSklaDok.UmNarast.wartosc;
				// Cena is recomputed from the adjusted totals rather than kept, so it follows the
				// new quantity; the division goes through Numbers.div.
				tableAMCzSklLink1.Cena = Numbers.div(tableAMCzSklLink1.WPBrutto, tableAMCzSklLink1.Ilo);
				// With WskPrzychCa set the row is always deleted; with only WskPrzychCz it is
				// deleted just when WPBrutto has fallen to exactly 0, as in 400 minus 400.
				if (parent.parent.parent.tablePrzekazywanie.WskPrzychCa || (parent.parent.parent.tablePrzekazywanie.WskPrzychCz && tableAMCzSklLink1.WPBrutto == 0))
				{
					TaskSkasuj_cz_skl = Skasuj_cz_skl.Provide(this);
					TaskSkasuj_cz_skl.Run();
				}
			}
			// Reverse adjustment: the document's amounts are added back, Cena is recomputed and
			// DzRozch is set to DateTime(0); this branch also runs when a WskPrzych flag is set at
			// the same time.
			if (parent.parent.parent.tablePrzekazywanie.WskRozchCz && v_jest)
			{
				tableAMCzSklLink1.Ilo = tableAMCzSklLink1.Ilo + parent.tableCzSklaDok.Ilo;
				tableAMCzSklLink1.WPBrutto = tableAMCzSklLink1.WPBrutto + parent.tableCzSklaDok.WPBrutto.wartosc;
				tableAMCzSklLink1.UmNarast = tableAMCzSklLink1.UmNarast + parent.tableCzSklaDok.UmNarast.wartosc;
				tableAMCzSklLink1.Cena = Numbers.div(tableAMCzSklLink1.WPBrutto, tableAMCzSklLink1.Ilo);
				tableAMCzSklLink1.DzRozch = new DateTime(0);
			}
		}
		private void InitDatabase()
		{
			tableAMCzSklLink1.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl,DSP,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SyDost,WskRozchCa,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
			tableAMCzSklLink1.CreateTable();
			// Every key column must equal its parameter, so the source holds only rows for the
			// parent's exact document line; only the Min parameters appear in the filter.
			tableAMCzSklLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrCzSkl = @NrCzSklMin)");
			tableAMCzSklLink1.SetOrder(tableAMCzSklLink1.GetKey(1, true));
			DataSource1tableAMCzSkl = tableAMCzSklLink1.GetSource();
		}
		public virtual void Run()
		{
			// Pushed onto FormStack for the whole of Run and removed only after Terminate has run.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The body runs at most once: after the first load CurrentDataRow holds 0, so
			// RowLoadData's next call returns false.
			for (int line = 0; RowLoadData(line); line++)
			{
				RowInitialize();
				// Every mode ends in Update of the same buffer; the changes themselves come from
				// RowInitialize, not from the mode.
				if (executionControl.IsCreateMode)
				{
					tableAMCzSklLink1.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMCzSklLink1.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMCzSklLink1.Update();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate()
		{
			if (TaskSkasuj_cz_skl != null)
			{
				TaskSkasuj_cz_skl.Terminate();
			}
		}
		public virtual void CloseForm()
		{
			if (TaskSkasuj_cz_skl != null)
			{
				TaskSkasuj_cz_skl.CloseForm();
			}
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result1;
			bool result2 = true;
			// Any recorded row number other than -1 stops the loop at once, before any read.
			if (System.Convert.ToInt32(executionControl.CurrentDataRow) != -1)
			{
				result1 = result2;
				if (result1)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true, so the first call returns true even when no
			// stored row matched.
			bool dataOk = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (dataOk)
			{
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
			// Parameters are rebound from the parent's current document line before each read, and
			// ReinitSource reruns the query with them.
			tableAMCzSklLink1.ResetIdentity();
			if (DataSource1tableAMCzSkl != null)
			{
				DataSource1tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink1.PrepareRok(parent.tableCzSklaDok.Rok.Rok));
				DataSource1tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink1.PrepareRok(parent.tableCzSklaDok.Rok.Rok));
				DataSource1tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink1.PrepareMiesiac(parent.tableCzSklaDok.Miesiac.Miesiac));
				DataSource1tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink1.PrepareMiesiac(parent.tableCzSklaDok.Miesiac.Miesiac));
				DataSource1tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink1.PrepareKRST(parent.tableCzSklaDok.KRST.KRST));
				DataSource1tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink1.PrepareKRST(parent.tableCzSklaDok.KRST.KRST));
				DataSource1tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink1.PrepareNrInw(parent.tableCzSklaDok.NrInw.S_Indeks));
				DataSource1tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink1.PrepareNrInw(parent.tableCzSklaDok.NrInw.S_Indeks));
				DataSource1tableAMCzSkl.AddQuery("NrCzSklMin", tableAMCzSklLink1.PrepareNrCzSkl(parent.tableCzSklaDok.NrCzSkl.NrCzSkl));
				DataSource1tableAMCzSkl.AddQuery("NrCzSklMax", tableAMCzSklLink1.PrepareNrCzSkl(parent.tableCzSklaDok.NrCzSkl.NrCzSkl));
				DataSource1tableAMCzSkl.ReinitSource();
			}
			if ((DataSource1tableAMCzSkl != null))
			{
				// Only row 0 is read, whatever RowNumber is.
				if (DataSource1tableAMCzSkl.HasRow(0))
				{
					DataRowView rowView = DataSource1tableAMCzSkl.ReadRow(0);
					tableAMCzSklLink1.ReadIdentity(rowView);
					tableAMCzSklLink1.ReadRok(rowView);
					tableAMCzSklLink1.ReadMiesiac(rowView);
					tableAMCzSklLink1.ReadKRST(rowView);
					tableAMCzSklLink1.ReadNrInw(rowView);
					tableAMCzSklLink1.ReadNrCzSkl(rowView);
					tableAMCzSklLink1.ReadDSP(rowView);
					tableAMCzSklLink1.ReadNazwa(rowView);
					tableAMCzSklLink1.ReadIlo(rowView);
					tableAMCzSklLink1.ReadCena(rowView);
					tableAMCzSklLink1.ReadWPBrutto(rowView);
					tableAMCzSklLink1.ReadUmNarast(rowView);
					tableAMCzSklLink1.ReadSyDost(rowView);
					tableAMCzSklLink1.ReadWskRozchCa(rowView);
					tableAMCzSklLink1.ReadDzZakup(rowView);
					tableAMCzSklLink1.ReadDzPrzych(rowView);
					tableAMCzSklLink1.ReadDzRozch(rowView);
					tableAMCzSklLink1.ReadDzEkspl(rowView);
					tableAMCzSklLink1.ReadRokProd(rowView);
					tableAMCzSklLink1.ReadMcProd(rowView);
					tableAMCzSklLink1.ReadNrFabr(rowView);
					tableAMCzSklLink1.ReadOpis1(rowView);
					tableAMCzSklLink1.ReadOpis2(rowView);
					// Marks that a stored row exists; RowInitialize acts only when this is true.
					v_jest = true;
				}
				else
				{
					// No match: the buffer gets the parent's key values plus zero, empty and
					// Dates.InitialDate fields, and v_jest false, so RowInitialize leaves it
					// unchanged.
					tableAMCzSklLink1.ResetIdentity();
					tableAMCzSklLink1.Rok = System.Convert.ToInt64(parent.tableCzSklaDok.Rok.Rok);
					tableAMCzSklLink1.Miesiac = System.Convert.ToInt64(parent.tableCzSklaDok.Miesiac.Miesiac);
					tableAMCzSklLink1.KRST = System.Convert.ToInt64(parent.tableCzSklaDok.KRST.KRST);
					tableAMCzSklLink1.NrInw = parent.tableCzSklaDok.NrInw.S_Indeks;
					tableAMCzSklLink1.NrCzSkl = System.Convert.ToInt64(parent.tableCzSklaDok.NrCzSkl.NrCzSkl);
					tableAMCzSklLink1.DSP = "";
					tableAMCzSklLink1.Nazwa = "";
					tableAMCzSklLink1.Ilo = 0;
					tableAMCzSklLink1.Cena = 0;
					tableAMCzSklLink1.WPBrutto = 0;
					tableAMCzSklLink1.UmNarast = 0;
					tableAMCzSklLink1.SyDost = 0;
					tableAMCzSklLink1.WskRozchCa = false;
					tableAMCzSklLink1.DzZakup = Dates.InitialDate;
					tableAMCzSklLink1.DzPrzych = Dates.InitialDate;
					tableAMCzSklLink1.DzRozch = Dates.InitialDate;
					tableAMCzSklLink1.DzEkspl = Dates.InitialDate;
					tableAMCzSklLink1.RokProd = 0;
					tableAMCzSklLink1.McProd = 0;
					tableAMCzSklLink1.NrFabr = "";
					tableAMCzSklLink1.Opis1 = "";
					tableAMCzSklLink1.Opis2 = "";
					v_jest = false;
				}
			}
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys go to the child task if it exists, but this method always returns false.
			if (TaskSkasuj_cz_skl != null)
			{
				TaskSkasuj_cz_skl.ProcessKeys(sendKeyBack);
			}
			return false;
		}
#pragma warning restore 1591
	}
}
