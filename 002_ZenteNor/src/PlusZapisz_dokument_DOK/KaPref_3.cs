/*
 * Loads at most one preference-rate record for the current asset, matched on the top-level year
 * and on KRST and NrInw from the grandparent's operation record, and recomputes write-offs on the
 * parent. Run registers an ExecutionControl on the FormStack and InitDatabase prepares the query.
 * RowLoadData and DataInitialize then fill tableKaPrefLink0, and RowInitialize uses that row. The
 * helper program updates MiesSezon and v_ile_czynne, and the balance and tax write-off amounts
 * come from WPBrutto and the row's rates.
 */
#pragma warning disable 108

namespace ZenteNor.PlusZapisz_dokument_DOK {
	using ZenteNor.AllPrograms;
	using RalsaDex;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using System;

	public class KaPref_3 {

		private const string format_v_ile_czynne = "##";

		/// <summary>
		/// Buffer refilled on each load from row 0 of the query, or zeroed and emptied when nothing
		/// matches.
		/// </summary>
		public TableKaPref tableKaPrefLink0 = new TableKaPref();


		public ExecutionControl executionControl;
		public FieldStack reflect;

		// Variables
		public int field_v_ile_czynne;
		/// <summary>
		/// Raised only by an actual change through the property; cleared after each load.
		/// </summary>
		public bool isDirty_v_ile_czynne;

		/// <summary>
		/// Must be set (via the parameterized constructor or Provide) before Run, since loading and
		/// row setup dereference parent.parent.
		/// </summary>
		[ParentProgram(false, true)]
		public Licz_UmAm_P_kop_raf parent;

		// Database parameters
		private DataEngine DataSource0tableKaPref;

		/// <summary>
		/// Stays null until a row is initialized, hence the null checks in Terminate, CloseForm and
		/// ProcessKeys.
		/// </summary>
		public IPlusIle_Czynny_STR_RET_PROC ProgPlusIle_Czynny_STR_RET_PROC;
		
		// Events
		private EventHandler handlers_v_ile_czynne;

		public KaPref_3() {
			RegisterFields();
		}

		public KaPref_3(
				Licz_UmAm_P_kop_raf parentControl
			) {
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual string Formatv_ile_czynne {
			get {
				return format_v_ile_czynne;
			}
		}
		/// <summary>
		/// Equal assignments are ignored; a change marks dirty and notifies eventUpdate handlers
		/// with null event args.
		/// </summary>
		public virtual int v_ile_czynne {
			get {
				return field_v_ile_czynne;
			}
			set {
				if(field_v_ile_czynne != value) {
					field_v_ile_czynne = value;
					isDirty_v_ile_czynne = true;
					if(handlers_v_ile_czynne != null) {
						handlers_v_ile_czynne(this, null);
					}
				}
			}
		}
		public virtual string v_ile_czynne_String {
			get {
				return Language.Str(v_ile_czynne, format_v_ile_czynne);
			}
			// Parsed text goes through the property, so it follows the same dirty and event rules.
			set {
				v_ile_czynne = Language.ValInt(value, format_v_ile_czynne, null, 0);
			}
		}

		public event EventHandler eventUpdate_v_ile_czynne {
			add {
				handlers_v_ile_czynne += value;
			}
			remove {
				handlers_v_ile_czynne -= value;
			}
		}

		private void RegisterFields() {
			reflect = new FieldStack(this,false);

			tableKaPrefLink0.RegisterRok(reflect);
			tableKaPrefLink0.RegisterKRST(reflect);
			tableKaPrefLink0.RegisterNrInw(reflect);
			tableKaPrefLink0.RegisterStopaBilPref(reflect);
			tableKaPrefLink0.RegisterStopaPodPref(reflect);
			tableKaPrefLink0.RegisterRokPref(reflect);
			tableKaPrefLink0.RegisterMcPref(reflect);
			
			// Getter and property setter honour dirty tracking; the raw setter writes
			// field_v_ile_czynne without marking dirty or firing the event.
			reflect.Register(
				"v-ile czynne",
				null,
				typeof(int),
				() => {
				    return v_ile_czynne;
				},
				val => { v_ile_czynne = (int)val; },
				val => { field_v_ile_czynne = (int)val; },
				() => {
				    return isDirty_v_ile_czynne;
				}
			);
		}
		
		/// <summary>
		/// Clears local and table dirty state so freshly read values aren't treated as edits.
		/// </summary>
		private void ResetDirty() {
			isDirty_v_ile_czynne = false;
			tableKaPrefLink0.ResetDirty();
		}

		public static KaPref_3 Provide(Licz_UmAm_P_kop_raf parentControl) {
			var child = new KaPref_3(
				parentControl
			);
			return child;
		}
		/// <summary>
		/// The helper takes MiesSezon and v_ile_czynne and returns replacements for both, so the
		/// grandparent's MiesSezon is overwritten here.
		/// </summary>
		private void RowInitialize() {
			ProgPlusIle_Czynny_STR_RET_PROC = ClassRepository.Repository.Provide<IPlusIle_Czynny_STR_RET_PROC>(this);
			ProgPlusIle_Czynny_STR_RET_PROC.Run(parent.parent.tableAMDokOperLink103.MiesSezon, v_ile_czynne);
			parent.parent.tableAMDokOperLink103.MiesSezon = ProgPlusIle_Czynny_STR_RET_PROC.P_String_12_CN;
			v_ile_czynne = ProgPlusIle_Czynny_STR_RET_PROC.RET_Ile;
			// Under method "P" the amount is reset to 0 and set only when "01"+McPref+RokPref
			// parsed as DDMMYYYY is not later than the same build from the introduction month and
			// year. Example: WPBrutto 5000 and rate 10 give 5000 * 10 / 100 = 500.
			if(Strings.StrEquals(parent.parent.tableAMDokOperLink103.MetodaBil, "P")) {
				parent.v_OdpisBil.S_Kwota = 0;
				if((Language.DVal(("01" + (Language.Str(tableKaPrefLink0.McPref.Miesiac,"#2") + Language.Str(tableKaPrefLink0.RokPref.Rok,"#4"))), "DDMMYYYY") <= Language.DVal(("01" + (Language.Str(parent.parent.parent.PAR_M_c_Wpr.Miesiac,"#2") + Language.Str(parent.parent.parent.PAR_Rok_Wpr.Rok,"#4"))), "DDMMYYYY"))) {
					parent.v_OdpisBil.S_Kwota = Numbers.div((parent.parent.tableDokOper_KOPLink0.WPBrutto * tableKaPrefLink0.StopaBilPref.S_Procent), 100);
				}
			}
			// Tax counterpart using MetodaPod and StopaPodPref; it runs whether or not the balance
			// block applied.
			if(Strings.StrEquals(parent.parent.tableAMDokOperLink103.MetodaPod, "P")) {
				parent.v_OdpisPod.S_Kwota = 0;
				if((Language.DVal(("01" + (Language.Str(tableKaPrefLink0.McPref.Miesiac,"#2") + Language.Str(tableKaPrefLink0.RokPref.Rok,"#4"))), "DDMMYYYY") <= Language.DVal(("01" + (Language.Str(parent.parent.parent.PAR_M_c_Wpr.Miesiac,"#2") + Language.Str(parent.parent.parent.PAR_Rok_Wpr.Rok,"#4"))), "DDMMYYYY"))) {
					parent.v_OdpisPod.S_Kwota = Numbers.div((parent.parent.tableDokOper_KOPLink0.WPBrutto * tableKaPrefLink0.StopaPodPref.S_Procent), 100);
				}
			}
		}
		private void InitDatabase() {
			tableKaPrefLink0.SetFields("Rok,KRST,NrInw,StopaBilPref,StopaPodPref,RokPref,McPref");
			tableKaPrefLink0.CreateTable();
			// The filter uses only the Min parameters; the record must match the year, KRST and
			// NrInw bound in DataInitialize.
			tableKaPrefLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableKaPrefLink0.SetOrder(tableKaPrefLink0.GetKey(1, true));
			DataSource0tableKaPref = tableKaPrefLink0.GetSource();
		}

		/// <summary>
		/// Create, update and delete modes each call Update, so with several flags set the row is
		/// written more than once. The helper is terminated before the control is removed from
		/// FormStack.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Runs at most once: after the first load CurrentDataRow is 0, so the next RowLoadData
			// returns false.
			for(int i=0; RowLoadData(i); i++) {
				RowInitialize();
				if(executionControl.IsCreateMode) {
					tableKaPrefLink0.Update();
				}
				if(executionControl.IsUpdateMode) {
					tableKaPrefLink0.Update();
				}
				if(executionControl.IsDeleteMode) {
					tableKaPrefLink0.Update();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate() {
			if(ProgPlusIle_Czynny_STR_RET_PROC!=null) {
				ProgPlusIle_Czynny_STR_RET_PROC.Terminate();
			}
		}

		public virtual void CloseForm() {
			if(ProgPlusIle_Czynny_STR_RET_PROC!=null) {
				ProgPlusIle_Czynny_STR_RET_PROC.CloseForm();
			}
		}
		
		/// <summary>
		/// Keys are disabled during the load and re-enabled on every return. Because DataInitialize
		/// returns true, reaching it always yields true, found row or not.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool endOfData;
			// Check if we need to chain to next program
			if(executionControl.CurrentDataRow != -1
				&& true) {
				executionControl.DisableKeys = false;
				return false;
			}
			// Read source files
			endOfData = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(endOfData) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Rok is bound from PAR_Rok_S while KRST and NrInw come from the same operation record
		/// whose WPBrutto RowInitialize uses. Only row 0 is read; no match clears every field to
		/// zero or empty.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			tableKaPrefLink0.ResetIdentity();
			if(DataSource0tableKaPref!=null) {
				DataSource0tableKaPref.AddQuery("RokMin", tableKaPrefLink0.PrepareRok(parent.parent.parent.PAR_Rok_S.Rok));
				DataSource0tableKaPref.AddQuery("RokMax", tableKaPrefLink0.PrepareRok(parent.parent.parent.PAR_Rok_S.Rok));
				DataSource0tableKaPref.AddQuery("KRSTMin", tableKaPrefLink0.PrepareKRST(parent.parent.tableDokOper_KOPLink0.KRST));
				DataSource0tableKaPref.AddQuery("KRSTMax", tableKaPrefLink0.PrepareKRST(parent.parent.tableDokOper_KOPLink0.KRST));
				DataSource0tableKaPref.AddQuery("NrInwMin", tableKaPrefLink0.PrepareNrInw(parent.parent.tableDokOper_KOPLink0.NrInw));
				DataSource0tableKaPref.AddQuery("NrInwMax", tableKaPrefLink0.PrepareNrInw(parent.parent.tableDokOper_KOPLink0.NrInw));
				DataSource0tableKaPref.ReinitSource();
			}
			if(DataSource0tableKaPref!=null) {
				if(DataSource0tableKaPref.HasRow(0)) {
					var dataRow = DataSource0tableKaPref.ReadRow(0); 
					tableKaPrefLink0.ReadIdentity(dataRow);
					tableKaPrefLink0.ReadRok(dataRow);
					tableKaPrefLink0.ReadKRST(dataRow);
					tableKaPrefLink0.ReadNrInw(dataRow);
					tableKaPrefLink0.ReadStopaBilPref(dataRow);
					tableKaPrefLink0.ReadStopaPodPref(dataRow);
					tableKaPrefLink0.ReadRokPref(dataRow);
					tableKaPrefLink0.ReadMcPref(dataRow);
				}
				else {
					tableKaPrefLink0.ResetIdentity();
					tableKaPrefLink0.Rok.Rok = 0;
					tableKaPrefLink0.KRST.KRST = 0;
					tableKaPrefLink0.NrInw.S_Indeks = "";
					tableKaPrefLink0.StopaBilPref.S_Procent = 0;
					tableKaPrefLink0.StopaPodPref.S_Procent = 0;
					tableKaPrefLink0.RokPref.Rok = 0;
					tableKaPrefLink0.McPref.Miesiac = 0;
				}
			}
			return true;
		}

		/// <summary>
		/// Forwards keys to the helper if present; the result is always false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if(ProgPlusIle_Czynny_STR_RET_PROC!=null) {
				ProgPlusIle_Czynny_STR_RET_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
