/*
 * Checks whether an asset still has documents in AMDokOper and, if it has none, asks the user to
 * confirm removal and runs Usuwanie to delete it. Run pushes an 'M' execution control, prepares
 * the AMDokOper query, then loads a row. DataInitialize binds year, month, KRST and NrInw from the
 * parent's parent and sets v_jest_dok_ by whether any document row came back. RowInitialize then
 * shows a blocking message when documents exist. Otherwise it runs a yes/no prompt whose answer
 * lands in v_odp and, on yes, runs Usuwanie and queues Esc. Both computed fields are registered in
 * reflect and raise their own update event on change.
 */
namespace ZenteNor.P_Kartoteka_Edycja_V {
	using System;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	
	/// Program "Usń" (P265) is a program.
	public class Usun_1 {
		
		private const string format_v_odp = "X"; 
		
		private const string format_v_jest_dok_ = "X"; 
		
		public ExecutionControl executionControl; 
		
		public FieldStack reflect; 
		
		/// <summary>
		/// Backing value of v_odp. Writing it through the property gives dirty tracking and the
		/// update event; the third delegate in RegisterFields writes it directly.
		/// </summary>
		public bool field_v_odp; 
		
		/// <summary>
		/// Set when v_odp changes and cleared by ResetDirty after each row load.
		/// </summary>
		public bool isDirty_v_odp; 
		
		public bool field_v_jest_dok_; 
		
		public bool isDirty_v_jest_dok_; 
		
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public PlusEdycja parent; 
		
		/// <summary>
		/// Buffer for the first matching AMDokOper row; RowInitialize sees only whether it was
		/// found, through v_jest_dok_.
		/// </summary>
		public RalsaDex.TableAMDokOper tableAMDokOperLink3 = new RalsaDex.TableAMDokOper(); 
		
		private DataEngine DataSource3tableAMDokOper; 
		
		public Usuwanie TaskUsuwanie; 
		
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_; 
		
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja; 
		
		public Usun_1() {
			RegisterFields();
		}
		
		public Usun_1(PlusEdycja parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		
		/// Format for computational field "v-odp"
		public virtual string Formatv_odp {
			get {
				return format_v_odp;
			}
		}
		
		/// Computational field: "v-odp"
		public virtual bool v_odp {
			get {
				return field_v_odp;
			}
			set {
				// Assigning the same value again changes nothing: no dirty flag and no event.
				if ((field_v_odp != value)) {
					field_v_odp = value;
					isDirty_v_odp = true;
					UpdatePerform_v_odp();
				}
			}
		}
		
		public virtual string v_odp_String {
			get {
				// The string form goes through Language.Str and ValBool with format_v_odp. Setting
				// v_odp_String therefore runs the same change check and event as setting v_odp.
				return Language.Str(((System.ValueType)(this.v_odp)), format_v_odp);
			}
			set {
				this.v_odp = Language.ValBool(value, format_v_odp);
			}
		}
		
		public event System.EventHandler eventUpdate_v_odp;
		
		/// Format for computational field "v-jest dok."
		public virtual string Formatv_jest_dok_ {
			get {
				return format_v_jest_dok_;
			}
		}
		
		/// Computational field: "v-jest dok."
		public virtual bool v_jest_dok_ {
			get {
				return field_v_jest_dok_;
			}
			set {
				if ((field_v_jest_dok_ != value)) {
					field_v_jest_dok_ = value;
					isDirty_v_jest_dok_ = true;
					UpdatePerform_v_jest_dok_();
				}
			}
		}
		
		public virtual string v_jest_dok__String {
			get {
				return Language.Str(((System.ValueType)(this.v_jest_dok_)), format_v_jest_dok_);
			}
			set {
				this.v_jest_dok_ = Language.ValBool(value, format_v_jest_dok_);
			}
		}
		
		public event System.EventHandler eventUpdate_v_jest_dok_;
		
		private void RegisterFields() {
			reflect = new FieldStack(this);
			// Each registration supplies, in order, a getter, a setter through the property, a
			// setter that writes the backing field without marking dirty or raising the event, and
			// a dirty-flag query.
			reflect.Register("v-odp", null, typeof(bool), delegate() {
				return this.v_odp;
			}, delegate(object val) {
				this.v_odp = (bool)val;
			}, delegate(object val) {
				this.field_v_odp = (bool)val;
			}, delegate() {
				return isDirty_v_odp;
			});
			reflect.Register("v-jest dok.", null, typeof(bool), delegate() {
				return this.v_jest_dok_;
			}, delegate(object val) {
				this.v_jest_dok_ = (bool)val;
			}, delegate(object val) {
				this.field_v_jest_dok_ = (bool)val;
			}, delegate() {
				return isDirty_v_jest_dok_;
			});
			tableAMDokOperLink3.RegisterRok(reflect);
			tableAMDokOperLink3.RegisterMies(reflect);
			tableAMDokOperLink3.RegisterKRST(reflect);
			tableAMDokOperLink3.RegisterNrInw(reflect);
			tableAMDokOperLink3.RegisterSyDok(reflect);
			tableAMDokOperLink3.RegisterNR_dokumentu(reflect);
		}
		
		/// <summary>
		/// RowLoadData calls this right after loading, so it also drops the dirty flag that
		/// DataInitialize sets when it changes v_jest_dok_.
		/// </summary>
		private void ResetDirty() {
			isDirty_v_odp = false;
			isDirty_v_jest_dok_ = false;
			tableAMDokOperLink3.ResetDirty();
		}
		
		public void UpdatePerform_v_odp() {
			// Raised synchronously with null event arguments; nothing happens when no handler is
			// attached.
			if ((this.eventUpdate_v_odp != null)) {
				this.eventUpdate_v_odp(this, null);
			}
		}
		
		public void UpdatePerform_v_jest_dok_() {
			if ((this.eventUpdate_v_jest_dok_ != null)) {
				this.eventUpdate_v_jest_dok_(this, null);
			}
		}
		
		/// This is the generic constructor dispatching constructors based on VeniceSpecificational Hints
		public static Usun_1 Provide(PlusEdycja parentControl) {
			return new Usun_1(parentControl);
		}
		
		private void RowInitialize() {
			// v_jest_dok_ was set by DataInitialize for this row, so the two branches below are
			// exclusive. Documents block removal; no documents lead to the prompt.
			if (this.v_jest_dok_) {
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Występują dokumenty na ten obiekt.&Usuwanie niemożliwe.");
			}
			if ((this.v_jest_dok_ == false)) {
				ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
				// v_odp goes in as the prompt's starting value and is replaced by its Odpowiedz
				// answer, which fires eventUpdate_v_odp if the answer differs.
				ProgiTN_decyzja.Run("Usunąć obiekt z kartoteki?", v_odp);
				v_odp = ProgiTN_decyzja.Odpowiedz;
				if (this.v_odp) {
					// Usuwanie reads v_odp again in TaskInitialize and in its update branch, so
					// v_odp must be set before this Run.
					TaskUsuwanie = Usuwanie.Provide(this);
					TaskUsuwanie.Run();
				}
				if (this.v_odp) {
					Keyboard.KeyPut(EventDefs.KeyEsc);
				}
			}
		}
		
		private void InitDatabase() {
			tableAMDokOperLink3.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu");
			tableAMDokOperLink3.CreateTable();
			// All four key columns must match exactly. The parameters are bound on each load in
			// DataInitialize, not here, so they follow the current PAR_ values.
			tableAMDokOperLink3.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMDokOperLink3.SetOrder(tableAMDokOperLink3.GetKey(1, true));
			DataSource3tableAMDokOper = tableAMDokOperLink3.GetSource();
		}
		
		/// Program "Usń" (P265) elementary component.<br/>
		/// -- ExecControl: 'M',true,true,true,true
		public virtual void Run() {
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			InitDatabase();
			// Once the first load sets CurrentDataRow, RowLoadData refuses further rows, so
			// RowInitialize and the prompt run once per Run.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber = (RowNumber + 1)) {
				RowInitialize();
				if (this.executionControl.IsCreateMode) {
					tableAMDokOperLink3.Update();
				}
				if (this.executionControl.IsUpdateMode) {
					tableAMDokOperLink3.Update();
				}
				if (this.executionControl.IsDeleteMode) {
					tableAMDokOperLink3.Update();
				}
				this.executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}
		
		public virtual void Terminate() {
			if ((TaskUsuwanie != null)) {
				TaskUsuwanie.Terminate();
			}
			if ((ProgPlusiKomunikat_Plus_zabezp_ != null)) {
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			if ((ProgiTN_decyzja != null)) {
				ProgiTN_decyzja.Terminate();
			}
		}
		
		public virtual void CloseForm() {
			if ((TaskUsuwanie != null)) {
				TaskUsuwanie.CloseForm();
			}
			if ((ProgPlusiKomunikat_Plus_zabezp_ != null)) {
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if ((ProgiTN_decyzja != null)) {
				ProgiTN_decyzja.CloseForm();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			if ((this.executionControl.CurrentDataRow != -1)) {
				if (true) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			bool success = DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			if (success) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		/// <summary>
		/// RowNumber is ignored: the query is re-bound and reinitialized, then only row 0 is read.
		/// Example: if any document exists for the year, month, KRST and NrInw, row 0 exists and
		/// v_jest_dok_ becomes true.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			tableAMDokOperLink3.ResetIdentity();
			if ((DataSource3tableAMDokOper != null)) {
				DataSource3tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink3.PrepareRok(parent.parent.PAR_Rok.Rok));
				DataSource3tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink3.PrepareRok(parent.parent.PAR_Rok.Rok));
				DataSource3tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink3.PrepareMies(parent.parent.PAR_Mc.Miesiac));
				DataSource3tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink3.PrepareMies(parent.parent.PAR_Mc.Miesiac));
				DataSource3tableAMDokOper.AddQuery("KRSTMin", tableAMDokOperLink3.PrepareKRST(parent.parent.PAR_KRST.KRST));
				DataSource3tableAMDokOper.AddQuery("KRSTMax", tableAMDokOperLink3.PrepareKRST(parent.parent.PAR_KRST.KRST));
				DataSource3tableAMDokOper.AddQuery("NrInwMin", tableAMDokOperLink3.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
				DataSource3tableAMDokOper.AddQuery("NrInwMax", tableAMDokOperLink3.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
				DataSource3tableAMDokOper.ReinitSource();
			}
			// With a null source, both the buffer and v_jest_dok_ keep their earlier values, yet
			// the method still returns true.
			if ((DataSource3tableAMDokOper != null)) {
				if (DataSource3tableAMDokOper.HasRow(0)) {
					System.Data.DataRowView dataRow = DataSource3tableAMDokOper.ReadRow(0);
					tableAMDokOperLink3.ReadIdentity(dataRow);
					tableAMDokOperLink3.ReadRok(dataRow);
					tableAMDokOperLink3.ReadMies(dataRow);
					tableAMDokOperLink3.ReadKRST(dataRow);
					tableAMDokOperLink3.ReadNrInw(dataRow);
					tableAMDokOperLink3.ReadSyDok(dataRow);
					tableAMDokOperLink3.ReadNR_dokumentu(dataRow);
					v_jest_dok_ = true;
				}
				else {
					tableAMDokOperLink3.ResetIdentity();
					tableAMDokOperLink3.Rok = 0;
					tableAMDokOperLink3.Mies = 0;
					tableAMDokOperLink3.KRST = 0;
					tableAMDokOperLink3.NrInw = "";
					tableAMDokOperLink3.SyDok = "";
					tableAMDokOperLink3.NR_dokumentu = 0;
					v_jest_dok_ = false;
				}
			}
			return true;
		}
		
		/// Task level method to intercept keystrokes available for override if necessary
		public virtual bool ProcessKeys(bool sendKeyBack) {
			// Each existing child gets the keystroke; their return values are ignored and false is
			// returned.
			if ((TaskUsuwanie != null)) {
				TaskUsuwanie.ProcessKeys(sendKeyBack);
			}
			if ((ProgPlusiKomunikat_Plus_zabezp_ != null)) {
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			}
			if ((ProgiTN_decyzja != null)) {
				ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
