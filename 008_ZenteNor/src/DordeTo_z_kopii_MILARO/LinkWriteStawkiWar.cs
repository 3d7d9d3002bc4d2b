/*
 * Finds the StawkiWar row for one key, or prepares a new one, and writes it. Run calls
 * InitDatabase to set the columns, filter and order, then loops over RowLoadData. RowLoadData
 * marks the row as loaded in executionControl and calls DataInitialize, which queries by a key
 * taken from three parents up. RowInitialize then copies values from the parent's
 * tableStawkiWarLink0 only when no row was found, and the loop writes the row. v_jest carries the
 * found-or-new result from DataInitialize to RowInitialize, so the two must run in that order.
 */
using System;
using System.Data;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.DordeTo_z_kopii_MILARO
{
	/// <summary>
	/// Loads or creates the yearly rate row (StawkiWar) of one asset, keyed by the year of the
	/// procedure and the class code and inventory number of the transferred document, and writes
	/// it once. A new row takes the DSP and the 24 monthly amounts that StawkiWar, its parent,
	/// holds; an existing row is written back as it stands (same flow as Lin_kWriteKaOpis).
	/// </summary>
	public class LinkWriteStawkiWar
	{
		/// <summary>
		/// Format passed to Language.Str and Language.ValBool for the string view of v_jest.
		/// </summary>
		private const string format_v_jest = "X";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public bool field_v_jest;
		/// <summary>
		/// Set by the v_jest setter on a change and cleared by ResetDirty after each load, so a
		/// value set by DataInitialize does not count as an edit.
		/// </summary>
		public bool isDirty_v_jest;
		private EventHandler _eventUpdate_v_jest;
		/// <summary>
		/// Must be set before Run. RowInitialize reads parent.tableStawkiWarLink0, and
		/// DataInitialize reads parent.parent.parent for the key.
		/// </summary>
		[ParentProgram(false, true)] public StawkiWar parent;
		public RalsaDex.TableStawkiWar tableStawkiWarLink1 = new RalsaDex.TableStawkiWar();
		/// <summary>
		/// Source returned by GetSource in InitDatabase. When it is null, DataInitialize applies
		/// only ResetIdentity, runs no query and reads nothing, leaves v_jest as it was, and still
		/// returns true.
		/// </summary>
		private DataEngine DataSource1tableStawkiWar;

		public LinkWriteStawkiWar()
		{
			RegisterFields();
		}

		public LinkWriteStawkiWar(StawkiWar parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public static LinkWriteStawkiWar Provide(StawkiWar parentControl)
		{
			return new LinkWriteStawkiWar(parentControl);
		}

		public virtual string Formatv_jest
		{
			get { return format_v_jest; }
		}

		/// <summary>
		/// True when DataInitialize found a stored row for the key.
		/// </summary>
		public virtual bool v_jest
		{
			get { return field_v_jest; }
			set
			{
				// Only a real change marks the value dirty and raises the update event; setting
				// the same value does neither.
				if (field_v_jest != value)
				{
					field_v_jest = value;
					isDirty_v_jest = true;
					if (_eventUpdate_v_jest != null) _eventUpdate_v_jest.Invoke(this, null);
				}
			}
		}

		public virtual string v_jest_String
		{
			get { return Language.Str(v_jest, format_v_jest); }
			set { v_jest = Language.ValBool(value, format_v_jest, null, false); }
		}

		public event System.EventHandler eventUpdate_v_jest
		{
			add { _eventUpdate_v_jest += value; }
			remove { _eventUpdate_v_jest -= value; }
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// The lambdas after the type do four things in order: read the property, set it
			// through the property (which marks it dirty and raises the event), set the field
			// alone (bypassing both), and report the dirty flag.
			reflect.Register("v-jest", null, typeof(bool), () => v_jest, val => v_jest = (bool)val, val => field_v_jest = (bool)val, () => isDirty_v_jest);
			// The columns registered here are the same 28 listed in SetFields and read in
			// DataInitialize, so adding a column means changing all three places.
			tableStawkiWarLink1.RegisterRok(reflect);
			tableStawkiWarLink1.RegisterKRST(reflect);
			tableStawkiWarLink1.RegisterNrInw(reflect);
			tableStawkiWarLink1.RegisterDSP(reflect);
			tableStawkiWarLink1.RegisterAmBil01(reflect);
			tableStawkiWarLink1.RegisterAmBil02(reflect);
			tableStawkiWarLink1.RegisterAmBil03(reflect);
			tableStawkiWarLink1.RegisterAmBil04(reflect);
			tableStawkiWarLink1.RegisterAmBil05(reflect);
			tableStawkiWarLink1.RegisterAmBil06(reflect);
			tableStawkiWarLink1.RegisterAmBil07(reflect);
			tableStawkiWarLink1.RegisterAmBil08(reflect);
			tableStawkiWarLink1.RegisterAmBil09(reflect);
			tableStawkiWarLink1.RegisterAmBil10(reflect);
			tableStawkiWarLink1.RegisterAmBil11(reflect);
			tableStawkiWarLink1.RegisterAmBil12(reflect);
			tableStawkiWarLink1.RegisterAmPod01(reflect);
			tableStawkiWarLink1.RegisterAmPod02(reflect);
			tableStawkiWarLink1.RegisterAmPod03(reflect);
			tableStawkiWarLink1.RegisterAmPod04(reflect);
			tableStawkiWarLink1.RegisterAmPod05(reflect);
			tableStawkiWarLink1.RegisterAmPod06(reflect);
			tableStawkiWarLink1.RegisterAmPod07(reflect);
			tableStawkiWarLink1.RegisterAmPod08(reflect);
			tableStawkiWarLink1.RegisterAmPod09(reflect);
			tableStawkiWarLink1.RegisterAmPod10(reflect);
			tableStawkiWarLink1.RegisterAmPod11(reflect);
			tableStawkiWarLink1.RegisterAmPod12(reflect);
		}

		private void ResetDirty()
		{
			isDirty_v_jest = false;
			// Also clears the table's own dirty state, so freshly loaded or defaulted column
			// values are not treated as edits.
			tableStawkiWarLink1.ResetDirty();
		}

		private void RowInitialize()
		{
			// Only a new row takes the parent's values; a stored row keeps its own.
			if (!v_jest)
			{
				// DSP and all 24 amounts are copied. The key columns Rok, KRST and NrInw keep what
				// DataInitialize set from the procedure.
				tableStawkiWarLink1.DSP.DSP = parent.tableStawkiWarLink0.DSP.DSP;
				tableStawkiWarLink1.AmBil01.S_Kwota = parent.tableStawkiWarLink0.AmBil01.S_Kwota;
				tableStawkiWarLink1.AmBil02.S_Kwota = parent.tableStawkiWarLink0.AmBil02.S_Kwota;
				tableStawkiWarLink1.AmBil03.S_Kwota = parent.tableStawkiWarLink0.AmBil03.S_Kwota;
				tableStawkiWarLink1.AmBil04.S_Kwota = parent.tableStawkiWarLink0.AmBil04.S_Kwota;
				tableStawkiWarLink1.AmBil05.S_Kwota = parent.tableStawkiWarLink0.AmBil05.S_Kwota;
				tableStawkiWarLink1.AmBil06.S_Kwota = parent.tableStawkiWarLink0.AmBil06.S_Kwota;
				tableStawkiWarLink1.AmBil07.S_Kwota = parent.tableStawkiWarLink0.AmBil07.S_Kwota;
				tableStawkiWarLink1.AmBil08.S_Kwota = parent.tableStawkiWarLink0.AmBil08.S_Kwota;
				tableStawkiWarLink1.AmBil09.S_Kwota = parent.tableStawkiWarLink0.AmBil09.S_Kwota;
				tableStawkiWarLink1.AmBil10.S_Kwota = parent.tableStawkiWarLink0.AmBil10.S_Kwota;
				tableStawkiWarLink1.AmBil11.S_Kwota = parent.tableStawkiWarLink0.AmBil11.S_Kwota;
				tableStawkiWarLink1.AmBil12.S_Kwota = parent.tableStawkiWarLink0.AmBil12.S_Kwota;
				tableStawkiWarLink1.AmPod01.S_Kwota = parent.tableStawkiWarLink0.AmPod01.S_Kwota;
				tableStawkiWarLink1.AmPod02.S_Kwota = parent.tableStawkiWarLink0.AmPod02.S_Kwota;
				tableStawkiWarLink1.AmPod03.S_Kwota = parent.tableStawkiWarLink0.AmPod03.S_Kwota;
				tableStawkiWarLink1.AmPod04.S_Kwota = parent.tableStawkiWarLink0.AmPod04.S_Kwota;
				tableStawkiWarLink1.AmPod05.S_Kwota = parent.tableStawkiWarLink0.AmPod05.S_Kwota;
				tableStawkiWarLink1.AmPod06.S_Kwota = parent.tableStawkiWarLink0.AmPod06.S_Kwota;
				tableStawkiWarLink1.AmPod07.S_Kwota = parent.tableStawkiWarLink0.AmPod07.S_Kwota;
				tableStawkiWarLink1.AmPod08.S_Kwota = parent.tableStawkiWarLink0.AmPod08.S_Kwota;
				tableStawkiWarLink1.AmPod09.S_Kwota = parent.tableStawkiWarLink0.AmPod09.S_Kwota;
				tableStawkiWarLink1.AmPod10.S_Kwota = parent.tableStawkiWarLink0.AmPod10.S_Kwota;
				tableStawkiWarLink1.AmPod11.S_Kwota = parent.tableStawkiWarLink0.AmPod11.S_Kwota;
				tableStawkiWarLink1.AmPod12.S_Kwota = parent.tableStawkiWarLink0.AmPod12.S_Kwota;
			}
		}

		private void InitDatabase()
		{
			tableStawkiWarLink1.SetFields("Rok,KRST,NrInw,DSP,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12");
			tableStawkiWarLink1.CreateTable();
			// Only the ...Min parameters appear in the filter. DataInitialize also adds ...Max
			// with the same values, and the match is exact on all three key columns.
			tableStawkiWarLink1.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			// Sorts by key 1 ascending, so when more than one row matches, ReadRow(0) in
			// DataInitialize takes the first in that order.
			tableStawkiWarLink1.SetOrder(tableStawkiWarLink1.GetKey(1, true));
			DataSource1tableStawkiWar = tableStawkiWarLink1.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData sets CurrentDataRow to the row number, so on the next call it is no
			// longer -1 and the call returns false. When CurrentDataRow is -1 on entry, the body
			// runs exactly once, for rowPointer 0.
			for (int rowPointer = 0; RowLoadData(rowPointer); rowPointer++)
			{
				RowInitialize();
				// Each mode flag that is true calls Write. With two flags set, the same row is
				// written twice; with none set, nothing is written.
				if (executionControl.IsCreateMode) tableStawkiWarLink1.Write();
				if (executionControl.IsUpdateMode) tableStawkiWarLink1.Write();
				if (executionControl.IsSelectMode) tableStawkiWarLink1.Write();
				if (executionControl.IsDeleteMode) tableStawkiWarLink1.Write();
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
			// Keys stay disabled while the row loads and are enabled again on both the
			// early-return path and the normal one.
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			// DataInitialize always returns true here, so a first call always yields a loaded row,
			// either found or new.
			bool initResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// Runs after DataInitialize so the values it set, v_jest included, start clean.
			ResetDirty();
			executionControl.DisableKeys = false;
			return initResult;
		}

		private bool DataInitialize(int RowNumber)
		{
			// Clears the identity read on an earlier call before the new query runs.
			tableStawkiWarLink1.ResetIdentity();
			// The key comes from three levels up: the settlement year PAR_Rok_S, plus KRST and
			// NrInw of the current tablePrzekazywanieLink13 row.
			int rok = parent.parent.parent.PAR_Rok_S.Rok;
			int krst = parent.parent.parent.tablePrzekazywanieLink13.KRST.KRST;
			string nrInw = parent.parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks;
			if (DataSource1tableStawkiWar != null)
			{
				// Min and Max get the same prepared value for each column, so the range covers
				// exactly one key.
				DataSource1tableStawkiWar.AddQuery("RokMin", tableStawkiWarLink1.PrepareRok(rok));
				DataSource1tableStawkiWar.AddQuery("RokMax", tableStawkiWarLink1.PrepareRok(rok));
				DataSource1tableStawkiWar.AddQuery("KRSTMin", tableStawkiWarLink1.PrepareKRST(krst));
				DataSource1tableStawkiWar.AddQuery("KRSTMax", tableStawkiWarLink1.PrepareKRST(krst));
				DataSource1tableStawkiWar.AddQuery("NrInwMin", tableStawkiWarLink1.PrepareNrInw(nrInw));
				DataSource1tableStawkiWar.AddQuery("NrInwMax", tableStawkiWarLink1.PrepareNrInw(nrInw));
				// Reruns the query so that HasRow and ReadRow below see the result for this key.
				DataSource1tableStawkiWar.ReinitSource();
			}
			if (DataSource1tableStawkiWar != null)
			{
				// Only row 0 is read; any further matches are ignored.
				if (DataSource1tableStawkiWar.HasRow(0))
				{
					DataRowView row = DataSource1tableStawkiWar.ReadRow(0);
					tableStawkiWarLink1.ReadIdentity(row);
					tableStawkiWarLink1.ReadRok(row);
					tableStawkiWarLink1.ReadKRST(row);
					tableStawkiWarLink1.ReadNrInw(row);
					tableStawkiWarLink1.ReadDSP(row);
					tableStawkiWarLink1.ReadAmBil01(row);
					tableStawkiWarLink1.ReadAmBil02(row);
					tableStawkiWarLink1.ReadAmBil03(row);
					tableStawkiWarLink1.ReadAmBil04(row);
					tableStawkiWarLink1.ReadAmBil05(row);
					tableStawkiWarLink1.ReadAmBil06(row);
					tableStawkiWarLink1.ReadAmBil07(row);
					tableStawkiWarLink1.ReadAmBil08(row);
					tableStawkiWarLink1.ReadAmBil09(row);
					tableStawkiWarLink1.ReadAmBil10(row);
					tableStawkiWarLink1.ReadAmBil11(row);
					tableStawkiWarLink1.ReadAmBil12(row);
					tableStawkiWarLink1.ReadAmPod01(row);
					tableStawkiWarLink1.ReadAmPod02(row);
					tableStawkiWarLink1.ReadAmPod03(row);
					tableStawkiWarLink1.ReadAmPod04(row);
					tableStawkiWarLink1.ReadAmPod05(row);
					tableStawkiWarLink1.ReadAmPod06(row);
					tableStawkiWarLink1.ReadAmPod07(row);
					tableStawkiWarLink1.ReadAmPod08(row);
					tableStawkiWarLink1.ReadAmPod09(row);
					tableStawkiWarLink1.ReadAmPod10(row);
					tableStawkiWarLink1.ReadAmPod11(row);
					tableStawkiWarLink1.ReadAmPod12(row);
					// Set after all reads so that RowInitialize leaves the stored values
					// untouched.
					v_jest = true;
				}
				else
				{
					// New row: the key comes from the procedure, the rest starts blank.
					tableStawkiWarLink1.ResetIdentity();
					// For example, with Rok_S y, KRST 3 and NrInw "A1", the new row holds those
					// three values, an empty DSP and 0m in every AmBil and AmPod column, until
					// RowInitialize copies the parent's values over them.
					tableStawkiWarLink1.Rok.Rok = rok;
					tableStawkiWarLink1.KRST.KRST = krst;
					tableStawkiWarLink1.NrInw.S_Indeks = nrInw;
					tableStawkiWarLink1.DSP.DSP = "";
					tableStawkiWarLink1.AmBil01.S_Kwota = 0m;
					tableStawkiWarLink1.AmBil02.S_Kwota = 0m;
					tableStawkiWarLink1.AmBil03.S_Kwota = 0m;
					tableStawkiWarLink1.AmBil04.S_Kwota = 0m;
					tableStawkiWarLink1.AmBil05.S_Kwota = 0m;
					tableStawkiWarLink1.AmBil06.S_Kwota = 0m;
					tableStawkiWarLink1.AmBil07.S_Kwota = 0m;
					tableStawkiWarLink1.AmBil08.S_Kwota = 0m;
					tableStawkiWarLink1.AmBil09.S_Kwota = 0m;
					tableStawkiWarLink1.AmBil10.S_Kwota = 0m;
					tableStawkiWarLink1.AmBil11.S_Kwota = 0m;
					tableStawkiWarLink1.AmBil12.S_Kwota = 0m;
					tableStawkiWarLink1.AmPod01.S_Kwota = 0m;
					tableStawkiWarLink1.AmPod02.S_Kwota = 0m;
					tableStawkiWarLink1.AmPod03.S_Kwota = 0m;
					tableStawkiWarLink1.AmPod04.S_Kwota = 0m;
					tableStawkiWarLink1.AmPod05.S_Kwota = 0m;
					tableStawkiWarLink1.AmPod06.S_Kwota = 0m;
					tableStawkiWarLink1.AmPod07.S_Kwota = 0m;
					tableStawkiWarLink1.AmPod08.S_Kwota = 0m;
					tableStawkiWarLink1.AmPod09.S_Kwota = 0m;
					tableStawkiWarLink1.AmPod10.S_Kwota = 0m;
					tableStawkiWarLink1.AmPod11.S_Kwota = 0m;
					tableStawkiWarLink1.AmPod12.S_Kwota = 0m;
					// If v_jest was already false, the setter neither marks it dirty nor raises
					// the event.
					v_jest = false;
				}
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
