/*
 * Holds the state behind a report form: format masks, scalar selection values with change
 * tracking, table and data-engine bindings, sub-task and program references, editor controls, and
 * many amount holders. The scalar values vs_StanKoszt, vs_Grupa, vs_PodGrp and vs_KRST go through
 * setters that store only a real change, set that value's dirty flag to true and then raise a
 * private update handler. The amount holders are read-only properties over instances created when
 * the form is constructed, so other code updates them in place rather than replacing them. Both
 * constructors run InitializeComponent before RegisterFields, and the one taking a Selekcja stores
 * it in parent between those two calls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX {
	public partial class Wydruk : Form {

		/* External (or global) data */

		const string format_vs_StanKoszt = "##########"; // (10 cyfr)
		/// <summary>
		/// The vs_Grupa property, Formatvs_Grupa and the field_vs_Grupa initializer use the literal
		/// "XXXXXX" instead of this constant. Changing the mask here alone leaves the normalization
		/// in the setter on the old mask, so every use has to be changed together.
		/// </summary>
		const string format_vs_Grupa = "XXXXXX"; // typ lit.(6)
		/// <summary>
		/// Same as format_vs_Grupa: vs_PodGrp and its field initializer repeat the literal mask
		/// rather than reading this constant, so all of them must be kept in step.
		/// </summary>
		const string format_vs_PodGrp = "XXXXXX"; // typ lit.(6)
		/// <summary>
		/// Same pattern again: vs_KRST, Formatvs_KRST and field_vs_KRST each carry their own copy
		/// of the six-character literal, which has to match this constant.
		/// </summary>
		const string format_vs_KRST = "XXXXXX"; // typ lit.(6)
		/// <summary>
		/// A one-character mask, while field_WIELKI_LOG below is held as a bool.
		/// </summary>
		const string format_WIELKI_LOG = "X"; // typ lit.(1)
		/// <summary>
		/// A nine-character mask that matches the literal passed to ZeroStr in the field_v_dodatek
		/// initializer further down.
		/// </summary>
		const string format_v_dodatek = "XXXXXXXXX"; // typ lit.(9)

		/* External (or global) transient data */

		public ExecutionControl executionControl;



		/// <summary>
		/// No initializer, so this stays null until something assigns it.
		/// </summary>
		public FieldStack reflect;




		/// <summary>
		/// The public backing field for vs_StanKoszt, starting at 0. A direct write here skips the
		/// change check, leaves isDirty_vs_StanKoszt alone and raises no handler, so go through the
		/// property when a change must be noticed.
		/// </summary>
		public long field_vs_StanKoszt; // [10]  -  STAN KOSZT
		/// <summary>
		/// The vs_StanKoszt setter only ever sets this to true and never back to false, so it stays
		/// set after later changes until some other code clears it.
		/// </summary>
		public bool isDirty_vs_StanKoszt;

		/// <summary>
		/// Set to true only by the vs_Grupa setter, and only when the value still differs after
		/// ZeroStr normalization.
		/// </summary>
		public bool isDirty_vs_Grupa;

		/// <summary>
		/// Set to true only by the vs_PodGrp setter, and only on a change after normalization.
		/// </summary>
		public bool isDirty_vs_PodGrp;

		/// <summary>
		/// Set to true only by the vs_KRST setter, and only on a change after normalization.
		/// </summary>
		public bool isDirty_vs_KRST;

		/// <summary>
		/// Defaults to false. A direct write to this field does not touch isDirty_WIELKI_LOG.
		/// </summary>
		public bool field_WIELKI_LOG; // [1]
		public bool isDirty_WIELKI_LOG;

		/// <summary>
		/// Pairs with field_v_dodatek, which is declared near the end of the field list.
		/// </summary>
		public bool isDirty_v_dodatek;

		/// <summary>
		/// The Selekcja constructor assigns this. With the parameterless constructor it stays null,
		/// so code that reads parent has to allow for that.
		/// </summary>
		[ParentProgram(false,true)] public Selekcja parent;

		/// <summary>
		/// This engine has no initializer and is null until assigned, while the table object on the
		/// next line is created along with the form.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableROB_KASTRA;
		public TableROB_KASTRA tableROB_KASTRA = new TableROB_KASTRA();
		/// <summary>
		/// Each private engine here pairs with the table link declared after it. The table objects
		/// are created eagerly, but the engines stay null until they are assigned.
		/// </summary>
		private DataEngine DataSource65tableAMSZakl;
		public TableAMSZakl tableAMSZaklLink65 = new TableAMSZakl();
		private DataEngine DataSource71tableAMStanKosz;
		public TableAMStanKosz tableAMStanKoszLink71 = new TableAMStanKosz();
		private DataEngine DataSource79tableAMSezon;
		public TableAMSezon tableAMSezonLink79 = new TableAMSezon();
		private DataEngine DataSource150tableDokPrzerz;
		public TableDokPrzerz tableDokPrzerzLink150 = new TableDokPrzerz();
		/// <summary>
		/// The three task references have no initializer, so each one is null until it is set.
		/// </summary>
		public Opcje_wydruku TaskOpcje_wydruku;
		public Ogolem TaskOgolem;
		public Sumuj TaskSumuj;

		/* External (or global) links to other programs */

		//:: Declarations :: Program links
		public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		/// <summary>
		/// These program-link interfaces are never assigned in the constructors, so each one is
		/// null until it is set, and a call through an unset link throws NullReferenceException.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		//:: End Declarations

		#region Default Designer Stuff

		private System.ComponentModel.IContainer components;

		/* ****************************** */

		public WideLabel Label_Zakl_;

		/// <summary>
		/// The editors come in label/editor pairs for ROB_KASTRA columns. None of them has an
		/// initializer, so they are null until InitializeComponent or other code assigns them.
		/// </summary>
		public NumberEditor EdittableROB_KASTRA_SyZak_SY_zakladu_Z;

		public WideLabel Label_Stan_;

		/// <summary>
		/// A numeric editor like the one above, paired with Label_Stan_.
		/// </summary>
		public NumberEditor EdittableROB_KASTRA_SyStan_Konto_anal_;

		public WideLabel Label_KRST;

		/// <summary>
		/// A numeric editor paired with Label_KRST.
		/// </summary>
		public NumberEditor EdittableROB_KASTRA_KRST_KRST;

		public WideLabel Label_Nr_inw_;

		/// <summary>
		/// Of the four editors this is the only text editor; the other three are NumberEditor.
		/// </summary>
		public TextEditor EdittableROB_KASTRA_NrInw_S_Indeks;

		/// <summary>
		/// Like recordFinalizeControl, this has no initializer and is null until assigned.
		/// </summary>
		public CursorParkControl recordInitControl;

		public CursorParkControl recordFinalizeControl;

		/* ****************************** */

		DataS_Kwota data_v_WP_BO = new DataS_Kwota();

		/// <summary>
		/// The getter hands back the single instance created in the field initializer on each call,
		/// so callers change the amount through that object and cannot swap it. The Hidden
		/// attribute stops the designer from writing the value into generated code, and virtual
		/// lets a subclass return a different holder.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_WP_BO { get { return data_v_WP_BO; } }

		/* ****************************** */

		DataS_Kwota data_v_Um_BO = new DataS_Kwota();

		/// <summary>
		/// Same read-only pattern: one DataS_Kwota created with the form and returned on each read.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_Um_BO { get { return data_v_Um_BO; } }

		/* ****************************** */

		DataS_Kwota data_v_WP_Przych = new DataS_Kwota();

		/// <summary>
		/// Same read-only pattern as v_WP_BO.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_WP_Przych { get { return data_v_WP_Przych; } }

		/* ****************************** */

		DataS_Kwota data_v_Um_Przych = new DataS_Kwota();

		/// <summary>
		/// Same read-only pattern as v_WP_BO.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_Um_Przych { get { return data_v_Um_Przych; } }

		/* ****************************** */

		DataS_Kwota data_v_WP_Rozch = new DataS_Kwota();

		/// <summary>
		/// Same read-only pattern as v_WP_BO.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_WP_Rozch { get { return data_v_WP_Rozch; } }

		/* ****************************** */

		DataS_Kwota data_v_Um_Rozch = new DataS_Kwota();

		/// <summary>
		/// Same read-only pattern as v_WP_BO.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_Um_Rozch { get { return data_v_Um_Rozch; } }

		/* ****************************** */

		DataS_Kwota data_v_Um_Biez = new DataS_Kwota();

		/// <summary>
		/// Same read-only pattern as v_WP_BO.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_Um_Biez { get { return data_v_Um_Biez; } }

		/* ****************************** */

		DataS_Kwota data_v_Um_Kor = new DataS_Kwota();

		/// <summary>
		/// Same read-only pattern as v_WP_BO.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_Um_Kor { get { return data_v_Um_Kor; } }

		/* ****************************** */

		DataS_Kwota data_v_Wartosc_na_wydr = new DataS_Kwota();

		/// <summary>
		/// Same read-only pattern: the holder lives as long as the form and is never replaced from
		/// here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_Wartosc_na_wydr { get { return data_v_Wartosc_na_wydr; } }

		/* ****************************** */

		DataS_Kwota data_v_UmBiezZaOkres = new DataS_Kwota();

		/// <summary>
		/// Same read-only pattern as v_WP_BO.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_UmBiezZaOkres { get { return data_v_UmBiezZaOkres; } }

		/* ****************************** */

		DataS_Kwota data_v_WB_BZ = new DataS_Kwota();

		/// <summary>
		/// Same read-only pattern as v_WP_BO.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_WB_BZ { get { return data_v_WB_BZ; } }

		/* ****************************** */

		DataS_Kwota data_v_Um_BZ = new DataS_Kwota();

		/// <summary>
		/// Same read-only pattern as v_WP_BO.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_Um_BZ { get { return data_v_Um_BZ; } }

		/* ****************************** */

		DataS_Kwota data_v_Kontrola_1 = new DataS_Kwota();

		/// <summary>
		/// Same read-only pattern; v_Kontrola_2 below is a separate instance, not a shared one.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_Kontrola_1 { get { return data_v_Kontrola_1; } }

		/* ****************************** */

		DataS_Kwota data_v_Kontrola_2 = new DataS_Kwota();

		/// <summary>
		/// Same read-only pattern as v_Kontrola_1.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_Kontrola_2 { get { return data_v_Kontrola_2; } }

		/* ****************************** */

		DataSY_zakladu_Z data_vs_Zaklad = new DataSY_zakladu_Z();

		/// <summary>
		/// Uses the same read-only pattern, but the holder is a DataSY_zakladu_Z instead of a
		/// DataS_Kwota.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataSY_zakladu_Z vs_Zaklad { get { return data_vs_Zaklad; } }

		/* ****************************** */


		public virtual string Formatvs_StanKoszt {
			// Returns the constant itself, so the mask read here always matches the one used by
			// vs_StanKoszt_String.
			get { return format_vs_StanKoszt; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual long vs_StanKoszt {
			get {
				// The getter has no side effects: reading leaves the dirty flag alone and raises
				// no handler.
				return field_vs_StanKoszt;
			}
			set {
				// Only a real change updates the field, marks it dirty and raises
				// handlerUpdate_vs_StanKoszt. Reassigning the current value does nothing.
				// isDirty_vs_StanKoszt therefore means the value changed since the flag was last
				// cleared, not merely that it was written.
				if (field_vs_StanKoszt != value) {
					// The field and the flag are set before the handler runs, so a handler that
					// reads vs_StanKoszt or isDirty_vs_StanKoszt sees the new value and true.
					field_vs_StanKoszt = value;
					isDirty_vs_StanKoszt = true;

					// The null check lets the setter run with no subscriber. Handlers get this as
					// sender and null as the event args, so they must not use the args.
					if (handlerUpdate_vs_StanKoszt != null) handlerUpdate_vs_StanKoszt(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string vs_StanKoszt_String {
			get {
				// Formats with the ten-character mask each time it is read. Nothing is cached, and
				// the dirty flag is not touched.
				return Language.Str(vs_StanKoszt, format_vs_StanKoszt);
			}
			set {
				// The parsed value goes through the vs_StanKoszt setter. The change check, the
				// dirty flag and handlerUpdate_vs_StanKoszt follow the same rule as a direct
				// numeric assignment.
				vs_StanKoszt = Language.ValLong(value, format_vs_StanKoszt, null, 0);
			}
		}

		/// <summary>
		/// A private delegate, so only code inside the class can attach to it.
		/// </summary>
		private EventHandler handlerUpdate_vs_StanKoszt;


		/* ****************************** */


		public virtual string Formatvs_Grupa {
			// Returns a literal instead of format_vs_Grupa; the two have to stay equal.
			get { return "XXXXXX"; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string vs_Grupa {
			get {
				return field_vs_Grupa;
			}
			set {
				// The incoming value is normalized with Language.ZeroStr before the comparison.
				// Two inputs that normalize alike therefore count as no change: the dirty flag
				// stays as it is and handlerUpdate_vs_Grupa is not raised. Both ZeroStr calls must
				// use the same format, or the stored value and the compared value will disagree.
				if (field_vs_Grupa != Language.ZeroStr(value,"XXXXXX")) {
					// After this assignment the getter returns the ZeroStr form. field_vs_Grupa is
					// public, though, and a direct write can store a value that was never
					// normalized.
					field_vs_Grupa = Language.ZeroStr(value,"XXXXXX");
					isDirty_vs_Grupa = true;

					// Raised after the field and the flag are updated, with null event args, and
					// only when a subscriber is attached.
					if (handlerUpdate_vs_Grupa != null) handlerUpdate_vs_Grupa(this, null);
				}
			}
		}

		/// <summary>
		/// Starts in the same ZeroStr form the setter stores, so assigning an input that normalizes
		/// to this starting value counts as no change.
		/// </summary>
		public string field_vs_Grupa = Language.ZeroStr("","XXXXXX"); // typ lit.(6)

		/// <summary>
		/// A private delegate, so only code inside the class can attach to it.
		/// </summary>
		private EventHandler handlerUpdate_vs_Grupa;


		/* ****************************** */


		public virtual string Formatvs_PodGrp {
			// Returns its own literal, which has to stay equal to format_vs_PodGrp.
			get { return "XXXXXX"; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string vs_PodGrp {
			get {
				return field_vs_PodGrp;
			}
			set {
				// Same normalize-then-compare rule as vs_Grupa. An input equal after ZeroStr
				// leaves isDirty_vs_PodGrp and handlerUpdate_vs_PodGrp untouched.
				if (field_vs_PodGrp != Language.ZeroStr(value,"XXXXXX")) {
					// Stores the normalized form. A direct write to the public field skips this
					// step.
					field_vs_PodGrp = Language.ZeroStr(value,"XXXXXX");
					isDirty_vs_PodGrp = true;

					if (handlerUpdate_vs_PodGrp != null) handlerUpdate_vs_PodGrp(this, null);
				}
			}
		}

		/// <summary>
		/// Normalized the same way as the setter, so the first no-op assignment really is a no-op.
		/// </summary>
		public string field_vs_PodGrp = Language.ZeroStr("","XXXXXX"); // typ lit.(6)

		private EventHandler handlerUpdate_vs_PodGrp;


		/* ****************************** */


		public virtual string Formatvs_KRST {
			// Returns its own literal, which has to stay equal to format_vs_KRST.
			get { return "XXXXXX"; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string vs_KRST {
			get {
				return field_vs_KRST;
			}
			set {
				// Same normalize-then-compare rule. Only a change after ZeroStr sets
				// isDirty_vs_KRST and raises handlerUpdate_vs_KRST.
				if (field_vs_KRST != Language.ZeroStr(value,"XXXXXX")) {
					// Stores the normalized form. A direct write to the public field skips this
					// step.
					field_vs_KRST = Language.ZeroStr(value,"XXXXXX");
					isDirty_vs_KRST = true;

					if (handlerUpdate_vs_KRST != null) handlerUpdate_vs_KRST(this, null);
				}
			}
		}

		/// <summary>
		/// Normalized the same way as the setter, so assigning an input with the same ZeroStr form
		/// leaves the dirty flag false.
		/// </summary>
		public string field_vs_KRST = Language.ZeroStr("","XXXXXX"); // typ lit.(6)

		private EventHandler handlerUpdate_vs_KRST;


		/* ****************************** */

		DataS_Kwota data_v_S_WP_BO_KRST = new DataS_Kwota();

		/// <summary>
		/// First of the classification-code totals. Each level (KRST, PodGrp, Grp, Stan, Zakl,
		/// Przeds) keeps the same set of amounts: WP and Um for BO, Milaro, Roz and BZ, plus UB_Okr.
		/// Adding an amount at one level means adding it at every level, or the sets stop lining
		/// up.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_BO_KRST { get { return data_v_S_WP_BO_KRST; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_BO_KRST = new DataS_Kwota();

		/// <summary>
		/// Each total below follows the same read-only pattern: one instance per form, returned on
		/// every read.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_BO_KRST { get { return data_v_S_Um_BO_KRST; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_Milaro_KRST = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_Milaro_KRST { get { return data_v_S_WP_Milaro_KRST; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_Milaro_KRST = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_Milaro_KRST { get { return data_v_S_Um_Milaro_KRST; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_Roz_KRST = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_Roz_KRST { get { return data_v_S_WP_Roz_KRST; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_Roz_KRST = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_Roz_KRST { get { return data_v_S_Um_Roz_KRST; } }

		/* ****************************** */

		DataS_Kwota data_v_S_UB_Okr_KRST = new DataS_Kwota();

		/// <summary>
		/// The only per-level amount that has no WP/Um pair; one exists at each of the KRST,
		/// PodGrp, Grp and Stan levels.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_UB_Okr_KRST { get { return data_v_S_UB_Okr_KRST; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_BZ_KRST = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_BZ_KRST { get { return data_v_S_WP_BZ_KRST; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_BZ_KRST = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_BZ_KRST { get { return data_v_S_Um_BZ_KRST; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_BO_PodGrp = new DataS_Kwota();

		/// <summary>
		/// Start of the PodGrp level, which repeats the nine KRST amounts in the same order.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_BO_PodGrp { get { return data_v_S_WP_BO_PodGrp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_BO_PodGrp = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_BO_PodGrp { get { return data_v_S_Um_BO_PodGrp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_Milaro_PodGrp = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_Milaro_PodGrp { get { return data_v_S_WP_Milaro_PodGrp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_Milaro_PodGrp = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_Milaro_PodGrp { get { return data_v_S_Um_Milaro_PodGrp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_Roz_PodGrp = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_Roz_PodGrp { get { return data_v_S_WP_Roz_PodGrp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_Roz_PodGrp = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_Roz_PodGrp { get { return data_v_S_Um_Roz_PodGrp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_UB_Okr_PodGrp = new DataS_Kwota();

		/// <summary>
		/// The UB_Okr total for the PodGrp level.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_UB_Okr_PodGrp { get { return data_v_S_UB_Okr_PodGrp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_BZ_PodGrp = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_BZ_PodGrp { get { return data_v_S_WP_BZ_PodGrp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_BZ_PodGrp = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_BZ_PodGrp { get { return data_v_S_Um_BZ_PodGrp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_BO_Grp = new DataS_Kwota();

		/// <summary>
		/// Start of the Grp level, which holds the same nine amounts again.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_BO_Grp { get { return data_v_S_WP_BO_Grp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_BO_Grp = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_BO_Grp { get { return data_v_S_Um_BO_Grp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_Milaro_Grp = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_Milaro_Grp { get { return data_v_S_WP_Milaro_Grp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_Milaro_Grp = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_Milaro_Grp { get { return data_v_S_Um_Milaro_Grp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_Roz_Grp = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_Roz_Grp { get { return data_v_S_WP_Roz_Grp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_Roz_Grp = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_Roz_Grp { get { return data_v_S_Um_Roz_Grp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_UB_Okr_Grp = new DataS_Kwota();

		/// <summary>
		/// The UB_Okr total for the Grp level.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_UB_Okr_Grp { get { return data_v_S_UB_Okr_Grp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_BZ_Grp = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_BZ_Grp { get { return data_v_S_WP_BZ_Grp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_BZ_Grp = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_BZ_Grp { get { return data_v_S_Um_BZ_Grp; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_BO_Stan = new DataS_Kwota();

		/// <summary>
		/// Start of the Stan level, which holds the same nine amounts again.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_BO_Stan { get { return data_v_S_WP_BO_Stan; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_BO_Stan = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_BO_Stan { get { return data_v_S_Um_BO_Stan; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_Milaro_Stan = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_Milaro_Stan { get { return data_v_S_WP_Milaro_Stan; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_Milaro_Stan = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_Milaro_Stan { get { return data_v_S_Um_Milaro_Stan; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_Roz_Stan = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_Roz_Stan { get { return data_v_S_WP_Roz_Stan; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_Roz_Stan = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_Roz_Stan { get { return data_v_S_Um_Roz_Stan; } }

		/* ****************************** */

		DataS_Kwota data_v_S_UB_Okr_Stan = new DataS_Kwota();

		/// <summary>
		/// The UB_Okr total for the Stan level.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_UB_Okr_Stan { get { return data_v_S_UB_Okr_Stan; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_BZ_Stan = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_BZ_Stan { get { return data_v_S_WP_BZ_Stan; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_BZ_Stan = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_BZ_Stan { get { return data_v_S_Um_BZ_Stan; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_BO_Zakl = new DataS_Kwota();

		/// <summary>
		/// Start of the Zakl level. Only the first three of its amounts get a property here; the
		/// remaining Zakl holders and all Przeds holders are plain private fields.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_BO_Zakl { get { return data_v_S_WP_BO_Zakl; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_BO_Zakl = new DataS_Kwota();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_Um_BO_Zakl { get { return data_v_S_Um_BO_Zakl; } }

		/* ****************************** */

		DataS_Kwota data_v_S_WP_Milaro_Zakl = new DataS_Kwota();

		/// <summary>
		/// The last total that has a property. The Zakl and Przeds holders after it can be reached
		/// only from inside the class.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Kwota v_S_WP_Milaro_Zakl { get { return data_v_S_WP_Milaro_Zakl; } }

		/* ****************************** */

		DataS_Kwota data_v_S_Um_Milaro_Zakl = new DataS_Kwota();

		/* ****************************** */

		DataS_Kwota data_v_S_WP_Roz_Zakl = new DataS_Kwota();

		/* ****************************** */

		DataS_Kwota data_v_S_Um_Roz_Zakl = new DataS_Kwota();

		/* ****************************** */

		DataS_Kwota data_v_S_UB_Okr_Zakl = new DataS_Kwota();

		/* ****************************** */

		DataS_Kwota data_v_S_WP_BZ_Zakl = new DataS_Kwota();

		/* ****************************** */

		DataS_Kwota data_v_S_Um_BZ_Zakl = new DataS_Kwota();

		/* ****************************** */

		DataS_Kwota data_v_S_WP_BO_Przeds = new DataS_Kwota();

		/* ****************************** */

		DataS_Kwota data_v_S_Um_BO_Przeds = new DataS_Kwota();

		/* ****************************** */

		DataS_Kwota data_v_S_WP_Milaro_Przeds = new DataS_Kwota();

		/* ****************************** */

		DataS_Kwota data_v_S_Um_Milaro_Przeds = new DataS_Kwota();

		/* ****************************** */

		DataS_Kwota data_v_S_WP_Roz_Przeds = new DataS_Kwota();

		/* ****************************** */

		DataS_Kwota data_v_S_Um_Roz_Przeds = new DataS_Kwota();

		/* ****************************** */

		DataS_Kwota data_v_S_UB_Okr_Przeds = new DataS_Kwota();

		/* ****************************** */

		DataS_Kwota data_v_S_WP_BZ_Przeds = new DataS_Kwota();

		/* ****************************** */

		DataS_Kwota data_v_S_Um_BZ_Przeds = new DataS_Kwota();

		/* ****************************** */

		public string field_v_dodatek = Language.ZeroStr("","XXXXXXXXX"); // typ lit.(9)

		private EventHandler frv;

		private EventHandler frw;

		#endregion

		/* ****************************** */
		/* Implementation */
		/* ****************************** */

		#region Default Designer Stuff

		public Wydruk() {
			// InitializeComponent runs first, so anything it assigns is already in place when
			// RegisterFields is called.
			InitializeComponent();

			// On this path parent is still null when RegisterFields runs.
			RegisterFields();
		}

		#endregion

		public Wydruk(Selekcja parentControl) {
			// Same order as the parameterless constructor: build the components, then register the
			// fields.
			InitializeComponent();

			// Assigned after InitializeComponent but before RegisterFields, so parent is null
			// while the components are built and already set when registration happens. Moving
			// this line changes what each of those two calls sees.
			parent = parentControl;

			// RegisterFields is the last step of both constructors.
			RegisterFields();
		}
	}
}
