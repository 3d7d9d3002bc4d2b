/*
 * Looks up five rows in the PK_Odpis table, each with a narrower key filter built from the parent
 * F7 form's values, and copies the most specific match into the form three parent links up. Run
 * pushes an ExecutionControl onto FormStack and builds the five filtered sources in InitDatabase.
 * It then drives one pass of RowLoadData, RowFinalize and the mode-dependent Update calls, and
 * finally removes the control. DataInitialize fills each table link from the first row of its
 * source and records the outcome in one of five boolean flags. RowFinalize walks those flags from
 * broadest to narrowest, so a later match overwrites an earlier one. Each flag has a dirty bit and
 * a change event, and all flags and table columns are registered in one FieldStack when the object
 * is built.
 */
namespace ZenteNor.Def_PK_odpisow {
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using RalsaDex;

	/// <summary>
	/// DataInitialize reads lookup values from parent and RowFinalize writes through it, so parent
	/// must be set (through the F7 constructor or Provide) before Run is called.
	/// </summary>
	public class Szukaj {

		/// <summary>
		/// Format string used by the ROK flag's text conversion in both directions; each of the
		/// five flags has its own constant, all holding the same value here.
		/// </summary>
		private const string format_v_ROK = "X";
		/// <summary>
		/// Created anew on each Run and kept on FormStack while the run lasts; RowLoadData relies
		/// on its CurrentDataRow and DisableKeys, and Run relies on its mode flags.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Registry filled by RegisterFields with read, set, raw-set and dirty-check delegates for
		/// the five flags and for the five columns of each table link.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Backing value for v_ROK; writing it directly, as the raw-set delegate in RegisterFields
		/// does, skips the dirty mark and the change event.
		/// </summary>
		public bool field_v_ROK;
		/// <summary>
		/// Set by the v_ROK setter only on a real change and cleared by ResetDirty; the other four
		/// flags follow the same pattern.
		/// </summary>
		public bool isDirty_v_ROK;
		private const string format_v_ROKPlusM = "X";
		public bool field_v_ROKPlusM;
		public bool isDirty_v_ROKPlusM;
		private const string format_v_ROKPlusMPlusMilaro = "X";
		public bool field_v_ROKPlusMPlusMilaro;
		public bool isDirty_v_ROKPlusMPlusMilaro;
		private const string format_v_ROKPlusMPlusMilaroPlusStr = "X";
		public bool field_v_ROKPlusMPlusMilaroPlusStr;
		public bool isDirty_v_ROKPlusMPlusMilaroPlusStr;
		private const string format_v_RokPlusMPlusMilaroPlusStrPlusDod = "X";
		public bool field_v_RokPlusMPlusMilaroPlusStrPlusDod;
		public bool isDirty_v_RokPlusMPlusMilaroPlusStrPlusDod;

		/// <summary>
		/// The calling F7 form; DataInitialize reads its lookup values, and RowFinalize writes
		/// results to the object three parent links up from it.
		/// </summary>
		[ParentProgram(false, true)]
		public F7 parent;

		/// <summary>
		/// Five separate views of the same table, one per lookup level; each is paired with the
		/// DataSource field of the same number and with one flag, in the same order in
		/// RegisterFields, DataInitialize and RowFinalize.
		/// </summary>
		public TablePK_Odpis tablePK_OdpisLink1 = new TablePK_Odpis();
		public TablePK_Odpis tablePK_OdpisLink10 = new TablePK_Odpis();
		public TablePK_Odpis tablePK_OdpisLink19 = new TablePK_Odpis();
		public TablePK_Odpis tablePK_OdpisLink28 = new TablePK_Odpis();
		public TablePK_Odpis tablePK_OdpisLink37 = new TablePK_Odpis();

		/// <summary>
		/// Assigned from GetSource in InitDatabase; DataInitialize skips any level whose source is
		/// null, leaving that link and its flag untouched.
		/// </summary>
		DataEngine DataSource1tablePK_Odpis;
		DataEngine DataSource10tablePK_Odpis;
		DataEngine DataSource19tablePK_Odpis;
		DataEngine DataSource28tablePK_Odpis;
		DataEngine DataSource37tablePK_Odpis;

		/// <summary>
		/// Leaves parent null, so parent must be assigned before Run reads the form's lookup
		/// values.
		/// </summary>
		public Szukaj() {
			RegisterFields();
		}


		public Szukaj(F7 parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		public virtual string Formatv_ROK {
			get {
				return format_v_ROK;
			}
		}

		/// <summary>
		/// True when the broadest level (year at or above the form's year) found a row. The setter
		/// acts only on a change: setting true twice in a row marks dirty and fires the event once,
		/// and handlers receive null event args.
		/// </summary>
		public virtual bool v_ROK {
			get {
				return field_v_ROK;
			}
			set {
				if (field_v_ROK != value) {
					field_v_ROK = value;
					isDirty_v_ROK = true;
					if (handlerUpdate_v_ROK != null) {
						handlerUpdate_v_ROK(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Text view of v_ROK converted through Language with the flag's format; the setter parses
		/// with ValBool and then goes through v_ROK, so dirty marking and the event still apply.
		/// </summary>
		public virtual string v_ROK_String {
			get {
				return Language.Str(v_ROK, format_v_ROK);
			}

			set {
				v_ROK = Language.ValBool(value, format_v_ROK, null, false);
			}
		}


		public virtual string Formatv_ROKPlusM {
			get {
				return format_v_ROKPlusM;
			}
		}

		/// <summary>
		/// True when the second level (same year, month at or above the form's month) found a row;
		/// the setter works like v_ROK's.
		/// </summary>
		public virtual bool v_ROKPlusM {
			get {
				return field_v_ROKPlusM;
			}
			set {
				if (field_v_ROKPlusM != value) {
					field_v_ROKPlusM = value;
					isDirty_v_ROKPlusM = true;
					if (handlerUpdate_v_ROKPlusM != null) {
						handlerUpdate_v_ROKPlusM(this, null);
					}
				}
			}
		}

		public virtual string v_ROKPlusM_String {
			get {
				return Language.Str(v_ROKPlusM, format_v_ROKPlusM);
			}

			set {
				v_ROKPlusM = Language.ValBool(value, format_v_ROKPlusM, null, false);
			}
		}
		/// <summary>
		/// Delegate list behind eventUpdate_v_ROKPlusM; it stays null until a subscriber is added,
		/// which is why the setter checks it before invoking.
		/// </summary>
		private EventHandler handlerUpdate_v_ROKPlusM;

		public virtual string Formatv_ROKPlusMPlusMilaro {
			get {
				return format_v_ROKPlusMPlusMilaro;
			}
		}

		/// <summary>
		/// True when the third level (same year and month, subject at or above the form's subject)
		/// found a row.
		/// </summary>
		public virtual bool v_ROKPlusMPlusMilaro {
			get {
				return field_v_ROKPlusMPlusMilaro;
			}
			set {
				if (field_v_ROKPlusMPlusMilaro != value) {
					field_v_ROKPlusMPlusMilaro = value;
					isDirty_v_ROKPlusMPlusMilaro = true;
					if (handlerUpdate_v_ROKPlusMPlusMilaro != null) {
						handlerUpdate_v_ROKPlusMPlusMilaro(this, null);
					}
				}
			}
		}

		public virtual string v_ROKPlusMPlusMilaro_String {
			get {
				return Language.Str(v_ROKPlusMPlusMilaro, format_v_ROKPlusMPlusMilaro);
			}

			set {
				v_ROKPlusMPlusMilaro = Language.ValBool(value, format_v_ROKPlusMPlusMilaro, null, false);
			}
		}
		private EventHandler handlerUpdate_v_ROKPlusMPlusMilaro;

		public virtual string Formatv_ROKPlusMPlusMilaroPlusStr {
			get {
				return format_v_ROKPlusMPlusMilaroPlusStr;
			}
		}

		/// <summary>
		/// True when the fourth level, which also fixes the subject and bounds the account side
		/// from below, found a row.
		/// </summary>
		public virtual bool v_ROKPlusMPlusMilaroPlusStr {
			get {
				return field_v_ROKPlusMPlusMilaroPlusStr;
			}
			set {
				if (field_v_ROKPlusMPlusMilaroPlusStr != value) {
					field_v_ROKPlusMPlusMilaroPlusStr = value;
					isDirty_v_ROKPlusMPlusMilaroPlusStr = true;
					if (handlerUpdate_v_ROKPlusMPlusMilaroPlusStr != null) {
						handlerUpdate_v_ROKPlusMPlusMilaroPlusStr(this, null);
					}
				}
			}
		}

		public virtual string v_ROKPlusMPlusMilaroPlusStr_String {
			get {
				return Language.Str(v_ROKPlusMPlusMilaroPlusStr, format_v_ROKPlusMPlusMilaroPlusStr);
			}

			set {
				v_ROKPlusMPlusMilaroPlusStr = Language.ValBool(value, format_v_ROKPlusMPlusMilaroPlusStr, null, false);
			}
		}
		private EventHandler handlerUpdate_v_ROKPlusMPlusMilaroPlusStr;

		public virtual string Formatv_RokPlusMPlusMilaroPlusStrPlusDod {
			get {
				return format_v_RokPlusMPlusMilaroPlusStrPlusDod;
			}
		}

		/// <summary>
		/// True when the fifth and narrowest level matched: all four earlier keys equal and the
		/// extra key at or above a value built from three form fields.
		/// </summary>
		public virtual bool v_RokPlusMPlusMilaroPlusStrPlusDod {
			get {
				return field_v_RokPlusMPlusMilaroPlusStrPlusDod;
			}
			set {
				if (field_v_RokPlusMPlusMilaroPlusStrPlusDod != value) {
					field_v_RokPlusMPlusMilaroPlusStrPlusDod = value;
					isDirty_v_RokPlusMPlusMilaroPlusStrPlusDod = true;
					if (handlerUpdate_v_RokPlusMPlusMilaroPlusStrPlusDod != null) {
						handlerUpdate_v_RokPlusMPlusMilaroPlusStrPlusDod(this, null);
					}
				}
			}
		}

		public virtual string v_RokPlusMPlusMilaroPlusStrPlusDod_String {
			get {
				return Language.Str(v_RokPlusMPlusMilaroPlusStrPlusDod, format_v_RokPlusMPlusMilaroPlusStrPlusDod);
			}

			set {
				v_RokPlusMPlusMilaroPlusStrPlusDod = Language.ValBool(value, format_v_RokPlusMPlusMilaroPlusStrPlusDod, null, false);
			}
		}
		/// <summary>
		/// Delegate lists for the first and last flags; they behave like the other three, which are
		/// declared next to their properties.
		/// </summary>
		private EventHandler handlerUpdate_v_ROK;
		private EventHandler handlerUpdate_v_RokPlusMPlusMilaroPlusStrPlusDod;
		/// <summary>
		/// The explicit add and remove accessors only combine delegates into the private field, so
		/// subscribers run synchronously inside the property setter that changed the value.
		/// </summary>
		public event EventHandler eventUpdate_v_ROK {
			add {
				handlerUpdate_v_ROK += value;
			}
			remove {
				handlerUpdate_v_ROK -= value;
			}
		}
		public event EventHandler eventUpdate_v_ROKPlusM {
			add {
				handlerUpdate_v_ROKPlusM += value;
			}
			remove {
				handlerUpdate_v_ROKPlusM -= value;
			}
		}
		public event EventHandler eventUpdate_v_ROKPlusMPlusMilaro {
			add {
				handlerUpdate_v_ROKPlusMPlusMilaro += value;
			}
			remove {
				handlerUpdate_v_ROKPlusMPlusMilaro -= value;
			}
		}
		public event EventHandler eventUpdate_v_ROKPlusMPlusMilaroPlusStr {
			add {
				handlerUpdate_v_ROKPlusMPlusMilaroPlusStr += value;
			}
			remove {
				handlerUpdate_v_ROKPlusMPlusMilaroPlusStr -= value;
			}
		}
		public event EventHandler eventUpdate_v_RokPlusMPlusMilaroPlusStrPlusDod {
			add {
				handlerUpdate_v_RokPlusMPlusMilaroPlusStrPlusDod += value;
			}
			remove {
				handlerUpdate_v_RokPlusMPlusMilaroPlusStrPlusDod -= value;
			}
		}
		/// <summary>
		/// Creates a new FieldStack each time it runs, replacing any earlier registry; both
		/// constructors call it once. Registration puts each flag first and then the five columns
		/// of its table link, in level order.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			// The four delegates read the value, set it with change tracking, set the raw field
			// without dirty mark or event, and report the dirty bit; the casts require a boxed
			// bool.
			reflect.Register("v-ROK", null, typeof(bool), delegate() { return v_ROK; }, delegate(object val) { v_ROK = (bool)val; }, delegate (object val) { field_v_ROK = (bool)val; }, delegate () { return isDirty_v_ROK; });
			tablePK_OdpisLink1.RegisterRok(reflect);
			tablePK_OdpisLink1.RegisterMies(reflect);
			tablePK_OdpisLink1.RegisterPrzedmiot(reflect);
			tablePK_OdpisLink1.RegisterStrKonta(reflect);
			tablePK_OdpisLink1.RegisterDodKlucz(reflect);
			reflect.Register("v-ROK+M", null, typeof(bool), delegate() { return v_ROKPlusM; }, delegate(object val) { v_ROKPlusM = (bool)val; }, delegate (object val) { field_v_ROKPlusM = (bool)val; }, delegate () { return isDirty_v_ROKPlusM; });
			tablePK_OdpisLink10.RegisterRok(reflect);
			tablePK_OdpisLink10.RegisterMies(reflect);
			tablePK_OdpisLink10.RegisterPrzedmiot(reflect);
			tablePK_OdpisLink10.RegisterStrKonta(reflect);
			tablePK_OdpisLink10.RegisterDodKlucz(reflect);
			reflect.Register("v-ROK+M+Milaro", null, typeof(bool), delegate() { return v_ROKPlusMPlusMilaro; }, delegate(object val) { v_ROKPlusMPlusMilaro = (bool)val; }, delegate (object val) { field_v_ROKPlusMPlusMilaro = (bool)val; }, delegate () { return isDirty_v_ROKPlusMPlusMilaro; });
			tablePK_OdpisLink19.RegisterRok(reflect);
			tablePK_OdpisLink19.RegisterMies(reflect);
			tablePK_OdpisLink19.RegisterPrzedmiot(reflect);
			tablePK_OdpisLink19.RegisterStrKonta(reflect);
			tablePK_OdpisLink19.RegisterDodKlucz(reflect);
			reflect.Register("v-ROK+M+Milaro+Str", null, typeof(bool), delegate() { return v_ROKPlusMPlusMilaroPlusStr; }, delegate(object val) { v_ROKPlusMPlusMilaroPlusStr = (bool)val; }, delegate (object val) { field_v_ROKPlusMPlusMilaroPlusStr = (bool)val; }, delegate () { return isDirty_v_ROKPlusMPlusMilaroPlusStr; });
			tablePK_OdpisLink28.RegisterRok(reflect);
			tablePK_OdpisLink28.RegisterMies(reflect);
			tablePK_OdpisLink28.RegisterPrzedmiot(reflect);
			tablePK_OdpisLink28.RegisterStrKonta(reflect);
			tablePK_OdpisLink28.RegisterDodKlucz(reflect);
			reflect.Register("v-Rok+M+Milaro+Str+Dod", null, typeof(bool), delegate() { return v_RokPlusMPlusMilaroPlusStrPlusDod; }, delegate(object val) { v_RokPlusMPlusMilaroPlusStrPlusDod = (bool)val; }, delegate (object val) { field_v_RokPlusMPlusMilaroPlusStrPlusDod = (bool)val; }, delegate () { return isDirty_v_RokPlusMPlusMilaroPlusStrPlusDod; });
			tablePK_OdpisLink37.RegisterRok(reflect);
			tablePK_OdpisLink37.RegisterMies(reflect);
			tablePK_OdpisLink37.RegisterPrzedmiot(reflect);
			tablePK_OdpisLink37.RegisterStrKonta(reflect);
			tablePK_OdpisLink37.RegisterDodKlucz(reflect);
		}
		/// <summary>
		/// Clears the five flag dirty bits and has each table link clear its own; RowLoadData calls
		/// it after DataInitialize so freshly loaded values do not count as changes.
		/// </summary>
		private void ResetDirty() {
			isDirty_v_ROK = false;
			isDirty_v_ROKPlusM = false;
			isDirty_v_ROKPlusMPlusMilaro = false;
			isDirty_v_ROKPlusMPlusMilaroPlusStr = false;
			isDirty_v_RokPlusMPlusMilaroPlusStrPlusDod = false;

			tablePK_OdpisLink1.ResetDirty();
			tablePK_OdpisLink10.ResetDirty();
			tablePK_OdpisLink19.ResetDirty();
			tablePK_OdpisLink28.ResetDirty();
			tablePK_OdpisLink37.ResetDirty();
		}

		/// <summary>
		/// Static factory, equivalent to calling the F7 constructor.
		/// </summary>
		public static Szukaj Provide(F7 parentControl) {
			return new Szukaj(parentControl);
		}
		/// <summary>
		/// For every level whose flag is set, copies that link's five values to the target form and
		/// sets v_modyfikacja. The checks have no else, so the last set flag wins: if levels 1 to 3
		/// matched and 4 and 5 did not, the target ends with link19's values. With no flag set
		/// nothing is written and v_modyfikacja keeps its earlier value.
		/// </summary>
		private void RowFinalize() {
			if (v_ROK) {
				// Year, month and account side are written into properties of objects the target
				// already holds, while the subject and the extra key replace whole fields.
				parent.parent.parent.v0_rok.Rok = tablePK_OdpisLink1.Rok.Rok;
				parent.parent.parent.v0_mc.Miesiac = tablePK_OdpisLink1.Mies.Miesiac;
				parent.parent.parent.v0_przedmiot = tablePK_OdpisLink1.Przedmiot;
				parent.parent.parent.v0_strona_konta.Strona_Ksiegowa = tablePK_OdpisLink1.StrKonta.Strona_Ksiegowa;
				parent.parent.parent.v0_Klucz_dod = tablePK_OdpisLink1.DodKlucz;
				parent.parent.parent.v_modyfikacja = true;
			}
			if (v_ROKPlusM) {
				parent.parent.parent.v0_rok.Rok = tablePK_OdpisLink10.Rok.Rok;
				parent.parent.parent.v0_mc.Miesiac = tablePK_OdpisLink10.Mies.Miesiac;
				parent.parent.parent.v0_przedmiot = tablePK_OdpisLink10.Przedmiot;
				parent.parent.parent.v0_strona_konta.Strona_Ksiegowa = tablePK_OdpisLink10.StrKonta.Strona_Ksiegowa;
				parent.parent.parent.v0_Klucz_dod = tablePK_OdpisLink10.DodKlucz;
				parent.parent.parent.v_modyfikacja = true;
			}
			if (v_ROKPlusMPlusMilaro) {
				parent.parent.parent.v0_rok.Rok = tablePK_OdpisLink19.Rok.Rok;
				parent.parent.parent.v0_mc.Miesiac = tablePK_OdpisLink19.Mies.Miesiac;
				parent.parent.parent.v0_przedmiot = tablePK_OdpisLink19.Przedmiot;
				parent.parent.parent.v0_strona_konta.Strona_Ksiegowa = tablePK_OdpisLink19.StrKonta.Strona_Ksiegowa;
				parent.parent.parent.v0_Klucz_dod = tablePK_OdpisLink19.DodKlucz;
				parent.parent.parent.v_modyfikacja = true;
			}
			if (v_ROKPlusMPlusMilaroPlusStr) {
				parent.parent.parent.v0_rok.Rok = tablePK_OdpisLink28.Rok.Rok;
				parent.parent.parent.v0_mc.Miesiac = tablePK_OdpisLink28.Mies.Miesiac;
				parent.parent.parent.v0_przedmiot = tablePK_OdpisLink28.Przedmiot;
				parent.parent.parent.v0_strona_konta.Strona_Ksiegowa = tablePK_OdpisLink28.StrKonta.Strona_Ksiegowa;
				parent.parent.parent.v0_Klucz_dod = tablePK_OdpisLink28.DodKlucz;
				parent.parent.parent.v_modyfikacja = true;
			}
			if (v_RokPlusMPlusMilaroPlusStrPlusDod) {
				parent.parent.parent.v0_rok.Rok = tablePK_OdpisLink37.Rok.Rok;
				parent.parent.parent.v0_mc.Miesiac = tablePK_OdpisLink37.Mies.Miesiac;
				parent.parent.parent.v0_przedmiot = tablePK_OdpisLink37.Przedmiot;
				parent.parent.parent.v0_strona_konta.Strona_Ksiegowa = tablePK_OdpisLink37.StrKonta.Strona_Ksiegowa;
				parent.parent.parent.v0_Klucz_dod = tablePK_OdpisLink37.DodKlucz;
				parent.parent.parent.v_modyfikacja = true;
			}
		}

		/// <summary>
		/// Gives each link the same five columns, a filter that fixes more leading keys at each
		/// level, and the order of key 1, then keeps its source. DataInitialize reads only row 0,
		/// so this order decides which match each level takes.
		/// </summary>
		private void InitDatabase() {
			tablePK_OdpisLink1.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz");
			tablePK_OdpisLink1.CreateTable();
			// First level has only a lower bound on year, so it picks the first row in key order
			// from the form's year onward.
			tablePK_OdpisLink1.SetWhereFilter("(Rok >= @RokMin)");
			tablePK_OdpisLink1.SetOrder(tablePK_OdpisLink1.GetKey(1, true));
			DataSource1tablePK_Odpis = tablePK_OdpisLink1.GetSource();
			tablePK_OdpisLink10.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz");
			tablePK_OdpisLink10.CreateTable();
			// From here on the earlier keys must match exactly, and only the next key in the
			// sequence has a lower bound.
			tablePK_OdpisLink10.SetWhereFilter("(Rok = @RokMin) AND (Mies >= @MiesMin)");
			tablePK_OdpisLink10.SetOrder(tablePK_OdpisLink10.GetKey(1, true));
			DataSource10tablePK_Odpis = tablePK_OdpisLink10.GetSource();
			tablePK_OdpisLink19.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz");
			tablePK_OdpisLink19.CreateTable();
			tablePK_OdpisLink19.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot >= @PrzedmiotMin)");
			tablePK_OdpisLink19.SetOrder(tablePK_OdpisLink19.GetKey(1, true));
			DataSource19tablePK_Odpis = tablePK_OdpisLink19.GetSource();
			tablePK_OdpisLink28.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz");
			tablePK_OdpisLink28.CreateTable();
			tablePK_OdpisLink28.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta >= @StrKontaMin)");
			tablePK_OdpisLink28.SetOrder(tablePK_OdpisLink28.GetKey(1, true));
			DataSource28tablePK_Odpis = tablePK_OdpisLink28.GetSource();
			tablePK_OdpisLink37.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz");
			tablePK_OdpisLink37.CreateTable();
			// @DodKluczMin is supplied by DataInitialize as three form values joined together.
			tablePK_OdpisLink37.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta = @StrKontaMin) AND (DodKlucz >= @DodKluczMin)");
			tablePK_OdpisLink37.SetOrder(tablePK_OdpisLink37.GetKey(1, true));
			DataSource37tablePK_Odpis = tablePK_OdpisLink37.GetSource();

		}

		/// <summary>
		/// The control must be on FormStack and the sources built before the loop starts, because
		/// RowLoadData uses executionControl and DataInitialize uses the sources.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();

			// RowLoadData ends the loop once CurrentDataRow is not -1. The first call sets it to
			// 0, so the second call returns false and the body runs at most once per Run.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowFinalize();
				// The three mode checks are independent: when more than one mode is on, each
				// link's Update runs once for each active mode.
				if (executionControl.IsCreateMode) {
					tablePK_OdpisLink1.Update();
					tablePK_OdpisLink10.Update();
					tablePK_OdpisLink19.Update();
					tablePK_OdpisLink28.Update();
					tablePK_OdpisLink37.Update();
				}
				if (executionControl.IsUpdateMode) {
					tablePK_OdpisLink1.Update();
					tablePK_OdpisLink10.Update();
					tablePK_OdpisLink19.Update();
					tablePK_OdpisLink28.Update();
					tablePK_OdpisLink37.Update();
				}
				if (executionControl.IsDeleteMode) {
					tablePK_OdpisLink1.Update();
					tablePK_OdpisLink10.Update();
					tablePK_OdpisLink19.Update();
					tablePK_OdpisLink28.Update();
					tablePK_OdpisLink37.Update();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate runs while the control is still on FormStack, so an override can still
			// find it there.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Empty hook that Run calls once after the loop; being virtual, it can be overridden.
		/// </summary>
		public virtual void Terminate() {
			return;
		}

		/// <summary>
		/// Empty virtual hook; nothing in this class calls it.
		/// </summary>
		public virtual void CloseForm() {
			return;
		}

		/// <summary>
		/// Keys are disabled while loading and re-enabled on every return path. A row loads only
		/// while CurrentDataRow is -1; the row number is stored and the dirty bits cleared whether
		/// or not DataInitialize succeeds.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;

			bool result;

			if (executionControl.CurrentDataRow != -1) {
				executionControl.DisableKeys = false;
				return false;
			}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;

			if (result) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		/// <summary>
		/// Clears the identity of all five links, then for each level with a source binds
		/// parameters from the parent form, reinitializes the source and reads row 0. It returns
		/// true in every case, even when no level matches; the five flags carry the real outcome.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			tablePK_OdpisLink1.ResetIdentity();
			tablePK_OdpisLink10.ResetIdentity();
			tablePK_OdpisLink19.ResetIdentity();
			tablePK_OdpisLink28.ResetIdentity();
			tablePK_OdpisLink37.ResetIdentity();

			if (DataSource1tablePK_Odpis != null) {
				// PrepareRok turns the form's year into the value bound to @RokMin in the first
				// level's filter.
				DataSource1tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink1.PrepareRok(parent.v_rok.Rok));
				DataSource1tablePK_Odpis.ReinitSource();
			}
			if (DataSource1tablePK_Odpis != null) {
				// On a match the link takes identity and all five columns from the row and the
				// flag is set; on a miss the link is blanked to zero and empty strings and the
				// flag is cleared, so no values from an earlier load remain.
				if (DataSource1tablePK_Odpis.HasRow(0)) {
					var sourceRow = DataSource1tablePK_Odpis.ReadRow(0);
					tablePK_OdpisLink1.ReadIdentity(sourceRow);
					tablePK_OdpisLink1.ReadRok(sourceRow);
					tablePK_OdpisLink1.ReadMies(sourceRow);
					tablePK_OdpisLink1.ReadPrzedmiot(sourceRow);
					tablePK_OdpisLink1.ReadStrKonta(sourceRow);
					tablePK_OdpisLink1.ReadDodKlucz(sourceRow);

					v_ROK = true;
				}
				else {
					tablePK_OdpisLink1.ResetIdentity();
					tablePK_OdpisLink1.Rok.Rok = 0;
					tablePK_OdpisLink1.Mies.Miesiac = 0;
					tablePK_OdpisLink1.Przedmiot = "";
					tablePK_OdpisLink1.StrKonta.Strona_Ksiegowa = "";
					tablePK_OdpisLink1.DodKlucz = "";

					v_ROK = false;

				}
			}

			if (DataSource10tablePK_Odpis != null) {
				// The Min and Max parameters for the same key are given the same form value.
				DataSource10tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink10.PrepareRok(parent.v_rok.Rok));
				DataSource10tablePK_Odpis.AddQuery("RokMax", tablePK_OdpisLink10.PrepareRok(parent.v_rok.Rok));
				DataSource10tablePK_Odpis.AddQuery("MiesMin", tablePK_OdpisLink10.PrepareMies(parent.v_mc.Miesiac));
				DataSource10tablePK_Odpis.ReinitSource();
			}
			if (DataSource10tablePK_Odpis != null) {
				if (DataSource10tablePK_Odpis.HasRow(0)) {
					var sourceRow = DataSource10tablePK_Odpis.ReadRow(0);
					tablePK_OdpisLink10.ReadIdentity(sourceRow);
					tablePK_OdpisLink10.ReadRok(sourceRow);
					tablePK_OdpisLink10.ReadMies(sourceRow);
					tablePK_OdpisLink10.ReadPrzedmiot(sourceRow);
					tablePK_OdpisLink10.ReadStrKonta(sourceRow);
					tablePK_OdpisLink10.ReadDodKlucz(sourceRow);

					v_ROKPlusM = true;
				}
				else {
					tablePK_OdpisLink10.ResetIdentity();
					tablePK_OdpisLink10.Rok.Rok = 0;
					tablePK_OdpisLink10.Mies.Miesiac = 0;
					tablePK_OdpisLink10.Przedmiot = "";
					tablePK_OdpisLink10.StrKonta.Strona_Ksiegowa = "";
					tablePK_OdpisLink10.DodKlucz = "";

					v_ROKPlusM = false;

				}
			}

			if (DataSource19tablePK_Odpis != null) {
				DataSource19tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink19.PrepareRok(parent.v_rok.Rok));
				DataSource19tablePK_Odpis.AddQuery("RokMax", tablePK_OdpisLink19.PrepareRok(parent.v_rok.Rok));
				DataSource19tablePK_Odpis.AddQuery("MiesMin", tablePK_OdpisLink19.PrepareMies(parent.v_mc.Miesiac));
				DataSource19tablePK_Odpis.AddQuery("MiesMax", tablePK_OdpisLink19.PrepareMies(parent.v_mc.Miesiac));
				DataSource19tablePK_Odpis.AddQuery("PrzedmiotMin", tablePK_OdpisLink19.PreparePrzedmiot(parent.v_przedmiot));
				DataSource19tablePK_Odpis.ReinitSource();
			}
			if (DataSource19tablePK_Odpis != null) {
				if (DataSource19tablePK_Odpis.HasRow(0)) {
					var sourceRow = DataSource19tablePK_Odpis.ReadRow(0);
					tablePK_OdpisLink19.ReadIdentity(sourceRow);
					tablePK_OdpisLink19.ReadRok(sourceRow);
					tablePK_OdpisLink19.ReadMies(sourceRow);
					tablePK_OdpisLink19.ReadPrzedmiot(sourceRow);
					tablePK_OdpisLink19.ReadStrKonta(sourceRow);
					tablePK_OdpisLink19.ReadDodKlucz(sourceRow);

					v_ROKPlusMPlusMilaro = true;
				}
				else {
					tablePK_OdpisLink19.ResetIdentity();
					tablePK_OdpisLink19.Rok.Rok = 0;
					tablePK_OdpisLink19.Mies.Miesiac = 0;
					tablePK_OdpisLink19.Przedmiot = "";
					tablePK_OdpisLink19.StrKonta.Strona_Ksiegowa = "";
					tablePK_OdpisLink19.DodKlucz = "";

					v_ROKPlusMPlusMilaro = false;

				}
			}

			if (DataSource28tablePK_Odpis != null) {
				DataSource28tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink28.PrepareRok(parent.v_rok.Rok));
				DataSource28tablePK_Odpis.AddQuery("RokMax", tablePK_OdpisLink28.PrepareRok(parent.v_rok.Rok));
				DataSource28tablePK_Odpis.AddQuery("MiesMin", tablePK_OdpisLink28.PrepareMies(parent.v_mc.Miesiac));
				DataSource28tablePK_Odpis.AddQuery("MiesMax", tablePK_OdpisLink28.PrepareMies(parent.v_mc.Miesiac));
				DataSource28tablePK_Odpis.AddQuery("PrzedmiotMin", tablePK_OdpisLink28.PreparePrzedmiot(parent.v_przedmiot));
				DataSource28tablePK_Odpis.AddQuery("PrzedmiotMax", tablePK_OdpisLink28.PreparePrzedmiot(parent.v_przedmiot));
				DataSource28tablePK_Odpis.AddQuery("StrKontaMin", tablePK_OdpisLink28.PrepareStrKonta(parent.v_str_konta.Strona_Ksiegowa));
				DataSource28tablePK_Odpis.ReinitSource();
			}
			if (DataSource28tablePK_Odpis != null) {
				if (DataSource28tablePK_Odpis.HasRow(0)) {
					var sourceRow = DataSource28tablePK_Odpis.ReadRow(0);
					tablePK_OdpisLink28.ReadIdentity(sourceRow);
					tablePK_OdpisLink28.ReadRok(sourceRow);
					tablePK_OdpisLink28.ReadMies(sourceRow);
					tablePK_OdpisLink28.ReadPrzedmiot(sourceRow);
					tablePK_OdpisLink28.ReadStrKonta(sourceRow);
					tablePK_OdpisLink28.ReadDodKlucz(sourceRow);

					v_ROKPlusMPlusMilaroPlusStr = true;
				}
				else {
					tablePK_OdpisLink28.ResetIdentity();
					tablePK_OdpisLink28.Rok.Rok = 0;
					tablePK_OdpisLink28.Mies.Miesiac = 0;
					tablePK_OdpisLink28.Przedmiot = "";
					tablePK_OdpisLink28.StrKonta.Strona_Ksiegowa = "";
					tablePK_OdpisLink28.DodKlucz = "";

					v_ROKPlusMPlusMilaroPlusStr = false;

				}
			}

			if (DataSource37tablePK_Odpis != null) {
				DataSource37tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink37.PrepareRok(parent.v_rok.Rok));
				DataSource37tablePK_Odpis.AddQuery("RokMax", tablePK_OdpisLink37.PrepareRok(parent.v_rok.Rok));
				DataSource37tablePK_Odpis.AddQuery("MiesMin", tablePK_OdpisLink37.PrepareMies(parent.v_mc.Miesiac));
				DataSource37tablePK_Odpis.AddQuery("MiesMax", tablePK_OdpisLink37.PrepareMies(parent.v_mc.Miesiac));
				DataSource37tablePK_Odpis.AddQuery("PrzedmiotMin", tablePK_OdpisLink37.PreparePrzedmiot(parent.v_przedmiot));
				DataSource37tablePK_Odpis.AddQuery("PrzedmiotMax", tablePK_OdpisLink37.PreparePrzedmiot(parent.v_przedmiot));
				DataSource37tablePK_Odpis.AddQuery("StrKontaMin", tablePK_OdpisLink37.PrepareStrKonta(parent.v_str_konta.Strona_Ksiegowa));
				DataSource37tablePK_Odpis.AddQuery("StrKontaMax", tablePK_OdpisLink37.PrepareStrKonta(parent.v_str_konta.Strona_Ksiegowa));
				// The extra-key lower bound joins, with no separator, the plant value formatted
				// with "#3P0Z0", the analytic account formatted with "#7P0Z0" and the dictionary
				// value as is.
				DataSource37tablePK_Odpis.AddQuery("DodKluczMin", tablePK_OdpisLink37.PrepareDodKlucz(String.Concat(Language.Str(parent.v_zaklad.SY_zakladu_Z,"#3P0Z0"),Language.Str(parent.v_stanowisko.Konto_anal_,"#7P0Z0"),parent.v_SySlownika.SySlownik)));
				DataSource37tablePK_Odpis.ReinitSource();
			}
			if (DataSource37tablePK_Odpis != null) {
				if (DataSource37tablePK_Odpis.HasRow(0)) {
					var sourceRow = DataSource37tablePK_Odpis.ReadRow(0);
					tablePK_OdpisLink37.ReadIdentity(sourceRow);
					tablePK_OdpisLink37.ReadRok(sourceRow);
					tablePK_OdpisLink37.ReadMies(sourceRow);
					tablePK_OdpisLink37.ReadPrzedmiot(sourceRow);
					tablePK_OdpisLink37.ReadStrKonta(sourceRow);
					tablePK_OdpisLink37.ReadDodKlucz(sourceRow);

					v_RokPlusMPlusMilaroPlusStrPlusDod = true;
				}
				else {
					tablePK_OdpisLink37.ResetIdentity();
					tablePK_OdpisLink37.Rok.Rok = 0;
					tablePK_OdpisLink37.Mies.Miesiac = 0;
					tablePK_OdpisLink37.Przedmiot = "";
					tablePK_OdpisLink37.StrKonta.Strona_Ksiegowa = "";
					tablePK_OdpisLink37.DodKlucz = "";

					v_RokPlusMPlusMilaroPlusStrPlusDod = false;

				}
			}


			return true;
		}

		/// <summary>
		/// Reports the key as not handled whatever sendKeyBack is; virtual, so a subclass can
		/// change this.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
