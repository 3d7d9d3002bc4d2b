/*
 * Adds an amount taken from the parent Rozdz (v_AmPod.S_Kwota) to two MPK_do_FK records, one
 * through WarAmorWN and the other through WarAmorMA. Run pushes an ExecutionControl onto FormStack
 * and calls InitDatabase to set up both tables' columns, filters and sources. It then loops on
 * RowLoadData, which through DataInitialize finds each record by year, MPK, group, event symbol
 * and the "S" marker, reading the stored row or filling a new one. RowInitialize then adds the
 * amount and both records are written. Two bool flags with change events and dirty tracking are
 * registered, together with each table's columns, in a FieldStack.
 */
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using ZenteNor;

namespace ZenteNor.PlusTworzenie_MPK_do_FK_FK
{
	/// <summary>
	/// The parent must be set before Run, because loading and RowInitialize read parent.PAR_Rok_S,
	/// parent.tableAMRozKosz, parent.PAR_490_SKUP, parent.PAR_Zakl_od and parent.v_AmPod.
	/// </summary>
	public class Zapis_SKUP
	{
		private const string format_v_jest = "X";
		private const string format_v_jest_490 = "X";
		/// <summary>
		/// Created anew in each Run; RowLoadData reads it, so it must not be called before Run.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		public bool field_v_jest;
		public bool isDirty_v_jest;
		public bool field_v_jest_490;
		public bool isDirty_v_jest_490;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Rozdz parent;
		/// <summary>
		/// First record, keyed by the parent's tableAMRozKosz values; its amount column is
		/// WarAmorWN.
		/// </summary>
		public RalsaDex.TableMPK_do_FK tableMPK_do_FKLink1 = new RalsaDex.TableMPK_do_FK();
		/// <summary>
		/// Second record, keyed by PAR_490_SKUP with empty group and event symbols; its amount
		/// column is WarAmorMA.
		/// </summary>
		public RalsaDex.TableMPK_do_FK tableMPK_do_FKLink14 = new RalsaDex.TableMPK_do_FK();
		/// <summary>
		/// Query source for tableMPK_do_FKLink1; it stays null until InitDatabase runs, and
		/// DataInitialize skips the lookup while it is null.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource1tableMPK_do_FK;
		private KMPRuntime.Database.DataEngine DataSource14tableMPK_do_FK;
		private System.EventHandler handlerUpdate_v_jest;
		private System.EventHandler handlerUpdate_v_jest_490;
		/// <summary>
		/// Leaves parent null, so parent must be assigned before Run.
		/// </summary>
		public Zapis_SKUP()
		{
			RegisterFields();
		}

		public Zapis_SKUP(Rozdz parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		public virtual string Formatv_jest
		{
			get
			{
				return "X";
			}
		}

		/// <summary>
		/// The setter does nothing when the value is unchanged; only a real change sets the dirty
		/// flag and raises eventUpdate_v_jest, so setting true twice fires the event once.
		/// </summary>
		public virtual bool v_jest
		{
			get
			{
				return field_v_jest;
			}

			set
			{
				if (field_v_jest != value)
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

		/// <summary>
		/// Text form of v_jest, converted through Language with the "X" format; the setter goes
		/// through v_jest, so it too raises the event on a change.
		/// </summary>
		public virtual string v_jest_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(v_jest, "X");
			}

			set
			{
				v_jest = KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}

		public virtual string Formatv_jest_490
		{
			get
			{
				return "X";
			}
		}

		/// <summary>
		/// Follows the same change-only rule as v_jest, with its own dirty flag and event.
		/// </summary>
		public virtual bool v_jest_490
		{
			get
			{
				return field_v_jest_490;
			}

			set
			{
				if (field_v_jest_490 != value)
				{
					field_v_jest_490 = value;
					isDirty_v_jest_490 = true;
					if (handlerUpdate_v_jest_490 != null)
					{
						handlerUpdate_v_jest_490(this, null);
					}
				}
			}
		}

		public virtual string v_jest_490_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(v_jest_490, "X");
			}

			set
			{
				v_jest_490 = KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}

		public event System.EventHandler eventUpdate_v_jest {
			add {
				handlerUpdate_v_jest += value;
			}
			remove {
				handlerUpdate_v_jest -= value;
			}
		}
		
		public event System.EventHandler eventUpdate_v_jest_490 {
			add {
				handlerUpdate_v_jest_490 += value;
			}
			remove {
				handlerUpdate_v_jest_490 -= value;
			}
		}
		/// <summary>
		/// Registers each flag with four delegates: read, write through the property (dirty flag
		/// and event), write straight to the backing field without either, and read the dirty flag.
		/// Each flag is followed by its own record's columns, so the first group carries WarAmorWN
		/// and the second WarAmorMA.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			reflect.Register("v-jest", null, typeof(bool), 
			() => {
				return v_jest;
			}
, 
			val => {
				v_jest = (bool)val;
			}
, 
			val => {
				field_v_jest = (bool)val;
			}
, 
			() => {
				return isDirty_v_jest;
			}
);
			tableMPK_do_FKLink1.RegisterRokS(reflect);
			tableMPK_do_FKLink1.RegisterMPK(reflect);
			tableMPK_do_FKLink1.RegisterGRZdarzI(reflect);
			tableMPK_do_FKLink1.RegisterZdarzZest10(reflect);
			tableMPK_do_FKLink1.RegisterSKUPNKUP(reflect);
			tableMPK_do_FKLink1.RegisterWarAmorWN(reflect);
			tableMPK_do_FKLink1.RegisterRdAnalityk(reflect);
			tableMPK_do_FKLink1.RegisterMaUrzadzenie(reflect);
			tableMPK_do_FKLink1.RegisterZaklad(reflect);
			reflect.Register("v-jest 490", null, typeof(bool), 
			() => {
				return v_jest_490;
			}
, 
			val => {
				v_jest_490 = (bool)val;
			}
, 
			val => {
				field_v_jest_490 = (bool)val;
			}
, 
			() => {
				return isDirty_v_jest_490;
			}
);
			tableMPK_do_FKLink14.RegisterRokS(reflect);
			tableMPK_do_FKLink14.RegisterMPK(reflect);
			tableMPK_do_FKLink14.RegisterGRZdarzI(reflect);
			tableMPK_do_FKLink14.RegisterZdarzZest10(reflect);
			tableMPK_do_FKLink14.RegisterSKUPNKUP(reflect);
			tableMPK_do_FKLink14.RegisterWarAmorMA(reflect);
			tableMPK_do_FKLink14.RegisterRdAnalityk(reflect);
			tableMPK_do_FKLink14.RegisterMaUrzadzenie(reflect);
			tableMPK_do_FKLink14.RegisterZaklad(reflect);
		}

		/// <summary>
		/// RowLoadData calls this after each load, so values just read or defaulted are not counted
		/// as changes.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_jest = false;
			isDirty_v_jest_490 = false;
			tableMPK_do_FKLink1.ResetDirty();
			tableMPK_do_FKLink14.ResetDirty();
		}

		public static Zapis_SKUP Provide(Rozdz parentControl)
		{
			return new Zapis_SKUP(parentControl);
		}

		/// <summary>
		/// Adds the parent's amount on top of what the record holds. If the found row had WarAmorWN
		/// 100 and S_Kwota is 25, it becomes 125; a new record starts at 0 and gets 25. Each run
		/// for the same key adds the amount again.
		/// </summary>
		private void RowInitialize()
		{
			tableMPK_do_FKLink1.WarAmorWN = tableMPK_do_FKLink1.WarAmorWN + parent.v_AmPod.S_Kwota;
			tableMPK_do_FKLink14.WarAmorMA = tableMPK_do_FKLink14.WarAmorMA + parent.v_AmPod.S_Kwota;
		}

		/// <summary>
		/// Must run before DataInitialize, which uses the sources created here. Both tables filter
		/// on equality of the same five key columns through the Min parameters and differ only in
		/// the amount column they select.
		/// </summary>
		private void InitDatabase()
		{
			tableMPK_do_FKLink1.SetFields("RokS,MPK,GRZdarzI,ZdarzZest10,SKUPNKUP,WarAmorWN,RdAnalityk,MaUrzadzenie,Zaklad");
			tableMPK_do_FKLink1.CreateTable();
			tableMPK_do_FKLink1.SetWhereFilter("(RokS = @RokSMin) AND (MPK = @MPKMin) AND (GRZdarzI = @GRZdarzIMin) AND (ZdarzZest10 = @ZdarzZest10Min) AND (SKUPNKUP = @SKUPNKUPMin)");
			tableMPK_do_FKLink1.SetOrder(tableMPK_do_FKLink1.GetKey(1, true));
			DataSource1tableMPK_do_FK = tableMPK_do_FKLink1.GetSource();
			tableMPK_do_FKLink14.SetFields("RokS,MPK,GRZdarzI,ZdarzZest10,SKUPNKUP,WarAmorMA,RdAnalityk,MaUrzadzenie,Zaklad");
			tableMPK_do_FKLink14.CreateTable();
			tableMPK_do_FKLink14.SetWhereFilter("(RokS = @RokSMin) AND (MPK = @MPKMin) AND (GRZdarzI = @GRZdarzIMin) AND (ZdarzZest10 = @ZdarzZest10Min) AND (SKUPNKUP = @SKUPNKUPMin)");
			tableMPK_do_FKLink14.SetOrder(tableMPK_do_FKLink14.GetKey(1, true));
			DataSource14tableMPK_do_FK = tableMPK_do_FKLink14.GetSource();
		}

		/// <summary>
		/// Order: push the control onto FormStack, set up the tables, loop loading and writing,
		/// then Terminate and pop the control.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabase();
			// DataInitialize always returns true, so the loop ends through RowLoadData's
			// CurrentDataRow check. Once the first pass sets CurrentDataRow to 0, the next call
			// sees a value other than -1 and returns false, so the body runs at most once.
			for (int RowNumber = 0; RowLoadData(RowNumber); ++RowNumber)
			{
				RowInitialize();
				// Every mode branch does the same two writes; when several mode flags are true,
				// each set flag writes both records again.
				if (executionControl.IsCreateMode)
				{
					tableMPK_do_FKLink1.Write();
					tableMPK_do_FKLink14.Write();
				}

				if (executionControl.IsUpdateMode)
				{
					tableMPK_do_FKLink1.Write();
					tableMPK_do_FKLink14.Write();
				}

				if (executionControl.IsSelectMode)
				{
					tableMPK_do_FKLink1.Write();
					tableMPK_do_FKLink14.Write();
				}

				if (executionControl.IsDeleteMode)
				{
					tableMPK_do_FKLink1.Write();
					tableMPK_do_FKLink14.Write();
				}

				executionControl.ApplicationEvents();
			}

			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Keys are disabled while loading and re-enabled on every exit path. Returns false without
		/// loading once CurrentDataRow holds a row, which is what ends Run's loop.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool success = false;
			bool repeatPopulate = true;
			if (executionControl.CurrentDataRow != -1)
			{
				// repeatPopulate is always true here, so any CurrentDataRow other than -1 stops
				// loading.
				if (repeatPopulate)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			success = DataInitialize(RowNumber);

			// This is recorded whether or not loading succeeded, so the next call returns false.
			executionControl.CurrentDataRow = RowNumber;
			if (success)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}

			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Looks up each record in turn: binds the parameters from the parent, reloads the source,
		/// then either reads row 0 or fills a new record. A new record gets the key values, a zero
		/// amount, an empty RdAnalityk, MaUrzadzenie false and the parent's Zaklad. Returns true
		/// whether or not a row was found.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Identities are cleared first so a record that is not found stays unlinked from any
			// row read on an earlier pass.
			tableMPK_do_FKLink1.ResetIdentity();
			tableMPK_do_FKLink14.ResetIdentity();
			if (DataSource1tableMPK_do_FK != null)
			{
				DataSource1tableMPK_do_FK.AddQuery("RokSMin", tableMPK_do_FKLink1.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSource1tableMPK_do_FK.AddQuery("RokSMax", tableMPK_do_FKLink1.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSource1tableMPK_do_FK.AddQuery("MPKMin", tableMPK_do_FKLink1.PrepareMPK(parent.tableAMRozKosz.MPKSKUP));
				DataSource1tableMPK_do_FK.AddQuery("MPKMax", tableMPK_do_FKLink1.PrepareMPK(parent.tableAMRozKosz.MPKSKUP));
				DataSource1tableMPK_do_FK.AddQuery("GRZdarzIMin", tableMPK_do_FKLink1.PrepareGRZdarzI(parent.tableAMRozKosz.GrZdSKUP.Symb_GRZ));
				DataSource1tableMPK_do_FK.AddQuery("GRZdarzIMax", tableMPK_do_FKLink1.PrepareGRZdarzI(parent.tableAMRozKosz.GrZdSKUP.Symb_GRZ));
				DataSource1tableMPK_do_FK.AddQuery("ZdarzZest10Min", tableMPK_do_FKLink1.PrepareZdarzZest10(parent.tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia));
				DataSource1tableMPK_do_FK.AddQuery("ZdarzZest10Max", tableMPK_do_FKLink1.PrepareZdarzZest10(parent.tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia));
				// The SKUPNKUP key is fixed to "S" for both records.
				DataSource1tableMPK_do_FK.AddQuery("SKUPNKUPMin", tableMPK_do_FKLink1.PrepareSKUPNKUP("S"));
				DataSource1tableMPK_do_FK.AddQuery("SKUPNKUPMax", tableMPK_do_FKLink1.PrepareSKUPNKUP("S"));
				DataSource1tableMPK_do_FK.ReinitSource();
			}

			if (DataSource1tableMPK_do_FK != null)
			{
				// Only row 0 is read; if the filter matches several rows, the rest are ignored.
				if (DataSource1tableMPK_do_FK.HasRow(0))
				{
					System.Data.DataRowView resultR = DataSource1tableMPK_do_FK.ReadRow(0);
					tableMPK_do_FKLink1.ReadIdentity(resultR);
					tableMPK_do_FKLink1.ReadRokS(resultR);
					tableMPK_do_FKLink1.ReadMPK(resultR);
					tableMPK_do_FKLink1.ReadGRZdarzI(resultR);
					tableMPK_do_FKLink1.ReadZdarzZest10(resultR);
					tableMPK_do_FKLink1.ReadSKUPNKUP(resultR);
					tableMPK_do_FKLink1.ReadWarAmorWN(resultR);
					tableMPK_do_FKLink1.ReadRdAnalityk(resultR);
					tableMPK_do_FKLink1.ReadMaUrzadzenie(resultR);
					tableMPK_do_FKLink1.ReadZaklad(resultR);
				}
				else
				{
					tableMPK_do_FKLink1.ResetIdentity();
					tableMPK_do_FKLink1.RokS.Rok = parent.PAR_Rok_S.Rok;
					tableMPK_do_FKLink1.MPK = parent.tableAMRozKosz.MPKSKUP;
					tableMPK_do_FKLink1.GRZdarzI = parent.tableAMRozKosz.GrZdSKUP.Symb_GRZ;
					tableMPK_do_FKLink1.ZdarzZest10 = parent.tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia;
					tableMPK_do_FKLink1.SKUPNKUP = "S";
					// A new record starts at zero, so RowInitialize's addition gives exactly the
					// parent's amount.
					tableMPK_do_FKLink1.WarAmorWN = 0;
					tableMPK_do_FKLink1.RdAnalityk = "";
					tableMPK_do_FKLink1.MaUrzadzenie = false;
					tableMPK_do_FKLink1.Zaklad = parent.PAR_Zakl_od.SY_zakladu_Z;
				}
			}

			if (DataSource14tableMPK_do_FK != null)
			{
				DataSource14tableMPK_do_FK.AddQuery("RokSMin", tableMPK_do_FKLink14.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSource14tableMPK_do_FK.AddQuery("RokSMax", tableMPK_do_FKLink14.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSource14tableMPK_do_FK.AddQuery("MPKMin", tableMPK_do_FKLink14.PrepareMPK(parent.PAR_490_SKUP));
				DataSource14tableMPK_do_FK.AddQuery("MPKMax", tableMPK_do_FKLink14.PrepareMPK(parent.PAR_490_SKUP));
				// The second record is looked up with empty group and event symbols, and new ones
				// get the same empty values, so later runs find them.
				DataSource14tableMPK_do_FK.AddQuery("GRZdarzIMin", tableMPK_do_FKLink14.PrepareGRZdarzI(""));
				DataSource14tableMPK_do_FK.AddQuery("GRZdarzIMax", tableMPK_do_FKLink14.PrepareGRZdarzI(""));
				DataSource14tableMPK_do_FK.AddQuery("ZdarzZest10Min", tableMPK_do_FKLink14.PrepareZdarzZest10(""));
				DataSource14tableMPK_do_FK.AddQuery("ZdarzZest10Max", tableMPK_do_FKLink14.PrepareZdarzZest10(""));
				DataSource14tableMPK_do_FK.AddQuery("SKUPNKUPMin", tableMPK_do_FKLink14.PrepareSKUPNKUP("S"));
				DataSource14tableMPK_do_FK.AddQuery("SKUPNKUPMax", tableMPK_do_FKLink14.PrepareSKUPNKUP("S"));
				DataSource14tableMPK_do_FK.ReinitSource();
			}

			if (DataSource14tableMPK_do_FK != null)
			{
				if (DataSource14tableMPK_do_FK.HasRow(0))
				{
					System.Data.DataRowView resultR = DataSource14tableMPK_do_FK.ReadRow(0);
					tableMPK_do_FKLink14.ReadIdentity(resultR);
					tableMPK_do_FKLink14.ReadRokS(resultR);
					tableMPK_do_FKLink14.ReadMPK(resultR);
					tableMPK_do_FKLink14.ReadGRZdarzI(resultR);
					tableMPK_do_FKLink14.ReadZdarzZest10(resultR);
					tableMPK_do_FKLink14.ReadSKUPNKUP(resultR);
					tableMPK_do_FKLink14.ReadWarAmorMA(resultR);
					tableMPK_do_FKLink14.ReadRdAnalityk(resultR);
					tableMPK_do_FKLink14.ReadMaUrzadzenie(resultR);
					tableMPK_do_FKLink14.ReadZaklad(resultR);
				}
				else
				{
					tableMPK_do_FKLink14.ResetIdentity();
					tableMPK_do_FKLink14.RokS.Rok = parent.PAR_Rok_S.Rok;
					tableMPK_do_FKLink14.MPK = parent.PAR_490_SKUP;
					tableMPK_do_FKLink14.GRZdarzI = "";
					tableMPK_do_FKLink14.ZdarzZest10 = "";
					tableMPK_do_FKLink14.SKUPNKUP = "S";
					tableMPK_do_FKLink14.WarAmorMA = 0;
					tableMPK_do_FKLink14.RdAnalityk = "";
					tableMPK_do_FKLink14.MaUrzadzenie = false;
					tableMPK_do_FKLink14.Zaklad = parent.PAR_Zakl_od.SY_zakladu_Z;
				}
			}

			return true;
		}

		/// <summary>
		/// Always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
