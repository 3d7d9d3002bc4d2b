/*
 * Appends summary print records to the output object held two levels up the parent chain. It picks
 * among record layouts by a mode code and by three yes/no flags read three levels up. Run builds
 * an ExecutionControl, registers it on FormStack and calls RowLoadData and RowInitialize in a loop
 * until RowLoadData returns false, then calls Terminate and unregisters. Mode "Z" writes one
 * per-unit line from the parent's v_ZAK_* amounts. Mode "O" writes totals from the v_OG_* amounts
 * between dash separators: it first starts a Pocz_STRONY_1 task when the page is short of lines,
 * then advances the shared line counter v_NR_Lini. PAR_Co, the only registered field, is exposed
 * through a FieldStack with change tracking.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW {
	public class Ogolem {

		/// <summary>
		/// Created fresh on every Run and kept on FormStack.Stack only while the loop and Terminate
		/// run. RowLoadData uses its CurrentDataRow to end the loop once a row has been loaded, and
		/// sets DisableKeys around each load.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry built by RegisterFields in both constructors. Through the name "PAR Co"
		/// it lets outside code read PAR_Co, set it with the change event, set it raw, and query
		/// its dirty flag.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Record objects for every layout RowInitialize can write. Run creates them with this as
		/// owner before the loop and sets them to null after it. RowInitialize itself passes the
		/// record types to Append by typeof, not these instances.
		/// </summary>
		private Report_Ogolem_Zaklad_szeroki_3_2 textDataOgolem_Zaklad_szeroki_3_2;
		private Report_Ogolem_Zaklad_szeroki_1_3 textDataOgolem_Zaklad_szeroki_1_3;
		private Report_Ogolem_Zaklad_waski_6_2 textDataOgolem_Zaklad_waski_6_2;
		private Report_Ogolem_Zaklad_waski_2_3 textDataOgolem_Zaklad_waski_2_3;
		private Report_Ogolem_Ogolem_WNP_szeroki_2 textDataOgolem_Ogolem_WNP_szeroki_2;
		private Report_Ogolem_Ogolem_ST_szeroki_2 textDataOgolem_Ogolem_ST_szeroki_2;
		private Report_Ogolem_Ogolem_szeroki_3 textDataOgolem_Ogolem_szeroki_3;
		private Report_Ogolem_Ogolem_WNP_waski_2 textDataOgolem_Ogolem_WNP_waski_2;
		private Report_Ogolem_Ogolem_ST_waski_2 textDataOgolem_Ogolem_ST_waski_2;
		private Report_Ogolem_Ogolem_waski_2 textDataOgolem_Ogolem_waski_2;
		/// <summary>
		/// Holds the most recently started page task from any page check in RowInitialize, so that
		/// Terminate, CloseForm and ProcessKeys can forward to it. It stays null when no page check
		/// fired.
		/// </summary>
		public Pocz_STRONY_1 TaskPocz_STRONY_1;


		/// <summary>
		/// Leaves parent null. RowInitialize dereferences parent for modes "Z" and "O", so an
		/// instance that prints must come from the Wydruk constructor or Provide.
		/// </summary>
		public Ogolem() {

			RegisterFields();
		}

        ////////////////////////////////////////////////////////////
		// Zakres uniwersalny
		// Dane wejściowe oraz wyjściowe z zadania
		private const string format_PAR_Co = "X";
		/// <summary>
		/// Starts as the ZeroStr normalization of an empty value under the same "X" picture that
		/// the setter and Run(String) apply.
		/// </summary>
		public string field_PAR_Co = Language.ZeroStr("", "X");
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Wydruk parent;
		/// <summary>
		/// Stores the owning Wydruk. Through it RowInitialize reaches the amounts (parent), the
		/// output sink (parent.parent), and the print settings and line counter
		/// (parent.parent.parent).
		/// </summary>
		public Ogolem(Wydruk parentControl) {
			
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Picture that Run(String) uses to normalize the incoming mode value; it is the same "X"
		/// that the setter passes to ZeroStr.
		/// </summary>
		public virtual string FormatPAR_Co {
			get {
				return format_PAR_Co;
			}
		} public virtual string PAR_Co {
			get {
				return field_PAR_Co;
			}
			// Compares the normalized value with the stored one. Assigning a value that normalizes
			// to the current one therefore neither sets the dirty flag nor raises
			// eventUpdate_PAR_Co.
			set {
				if (field_PAR_Co != Language.ZeroStr(value, "X")) {
					field_PAR_Co = Language.ZeroStr(value, "X");
					isDirty_PAR_Co = true;
					// Raised with this as sender and null args after the new value and the dirty
					// flag are stored, so handlers see the updated state.
					if (eventUpdate_PAR_Co != null) eventUpdate_PAR_Co(this, null);
				}
			}
		}

		/////////////////////////
		// Rejestracja zmiennych

		public bool isDirty_PAR_Co;
		/// <summary>
		/// Only the PAR_Co setter raises this; Run(String) and the FieldStack raw setter write
		/// field_PAR_Co directly and skip it. The matching isDirty_PAR_Co is cleared by ResetDirty
		/// on every RowLoadData call that reaches DataInitialize.
		/// </summary>
		public event EventHandler eventUpdate_PAR_Co;

		///////////////////////////////
		// Rejestr zmiennych w FieldStack
		private void RegisterFields() {

			// Replaces any earlier registry, so each constructor ends with one bound to this
			// instance.
			reflect = new FieldStack(this, false);
			// Delegates in order: a getter through the property; a setter through the property,
			// which normalizes, marks dirty and raises the event; a raw setter straight to the
			// field with no normalization or event; and the dirty-flag reader. Both setters cast
			// to String, which throws InvalidCastException for a non-string value.
			reflect.Register("PAR Co", null, typeof(String), delegate { return PAR_Co;}, delegate(Object val) { PAR_Co = (String)val; }, delegate(Object val) { field_PAR_Co = (String)val; }, delegate { return isDirty_PAR_Co;});
		}

		/////////////////////////////////////
		// Odświeża znaczniki czy była zmiana forma
		private void ResetDirty() {
			
			// Called from RowLoadData after every data load, so the flag reflects only changes
			// made after the latest load.
			isDirty_PAR_Co = false;
		}

 		////////////////////////////////////////////////////////////
		// Zakres uniwersalny
		// Forma
		public static Ogolem Provide(Wydruk parentControl) {

			// Factory equivalent to the Wydruk constructor; RowInitialize uses the Provide of
			// Pocz_STRONY_1, which has the same shape.
			return new Ogolem(parentControl);
		}

		//////////////////////////
		// Wiersze programu
		private void RowInitialize() {

			// Mode "Z" writes one line for the current unit, with no page check and no line
			// counting here. Modes other than "Z" and "O" write nothing.
			if (Strings.StrEquals(PAR_Co, "Z")) {

				// Wide layouts; the false test further down selects the narrow ones. Within each
				// width, both P_WNP and P_ST true gives a combined record, exactly one true gives
				// a single-register record, and both false writes nothing.
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P.Equals(true)) {

					if (parent.parent.parent.P_WNP.Tak_Nie_P.Equals(true) && parent.parent.parent.P_ST.Tak_Nie_P.Equals(true)) {
						// Combined wide record: the unit code and name, then three blocks of
						// twelve values for ST, WNP and the unit total. Each block runs WP_BO,
						// Um_BO, WP_Milaro, Um_Milaro, WP_Roz, Um_Roz, UmBiez, Brutto, UmNarast,
						// Netto, the Um percentage, and a marker that is "*" when Brutto is below
						// UmNarast. For example, Brutto 1000.00 with UmNarast 1200.00 gives "*",
						// while equal values give an empty marker.
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_szeroki_3_2), new object[] {Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0"), Language.Str(parent.v_NaZak.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_ZAK_ST_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Um.S_Procent, "###.##"), Language.Str(parent.v_ZAK_ST_Brutto.S_Kwota < parent.v_ZAK_ST_UmNarast.S_Kwota? "*": "", "X"), Language.Str(parent.v_ZAK_WNP_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Um.S_Procent, "###.##"), Language.Str(parent.v_ZAK_WNP_Brutto.S_Kwota < parent.v_ZAK_WNP_UmNarast.S_Kwota? "*": "", "X"), Language.Str(parent.v_ZAK_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um.S_Procent, "###.##"), Language.Str(parent.v_ZAK_Brutto.S_Kwota < parent.v_ZAK_UmNarast.S_Kwota? "*": "", "X")}, new object[0], new object[0]);
					}
	
					// True when exactly one of P_WNP and P_ST is true.
					if ((parent.parent.parent.P_WNP.Tak_Nie_P.Equals(true) && parent.parent.parent.P_ST.Tak_Nie_P.Equals(false)) || (parent.parent.parent.P_ST.Tak_Nie_P.Equals(true) && parent.parent.parent.P_WNP.Tak_Nie_P.Equals(false))) {
						// Single-register wide record. The third value is " ST" or "WNP" depending
						// on which flag is set, and the amounts come from the combined v_ZAK_*
						// fields. The "*" marker, however, compares Brutto with UmNarast of the
						// chosen register only (v_ZAK_ST_* or v_ZAK_WNP_*). Inside this block the
						// empty-label and empty-marker fallbacks cannot be reached.
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_szeroki_1_3), new object[] {Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0"), Language.Str(parent.v_NaZak.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.P_ST.Tak_Nie_P.Equals(true) && parent.parent.parent.P_WNP.Tak_Nie_P.Equals(false))? " ST":(parent.parent.parent.P_ST.Tak_Nie_P.Equals(false) && parent.parent.parent.P_WNP.Tak_Nie_P.Equals(true))? "WNP": "", "XXX"), Language.Str(parent.v_ZAK_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um.S_Procent, "###.##"), Language.Str((parent.parent.parent.P_ST.Tak_Nie_P.Equals(true) && parent.parent.parent.P_WNP.Tak_Nie_P.Equals(false))? parent.v_ZAK_ST_Brutto.S_Kwota < parent.v_ZAK_ST_UmNarast.S_Kwota? "*": "": (parent.parent.parent.P_ST.Tak_Nie_P.Equals(false) && parent.parent.parent.P_WNP.Tak_Nie_P.Equals(true))? parent.v_ZAK_WNP_Brutto.S_Kwota < parent.v_ZAK_WNP_UmNarast.S_Kwota? "*": "": "", "X")}, new object[0], new object[0]);
					}
				
				}

				// Narrow layouts, under the same flag rules as the wide ones.
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P.Equals(false)) {

					if (parent.parent.parent.P_WNP.Tak_Nie_P.Equals(true) && parent.parent.parent.P_ST.Tak_Nie_P.Equals(true)) {
						// Combined narrow record with the same sources as the wide one. Each
						// twelve-value block lists WP_BO, WP_Milaro, WP_Roz, UmBiez, Brutto,
						// Netto, the percentage and the marker first, then Um_BO, Um_Milaro,
						// Um_Roz and UmNarast.
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_waski_6_2), new object[] {Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0"), Language.Str(parent.v_NaZak.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_ZAK_ST_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Um.S_Procent, "###.##"), Language.Str(parent.v_ZAK_ST_Brutto.S_Kwota < parent.v_ZAK_ST_UmNarast.S_Kwota? "*": "", "X"), Language.Str(parent.v_ZAK_ST_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Um.S_Procent, "###.##"), Language.Str(parent.v_ZAK_WNP_Brutto.S_Kwota < parent.v_ZAK_WNP_UmNarast.S_Kwota? "*": "", "X"), Language.Str(parent.v_ZAK_WNP_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um.S_Procent, "###.##"), Language.Str(parent.v_ZAK_Brutto.S_Kwota < parent.v_ZAK_UmNarast.S_Kwota? "*": "", "X"), Language.Str(parent.v_ZAK_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmNarast.S_Kwota, "N#########.##C")}, new object[0], new object[0]);
 					}

					if ((parent.parent.parent.P_WNP.Tak_Nie_P.Equals(true) && parent.parent.parent.P_ST.Tak_Nie_P.Equals(false)) || (parent.parent.parent.P_ST.Tak_Nie_P.Equals(true) && parent.parent.parent.P_WNP.Tak_Nie_P.Equals(false))) {
						// Narrow counterpart of the single-register record, with the same label
						// and marker rules and the four Um amounts moved after the marker.
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_waski_2_3), new object[] {Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0"), Language.Str(parent.v_NaZak.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.P_ST.Tak_Nie_P.Equals(true) && parent.parent.parent.P_WNP.Tak_Nie_P.Equals(false))? " ST":(parent.parent.parent.P_ST.Tak_Nie_P.Equals(false) && parent.parent.parent.P_WNP.Tak_Nie_P.Equals(true))? "WNP": "", "XXX"), Language.Str(parent.v_ZAK_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um.S_Procent, "###.##"), Language.Str((parent.parent.parent.P_ST.Tak_Nie_P.Equals(true) && parent.parent.parent.P_WNP.Tak_Nie_P.Equals(false))? parent.v_ZAK_ST_Brutto.S_Kwota < parent.v_ZAK_ST_UmNarast.S_Kwota? "*": "": (parent.parent.parent.P_ST.Tak_Nie_P.Equals(false) && parent.parent.parent.P_WNP.Tak_Nie_P.Equals(true))? parent.v_ZAK_WNP_Brutto.S_Kwota < parent.v_ZAK_WNP_UmNarast.S_Kwota? "*": "": "", "X"), Language.Str(parent.v_ZAK_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmNarast.S_Kwota, "N#########.##C")}, new object[0], new object[0]);
					}

				}
			}

			// Mode "O" writes the overall totals. In each width exactly one of the two blocks
			// runs, because the second tests that at least one flag is false. Each block checks
			// page room first, appends a dash separator before each group, and then adds its own
			// line count to v_NR_Lini.
			if (Strings.StrEquals(PAR_Co, "O")) {

				// Wide totals use the *_szeroki_* records in the paired order WP then Um for each
				// of BO, Milaro and Roz.
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P.Equals(true)) {

					// OGÓŁEM - szeroki, dwa rejestry
					if (parent.parent.parent.P_WNP.Tak_Nie_P.Equals(true) && parent.parent.parent.P_ST.Tak_Nie_P.Equals(true)) {


						// Dzielenie na strony wydruku
						if (parent.parent.parent.v_NR_Lini + 8 > parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
							
							// Starts a new page task when the lines needed would pass the page
							// length. With DL_strony_wydruku 60 and v_NR_Lini 53, 53 + 8 = 61 > 60
							// starts one; with v_NR_Lini 52 the sum is 60, which still fits. The
							// new Pocz_STRONY_1 replaces any earlier one held in
							// TaskPocz_STRONY_1.
							TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
							TaskPocz_STRONY_1.Run();
						}


						// Separator of as many dashes as P_szerokosc_wydruku, passed through a
						// fixed picture.
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__5), new object[] {Language.Str(Strings.Repeat("-",parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
						// ST totals come first, then WNP totals, then the overall totals, each
						// preceded by a separator: six appended records in all.
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_ST_szeroki_2), new object[] {Language.Str(parent.v_OG_ST_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota < parent.v_OG_ST_UmNarast.S_Kwota? "*": "", "X")}, new object[0], new object[0]);
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__5), new object[] {Language.Str(Strings.Repeat("-",parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_WNP_szeroki_2), new object[] {Language.Str(parent.v_OG_WNP_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota < parent.v_OG_WNP_UmNarast.S_Kwota? "*": "", "X")}, new object[0], new object[0]);
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__5), new object[] {Language.Str(Strings.Repeat("-",parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
						// After this overall totals record, v_NR_Lini grows by 6, one per appended
						// record, while the page check above reserves 8.
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_szeroki_3), new object[] {Language.Str(parent.v_OG_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_Brutto.S_Kwota < parent.v_OG_UmNarast.S_Kwota ? "*" : "", "X")}, new object[0], new object[0]);
						// Linie raportu
						parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 6;

					}


					// OGÓŁEM - szeroki, jeden rejestr
					if (parent.parent.parent.P_WNP.Tak_Nie_P.Equals(false) || parent.parent.parent.P_ST.Tak_Nie_P.Equals(false)) {


						// Dzielenie na strony wydruku
						if (parent.parent.parent.v_NR_Lini + 4 > parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
							
							// The threshold here is 4 lines, against a counter step of 2.
							TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
							TaskPocz_STRONY_1.Run();
						}


						// Written even when both flags are false. In that case no register record
						// follows, yet v_NR_Lini still grows by 2.
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__5), new object[] {Language.Str(Strings.Repeat("-",parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);


						// ST
						if (parent.parent.parent.P_ST.Tak_Nie_P.Equals(true)) {
							// Only the register whose flag is true is printed here; no overall
							// totals record appears in this case.
							parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_ST_szeroki_2), new object[] {Language.Str(parent.v_OG_ST_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota < parent.v_OG_ST_UmNarast.S_Kwota? "*": "", "X")}, new object[0], new object[0]);
						}

						// WNP
						if (parent.parent.parent.P_WNP.Tak_Nie_P.Equals(true)) {
							// At most one of the ST and WNP records is written, since this block
							// runs only when at least one flag is false.
							parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_WNP_szeroki_2), new object[] {Language.Str(parent.v_OG_WNP_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota < parent.v_OG_WNP_UmNarast.S_Kwota? "*": "", "X")}, new object[0], new object[0]);
						}

						// Linie raportu
						parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 2;
					}
				}

				// Narrow totals use the *_waski_2 records, and their counter steps are larger than
				// the wide ones for the same set of records.
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P.Equals(false)) {

					// OGÓŁEM - wąski, dwa rejestry
					if (parent.parent.parent.P_WNP.Tak_Nie_P.Equals(true) && parent.parent.parent.P_ST.Tak_Nie_P.Equals(true)) {


						// Dzielenie na strony wydruku
						if (parent.parent.parent.v_NR_Lini + 11 > parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
							
							// The narrow two-register check reserves 11 lines.
							TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
							TaskPocz_STRONY_1.Run();
						}


						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__5), new object[] {Language.Str(Strings.Repeat("-",parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
						// Same values as the wide ST line, reordered for the narrow record: value
						// columns first, then Um_BO, Um_Milaro, Um_Roz and UmNarast.
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_ST_waski_2), new object[] {Language.Str(parent.v_OG_ST_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota < parent.v_OG_ST_UmNarast.S_Kwota? "*": "", "X"), Language.Str(parent.v_OG_ST_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmNarast.S_Kwota, "N#########.##C")}, new object[0], new object[0]);
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__5), new object[] {Language.Str(Strings.Repeat("-",parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
						// WNP totals, in the same narrow order as the ST record above.
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_WNP_waski_2), new object[] {Language.Str(parent.v_OG_WNP_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota < parent.v_OG_WNP_UmNarast.S_Kwota? "*": "", "X"), Language.Str(parent.v_OG_WNP_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmNarast.S_Kwota, "N#########.##C")}, new object[0], new object[0]);
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__5), new object[] {Language.Str(Strings.Repeat("-",parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
						// Overall totals, in the narrow order.
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_waski_2), new object[] {Language.Str(parent.v_OG_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_Brutto.S_Kwota < parent.v_OG_UmNarast.S_Kwota? "*": "", "X"), Language.Str(parent.v_OG_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_UmNarast.S_Kwota, "N#########.##C")}, new object[0], new object[0]);
						// Adds 9 for the six records appended in this block, against 6 for the
						// wide counterpart.
						parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 9;


					}


					// OGÓŁEM - wąski, jeden rejestr
					if (parent.parent.parent.P_WNP.Tak_Nie_P.Equals(false) || parent.parent.parent.P_ST.Tak_Nie_P.Equals(false)) {
						

						// Dzielenie na strony wydruku
						if (parent.parent.parent.v_NR_Lini + 5 > parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
							
							// The narrow one-register check reserves 5 lines; the block then adds
							// 3 to v_NR_Lini.
							TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
							TaskPocz_STRONY_1.Run();
						}


						// As in the wide case, the separator and the 3-line step apply even with
						// both flags false.
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__5), new object[] {Language.Str(Strings.Repeat("-",parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);


						// ST
						if (parent.parent.parent.P_ST.Tak_Nie_P.Equals(true)) {
							// Only one of this record and the WNP record below can be written
							// here.
							parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_ST_waski_2), new object[] {Language.Str(parent.v_OG_ST_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota < parent.v_OG_ST_UmNarast.S_Kwota? "*": "", "X"), Language.Str(parent.v_OG_ST_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmNarast.S_Kwota, "N#########.##C")}, new object[0], new object[0]);
						}


						// WNP
						if (parent.parent.parent.P_WNP.Tak_Nie_P.Equals(true)) {
							parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_WNP_waski_2), new object[] {Language.Str(parent.v_OG_WNP_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota < parent.v_OG_WNP_UmNarast.S_Kwota? "*": "", "X"), Language.Str(parent.v_OG_WNP_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmNarast.S_Kwota, "N#########.##C")}, new object[0], new object[0]);
						}
						

						// Linie raportu
						parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 3;
					}
				}
			} 	
		}
	

		////////////////////////////////////////////////////////////
		// Zakres uniwersalny

		/////////////////////////////////
		// Run
		public virtual void Run() {

			// A new control is created on each Run, so the CurrentDataRow checks in RowLoadData
			// start from that control's initial state.
			executionControl = new ExecutionControl('M', true, true, true, true);

			// The record objects are created before the control is registered and before any row
			// is processed.
			textDataOgolem_Zaklad_szeroki_3_2 = new Report_Ogolem_Zaklad_szeroki_3_2(this);
			textDataOgolem_Zaklad_szeroki_1_3 = new Report_Ogolem_Zaklad_szeroki_1_3(this);
			textDataOgolem_Zaklad_waski_6_2 = new Report_Ogolem_Zaklad_waski_6_2(this);
			textDataOgolem_Zaklad_waski_2_3 = new Report_Ogolem_Zaklad_waski_2_3(this);
			textDataOgolem_Ogolem_WNP_szeroki_2 = new Report_Ogolem_Ogolem_WNP_szeroki_2(this);
			textDataOgolem_Ogolem_ST_szeroki_2 = new Report_Ogolem_Ogolem_ST_szeroki_2(this);
			textDataOgolem_Ogolem_szeroki_3 = new Report_Ogolem_Ogolem_szeroki_3(this);
			textDataOgolem_Ogolem_WNP_waski_2 = new Report_Ogolem_Ogolem_WNP_waski_2(this);
			textDataOgolem_Ogolem_ST_waski_2 = new Report_Ogolem_Ogolem_ST_waski_2(this);
			textDataOgolem_Ogolem_waski_2 = new Report_Ogolem_Ogolem_waski_2(this);

			// The control stays on FormStack.Stack through the whole loop and Terminate, and is
			// removed only after Terminate returns.
			FormStack.Stack.Add(executionControl);

			// RowLoadData both loads a row and decides whether to continue. If the new control's
			// CurrentDataRow starts at -1, the first call loads row 0 and returns true. The second
			// call returns false because CurrentDataRow is then 0, so the body runs once.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {

				RowInitialize();

				// Called after each row's records have been appended.
				executionControl.ApplicationEvents();

			}


			// Forwards to the page task, if one was started during the loop.
			Terminate();
			FormStack.Stack.Remove(executionControl);

			// After this, the record fields stay null until the next Run.
			textDataOgolem_Zaklad_szeroki_3_2 = null;
			textDataOgolem_Zaklad_szeroki_1_3 = null;
			textDataOgolem_Zaklad_waski_6_2 = null;
			textDataOgolem_Zaklad_waski_2_3 = null;
			textDataOgolem_Ogolem_WNP_szeroki_2 = null;
			textDataOgolem_Ogolem_ST_szeroki_2 = null;
			textDataOgolem_Ogolem_szeroki_3 = null;
			textDataOgolem_Ogolem_WNP_waski_2 = null;
			textDataOgolem_Ogolem_ST_waski_2 = null;
			textDataOgolem_Ogolem_waski_2 = null;
		}

		/////////////////////////////////
		// Initialize with parameters
		public virtual void Run(String ParamPAR_Co) {

			// Writes the field directly, so the mode is normalized with FormatPAR_Co but
			// isDirty_PAR_Co and eventUpdate_PAR_Co are left untouched. RowLoadData clears the
			// dirty flag in any case.
			field_PAR_Co = Language.ZeroStr(ParamPAR_Co, FormatPAR_Co);

			Run();
		}

		/////////////////////////////////
		// Terminate
		public virtual void Terminate() {

			// Only the latest page task is forwarded; earlier ones already replaced in
			// TaskPocz_STRONY_1 are not reached.
			if (TaskPocz_STRONY_1 != null) TaskPocz_STRONY_1.Terminate();
		}

		/////////////////////////////////
		// Close
		public virtual void CloseForm() {

			// Forwards the close to the latest page task; this class closes nothing of its own.
			if (TaskPocz_STRONY_1 != null) TaskPocz_STRONY_1.CloseForm();
		}

		/// <summary>
		/// Returns false without loading once CurrentDataRow differs from -1. Otherwise it loads
		/// through DataInitialize, records RowNumber as the current row and returns the load
		/// result.
		/// </summary>
		public virtual Boolean RowLoadData(int RowNumber) {

			// Keys stay disabled for the duration of the load and are re-enabled on both return
			// paths.
			executionControl.DisableKeys = true;
				
			Boolean loadStatus;
			if (executionControl.CurrentDataRow != -1 && true) {
				executionControl.DisableKeys = false;
				return false;
			}
			// DataInitialize returns true for any row number, so a load that gets this far always
			// succeeds.
			loadStatus = DataInitialize(RowNumber);

			// Set before the result is examined; this is what makes the next call take the early
			// return.
			executionControl.CurrentDataRow = RowNumber;

			// The dirty flags are cleared whichever way the load went.
			if (loadStatus) {
				ResetDirty();
			} else {
				ResetDirty();
			}

			executionControl.DisableKeys = false;

			return loadStatus;	
		}

		/// <summary>
		/// Reads no data source; any RowNumber counts as loaded.
		/// </summary>
		private Boolean DataInitialize(int RowNumber) {

			return true;
		}

		////////////////////////////////
		//ProcessKeys
		public virtual bool ProcessKeys(bool sendKeyBack) {

			// Passes sendKeyBack on to the page task and ignores its result.
			if (TaskPocz_STRONY_1 != null) TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);
	
			// Always reports the key as not handled here.
			return false;
		}
	}
}
