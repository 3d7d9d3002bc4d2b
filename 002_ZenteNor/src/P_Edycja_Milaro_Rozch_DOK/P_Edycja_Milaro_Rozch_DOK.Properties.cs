/*
 * Holds the form's state as public properties that the form exposes alongside its
 * IP_Edycja_Milaro_Rozch_DOK interface. Most bool and string values are backed by private fields,
 * and each has a dirty flag and a change event: a setter writes, flags and raises only when the
 * value really changes. Bool properties also have a companion _String property that converts text
 * through Language and then goes through the bool setter, so the flag and event logic lives in one
 * place. String properties normalise incoming text with Language.ZeroStr against a format before
 * comparing and storing it. A few get-only properties hand out data objects held in fields, and
 * Format* getters supply the format each value is shown or parsed with.
 */
using System.ComponentModel;
using System.Windows.Forms;

using KMPRuntime.Lang;

using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
	public partial class P_Edycja_Milaro_Rozch_DOK : Form, IP_Edycja_Milaro_Rozch_DOK
	{
		/// <summary>
		/// Hidden stops the Windows Forms designer from writing this runtime value into the
		/// generated designer code; every stateful property here is marked the same way, while the
		/// constant Format* getters are not.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_zapisz {
			// The getter returns the backing field directly, so a read never sets the dirty flag
			// or raises an event.
			get {
				return field_vs_zapisz;
			}
			set {
				// Guard against no-op writes: assigning the current value again, for example false
				// onto false, leaves the field, the dirty flag and the event untouched, so
				// handlers cannot loop by writing back the same value.
				if(field_vs_zapisz != value) {
					field_vs_zapisz = value;
					// The dirty flag is raised before the event, so a handler that checks it
					// already sees true; nothing in this file ever clears it.
					isDirty_vs_zapisz = true;
					// The null-conditional call skips the event when nobody has subscribed.
					// Handlers receive this form as sender and null instead of an EventArgs
					// instance, so they must not dereference the second argument.
					vs_zapiszChanged?.Invoke(this, null);
				}
			}
		}
		/// <summary>
		/// Text view of vs_zapisz; both directions go through Language with the same "X" argument
		/// that appears in the matching Format getter for the other flags.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_zapisz_String {
			get {
				// Reads through the vs_zapisz property rather than the field, so an override of
				// that property in a derived form is honoured here too.
				return Language.Str(vs_zapisz, "X" );
			}
			set {
				// Parsing lands in the vs_zapisz setter, so a text value that converts to the
				// current bool changes nothing, and a real change marks the flag dirty and raises
				// vs_zapiszChanged exactly once.
				vs_zapisz = Language.ValBool(value, "X", null, false);
			}
		}
		/// <summary>
		/// Constant format for vs_usun; a fresh literal is returned on every read and nothing can
		/// replace it at runtime short of overriding the virtual getter.
		/// </summary>
		public virtual string Formatvs_usun {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_usun {
			get {
				return field_vs_usun;
			}
			set {
				// Same change guard as vs_zapisz: only a different bool gets past this test.
				if(field_vs_usun != value) {
					field_vs_usun = value;
					isDirty_vs_usun = true;
					vs_usunChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_usun_String {
			get {
				// Converts the current vs_usun value to text each time it is read; no text is
				// cached.
				return Language.Str(vs_usun, "X" );
			}
			set {
				vs_usun = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatvs_jeden_zaklad {
			get {
				return "X";
			}
		}
		/// <summary>
		/// vs_jeden_zaklad follows the same guarded pattern with its own field, dirty flag and
		/// event, so changing it never touches the state of any other flag.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_jeden_zaklad {
			get {
				return field_vs_jeden_zaklad;
			}
			set {
				if(field_vs_jeden_zaklad != value) {
					field_vs_jeden_zaklad = value;
					isDirty_vs_jeden_zaklad = true;
					vs_jeden_zakladChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_jeden_zaklad_String {
			get {
				return Language.Str(vs_jeden_zaklad, "X" );
			}
			set {
				// Writing text here has the same effect as assigning the parsed bool to
				// vs_jeden_zaklad directly.
				vs_jeden_zaklad = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatvs_jedno_stanowisko {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_jedno_stanowisko {
			get {
				return field_vs_jedno_stanowisko;
			}
			set {
				// Each flag keeps its own dirty marker, so a caller can tell which of the values
				// changed, not merely that something did.
				if(field_vs_jedno_stanowisko != value) {
					field_vs_jedno_stanowisko = value;
					isDirty_vs_jedno_stanowisko = true;
					vs_jedno_stanowiskoChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_jedno_stanowisko_String {
			get {
				return Language.Str(vs_jedno_stanowisko, "X" );
			}
			set {
				vs_jedno_stanowisko = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatvs_czytac_dotacje {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_czytac_dotacje {
			get {
				return field_vs_czytac_dotacje;
			}
			set {
				// vs_czytac_dotacje uses the same compare-then-notify sequence; its handler runs
				// synchronously inside this setter, before control returns to whoever assigned the
				// value.
				if(field_vs_czytac_dotacje != value) {
					field_vs_czytac_dotacje = value;
					isDirty_vs_czytac_dotacje = true;
					vs_czytac_dotacjeChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_czytac_dotacje_String {
			get {
				return Language.Str(vs_czytac_dotacje, "X" );
			}
			set {
				vs_czytac_dotacje = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatvs_recz_mod_sezonu {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_recz_mod_sezonu {
			get {
				return field_vs_recz_mod_sezonu;
			}
			set {
				// If a vs_recz_mod_sezonuChanged handler assigns the property again with a
				// different value, the setter re-enters and raises the event again before the
				// first call finishes.
				if(field_vs_recz_mod_sezonu != value) {
					field_vs_recz_mod_sezonu = value;
					isDirty_vs_recz_mod_sezonu = true;
					vs_recz_mod_sezonuChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_recz_mod_sezonu_String {
			get {
				return Language.Str(vs_recz_mod_sezonu, "X" );
			}
			set {
				vs_recz_mod_sezonu = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatvs_bylo_czytanie {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_bylo_czytanie {
			get {
				return field_vs_bylo_czytanie;
			}
			set {
				// vs_bylo_czytanie: the field is written before the flag and the event, so a
				// handler reading the property always sees the new value.
				if(field_vs_bylo_czytanie != value) {
					field_vs_bylo_czytanie = value;
					isDirty_vs_bylo_czytanie = true;
					vs_bylo_czytanieChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_bylo_czytanie_String {
			get {
				return Language.Str(vs_bylo_czytanie, "X" );
			}
			set {
				vs_bylo_czytanie = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatvs_zablokowany {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_zablokowany {
			get {
				return field_vs_zablokowany;
			}
			set {
				// vs_zablokowany follows the same guarded pattern as the other flags.
				if(field_vs_zablokowany != value) {
					field_vs_zablokowany = value;
					isDirty_vs_zablokowany = true;
					vs_zablokowanyChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_zablokowany_String {
			get {
				return Language.Str(vs_zablokowany, "X" );
			}
			set {
				vs_zablokowany = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatvs_podpowiadac {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_podpowiadac {
			get {
				return field_vs_podpowiadac;
			}
			set {
				// vs_podpowiadac follows the same guarded pattern.
				if(field_vs_podpowiadac != value) {
					field_vs_podpowiadac = value;
					isDirty_vs_podpowiadac = true;
					vs_podpowiadacChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_podpowiadac_String {
			get {
				return Language.Str(vs_podpowiadac, "X" );
			}
			set {
				vs_podpowiadac = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatvs_czytaj_mpk {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_czytaj_mpk {
			get {
				return field_vs_czytaj_mpk;
			}
			set {
				// vs_czytaj_mpk follows the same guarded pattern.
				if(field_vs_czytaj_mpk != value) {
					field_vs_czytaj_mpk = value;
					isDirty_vs_czytaj_mpk = true;
					vs_czytaj_mpkChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_czytaj_mpk_String {
			get {
				return Language.Str(vs_czytaj_mpk, "X" );
			}
			set {
				vs_czytaj_mpk = Language.ValBool(value, "X", null, false);
			}
		}
		/// <summary>
		/// Get-only: the DataCena object in data_v_SUMA_WPBrutto is returned as is. There is no
		/// setter, dirty flag or event at this level, so the reference cannot be swapped through
		/// this property.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataCena v_SUMA_WPBrutto {
			get {
				return data_v_SUMA_WPBrutto;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataCena v_SUMA_UmPrzych {
			get {
				return data_v_SUMA_UmPrzych;
			}
		}
		/// <summary>
		/// Literal format that the KL_F3_Usun setter passes to Language.ZeroStr; the setter repeats
		/// the literal instead of reading this getter, so overriding this getter does not change
		/// how values are stored.
		/// </summary>
		public virtual string FormatKL_F3_Usun {
			get {
				return "XXXXXXX";
			}
		}
		/// <summary>
		/// String state whose stored value is always the result of Language.ZeroStr, never the raw
		/// text that was assigned.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_F3_Usun {
			get {
				return field_KL_F3_Usun;
			}
			set {
				// The comparison is made against the normalised value, so two different inputs
				// that ZeroStr maps to the same string count as no change and raise nothing.
				if(field_KL_F3_Usun != Language.ZeroStr(value, "XXXXXXX" )) {
					// ZeroStr is evaluated a second time to produce the value that is stored; the
					// comparison and the stored value come from separate calls with the same
					// arguments.
					field_KL_F3_Usun = Language.ZeroStr(value, "XXXXXXX" );
					isDirty_KL_F3_Usun = true;
					// Raised only after field_KL_F3_Usun holds the normalised text, so handlers
					// read the same value that a later getter call returns.
					KL_F3_UsunChanged?.Invoke(this, null);
				}
			}
		}
		/// <summary>
		/// Unlike the literal formats, this one comes from the field format_KL_F4_WartosciOdpis, so
		/// its value can differ at runtime.
		/// </summary>
		public virtual string FormatKL_F4_WartosciOdpis {
			get {
				return format_KL_F4_WartosciOdpis;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_F4_WartosciOdpis {
			get {
				return field_KL_F4_WartosciOdpis;
			}
			set {
				// The format field is read at the moment of assignment; changing
				// format_KL_F4_WartosciOdpis afterwards leaves the already stored value as it was
				// normalised, until the property is set again.
				if(field_KL_F4_WartosciOdpis != Language.ZeroStr(value, format_KL_F4_WartosciOdpis)) {
					field_KL_F4_WartosciOdpis = Language.ZeroStr(value, format_KL_F4_WartosciOdpis);
					isDirty_KL_F4_WartosciOdpis = true;
					KL_F4_WartosciOdpisChanged?.Invoke(this, null);
				}
			}
		}
		/// <summary>
		/// Field-backed format, like FormatKL_F4_WartosciOdpis; the KL_F6_Drukuj setter reads the
		/// same field.
		/// </summary>
		public virtual string FormatKL_F6_Drukuj {
			get {
				return format_KL_F6_Drukuj;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_F6_Drukuj {
			get {
				return field_KL_F6_Drukuj;
			}
			set {
				// Same normalise-compare-store sequence as KL_F4_WartosciOdpis, using
				// format_KL_F6_Drukuj.
				if(field_KL_F6_Drukuj != Language.ZeroStr(value, format_KL_F6_Drukuj)) {
					field_KL_F6_Drukuj = Language.ZeroStr(value, format_KL_F6_Drukuj);
					isDirty_KL_F6_Drukuj = true;
					KL_F6_DrukujChanged?.Invoke(this, null);
				}
			}
		}
		/// <summary>
		/// Literal format for KL_F7_Opis; the setter below repeats the same literal.
		/// </summary>
		public virtual string FormatKL_F7_Opis {
			get {
				return "XXXXXXX";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_F7_Opis {
			get {
				return field_KL_F7_Opis;
			}
			set {
				// KL_F7_Opis uses the same normalised comparison as KL_F3_Usun.
				if(field_KL_F7_Opis != Language.ZeroStr(value, "XXXXXXX" )) {
					field_KL_F7_Opis = Language.ZeroStr(value, "XXXXXXX" );
					isDirty_KL_F7_Opis = true;
					KL_F7_OpisChanged?.Invoke(this, null);
				}
			}
		}
		/// <summary>
		/// Field-backed format, which the KL_F8_Konta_MPK setter reads at assignment time.
		/// </summary>
		public virtual string FormatKL_F8_Konta_MPK {
			get {
				return format_KL_F8_Konta_MPK;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_F8_Konta_MPK {
			get {
				return field_KL_F8_Konta_MPK;
			}
			set {
				if(field_KL_F8_Konta_MPK != Language.ZeroStr(value, format_KL_F8_Konta_MPK)) {
					field_KL_F8_Konta_MPK = Language.ZeroStr(value, format_KL_F8_Konta_MPK);
					isDirty_KL_F8_Konta_MPK = true;
					KL_F8_Konta_MPKChanged?.Invoke(this, null);
				}
			}
		}
		/// <summary>
		/// Get-only accessor for the DataKRST object held in data_v_pam_KRST; it has no change
		/// tracking at this level.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKRST v_pam_KRST {
			get {
				return data_v_pam_KRST;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Indeks v_pamNrInw {
			get {
				return data_v_pamNrInw;
			}
		}
		public virtual string Formatvs_Zerowy {
			get {
				return "X";
			}
		}
		/// <summary>
		/// vs_Zerowy is a bool flag with the usual guard, dirty flag and event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_Zerowy {
			get {
				return field_vs_Zerowy;
			}
			set {
				if(field_vs_Zerowy != value) {
					field_vs_Zerowy = value;
					isDirty_vs_Zerowy = true;
					vs_ZerowyChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_Zerowy_String {
			get {
				return Language.Str(vs_Zerowy, "X" );
			}
			set {
				vs_Zerowy = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatv_pierwszy_raz {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_pierwszy_raz {
			get {
				return field_v_pierwszy_raz;
			}
			set {
				if(field_v_pierwszy_raz != value) {
					field_v_pierwszy_raz = value;
					isDirty_v_pierwszy_raz = true;
					v_pierwszy_razChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_pierwszy_raz_String {
			get {
				return Language.Str(v_pierwszy_raz, "X" );
			}
			set {
				v_pierwszy_raz = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatv_ma_cz_skl_ {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_ma_cz_skl_ {
			get {
				return field_v_ma_cz_skl_;
			}
			set {
				if(field_v_ma_cz_skl_ != value) {
					field_v_ma_cz_skl_ = value;
					isDirty_v_ma_cz_skl_ = true;
					v_ma_cz_skl_Changed?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_ma_cz_skl__String {
			get {
				return Language.Str(v_ma_cz_skl_, "X" );
			}
			set {
				v_ma_cz_skl_ = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatv_Czy_Nr_Unik_QUAMEVO {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_Czy_Nr_Unik_QUAMEVO {
			get {
				return field_v_Czy_Nr_Unik_QUAMEVO;
			}
			set {
				if(field_v_Czy_Nr_Unik_QUAMEVO != value) {
					field_v_Czy_Nr_Unik_QUAMEVO = value;
					isDirty_v_Czy_Nr_Unik_QUAMEVO = true;
					v_Czy_Nr_Unik_QUAMEVOChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Czy_Nr_Unik_QUAMEVO_String {
			get {
				return Language.Str(v_Czy_Nr_Unik_QUAMEVO, "X" );
			}
			set {
				v_Czy_Nr_Unik_QUAMEVO = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatv_Aktywny_wydruk_dok {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_Aktywny_wydruk_dok {
			get {
				return field_v_Aktywny_wydruk_dok;
			}
			set {
				if(field_v_Aktywny_wydruk_dok != value) {
					field_v_Aktywny_wydruk_dok = value;
					isDirty_v_Aktywny_wydruk_dok = true;
					v_Aktywny_wydruk_dokChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Aktywny_wydruk_dok_String {
			get {
				return Language.Str(v_Aktywny_wydruk_dok, "X" );
			}
			set {
				v_Aktywny_wydruk_dok = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatv_Drukuj {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_Drukuj {
			get {
				return field_v_Drukuj;
			}
			set {
				if(field_v_Drukuj != value) {
					field_v_Drukuj = value;
					isDirty_v_Drukuj = true;
					v_DrukujChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Drukuj_String {
			get {
				return Language.Str(v_Drukuj, "X" );
			}
			set {
				v_Drukuj = Language.ValBool(value, "X", null, false);
			}
		}
		/// <summary>
		/// Literal format shared, character for character, by the other vBtn* and vButtonDrukuj
		/// properties below.
		/// </summary>
		public virtual string FormatvBtnWartOdp {
			get {
				return "XXXXXXXXXX";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vBtnWartOdp {
			get {
				return field_vBtnWartOdp;
			}
			set {
				// vBtnWartOdp is normalised with its literal format before the comparison, so only
				// a different normalised result counts as a change.
				if(field_vBtnWartOdp != Language.ZeroStr(value, "XXXXXXXXXX" )) {
					field_vBtnWartOdp = Language.ZeroStr(value, "XXXXXXXXXX" );
					isDirty_vBtnWartOdp = true;
					vBtnWartOdpChanged?.Invoke(this, null);
				}
			}
		}
		public virtual string FormatvBtnKontaMPK {
			get {
				return "XXXXXXXXXX";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vBtnKontaMPK {
			get {
				return field_vBtnKontaMPK;
			}
			set {
				// vBtnKontaMPK follows the same normalised pattern.
				if(field_vBtnKontaMPK != Language.ZeroStr(value, "XXXXXXXXXX" )) {
					field_vBtnKontaMPK = Language.ZeroStr(value, "XXXXXXXXXX" );
					isDirty_vBtnKontaMPK = true;
					vBtnKontaMPKChanged?.Invoke(this, null);
				}
			}
		}
		public virtual string FormatvBtnOpis {
			get {
				return "XXXXXXXXXX";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vBtnOpis {
			get {
				return field_vBtnOpis;
			}
			set {
				// vBtnOpis follows the same normalised pattern.
				if(field_vBtnOpis != Language.ZeroStr(value, "XXXXXXXXXX" )) {
					field_vBtnOpis = Language.ZeroStr(value, "XXXXXXXXXX" );
					isDirty_vBtnOpis = true;
					vBtnOpisChanged?.Invoke(this, null);
				}
			}
		}
		public virtual string FormatvButtonDrukuj {
			get {
				return "XXXXXXXXXX";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonDrukuj {
			get {
				return field_vButtonDrukuj;
			}
			set {
				// vButtonDrukuj follows the same normalised pattern.
				if(field_vButtonDrukuj != Language.ZeroStr(value, "XXXXXXXXXX" )) {
					field_vButtonDrukuj = Language.ZeroStr(value, "XXXXXXXXXX" );
					isDirty_vButtonDrukuj = true;
					vButtonDrukujChanged?.Invoke(this, null);
				}
			}
		}
		/// <summary>
		/// A shorter literal than the vBtn* formats, which is the one used when normalising
		/// vButtonOK.
		/// </summary>
		public virtual string FormatvButtonOK {
			get {
				return "XXXXXXX";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK {
			get {
				return field_vButtonOK;
			}
			set {
				// vButtonOK follows the same normalised comparison and storage.
				if(field_vButtonOK != Language.ZeroStr(value, "XXXXXXX" )) {
					field_vButtonOK = Language.ZeroStr(value, "XXXXXXX" );
					isDirty_vButtonOK = true;
					vButtonOKChanged?.Invoke(this, null);
				}
			}
		}
		/// <summary>
		/// Get-only accessor for the DataTak_Nie_P object in data_vOK; it is distinct from the
		/// vButtonOK string and has no change event of its own.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vOK {
			get {
				return data_vOK;
			}
		}
		public virtual string Formatv_jest_T_Y_P {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_T_Y_P {
			get {
				return field_v_jest_T_Y_P;
			}
			set {
				if(field_v_jest_T_Y_P != value) {
					field_v_jest_T_Y_P = value;
					isDirty_v_jest_T_Y_P = true;
					v_jest_T_Y_PChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_T_Y_P_String {
			get {
				return Language.Str(v_jest_T_Y_P, "X" );
			}
			set {
				v_jest_T_Y_P = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatv_jest_DOTACJA {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_DOTACJA {
			get {
				return field_v_jest_DOTACJA;
			}
			set {
				// v_jest_DOTACJA is tracked independently of vs_czytac_dotacje; setting one never
				// updates the other.
				if(field_v_jest_DOTACJA != value) {
					field_v_jest_DOTACJA = value;
					isDirty_v_jest_DOTACJA = true;
					v_jest_DOTACJAChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_DOTACJA_String {
			get {
				return Language.Str(v_jest_DOTACJA, "X" );
			}
			set {
				v_jest_DOTACJA = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatv_jest_RODZ_WNP {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_RODZ_WNP {
			get {
				return field_v_jest_RODZ_WNP;
			}
			set {
				// v_jest_RODZ_WNP follows the same pattern.
				if(field_v_jest_RODZ_WNP != value) {
					field_v_jest_RODZ_WNP = value;
					isDirty_v_jest_RODZ_WNP = true;
					v_jest_RODZ_WNPChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_RODZ_WNP_String {
			get {
				return Language.Str(v_jest_RODZ_WNP, "X" );
			}
			set {
				v_jest_RODZ_WNP = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatv_jest_RODZ_DZIALALN {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_RODZ_DZIALALN {
			get {
				return field_v_jest_RODZ_DZIALALN;
			}
			set {
				// v_jest_RODZ_DZIALALN follows the same pattern.
				if(field_v_jest_RODZ_DZIALALN != value) {
					field_v_jest_RODZ_DZIALALN = value;
					isDirty_v_jest_RODZ_DZIALALN = true;
					v_jest_RODZ_DZIALALNChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_RODZ_DZIALALN_String {
			get {
				return Language.Str(v_jest_RODZ_DZIALALN, "X" );
			}
			set {
				v_jest_RODZ_DZIALALN = Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string Formatv_jest_S_S_G_W {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_S_S_G_W {
			get {
				return field_v_jest_S_S_G_W;
			}
			set {
				// v_jest_S_S_G_W follows the same pattern.
				if(field_v_jest_S_S_G_W != value) {
					field_v_jest_S_S_G_W = value;
					isDirty_v_jest_S_S_G_W = true;
					v_jest_S_S_G_WChanged?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_S_S_G_W_String {
			get {
				return Language.Str(v_jest_S_S_G_W, "X" );
			}
			set {
				v_jest_S_S_G_W = Language.ValBool(value, "X", null, false);
			}
		}
		/// <summary>
		/// Constant format getter for v_jest_RODZ_MAJATKU. Only this getter is in this part of the
		/// class; like the others, it is virtual and returns the literal on each read.
		/// </summary>
		public virtual string Formatv_jest_RODZ_MAJATKU {
			get {
				return "X";
			}
		}
	}
}
