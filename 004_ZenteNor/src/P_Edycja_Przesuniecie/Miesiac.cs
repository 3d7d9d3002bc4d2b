/*
 * Checks whether an inventory number being moved already appears in a given month, and shows a
 * message when it does. Run builds six single-row queries: a pair on each of the AMNKaSTra,
 * AMDokOper and INFODOK tables. One query of each pair filters by year, month, KRST and inventory
 * number, and the other omits KRST. DataInitialize fills each table link from the first matching
 * row and sets one Boolean flag per query. RowInitialize reads the parent's NrInwUniq setting to
 * choose which three flags count, ORs the results into the parent's v_jest_w_* flags and shows a
 * message for each flag that is set. The parent and its own parent supply the date and the KOP
 * record, so both must be set before Run.
 */
namespace ZenteNor.P_Edycja_Przesuniecie
{
	using KMPRuntime;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	using System;
	using System.Data;
	using ZenteNor;
	using ZenteNor.AllPrograms;

	/// <summary>
	/// Sub-program driven by its Kontrola_PART parent. It shares state with that parent in both
	/// directions: it reads the date and the KOP record from the parent, and it writes the three
	/// v_jest_w_* result flags back into it.
	/// </summary>
	public class Miesiac
	{
		/// <summary>
		/// Display formats passed to Language.Str and Language.ValBool by the *_String properties.
		/// All six hold the same value.
		/// </summary>
		private const string format_v_kastra_nuniq = "X";
		private const string format_v_kastra_uniq = "X";
		private const string format_v_dokoper_nuniq = "X";
		private const string format_v_dokoper_uniq = "X";
		private const string format_v_infodok_nuniq = "X";
		private const string format_v_infodok_uniq = "X";
		/// <summary>
		/// Created anew on each Run and pushed onto FormStack for the duration of the run.
		/// RowLoadData uses its CurrentDataRow and DisableKeys, and Run uses its mode flags.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry built in RegisterFields. It exposes the six flags and each table link's
		/// key columns by name.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Backing value of a found-row flag. Writing it directly, as the raw-setter delegate in
		/// RegisterFields does, skips both the dirty mark and the update event.
		/// </summary>
		public Boolean field_v_kastra_nuniq;
		/// <summary>
		/// Set by the property setter only when the value actually changes. Cleared by ResetDirty
		/// after each row load, so a flag set while loading does not count as a change.
		/// </summary>
		public Boolean isDirty_v_kastra_nuniq;
		public Boolean field_v_kastra_uniq;
		public Boolean isDirty_v_kastra_uniq;
		public Boolean field_v_dokoper_nuniq;
		public Boolean isDirty_v_dokoper_nuniq;
		public Boolean field_v_dokoper_uniq;
		public Boolean isDirty_v_dokoper_uniq;
		public Boolean field_v_infodok_nuniq;
		public Boolean isDirty_v_infodok_nuniq;
		public Boolean field_v_infodok_uniq;
		public Boolean isDirty_v_infodok_uniq;
		[ParentProgram(false, true)]
		public Kontrola_PART parent;
		/// <summary>
		/// Links 1, 15 and 34 back the queries that also match KRST and feed the *_nuniq flags.
		/// Links 8, 24 and 43 match only year, month and inventory number and feed the *_uniq
		/// flags.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTraLink1 = new TableAMNKaSTra ();
		public TableAMNKaSTra tableAMNKaSTraLink8 = new TableAMNKaSTra ();
		public TableAMDokOper tableAMDokOperLink15 = new TableAMDokOper ();
		public TableAMDokOper tableAMDokOperLink24 = new TableAMDokOper ();
		public TableINFODOK tableINFODOKLink34 = new TableINFODOK ();
		public TableINFODOK tableINFODOKLink43 = new TableINFODOK ();
		/// <summary>
		/// Row sources obtained in InitDatabase. DataInitialize skips any source that is still
		/// null, which leaves that flag and table unchanged.
		/// </summary>
		private DataEngine DataSource1tableAMNKaSTra;
		private DataEngine DataSource8tableAMNKaSTra;
		private DataEngine DataSource15tableAMDokOper;
		private DataEngine DataSource24tableAMDokOper;
		private DataEngine DataSource34tableINFODOK;
		private DataEngine DataSource43tableINFODOK;
		/// <summary>
		/// Message program, resolved again before each message is shown. Only the last instance is
		/// kept here, and Terminate, CloseForm and ProcessKeys forward only to it.
		/// </summary>
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		/// <summary>
		/// Subscriber chains behind the eventUpdate_* events. Each setter invokes its chain with a
		/// null EventArgs.
		/// </summary>
		private EventHandler updateHandler_v_kastra_nuniq;
		private EventHandler updateHandler_v_kastra_uniq;
		private EventHandler updateHandler_v_dokoper_nuniq;
		private EventHandler updateHandler_v_dokoper_uniq;
		private EventHandler updateHandler_v_infodok_nuniq;
		private EventHandler updateHandler_v_infodok_uniq;
		/// <summary>
		/// Leaves parent null. RowInitialize and DataInitialize dereference parent, so an instance
		/// built this way must have parent assigned before Run.
		/// </summary>
		public Miesiac ()
		{
			RegisterFields();
		}

		/// <summary>
		/// Normal construction path, also used by Provide. RegisterFields runs after parent is set,
		/// although registration itself does not read parent.
		/// </summary>
		public Miesiac(Kontrola_PART parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		public virtual string Formatv_kastra_nuniq {
			get {
				return format_v_kastra_nuniq;
			}
		}

		/**
		 * Pole logiczne
		 */
		public virtual Boolean v_kastra_nuniq {
			get {
				return field_v_kastra_nuniq;
			}
			set {
				// Assigning the current value again does nothing: there is no dirty mark and no
				// event. Example: setting true twice fires the handler once.
				if(this.field_v_kastra_nuniq != value) {
					this.field_v_kastra_nuniq = value;
					this.isDirty_v_kastra_nuniq = true;
					if (this.updateHandler_v_kastra_nuniq != null) {
						this.updateHandler_v_kastra_nuniq(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Text form of the flag. The getter formats the flag with the field's format, and the
		/// setter parses text with the same format and false as the fallback argument.
		/// </summary>
		public virtual String v_kastra_nuniq_String {
			get {
				return Language.Str(v_kastra_nuniq, format_v_kastra_nuniq);
			}
			set {
				v_kastra_nuniq = Language.ValBool(value, format_v_kastra_nuniq, null, false);
			}
		}

		public virtual string Formatv_kastra_uniq {
			get {
				return format_v_kastra_uniq;
			}
		}

		/**
		 * Pole logiczne
		 */
		public virtual Boolean v_kastra_uniq {
			// True when the query without KRST found a row in AMNKaSTra for the month.
			// RowInitialize uses it only when NrInwUniq is set.
			get {
				return field_v_kastra_uniq;
			}
			set {
				if(this.field_v_kastra_uniq != value) {
					this.field_v_kastra_uniq = value;
					this.isDirty_v_kastra_uniq = true;
					if (this.updateHandler_v_kastra_uniq != null) {
						this.updateHandler_v_kastra_uniq(this, null);
					}
				}
			}
		}

		public virtual String v_kastra_uniq_String {
			get {
				return Language.Str(v_kastra_uniq, format_v_kastra_uniq);
			}
			set {
				v_kastra_uniq = Language.ValBool(value, format_v_kastra_uniq, null, false);
			}
		}

		public virtual string Formatv_dokoper_nuniq {
			get {
				return format_v_dokoper_nuniq;
			}
		}

		/**
		 * Pole logiczne
		 */
		public virtual Boolean v_dokoper_nuniq {
			// True when AMDokOper has a row matching year, month, KRST and inventory number. It is
			// used in the branch where NrInwUniq is false.
			get {
				return field_v_dokoper_nuniq;
			}
			set {
				if(this.field_v_dokoper_nuniq != value) {
					this.field_v_dokoper_nuniq = value;
					this.isDirty_v_dokoper_nuniq = true;
					if (this.updateHandler_v_dokoper_nuniq != null) {
						this.updateHandler_v_dokoper_nuniq(this, null);
					}
				}
			}
		}

		public virtual String v_dokoper_nuniq_String {
			get {
				return Language.Str(v_dokoper_nuniq, format_v_dokoper_nuniq);
			}
			set {
				v_dokoper_nuniq = Language.ValBool(value, format_v_dokoper_nuniq, null, false);
			}
		}

		public virtual string Formatv_dokoper_uniq {
			get {
				return format_v_dokoper_uniq;
			}
		}

		/**
		 * Pole logiczne
		 */
		public virtual Boolean v_dokoper_uniq {
			// True when AMDokOper has a row for the month with the given inventory number,
			// whatever its KRST.
			get {
				return field_v_dokoper_uniq;
			}
			set {
				if(this.field_v_dokoper_uniq != value) {
					this.field_v_dokoper_uniq = value;
					this.isDirty_v_dokoper_uniq = true;
					if (this.updateHandler_v_dokoper_uniq != null) {
						this.updateHandler_v_dokoper_uniq(this, null);
					}
				}
			}
		}

		public virtual String v_dokoper_uniq_String {
			get {
				return Language.Str(v_dokoper_uniq, format_v_dokoper_uniq);
			}
			set {
				v_dokoper_uniq = Language.ValBool(value, format_v_dokoper_uniq, null, false);
			}
		}

		public virtual string Formatv_infodok_nuniq {
			get {
				return format_v_infodok_nuniq;
			}
		}

		/**
		 * Pole logiczne
		 */
		public virtual Boolean v_infodok_nuniq {
			// True when INFODOK has a row matching year, month, KRST and inventory number.
			get {
				return field_v_infodok_nuniq;
			}
			set {
				if(this.field_v_infodok_nuniq != value) {
					this.field_v_infodok_nuniq = value;
					this.isDirty_v_infodok_nuniq = true;
					if (this.updateHandler_v_infodok_nuniq != null) {
						this.updateHandler_v_infodok_nuniq(this, null);
					}
				}
			}
		}

		public virtual String v_infodok_nuniq_String {
			get {
				return Language.Str(v_infodok_nuniq, format_v_infodok_nuniq);
			}
			set {
				v_infodok_nuniq = Language.ValBool(value, format_v_infodok_nuniq, null, false);
			}
		}

		public virtual string Formatv_infodok_uniq {
			get {
				return format_v_infodok_uniq;
			}
		}

		/**
		 * Pole logiczne
		 */
		public virtual Boolean v_infodok_uniq {
			// True when INFODOK has a row for the month with the given inventory number, whatever
			// its KRST.
			get {
				return field_v_infodok_uniq;
			}
			set {
				if(this.field_v_infodok_uniq != value) {
					this.field_v_infodok_uniq = value;
					this.isDirty_v_infodok_uniq = true;
					if (this.updateHandler_v_infodok_uniq != null) {
						this.updateHandler_v_infodok_uniq(this, null);
					}
				}
			}
		}

		public virtual String v_infodok_uniq_String {
			get {
				return Language.Str(v_infodok_uniq, format_v_infodok_uniq);
			}
			set {
				v_infodok_uniq = Language.ValBool(value, format_v_infodok_uniq, null, false);
			}
		}

		/// <summary>
		/// Custom accessors that add to and remove from the private handler chain. Subscribers are
		/// told only that the value changed; they must read the property to get the new value.
		/// </summary>
		public event EventHandler eventUpdate_v_kastra_nuniq {
			add {
				this.updateHandler_v_kastra_nuniq += value;
			}
			remove {
				this.updateHandler_v_kastra_nuniq -= value;
			}
		}

		public event EventHandler eventUpdate_v_kastra_uniq {
			add {
				this.updateHandler_v_kastra_uniq += value;
			}
			remove {
				this.updateHandler_v_kastra_uniq -= value;
			}
		}

		public event EventHandler eventUpdate_v_dokoper_nuniq {
			add {
				this.updateHandler_v_dokoper_nuniq += value;
			}
			remove {
				this.updateHandler_v_dokoper_nuniq -= value;
			}
		}

		public event EventHandler eventUpdate_v_dokoper_uniq {
			add {
				this.updateHandler_v_dokoper_uniq += value;
			}
			remove {
				this.updateHandler_v_dokoper_uniq -= value;
			}
		}

		public event EventHandler eventUpdate_v_infodok_nuniq {
			add {
				this.updateHandler_v_infodok_nuniq += value;
			}
			remove {
				this.updateHandler_v_infodok_nuniq -= value;
			}
		}

		public event EventHandler eventUpdate_v_infodok_uniq {
			add {
				this.updateHandler_v_infodok_uniq += value;
			}
			remove {
				this.updateHandler_v_infodok_uniq -= value;
			}
		}

		/// <summary>
		/// Registers each flag followed by the key columns of the table link that feeds it. Order:
		/// AMNKaSTra pair, then AMDokOper pair, then INFODOK pair. Called once from each
		/// constructor.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			// The four delegates are: a getter, a setter that goes through the property (so dirty
			// marking and events apply), a raw setter on the backing field, and a dirty-state
			// query.
			reflect.Register("v-kastra nuniq", null, typeof (Boolean), 
				delegate { return v_kastra_nuniq; },
				delegate(Object val) { v_kastra_nuniq = (Boolean) val; },
				delegate(Object val) { field_v_kastra_nuniq = (Boolean) val; },
				delegate { return isDirty_v_kastra_nuniq; });
			// Registers the columns of link 1 that DataInitialize reads back from its row.
			tableAMNKaSTraLink1.RegisterRok(this.reflect);
			tableAMNKaSTraLink1.RegisterMiesiac(this.reflect);
			tableAMNKaSTraLink1.RegisterKRST(this.reflect);
			tableAMNKaSTraLink1.RegisterNrInw(this.reflect);
			reflect.Register("v-kastra uniq", null, typeof (Boolean), 
				delegate { return v_kastra_uniq; },
				delegate(Object val) { v_kastra_uniq = (Boolean) val; },
				delegate(Object val) { field_v_kastra_uniq = (Boolean) val; },
				delegate { return isDirty_v_kastra_uniq; });
			// Link 8 registers year, month and inventory number; KRST is not registered for it.
			tableAMNKaSTraLink8.RegisterRok(this.reflect);
			tableAMNKaSTraLink8.RegisterMiesiac(this.reflect);
			tableAMNKaSTraLink8.RegisterNrInw(this.reflect);
			reflect.Register("v-dokoper nuniq", null, typeof (Boolean), 
				delegate { return v_dokoper_nuniq; },
				delegate(Object val) { v_dokoper_nuniq = (Boolean) val; },
				delegate(Object val) { field_v_dokoper_nuniq = (Boolean) val; },
				delegate { return isDirty_v_dokoper_nuniq; });
			tableAMDokOperLink15.RegisterRok(this.reflect);
			tableAMDokOperLink15.RegisterMies(this.reflect);
			tableAMDokOperLink15.RegisterKRST(this.reflect);
			tableAMDokOperLink15.RegisterNrInw(this.reflect);
			tableAMDokOperLink15.RegisterSyDok(this.reflect);
			tableAMDokOperLink15.RegisterNR_dokumentu(this.reflect);
			reflect.Register("v-dokoper uniq", null, typeof (Boolean), 
				delegate { return v_dokoper_uniq; },
				delegate(Object val) { v_dokoper_uniq = (Boolean) val; },
				delegate(Object val) { field_v_dokoper_uniq = (Boolean) val; },
				delegate { return isDirty_v_dokoper_uniq; });
			tableAMDokOperLink24.RegisterRok(this.reflect);
			tableAMDokOperLink24.RegisterMies(this.reflect);
			tableAMDokOperLink24.RegisterKRST(this.reflect);
			tableAMDokOperLink24.RegisterNrInw(this.reflect);
			tableAMDokOperLink24.RegisterSyDok(this.reflect);
			tableAMDokOperLink24.RegisterNR_dokumentu(this.reflect);
			reflect.Register("v-infodok nuniq", null, typeof (Boolean), 
				delegate { return v_infodok_nuniq; },
				delegate(Object val) { v_infodok_nuniq = (Boolean) val; },
				delegate(Object val) { field_v_infodok_nuniq = (Boolean) val; },
				delegate { return isDirty_v_infodok_nuniq; });
			tableINFODOKLink34.RegisterRok(this.reflect);
			tableINFODOKLink34.RegisterMies(this.reflect);
			tableINFODOKLink34.RegisterKRST(this.reflect);
			tableINFODOKLink34.RegisterNrInw(this.reflect);
			tableINFODOKLink34.RegisterSyDok(this.reflect);
			tableINFODOKLink34.RegisterNrDokumentu(this.reflect);
			reflect.Register("v-infodok uniq", null, typeof (Boolean), 
				delegate { return v_infodok_uniq; },
				delegate(Object val) { v_infodok_uniq = (Boolean) val; },
				delegate(Object val) { field_v_infodok_uniq = (Boolean) val; },
				delegate { return isDirty_v_infodok_uniq; });
			tableINFODOKLink43.RegisterRok(this.reflect);
			tableINFODOKLink43.RegisterMies(this.reflect);
			tableINFODOKLink43.RegisterKRST(this.reflect);
			tableINFODOKLink43.RegisterNrInw(this.reflect);
			tableINFODOKLink43.RegisterSyDok(this.reflect);
			tableINFODOKLink43.RegisterNrDokumentu(this.reflect);
		}

		/// <summary>
		/// Clears the six flag dirty marks and asks every table link to clear its own. RowLoadData
		/// calls this after each load.
		/// </summary>
		private void ResetDirty()
		{
			this.isDirty_v_kastra_nuniq = false;
			this.isDirty_v_kastra_uniq = false;
			this.isDirty_v_dokoper_nuniq = false;
			this.isDirty_v_dokoper_uniq = false;
			this.isDirty_v_infodok_nuniq = false;
			this.isDirty_v_infodok_uniq = false;
			this.tableAMNKaSTraLink1.ResetDirty();
			this.tableAMNKaSTraLink8.ResetDirty();
			this.tableAMDokOperLink15.ResetDirty();
			this.tableAMDokOperLink24.ResetDirty();
			this.tableINFODOKLink34.ResetDirty();
			this.tableINFODOKLink43.ResetDirty();
		}



		/// <summary>
		/// Static factory that returns a new instance bound to the given parent.
		/// </summary>
		public static Miesiac Provide(Kontrola_PART parentControl)
		{
			return new Miesiac(parentControl);
		}


		/// <summary>
		/// Decides the outcome from the flags loaded by DataInitialize. Runs once per loaded row,
		/// before any table Update.
		/// </summary>
		private void RowInitialize()
		{
			// With NrInwUniq set, only the queries without KRST matter, because the inventory
			// number alone is expected to identify an object.
			if (parent.parent.tableAMParAmorLink13.NrInwUniq) {
				// A hit counts only if the found row's NrInw differs from the KOP record's NrInw.
				// The query itself filtered on PartNrInw, so a row equal to the record being
				// edited is not reported. Because of the OR, a flag the parent already set stays
				// true.
				parent.v_jest_w_KASTRA = parent.v_jest_w_KASTRA || v_kastra_uniq && !Strings.StrEquals(tableAMNKaSTraLink8.NrInw, parent.parent.tableDokOper_KOP.NrInw);
				parent.v_jest_w_Dokoper = parent.v_jest_w_Dokoper || v_dokoper_uniq && !Strings.StrEquals(tableAMDokOperLink24.NrInw, parent.parent.tableDokOper_KOP.NrInw);
				parent.v_jest_w_InfoDok = parent.v_jest_w_InfoDok || v_infodok_uniq && !Strings.StrEquals(tableINFODOKLink43.NrInw, parent.parent.tableDokOper_KOP.NrInw);
				// The KASTRA message shows the month and year of the parent's date. The two
				// document messages instead show the found row's year, month, SyDok and document
				// number.
				if (parent.v_jest_w_KASTRA) {
					// The message program is resolved from ClassRepository each time, replacing
					// any earlier instance held in the field.
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run("Występuje obiekt na kartotece o podanymnr inw.w mies." + Language.Str(Dates.Month(parent.v_data_akt.Data), "#2") + "/" + Language.Str(parent.v_data_akt.Data.Year, "#4"));
				}
				if (parent.v_jest_w_Dokoper) {
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run("Występuje dokument " + Language.Str(tableAMDokOperLink24.Rok, "#4") + "/" + Language.Str(tableAMDokOperLink24.Mies, "#2") + "/" + tableAMDokOperLink24.SyDok + "/" + Language.Str(tableAMDokOperLink24.NR_dokumentu, "#6") + "&z podanym nr inw.");
				}
				if (parent.v_jest_w_InfoDok) {
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
					// INFODOK links expose year, month, SyDok and document number through nested
					// members, unlike the flat AMDokOper fields.
					ProgPlusiKomunikat_Plus_zabezp_.Run("Występuje dokument " + Language.Str(tableINFODOKLink43.Rok.Rok, "#4") + "/" + Language.Str(tableINFODOKLink43.Mies.Miesiac, "#2") + "/" + tableINFODOKLink43.SyDok.SY_dokumentu_Z + "/" + Language.Str(tableINFODOKLink43.NrDokumentu.NR_dokumentu, "#6") + "&z podanym nr inw.");
				}
			}
			// Negation of the test above. Here a hit needs both inventory number and KRST to be
			// considered.
			if (!parent.parent.tableAMParAmorLink13.NrInwUniq) {
				// A found row counts when its KRST or its NrInw differs from the KOP record.
				// Example: the KOP record has KRST 5 and NrInw "A1", and the row found for
				// PartNrInw "B7" has NrInw "B7", so the flag is set. If the row had KRST 5 and
				// NrInw "A1", it would be the record itself and would not be reported.
				parent.v_jest_w_KASTRA = parent.v_jest_w_KASTRA || v_kastra_nuniq && (parent.parent.tableDokOper_KOP.KRST != (int) tableAMNKaSTraLink1.KRST || !Strings.StrEquals(parent.parent.tableDokOper_KOP.NrInw, tableAMNKaSTraLink1.NrInw));
				parent.v_jest_w_Dokoper = parent.v_jest_w_Dokoper || v_dokoper_nuniq && (parent.parent.tableDokOper_KOP.KRST != (int) tableAMDokOperLink15.KRST || !Strings.StrEquals(parent.parent.tableDokOper_KOP.NrInw, tableAMDokOperLink15.NrInw));
				// No int cast is applied to the INFODOK KRST here, unlike the two lines above.
				parent.v_jest_w_InfoDok = parent.v_jest_w_InfoDok || v_infodok_nuniq && (parent.parent.tableDokOper_KOP.KRST != tableINFODOKLink34.KRST || !Strings.StrEquals(parent.parent.tableDokOper_KOP.NrInw, tableINFODOKLink34.NrInw));
				if (parent.v_jest_w_KASTRA) {
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run("Występuje obiekt na kartotece o podanymKRST i nr inw.w mies." + Language.Str(Dates.Month(parent.v_data_akt.Data), "#2") + "/" + Language.Str(parent.v_data_akt.Data.Year, "#4"));
				}
				if (parent.v_jest_w_Dokoper) {
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run("Występuje dokument " + Language.Str(tableAMDokOperLink15.Rok, "#4") + "/" + Language.Str(tableAMDokOperLink15.Mies, "#2") + "/" + tableAMDokOperLink15.SyDok + "/" + Language.Str(tableAMDokOperLink15.NR_dokumentu, "#6") + "&z podanym KRST i nr inw.");
				}
				if (parent.v_jest_w_InfoDok) {
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run("Występuje dokument " + Language.Str(tableINFODOKLink34.Rok.Rok, "#4") + "/" + Language.Str(tableINFODOKLink34.Mies.Miesiac, "#2") + "/" + tableINFODOKLink34.SyDok.SY_dokumentu_Z + "/" + Language.Str(tableINFODOKLink34.NrDokumentu.NR_dokumentu, "#6") + "&z podanym KRST i nr inw.");
				}
			}
		}

		/// <summary>
		/// Declares, for each table link, the columns to read, the WHERE filter with named
		/// parameters and the sort key. It keeps the resulting data source for DataInitialize. Must
		/// run before the first DataInitialize, otherwise every source is still null.
		/// </summary>
		private void InitDatabase() //GEN-HEADER
		{
			// Field lists match the Read* calls in DataInitialize. A column read there must be
			// listed here.
			tableAMNKaSTraLink1.SetFields("Rok,Miesiac,KRST,NrInw");
			tableAMNKaSTraLink1.CreateTable();
			// Each condition is an equality on a *Min parameter. DataInitialize supplies these
			// values on every load.
			tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			// The first argument to GetKey differs between links: link 8 uses 8, the others use 1.
			tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(1, true));
			this.DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();
			// Link 8 still fetches KRST, but its filter does not test it.
			tableAMNKaSTraLink8.SetFields("Rok,Miesiac,NrInw,KRST");
			tableAMNKaSTraLink8.CreateTable();
			tableAMNKaSTraLink8.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink8.SetOrder(tableAMNKaSTraLink8.GetKey(8, true));
			this.DataSource8tableAMNKaSTra = tableAMNKaSTraLink8.GetSource();
			tableAMDokOperLink15.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu");
			tableAMDokOperLink15.CreateTable();
			tableAMDokOperLink15.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMDokOperLink15.SetOrder(tableAMDokOperLink15.GetKey(1, true));
			this.DataSource15tableAMDokOper = tableAMDokOperLink15.GetSource();
			tableAMDokOperLink24.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu");
			tableAMDokOperLink24.CreateTable();
			// Same table as link 15 but without the KRST condition. This widens the match to any
			// KRST.
			tableAMDokOperLink24.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (NrInw = @NrInwMin)");
			tableAMDokOperLink24.SetOrder(tableAMDokOperLink24.GetKey(1, true));
			this.DataSource24tableAMDokOper = tableAMDokOperLink24.GetSource();
			tableINFODOKLink34.SetFields("Rok,Mies,KRST,NrInw,SyDok,NrDokumentu");
			tableINFODOKLink34.CreateTable();
			tableINFODOKLink34.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableINFODOKLink34.SetOrder(tableINFODOKLink34.GetKey(1, true));
			this.DataSource34tableINFODOK = tableINFODOKLink34.GetSource();
			tableINFODOKLink43.SetFields("Rok,Mies,KRST,NrInw,SyDok,NrDokumentu");
			tableINFODOKLink43.CreateTable();
			tableINFODOKLink43.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (NrInw = @NrInwMin)");
			tableINFODOKLink43.SetOrder(tableINFODOKLink43.GetKey(1, true));
			this.DataSource43tableINFODOK = tableINFODOKLink43.GetSource();
		}

		/**
		 * @uwaga: Podprogram musi być uruchamiany tylko za pomocą polecenia Run()
		 * ! Moment uruchomienia PROGRAMU MASTERKEY - nie GÓRNEGO !
		 **/
		public virtual void Run()
		{
			// A fresh control on every Run, so CurrentDataRow starts from the control's initial
			// state each time.
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			// Pushed before any data work and removed only after Terminate, so it stays on
			// FormStack while the messages are shown.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData returns false once CurrentDataRow has been set, so the body runs at most
			// once per Run.
			for (Int32 RowCounter = 0; this.RowLoadData(RowCounter); RowCounter++) {
			RowInitialize();
				// Each set mode flag triggers its own Update of all six links. If the control
				// reports more than one mode, every link is updated once for each of them.
				if (this.executionControl.IsCreateMode) {
					tableAMNKaSTraLink1.Update();
					tableAMNKaSTraLink8.Update();
					tableAMDokOperLink15.Update();
					tableAMDokOperLink24.Update();
					tableINFODOKLink34.Update();
					tableINFODOKLink43.Update();
				}
				if (this.executionControl.IsUpdateMode) {
					tableAMNKaSTraLink1.Update();
					tableAMNKaSTraLink8.Update();
					tableAMDokOperLink15.Update();
					tableAMDokOperLink24.Update();
					tableINFODOKLink34.Update();
					tableINFODOKLink43.Update();
				}
				if (this.executionControl.IsDeleteMode) {
					tableAMNKaSTraLink1.Update();
					tableAMNKaSTraLink8.Update();
					tableAMDokOperLink15.Update();
					tableAMDokOperLink24.Update();
					tableINFODOKLink34.Update();
					tableINFODOKLink43.Update();
				}
				// Gives the control a chance to handle pending application events after each row.
				this.executionControl.ApplicationEvents();
			}
			// Terminate runs before the control is taken off FormStack, so the message program is
			// finished while this run's control is still registered.
			this.Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Forwards termination only to the last resolved message program. It does nothing if no
		/// message was shown.
		/// </summary>
		public virtual void Terminate()
		{
			if (this.ProgPlusiKomunikat_Plus_zabezp_!= null) {
				this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
		}

		/// <summary>
		/// Forwards to the last resolved message program only, and does nothing when none has been
		/// created.
		/// </summary>
		public virtual void CloseForm()
		{
			if (this.ProgPlusiKomunikat_Plus_zabezp_ != null) {
				this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
		}

		/**
		 * Wczytuje wiersz o podanym numerze RowNumber
		 * @return <code>true</code> jeżeli wiersz został wczytany
		 * @return <code>false</code> jeżeli wiersz nie istnieje
		 */
		public virtual Boolean RowLoadData(Int32 RowNumber)
		{
			// Keys stay disabled for the whole load, and every return path enables them again.
			this.executionControl.DisableKeys = true;
			Boolean ret_val;
			// After the first row has been recorded, every further call stops here. That ends the
			// loop in Run.
			if (this.executionControl.CurrentDataRow != -1) {
				if (true) {
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true, so the failure branch below is reached only if
			// that changes.
			ret_val = DataInitialize(RowNumber);
			// Recorded even when no data was found, which makes the next call stop at the check
			// above.
			this.executionControl.CurrentDataRow = RowNumber;
			if (ret_val) {
			    // Runs after DataInitialize has set the flags. Values that came from the database
			    // therefore do not count as user edits.
			    this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Re-runs all six queries using the parent's date and the KOP record's PartKRST and
		/// PartNrInw. For each query it either loads the first matching row and sets its flag to
		/// true, or clears the link and sets the flag to false. Setting a flag goes through the
		/// property, so update events can fire during loading.
		/// </summary>
		private Boolean DataInitialize(Int32 RowNumber) //GEN-HEADER
		{
		    // Clears every link's identity first, so no identity from a previous load survives
		    // when a query is skipped or finds nothing.
		    tableAMNKaSTraLink1.ResetIdentity();
		    tableAMNKaSTraLink8.ResetIdentity();
		    tableAMDokOperLink15.ResetIdentity();
		    tableAMDokOperLink24.ResetIdentity();
		    tableINFODOKLink34.ResetIdentity();
		    tableINFODOKLink43.ResetIdentity();
			// Parameters are set only when InitDatabase has created the source.
			if (DataSource1tableAMNKaSTra != null) {
				// Min and Max get the same value, which makes each condition an exact match on the
				// year and month of the parent's date.
				DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac(Dates.Month(parent.v_data_akt.Data)));
				DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac(Dates.Month(parent.v_data_akt.Data)));
				// KRST and inventory number come from the Part* fields of the KOP record.
				// RowInitialize later compares against its KRST and NrInw fields.
				DataSource1tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink1.PrepareKRST(parent.parent.tableDokOper_KOP.PartKRST));
				DataSource1tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink1.PrepareKRST(parent.parent.tableDokOper_KOP.PartKRST));
				DataSource1tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink1.PrepareNrInw(parent.parent.tableDokOper_KOP.PartNrInw));
				DataSource1tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink1.PrepareNrInw(parent.parent.tableDokOper_KOP.PartNrInw));
				// Reinitialises the source so that the new parameter values apply before HasRow is
				// checked.
				DataSource1tableAMNKaSTra.ReinitSource();
			}
			if (DataSource1tableAMNKaSTra != null) {
				// Only row 0 is read. Any further matching rows do not affect the flag.
				if (DataSource1tableAMNKaSTra.HasRow(0)) {
					DataRowView item_001 = DataSource1tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink1.ReadIdentity(item_001);
				    tableAMNKaSTraLink1.ReadRok(item_001);
				    tableAMNKaSTraLink1.ReadMiesiac(item_001);
				    tableAMNKaSTraLink1.ReadKRST(item_001);
				    tableAMNKaSTraLink1.ReadNrInw(item_001);
					// Set after the columns are copied, so an update handler sees the link already
					// filled.
					v_kastra_nuniq = true;
				} else {
				    // With no match, the link is reset to zeros and empty strings so that
				    // RowInitialize does not compare against stale values.
				    tableAMNKaSTraLink1.ResetIdentity();
				    tableAMNKaSTraLink1.Rok = 0L;
				    tableAMNKaSTraLink1.Miesiac = 0L;
				    tableAMNKaSTraLink1.KRST = 0L;
				    tableAMNKaSTraLink1.NrInw = "";
					// If the previous value was already false, this assignment fires no event and
					// marks nothing dirty.
					v_kastra_nuniq = false;
				}
			}
			// Same pattern for link 8, without a KRST parameter.
			if (DataSource8tableAMNKaSTra != null) {
				DataSource8tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink8.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource8tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink8.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource8tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink8.PrepareMiesiac(Dates.Month(parent.v_data_akt.Data)));
				DataSource8tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink8.PrepareMiesiac(Dates.Month(parent.v_data_akt.Data)));
				DataSource8tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink8.PrepareNrInw(parent.parent.tableDokOper_KOP.PartNrInw));
				DataSource8tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink8.PrepareNrInw(parent.parent.tableDokOper_KOP.PartNrInw));
				DataSource8tableAMNKaSTra.ReinitSource();
			}
			if (DataSource8tableAMNKaSTra != null) {
				if (DataSource8tableAMNKaSTra.HasRow(0)) {
					DataRowView item_002 = DataSource8tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink8.ReadIdentity(item_002);
				    tableAMNKaSTraLink8.ReadRok(item_002);
				    tableAMNKaSTraLink8.ReadMiesiac(item_002);
				    tableAMNKaSTraLink8.ReadNrInw(item_002);
					v_kastra_uniq = true;
				} else {
				    tableAMNKaSTraLink8.ResetIdentity();
				    tableAMNKaSTraLink8.Rok = 0L;
				    tableAMNKaSTraLink8.Miesiac = 0L;
				    tableAMNKaSTraLink8.NrInw = "";
					v_kastra_uniq = false;
				}
			}
			// Same pattern for AMDokOper link 15, with KRST. The month parameter is named Mies to
			// match this table's filter.
			if (DataSource15tableAMDokOper != null) {
				DataSource15tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink15.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource15tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink15.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource15tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink15.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
				DataSource15tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink15.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
				DataSource15tableAMDokOper.AddQuery("KRSTMin", tableAMDokOperLink15.PrepareKRST(parent.parent.tableDokOper_KOP.PartKRST));
				DataSource15tableAMDokOper.AddQuery("KRSTMax", tableAMDokOperLink15.PrepareKRST(parent.parent.tableDokOper_KOP.PartKRST));
				DataSource15tableAMDokOper.AddQuery("NrInwMin", tableAMDokOperLink15.PrepareNrInw(parent.parent.tableDokOper_KOP.PartNrInw));
				DataSource15tableAMDokOper.AddQuery("NrInwMax", tableAMDokOperLink15.PrepareNrInw(parent.parent.tableDokOper_KOP.PartNrInw));
				DataSource15tableAMDokOper.ReinitSource();
			}
			if (DataSource15tableAMDokOper != null) {
				if (DataSource15tableAMDokOper.HasRow(0)) {
					DataRowView item_003 = DataSource15tableAMDokOper.ReadRow(0);
					tableAMDokOperLink15.ReadIdentity(item_003);
				    tableAMDokOperLink15.ReadRok(item_003);
				    tableAMDokOperLink15.ReadMies(item_003);
				    tableAMDokOperLink15.ReadKRST(item_003);
				    tableAMDokOperLink15.ReadNrInw(item_003);
				    tableAMDokOperLink15.ReadSyDok(item_003);
				    tableAMDokOperLink15.ReadNR_dokumentu(item_003);
					v_dokoper_nuniq = true;
				} else {
				    tableAMDokOperLink15.ResetIdentity();
				    tableAMDokOperLink15.Rok = 0L;
				    tableAMDokOperLink15.Mies = 0L;
				    tableAMDokOperLink15.KRST = 0L;
				    tableAMDokOperLink15.NrInw = "";
				    tableAMDokOperLink15.SyDok = "";
				    tableAMDokOperLink15.NR_dokumentu = 0L;
					v_dokoper_nuniq = false;
				}
			}
			// AMDokOper link 24, matched without KRST.
			if (DataSource24tableAMDokOper != null) {
				DataSource24tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink24.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource24tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink24.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource24tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink24.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
				DataSource24tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink24.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
				DataSource24tableAMDokOper.AddQuery("NrInwMin", tableAMDokOperLink24.PrepareNrInw(parent.parent.tableDokOper_KOP.PartNrInw));
				DataSource24tableAMDokOper.AddQuery("NrInwMax", tableAMDokOperLink24.PrepareNrInw(parent.parent.tableDokOper_KOP.PartNrInw));
				DataSource24tableAMDokOper.ReinitSource();
			}
			if (DataSource24tableAMDokOper != null) {
				if (DataSource24tableAMDokOper.HasRow(0)) {
					DataRowView item_004 = DataSource24tableAMDokOper.ReadRow(0);
					tableAMDokOperLink24.ReadIdentity(item_004);
				    tableAMDokOperLink24.ReadRok(item_004);
				    tableAMDokOperLink24.ReadMies(item_004);
				    tableAMDokOperLink24.ReadKRST(item_004);
				    tableAMDokOperLink24.ReadNrInw(item_004);
				    tableAMDokOperLink24.ReadSyDok(item_004);
				    tableAMDokOperLink24.ReadNR_dokumentu(item_004);
					v_dokoper_uniq = true;
				} else {
				    tableAMDokOperLink24.ResetIdentity();
				    tableAMDokOperLink24.Rok = 0L;
				    tableAMDokOperLink24.Mies = 0L;
				    tableAMDokOperLink24.KRST = 0L;
				    tableAMDokOperLink24.NrInw = "";
				    tableAMDokOperLink24.SyDok = "";
				    tableAMDokOperLink24.NR_dokumentu = 0L;
					v_dokoper_uniq = false;
				}
			}
			// INFODOK link 34, matched with KRST.
			if (DataSource34tableINFODOK != null) {
				DataSource34tableINFODOK.AddQuery("RokMin", tableINFODOKLink34.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource34tableINFODOK.AddQuery("RokMax", tableINFODOKLink34.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource34tableINFODOK.AddQuery("MiesMin", tableINFODOKLink34.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
				DataSource34tableINFODOK.AddQuery("MiesMax", tableINFODOKLink34.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
				DataSource34tableINFODOK.AddQuery("KRSTMin", tableINFODOKLink34.PrepareKRST(parent.parent.tableDokOper_KOP.PartKRST));
				DataSource34tableINFODOK.AddQuery("KRSTMax", tableINFODOKLink34.PrepareKRST(parent.parent.tableDokOper_KOP.PartKRST));
				DataSource34tableINFODOK.AddQuery("NrInwMin", tableINFODOKLink34.PrepareNrInw(parent.parent.tableDokOper_KOP.PartNrInw));
				DataSource34tableINFODOK.AddQuery("NrInwMax", tableINFODOKLink34.PrepareNrInw(parent.parent.tableDokOper_KOP.PartNrInw));
				DataSource34tableINFODOK.ReinitSource();
			}
			if (DataSource34tableINFODOK != null) {
				if (DataSource34tableINFODOK.HasRow(0)) {
					DataRowView item_005 = DataSource34tableINFODOK.ReadRow(0);
					tableINFODOKLink34.ReadIdentity(item_005);
				    tableINFODOKLink34.ReadRok(item_005);
				    tableINFODOKLink34.ReadMies(item_005);
				    tableINFODOKLink34.ReadKRST(item_005);
				    tableINFODOKLink34.ReadNrInw(item_005);
				    tableINFODOKLink34.ReadSyDok(item_005);
				    tableINFODOKLink34.ReadNrDokumentu(item_005);
					v_infodok_nuniq = true;
				} else {
				    tableINFODOKLink34.ResetIdentity();
				    // INFODOK values are cleared through nested members and use int literals
				    // instead of long.
				    tableINFODOKLink34.Rok.Rok = 0;
				    tableINFODOKLink34.Mies.Miesiac = 0;
				    tableINFODOKLink34.KRST = 0;
				    tableINFODOKLink34.NrInw = "";
				    tableINFODOKLink34.SyDok.SY_dokumentu_Z = "";
				    tableINFODOKLink34.NrDokumentu.NR_dokumentu = 0;
					v_infodok_nuniq = false;
				}
			}
			// INFODOK link 43, matched without KRST.
			if (DataSource43tableINFODOK != null) {
				DataSource43tableINFODOK.AddQuery("RokMin", tableINFODOKLink43.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource43tableINFODOK.AddQuery("RokMax", tableINFODOKLink43.PrepareRok(parent.v_data_akt.Data.Year));
				DataSource43tableINFODOK.AddQuery("MiesMin", tableINFODOKLink43.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
				DataSource43tableINFODOK.AddQuery("MiesMax", tableINFODOKLink43.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
				DataSource43tableINFODOK.AddQuery("NrInwMin", tableINFODOKLink43.PrepareNrInw(parent.parent.tableDokOper_KOP.PartNrInw));
				DataSource43tableINFODOK.AddQuery("NrInwMax", tableINFODOKLink43.PrepareNrInw(parent.parent.tableDokOper_KOP.PartNrInw));
				DataSource43tableINFODOK.ReinitSource();
			}
			if (DataSource43tableINFODOK != null) {
				if (DataSource43tableINFODOK.HasRow(0)) {
					DataRowView item_006 = DataSource43tableINFODOK.ReadRow(0);
					tableINFODOKLink43.ReadIdentity(item_006);
				    tableINFODOKLink43.ReadRok(item_006);
				    tableINFODOKLink43.ReadMies(item_006);
				    tableINFODOKLink43.ReadKRST(item_006);
				    tableINFODOKLink43.ReadNrInw(item_006);
				    tableINFODOKLink43.ReadSyDok(item_006);
				    tableINFODOKLink43.ReadNrDokumentu(item_006);
					v_infodok_uniq = true;
				} else {
				    tableINFODOKLink43.ResetIdentity();
				    tableINFODOKLink43.Rok.Rok = 0;
				    tableINFODOKLink43.Mies.Miesiac = 0;
				    tableINFODOKLink43.KRST = 0;
				    tableINFODOKLink43.NrInw = "";
				    tableINFODOKLink43.SyDok.SY_dokumentu_Z = "";
				    tableINFODOKLink43.NrDokumentu.NR_dokumentu = 0;
					v_infodok_uniq = false;
				}
			}
			// The result does not depend on whether any query found a row.
			return true;
		}

		/// <summary>
		/// Passes keys to the last resolved message program, ignoring its result. It always reports
		/// that keys were not handled here.
		/// </summary>
		public virtual Boolean ProcessKeys(Boolean sendKeyBack)
		{
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
