/*
 * Drives a scrolling grid of eleven row controls over a record source supplied by the parent
 * browse task. It keeps one current record in memory, together with five single-row lookups into
 * related tables and ten display values. InitializeTable must run first: it builds the table
 * objects and parameterised lookup sources, registers every field with a FieldStack, hooks change
 * handlers and hands Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow to a
 * TableHandler as callbacks. DataInitialize fills the record for one data row and recomputes
 * lookups and display values in a single pass, while the Update_ handlers redo only what one
 * changed field affects. Row-stepping methods and the mouse wheel go through ChangeRow, and every
 * move ends in SetupRowsPosition, which shifts the window, highlights a row, asks the parent to
 * load that record and refreshes the row controls.
 */
using System;
using System.ComponentModel;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System.Drawing;
using System.Windows.Forms;
using RalsaDex;

namespace ZenteNor.Def_PK_odpisow {

	// --- PK_odpisow.Browse.TableRecordOutput
	public class BrowseTable_8 : System.Windows.Forms.UserControl {

		/// <summary>
		/// Layout is suspended while the row controls are created, so the eleven additions to
		/// DataPanel lead to one layout pass instead of one per row.
		/// </summary>
		public BrowseTable_8() {
			InitializeComponent();
			// In the designer there is no data, so an empty row array is kept and every loop over
			// Rows then has nothing to do.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
				Rows = new BrowseTable_8Row[0];
				return;
			}
			this.SuspendLayout();
			// This count fixes the page size used everywhere else: NextScreen and PreviousScreen
			// step by Rows.Length, and SetupRowsPosition keeps the selection inside a window of
			// this many rows.
			Rows = new BrowseTable_8Row[11];
			for (int i = 0; i < Rows.Length; i ++) {
				Rows[i] = new BrowseTable_8Row();
				// Each row control keeps a back reference to this table and its own index within
				// the window.
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				// Rows are stacked 23 pixels apart inside DataPanel; for example row 10 sits at y
				// = 230.
				Rows[i].Location = new System.Drawing.Point(0, i * 23);
				// Only row 0 starts visible; nothing in this class changes Visible afterwards, so
				// showing the other rows is left to the row controls themselves.
				Rows[i].Visible = i == 0;
				DataPanel.Controls.Add(Rows[i]);
			}
			// ResumeLayout(false) holds off layout until the explicit PerformLayout that follows,
			// after all rows are in place.
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		// --- PK_odpisow.Ve_przedmiot
		public string field_ve_przedmiot = Language.ZeroStr("", BrowseTable_8.format_ve_przedmiot);
		/// <summary>
		/// Raised by the setter on a real change and read by the dirty callback registered in
		/// RegisterFields; nothing in this class ever clears it.
		/// </summary>
		public bool isDirty_ve_przedmiot;

		// --- PK_odpisow.Ve_przedmiot
		public virtual string Formatve_przedmiot {
			// Returns the same mask as the private constant, but as a virtual member, so a
			// subclass can report a different mask while the setter still normalises with the
			// constant.
			get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
		}

		// --- PK_odpisow.Ve_przedmiot
		private const string format_ve_przedmiot = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		// --- PK_odpisow.Ve_przedmiot
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string ve_przedmiot {
			// The stored value is always the ZeroStr-normalised form, never the raw text that was
			// assigned.
			get { return field_ve_przedmiot; }
			set {
				// The incoming value is normalised before the comparison, so an assignment that
				// ZeroStr turns into the stored value leaves the dirty flag and the event
				// untouched.
				if (field_ve_przedmiot != Language.ZeroStr(value, BrowseTable_8.format_ve_przedmiot)) {
					field_ve_przedmiot = Language.ZeroStr(value, BrowseTable_8.format_ve_przedmiot);
					// Setting the flag before raising the event means a listener already sees the
					// field as dirty.
					isDirty_ve_przedmiot = true;
					// Listeners receive a null EventArgs rather than EventArgs.Empty, so a handler
					// must not dereference its second argument.
					if( eventUpdate_ve_przedmiot != null ) {
						eventUpdate_ve_przedmiot(this, null);
					}
				}
			}
		}

		// --- PK_odpisow.Ve_str_konta
		public string field_ve_str_konta = Language.ZeroStr("", BrowseTable_8.format_ve_str_konta);
		/// <summary>
		/// Same dirty-flag rule as isDirty_ve_przedmiot: set on change, never reset here.
		/// </summary>
		public bool isDirty_ve_str_konta;

		// --- PK_odpisow.Ve_str_konta
		public virtual string Formatve_str_konta {
			// Virtual mask getter mirroring format_ve_str_konta; the setter ignores overrides of
			// it.
			get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
		}

		// --- PK_odpisow.Ve_str_konta
		private const string format_ve_str_konta = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		// --- PK_odpisow.Ve_str_konta
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string ve_str_konta {
			get { return field_ve_str_konta; }
			set {
				// Same normalise, compare and assign sequence as ve_przedmiot, so re-assigning the
				// current text fires nothing.
				if (field_ve_str_konta != Language.ZeroStr(value, BrowseTable_8.format_ve_str_konta)) {
					field_ve_str_konta = Language.ZeroStr(value, BrowseTable_8.format_ve_str_konta);
					isDirty_ve_str_konta = true;
					if( eventUpdate_ve_str_konta != null ) {
						eventUpdate_ve_str_konta(this, null);
					}
				}
			}
		}

		// --- PK_odpisow.Ve_zaklad
		public string field_ve_zaklad = Language.ZeroStr("", BrowseTable_8.format_ve_zaklad);
		/// <summary>
		/// Raised when DataInitialize or the DodKlucz and NaZak handlers write a new text.
		/// </summary>
		public bool isDirty_ve_zaklad;

		// --- PK_odpisow.Ve_zaklad
		public virtual string Formatve_zaklad {
			get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
		}

		// --- PK_odpisow.Ve_zaklad
		private const string format_ve_zaklad = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		// --- PK_odpisow.Ve_zaklad
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string ve_zaklad {
			get { return field_ve_zaklad; }
			set {
				// The value written here is either a fixed text or the NaZak name from the AMSZakl
				// lookup, and both are normalised with the same mask.
				if (field_ve_zaklad != Language.ZeroStr(value, BrowseTable_8.format_ve_zaklad)) {
					field_ve_zaklad = Language.ZeroStr(value, BrowseTable_8.format_ve_zaklad);
					isDirty_ve_zaklad = true;
					if( eventUpdate_ve_zaklad != null ) {
						eventUpdate_ve_zaklad(this, null);
					}
				}
			}
		}

		// --- PK_odpisow.Ve_stan_koszt
		public string field_ve_stan_koszt = Language.ZeroStr("", BrowseTable_8.format_ve_stan_koszt);
		/// <summary>
		/// Raised when DataInitialize or the DodKlucz and NaStan handlers write a new text.
		/// </summary>
		public bool isDirty_ve_stan_koszt;

		// --- PK_odpisow.Ve_stan_koszt
		public virtual string Formatve_stan_koszt {
			get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
		}

		// --- PK_odpisow.Ve_stan_koszt
		private const string format_ve_stan_koszt = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		// --- PK_odpisow.Ve_stan_koszt
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string ve_stan_koszt {
			get { return field_ve_stan_koszt; }
			set {
				// Values come either from a fixed text or from the NaStan name of the AMStanKosz
				// lookup, normalised before comparison.
				if (field_ve_stan_koszt != Language.ZeroStr(value, BrowseTable_8.format_ve_stan_koszt)) {
					field_ve_stan_koszt = Language.ZeroStr(value, BrowseTable_8.format_ve_stan_koszt);
					isDirty_ve_stan_koszt = true;
					if( eventUpdate_ve_stan_koszt != null ) {
						eventUpdate_ve_stan_koszt(this, null);
					}
				}
			}
		}

		// --- PK_odpisow.Ve_slownik
		public string field_ve_slownik = Language.ZeroStr("", BrowseTable_8.format_ve_slownik);
		/// <summary>
		/// Raised when the Slownik handler or DataInitialize maps a new code.
		/// </summary>
		public bool isDirty_ve_slownik;

		// --- PK_odpisow.Ve_slownik
		public virtual string Formatve_slownik {
			get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
		}

		// --- PK_odpisow.Ve_slownik
		private const string format_ve_slownik = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		// --- PK_odpisow.Ve_slownik
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string ve_slownik {
			get { return field_ve_slownik; }
			set {
				// The mapped text from the Slownik chain passes through ZeroStr before being
				// compared with the stored value.
				if (field_ve_slownik != Language.ZeroStr(value, BrowseTable_8.format_ve_slownik)) {
					field_ve_slownik = Language.ZeroStr(value, BrowseTable_8.format_ve_slownik);
					isDirty_ve_slownik = true;
					if( eventUpdate_ve_slownik != null ) {
						eventUpdate_ve_slownik(this, null);
					}
				}
			}
		}

		// --- PK_odpisow.Ve_symbol_nazwa
		public string field_ve_symbol_nazwa = Language.ZeroStr("", BrowseTable_8.format_ve_symbol_nazwa);
		/// <summary>
		/// Nothing in this class assigns ve_symbol_nazwa except LoadData and the FieldStack setter,
		/// so the flag can only be set through the latter or by outside code.
		/// </summary>
		public bool isDirty_ve_symbol_nazwa;

		// --- PK_odpisow.Ve_symbol_nazwa
		public virtual string Formatve_symbol_nazwa {
			get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
		}

		// --- PK_odpisow.Ve_symbol_nazwa
		private const string format_ve_symbol_nazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		// --- PK_odpisow.Ve_symbol_nazwa
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string ve_symbol_nazwa {
			get { return field_ve_symbol_nazwa; }
			set {
				// Same normalise-then-compare rule as the other text values.
				if (field_ve_symbol_nazwa != Language.ZeroStr(value, BrowseTable_8.format_ve_symbol_nazwa)) {
					field_ve_symbol_nazwa = Language.ZeroStr(value, BrowseTable_8.format_ve_symbol_nazwa);
					isDirty_ve_symbol_nazwa = true;
					if( eventUpdate_ve_symbol_nazwa != null ) {
						eventUpdate_ve_symbol_nazwa(this, null);
					}
				}
			}
		}

		// --- PK_odpisow.KL_Modyf_
		public string field_KL_Modyf_ = Language.ZeroStr("", BrowseTable_8.format_KL_Modyf_);
		/// <summary>
		/// Raised when the key hint text changes, which after the first row normally does not
		/// happen since DataInitialize writes the same constant each time.
		/// </summary>
		public bool isDirty_KL_Modyf_;

		// --- PK_odpisow.KL_Modyf_
		public virtual string FormatKL_Modyf_ {
			// The key hint fields use a shorter mask than the description fields.
			get { return "XXXXXXXXX"; }
		}

		// --- PK_odpisow.KL_Modyf_
		private const string format_KL_Modyf_ = "XXXXXXXXX";

		// --- PK_odpisow.KL_Modyf_
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_Modyf_ {
			get { return field_KL_Modyf_; }
			set {
				// DataInitialize assigns a constant here for every row; the comparison keeps that
				// from raising the event again once the text is in place.
				if (field_KL_Modyf_ != Language.ZeroStr(value, BrowseTable_8.format_KL_Modyf_)) {
					field_KL_Modyf_ = Language.ZeroStr(value, BrowseTable_8.format_KL_Modyf_);
					isDirty_KL_Modyf_ = true;
					if( eventUpdate_KL_Modyf_ != null ) {
						eventUpdate_KL_Modyf_(this, null);
					}
				}
			}
		}

		// --- PK_odpisow.KL_Drukuj
		public string field_KL_Drukuj = Language.ZeroStr("", BrowseTable_8.format_KL_Drukuj);
		public bool isDirty_KL_Drukuj;

		// --- PK_odpisow.KL_Drukuj
		public virtual string FormatKL_Drukuj {
			get { return "XXXXXXXXX"; }
		}

		// --- PK_odpisow.KL_Drukuj
		private const string format_KL_Drukuj = "XXXXXXXXX";

		// --- PK_odpisow.KL_Drukuj
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_Drukuj {
			get { return field_KL_Drukuj; }
			set {
				// Same constant-text rule as KL_Modyf_: only the first assignment normally counts
				// as a change.
				if (field_KL_Drukuj != Language.ZeroStr(value, BrowseTable_8.format_KL_Drukuj)) {
					field_KL_Drukuj = Language.ZeroStr(value, BrowseTable_8.format_KL_Drukuj);
					isDirty_KL_Drukuj = true;
					if( eventUpdate_KL_Drukuj != null ) {
						eventUpdate_KL_Drukuj(this, null);
					}
				}
			}
		}

		// --- PK_odpisow.KL_Szukaj
		public string field_KL_Szukaj = Language.ZeroStr("", BrowseTable_8.format_KL_Szukaj);
		public bool isDirty_KL_Szukaj;

		// --- PK_odpisow.KL_Szukaj
		public virtual string FormatKL_Szukaj {
			get { return "XXXXXXXXX"; }
		}

		// --- PK_odpisow.KL_Szukaj
		private const string format_KL_Szukaj = "XXXXXXXXX";

		// --- PK_odpisow.KL_Szukaj
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_Szukaj {
			get { return field_KL_Szukaj; }
			set {
				// Same constant-text rule as the other key hint fields.
				if (field_KL_Szukaj != Language.ZeroStr(value, BrowseTable_8.format_KL_Szukaj)) {
					field_KL_Szukaj = Language.ZeroStr(value, BrowseTable_8.format_KL_Szukaj);
					isDirty_KL_Szukaj = true;
					if( eventUpdate_KL_Szukaj != null ) {
						eventUpdate_KL_Szukaj(this, null);
					}
				}
			}
		}

		// --- PK_odpisow.V_kolor
		public int field_v_kolor;
		/// <summary>
		/// Dirty flag for the integer value, following the same rule as the text fields.
		/// </summary>
		public bool isDirty_v_kolor;

		// --- PK_odpisow.V_kolor
		public virtual string Formatv_kolor {
			// Unlike the text fields, this getter returns the constant itself, so the reported
			// mask and the mask used for conversion always agree.
			get { return format_v_kolor; }
		}

		// --- PK_odpisow.V_kolor
		private const string format_v_kolor = "##";

		// --- PK_odpisow.V_kolor
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_kolor {
			get { return field_v_kolor; }
			set {
				// Integers are compared directly; no normalisation applies.
				if (field_v_kolor != value) {
					field_v_kolor = value;
					isDirty_v_kolor = true;
					if( eventUpdate_v_kolor != null ) {
						eventUpdate_v_kolor(this, null);
					}
				}
			}
		}

		// --- PK_odpisow.v_kolor_String
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_kolor_String {
			// Text form of v_kolor produced with the "##" mask.
			get { return Language.Str(v_kolor, format_v_kolor); }
			// Parsing uses Language.ValInt with the same mask and then goes through the v_kolor
			// setter, so the dirty flag and event fire only when the parsed number differs.
			set { v_kolor = Language.ValInt(value, format_v_kolor, null, 0); }
		}

		// --- PK_odpisow.BrowseTable.event.Update.ve_przedmiot
		public event EventHandler eventUpdate_ve_przedmiot;
		/// <summary>
		/// One change event per display value, each raised only from its own setter; direct writes
		/// to the field_ members, as LoadData does, raise none of them.
		/// </summary>
		public event EventHandler eventUpdate_ve_str_konta;
		public event EventHandler eventUpdate_ve_zaklad;
		public event EventHandler eventUpdate_ve_stan_koszt;
		public event EventHandler eventUpdate_ve_slownik;
		public event EventHandler eventUpdate_ve_symbol_nazwa;
		public event EventHandler eventUpdate_KL_Modyf_;
		public event EventHandler eventUpdate_KL_Drukuj;
		public event EventHandler eventUpdate_KL_Szukaj;
		public event EventHandler eventUpdate_v_kolor;

		// --- PK_odpisow.tablePK_Odpis Table
		public RalsaDex.TablePK_Odpis tablePK_Odpis = new RalsaDex.TablePK_Odpis();

		// --- PK_odpisow.tableParPKOdpis Table
		public RalsaDex.TableParPKOdpis tableParPKOdpisLink25 = new RalsaDex.TableParPKOdpis();

		// --- PK_odpisow.tableAMSZakl Table
		public RalsaDex.TableAMSZakl tableAMSZaklLink34 = new RalsaDex.TableAMSZakl();

		// --- PK_odpisow.tableAMStanKosz Table
		public RalsaDex.TableAMStanKosz tableAMStanKoszLink40 = new RalsaDex.TableAMStanKosz();

		// --- PK_odpisow.tableSKont Table
		public RalsaDex.TableSKont tableSKontLink48 = new RalsaDex.TableSKont();

		// --- PK_odpisow.tableSKont Table
		public RalsaDex.TableSKont tableSKontLink56 = new RalsaDex.TableSKont();

		// --- PK_odpisow.reflectRecordOutputBrowse
		public KMPRuntime.Lang.FieldStack reflect;

		// --- PK_odpisow.filter.BrowseLimit
		private KMPRuntime.Database.DataFilter dataFilter;

		// --- PK_odpisow.dbInit
		public bool dbInit = true;

		// --- PK_odpisow.programTask
		[ParentProgram(false, false)]
		public ZenteNor.Def_PK_odpisow.Browse parentTask;

		// --- PK_odpisow.Update_tablePK_Odpis_Rok
		private void Update_RokTablePK_Odpis(object sender, EventArgs e) {
			// The parameter lookup is keyed on the record's year among other fields, so a new year
			// means re-reading it.
			LoadTableRow25tableParPKOdpis();
		}

		// --- PK_odpisow.Update_tablePK_Odpis_Mies
		private void Update_MiesTablePK_Odpis(object sender, EventArgs e) {
			// Month is also part of the parameter lookup key, so the lookup is re-read on the same
			// terms.
			LoadTableRow25tableParPKOdpis();
		}

		// --- PK_odpisow.Update_tablePK_Odpis_Przedmiot
		private void Update_PrzedmiotTablePK_Odpis(object sender, EventArgs e) {
			// Przedmiot is one of the parameter lookup keys, so that row is re-read before the
			// label is rebuilt.
			LoadTableRow25tableParPKOdpis();
			// Maps the code: "S" and "W" each get a fixed text, and any other value, including
			// blank, gives "?".
			ve_przedmiot = (Strings.StrEquals(tablePK_Odpis.Przedmiot, "S") ? "Środki trwałe" : (Strings.StrEquals(tablePK_Odpis.Przedmiot, "W") ? "WNP" : "?"));
		}

		// --- PK_odpisow.Update_tablePK_Odpis_Strona_Ksiegowa
		private void Update_StrKontaTablePK_Odpis(object sender, EventArgs e) {
			// The side keys both the parameter lookup and, inside LoadTableRow48tableSKont, which
			// account number is searched, so both lookups are reloaded first.
			LoadTableRow25tableParPKOdpis();
			LoadTableRow48tableSKont();
			// "W" and "M" each map to a fixed text; any other side, including blank, gives "?".
			ve_str_konta = (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? "Winien" : (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? "Ma" : "?"));
			// 48 when side "M" has a blank AmBilMa, or side "W" has a blank AmPodWn or AmNKUPWn
			// after trimming; otherwise 2. Example: side "W", AmPodWn filled and AmNKUPWn all
			// spaces gives 48, and a side that is neither letter always gives 2.
			v_kolor = (((Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") && Strings.SLength(Strings.STrim(tablePK_Odpis.AmBilMa)) == 0) || (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") && ((Strings.SLength(Strings.STrim(tablePK_Odpis.AmPodWn)) == 0) || (Strings.SLength(Strings.STrim(tablePK_Odpis.AmNKUPWn)) == 0)))) ? 48 : 2);
		}

		// --- PK_odpisow.Update_tablePK_Odpis_DodKlucz
		private void Update_DodKluczTablePK_Odpis(object sender, EventArgs e) {
			// Both the AMSZakl and AMStanKosz lookups take their keys from slices of DodKlucz, so
			// both are reloaded before the texts are rebuilt.
			LoadTableRow34tableAMSZakl();
			LoadTableRow40tableAMStanKosz();
			// If the three characters from position 1 are "000" the fixed text is shown even when
			// a lookup row exists; otherwise the NaZak name just read is used, which is blank when
			// no row matched.
			ve_zaklad = (Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "000") ? "Wszystkie" : tableAMSZaklLink34.NaZak);
			// Same rule for the seven characters from position 4 compared with "0000000", using
			// the NaStan name of the AMStanKosz lookup.
			ve_stan_koszt = (Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "0000000") ? "Wszystkie" : tableAMStanKoszLink40.NaStan);
		}

		// --- PK_odpisow.Update_tablePK_Odpis_AmBilMa
		private void Update_AmBilMaTablePK_Odpis(object sender, EventArgs e) {
			// AmBilMa is the account searched for when the side is "M", so the first account
			// lookup is refreshed before v_kolor is recomputed.
			LoadTableRow48tableSKont();
			v_kolor = (((Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") && Strings.SLength(Strings.STrim(tablePK_Odpis.AmBilMa)) == 0) || (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") && ((Strings.SLength(Strings.STrim(tablePK_Odpis.AmPodWn)) == 0) || (Strings.SLength(Strings.STrim(tablePK_Odpis.AmNKUPWn)) == 0)))) ? 48 : 2);
		}

		// --- PK_odpisow.Update_tablePK_Odpis_AmPodWn
		private void Update_AmPodWnTablePK_Odpis(object sender, EventArgs e) {
			// AmPodWn is the account searched for when the side is "W", so the first account
			// lookup is refreshed.
			LoadTableRow48tableSKont();
			v_kolor = (((Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") && Strings.SLength(Strings.STrim(tablePK_Odpis.AmBilMa)) == 0) || (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") && ((Strings.SLength(Strings.STrim(tablePK_Odpis.AmPodWn)) == 0) || (Strings.SLength(Strings.STrim(tablePK_Odpis.AmNKUPWn)) == 0)))) ? 48 : 2);
		}

		// --- PK_odpisow.Update_tablePK_Odpis_AmNKUPWn
		private void Update_AmNKUPWnTablePK_Odpis(object sender, EventArgs e) {
			// AmNKUPWn feeds only the second account lookup, which searches for it whatever the
			// side is.
			LoadTableRow56tableSKont();
			v_kolor = (((Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") && Strings.SLength(Strings.STrim(tablePK_Odpis.AmBilMa)) == 0) || (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") && ((Strings.SLength(Strings.STrim(tablePK_Odpis.AmPodWn)) == 0) || (Strings.SLength(Strings.STrim(tablePK_Odpis.AmNKUPWn)) == 0)))) ? 48 : 2);
		}

		// --- PK_odpisow.Update_tableParPKOdpis_Slownik
		private void Update_SlownikTableParPKOdpisLink25(object sender, EventArgs e) {
			// The code is trimmed first: blank gives "Bez", each of eight known codes gives its
			// own fixed abbreviation, and any other code gives "?". Example: "  SSGW " trims to
			// SSGW and takes that entry.
			ve_slownik = (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "") ? "Bez" : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUP") ? "Grp.GUS" : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SSGW") ? "Spos.gosp.wyk." : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "RODZWNP") ? "Rodz.WNP" : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUPWNP") ? "Grp.WNP" : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "RODZDZ") ? "Rodz.dział." : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUPROMAJ") ? "Grp.rodz.maj." : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "ROMAJ") ? "Rodz.maj." : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "STYP") ? "TYPY" : "?")))))))));
		}

		// --- PK_odpisow.Update_tableAMSZakl_NaZak
		private void Update_NaZakTableAMSZaklLink34(object sender, EventArgs e) {
			// Runs when the AMSZakl NaZak update event fires; the "000" test still takes priority
			// over the name.
			ve_zaklad = (Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "000") ? "Wszystkie" : tableAMSZaklLink34.NaZak);
		}

		// --- PK_odpisow.Update_tableAMStanKosz_NaStan
		private void Update_NaStanTableAMStanKoszLink40(object sender, EventArgs e) {
			// Runs when the AMStanKosz NaStan update event fires; the "0000000" test still takes
			// priority over the name.
			ve_stan_koszt = (Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "0000000") ? "Wszystkie" : tableAMStanKoszLink40.NaStan);
		}

		// --- PK_odpisow.LoadTable
		private void LoadTableRow25tableParPKOdpis() {
			// Min and Max for each key receive the same value, so the query asks for one exact
			// key; only the Min names appear in the filter set up in InitializeData.
			if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("RokMin", tableParPKOdpisLink25.PrepareRok(tablePK_Odpis.Rok.Rok)); }
			if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("RokMax", tableParPKOdpisLink25.PrepareRok(tablePK_Odpis.Rok.Rok)); }
			if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("MiesMin", tableParPKOdpisLink25.PrepareMies(tablePK_Odpis.Mies.Miesiac)); }
			if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("MiesMax", tableParPKOdpisLink25.PrepareMies(tablePK_Odpis.Mies.Miesiac)); }
			if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("PrzedmiotMin", tableParPKOdpisLink25.PreparePrzedmiot(tablePK_Odpis.Przedmiot)); }
			if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("PrzedmiotMax", tableParPKOdpisLink25.PreparePrzedmiot(tablePK_Odpis.Przedmiot)); }
			if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("StrKontaMin", tableParPKOdpisLink25.PrepareStrKonta(tablePK_Odpis.StrKonta.Strona_Ksiegowa)); }
			if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("StrKontaMax", tableParPKOdpisLink25.PrepareStrKonta(tablePK_Odpis.StrKonta.Strona_Ksiegowa)); }
			// ReinitSource comes after all AddQuery calls so the new parameters are in effect
			// before row 0 is inspected.
			if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.ReinitSource(); }
			// Every step is guarded because the source stays null until InitializeData has run
			// with a parent task; with no source the lookup object keeps whatever values it had.
			if (DataSource25tableParPKOdpis != null) {
				// Only the first matching row is used; any further matches are ignored.
				if (DataSource25tableParPKOdpis.HasRow(0)) {
					System.Data.DataRowView dataRow25 = DataSource25tableParPKOdpis.ReadRow(0);
					tableParPKOdpisLink25.ReadIdentity(dataRow25);
					tableParPKOdpisLink25.ReadRok(dataRow25);
					tableParPKOdpisLink25.ReadMies(dataRow25);
					tableParPKOdpisLink25.ReadPrzedmiot(dataRow25);
					tableParPKOdpisLink25.ReadStrKonta(dataRow25);
					tableParPKOdpisLink25.ReadPodmiot(dataRow25);
					tableParPKOdpisLink25.ReadSlownik(dataRow25);
				} else {
					// No matching row: the identity and every looked-up field are blanked, so
					// values from the previous record cannot remain on screen.
					tableParPKOdpisLink25.ResetIdentity();
					tableParPKOdpisLink25.Rok.Rok = 0;
					tableParPKOdpisLink25.Mies.Miesiac = 0;
					tableParPKOdpisLink25.Przedmiot = "";
					tableParPKOdpisLink25.StrKonta.Strona_Ksiegowa = "";
					tableParPKOdpisLink25.Podmiot = "";
					tableParPKOdpisLink25.Slownik = "";
				}
			}
		}

		// --- PK_odpisow.LoadTable
		private void LoadTableRow48tableSKont() {
			// Unlike the parameter lookup, the year here comes from the parent's v0_rok_s, not
			// from the current record.
			if (DataSource48tableSKont != null) { DataSource48tableSKont.AddQuery("RokMin", tableSKontLink48.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
			if (DataSource48tableSKont != null) { DataSource48tableSKont.AddQuery("RokMax", tableSKontLink48.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
			// The account searched for depends on the side: "W" uses AmPodWn, "M" uses AmBilMa,
			// and any other side uses a fixed string of Z characters instead of an account field.
			if (DataSource48tableSKont != null) { DataSource48tableSKont.AddQuery("KontoMin", tableSKontLink48.PrepareKonto((Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? tablePK_Odpis.AmPodWn : (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? tablePK_Odpis.AmBilMa : "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ")))); }
			if (DataSource48tableSKont != null) { DataSource48tableSKont.AddQuery("KontoMax", tableSKontLink48.PrepareKonto((Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? tablePK_Odpis.AmPodWn : (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? tablePK_Odpis.AmBilMa : "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ")))); }
			if (DataSource48tableSKont != null) { DataSource48tableSKont.ReinitSource(); }
			if (DataSource48tableSKont != null) {
				// As with the other lookups, only row 0 of the result is read.
				if (DataSource48tableSKont.HasRow(0)) {
					System.Data.DataRowView dataRow48 = DataSource48tableSKont.ReadRow(0);
					tableSKontLink48.ReadIdentity(dataRow48);
					tableSKontLink48.ReadRok(dataRow48);
					tableSKontLink48.ReadKonto(dataRow48);
					tableSKontLink48.ReadNaMPK(dataRow48);
				} else {
					// On a miss the year, account and NaMPK name are blanked together with the
					// identity.
					tableSKontLink48.ResetIdentity();
					tableSKontLink48.Rok.Rok = 0;
					tableSKontLink48.Konto = "";
					tableSKontLink48.NaMPK.nazwa_1 = "";
				}
			}
		}

		// --- PK_odpisow.LoadTable
		private void LoadTableRow34tableAMSZakl() {
			// Year comes from the parent's v0_rok_s, like the account lookups.
			if (DataSource34tableAMSZakl != null) { DataSource34tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink34.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
			if (DataSource34tableAMSZakl != null) { DataSource34tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink34.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
			// The first three characters of DodKlucz are turned into a number through Language.Val
			// with the "#3" mask, matching the numeric SyZak that is reset to 0 on a miss.
			if (DataSource34tableAMSZakl != null) { DataSource34tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink34.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3"))); }
			if (DataSource34tableAMSZakl != null) { DataSource34tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink34.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3"))); }
			if (DataSource34tableAMSZakl != null) { DataSource34tableAMSZakl.ReinitSource(); }
			if (DataSource34tableAMSZakl != null) {
				if (DataSource34tableAMSZakl.HasRow(0)) {
					System.Data.DataRowView dataRow34 = DataSource34tableAMSZakl.ReadRow(0);
					tableAMSZaklLink34.ReadIdentity(dataRow34);
					tableAMSZaklLink34.ReadRok(dataRow34);
					tableAMSZaklLink34.ReadSyZak(dataRow34);
					tableAMSZaklLink34.ReadNaZak(dataRow34);
				} else {
					// Numeric keys fall back to 0 and the name to empty, which ve_zaklad then
					// shows unless the "000" rule applies.
					tableAMSZaklLink34.ResetIdentity();
					tableAMSZaklLink34.Rok = 0;
					tableAMSZaklLink34.SyZak = 0;
					tableAMSZaklLink34.NaZak = "";
				}
			}
		}

		// --- PK_odpisow.LoadTable
		private void LoadTableRow40tableAMStanKosz() {
			// Same year source as the AMSZakl lookup.
			if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink40.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
			if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink40.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
			if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink40.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3"))); }
			if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink40.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3"))); }
			// SyStan comes from the seven characters starting at position 4, converted with the
			// "#7" mask, so this lookup needs both slices of DodKlucz.
			if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink40.PrepareSyStan(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "#7"))); }
			if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink40.PrepareSyStan(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "#7"))); }
			if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.ReinitSource(); }
			if (DataSource40tableAMStanKosz != null) {
				if (DataSource40tableAMStanKosz.HasRow(0)) {
					System.Data.DataRowView dataRow40 = DataSource40tableAMStanKosz.ReadRow(0);
					tableAMStanKoszLink40.ReadIdentity(dataRow40);
					tableAMStanKoszLink40.ReadRok(dataRow40);
					tableAMStanKoszLink40.ReadSyZak(dataRow40);
					tableAMStanKoszLink40.ReadSyStan(dataRow40);
					tableAMStanKoszLink40.ReadNaStan(dataRow40);
				} else {
					// On a miss all three keys return to 0 and the NaStan name to empty.
					tableAMStanKoszLink40.ResetIdentity();
					tableAMStanKoszLink40.Rok = 0;
					tableAMStanKoszLink40.SyZak = 0;
					tableAMStanKoszLink40.SyStan = 0;
					tableAMStanKoszLink40.NaStan = "";
				}
			}
		}

		// --- PK_odpisow.LoadTable
		private void LoadTableRow56tableSKont() {
			// The second account lookup shares the year source of the first but always searches
			// for AmNKUPWn.
			if (DataSource56tableSKont != null) { DataSource56tableSKont.AddQuery("RokMin", tableSKontLink56.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
			if (DataSource56tableSKont != null) { DataSource56tableSKont.AddQuery("RokMax", tableSKontLink56.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
			if (DataSource56tableSKont != null) { DataSource56tableSKont.AddQuery("KontoMin", tableSKontLink56.PrepareKonto(tablePK_Odpis.AmNKUPWn)); }
			if (DataSource56tableSKont != null) { DataSource56tableSKont.AddQuery("KontoMax", tableSKontLink56.PrepareKonto(tablePK_Odpis.AmNKUPWn)); }
			if (DataSource56tableSKont != null) { DataSource56tableSKont.ReinitSource(); }
			if (DataSource56tableSKont != null) {
				if (DataSource56tableSKont.HasRow(0)) {
					System.Data.DataRowView dataRow56 = DataSource56tableSKont.ReadRow(0);
					tableSKontLink56.ReadIdentity(dataRow56);
					tableSKontLink56.ReadRok(dataRow56);
					tableSKontLink56.ReadKonto(dataRow56);
					tableSKontLink56.ReadNaMPK(dataRow56);
				} else {
					// Blanking on a miss mirrors the first account lookup.
					tableSKontLink56.ResetIdentity();
					tableSKontLink56.Rok.Rok = 0;
					tableSKontLink56.Konto = "";
					tableSKontLink56.NaMPK.nazwa_1 = "";
				}
			}
		}

		// --- PK_odpisow.RegisterUpdateHandlers
		private void RegisterUpdateHandlers() {
			// Each handler re-derives what depends on one field of the main record; this wiring
			// keeps lookups and display values in step with edits to a loaded record.
			tablePK_Odpis.Rok.eventUpdate_Rok += new EventHandler(Update_RokTablePK_Odpis);
			tablePK_Odpis.Mies.eventUpdate_Miesiac += new EventHandler(Update_MiesTablePK_Odpis);
			tablePK_Odpis.eventUpdate_Przedmiot += new EventHandler(Update_PrzedmiotTablePK_Odpis);
			tablePK_Odpis.StrKonta.eventUpdate_Strona_Ksiegowa += new EventHandler(Update_StrKontaTablePK_Odpis);
			tablePK_Odpis.eventUpdate_DodKlucz += new EventHandler(Update_DodKluczTablePK_Odpis);
			tablePK_Odpis.eventUpdate_AmBilMa += new EventHandler(Update_AmBilMaTablePK_Odpis);
			tablePK_Odpis.eventUpdate_AmPodWn += new EventHandler(Update_AmPodWnTablePK_Odpis);
			tablePK_Odpis.eventUpdate_AmNKUPWn += new EventHandler(Update_AmNKUPWnTablePK_Odpis);
			// Lookup results chain on: a new Slownik, NaZak or NaStan value rewrites the matching
			// display value.
			tableParPKOdpisLink25.eventUpdate_Slownik += new EventHandler(Update_SlownikTableParPKOdpisLink25);
			tableAMSZaklLink34.eventUpdate_NaZak += new EventHandler(Update_NaZakTableAMSZaklLink34);
			tableAMStanKoszLink40.eventUpdate_NaStan += new EventHandler(Update_NaStanTableAMStanKoszLink40);
		}

		// --- PK_odpisow.RegisterUpdateHandlers
		public virtual void UnregisterUpdateHandlers() {
			// Removal works with new delegate instances because delegates to the same method on
			// the same object compare equal; removing a handler that is not attached has no
			// effect.
			tablePK_Odpis.Rok.eventUpdate_Rok -= new EventHandler(Update_RokTablePK_Odpis);
			tablePK_Odpis.Mies.eventUpdate_Miesiac -= new EventHandler(Update_MiesTablePK_Odpis);
			tablePK_Odpis.eventUpdate_Przedmiot -= new EventHandler(Update_PrzedmiotTablePK_Odpis);
			tablePK_Odpis.StrKonta.eventUpdate_Strona_Ksiegowa -= new EventHandler(Update_StrKontaTablePK_Odpis);
			tablePK_Odpis.eventUpdate_DodKlucz -= new EventHandler(Update_DodKluczTablePK_Odpis);
			tablePK_Odpis.eventUpdate_AmBilMa -= new EventHandler(Update_AmBilMaTablePK_Odpis);
			tablePK_Odpis.eventUpdate_AmPodWn -= new EventHandler(Update_AmPodWnTablePK_Odpis);
			tablePK_Odpis.eventUpdate_AmNKUPWn -= new EventHandler(Update_AmNKUPWnTablePK_Odpis);
			tableParPKOdpisLink25.eventUpdate_Slownik -= new EventHandler(Update_SlownikTableParPKOdpisLink25);
			tableAMSZaklLink34.eventUpdate_NaZak -= new EventHandler(Update_NaZakTableAMSZaklLink34);
			tableAMStanKoszLink40.eventUpdate_NaStan -= new EventHandler(Update_NaStanTableAMStanKoszLink40);
		}

		// --- PK_odpisow.RegisterFields
		private void RegisterFields() {
			// Without a parent task there is no owner for a FieldStack, so nothing is registered
			// and reflect keeps its previous value.
			if (parentTask == null) {
				return;
			}
			// reflect is replaced by a new FieldStack on each call, and every registration below
			// goes into the new one.
			reflect = new FieldStack(parentTask, false);
			// Every column of the main record is registered, including ones this control never
			// shows, followed by the columns of each lookup in a fixed order.
			tablePK_Odpis.RegisterRok(reflect);
			tablePK_Odpis.RegisterMies(reflect);
			tablePK_Odpis.RegisterPrzedmiot(reflect);
			tablePK_Odpis.RegisterStrKonta(reflect);
			tablePK_Odpis.RegisterDodKlucz(reflect);
			tablePK_Odpis.RegisterSyZak(reflect);
			tablePK_Odpis.RegisterSyStan(reflect);
			tablePK_Odpis.RegisterSySlow(reflect);
			tablePK_Odpis.RegisterNrInw(reflect);
			tablePK_Odpis.RegisterAmBil(reflect);
			tablePK_Odpis.RegisterAmPod(reflect);
			tablePK_Odpis.RegisterAmNKUP(reflect);
			tablePK_Odpis.RegisterSumKontr(reflect);
			tablePK_Odpis.RegisterAmBilMa(reflect);
			tablePK_Odpis.RegisterAmPodWn(reflect);
			tablePK_Odpis.RegisterAmNKUPWn(reflect);
			tablePK_Odpis.RegisterGrZdAmBilMa(reflect);
			tablePK_Odpis.RegisterSyZdAmBilMa(reflect);
			tablePK_Odpis.RegisterGrZdAmPodWn(reflect);
			tablePK_Odpis.RegisterSyZdAmPodWn(reflect);
			tablePK_Odpis.RegisterGrZdAmNKUPWn(reflect);
			tablePK_Odpis.RegisterSyZdAmNKUPWn(reflect);
			tablePK_Odpis.RegisterLiczFK(reflect);
			tablePK_Odpis.RegisterNrDowFK(reflect);
			tableParPKOdpisLink25.RegisterRok(reflect);
			tableParPKOdpisLink25.RegisterMies(reflect);
			tableParPKOdpisLink25.RegisterPrzedmiot(reflect);
			tableParPKOdpisLink25.RegisterStrKonta(reflect);
			tableParPKOdpisLink25.RegisterPodmiot(reflect);
			tableParPKOdpisLink25.RegisterSlownik(reflect);
			tableAMSZaklLink34.RegisterRok(reflect);
			tableAMSZaklLink34.RegisterSyZak(reflect);
			tableAMSZaklLink34.RegisterNaZak(reflect);
			tableAMStanKoszLink40.RegisterRok(reflect);
			tableAMStanKoszLink40.RegisterSyZak(reflect);
			tableAMStanKoszLink40.RegisterSyStan(reflect);
			tableAMStanKoszLink40.RegisterNaStan(reflect);
			tableSKontLink48.RegisterRok(reflect);
			tableSKontLink48.RegisterKonto(reflect);
			tableSKontLink48.RegisterNaMPK(reflect);
			tableSKontLink56.RegisterRok(reflect);
			tableSKontLink56.RegisterKonto(reflect);
			tableSKontLink56.RegisterNaMPK(reflect);
			// The ten display values are exposed by name with a getter, a setter and a dirty-flag
			// reader; the setter goes through the property, so writes made through the FieldStack
			// raise the same update events.
			reflect.Register("ve przedmiot", null, typeof(string), () => {
				return ve_przedmiot;
			}, (object val) => {
				// The cast throws InvalidCastException if a non-string object is passed; a null
				// reaches the setter unchanged.
				ve_przedmiot = (string)val;
			}, () => {
				return isDirty_ve_przedmiot;
			});
			reflect.Register("ve str konta", null, typeof(string), () => {
				return ve_str_konta;
			}, (object val) => {
				ve_str_konta = (string)val;
			}, () => {
				return isDirty_ve_str_konta;
			});
			reflect.Register("ve zaklad", null, typeof(string), () => {
				return ve_zaklad;
			}, (object val) => {
				ve_zaklad = (string)val;
			}, () => {
				return isDirty_ve_zaklad;
			});
			reflect.Register("ve stan koszt", null, typeof(string), () => {
				return ve_stan_koszt;
			}, (object val) => {
				ve_stan_koszt = (string)val;
			}, () => {
				return isDirty_ve_stan_koszt;
			});
			reflect.Register("ve slownik", null, typeof(string), () => {
				return ve_slownik;
			}, (object val) => {
				ve_slownik = (string)val;
			}, () => {
				return isDirty_ve_slownik;
			});
			reflect.Register("ve symbol-nazwa", null, typeof(string), () => {
				return ve_symbol_nazwa;
			}, (object val) => {
				ve_symbol_nazwa = (string)val;
			}, () => {
				return isDirty_ve_symbol_nazwa;
			});
			reflect.Register("KL-Modyf.", null, typeof(string), () => {
				return KL_Modyf_;
			}, (object val) => {
				KL_Modyf_ = (string)val;
			}, () => {
				return isDirty_KL_Modyf_;
			});
			reflect.Register("KL-Drukuj", null, typeof(string), () => {
				return KL_Drukuj;
			}, (object val) => {
				KL_Drukuj = (string)val;
			}, () => {
				return isDirty_KL_Drukuj;
			});
			reflect.Register("KL-Szukaj", null, typeof(string), () => {
				return KL_Szukaj;
			}, (object val) => {
				KL_Szukaj = (string)val;
			}, () => {
				return isDirty_KL_Szukaj;
			});
			// v_kolor is registered as an int, unlike the other nine values.
			reflect.Register("v-kolor", null, typeof(int), () => {
				return v_kolor;
			}, (object val) => {
				// Unboxing needs a boxed int exactly; a boxed value of another numeric type would
				// throw.
				v_kolor = (int)val;
			}, () => {
				return isDirty_v_kolor;
			});
		}

		// --- PK_odpisow.TableDataRow
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		// --- PK_odpisow.DataInitialize
		public virtual bool DataInitialize(int RowNumber) {
			// TableDataRow caches which data row is already loaded; asking for it again returns at
			// once without touching the tables.
			if (RowNumber == TableDataRow) {
				return true;
			}
			// The cache is cleared first so that an early false return leaves the state marked as
			// not loaded.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			// Handlers are detached while the record and lookups are filled, so update events
			// raised during loading do not start the per-field reloads; all derived values are
			// computed once at the end instead.
			UnregisterUpdateHandlers();
			// Real rows are read unless the task is in create mode and row 0 is requested; only
			// that case builds a blank record.
			if (parentTask.executionControl.IsCreateMode == false || RowNumber != 0) {
				tablePK_Odpis.ResetIdentity();
				tableParPKOdpisLink25.ResetIdentity();
				tableAMSZaklLink34.ResetIdentity();
				tableAMStanKoszLink40.ResetIdentity();
				tableSKontLink48.ResetIdentity();
				tableSKontLink56.ResetIdentity();
				// On either early exit the handlers are reattached before returning, so the
				// control is never left without them.
				if (DataSourcetablePK_Odpis == null) {
					RegisterUpdateHandlers();
					return false;
				}
				if (DataSourcetablePK_Odpis.HasRow(RowNumber) == false) {
					RegisterUpdateHandlers();
					return false;
				}
				// All columns are read from one DataRowView before any lookup runs, because the
				// lookup keys below depend on several of them.
				System.Data.DataRowView dataRow = DataSourcetablePK_Odpis.ReadRow(RowNumber);
				tablePK_Odpis.ReadIdentity(dataRow);
				tablePK_Odpis.ReadRok(dataRow);
				tablePK_Odpis.ReadMies(dataRow);
				tablePK_Odpis.ReadPrzedmiot(dataRow);
				tablePK_Odpis.ReadStrKonta(dataRow);
				tablePK_Odpis.ReadDodKlucz(dataRow);
				tablePK_Odpis.ReadSyZak(dataRow);
				tablePK_Odpis.ReadSyStan(dataRow);
				tablePK_Odpis.ReadSySlow(dataRow);
				tablePK_Odpis.ReadNrInw(dataRow);
				tablePK_Odpis.ReadAmBil(dataRow);
				tablePK_Odpis.ReadAmPod(dataRow);
				tablePK_Odpis.ReadAmNKUP(dataRow);
				tablePK_Odpis.ReadSumKontr(dataRow);
				tablePK_Odpis.ReadAmBilMa(dataRow);
				tablePK_Odpis.ReadAmPodWn(dataRow);
				tablePK_Odpis.ReadAmNKUPWn(dataRow);
				tablePK_Odpis.ReadGrZdAmBilMa(dataRow);
				tablePK_Odpis.ReadSyZdAmBilMa(dataRow);
				tablePK_Odpis.ReadGrZdAmPodWn(dataRow);
				tablePK_Odpis.ReadSyZdAmPodWn(dataRow);
				tablePK_Odpis.ReadGrZdAmNKUPWn(dataRow);
				tablePK_Odpis.ReadSyZdAmNKUPWn(dataRow);
				tablePK_Odpis.ReadLiczFK(dataRow);
				tablePK_Odpis.ReadNrDowFK(dataRow);
				// The blocks that follow repeat the five LoadTableRow methods inline, in the order
				// parameter, AMSZakl, AMStanKosz, first account, second account.
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("RokMin", tableParPKOdpisLink25.PrepareRok(tablePK_Odpis.Rok.Rok)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("RokMax", tableParPKOdpisLink25.PrepareRok(tablePK_Odpis.Rok.Rok)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("MiesMin", tableParPKOdpisLink25.PrepareMies(tablePK_Odpis.Mies.Miesiac)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("MiesMax", tableParPKOdpisLink25.PrepareMies(tablePK_Odpis.Mies.Miesiac)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("PrzedmiotMin", tableParPKOdpisLink25.PreparePrzedmiot(tablePK_Odpis.Przedmiot)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("PrzedmiotMax", tableParPKOdpisLink25.PreparePrzedmiot(tablePK_Odpis.Przedmiot)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("StrKontaMin", tableParPKOdpisLink25.PrepareStrKonta(tablePK_Odpis.StrKonta.Strona_Ksiegowa)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("StrKontaMax", tableParPKOdpisLink25.PrepareStrKonta(tablePK_Odpis.StrKonta.Strona_Ksiegowa)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.ReinitSource(); }
				if (DataSource25tableParPKOdpis != null) {
					if (DataSource25tableParPKOdpis.HasRow(0)) {
						System.Data.DataRowView dataRow25 = DataSource25tableParPKOdpis.ReadRow(0);
						tableParPKOdpisLink25.ReadIdentity(dataRow25);
						tableParPKOdpisLink25.ReadRok(dataRow25);
						tableParPKOdpisLink25.ReadMies(dataRow25);
						tableParPKOdpisLink25.ReadPrzedmiot(dataRow25);
						tableParPKOdpisLink25.ReadStrKonta(dataRow25);
						tableParPKOdpisLink25.ReadPodmiot(dataRow25);
						tableParPKOdpisLink25.ReadSlownik(dataRow25);
					} else {
						tableParPKOdpisLink25.ResetIdentity();
						tableParPKOdpisLink25.Rok.Rok = 0;
						tableParPKOdpisLink25.Mies.Miesiac = 0;
						tableParPKOdpisLink25.Przedmiot = "";
						tableParPKOdpisLink25.StrKonta.Strona_Ksiegowa = "";
						tableParPKOdpisLink25.Podmiot = "";
						tableParPKOdpisLink25.Slownik = "";
					}
				}
				// From here the lookups take their year from the parent task, not from the record
				// just read.
				if (DataSource34tableAMSZakl != null) { DataSource34tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink34.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				if (DataSource34tableAMSZakl != null) { DataSource34tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink34.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				if (DataSource34tableAMSZakl != null) { DataSource34tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink34.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3"))); }
				if (DataSource34tableAMSZakl != null) { DataSource34tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink34.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3"))); }
				if (DataSource34tableAMSZakl != null) { DataSource34tableAMSZakl.ReinitSource(); }
				if (DataSource34tableAMSZakl != null) {
					if (DataSource34tableAMSZakl.HasRow(0)) {
						System.Data.DataRowView dataRow34 = DataSource34tableAMSZakl.ReadRow(0);
						tableAMSZaklLink34.ReadIdentity(dataRow34);
						tableAMSZaklLink34.ReadRok(dataRow34);
						tableAMSZaklLink34.ReadSyZak(dataRow34);
						tableAMSZaklLink34.ReadNaZak(dataRow34);
					} else {
						tableAMSZaklLink34.ResetIdentity();
						tableAMSZaklLink34.Rok = 0;
						tableAMSZaklLink34.SyZak = 0;
						tableAMSZaklLink34.NaZak = "";
					}
				}
				if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink40.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink40.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink40.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3"))); }
				if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink40.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3"))); }
				if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink40.PrepareSyStan(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "#7"))); }
				if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink40.PrepareSyStan(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "#7"))); }
				if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.ReinitSource(); }
				if (DataSource40tableAMStanKosz != null) {
					if (DataSource40tableAMStanKosz.HasRow(0)) {
						System.Data.DataRowView dataRow40 = DataSource40tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink40.ReadIdentity(dataRow40);
						tableAMStanKoszLink40.ReadRok(dataRow40);
						tableAMStanKoszLink40.ReadSyZak(dataRow40);
						tableAMStanKoszLink40.ReadSyStan(dataRow40);
						tableAMStanKoszLink40.ReadNaStan(dataRow40);
					} else {
						tableAMStanKoszLink40.ResetIdentity();
						tableAMStanKoszLink40.Rok = 0;
						tableAMStanKoszLink40.SyZak = 0;
						tableAMStanKoszLink40.SyStan = 0;
						tableAMStanKoszLink40.NaStan = "";
					}
				}
				if (DataSource48tableSKont != null) { DataSource48tableSKont.AddQuery("RokMin", tableSKontLink48.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				if (DataSource48tableSKont != null) { DataSource48tableSKont.AddQuery("RokMax", tableSKontLink48.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				// Side "W" searches AmPodWn, "M" searches AmBilMa, anything else the fixed Z
				// string.
				if (DataSource48tableSKont != null) { DataSource48tableSKont.AddQuery("KontoMin", tableSKontLink48.PrepareKonto((Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? tablePK_Odpis.AmPodWn : (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? tablePK_Odpis.AmBilMa : "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ")))); }
				if (DataSource48tableSKont != null) { DataSource48tableSKont.AddQuery("KontoMax", tableSKontLink48.PrepareKonto((Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? tablePK_Odpis.AmPodWn : (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? tablePK_Odpis.AmBilMa : "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ")))); }
				if (DataSource48tableSKont != null) { DataSource48tableSKont.ReinitSource(); }
				if (DataSource48tableSKont != null) {
					if (DataSource48tableSKont.HasRow(0)) {
						System.Data.DataRowView dataRow48 = DataSource48tableSKont.ReadRow(0);
						tableSKontLink48.ReadIdentity(dataRow48);
						tableSKontLink48.ReadRok(dataRow48);
						tableSKontLink48.ReadKonto(dataRow48);
						tableSKontLink48.ReadNaMPK(dataRow48);
					} else {
						tableSKontLink48.ResetIdentity();
						tableSKontLink48.Rok.Rok = 0;
						tableSKontLink48.Konto = "";
						tableSKontLink48.NaMPK.nazwa_1 = "";
					}
				}
				if (DataSource56tableSKont != null) { DataSource56tableSKont.AddQuery("RokMin", tableSKontLink56.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				if (DataSource56tableSKont != null) { DataSource56tableSKont.AddQuery("RokMax", tableSKontLink56.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				if (DataSource56tableSKont != null) { DataSource56tableSKont.AddQuery("KontoMin", tableSKontLink56.PrepareKonto(tablePK_Odpis.AmNKUPWn)); }
				if (DataSource56tableSKont != null) { DataSource56tableSKont.AddQuery("KontoMax", tableSKontLink56.PrepareKonto(tablePK_Odpis.AmNKUPWn)); }
				if (DataSource56tableSKont != null) { DataSource56tableSKont.ReinitSource(); }
				if (DataSource56tableSKont != null) {
					if (DataSource56tableSKont.HasRow(0)) {
						System.Data.DataRowView dataRow56 = DataSource56tableSKont.ReadRow(0);
						tableSKontLink56.ReadIdentity(dataRow56);
						tableSKontLink56.ReadRok(dataRow56);
						tableSKontLink56.ReadKonto(dataRow56);
						tableSKontLink56.ReadNaMPK(dataRow56);
					} else {
						tableSKontLink56.ResetIdentity();
						tableSKontLink56.Rok.Rok = 0;
						tableSKontLink56.Konto = "";
						tableSKontLink56.NaMPK.nazwa_1 = "";
					}
				}
				// Display values come only after every lookup is loaded, since ve_zaklad,
				// ve_stan_koszt and ve_slownik read lookup fields.
				ve_przedmiot = (Strings.StrEquals(tablePK_Odpis.Przedmiot, "S") ? "Środki trwałe" : (Strings.StrEquals(tablePK_Odpis.Przedmiot, "W") ? "WNP" : "?"));
				ve_str_konta = (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? "Winien" : (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? "Ma" : "?"));
				ve_zaklad = (Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "000") ? "Wszystkie" : tableAMSZaklLink34.NaZak);
				ve_stan_koszt = (Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "0000000") ? "Wszystkie" : tableAMStanKoszLink40.NaStan);
				ve_slownik = (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "") ? "Bez" : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUP") ? "Grp.GUS" : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SSGW") ? "Spos.gosp.wyk." : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "RODZWNP") ? "Rodz.WNP" : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUPWNP") ? "Grp.WNP" : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "RODZDZ") ? "Rodz.dział." : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUPROMAJ") ? "Grp.rodz.maj." : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "ROMAJ") ? "Rodz.maj." : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "STYP") ? "TYPY" : "?")))))))));
				// Key hint texts are constants written for every row; their setters skip the event
				// once the text is already in place.
				KL_Modyf_ = "F5 Modyf.";
				KL_Drukuj = "F6 Drukuj";
				KL_Szukaj = "F7 Szukaj";
				// Same rule as in the update handlers: 48 when the chosen side lacks its account,
				// otherwise 2.
				v_kolor = (((Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") && Strings.SLength(Strings.STrim(tablePK_Odpis.AmBilMa)) == 0) || (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") && ((Strings.SLength(Strings.STrim(tablePK_Odpis.AmPodWn)) == 0) || (Strings.SLength(Strings.STrim(tablePK_Odpis.AmNKUPWn)) == 0)))) ? 48 : 2);
			} else {
				// Create mode at row 0: every column of the record is set to zero or empty, so the
				// lookups below run against a blank record.
				tablePK_Odpis.ResetIdentity();
				tableParPKOdpisLink25.ResetIdentity();
				tableAMSZaklLink34.ResetIdentity();
				tableAMStanKoszLink40.ResetIdentity();
				tableSKontLink48.ResetIdentity();
				tableSKontLink56.ResetIdentity();
				tablePK_Odpis.Rok.Rok = 0;
				tablePK_Odpis.Mies.Miesiac = 0;
				tablePK_Odpis.Przedmiot = "";
				tablePK_Odpis.StrKonta.Strona_Ksiegowa = "";
				tablePK_Odpis.DodKlucz = "";
				tablePK_Odpis.SyZak.SY_zakladu_Z = 0;
				tablePK_Odpis.SyStan.Konto_anal_ = 0;
				tablePK_Odpis.SySlow.SySlownik = "";
				tablePK_Odpis.NrInw.S_Indeks = "";
				tablePK_Odpis.AmBil.S_Kwota = 0;
				tablePK_Odpis.AmPod.S_Kwota = 0;
				tablePK_Odpis.AmNKUP.S_Kwota = 0;
				tablePK_Odpis.SumKontr.S_Kwota = 0;
				tablePK_Odpis.AmBilMa = "";
				tablePK_Odpis.AmPodWn = "";
				tablePK_Odpis.AmNKUPWn = "";
				tablePK_Odpis.GrZdAmBilMa.Symb_GRZ = "";
				tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia = "";
				tablePK_Odpis.GrZdAmPodWn.Symb_GRZ = "";
				tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia = "";
				tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ = "";
				tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia = "";
				tablePK_Odpis.LiczFK = 0;
				tablePK_Odpis.NrDowFK.Nr_dokumentu_1 = "";
				// With year and month at 0 and empty text keys, the parameter lookup is queried
				// with these blank values; whether any row matches depends on the data.
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("RokMin", tableParPKOdpisLink25.PrepareRok(tablePK_Odpis.Rok.Rok)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("RokMax", tableParPKOdpisLink25.PrepareRok(tablePK_Odpis.Rok.Rok)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("MiesMin", tableParPKOdpisLink25.PrepareMies(tablePK_Odpis.Mies.Miesiac)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("MiesMax", tableParPKOdpisLink25.PrepareMies(tablePK_Odpis.Mies.Miesiac)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("PrzedmiotMin", tableParPKOdpisLink25.PreparePrzedmiot(tablePK_Odpis.Przedmiot)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("PrzedmiotMax", tableParPKOdpisLink25.PreparePrzedmiot(tablePK_Odpis.Przedmiot)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("StrKontaMin", tableParPKOdpisLink25.PrepareStrKonta(tablePK_Odpis.StrKonta.Strona_Ksiegowa)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.AddQuery("StrKontaMax", tableParPKOdpisLink25.PrepareStrKonta(tablePK_Odpis.StrKonta.Strona_Ksiegowa)); }
				if (DataSource25tableParPKOdpis != null) { DataSource25tableParPKOdpis.ReinitSource(); }
				if (DataSource25tableParPKOdpis != null) {
					if (DataSource25tableParPKOdpis.HasRow(0)) {
						System.Data.DataRowView dataRow25 = DataSource25tableParPKOdpis.ReadRow(0);
						tableParPKOdpisLink25.ReadIdentity(dataRow25);
						tableParPKOdpisLink25.ReadRok(dataRow25);
						tableParPKOdpisLink25.ReadMies(dataRow25);
						tableParPKOdpisLink25.ReadPrzedmiot(dataRow25);
						tableParPKOdpisLink25.ReadStrKonta(dataRow25);
						tableParPKOdpisLink25.ReadPodmiot(dataRow25);
						tableParPKOdpisLink25.ReadSlownik(dataRow25);
					} else {
						tableParPKOdpisLink25.ResetIdentity();
						tableParPKOdpisLink25.Rok.Rok = 0;
						tableParPKOdpisLink25.Mies.Miesiac = 0;
						tableParPKOdpisLink25.Przedmiot = "";
						tableParPKOdpisLink25.StrKonta.Strona_Ksiegowa = "";
						tableParPKOdpisLink25.Podmiot = "";
						tableParPKOdpisLink25.Slownik = "";
					}
				}
				if (DataSource34tableAMSZakl != null) { DataSource34tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink34.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				if (DataSource34tableAMSZakl != null) { DataSource34tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink34.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				if (DataSource34tableAMSZakl != null) { DataSource34tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink34.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3"))); }
				if (DataSource34tableAMSZakl != null) { DataSource34tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink34.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3"))); }
				if (DataSource34tableAMSZakl != null) { DataSource34tableAMSZakl.ReinitSource(); }
				if (DataSource34tableAMSZakl != null) {
					if (DataSource34tableAMSZakl.HasRow(0)) {
						System.Data.DataRowView dataRow34 = DataSource34tableAMSZakl.ReadRow(0);
						tableAMSZaklLink34.ReadIdentity(dataRow34);
						tableAMSZaklLink34.ReadRok(dataRow34);
						tableAMSZaklLink34.ReadSyZak(dataRow34);
						tableAMSZaklLink34.ReadNaZak(dataRow34);
					} else {
						tableAMSZaklLink34.ResetIdentity();
						tableAMSZaklLink34.Rok = 0;
						tableAMSZaklLink34.SyZak = 0;
						tableAMSZaklLink34.NaZak = "";
					}
				}
				if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink40.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink40.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink40.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3"))); }
				if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink40.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3"))); }
				if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink40.PrepareSyStan(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "#7"))); }
				if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink40.PrepareSyStan(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "#7"))); }
				if (DataSource40tableAMStanKosz != null) { DataSource40tableAMStanKosz.ReinitSource(); }
				if (DataSource40tableAMStanKosz != null) {
					if (DataSource40tableAMStanKosz.HasRow(0)) {
						System.Data.DataRowView dataRow40 = DataSource40tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink40.ReadIdentity(dataRow40);
						tableAMStanKoszLink40.ReadRok(dataRow40);
						tableAMStanKoszLink40.ReadSyZak(dataRow40);
						tableAMStanKoszLink40.ReadSyStan(dataRow40);
						tableAMStanKoszLink40.ReadNaStan(dataRow40);
					} else {
						tableAMStanKoszLink40.ResetIdentity();
						tableAMStanKoszLink40.Rok = 0;
						tableAMStanKoszLink40.SyZak = 0;
						tableAMStanKoszLink40.SyStan = 0;
						tableAMStanKoszLink40.NaStan = "";
					}
				}
				if (DataSource48tableSKont != null) { DataSource48tableSKont.AddQuery("RokMin", tableSKontLink48.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				if (DataSource48tableSKont != null) { DataSource48tableSKont.AddQuery("RokMax", tableSKontLink48.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				if (DataSource48tableSKont != null) { DataSource48tableSKont.AddQuery("KontoMin", tableSKontLink48.PrepareKonto((Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? tablePK_Odpis.AmPodWn : (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? tablePK_Odpis.AmBilMa : "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ")))); }
				if (DataSource48tableSKont != null) { DataSource48tableSKont.AddQuery("KontoMax", tableSKontLink48.PrepareKonto((Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? tablePK_Odpis.AmPodWn : (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? tablePK_Odpis.AmBilMa : "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ")))); }
				if (DataSource48tableSKont != null) { DataSource48tableSKont.ReinitSource(); }
				if (DataSource48tableSKont != null) {
					if (DataSource48tableSKont.HasRow(0)) {
						System.Data.DataRowView dataRow48 = DataSource48tableSKont.ReadRow(0);
						tableSKontLink48.ReadIdentity(dataRow48);
						tableSKontLink48.ReadRok(dataRow48);
						tableSKontLink48.ReadKonto(dataRow48);
						tableSKontLink48.ReadNaMPK(dataRow48);
					} else {
						tableSKontLink48.ResetIdentity();
						tableSKontLink48.Rok.Rok = 0;
						tableSKontLink48.Konto = "";
						tableSKontLink48.NaMPK.nazwa_1 = "";
					}
				}
				if (DataSource56tableSKont != null) { DataSource56tableSKont.AddQuery("RokMin", tableSKontLink56.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				if (DataSource56tableSKont != null) { DataSource56tableSKont.AddQuery("RokMax", tableSKontLink56.PrepareRok(parentTask.parent.v0_rok_s.Rok)); }
				if (DataSource56tableSKont != null) { DataSource56tableSKont.AddQuery("KontoMin", tableSKontLink56.PrepareKonto(tablePK_Odpis.AmNKUPWn)); }
				if (DataSource56tableSKont != null) { DataSource56tableSKont.AddQuery("KontoMax", tableSKontLink56.PrepareKonto(tablePK_Odpis.AmNKUPWn)); }
				if (DataSource56tableSKont != null) { DataSource56tableSKont.ReinitSource(); }
				if (DataSource56tableSKont != null) {
					if (DataSource56tableSKont.HasRow(0)) {
						System.Data.DataRowView dataRow56 = DataSource56tableSKont.ReadRow(0);
						tableSKontLink56.ReadIdentity(dataRow56);
						tableSKontLink56.ReadRok(dataRow56);
						tableSKontLink56.ReadKonto(dataRow56);
						tableSKontLink56.ReadNaMPK(dataRow56);
					} else {
						tableSKontLink56.ResetIdentity();
						tableSKontLink56.Rok.Rok = 0;
						tableSKontLink56.Konto = "";
						tableSKontLink56.NaMPK.nazwa_1 = "";
					}
				}
				// Derived values come from the blank record, so ve_przedmiot and ve_str_konta
				// become "?" because both codes are empty.
				ve_przedmiot = (Strings.StrEquals(tablePK_Odpis.Przedmiot, "S") ? "Środki trwałe" : (Strings.StrEquals(tablePK_Odpis.Przedmiot, "W") ? "WNP" : "?"));
				ve_str_konta = (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? "Winien" : (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? "Ma" : "?"));
				ve_zaklad = (Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "000") ? "Wszystkie" : tableAMSZaklLink34.NaZak);
				ve_stan_koszt = (Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "0000000") ? "Wszystkie" : tableAMStanKoszLink40.NaStan);
				ve_slownik = (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "") ? "Bez" : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUP") ? "Grp.GUS" : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SSGW") ? "Spos.gosp.wyk." : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "RODZWNP") ? "Rodz.WNP" : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUPWNP") ? "Grp.WNP" : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "RODZDZ") ? "Rodz.dział." : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUPROMAJ") ? "Grp.rodz.maj." : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "ROMAJ") ? "Rodz.maj." : (Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "STYP") ? "TYPY" : "?")))))))));
				KL_Modyf_ = "F5 Modyf.";
				KL_Drukuj = "F6 Drukuj";
				KL_Szukaj = "F7 Szukaj";
				// With an empty side neither branch of the test holds, so v_kolor becomes 2.
				v_kolor = (((Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") && Strings.SLength(Strings.STrim(tablePK_Odpis.AmBilMa)) == 0) || (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") && ((Strings.SLength(Strings.STrim(tablePK_Odpis.AmPodWn)) == 0) || (Strings.SLength(Strings.STrim(tablePK_Odpis.AmNKUPWn)) == 0)))) ? 48 : 2);
			}
			// The row is marked loaded only on success, and handlers are reattached so later field
			// edits update the derived values again.
			TableDataRow = RowNumber;
			RegisterUpdateHandlers();
			return true;
		}
		// --- PK_odpisow.dataSource
		public KMPRuntime.Database.DataEngine DataSourcetablePK_Odpis;
		// --- PK_odpisow.dataSource
		private KMPRuntime.Database.DataEngine DataSource25tableParPKOdpis;
		// --- PK_odpisow.dataSource
		private KMPRuntime.Database.DataEngine DataSource34tableAMSZakl;
		// --- PK_odpisow.dataSource
		private KMPRuntime.Database.DataEngine DataSource40tableAMStanKosz;
		// --- PK_odpisow.dataSource
		private KMPRuntime.Database.DataEngine DataSource48tableSKont;
		// --- PK_odpisow.dataSource
		private KMPRuntime.Database.DataEngine DataSource56tableSKont;

		// --- PK_odpisow.initializeData
		private void InitializeData() {
			// Without a parent task there is no data source to take, so tables, sources and
			// dataFilter stay as they are.
			if (parentTask == null) {
				return;
			}
			// dbInit gates the full rebuild; it starts true, is cleared at the end of this block
			// and set again by ResetData.
			if (dbInit) {
				// The cached row is invalidated because the table objects it describes are about
				// to be replaced.
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// New table objects replace the old ones; FieldStack registrations and update
				// handlers must be attached to them afterwards, which InitializeTable does right
				// after calling this method.
				tablePK_Odpis = new RalsaDex.TablePK_Odpis();
				tableParPKOdpisLink25 = new RalsaDex.TableParPKOdpis();
				tableAMSZaklLink34 = new RalsaDex.TableAMSZakl();
				tableAMStanKoszLink40 = new RalsaDex.TableAMStanKosz();
				tableSKontLink48 = new RalsaDex.TableSKont();
				tableSKontLink56 = new RalsaDex.TableSKont();
				DataSourcetablePK_Odpis = null;
				DataSource25tableParPKOdpis = null;
				DataSource34tableAMSZakl = null;
				DataSource40tableAMStanKosz = null;
				DataSource48tableSKont = null;
				DataSource56tableSKont = null;
				// The main source is taken from the parent task, while each lookup source is built
				// here from its own table object.
				DataSourcetablePK_Odpis = parentTask.DataSourcetablePK_Odpis;
				// Each lookup is set up in the same order: choose fields, create the table, set a
				// filter on @…Min parameters, order by key 1, then keep the source that the
				// LoadTableRow methods query.
				tableParPKOdpisLink25.SetFields("Rok,Mies,Przedmiot,StrKonta,Podmiot,Słownik");
				tableParPKOdpisLink25.CreateTable();
				// The filter names only the Min parameters; the LoadTableRow method and
				// DataInitialize supply them before each ReinitSource.
				tableParPKOdpisLink25.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta = @StrKontaMin)");
				tableParPKOdpisLink25.SetOrder(tableParPKOdpisLink25.GetKey(1, true));
				DataSource25tableParPKOdpis = tableParPKOdpisLink25.GetSource();
				tableAMSZaklLink34.SetFields("Rok,SyZak,NaZak");
				tableAMSZaklLink34.CreateTable();
				tableAMSZaklLink34.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
				tableAMSZaklLink34.SetOrder(tableAMSZaklLink34.GetKey(1, true));
				DataSource34tableAMSZakl = tableAMSZaklLink34.GetSource();
				tableAMStanKoszLink40.SetFields("Rok,SyZak,SyStan,NaStan");
				tableAMStanKoszLink40.CreateTable();
				tableAMStanKoszLink40.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
				tableAMStanKoszLink40.SetOrder(tableAMStanKoszLink40.GetKey(1, true));
				DataSource40tableAMStanKosz = tableAMStanKoszLink40.GetSource();
				tableSKontLink48.SetFields("Rok,Konto,NaMPK");
				tableSKontLink48.CreateTable();
				tableSKontLink48.SetWhereFilter("(Rok = @RokMin) AND (Konto = @KontoMin)");
				tableSKontLink48.SetOrder(tableSKontLink48.GetKey(1, true));
				DataSource48tableSKont = tableSKontLink48.GetSource();
				// The second SKont lookup is a separate object with its own source, so both
				// account lookups can hold results at the same time.
				tableSKontLink56.SetFields("Rok,Konto,NaMPK");
				tableSKontLink56.CreateTable();
				tableSKontLink56.SetWhereFilter("(Rok = @RokMin) AND (Konto = @KontoMin)");
				tableSKontLink56.SetOrder(tableSKontLink56.GetKey(1, true));
				DataSource56tableSKont = tableSKontLink56.GetSource();
				// Clearing the flag makes later calls, such as from DataScroll_Scroll, skip
				// straight to the filter check.
				dbInit = false;
			}
			// The filter is sized once from the main source's row count and kept until ResetData
			// sets it back to null.
			if (dataFilter == null) {
				dataFilter = new DataFilter(DataSourcetablePK_Odpis.RowCount());
			}
		}

		// --- PK_odpisow.fetchData
		public virtual bool FetchData() {
			// A failed record load during positioning is reported as no data.
			if ( SetupRowsPosition() == false ) {
				return false;
			}
			// Otherwise succeeds only when the filter holds at least one index.
			return dataFilter.IndexSize() > 0;
		}

		// --- PK_odpisow.filter.Range
		private bool Range() {
			// When the parent's P_Range flag is set every record passes; otherwise the record's
			// month and year must fall within the range given by Data_BO and Data_BZ.
			if (!parentTask.parent.P_Range) {
				// The date is built as day 01 of the record's month, formatted with "#2" for the
				// month and "#4" for the year and parsed as DD.MM.YYYY; both limits are moved to
				// the first of their months, so only month and year take part in the comparison.
				if (!parentTask.parent.P_Range && !Numbers.IsInRange(Language.DVal("01." + Language.Str(tablePK_Odpis.Mies.Miesiac, "#2") + "." + Language.Str(tablePK_Odpis.Rok.Rok, "#4"), "DD.MM.YYYY"), Dates.BeginOfMonth(parentTask.parent.tableAMParAmorLink17.Data_BO), Dates.BeginOfMonth(parentTask.parent.tableAMParAmorLink17.Data_BZ))) {
					return false;
				}
			}
			return true;
		}

		// --- PK_odpisow.filter.Locate
		private bool Locate() {
			// Each key is compared on its own with the parent's starting value, and the first
			// smaller field rejects the record. Example: start year 2, month 6 and a record of
			// year 3, month 3 is rejected, because the month is checked separately from the year.
			int rok = parentTask.parent.v0_rok.Rok;
			if (Language.ObjLess(tablePK_Odpis.Rok.Rok, rok)) {
				return false;
			}
			int mies = parentTask.parent.v0_mc.Miesiac;
			if (Language.ObjLess(tablePK_Odpis.Mies.Miesiac, mies)) {
				return false;
			}
			string przedmiot = parentTask.parent.v0_przedmiot;
			if (Language.ObjLess(tablePK_Odpis.Przedmiot, przedmiot)) {
				return false;
			}
			string strKonta = parentTask.parent.v0_strona_konta.Strona_Ksiegowa;
			if (Language.ObjLess(tablePK_Odpis.StrKonta.Strona_Ksiegowa, strKonta)) {
				return false;
			}
			// DodKlucz is compared as a whole string, after year, month, subject and side have all
			// passed.
			string dodKlucz = parentTask.parent.v0_Klucz_dod;
			if (Language.ObjLess(tablePK_Odpis.DodKlucz, dodKlucz)) {
				return false;
			}
			return true;
		}

		// --- PK_odpisow.BrowseTable_Wheel
		private void BrowseTable_8_Wheel(object sender, System.Windows.Forms.MouseEventArgs e) {
			// Ignored when there is no execution control, while a wheel step is already running,
			// or while keys are disabled.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) {
				return;
			}
			// The lock is held across ChangeRow, so a wheel event arriving during the move is
			// dropped instead of nested.
			parentTask.executionControl.TableWheelLock = true;
			// A negative Delta moves down one row; any other value, zero included, moves up one.
			ChangeRow((e.Delta < 0) ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		// --- PK_odpisow.tableHandler
		public TableHandler tableHandler;

		// --- PK_odpisow.initializeTable
		public virtual bool InitializeTable(bool findRow) {
			// Order matters: InitializeData creates the table objects that RegisterFields, the
			// handlers and the searchable values refer to.
			InitializeData();
			RegisterFields();
			// Detaching before attaching means repeated calls never leave a handler attached
			// twice.
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			RegisterSearchableControls();
			bool initSuccess = true;
			// dataFilter is null only when InitializeData returned early for lack of a parent
			// task; then no handler is built and true is returned.
			if (dataFilter != null) {
				// The handler receives this table's callbacks for range filtering, locating,
				// positioning, loading a data row and filling a row control, plus the page size
				// and the current window start.
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetablePK_Odpis, new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition), new TableHandler.BoolDelegateInt(DataInitialize), new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
				initSuccess = tableHandler.InitializeView(findRow);
				// The handler may move the window while finding the start row, so its position is
				// copied back.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return initSuccess;
		}

		// --- PK_odpisow.terminateTable
		public virtual void TerminateTable() {
			// Only the handlers are detached; table objects, sources and the filter remain for a
			// later InitializeTable.
			UnregisterUpdateHandlers();
		}

		// --- PK_odpisow.initializeRow
		public virtual void InitializeRow(int row, int data) {
			// data is the data-row index for that row control; SetupRowsPosition passes -1 for a
			// slot past the end of the data.
			Rows[row].InitializeData(data);
		}

		// --- PK_odpisow.outputValues
		public virtual void LoadData() {
			// The backing fields are written directly, so neither dirty flags nor update events
			// are affected.
			field_ve_przedmiot = parentTask.ve_przedmiot;
			field_ve_str_konta = parentTask.ve_str_konta;
			field_ve_zaklad = parentTask.ve_zaklad;
			field_ve_stan_koszt = parentTask.ve_stan_koszt;
			field_ve_slownik = parentTask.ve_slownik;
			field_ve_symbol_nazwa = parentTask.ve_symbol_nazwa;
			field_KL_Modyf_ = parentTask.KL_Modyf_;
			field_KL_Drukuj = parentTask.KL_Drukuj;
			field_KL_Szukaj = parentTask.KL_Szukaj;
			field_v_kolor = parentTask.v_kolor;
		}

		// --- PK_odpisow.resetData
		public virtual void ResetData() {
			// After this the next InitializeData rebuilds tables and sources, and the filter is
			// recreated from the current row count.
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		// --- PK_odpisow.viewRefresh
		public virtual bool ViewRefresh() {
			// Full rebuild: reload values from the parent, recreate tables and filter, and build a
			// new handler without searching for a start row.
			ResetData();
			InitializeTable(false);
			// Setting CurrentDataRow to -1 makes SetupRowsPosition see a different row and ask the
			// parent to load the record again, unless the selected position itself maps to -1.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			// True when the rebuilt filter contains any rows.
			return dataFilter.IndexSize() > 0;
		}
		// --- PK_odpisow.Control.DataScroll
		private VScrollBar DataScroll;

		// --- PK_odpisow.Control.BrowseRow
		private BrowseTable_8Row[] Rows;

		// --- PK_odpisow.Event.Scroll
		private void DataScroll_Scroll(object sender, ScrollEventArgs e) {
			// Once dbInit is false this only creates the filter if it is missing, then positioning
			// runs on the new scroll value.
			InitializeData();
			// A failed record load ends the parent task.
			if (SetupRowsPosition() == false && parentTask != null) {
				parentTask.Terminate();
			}
		}

		// --- PK_odpisow.Interface.TaskRecordInitialize
		public virtual void TaskRecordInitialize(int row) {
			// Moves the scrollbar to the data position of that row control, but only when it lies
			// inside the filter and differs from the current value. Example: window start 20 and
			// row 3 select position 23 if the filter holds more than 23 entries.
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value) {
				DataScroll.Value = row + dataScrollPosition;
				if (SetupRowsPosition() == false && parentTask != null) {
					parentTask.Terminate();
				}
			}
		}

		// --- PK_odpisow.Control.Panel
		private System.Windows.Forms.Panel DataPanel;

		// --- PK_odpisow.scrollPosition
		private int dataScrollPosition;
		// --- PK_odpisow.BrowseTable.selectedRow.Selected.Selected
		public BrowseTable_8Row SelectedRow;

		// --- PK_odpisow.functions.SetupRowsPositionn
		private bool SetupRowsPosition() {
			// Before the filter exists there is nothing to position, which counts as success.
			if (dataFilter == null) {
				return true;
			}
			bool readInit = true;
			int oldTablePosition = dataScrollPosition;
			// The selected position is kept inside the window: scrolling above it moves the window
			// start up to the selection.
			if (DataScroll.Value < dataScrollPosition) {
				dataScrollPosition = DataScroll.Value;
			}
			// Scrolling below it puts the selection on the last row control. Example: start 0 and
			// value 11 give 11 - 11 + 1 = 1, so the selection lands on row control 10.
			if (DataScroll.Value >= dataScrollPosition + Rows.Length) {
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition = dataScrollPosition + 1;
			}
			// The row control at the selected position is marked and remembered in SelectedRow;
			// all the others are cleared.
			for (int i = 0; i < Rows.Length; i ++) {
				if (i + dataScrollPosition == DataScroll.Value) {
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				} else {
					Rows[i].SelectRow(false);
				}
			}
			// The parent loads the record only when the task is active and the selected data row
			// differs from the current one; any pending row search in the handler is cancelled
			// first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)) {
				if (tableHandler != null) {
					tableHandler.CancelRowFind();
				}
				readInit = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not move, only the selected row and rows past the end of data are
			// refreshed; if it moved, every row control is reloaded for its new position.
			if (oldTablePosition == dataScrollPosition) {
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				// Update last row if its empty
				for (int i = 0; i < Rows.Length; i ++) {
					if (dataFilter.Index(i + dataScrollPosition) == -1) {
						Rows[i].InitializeData(-1);
					}
				}
			} else {
				for (int i = 0; i < Rows.Length; i ++) {
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			// Reports the result of RowLoadData, or true when no load was needed.
			return readInit;
		}

		// --- PK_odpisow.functions.changeRow
		private void ChangeRow(int delta) {
			// Common.TableRowChange works out the target from the current value, the step and
			// Maximum; nothing happens when the target equals the current value.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value) {
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				// As with scrolling, a failed record load ends the parent task.
				if (SetupRowsPosition() == false && parentTask != null) {
					parentTask.Terminate();
				}
			}
		}

		// --- PK_odpisow.Interface.nextRow
		public virtual void NextRow() {
			// Steps one row down.
			ChangeRow(1);
		}

		// --- PK_odpisow.Interface.previousRow
		public virtual void PreviousRow() {
			// Steps one row up.
			ChangeRow(-1);
		}

		// --- PK_odpisow.Interface.nextScreen
		public virtual void NextScreen() {
			// Steps by one page of Rows.Length rows.
			ChangeRow(Rows.Length);
		}

		// --- PK_odpisow.Interface.previousScreen
		public virtual void PreviousScreen() {
			// Steps back by one page of Rows.Length rows.
			ChangeRow(-Rows.Length);
		}

		// --- PK_odpisow.Interface.lastRow
		public virtual void LastRow() {
			// The step is the distance to Maximum; for example value 4 with Maximum 20 steps by
			// 16.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		// --- PK_odpisow.Interface.firstRow
		public virtual void FirstRow() {
			// The negative of the current value steps back to position 0.
			ChangeRow(-DataScroll.Value);
		}
		// --- PK_odpisow.Control.LabelXX
		public WideLabel LabelMies;
		// --- PK_odpisow.Control.LabelXX
		public WideLabel LabelPrzedmiot;
		// --- PK_odpisow.Control.LabelXX
		public WideLabel LabelStrKonta;
		// --- PK_odpisow.Control.LabelXX
		public WideLabel LabelZakl_;
		// --- PK_odpisow.Control.LabelXX
		public WideLabel LabelSt_kosz_;
		// --- PK_odpisow.Control.LabelXX
		public WideLabel LabelSlow_;
		// --- PK_odpisow.Control.ControlBorder
		private Label borderLabel52;
		// --- PK_odpisow.Control.ControlBorder
		private Label borderLabel53;
		// --- PK_odpisow.Control.ControlBorder
		private Label borderLabel54;
		// --- PK_odpisow.Control.ControlBorder
		private Label borderLabel55;
		// --- PK_odpisow.Control.ControlBorder
		private Label borderLabel56;
		// --- PK_odpisow.Control.ControlBorder
		private Label borderLabel57;

		// --- PK_odpisow.registerSearchableControls
		private void RegisterSearchableControls() {
			// Without a parent task there is no execution control to register with.
			if (parentTask == null) {
				return;
			}
			// The list is cleared first, so repeated InitializeTable calls do not add duplicates.
			parentTask.executionControl.ClearSearchableValues();
			// Lambdas are stored rather than values, so each search reads whatever record is
			// current at that moment.
			parentTask.executionControl.AddSearchableValue(() => tablePK_Odpis.Mies.Miesiac_String);
			parentTask.executionControl.AddSearchableValue(() => tablePK_Odpis.Przedmiot);
			parentTask.executionControl.AddSearchableValue(() => tablePK_Odpis.StrKonta.Strona_Ksiegowa);
			// The first three characters of DodKlucz are searchable only when the parameter row's
			// Podmiot is "Z" or "S"; otherwise an empty string is offered.
			parentTask.executionControl.AddSearchableValue(() => (Strings.StrEquals(tableParPKOdpisLink25.Podmiot, "Z") || Strings.StrEquals(tableParPKOdpisLink25.Podmiot, "S")) ? Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3) : "");
			// The seven characters from position 4 are offered only when Podmiot is "S".
			parentTask.executionControl.AddSearchableValue(() => Strings.StrEquals(tableParPKOdpisLink25.Podmiot, "S") ? Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7) : "");
			// Six characters from position 11 are offered only when a Slownik code is set;
			// otherwise an empty string.
			parentTask.executionControl.AddSearchableValue(() => !Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "") ? Strings.SSubstring(tablePK_Odpis.DodKlucz, 11, 6) : "");
		}

		// --- PK_odpisow.Control.InitializeComponent
		private void InitializeComponent() {
			LabelSlow_ = new WideLabel();
			LabelSt_kosz_ = new WideLabel();
			LabelZakl_ = new WideLabel();
			LabelStrKonta = new WideLabel();
			LabelPrzedmiot = new WideLabel();
			LabelMies = new WideLabel();
			DataPanel = new System.Windows.Forms.Panel();
			DataScroll = new VScrollBar();
			this.SuspendLayout();
			// borderLabel52
			borderLabel52 = new Label();
			borderLabel52.Name = "borderLabel52";
			borderLabel52.AutoSize = false;
			borderLabel52.Text = "";
			borderLabel52.Location = new System.Drawing.Point(0, 0);
			borderLabel52.Size = new System.Drawing.Size(2, 20);
			borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel52);
			// borderLabel53
			borderLabel53 = new Label();
			borderLabel53.Name = "borderLabel53";
			borderLabel53.AutoSize = false;
			borderLabel53.Text = "";
			borderLabel53.Location = new System.Drawing.Point(35, 0);
			borderLabel53.Size = new System.Drawing.Size(2, 20);
			borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel53);
			// borderLabel54
			borderLabel54 = new Label();
			borderLabel54.Name = "borderLabel54";
			borderLabel54.AutoSize = false;
			borderLabel54.Text = "";
			borderLabel54.Location = new System.Drawing.Point(94, 0);
			borderLabel54.Size = new System.Drawing.Size(2, 20);
			borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel54);
			// borderLabel55
			borderLabel55 = new Label();
			borderLabel55.Name = "borderLabel55";
			borderLabel55.AutoSize = false;
			borderLabel55.Text = "";
			borderLabel55.Location = new System.Drawing.Point(148, 0);
			borderLabel55.Size = new System.Drawing.Size(2, 20);
			borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel55);
			// borderLabel56
			borderLabel56 = new Label();
			borderLabel56.Name = "borderLabel56";
			borderLabel56.AutoSize = false;
			borderLabel56.Text = "";
			borderLabel56.Location = new System.Drawing.Point(191, 0);
			borderLabel56.Size = new System.Drawing.Size(2, 20);
			borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel56);
			// borderLabel57
			borderLabel57 = new Label();
			borderLabel57.Name = "borderLabel57";
			borderLabel57.AutoSize = false;
			borderLabel57.Text = "";
			borderLabel57.Location = new System.Drawing.Point(256, 0);
			borderLabel57.Size = new System.Drawing.Size(2, 20);
			borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel57);

			// LabelSlow_
			LabelSlow_.AllowBreak = true;
			LabelSlow_.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelSlow_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			LabelSlow_.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelSlow_.Location = new System.Drawing.Point(260, 3);
			LabelSlow_.Name = "LabelSlow_";
			LabelSlow_.Size = new System.Drawing.Size(40, 13);
			LabelSlow_.TabIndex = 0;
			LabelSlow_.TabStop = false;
			LabelSlow_.Text = "Słow.";
			// LabelSt_kosz_
			LabelSt_kosz_.AllowBreak = true;
			LabelSt_kosz_.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelSt_kosz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			LabelSt_kosz_.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelSt_kosz_.Location = new System.Drawing.Point(195, 3);
			LabelSt_kosz_.Name = "LabelSt_kosz_";
			LabelSt_kosz_.Size = new System.Drawing.Size(39, 13);
			LabelSt_kosz_.TabIndex = 0;
			LabelSt_kosz_.TabStop = false;
			LabelSt_kosz_.Text = "St.kosz.";
			// LabelZakl_
			LabelZakl_.AllowBreak = true;
			LabelZakl_.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelZakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			LabelZakl_.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelZakl_.Location = new System.Drawing.Point(151, 3);
			LabelZakl_.Name = "LabelZakl_";
			LabelZakl_.Size = new System.Drawing.Size(30, 13);
			LabelZakl_.TabIndex = 0;
			LabelZakl_.TabStop = false;
			LabelZakl_.Text = "Zakł.";
			// LabelStrKonta
			LabelStrKonta.AllowBreak = true;
			LabelStrKonta.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelStrKonta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			LabelStrKonta.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelStrKonta.Location = new System.Drawing.Point(98, 3);
			LabelStrKonta.Name = "LabelStrKonta";
			LabelStrKonta.Size = new System.Drawing.Size(46, 13);
			LabelStrKonta.TabIndex = 0;
			LabelStrKonta.TabStop = false;
			LabelStrKonta.Text = "StrKonta";
			// LabelPrzedmiot
			LabelPrzedmiot.AllowBreak = true;
			LabelPrzedmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelPrzedmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			LabelPrzedmiot.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelPrzedmiot.Location = new System.Drawing.Point(39, 3);
			LabelPrzedmiot.Name = "LabelPrzedmiot";
			LabelPrzedmiot.Size = new System.Drawing.Size(51, 13);
			LabelPrzedmiot.TabIndex = 0;
			LabelPrzedmiot.TabStop = false;
			LabelPrzedmiot.Text = "Przedmiot";
			// LabelMies
			LabelMies.AllowBreak = true;
			LabelMies.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			LabelMies.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelMies.Location = new System.Drawing.Point(4, 3);
			LabelMies.Name = "LabelMies";
			LabelMies.Size = new System.Drawing.Size(28, 13);
			LabelMies.TabIndex = 0;
			LabelMies.TabStop = false;
			LabelMies.Text = "Mies";

			// +Panel1
			DataPanel.Name = "DataPanel";
			DataPanel.Location = new System.Drawing.Point(0, 20);
			DataPanel.Size = new System.Drawing.Size(328, 262);
			// +RowScroll
			DataScroll.Name = "DataScroll";
			DataScroll.Minimum = 0;
			DataScroll.Maximum = 1;
			DataScroll.Size = new System.Drawing.Size(20, 50);
			DataScroll.LargeChange = 1;
			DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// BrowseTable_8
			this.Controls.Add(LabelMies);
			this.Controls.Add(LabelPrzedmiot);
			this.Controls.Add(LabelStrKonta);
			this.Controls.Add(LabelZakl_);
			this.Controls.Add(LabelSt_kosz_);
			this.Controls.Add(LabelSlow_);
			this.Controls.Add(DataPanel);
			DataPanel.Controls.Add(DataScroll);
			this.Location = new System.Drawing.Point(10, 65);
			this.Size = new System.Drawing.Size(332, 286);
			DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(BrowseTable_8_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
