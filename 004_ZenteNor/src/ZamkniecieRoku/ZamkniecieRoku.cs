/*
 * Checks for errors that block the step and, when none block it, advances the parent's period and
 * builds a layer for the next year (v_0_Rok + 1) through child programs. Zamykanie.Run loads one
 * row and calls RowInitialize. RowInitialize may run SprDokumentyBOBZ, SprParAmor and
 * Test_kartotek and copy their results into the parent's table and fields. It then either reports
 * the errors or runs Otwarcie_mies_ and Nowa_warstwa. SprDokumentyBOBZ walks a date from the
 * parent table's Data_BO until it passes Data_BZ, running Dokumenty at each step. Both classes
 * keep their values in change-tracked properties registered by name in a FieldStack, and both keep
 * their ExecutionControl on FormStack while Run lasts.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor;
using ZenteNor.AllPrograms;


namespace ZenteNor.ZamkniecieRoku {
	/// <summary>
	/// Holds four error flags and a record count. Each value has a format constant, a backing
	/// field, a dirty flag and a change event, and the property setters keep these in step.
	/// </summary>
	public class Zamykanie {
		/// <summary>
		/// Created anew on each Run and pushed on FormStack; RowLoadData reads and sets its
		/// CurrentDataRow to decide when the row loop ends.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		private const string format_v_sa_bledy_dok = "X";
		private const string format_v_sa_bledy_rozkosz = "X";
		private const string format_v_mimo_rozkosz_idz = "X";
		private const string format_v_sa_bledy_kastra = "X";
		private const string format_v_ilorek = "##########";
		/// <summary>
		/// Writing a field_ member directly skips both the dirty flag and the change event; only
		/// the matching property sets them.
		/// </summary>
		public bool field_v_sa_bledy_dok;
		public bool isDirty_v_sa_bledy_dok;
		public bool field_v_sa_bledy_rozkosz;
		public bool isDirty_v_sa_bledy_rozkosz;
		public bool field_v_mimo_rozkosz_idz;
		public bool isDirty_v_mimo_rozkosz_idz;
		public bool field_v_sa_bledy_kastra;
		public bool isDirty_v_sa_bledy_kastra;
		/// <summary>
		/// Record count that is passed into Test_kartotek and Otwarcie_mies_ and overwritten with
		/// the value each returns.
		/// </summary>
		public long field_v_ilorek;
		public bool isDirty_v_ilorek;
		
	  #pragma warning disable 0067
		public event EventHandler eventUpdate_v_sa_bledy_dok;
		public event EventHandler eventUpdate_v_sa_bledy_rozkosz;
		public event EventHandler eventUpdate_v_mimo_rozkosz_idz;
		public event EventHandler eventUpdate_v_sa_bledy_kastra;
		public event EventHandler eventUpdate_v_ilorek;
	  #pragma warning restore 0067

		/// <summary>
		/// Owning program whose table tableAMParAmorLink3 and v_ fields RowInitialize reads and
		/// writes. The parameterless constructor leaves it null, so Run needs an instance built
		/// with a parent.
		/// </summary>
		[ParentProgram(false, true)]
		public ZamkniecieRoku parent;
		/// <summary>
		/// Child tasks and programs, each null until RowInitialize creates it; they are kept so
		/// Terminate, CloseForm and ProcessKeys can reach whichever ones exist.
		/// </summary>
		public SprDokumentyBOBZ TaskSprDokumentyBOBZ;
		public SprParAmor TaskSprParAmor;
		public ITest_kartotek ProgTest_kartotek;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public IPlusWydruk_bledow_zamkniec_MENU_1 ProgPlusWydruk_bledow_zamkniec_MENU_1;
		public IOtwarcie_mies_ ProgOtwarcie_mies_;
		public INowa_warstwa ProgNowa_warstwa;

		/// <summary>
		/// Both constructors call RegisterFields so reflect exists before anything looks a value up
		/// by name.
		/// </summary>
		public Zamykanie() {
			RegisterFields();
		}

		public Zamykanie(ZamkniecieRoku parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		public virtual string Formatv_sa_bledy_dok {
			get {
				return format_v_sa_bledy_dok;
			}
		}

		/// <summary>
		/// The setter acts only on a real change: assigning the current value leaves the dirty flag
		/// unset and raises no event.
		/// </summary>
		public virtual bool v_sa_bledy_dok {
			get {
				return field_v_sa_bledy_dok;
			}
			set {
				if (field_v_sa_bledy_dok!=value) {
					field_v_sa_bledy_dok = value;
					isDirty_v_sa_bledy_dok = true;
					NotifyPropertyChanged_v_sa_bledy_dok();
				}
			}
		}

		/// <summary>
		/// Text form of the flag, converted through Language with the field's format in both
		/// directions; the setter goes through the property, so it also marks the value dirty.
		/// </summary>
		public virtual string v_sa_bledy_dok_String {
			get {
				return Language.Str(v_sa_bledy_dok, format_v_sa_bledy_dok);
			}
			set {
				v_sa_bledy_dok = Language.ValBool(value, format_v_sa_bledy_dok);
			}
		}

		public virtual string Formatv_sa_bledy_rozkosz {
			get {
				return format_v_sa_bledy_rozkosz;
			}
		}

		public virtual bool v_sa_bledy_rozkosz {
			get {
				return field_v_sa_bledy_rozkosz;
			}
			set {
				if (field_v_sa_bledy_rozkosz!=value) {
					field_v_sa_bledy_rozkosz = value;
					isDirty_v_sa_bledy_rozkosz = true;
					NotifyPropertyChanged_v_sa_bledy_rozkosz();
				}
			}
		}

		public virtual string v_sa_bledy_rozkosz_String {
			get {
				return Language.Str(v_sa_bledy_rozkosz, format_v_sa_bledy_rozkosz);
			}
			set {
				v_sa_bledy_rozkosz = Language.ValBool(value, format_v_sa_bledy_rozkosz);
			}
		}

		public virtual string Formatv_mimo_rozkosz_idz {
			get {
				return format_v_mimo_rozkosz_idz;
			}
		}

		public virtual bool v_mimo_rozkosz_idz {
			get {
				return field_v_mimo_rozkosz_idz;
			}
			set {
				if (field_v_mimo_rozkosz_idz!=value) {
					field_v_mimo_rozkosz_idz = value;
					isDirty_v_mimo_rozkosz_idz = true;
					NotifyPropertyChanged_v_mimo_rozkosz_idz();
				}
			}
		}

		public virtual string v_mimo_rozkosz_idz_String {
			get {
				return Language.Str(v_mimo_rozkosz_idz, format_v_mimo_rozkosz_idz);
			}
			set {
				v_mimo_rozkosz_idz = Language.ValBool(value, format_v_mimo_rozkosz_idz);
			}
		}

		public virtual string Formatv_sa_bledy_kastra {
			get {
				return format_v_sa_bledy_kastra;
			}
		}

		public virtual bool v_sa_bledy_kastra {
			get {
				return field_v_sa_bledy_kastra;
			}
			set {
				if (field_v_sa_bledy_kastra!=value) {
					field_v_sa_bledy_kastra = value;
					isDirty_v_sa_bledy_kastra = true;
					NotifyPropertyChanged_v_sa_bledy_kastra();
				}
			}
		}

		public virtual string v_sa_bledy_kastra_String {
			get {
				return Language.Str(v_sa_bledy_kastra, format_v_sa_bledy_kastra);
			}
			set {
				v_sa_bledy_kastra = Language.ValBool(value, format_v_sa_bledy_kastra);
			}
		}

		public virtual string Formatv_ilorek {
			get {
				return format_v_ilorek;
			}
		}

		public virtual long v_ilorek {
			get {
				return field_v_ilorek;
			}
			set {
				if (field_v_ilorek!=value) {
					field_v_ilorek = value;
					isDirty_v_ilorek = true;
					NotifyPropertyChanged_v_ilorek();
				}
			}
		}

		/// <summary>
		/// Parsed with Language.ValLong under format_v_ilorek; the result goes through the v_ilorek
		/// setter.
		/// </summary>
		public virtual string v_ilorek_String {
			get {
				return Language.Str(v_ilorek, format_v_ilorek);
			}
			set {
				v_ilorek = Language.ValLong(value, format_v_ilorek);
			}
		}

		/// <summary>
		/// Registers each value under its hyphenated name with four accessors. These are a getter,
		/// a setter through the property (marks dirty, raises the event), a raw setter straight to
		/// the field (does neither), and a reader of the dirty flag.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this);
			reflect.Register("v-sa bledy dok", null, typeof(bool),
				() => {
					return v_sa_bledy_dok; }, 
				(object val) => {
					v_sa_bledy_dok = ((bool)(val)); }, 
				(object val) => {
					field_v_sa_bledy_dok = ((bool)(val)); }, 
				() => {
					return isDirty_v_sa_bledy_dok; }
			);
			reflect.Register("v-sa bledy rozkosz", null, typeof(bool),
				() => {
					return v_sa_bledy_rozkosz; }, 
				(object val) => {
					v_sa_bledy_rozkosz = ((bool)(val)); }, 
				(object val) => {
					field_v_sa_bledy_rozkosz = ((bool)(val)); }, 
				() => {
					return isDirty_v_sa_bledy_rozkosz; }
			);
			reflect.Register("v-mimo rozkosz idz", null, typeof(bool),
				() => {
					return v_mimo_rozkosz_idz; }, 
				(object val) => {
					v_mimo_rozkosz_idz = ((bool)(val)); }, 
				(object val) => {
					field_v_mimo_rozkosz_idz = ((bool)(val)); }, 
				() => {
					return isDirty_v_mimo_rozkosz_idz; }
			);
			reflect.Register("v-sa bledy kastra", null, typeof(bool),
				() => {
					return v_sa_bledy_kastra; }, 
				(object val) => {
					v_sa_bledy_kastra = ((bool)(val)); }, 
				(object val) => {
					field_v_sa_bledy_kastra = ((bool)(val)); }, 
				() => {
					return isDirty_v_sa_bledy_kastra; }
			);
			reflect.Register("v-ilorek", null, typeof(long),
				() => {
					return v_ilorek; }, 
				(object val) => {
					v_ilorek = ((long)(val)); }, 
				(object val) => {
					field_v_ilorek = ((long)(val)); }, 
				() => {
					return isDirty_v_ilorek; }
			);
		}

		/// <summary>
		/// Called by RowLoadData on each row load, so dirty flags describe changes made since that
		/// load.
		/// </summary>
		private void ResetDirty() {
			isDirty_v_sa_bledy_dok = false;
			isDirty_v_sa_bledy_rozkosz = false;
			isDirty_v_mimo_rozkosz_idz = false;
			isDirty_v_sa_bledy_kastra = false;
			isDirty_v_ilorek = false;
		}

		public static Zamykanie Provide(ZamkniecieRoku parentControl) {
			return new Zamykanie(parentControl);
		}

		private void RowInitialize() {
			// With v_kontrole set, the check programs run first and their results feed the error
			// test further down.
			if (parent.v_kontrole) {
				TaskSprDokumentyBOBZ = SprDokumentyBOBZ.Provide(this);
				TaskSprDokumentyBOBZ.Run();
				// SprParAmor runs only when the table's AutodoFK is set, and any earlier instance
				// is terminated before a new one is made.
				if (parent.tableAMParAmorLink3.AutodoFK) {
					if (TaskSprParAmor!=null) TaskSprParAmor.Terminate();
					TaskSprParAmor = SprParAmor.Provide(this);
					TaskSprParAmor.Run();
				}
				ProgTest_kartotek = ClassRepository.Repository.Provide<ITest_kartotek>(this);
				// Test_kartotek receives the year, month, v_0_Rok, the current flag and count, and
				// true. The next lines copy its PAR_ and RET_ outputs back.
				ProgTest_kartotek.Run((int)parent.tableAMParAmorLink3.ROK, (int)parent.tableAMParAmorLink3.MIES, parent.v_0_Rok, v_sa_bledy_kastra, v_ilorek, true);
				parent.tableAMParAmorLink3.ROK = ProgTest_kartotek.PAR_Rok;
				parent.tableAMParAmorLink3.MIES = ProgTest_kartotek.PAR_Mies;
				parent.v_0_Rok = ProgTest_kartotek.PAR_Rok_S;
				v_sa_bledy_kastra = ProgTest_kartotek.RET_Ok;
				v_ilorek = ProgTest_kartotek.RET_Ile_Rek;
				// RET_Ok is stored and then inverted, so an Ok result of true leaves
				// v_sa_bledy_kastra false, meaning no errors.
				v_sa_bledy_kastra = ! v_sa_bledy_kastra;
			}
			// Without controls, this flag is forced false, so only the dok and rozkosz flags can
			// block.
			if ( ! parent.v_kontrole) {
				v_sa_bledy_kastra = false;
			}
			// && binds tighter than ||, so this reads dok || kastra || (rozkosz && !mimo). Rozkosz
			// errors block only when v_mimo_rozkosz_idz is false. Example: dok=false,
			// kastra=false, rozkosz=true, mimo=true gives false, so no error message is shown.
			if (v_sa_bledy_dok || v_sa_bledy_kastra || v_sa_bledy_rozkosz && ! v_mimo_rozkosz_idz) {
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Wystąpiły błędy uniemożliwiające&zamknięcie roku.");
				ProgPlusWydruk_bledow_zamkniec_MENU_1 = ClassRepository.Repository.Provide<IPlusWydruk_bledow_zamkniec_MENU_1>(this);
				ProgPlusWydruk_bledow_zamkniec_MENU_1.Run();
			}
			// This test is the exact negation of the one above, so each call takes exactly one of
			// the two paths: report the errors or proceed.
			if ( ! v_sa_bledy_dok && ! v_sa_bledy_kastra) {
				if ( ! v_sa_bledy_rozkosz || v_mimo_rozkosz_idz) {
					if (ProgOtwarcie_mies_!=null) ProgOtwarcie_mies_.Terminate();
					ProgOtwarcie_mies_ = ClassRepository.Repository.Provide<IOtwarcie_mies_>(this);
					// Otwarcie_mies_ gets the year, month, v_0_Rok, the count, the BO and BZ dates
					// and an empty string. The next lines write its outputs back over those parent
					// values.
					ProgOtwarcie_mies_.Run((int)parent.tableAMParAmorLink3.ROK, (int)parent.tableAMParAmorLink3.MIES, parent.v_0_Rok, v_ilorek, true, parent.v_N_data_BO, parent.v_N_data_BZ, "");
					parent.tableAMParAmorLink3.ROK = ProgOtwarcie_mies_.PAR_Rok.Rok;
					parent.tableAMParAmorLink3.MIES = ProgOtwarcie_mies_.PAR_M_c.Miesiac;
					parent.v_0_Rok = ProgOtwarcie_mies_.PAR_Rok_S.Rok;
					v_ilorek = ProgOtwarcie_mies_.PAR_IloREk;
					parent.v_N_data_BO = ProgOtwarcie_mies_.PAR_BO.Data;
					parent.v_N_data_BZ = ProgOtwarcie_mies_.PAR_BZ.Data;
					parent.vRobicKonwersje_String = ProgOtwarcie_mies_._B_E_Z_Z_M_I_A_N;
					if (ProgNowa_warstwa!=null) ProgNowa_warstwa.Terminate();
					ProgNowa_warstwa = ClassRepository.Repository.Provide<INowa_warstwa>(this);
					// Nowa_warstwa gets v_0_Rok and v_0_Rok + 1. It must run after Otwarcie_mies_
					// because it uses the v_0_Rok, BO and BZ values that call just wrote back.
					ProgNowa_warstwa.Run(parent.v_0_Rok, parent.v_0_Rok + 1, parent.v_zerowac_licznik, parent.v_N_data_BO, parent.v_N_data_BZ, parent.v_N_nazwa, 0);
					parent.v_0_Rok = ProgNowa_warstwa.PAR_Rok_S_Stary.Rok;
					parent.v_zerowac_licznik = ProgNowa_warstwa.PAR_Zerowac;
					parent.v_N_data_BO = ProgNowa_warstwa.PAR_Data_BO.Data;
					parent.v_N_data_BZ = ProgNowa_warstwa.PAR_Data_BZ.Data;
					parent.v_N_nazwa = ProgNowa_warstwa.PAR_Nazwa.Tytul;
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run("Zamkniecie roku zakończone.&Aby przełączyć się na stary lub nowy rok użyj funkcji&\"Rok AMOR\"z górnego menu.(Klawisz ALT lub F11)");
					// Reached only when rozkosz errors were overridden by v_mimo_rozkosz_idz;
					// their list is still printed after the completion message.
					if (v_sa_bledy_rozkosz) {
						ProgPlusWydruk_bledow_zamkniec_MENU_1 = ClassRepository.Repository.Provide<IPlusWydruk_bledow_zamkniec_MENU_1>(this);
						ProgPlusWydruk_bledow_zamkniec_MENU_1.Run();
					}
				}
			}
		}

		/// <summary>
		/// Pushes the control and runs RowInitialize for each row RowLoadData accepts. It then
		/// terminates all children and removes the control. Because RowLoadData's exit condition is
		/// fixed at true here, the loop body runs at most once.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl(
			'M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			for(int i = 0; RowLoadData(i); i++) {
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Terminates each child created so far, in declaration order; the null checks cover
		/// children whose branch never ran.
		/// </summary>
		public virtual void Terminate() {
			if (TaskSprDokumentyBOBZ!=null) TaskSprDokumentyBOBZ.Terminate();
			if (TaskSprParAmor!=null) TaskSprParAmor.Terminate();
			if (ProgTest_kartotek!=null) ProgTest_kartotek.Terminate();
			if (ProgPlusiKomunikat_Plus_zabezp_!=null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			if (ProgPlusWydruk_bledow_zamkniec_MENU_1!=null) ProgPlusWydruk_bledow_zamkniec_MENU_1.Terminate();
			if (ProgOtwarcie_mies_!=null) ProgOtwarcie_mies_.Terminate();
			if (ProgNowa_warstwa!=null) ProgNowa_warstwa.Terminate();
		}

		/// <summary>
		/// Passes CloseForm on to each child that exists, in the same order as Terminate.
		/// </summary>
		public virtual void CloseForm() {
			if (TaskSprDokumentyBOBZ!=null) TaskSprDokumentyBOBZ.CloseForm();
			if (TaskSprParAmor!=null) TaskSprParAmor.CloseForm();
			if (ProgTest_kartotek!=null) ProgTest_kartotek.CloseForm();
			if (ProgPlusiKomunikat_Plus_zabezp_!=null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			if (ProgPlusWydruk_bledow_zamkniec_MENU_1!=null) ProgPlusWydruk_bledow_zamkniec_MENU_1.CloseForm();
			if (ProgOtwarcie_mies_!=null) ProgOtwarcie_mies_.CloseForm();
			if (ProgNowa_warstwa!=null) ProgNowa_warstwa.CloseForm();
		}

		/// <summary>
		/// Keys stay disabled during loading and are re-enabled on every return path. The exit test
		/// applies only once CurrentDataRow is not -1. While it is -1, the row always loads, and
		/// storing RowNumber (0 on the first call) makes the next call stop.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool result;
			bool exitCondition;
			exitCondition = true;
			if (executionControl.CurrentDataRow!=-1) if (exitCondition) {
				executionControl.DisableKeys = false;
				return false;
			}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber; 
			if (result) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Always returns true, so once past the exit check every row loads.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			return true;
		}

		/// <summary>
		/// Raises the event with null EventArgs; only the property setter calls this, and only
		/// after the value has changed.
		/// </summary>
		private void NotifyPropertyChanged_v_sa_bledy_dok() {
			if (this.eventUpdate_v_sa_bledy_dok!=null) this.eventUpdate_v_sa_bledy_dok(this, null);
		}

		private void NotifyPropertyChanged_v_sa_bledy_rozkosz() {
			if (this.eventUpdate_v_sa_bledy_rozkosz!=null) this.eventUpdate_v_sa_bledy_rozkosz(this, null);
		}

		private void NotifyPropertyChanged_v_mimo_rozkosz_idz() {
			if (this.eventUpdate_v_mimo_rozkosz_idz!=null) this.eventUpdate_v_mimo_rozkosz_idz(this, null);
		}

		private void NotifyPropertyChanged_v_sa_bledy_kastra() {
			if (this.eventUpdate_v_sa_bledy_kastra!=null) this.eventUpdate_v_sa_bledy_kastra(this, null);
		}

		private void NotifyPropertyChanged_v_ilorek() {
			if (this.eventUpdate_v_ilorek!=null) this.eventUpdate_v_ilorek(this, null);
		}

		/// <summary>
		/// Forwards the flag to four children only; SprParAmor, Otwarcie_mies_ and Nowa_warstwa get
		/// nothing from here. Returns false whatever the children return.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskSprDokumentyBOBZ!=null) TaskSprDokumentyBOBZ.ProcessKeys(sendKeyBack);
			if (ProgTest_kartotek!=null) ProgTest_kartotek.ProcessKeys(sendKeyBack);
			if (ProgPlusiKomunikat_Plus_zabezp_!=null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			if (ProgPlusWydruk_bledow_zamkniec_MENU_1!=null) ProgPlusWydruk_bledow_zamkniec_MENU_1.ProcessKeys(sendKeyBack);
			return false;
		}

	}
}


namespace ZenteNor.ZamkniecieRoku {
	/// <summary>
	/// Steps a date through the parent table's Data_BO to Data_BZ range and runs Dokumenty once per
	/// step.
	/// </summary>
	public class SprDokumentyBOBZ {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		private const string format_v_data = "DD/MM/YYYYZ";
		/// <summary>
		/// Holds Dates.InitialDate until TaskInitialize replaces it with Data_BO.
		/// </summary>
		public DateTime field_v_data = Dates.InitialDate;
		public bool isDirty_v_data;
		
	  #pragma warning disable 0067
		public event EventHandler eventUpdate_v_data;
	  #pragma warning restore 0067

		/// <summary>
		/// Reached as parent.parent for the table holding Data_BO and Data_BZ, so it needs a
		/// Zamykanie whose own parent is set.
		/// </summary>
		[ParentProgram(false, true)]
		public Zamykanie parent;
		public Dokumenty TaskDokumenty;

		public SprDokumentyBOBZ() {
			RegisterFields();
		}

		public SprDokumentyBOBZ(Zamykanie parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		public virtual string Formatv_data {
			get {
				return format_v_data;
			}
		}

		public virtual DateTime v_data {
			get {
				return field_v_data;
			}
			set {
				if (field_v_data!=value) {
					field_v_data = value;
					isDirty_v_data = true;
					NotifyPropertyChanged_v_data();
				}
			}
		}

		public virtual string v_data_String {
			get {
				return Language.Str(v_data, format_v_data);
			}
			set {
				v_data = Language.DVal(value, format_v_data);
			}
		}

		private void RegisterFields() {
			reflect = new FieldStack(this);
			reflect.Register("v-data", null, typeof(DateTime),
				() => {
					return v_data; }, 
				(object val) => {
					v_data = ((DateTime)(val)); }, 
				(object val) => {
					field_v_data = ((DateTime)(val)); }, 
				() => {
					return isDirty_v_data; }
			);
		}

		private void ResetDirty() {
			isDirty_v_data = false;
		}

		public static SprDokumentyBOBZ Provide(Zamykanie parentControl) {
			return new SprDokumentyBOBZ(parentControl);
		}

		/// <summary>
		/// Runs once per Run, before the row loop, so every walk starts at Data_BO.
		/// </summary>
		private void TaskInitialize() {
			v_data = parent.parent.tableAMParAmorLink3.Data_BO;
		}

		/// <summary>
		/// Replaces any earlier Dokumenty, runs it for the current date, then moves v_data on with
		/// Dates.Add(v_data, 0, 1, 0). The next RowLoadData tests that new value against Data_BZ.
		/// </summary>
		private void RowInitialize() {
			if (TaskDokumenty!=null) TaskDokumenty.Terminate();
			TaskDokumenty = Dokumenty.Provide(this);
			TaskDokumenty.Run();
			v_data = Dates.Add(v_data, 0, 1, 0);
		}

		/// <summary>
		/// Order matters: TaskInitialize must set v_data before the first RowLoadData compares it.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl(
			'M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			for(int i = 0; RowLoadData(i); i++) {
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate() {
			if (TaskDokumenty!=null) TaskDokumenty.Terminate();
		}

		public virtual void CloseForm() {
			if (TaskDokumenty!=null) TaskDokumenty.CloseForm();
		}

		/// <summary>
		/// The loop ends on the first call that finds CurrentDataRow set and v_data strictly after
		/// Data_BZ, so a date equal to Data_BZ still gets a row. While CurrentDataRow is -1, a row
		/// runs even if Data_BO is already after Data_BZ.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool result;
			bool exitCondition;
			exitCondition = (v_data>parent.parent.tableAMParAmorLink3.Data_BZ);
			if (executionControl.CurrentDataRow!=-1) if (exitCondition) {
				executionControl.DisableKeys = false;
				return false;
			}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber; 
			if (result) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber) {
			return true;
		}

		private void NotifyPropertyChanged_v_data() {
			if (this.eventUpdate_v_data!=null) this.eventUpdate_v_data(this, null);
		}

		/// <summary>
		/// Takes no keys and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}

	}
}
