/*
 * Loads at most one preference-rate record, matched on year, group and document number taken from
 * the top-level program's parameters, and recomputes write-off amounts on the parent. Run puts an
 * ExecutionControl on the FormStack and calls InitDatabase to set up the query. RowLoadData and
 * DataInitialize then fill tableKaPrefLink0, and RowInitialize uses that row. The
 * IPlusIle_Czynny_STR_RET_PROC helper rewrites MiesSezon and v_ile_czynne, and the row's rates set
 * parent.v_OdpisBil and parent.v_OdpisPod. The parent chain supplies both the query keys and the
 * targets of the results.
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

	public class KaPref_2 {

		private const string format_v_ile_czynne = "##";

		/// <summary>
		/// Record buffer for the KaPref table; each load overwrites it, either from row 0 of the
		/// query or with zeros and empty strings.
		/// </summary>
		public TableKaPref tableKaPrefLink0 = new TableKaPref();


		public ExecutionControl executionControl;
		public FieldStack reflect;

		// Variables
		public int field_v_ile_czynne;
		/// <summary>
		/// Set only by the v_ile_czynne setter on a real change; ResetDirty clears it after each
		/// load.
		/// </summary>
		public bool isDirty_v_ile_czynne;

		/// <summary>
		/// The parameterless constructor leaves this null, and DataInitialize and RowInitialize
		/// then fail when they walk parent.parent.
		/// </summary>
		[ParentProgram(false, true)]
		public Licz_UmAm_P_kop_raf parent;

		// Database parameters
		private DataEngine DataSource0tableKaPref;

		/// <summary>
		/// Created in RowInitialize and null until then, so Terminate, CloseForm and ProcessKeys
		/// check it first.
		/// </summary>
		public IPlusIle_Czynny_STR_RET_PROC ProgPlusIle_Czynny_STR_RET_PROC;
		
		// Events
		private EventHandler handlers_v_ile_czynne;

		public KaPref_2() {
			RegisterFields();
		}

		public KaPref_2(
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
		/// Assigning an equal value does nothing, so no dirty flag and no event; a change raises
		/// the handlers with null event args.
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
			// Parses through ValInt and then goes through the property, so a parsed change also
			// marks dirty and fires the event.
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

			tableKaPrefLink0.RegisterRokS(reflect);
			tableKaPrefLink0.RegisterGrNum(reflect);
			tableKaPrefLink0.RegisterNrDok(reflect);
			tableKaPrefLink0.RegisterStopaBilPref(reflect);
			tableKaPrefLink0.RegisterStopaPodPref(reflect);
			tableKaPrefLink0.RegisterRokPref(reflect);
			tableKaPrefLink0.RegisterMcPref(reflect);
			tableKaPrefLink0.RegisterRok(reflect);
			tableKaPrefLink0.RegisterKRST(reflect);
			tableKaPrefLink0.RegisterNrInw(reflect);
			
			// The second delegate goes through the property and triggers the dirty flag and event;
			// the third writes the backing field directly and bypasses both.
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
		/// Runs after every load so values just read from the database don't count as changes.
		/// </summary>
		private void ResetDirty() {
			isDirty_v_ile_czynne = false;
			tableKaPrefLink0.ResetDirty();
		}

		public static KaPref_2 Provide(Licz_UmAm_P_kop_raf parentControl) {
			var child = new KaPref_2(
				parentControl
			);
			return child;
		}
		/// <summary>
		/// Runs after the load and before Run's write-back. The helper's outputs replace both of
		/// its inputs, so MiesSezon on the grandparent's record is rewritten.
		/// </summary>
		private void RowInitialize() {
			ProgPlusIle_Czynny_STR_RET_PROC = ClassRepository.Repository.Provide<IPlusIle_Czynny_STR_RET_PROC>(this);
			ProgPlusIle_Czynny_STR_RET_PROC.Run(parent.parent.tableAMDokOperLink103.MiesSezon, v_ile_czynne);
			parent.parent.tableAMDokOperLink103.MiesSezon = ProgPlusIle_Czynny_STR_RET_PROC.P_String_12_CN;
			v_ile_czynne = ProgPlusIle_Czynny_STR_RET_PROC.RET_Ile;
			// For method "P" the balance write-off is zeroed and only filled when the preference
			// start is on or before the introduction month. Both sides are built as "01" + month +
			// year and parsed with DDMMYYYY. Example: WPBrutto 12000 and StopaBilPref 20 give
			// 12000 * 20 / 100 = 2400.
			if(Strings.StrEquals(parent.parent.tableAMDokOperLink103.MetodaBil, "P")) {
				parent.v_OdpisBil.S_Kwota = 0;
				if((Language.DVal(("01" + (Language.Str(tableKaPrefLink0.McPref.Miesiac,"#2") + Language.Str(tableKaPrefLink0.RokPref.Rok,"#4"))), "DDMMYYYY") <= Language.DVal(("01" + (Language.Str(parent.parent.parent.PAR_M_c_Wpr.Miesiac,"#2") + Language.Str(parent.parent.parent.PAR_Rok_Wpr.Rok,"#4"))), "DDMMYYYY"))) {
					parent.v_OdpisBil.S_Kwota = Numbers.div((parent.parent.tableDokOper_KOPLink0.WPBrutto * tableKaPrefLink0.StopaBilPref.S_Procent), 100);
				}
			}
			// Same rule for the tax write-off with MetodaPod and StopaPodPref; the two blocks are
			// independent.
			if(Strings.StrEquals(parent.parent.tableAMDokOperLink103.MetodaPod, "P")) {
				parent.v_OdpisPod.S_Kwota = 0;
				if((Language.DVal(("01" + (Language.Str(tableKaPrefLink0.McPref.Miesiac,"#2") + Language.Str(tableKaPrefLink0.RokPref.Rok,"#4"))), "DDMMYYYY") <= Language.DVal(("01" + (Language.Str(parent.parent.parent.PAR_M_c_Wpr.Miesiac,"#2") + Language.Str(parent.parent.parent.PAR_Rok_Wpr.Rok,"#4"))), "DDMMYYYY"))) {
					parent.v_OdpisPod.S_Kwota = Numbers.div((parent.parent.tableDokOper_KOPLink0.WPBrutto * tableKaPrefLink0.StopaPodPref.S_Procent), 100);
				}
			}
		}
		private void InitDatabase() {
			tableKaPrefLink0.SetFields("RokS,GrNum,NrDok,StopaBilPref,StopaPodPref,RokPref,McPref,Rok,KRST,NrInw");
			tableKaPrefLink0.CreateTable();
			// Only the Min parameters appear here, so a match needs RokS, GrNum and NrDok equal to
			// the values set in DataInitialize.
			tableKaPrefLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			tableKaPrefLink0.SetOrder(tableKaPrefLink0.GetKey(3, true));
			DataSource0tableKaPref = tableKaPrefLink0.GetSource();
		}

		/// <summary>
		/// Each set mode flag calls Update, so with several set the row is written once per flag.
		/// Terminate runs before the control leaves the FormStack.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The body runs at most once, because the first RowLoadData stores 0 in CurrentDataRow
			// and the next call stops on the -1 check.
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
		/// DisableKeys is cleared on every exit path. DataInitialize always returns true, so a call
		/// past the row check reports a row even when the query found none.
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
		/// Each call rebinds the keys, requeries and reads only row 0. With no match every field is
		/// cleared, so RowInitialize sees zero rates and a zero month and year.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			tableKaPrefLink0.ResetIdentity();
			if(DataSource0tableKaPref!=null) {
				DataSource0tableKaPref.AddQuery("RokSMin", tableKaPrefLink0.PrepareRokS(parent.parent.parent.PAR_Rok_S.Rok));
				DataSource0tableKaPref.AddQuery("RokSMax", tableKaPrefLink0.PrepareRokS(parent.parent.parent.PAR_Rok_S.Rok));
				DataSource0tableKaPref.AddQuery("GrNumMin", tableKaPrefLink0.PrepareGrNum(parent.parent.parent.PAR_GrNum));
				DataSource0tableKaPref.AddQuery("GrNumMax", tableKaPrefLink0.PrepareGrNum(parent.parent.parent.PAR_GrNum));
				DataSource0tableKaPref.AddQuery("NrDokMin", tableKaPrefLink0.PrepareNrDok(parent.parent.parent.PAR_Nr.NR_dokumentu));
				DataSource0tableKaPref.AddQuery("NrDokMax", tableKaPrefLink0.PrepareNrDok(parent.parent.parent.PAR_Nr.NR_dokumentu));
				DataSource0tableKaPref.ReinitSource();
			}
			if(DataSource0tableKaPref!=null) {
				if(DataSource0tableKaPref.HasRow(0)) {
					var dataRow = DataSource0tableKaPref.ReadRow(0); 
					tableKaPrefLink0.ReadIdentity(dataRow);
					tableKaPrefLink0.ReadRokS(dataRow);
					tableKaPrefLink0.ReadGrNum(dataRow);
					tableKaPrefLink0.ReadNrDok(dataRow);
					tableKaPrefLink0.ReadStopaBilPref(dataRow);
					tableKaPrefLink0.ReadStopaPodPref(dataRow);
					tableKaPrefLink0.ReadRokPref(dataRow);
					tableKaPrefLink0.ReadMcPref(dataRow);
					tableKaPrefLink0.ReadRok(dataRow);
					tableKaPrefLink0.ReadKRST(dataRow);
					tableKaPrefLink0.ReadNrInw(dataRow);
				}
				else {
					tableKaPrefLink0.ResetIdentity();
					tableKaPrefLink0.RokS.Rok = 0;
					tableKaPrefLink0.GrNum.SY_dokumentu_Z = "";
					tableKaPrefLink0.NrDok.NR_dokumentu = 0;
					tableKaPrefLink0.StopaBilPref.S_Procent = 0;
					tableKaPrefLink0.StopaPodPref.S_Procent = 0;
					tableKaPrefLink0.RokPref.Rok = 0;
					tableKaPrefLink0.McPref.Miesiac = 0;
					tableKaPrefLink0.Rok.Rok = 0;
					tableKaPrefLink0.KRST.KRST = 0;
					tableKaPrefLink0.NrInw.S_Indeks = "";
				}
			}
			return true;
		}

		/// <summary>
		/// Always returns false and ignores the helper's result.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if(ProgPlusIle_Czynny_STR_RET_PROC!=null) {
				ProgPlusIle_Czynny_STR_RET_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
