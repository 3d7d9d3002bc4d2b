/*
 * Works out a year, month, KRST and NrInw for the parent program by probing one table through
 * three differently filtered views. Run first settles the parent's year and month, calling a
 * procedure from the repository when both are zero. It then builds the three views and reads the
 * first row of each into its own buffer, setting a flag for whether a row was found. RowInitialize
 * copies those buffers into the parent in a fixed order, so a later match overwrites an earlier
 * one. The flags and buffers share dirty tracking through one FieldStack, which is cleared after
 * each load.
 */
using System;

using KMPRuntime.Attribute;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;

using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_KaOpis_PRZEG {
	public class Pierwszy_Link {
		/// <summary>
		/// Display formats passed to Language when the matching flag is read or written as text.
		/// </summary>
		private const string format_v_KRST = "X";
		private const string format_v_KRSTPlusNrInw = "X";
		private const string format_v_ostatnik = "X";
		/// <summary>
		/// Created in Run and pushed on FormStack for the run's duration; RowLoadData uses its
		/// CurrentDataRow and DisableKeys.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Flag set by DataInitialize when the year/month/KRST view returned a row. The backing
		/// fields are public, so writing them directly skips the dirty flag and the update event.
		/// </summary>
		public bool field_v_KRST;
		public bool isDirty_v_KRST;
		public bool field_v_KRSTPlusNrInw;
		public bool isDirty_v_KRSTPlusNrInw;
		public bool field_v_ostatnik;
		public bool isDirty_v_ostatnik;
		[ParentProgram(false,true)]
		public P_KaOpis_PRZEG parent;
		/// <summary>
		/// Data sources returned by GetSource in InitDatabase; they stay null until then, and
		/// DataInitialize skips any view whose source is null.
		/// </summary>
		private DataEngine DataSource1tableAMNKaSTra, DataSource9tableAMNKaSTra, DataSource17tableAMNKaSTra;
		/// <summary>
		/// Row buffer for the view that matches year and month and takes the first KRST at or above
		/// the parent's RET_KRST.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTraLink1 = new TableAMNKaSTra();
		/// <summary>
		/// Row buffer for the view that matches year, month and KRST exactly and takes the first
		/// NrInw at or above the parent's RET_NrInw.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTraLink9 = new TableAMNKaSTra();
		/// <summary>
		/// Row buffer for the unfiltered view, whose sort uses the opposite flag from the other
		/// two.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTraLink17 = new TableAMNKaSTra();
		/// <summary>
		/// Created only by TaskInitialize when both year and month start at zero; Terminate,
		/// CloseForm and ProcessKeys forward to it only when it is non-null.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusDaj_RPlusM_AMOR_dla_RokS_PROC ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC;
		public Pierwszy_Link() { RegisterFields(); }
		public Pierwszy_Link(P_KaOpis_PRZEG parentControl) { parent = parentControl; RegisterFields(); }
		public virtual String Formatv_KRST { get { return format_v_KRST; } }
		/// <summary>
		/// The setter acts only on a real change: it sets the dirty flag and raises the event.
		/// Writing the same value does neither.
		/// </summary>
		public virtual bool v_KRST {
			get { return field_v_KRST; }
			set { if(field_v_KRST != value) { field_v_KRST = value; isDirty_v_KRST = true; eventUpdate_v_KRST?.Invoke(this, null); } }
		}
		/// <summary>
		/// Text form of the flag, converted through Language using the format constant.
		/// </summary>
		public virtual String v_KRST_String {
			get { return Language.Str(v_KRST,Formatv_KRST); }
			set { v_KRST = Language.ValBool(value,Formatv_KRST,null, false); }
		}
		public virtual String Formatv_KRSTPlusNrInw { get { return format_v_KRSTPlusNrInw; } }
		public virtual bool v_KRSTPlusNrInw {
			get { return field_v_KRSTPlusNrInw; }
			set { if(field_v_KRSTPlusNrInw != value) { field_v_KRSTPlusNrInw = value; isDirty_v_KRSTPlusNrInw = true; eventUpdate_v_KRSTPlusNrInw?.Invoke(this, null); } }
		}
		public virtual String v_KRSTPlusNrInw_String {
			get { return Language.Str(v_KRSTPlusNrInw,Formatv_KRSTPlusNrInw); }
			set { v_KRSTPlusNrInw = Language.ValBool(value,Formatv_KRSTPlusNrInw,null, false); }
		}
		public virtual String Formatv_ostatnik { get { return format_v_ostatnik; } }
		public virtual bool v_ostatnik {
			get { return field_v_ostatnik; }
			set { if(field_v_ostatnik != value) { field_v_ostatnik = value; isDirty_v_ostatnik = true; eventUpdate_v_ostatnik?.Invoke(this, null); } }
		}
		public virtual String v_ostatnik_String {
			get { return Language.Str(v_ostatnik,Formatv_ostatnik); }
			set { v_ostatnik = Language.ValBool(value,Formatv_ostatnik,null, false); }
		}
		public event EventHandler eventUpdate_v_KRST;
		public event EventHandler eventUpdate_v_KRSTPlusNrInw;
		public event EventHandler eventUpdate_v_ostatnik;
		/// <summary>
		/// Registers each flag with a getter, a setter that goes through the property, a raw setter
		/// that writes the backing field and skips the event, and a dirty check. Each flag is
		/// followed by its view's Rok, Miesiac, KRST and NrInw, so the field order in reflect
		/// follows that sequence.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this,false);
			reflect.Register("v-KRST",null,typeof(bool)
					,new FieldStack.GetValue(() => { return v_KRST; })
					,new FieldStack.SetValue((val)=> { v_KRST = (bool)val; })
					,new FieldStack.SetValue((val) => { field_v_KRST = (bool)val; })
					,new FieldStack.IsDirty(() => { return isDirty_v_KRST; })
					);
			tableAMNKaSTraLink1.RegisterRok(reflect);
			tableAMNKaSTraLink1.RegisterMiesiac(reflect);
			tableAMNKaSTraLink1.RegisterKRST(reflect);
			tableAMNKaSTraLink1.RegisterNrInw(reflect);
			reflect.Register("v-KRST+NrInw",null,typeof(bool)
					,new FieldStack.GetValue(() => { return v_KRSTPlusNrInw; })
					,new FieldStack.SetValue((val)=> { v_KRSTPlusNrInw = (bool)val; })
					,new FieldStack.SetValue((val) => { field_v_KRSTPlusNrInw = (bool)val; })
					,new FieldStack.IsDirty(() => { return isDirty_v_KRSTPlusNrInw; })
					);
			tableAMNKaSTraLink9.RegisterRok(reflect);
			tableAMNKaSTraLink9.RegisterMiesiac(reflect);
			tableAMNKaSTraLink9.RegisterKRST(reflect);
			tableAMNKaSTraLink9.RegisterNrInw(reflect);
			reflect.Register("v-ostatnik",null,typeof(bool)
					,new FieldStack.GetValue(() => { return v_ostatnik; })
					,new FieldStack.SetValue((val)=> { v_ostatnik = (bool)val; })
					,new FieldStack.SetValue((val) => { field_v_ostatnik = (bool)val; })
					,new FieldStack.IsDirty(() => { return isDirty_v_ostatnik; })
					);
			tableAMNKaSTraLink17.RegisterRok(reflect);
			tableAMNKaSTraLink17.RegisterMiesiac(reflect);
			tableAMNKaSTraLink17.RegisterKRST(reflect);
			tableAMNKaSTraLink17.RegisterNrInw(reflect);
		}
		/// <summary>
		/// Clears the three flags' dirty state and each buffer's own, so values loaded by
		/// DataInitialize do not count as edits.
		/// </summary>
		private void ResetDirty() {
			isDirty_v_KRST = false; isDirty_v_KRSTPlusNrInw = false; isDirty_v_ostatnik = false;
			tableAMNKaSTraLink1.ResetDirty();
			tableAMNKaSTraLink9.ResetDirty();
			tableAMNKaSTraLink17.ResetDirty();
		}
		public static Pierwszy_Link Provide(P_KaOpis_PRZEG parentControl) { return new Pierwszy_Link(parentControl); }
		/// <summary>
		/// Copies the parent's P_Rok and P_Mc into v_Rok and v_Mc. Both views that filter on year
		/// and month are queried with these values.
		/// </summary>
		private void TaskInitialize() {
			// KMP Virtual Doc: @v-Rok = @P-Rok
			parent.v_Rok.Rok = parent.P_Rok.Rok;
			// KMP Virtual Doc: @v-Mc = @P-Mc
			parent.v_Mc.Miesiac = parent.P_Mc.Miesiac;
			// KMP Virtual Doc: If(([v-Rok] = 0) AND ([v-Mc] = 0))
			if((parent.v_Rok.Rok == 0 && parent.v_Mc.Miesiac == 0)){
				// KMP Virtual Doc: Run: +Daj RPlusM AMOR dla RokS PROC (@V0-Rok, ^v-Rok, ^v-Mc)
				ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC = ClassRepository.Repository.Provide<IPlusDaj_RPlusM_AMOR_dla_RokS_PROC>(this);
				ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.Run(parent.v0_Rok.Rok,parent.v_Rok.Rok,parent.v_Mc.Miesiac);
				// KMP Virtual Doc: @V0-Rok = +Daj RPlusM AMOR dla RokS PROC:Rok-S
				parent.v0_Rok.Rok = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.PAR_Rok_S.Rok;
				// KMP Virtual Doc: @v-Rok = +Daj RPlusM AMOR dla RokS PROC:^Rok
				parent.v_Rok.Rok = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.RET_Rok.Rok;
				// KMP Virtual Doc: @v-Mc = +Daj RPlusM AMOR dla RokS PROC:^M-c
				parent.v_Mc.Miesiac = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.RET_M_c.Miesiac;
			}
		}
		/// <summary>
		/// The three blocks run in this order and each overwrites the parent's year and month. So
		/// the exact KRST+NrInw view wins, then the KRST view, then the unfiltered view. For
		/// example, if only the KRST view and the unfiltered view found rows, the parent gets the
		/// KRST view's year and month.
		/// </summary>
		private void RowInitialize() {
			// KMP Virtual Doc: If([v-ostatnik] = 1)
			if(v_ostatnik){
				// KMP Virtual Doc: @v-Rok = [Rok]
				parent.v_Rok.Rok = (int)tableAMNKaSTraLink17.Rok;
				// KMP Virtual Doc: @v-Mc = [Miesiac]
				parent.v_Mc.Miesiac = (int)tableAMNKaSTraLink17.Miesiac;
			}
			// KMP Virtual Doc: If([v-KRST] = 1)
			if(v_KRST){
				// KMP Virtual Doc: @v-Rok = [Rok]
				parent.v_Rok.Rok = (int)tableAMNKaSTraLink1.Rok;
				// KMP Virtual Doc: @v-Mc = [Miesiac]
				parent.v_Mc.Miesiac = (int)tableAMNKaSTraLink1.Miesiac;
				// KMP Virtual Doc: @v-KRST = [KRST]
				parent.v_KRST.KRST = (int)tableAMNKaSTraLink1.KRST;
				// KMP Virtual Doc: @v-NrInw = [NrInw]
				parent.v_NrInw.S_Indeks = tableAMNKaSTraLink1.NrInw;
			}
			// KMP Virtual Doc: If([v-KRST+NrInw] = 1)
			if(v_KRSTPlusNrInw){
				// KMP Virtual Doc: @v-Rok = [Rok]
				parent.v_Rok.Rok = (int)tableAMNKaSTraLink9.Rok;
				// KMP Virtual Doc: @v-Mc = [Miesiac]
				parent.v_Mc.Miesiac = (int)tableAMNKaSTraLink9.Miesiac;
				// KMP Virtual Doc: @v-KRST = [KRST]
				parent.v_KRST.KRST = (int)tableAMNKaSTraLink9.KRST;
				// KMP Virtual Doc: @v-NrInw = [NrInw]
				parent.v_NrInw.S_Indeks = tableAMNKaSTraLink9.NrInw;
			}
		}
		/// <summary>
		/// Each view selects the same four columns. The @ names in the filters are filled by
		/// DataInitialize before every ReinitSource.
		/// </summary>
		private void InitDatabase() {
			tableAMNKaSTraLink1.SetFields("Rok,Miesiac,KRST,NrInw");
			tableAMNKaSTraLink1.CreateTable();
			// With RET_KRST equal to 5, this returns rows of the set year and month whose KRST is
			// 5 or more, and DataInitialize keeps only the first one in key-1 order.
			tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST >= @KRSTMin)");
			tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(1,true));
			DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();
			tableAMNKaSTraLink9.SetFields("Rok,Miesiac,KRST,NrInw");
			tableAMNKaSTraLink9.CreateTable();
			tableAMNKaSTraLink9.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw >= @NrInwMin)");
			tableAMNKaSTraLink9.SetOrder(tableAMNKaSTraLink9.GetKey(1,true));
			DataSource9tableAMNKaSTra = tableAMNKaSTraLink9.GetSource();
			tableAMNKaSTraLink17.SetFields("Rok,Miesiac,KRST,NrInw");
			tableAMNKaSTraLink17.CreateTable();
			// An empty filter means the last-row view is queried without parameters;
			// DataInitialize only calls ReinitSource on it.
			tableAMNKaSTraLink17.SetWhereFilter("");
			tableAMNKaSTraLink17.SetOrder(tableAMNKaSTraLink17.GetKey(1,false));
			DataSource17tableAMNKaSTra = tableAMNKaSTraLink17.GetSource();
		}
		/// <summary>
		/// The create, update and delete checks are independent, so if more than one mode is on,
		/// the buffers' Update runs once for each mode that is set.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);

			// TaskInitialize must run before DataInitialize, because the queries read the parent's
			// year and month.
			TaskInitialize();

			InitDatabase();

			// RowLoadData sets CurrentDataRow to the row it loads, so the next call returns false
			// unless something resets it to -1. The body therefore runs at most once.
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				if(executionControl.IsCreateMode) {
					tableAMNKaSTraLink1.Update();
					tableAMNKaSTraLink9.Update();
					tableAMNKaSTraLink17.Update();
				}
				if(executionControl.IsUpdateMode) {
					tableAMNKaSTraLink1.Update();
					tableAMNKaSTraLink9.Update();
					tableAMNKaSTraLink17.Update();
				}
				if(executionControl.IsDeleteMode) {
					tableAMNKaSTraLink1.Update();
					tableAMNKaSTraLink9.Update();
					tableAMNKaSTraLink17.Update();
				}
				executionControl.ApplicationEvents();
			}

			// Terminate runs before the control is removed from FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// Terminate and CloseForm do nothing when the procedure was never created, which is the
		/// case when the starting year or month was non-zero.
		/// </summary>
		public virtual void Terminate() {
			if(ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC != null) { ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.Terminate(); }
		}
		public virtual void CloseForm() {
			if(ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC != null) { ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.CloseForm(); }
		}
		/// <summary>
		/// A row is loaded only while CurrentDataRow is -1. DisableKeys stays on during the load
		/// and is turned off on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			if(executionControl.CurrentDataRow != -1) {
				executionControl.DisableKeys = false;
				return false;
			}
			// DataInitialize always returns true, so once a load runs this method returns true,
			// after clearing dirty state.
			bool retVal = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(retVal) { ResetDirty(); executionControl.DisableKeys = false;  return true; }
			ResetDirty(); executionControl.DisableKeys = false; return false;
		}
		/// <summary>
		/// Rebinds and re-reads each view in turn. A view with no row has its buffer zeroed, with
		/// NrInw set to "", and its flag set to false, so RowInitialize skips it.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			// Clears identities first, so a buffer whose source is null does not carry a row
			// identity from an earlier load.
			tableAMNKaSTraLink1.ResetIdentity();
			tableAMNKaSTraLink9.ResetIdentity();
			tableAMNKaSTraLink17.ResetIdentity();
			if(DataSource1tableAMNKaSTra != null) {
				// Parameters are rebound on every call from the parent's current values, then
				// ReinitSource re-runs the query.
				DataSource1tableAMNKaSTra.AddQuery("RokMin",tableAMNKaSTraLink1.PrepareRok(parent.v_Rok.Rok));
				DataSource1tableAMNKaSTra.AddQuery("RokMax",tableAMNKaSTraLink1.PrepareRok(parent.v_Rok.Rok));
				DataSource1tableAMNKaSTra.AddQuery("MiesiacMin",tableAMNKaSTraLink1.PrepareMiesiac(parent.v_Mc.Miesiac));
				DataSource1tableAMNKaSTra.AddQuery("MiesiacMax",tableAMNKaSTraLink1.PrepareMiesiac(parent.v_Mc.Miesiac));
				DataSource1tableAMNKaSTra.AddQuery("KRSTMin",tableAMNKaSTraLink1.PrepareKRST(parent.RET_KRST.KRST));
				DataSource1tableAMNKaSTra.ReinitSource();
			}
			if(DataSource1tableAMNKaSTra != null) { 
				if(DataSource1tableAMNKaSTra.HasRow(0)) {
					System.Data.DataRowView row = DataSource1tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink1.ReadIdentity(row); tableAMNKaSTraLink1.ReadRok(row); tableAMNKaSTraLink1.ReadMiesiac(row); tableAMNKaSTraLink1.ReadKRST(row); tableAMNKaSTraLink1.ReadNrInw(row);
					v_KRST = true;
				}
				else { tableAMNKaSTraLink1.ResetIdentity(); tableAMNKaSTraLink1.Rok = 0;tableAMNKaSTraLink1.Miesiac = 0;tableAMNKaSTraLink1.KRST = 0;tableAMNKaSTraLink1.NrInw = "";
							v_KRST = false;
				}
			}
			if(DataSource9tableAMNKaSTra != null) {
				DataSource9tableAMNKaSTra.AddQuery("RokMin",tableAMNKaSTraLink9.PrepareRok(parent.v_Rok.Rok));
				DataSource9tableAMNKaSTra.AddQuery("RokMax",tableAMNKaSTraLink9.PrepareRok(parent.v_Rok.Rok));
				DataSource9tableAMNKaSTra.AddQuery("MiesiacMin",tableAMNKaSTraLink9.PrepareMiesiac(parent.v_Mc.Miesiac));
				DataSource9tableAMNKaSTra.AddQuery("MiesiacMax",tableAMNKaSTraLink9.PrepareMiesiac(parent.v_Mc.Miesiac));
				// Unlike the first view, KRST is matched exactly here and the search moves on to
				// NrInw, starting from the parent's RET_NrInw.
				DataSource9tableAMNKaSTra.AddQuery("KRSTMin",tableAMNKaSTraLink9.PrepareKRST(parent.RET_KRST.KRST));
				DataSource9tableAMNKaSTra.AddQuery("KRSTMax",tableAMNKaSTraLink9.PrepareKRST(parent.RET_KRST.KRST));
				DataSource9tableAMNKaSTra.AddQuery("NrInwMin",tableAMNKaSTraLink9.PrepareNrInw(parent.RET_NrInw.S_Indeks));
				DataSource9tableAMNKaSTra.ReinitSource();
			}
			if(DataSource9tableAMNKaSTra != null) { 
				if(DataSource9tableAMNKaSTra.HasRow(0)) {
					System.Data.DataRowView row = DataSource9tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink9.ReadIdentity(row); tableAMNKaSTraLink9.ReadRok(row); tableAMNKaSTraLink9.ReadMiesiac(row); tableAMNKaSTraLink9.ReadKRST(row); tableAMNKaSTraLink9.ReadNrInw(row);
					v_KRSTPlusNrInw = true;
				}
				else { tableAMNKaSTraLink9.ResetIdentity(); tableAMNKaSTraLink9.Rok = 0;tableAMNKaSTraLink9.Miesiac = 0;tableAMNKaSTraLink9.KRST = 0;tableAMNKaSTraLink9.NrInw = "";
							v_KRSTPlusNrInw = false;
				}
			}
			if(DataSource17tableAMNKaSTra != null) {
				DataSource17tableAMNKaSTra.ReinitSource();
			}
			if(DataSource17tableAMNKaSTra != null) { 
				if(DataSource17tableAMNKaSTra.HasRow(0)) {
					System.Data.DataRowView row = DataSource17tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink17.ReadIdentity(row); tableAMNKaSTraLink17.ReadRok(row); tableAMNKaSTraLink17.ReadMiesiac(row); tableAMNKaSTraLink17.ReadKRST(row); tableAMNKaSTraLink17.ReadNrInw(row);
					v_ostatnik = true;
				}
				else { tableAMNKaSTraLink17.ResetIdentity(); tableAMNKaSTraLink17.Rok = 0;tableAMNKaSTraLink17.Miesiac = 0;tableAMNKaSTraLink17.KRST = 0;tableAMNKaSTraLink17.NrInw = "";
							v_ostatnik = false;
				}
			}
			return true;
		}
		/// <summary>
		/// Forwards keys to the procedure if it exists and always reports false, whatever the
		/// procedure returns.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if(ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC != null) ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
