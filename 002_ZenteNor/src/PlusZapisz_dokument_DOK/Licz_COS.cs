/*
 * Runs a one-row form that recalculates the current-month amounts of the record in
 * parent.parent.tableINFODOKLink70, then its running and yearly totals. Run pushes an execution
 * control onto the form stack and lets RowLoadData admit a single row. For that row, RowInitialize
 * reads the two write-off inputs and may run the KaPref_4 task. It then zeroes or computes
 * UmBiezMM2, AmBilBiezMM2 and AmPodBiezMM2 from the month, method and block flags, and may pass
 * the pod amount through the relief program. Warnings go through the message program, and the
 * sub-programs created are kept in fields so Terminate, CloseForm and ProcessKeys can forward to
 * them.
 */
using System;
using System.Data.OleDb;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor;

namespace ZenteNor.PlusZapisz_dokument_DOK
{
	public class Licz_COS
	{
		/// <summary>
		/// Format passed to Language.Str and Language.ValBool when v_POM_War is converted to or
		/// from text.
		/// </summary>
		private const string format_v_POM_War = "X";

		/// <summary>
		/// Created anew on each Run and pushed onto FormStack only for the duration of that call;
		/// RowLoadData reads and writes its CurrentDataRow and DisableKeys.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Field registry built in RegisterFields; both constructors fill it, so it is set before
		/// any other member runs.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Backing value of v_POM_War; writing it directly skips the dirty flag and the update
		/// event.
		/// </summary>
		public bool field_v_POM_War;
		/// <summary>
		/// Set by the v_POM_War setter only when the value actually changes, and cleared by
		/// ResetDirty after each row load.
		/// </summary>
		public bool isDirty_v_POM_War;
		
		/// <summary>
		/// Owning form; RowInitialize reaches the shared table through parent.parent and the flags
		/// and period parameters through parent.parent.parent.
		/// </summary>
		[ParentProgram(false, true)] public KASTRA parent;
		/// <summary>
		/// Per-row copy of OdpisBil, filled at the start of RowInitialize and read by every
		/// balance-side condition below it.
		/// </summary>
		private DataS_Kwota data_v_Odpis_Bil = new DataS_Kwota();
		private DataS_Kwota data_v_Odpis_Pod = new DataS_Kwota();
		/// <summary>
		/// Holds the last KaPref_4 task started by RowInitialize, or null if none was started, so
		/// Terminate and CloseForm can reach it.
		/// </summary>
		public KaPref_4 TaskKaPref_4;
		
		/// <summary>
		/// Relief program; RowInitialize may replace this instance up to twice per row, and only
		/// the last one is kept.
		/// </summary>
		public ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC ProgOdpisy_SKUPNKUP_z_ulgaPROC;
		/// <summary>
		/// Reassigned for each warning shown, so after a row only the last message instance is
		/// forwarded to by Terminate, CloseForm and ProcessKeys.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		
		#region Constructor and Destructor
		/// <summary>
		/// Leaves parent null, so RowInitialize, which dereferences parent.parent, must not run on
		/// an instance built this way.
		/// </summary>
		public Licz_COS()
		{
			RegisterFields();
		}
		
		public Licz_COS(ZenteNor.PlusZapisz_dokument_DOK.KASTRA parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		#endregion Constructor and Destructor
		
		#region Methods for Form COS
		/// <summary>
		/// This method is called when the form is first executed.
		/// </summary>
		public virtual void Run()
		{
			// A fresh control per Run, so row state from an earlier run is not carried over.
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			// Registered before any row work so sub-forms started in RowInitialize run with this
			// form on the stack; removed again after Terminate.
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			// RowLoadData sets CurrentDataRow to the row number (0 on the first pass), which is
			// not -1, so the next call returns false and the body runs at most once.
			for (int i = 0; RowLoadData(i); i++) {
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			// Terminate runs before the control leaves the stack, so sub-forms are shut down while
			// this form is still registered.
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// This method is called when the form terminates.
		/// </summary>
		public virtual void Terminate()
		{
			// Each sub-program is terminated only if RowInitialize created it; the null checks
			// cover rows where its condition never held.
			if (TaskKaPref_4 != null) TaskKaPref_4.Terminate();
			if (ProgOdpisy_SKUPNKUP_z_ulgaPROC != null) ProgOdpisy_SKUPNKUP_z_ulgaPROC.Terminate();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
		}
		
		/// <summary>
		/// This method closes all sub-forms called in this form.
		/// </summary>
		public virtual void CloseForm()
		{
			// Same null-guarded forwarding as Terminate, but through CloseForm.
			if (TaskKaPref_4 != null) TaskKaPref_4.CloseForm();
			if (ProgOdpisy_SKUPNKUP_z_ulgaPROC != null) ProgOdpisy_SKUPNKUP_z_ulgaPROC.CloseForm();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
		}
		
		/// <summary>
		/// This function is called before loading a row.
		/// It returns false at the end of the data, which triggers the termination of the form.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			bool Result;
			// Keys stay disabled while the row loads and are re-enabled on every return path
			// below.
			executionControl.DisableKeys = true;
			bool QuitLoadData;
			
			// QuitLoadData is set to true here and never changed, so any already-loaded row ends
			// the load.
			QuitLoadData = true;
			// Before the first load the row counter is expected to be -1; after row 0 is stored,
			// this branch stops the loop in Run.
			if (executionControl.CurrentDataRow != -1) {
				if (QuitLoadData) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
	
			// DataInitialize always returns true, so the success branch is the one taken.
			Result = DataInitialize(RowNumber);
			// Stored even when DataInitialize fails, which makes the next call stop at the check
			// above.
			executionControl.CurrentDataRow = RowNumber;
			if (Result) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}

			// The failure path still clears dirty flags and re-enables keys so the control is left
			// in the same state as on success.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// This function is called to initialize each row.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// No per-row data is loaded; every row is accepted.
			return true;
		}
		
		/// <summary>
		/// This method passes key processing on to the sub-forms called in this form.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Each live sub-program gets the key, but their results are not collected.
			if (TaskKaPref_4 != null) TaskKaPref_4.ProcessKeys(sendKeyBack);
			if (ProgOdpisy_SKUPNKUP_z_ulgaPROC != null) ProgOdpisy_SKUPNKUP_z_ulgaPROC.ProcessKeys(sendKeyBack);
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			
			// Always false, whatever the sub-programs did with the key.
			return false;
		}
		#endregion Methods for Form COS
		
		#region Runtime Fields
		/// <summary>
		/// Exposes the same object every time; callers write S_Kwota through it, and RegisterFields
		/// registers it under "v-Odpis Bil".
		/// </summary>
		public virtual DataS_Kwota v_Odpis_Bil
		{
			get { return data_v_Odpis_Bil; }
		}
		
		public virtual DataS_Kwota v_Odpis_Pod
		{
			get { return data_v_Odpis_Pod; }
		}
		
		public virtual string Formatv_POM_War
		{
			get { return format_v_POM_War; }
		}
		
		public event EventHandler eventUpdate_v_POM_War;
		/// <summary>
		/// True when the pod threshold in RowInitialize exceeds WPBrutto1, which selects the capped
		/// remainder computation.
		/// </summary>
		public virtual bool v_POM_War
		{
			get { return field_v_POM_War; }
			set {
	            // Assigning the current value again neither marks the field dirty nor raises
	            // eventUpdate_v_POM_War.
	            if (field_v_POM_War != value) {
					field_v_POM_War = value;
					isDirty_v_POM_War = true;
					
					// Raised after the field and dirty flag are updated, so handlers see the new
					// value.
					if (eventUpdate_v_POM_War != null) eventUpdate_v_POM_War(this, null);
				}
			}
		}
		
		/// <summary>
		/// Text form of v_POM_War; the setter goes through the property, so a parsed change also
		/// sets the dirty flag and fires the event.
		/// </summary>
		public virtual string v_POM_War_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_POM_War, format_v_POM_War); }
			set { v_POM_War = KMPRuntime.Lang.Language.ValBool(value, format_v_POM_War, null, false); }
		}
		#endregion Runtime Fields
		#region Static
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			v_Odpis_Bil.Register(reflect, "v-Odpis Bil");
			v_Odpis_Pod.Register(reflect, "v-Odpis Pod");
			// The four delegates supply, in order, a getter, a setter through the property that
			// raises the event, a raw setter that writes the backing field only, and the
			// dirty-flag reader.
			reflect.Register("v-POM War", null, typeof(bool),
	  			delegate() { return v_POM_War; },
				delegate(object val) { v_POM_War = (bool) val; return; },
				delegate(object val) { field_v_POM_War = (bool) val; return; },
				delegate() { return isDirty_v_POM_War; });
		}
		
		/// <summary>
		/// Clears all three dirty flags so only changes made after the row load show as dirty.
		/// </summary>
		private void ResetDirty()
		{
			v_Odpis_Bil.isDirty_S_Kwota = false;
			v_Odpis_Pod.isDirty_S_Kwota = false;
			isDirty_v_POM_War = false;
		}
		
		#endregion Static
		/// <summary>
		/// Factory used by callers that need a Licz_COS bound to a KASTRA; same as the parent
		/// constructor.
		/// </summary>
		public static Licz_COS Provide(ZenteNor.PlusZapisz_dokument_DOK.KASTRA parentControl)
		{
			return new Licz_COS(parentControl);
		}
		
		private void RowInitialize()
		{
			// Both inputs are copied first; every condition below reads these copies rather than
			// the table.
			v_Odpis_Bil.S_Kwota = parent.parent.tableINFODOKLink70.OdpisBil;
			v_Odpis_Pod.S_Kwota = parent.parent.tableINFODOKLink70.OdpisPod;
			// The KaPref_4 task runs before any amount is computed, and only when the parent flag
			// is on and either method field is exactly "P".
			if (parent.parent.parent.v_metoda_pref) {
				if (Strings.StrEquals(parent.parent.tableINFODOKLink70.MetodaBil, "P") || Strings.StrEquals(parent.parent.tableINFODOKLink70.MetodaPod, "P")) {
					TaskKaPref_4 = KaPref_4.Provide(this);
					TaskKaPref_4.Run();
				}
			}
			// The MM2 correction fields are seeded from AmBilKor and AmPodKor; UmKorMM2 takes the
			// balance correction, and the zeroing tests below already use these new values.
			parent.parent.tableINFODOKLink70.UmKorMM2 = parent.parent.tableINFODOKLink70.AmBilKor;
			parent.parent.tableINFODOKLink70.AmBilKorMM2 = parent.parent.tableINFODOKLink70.AmBilKor;
			parent.parent.tableINFODOKLink70.AmPodKorMM2 = parent.parent.tableINFODOKLink70.AmPodKor;
			// Clears all three current amounts if any one exclusion holds: not v_PnB with
			// OdpisBmcBil off, LiczUmAm "NN", a month character in MiesSezon other than "C", a
			// zero OdpisBil, UmBOMM1 already equal to WPBrutto1 or at least reached with UmKorMM2,
			// or a block set together with its write-off flag.
			if ((!parent.parent.parent.v_PnB && !parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P) || Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "NN") || !Strings.StrEquals(Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") || (v_Odpis_Bil.S_Kwota == 0M) || (parent.parent.tableINFODOKLink70.WPBrutto1 == parent.parent.tableINFODOKLink70.UmBOMM1) || (parent.parent.tableINFODOKLink70.WPBrutto1 <= parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.UmKorMM2) || (parent.parent.tableINFODOKLink70.BlokadaBil.Tak_Nie_P && parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P || parent.parent.tableINFODOKLink70.BlokadaPod.Tak_Nie_P && parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P)) {
				parent.parent.tableINFODOKLink70.UmBiezMM2 = 0M;
				parent.parent.tableINFODOKLink70.AmBilBiezMM2 = 0M;
				parent.parent.tableINFODOKLink70.AmPodBiezMM2 = 0M;
			}
			// Same exclusions as the block above but for v_PnB set; it clears only the Um and
			// AmBil current amounts.
			if ((parent.parent.parent.v_PnB && !parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P) || Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "NN") || !Strings.StrEquals(Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") || (v_Odpis_Bil.S_Kwota == 0M) || (parent.parent.tableINFODOKLink70.WPBrutto1 == parent.parent.tableINFODOKLink70.UmBOMM1) || (parent.parent.tableINFODOKLink70.WPBrutto1 <= parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.UmKorMM2) || (parent.parent.tableINFODOKLink70.BlokadaBil.Tak_Nie_P && parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P || parent.parent.tableINFODOKLink70.BlokadaPod.Tak_Nie_P && parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P)) {
				parent.parent.tableINFODOKLink70.UmBiezMM2 = 0M;
				parent.parent.tableINFODOKLink70.AmBilBiezMM2 = 0M;
			}
			// Pod-side exclusions for v_PnB set, measured against AmPodBOMM1 plus AmPodKorMM2;
			// note that the zero test still reads OdpisBil, not OdpisPod.
			if ((parent.parent.parent.v_PnB && !parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P) || Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "NN") || !Strings.StrEquals(Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") || (v_Odpis_Bil.S_Kwota == 0M) || (parent.parent.tableINFODOKLink70.WPBrutto1 == parent.parent.tableINFODOKLink70.AmPodBOMM1) || (parent.parent.tableINFODOKLink70.WPBrutto1 <= parent.parent.tableINFODOKLink70.AmPodBOMM1 + parent.parent.tableINFODOKLink70.AmPodKorMM2) || (parent.parent.tableINFODOKLink70.BlokadaBil.Tak_Nie_P && parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P || parent.parent.tableINFODOKLink70.BlokadaPod.Tak_Nie_P && parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P)) {
				parent.parent.tableINFODOKLink70.AmPodBiezMM2 = 0M;
			}
			// Pod computation runs only with OdpisBpcPod on, LiczUmAm not "NN", the month marked
			// "C", a nonzero OdpisPod, and WPBrutto1 above AmPodBOMM1 plus AmPodKorMM2.
			if (parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P && !Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "NN") && Strings.StrEquals(Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") && !(v_Odpis_Pod.S_Kwota == 0M) && !(parent.parent.tableINFODOKLink70.WPBrutto1 == parent.parent.tableINFODOKLink70.AmPodBOMM1) && !(parent.parent.tableINFODOKLink70.WPBrutto1 <= parent.parent.tableINFODOKLink70.AmPodBOMM1 + parent.parent.tableINFODOKLink70.AmPodKorMM2)) {
				// OdpisBpcPod is already true here, so this passes only when BlokadaPod is false.
				if (!parent.parent.tableINFODOKLink70.BlokadaPod.Tak_Nie_P || !parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P) {
					// Starts from zero, so if none of the cases below apply the pod amount stays
					// 0.
					parent.parent.tableINFODOKLink70.AmPodBiezMM2 = 0M;
					// The full-amount case needs LiczUmAm exactly "UA" and a positive OdpisPod.
					if (parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P && v_Odpis_Pod.S_Kwota > 0M && Strings.StrEquals(Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon,  parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") && Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "UA")) {
						// Threshold with v_PnB is AmPodBOMM1 + AmPodKorMM2 + OdpisPod ×
						// WspSkupNkup from tableAMDokOperLink0; otherwise it is UmBOMM1 +
						// AmBilKorMM2 + OdpisBil.
						if (parent.parent.tableINFODOKLink70.WPBrutto1 >= (parent.parent.parent.v_PnB ? parent.parent.tableINFODOKLink70.AmPodBOMM1 + parent.parent.tableINFODOKLink70.AmPodKorMM2 + v_Odpis_Pod.S_Kwota * parent.parent.tableAMDokOperLink0.WspSkupNkup : parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.AmBilKorMM2 + v_Odpis_Bil.S_Kwota)) {
							// Full month: OdpisPod scaled by the WspSkupNkup of the INFODOK
							// record, e.g. 200 × 0.5 = 100.
							parent.parent.tableINFODOKLink70.AmPodBiezMM2 = v_Odpis_Pod.S_Kwota * parent.parent.tableINFODOKLink70.WspSkupNkup;
						}
					}
					// Repeats the full-amount test; when UlgaInwNar1 is positive, the amount just
					// set is sent to the relief program.
					if (parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P && v_Odpis_Pod.S_Kwota > 0M && Strings.StrEquals(Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") && Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "UA")) {
						if (parent.parent.tableINFODOKLink70.WPBrutto1 >= (parent.parent.parent.v_PnB ? parent.parent.tableINFODOKLink70.AmPodBOMM1 + parent.parent.tableINFODOKLink70.AmPodKorMM2 + v_Odpis_Pod.S_Kwota * parent.parent.tableAMDokOperLink0.WspSkupNkup : parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.AmBilKorMM2 + v_Odpis_Bil.S_Kwota) && parent.parent.tableINFODOKLink70.UlgaInwNar1 > 0M) {
							ProgOdpisy_SKUPNKUP_z_ulgaPROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC>(this);
							ProgOdpisy_SKUPNKUP_z_ulgaPROC.Run(parent.parent.tableINFODOKLink70.UlgaInwNar1, parent.parent.tableINFODOKLink70.UmBOMM1, parent.parent.tableINFODOKLink70.UmKorMM2, parent.parent.tableINFODOKLink70.AmPodBiezMM2, parent.parent.tableINFODOKLink70.WPBrutto1, parent.parent.parent.PAR_Rok_S.Rok, 0M, false, parent.parent.tableINFODOKLink70.AmPodNarast2);
							// The relief program's returned amount replaces the computed pod
							// amount.
							parent.parent.tableINFODOKLink70.AmPodBiezMM2 = ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodBiez.S_Kwota;
						}
					}
					// True exactly when the full-amount case above failed only because WPBrutto1
					// is below the threshold. For example, without v_PnB, WPBrutto1 1000, UmBOMM1
					// 900, AmBilKorMM2 0 and OdpisBil 150 give a threshold of 1050, so the flag is
					// true.
					v_POM_War = parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P && v_Odpis_Pod.S_Kwota > 0M && Strings.StrEquals(Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") && Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "UA") && parent.parent.tableINFODOKLink70.WPBrutto1 < (parent.parent.parent.v_PnB ? parent.parent.tableINFODOKLink70.AmPodBOMM1 + parent.parent.tableINFODOKLink70.AmPodKorMM2 + v_Odpis_Pod.S_Kwota * parent.parent.tableAMDokOperLink0.WspSkupNkup : parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.AmBilKorMM2 + v_Odpis_Bil.S_Kwota);
					if (v_POM_War) {
						// Takes the remainder instead: in the example, 1000 − (900 + 0) = 100.
						parent.parent.tableINFODOKLink70.AmPodBiezMM2 = parent.parent.tableINFODOKLink70.WPBrutto1 - (parent.parent.parent.v_PnB ? parent.parent.tableINFODOKLink70.AmPodBOMM1 + parent.parent.tableINFODOKLink70.AmPodKorMM2 : parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.AmBilKorMM2);
						// Without v_PnB the remainder is capped at AmBilBiezMM2 as it stands at
						// this point, since the balance amounts are computed in the block further
						// down.
						if (!parent.parent.parent.v_PnB && parent.parent.tableINFODOKLink70.AmPodBiezMM2 > parent.parent.tableINFODOKLink70.AmBilBiezMM2) {
							parent.parent.tableINFODOKLink70.AmPodBiezMM2 = parent.parent.tableINFODOKLink70.AmBilBiezMM2;
						}
						// The coefficient is applied after the cap, e.g. 100 × 0.5 = 50.
						parent.parent.tableINFODOKLink70.AmPodBiezMM2 = parent.parent.tableINFODOKLink70.AmPodBiezMM2 * parent.parent.tableINFODOKLink70.WspSkupNkup;
					}
					// The remainder case may also go through the relief program, creating a new
					// instance that replaces any one made above.
					if (v_POM_War && parent.parent.tableINFODOKLink70.UlgaInwNar1 > 0M) {
						ProgOdpisy_SKUPNKUP_z_ulgaPROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC>(this);
						ProgOdpisy_SKUPNKUP_z_ulgaPROC.Run(parent.parent.tableINFODOKLink70.UlgaInwNar1, parent.parent.tableINFODOKLink70.UmBOMM1, parent.parent.tableINFODOKLink70.UmKorMM2, parent.parent.tableINFODOKLink70.AmPodBiezMM2, parent.parent.tableINFODOKLink70.WPBrutto1, parent.parent.parent.PAR_Rok_S.Rok, 0M, false, parent.parent.tableINFODOKLink70.AmPodNarast2);
						parent.parent.tableINFODOKLink70.AmPodBiezMM2 = ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodBiez.S_Kwota;
					}
				}
			}
			// Balance computation mirrors the pod gate: OdpisBmcBil on, not "NN", month "C",
			// nonzero OdpisBil, and WPBrutto1 above UmBOMM1 plus UmKorMM2.
			if (parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P && !Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "NN") && Strings.StrEquals(Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") && !(v_Odpis_Bil.S_Kwota == 0M) && !(parent.parent.tableINFODOKLink70.WPBrutto1 == parent.parent.tableINFODOKLink70.UmBOMM1) && !(parent.parent.tableINFODOKLink70.WPBrutto1 <= parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.UmKorMM2)) {
				// OdpisBmcBil is true here, so this passes only when BlokadaBil is false.
				if (!parent.parent.tableINFODOKLink70.BlokadaBil.Tak_Nie_P || !parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P) {
					// A pod block combined with OdpisBpcPod also stops the balance computation.
					if (!parent.parent.tableINFODOKLink70.BlokadaPod.Tak_Nie_P || !parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P) {
						// Zeroed first so a LiczUmAm other than "UA" or "U" leaves it at 0.
						parent.parent.tableINFODOKLink70.UmBiezMM2 = 0M;
						if (parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P && v_Odpis_Bil.S_Kwota > 0M && Strings.StrEquals(Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon,  parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C")) {
							// "U" is compared after trimming, so padded values still match; "UA"
							// must match exactly.
							if (Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "UA") || Strings.StrEquals(Strings.STrim(parent.parent.tableINFODOKLink70.LiczUmAm), "U")) {
								// Full OdpisBil if it fits under WPBrutto1, else the remainder:
								// WPBrutto1 1000, UmBOMM1 900, UmKorMM2 0 and OdpisBil 150 give
								// 1000 < 1050, so 1000 − 900 − 0 = 100.
								parent.parent.tableINFODOKLink70.UmBiezMM2 = parent.parent.tableINFODOKLink70.WPBrutto1 >= parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.UmKorMM2 + v_Odpis_Bil.S_Kwota ? v_Odpis_Bil.S_Kwota : parent.parent.tableINFODOKLink70.WPBrutto1 - parent.parent.tableINFODOKLink70.UmBOMM1 - parent.parent.tableINFODOKLink70.UmKorMM2;
							}
						}
						// The balance amount is computed only for "UA", with AmBilKorMM2 in place
						// of UmKorMM2, and is otherwise 0.
						parent.parent.tableINFODOKLink70.AmBilBiezMM2 = 0M;
						if (parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P && v_Odpis_Bil.S_Kwota > 0M && Strings.StrEquals(Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") && Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "UA")) {
							parent.parent.tableINFODOKLink70.AmBilBiezMM2 = parent.parent.tableINFODOKLink70.WPBrutto1 >= parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.AmBilKorMM2 + v_Odpis_Bil.S_Kwota ? v_Odpis_Bil.S_Kwota : parent.parent.tableINFODOKLink70.WPBrutto1 - parent.parent.tableINFODOKLink70.UmBOMM1 - parent.parent.tableINFODOKLink70.AmBilKorMM2;
						}
					}
				}
			}
			// RachBilPod "B" copies the balance amount into the pod amount, overriding the pod
			// computation above.
			if (Strings.StrEquals(parent.parent.tableINFODOKLink70.RachBilPod, "B")) {
				parent.parent.tableINFODOKLink70.AmPodBiezMM2 = parent.parent.tableINFODOKLink70.AmBilBiezMM2;
			}
			// "P" copies the other way; at most one of the two copies can apply, since RachBilPod
			// cannot equal both.
			if (Strings.StrEquals(parent.parent.tableINFODOKLink70.RachBilPod, "P")) {
				parent.parent.tableINFODOKLink70.AmBilBiezMM2 = parent.parent.tableINFODOKLink70.AmPodBiezMM2;
			}
			// Without v_PnB a balance amount smaller than the pod amount only raises a warning;
			// values are left unchanged.
			if (parent.parent.tableINFODOKLink70.AmBilBiezMM2 < parent.parent.tableINFODOKLink70.AmPodBiezMM2 && !parent.parent.parent.v_PnB) {
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Am.bil.za bieżący m-c<Am.pod.&Ustal ponownie odpisy!");
			}
			// Running totals are opening balance + current month + correction, e.g. 900 + 100 + 0
			// = 1000 for UmNarast2.
			parent.parent.tableINFODOKLink70.UmNarast2 = parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.UmBiezMM2 + parent.parent.tableINFODOKLink70.UmKorMM2;
			parent.parent.tableINFODOKLink70.AmPodNarast2 = parent.parent.tableINFODOKLink70.AmPodBOMM1 + parent.parent.tableINFODOKLink70.AmPodBiezMM2 + parent.parent.tableINFODOKLink70.AmPodKorMM2;
			parent.parent.tableINFODOKLink70.AmBilNarast2 = parent.parent.tableINFODOKLink70.AmBilBOMM1 + parent.parent.tableINFODOKLink70.AmBilBiezMM2 + parent.parent.tableINFODOKLink70.AmBilKorMM2;
			// Warns if the running total passes WPBrutto1; the totals are still stored.
			if (parent.parent.tableINFODOKLink70.UmNarast2 > parent.parent.tableINFODOKLink70.WPBrutto1) {
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie narastające > Wart.pocz. obiektu.&Ustal ponownie odpisy.");
			}
			// The pod and balance running-total checks against WPBrutto1 apply only with v_PnB
			// set.
			if (parent.parent.parent.v_PnB && parent.parent.tableINFODOKLink70.AmPodNarast2 > parent.parent.tableINFODOKLink70.WPBrutto1) {
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Am.pod.narast.>Wartości początkowej obiektu&Ustal ponownie odpisy");
			}
			if (parent.parent.parent.v_PnB && parent.parent.tableINFODOKLink70.AmBilNarast2 > parent.parent.tableINFODOKLink70.WPBrutto1) {
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Am.bil.narast.>Wartości początkowej obiektu&Ustal ponownie odpisy");
			}
			// Warns when the current Um amount is smaller than the current balance amount, with no
			// v_PnB condition.
			if (parent.parent.tableINFODOKLink70.UmBiezMM2 < parent.parent.tableINFODOKLink70.AmBilBiezMM2) {
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie bieżące < Amortyzacji bilans.&Ustal ponownie odpisy.");
			}
			// Balance minus pod for current plus correction, e.g. (100 + 0) − (50 + 0) = 50.
			parent.parent.tableINFODOKLink70.AmNKUPMM2 = parent.parent.tableINFODOKLink70.AmBilBiezMM2 + parent.parent.tableINFODOKLink70.AmBilKorMM2 - parent.parent.tableINFODOKLink70.AmPodBiezMM2 - parent.parent.tableINFODOKLink70.AmPodKorMM2;
			// Each yearly total swaps the previous month figure for the new one: RR1 1200, MM1 100
			// and MM2 150 give 1200 + 150 − 100 = 1250.
			parent.parent.tableINFODOKLink70.UmBiezRR2 = parent.parent.tableINFODOKLink70.UmBiezRR1 + parent.parent.tableINFODOKLink70.UmBiezMM2 - parent.parent.tableINFODOKLink70.UmBiezMM1;
			parent.parent.tableINFODOKLink70.UmKorRR2 = parent.parent.tableINFODOKLink70.UmKorRR1 + parent.parent.tableINFODOKLink70.UmKorMM2 - parent.parent.tableINFODOKLink70.UmKorMM1;
			parent.parent.tableINFODOKLink70.AmBilBiezRR2 = parent.parent.tableINFODOKLink70.AmBilBiezRR1 + parent.parent.tableINFODOKLink70.AmBilBiezMM2 - parent.parent.tableINFODOKLink70.AmBilBiezMM1;
			parent.parent.tableINFODOKLink70.AmBilKorRR2 = parent.parent.tableINFODOKLink70.AmBilKorRR1 + parent.parent.tableINFODOKLink70.AmBilKorMM2 - parent.parent.tableINFODOKLink70.AmBilKorMM1;
			parent.parent.tableINFODOKLink70.AmPodBiezRR2 = parent.parent.tableINFODOKLink70.AmPodBiezRR1 + parent.parent.tableINFODOKLink70.AmPodBiezMM2 - parent.parent.tableINFODOKLink70.AmPodBiezMM1;
			parent.parent.tableINFODOKLink70.AmPodKorRR2 = parent.parent.tableINFODOKLink70.AmPodKorRR1 + parent.parent.tableINFODOKLink70.AmPodKorMM2 - parent.parent.tableINFODOKLink70.AmPodKorMM1;
			parent.parent.tableINFODOKLink70.AmNKUPRR2 = parent.parent.tableINFODOKLink70.AmNKUPRR1 + parent.parent.tableINFODOKLink70.AmNKUPMM2 - parent.parent.tableINFODOKLink70.AmNKUPMM1;
		}
	}
}
