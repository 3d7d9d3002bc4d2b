/*
 * Lists and deletes asset-type rows from tableAMRoMaj, filtered by a year taken from the
 * grandparent program and by a symbol from the parent's current row. Run pushes an
 * ExecutionControl, runs TaskInitialize and then InitDatabase, and loops row by row through
 * RowLoadData, RowInitialize and the mode-dependent insert, update or delete. Four boolean flags
 * are shared state: v_koniec ends the whole run, v_dok_ and v_kastra are never set inside this
 * class but decide in RowInitialize whether deletion is refused, and v_odp carries the delete
 * decision into Run. The flags are also exposed by name through the reflect FieldStack.
 */
using System;
using System.Data;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using ZenteNor;
using ZenteNor.Const;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_SRoMaj {
	public class Usun {

		// Registered Fields

		private const string format_v_koniec = "X";
		public bool   field_v_koniec;
		/// <summary>
		/// Set by the v_koniec setter only when the value actually changes, and cleared for each
		/// row by ResetDirty.
		/// </summary>
		public bool   isDirty_v_koniec;

		private const string format_v_odp = "X";
		public bool   field_v_odp;
		public bool   isDirty_v_odp;

		private const string format_v_dok_ = "X";
		public bool   field_v_dok_;
		public bool   isDirty_v_dok_;

		private const string format_v_kastra = "X";
		public bool   field_v_kastra;
		public bool   isDirty_v_kastra;

		// End of Registered Fields

		// Main Task

		public ExecutionControl  executionControl;
		/// <summary>
		/// Built anew by RegisterFields, which both constructors call, so it is non-null once an
		/// instance exists.
		/// </summary>
		public FieldStack        reflect;

		// Default Constructors

		public Usun () {
			// This constructor leaves parent null, but InitDatabase reads parent.parent.v0_Rok and
			// parent.tableAMRoMaj, so parent must be assigned before Run.
			RegisterFields();
		}

		public Usun (Obsluga_wykazu parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;

		// End of Default Constructors

		public TableAMRoMaj tableAMRoMaj = new TableAMRoMaj();

		// External Data

		public DataEngine          DataSourcetableAMRoMaj;
		/// <summary>
		/// Created in TaskInitialize only when v_koniec and v_dok_ are both false; Terminate and
		/// CloseForm skip it while it is null.
		/// </summary>
		public Spr_Kastra          TaskSpr_Kastra;
		public Spr_Dok             TaskSpr_Dok;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public IPlusiCentr         ProgPlusiCentr;
		public IiTN_decyzja        ProgiTN_decyzja;

		// End of External Data

		// Referenced Fields

		public virtual string Formatv_koniec {
			get {
				// @hungarian off
				return format_v_koniec;
				// @hungarian restore
			}
		}
		public virtual bool v_koniec {
			get {
				// @hungarian off
				return field_v_koniec;
				// @hungarian restore
			}
			set {
				// Assigning the current value does nothing: the dirty flag stays as it is and no
				// event fires. For example, setting v_koniec to false while it is false leaves
				// isDirty_v_koniec unchanged.
				if ( field_v_koniec != value ) {
					field_v_koniec = value;
					isDirty_v_koniec = true;
					if (eventUpdate_v_koniec != null) {
						eventUpdate_v_koniec( this, null );
					}
				}
			}
		}
		// @hungarian off
		public virtual string v_koniec_String {
			get {
				return Language.Str(v_koniec, format_v_koniec);
			}
			set {
				// Parses through the bool property, so a changed value still marks the flag dirty
				// and raises eventUpdate_v_koniec.
				v_koniec = Language.ValBool(value, format_v_koniec);
			}
		}
		// @hungarian restore

		public virtual string Formatv_odp {
			get {
				// @hungarian off
				return format_v_odp;
				// @hungarian restore
			}
		}
		public virtual bool v_odp {
			get {
				// @hungarian off
				return field_v_odp;
				// @hungarian restore
			}
			set {
				if ( field_v_odp != value ) {
					field_v_odp = value;
					isDirty_v_odp = true;
					if (eventUpdate_v_odp != null) {
						eventUpdate_v_odp( this, null );
					}
				}
			}
		}
		// @hungarian off
		public virtual string v_odp_String {
			get {
				return Language.Str(v_odp, format_v_odp);
			}
			set {
				v_odp = Language.ValBool(value, format_v_odp);
			}
		}
		// @hungarian restore

		public virtual string Formatv_dok_ {
			get {
				// @hungarian off
				return format_v_dok_;
				// @hungarian restore
			}
		}
		public virtual bool v_dok_ {
			get {
				// @hungarian off
				return field_v_dok_;
				// @hungarian restore
			}
			set {
				if ( field_v_dok_ != value ) {
					field_v_dok_ = value;
					isDirty_v_dok_ = true;
					if (eventUpdate_v_dok_ != null) {
						eventUpdate_v_dok_( this, null );
					}
				}
			}
		}
		// @hungarian off
		public virtual string v_dok__String {
			get {
				return Language.Str(v_dok_, format_v_dok_);
			}
			set {
				v_dok_ = Language.ValBool(value, format_v_dok_);
			}
		}
		// @hungarian restore

		public virtual string Formatv_kastra {
			get {
				// @hungarian off
				return format_v_kastra;
				// @hungarian restore
			}
		}
		public virtual bool v_kastra {
			get {
				// @hungarian off
				return field_v_kastra;
				// @hungarian restore
			}
			set {
				if ( field_v_kastra != value ) {
					field_v_kastra = value;
					isDirty_v_kastra = true;
					if (eventUpdate_v_kastra != null) {
						eventUpdate_v_kastra( this, null );
					}
				}
			}
		}
		// @hungarian off
		public virtual string v_kastra_String {
			get {
				return Language.Str(v_kastra, format_v_kastra);
			}
			set {
				v_kastra = Language.ValBool(value, format_v_kastra);
			}
		}
		// @hungarian restore

		#region Referenced Fields Update methods

		public event EventHandler eventUpdate_v_koniec;
		public event EventHandler eventUpdate_v_odp;
		public event EventHandler eventUpdate_v_dok_;
		public event EventHandler eventUpdate_v_kastra;

		#endregion // Referenced Fields Update methods

		// End of Referenced Fields

		private void RegisterFields() {
			// Each flag is registered with a getter, a setter that goes through its property
			// (dirty flag and event), a second setter that writes the backing field directly and
			// bypasses both, and a dirty check.
			reflect = new FieldStack(this);

			// The table's three columns are registered in the same FieldStack before the four
			// flags.
			tableAMRoMaj.RegisterRok(reflect);
			tableAMRoMaj.RegisterSyRoMaj(reflect);
			tableAMRoMaj.RegisterSyGrRoMaj(reflect);
			// @hungarian field v-koniec
			// @hungarian off
			reflect.Register("v-koniec", null, typeof( bool ),
				new FieldStack.GetValue( delegate() { return v_koniec; }),
				new FieldStack.SetValue( delegate(object val) { v_koniec = (bool)val; }),
				new FieldStack.SetValue( delegate(object val) { field_v_koniec = (bool)val; }),
				new FieldStack.IsDirty( delegate() { return isDirty_v_koniec; })
			);
			// @hungarian restore
			// @hungarian field v-odp
			// @hungarian off
			reflect.Register("v-odp", null, typeof( bool ),
				new FieldStack.GetValue( delegate() { return v_odp; }),
				new FieldStack.SetValue( delegate(object val) { v_odp = (bool)val; }),
				new FieldStack.SetValue( delegate(object val) { field_v_odp = (bool)val; }),
				new FieldStack.IsDirty( delegate() { return isDirty_v_odp; })
			);
			// @hungarian restore
			// @hungarian field v-dok.
			// @hungarian off
			reflect.Register("v-dok.", null, typeof( bool ),
				new FieldStack.GetValue( delegate() { return v_dok_; }),
				new FieldStack.SetValue( delegate(object val) { v_dok_ = (bool)val; }),
				new FieldStack.SetValue( delegate(object val) { field_v_dok_ = (bool)val; }),
				new FieldStack.IsDirty( delegate() { return isDirty_v_dok_; })
			);
			// @hungarian restore
			// @hungarian field v-kastra
			// @hungarian off
			reflect.Register("v-kastra", null, typeof( bool ),
				new FieldStack.GetValue( delegate() { return v_kastra; }),
				new FieldStack.SetValue( delegate(object val) { v_kastra = (bool)val; }),
				new FieldStack.SetValue( delegate(object val) { field_v_kastra = (bool)val; }),
				new FieldStack.IsDirty( delegate() { return isDirty_v_kastra; })
			);
			// @hungarian restore
		}

		// Reset Dirty status for current row
		private void ResetDirty() {
			// Called by RowLoadData on both its valid and invalid paths, so dirty state never
			// carries over from one row to the next.
			isDirty_v_koniec = false;
			isDirty_v_odp = false;
			isDirty_v_dok_ = false;
			isDirty_v_kastra = false;
			tableAMRoMaj.ResetDirty();
		}

		public static Usun Provide(Obsluga_wykazu parentControl) {
			Usun result = new Usun( parentControl);
			return result;
		}

		// Initializer
		private void TaskInitialize() {
			// Without the ST_MODYKLA right a message is shown and v_koniec is set. This skips both
			// checks below and makes RowLoadData return false at row 0, so no row is processed.
			if (!Users.HasRight(AccessRights.ST_MODYKLA)) {
				ProgPlusiKomunikat_Plus_zabezp_= ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_ >(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
				v_koniec = true;
			}
			if (!v_koniec) {
				// Any earlier instance is terminated before a new one is provided in its place.
				if (ProgPlusiCentr!=null) { ProgPlusiCentr.Terminate(); }
				ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
				ProgPlusiCentr.Run("Proszę czekać sprawdzam dokumenty.");
				if (TaskSpr_Dok!=null) { TaskSpr_Dok.Terminate(); }
				TaskSpr_Dok = Spr_Dok.Provide(this);
				TaskSpr_Dok.Run();
			}
			// v_dok_ is read after Spr_Dok has run. The second check therefore runs only when the
			// document check left v_dok_ false.
			if (!v_koniec && !v_dok_) {
				if (ProgPlusiCentr!=null) { ProgPlusiCentr.Terminate(); }
				ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
				ProgPlusiCentr.Run("Proszę czekać sprawdzam kartotekę.");
				if (TaskSpr_Kastra!=null) { TaskSpr_Kastra.Terminate(); }
				TaskSpr_Kastra = Spr_Kastra.Provide(this);
				TaskSpr_Kastra.Run();
			}
		}

		// Finalizer
		private void TaskFinalize() {
			// Runs after the row loop ends and before Terminate closes the sub-programs.
			Keyboard.KeyPut(EventDefs.KeyF2);
		}

		// Initializer
		private void RowInitialize() {
			// Three cases. If v_dok_ is true, the first message shows and v_odp becomes false. If
			// only v_kastra is true, the second message shows. If both are false, the user is
			// asked. When both are true, only the first message appears.
			if (v_dok_) {
				ProgPlusiKomunikat_Plus_zabezp_= ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_ >(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol rodzaju majątku występuje w dokumentach źródłowych.&Usuwanie niemożliwe.");
				v_odp = false;
			}
			if (v_kastra && !v_dok_) {
				ProgPlusiKomunikat_Plus_zabezp_= ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_ >(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol rodzaju majątku występuje w katrotece ST/WNP.&Usuwanie niemożliwe.");
				v_odp = false;
			}
			if (!v_dok_ && !v_kastra) {
				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				// The current v_odp is passed in, and the answer from Odpowiedz replaces it. Run
				// then deletes in update mode when it is true.
				ProgiTN_decyzja.Run("Skasować rodzaj majątku?", v_odp);
				v_odp = ProgiTN_decyzja.Odpowiedz;
			}
		}

		private void InitDatabase() {
			tableAMRoMaj.SetFields("Rok,SyRoMaj,SyGrRoMaj");
			tableAMRoMaj.CreateTable();
			// Rows are limited to year @RokMin and, unless @SyRoMajMinOption equals 1, to symbol
			// @SyRoMajMin.
			tableAMRoMaj.SetWhereFilter("(Rok = @RokMin) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj = @SyRoMajMin)))");

			// Set Sort Order - either default or custom
			tableAMRoMaj.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRoMaj.GetKey(1, true));

			DataSourcetableAMRoMaj = tableAMRoMaj.GetSource();
			// If no source is returned, no parameters are added, and DataInitialize returns false
			// at row 0 outside create mode.
			if (DataSourcetableAMRoMaj != null) {
				// Both year values come from the grandparent, and both symbol values come from the
				// parent's current row.
				DataSourcetableAMRoMaj.AddQuery("RokMin", tableAMRoMaj.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSourcetableAMRoMaj.AddQuery("RokMax", tableAMRoMaj.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSourcetableAMRoMaj.AddOption("SyRoMajMin", tableAMRoMaj.PrepareSyRoMaj(parent.tableAMRoMaj.SyRoMaj));
				DataSourcetableAMRoMaj.AddOption("SyRoMajMax", tableAMRoMaj.PrepareSyRoMaj(parent.tableAMRoMaj.SyRoMaj));
				DataSourcetableAMRoMaj.InitSource();
			}
		}

		public virtual void Run() {
			executionControl = new ExecutionControl('M', false, false, true, false);
			// Stays on FormStack for the whole run and is removed only after Terminate has
			// returned.
			FormStack.Stack.Add(executionControl);

			TaskInitialize();
			InitDatabase();

			// Continues while RowLoadData returns true and stops at the first missing row or once
			// v_koniec is true.
			for (int D_Counter = 0; RowLoadData(D_Counter); D_Counter ++) {
				RowInitialize();

				if (executionControl.IsCreateMode) {
					tableAMRoMaj.Insert();
				}
				// The mode checks are separate ifs. In update mode the row is updated first, then
				// deleted if v_odp is true. Delete mode below deletes whatever v_odp holds.
				if (executionControl.IsUpdateMode) {
					tableAMRoMaj.Update();
					if (v_odp) {
						tableAMRoMaj.Delete();
					}
				}
				if (executionControl.IsDeleteMode) {
					tableAMRoMaj.Delete();
				}

				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();

			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Terminates each sub-program that exists, calls CloseForm on the same ones, drops the
		/// data source and resets the row identity.
		/// </summary>
		public virtual void Terminate() {
			if (TaskSpr_Kastra != null) TaskSpr_Kastra.Terminate();
			if (TaskSpr_Dok != null) TaskSpr_Dok.Terminate();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();

			CloseForm();
			DataSourcetableAMRoMaj = null;
			tableAMRoMaj.ResetIdentity();
		}

		/// <summary>
		/// Only closes the forms of sub-programs that were created, and leaves the references in
		/// place.
		/// </summary>
		public virtual void CloseForm() {
			if (TaskSpr_Kastra != null) TaskSpr_Kastra.CloseForm();
			if (TaskSpr_Dok != null) TaskSpr_Dok.CloseForm();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
		}

		// Load current row of data
		public virtual bool RowLoadData(int RowNumber) {
			// Keys stay disabled while the row is read and are re-enabled on both return paths.
			executionControl.DisableKeys = true;
			bool isDataValid;

			isDataValid = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;

			// A row counts only if it was read and v_koniec is false. For example, row 2 may exist
			// in the source, but with v_koniec true the result is false and the loop ends.
			if (isDataValid && !v_koniec) {
				// Object was validated, present it
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				// Invalid object
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		// Initialize record data before display
		private bool DataInitialize(int RowNumber) {
			DataRowView DataRow;

			// In create mode nothing is read and the columns are blanked (Rok 0, empty symbols).
			// The result is then true for every RowNumber, so the loop ends only when v_koniec
			// becomes true.
			if (!executionControl.IsCreateMode) {
				tableAMRoMaj.ResetIdentity();
				if (DataSourcetableAMRoMaj == null) return false;
				// A row number past the end of the source returns false, which ends the loop in
				// Run.
				if (!(DataSourcetableAMRoMaj.HasRow(RowNumber))) return false;
				DataRow = DataSourcetableAMRoMaj.ReadRow(RowNumber);
				tableAMRoMaj.ReadIdentity(DataRow);
				tableAMRoMaj.ReadRok(DataRow);
				tableAMRoMaj.ReadSyRoMaj(DataRow);
				tableAMRoMaj.ReadSyGrRoMaj(DataRow);
		}
		else {
				tableAMRoMaj.ResetIdentity();
				tableAMRoMaj.Rok = 0;
				tableAMRoMaj.SyRoMaj = "";
				tableAMRoMaj.SyGrRoMaj = "";
		}
			return true;
		}

		// Route Keys
		public virtual bool ProcessKeys(bool sendKeyBack) {
			// Keys are forwarded to the message and decision sub-programs when they exist. The
			// return value is always false, whatever they do with the keys.
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack); }
			if (ProgiTN_decyzja != null) { ProgiTN_decyzja.ProcessKeys(sendKeyBack); }
			return false;
		}
	}
}
