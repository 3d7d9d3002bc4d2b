/*
 * Holds the form's state in change-tracked properties. Each setter compares the incoming value
 * with its backing field. Only when they differ does it store the value, set the matching isDirty
 * flag to true and raise the matching eventUpdate event with this as sender and null event
 * arguments. String setters pass the value through Language.ZeroStr with a mask before comparing
 * and storing, and the Format getters return those same masks. Each boolean has a _String
 * companion that converts through Language.Str and Language.ValBool, so string writes reuse the
 * boolean setter's dirty and event path.
 */
namespace ZenteNor.P_Edycja_Przesuniecie {
	using System;
	using System.ComponentModel;
	using KMPRuntime;
	using KMPRuntime.Lang;
	using RalsaDex;
	using ZenteNor.AllPrograms;
	
	public partial class P_Edycja_Przesuniecie : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Przesuniecie {
		/// <summary>
		/// Hidden keeps the Windows Forms designer from writing this runtime value into generated
		/// initialization code. The same attribute on the other properties serves the same purpose.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_F7_Opis {
			get {
				return field_KL_F7_Opis;
			}
			set {
				// Comparison and storage both use the ZeroStr result, so assigning a raw value
				// whose normalized form equals the stored field is a no-op: no dirty flag and no
				// event.
				if (field_KL_F7_Opis != Language.ZeroStr(value, "XXXXXXX"))  {
					field_KL_F7_Opis = Language.ZeroStr(value, "XXXXXXX");
					// The flag is only ever set here, never cleared. Once one change has happened,
					// assigning the old value back still leaves it true.
					isDirty_KL_F7_Opis = true;
					// The field is already updated, so a handler that reads KL_F7_Opis sees the
					// new value. Without the null check, raising with no subscribers would throw
					// NullReferenceException.
					if (eventUpdate_KL_F7_Opis != null) {
						eventUpdate_KL_F7_Opis(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// This mask is the same literal that the KL_F8_Konta_MPK setter passes to ZeroStr. If one
		/// changes, the other has to change with it to keep the advertised format and the stored
		/// value in step.
		/// </summary>
		public virtual string FormatKL_F8_Konta_MPK {
			get {
				return "XXXXXXXXXXXX";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_F8_Konta_MPK {
			get {
				return field_KL_F8_Konta_MPK;
			}
			set {
				// This follows the same normalize-compare-store pattern as KL_F7_Opis, but with
				// this property's own mask.
				if (field_KL_F8_Konta_MPK != Language.ZeroStr(value, "XXXXXXXXXXXX"))  {
					field_KL_F8_Konta_MPK = Language.ZeroStr(value, "XXXXXXXXXXXX");
					isDirty_KL_F8_Konta_MPK = true;
					if (eventUpdate_KL_F8_Konta_MPK != null) {
						eventUpdate_KL_F8_Konta_MPK(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// This is raised only from the KL_F8_Konta_MPK setter, after the field and dirty flag are
		/// updated.
		/// </summary>
		public event EventHandler eventUpdate_KL_F8_Konta_MPK;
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
				// Example: if the field is false and true is assigned, the field becomes true,
				// isDirty_vs_czytaj_mpk becomes true and the event fires. Assigning true again
				// changes nothing.
				if (field_vs_czytaj_mpk != value)  {
					field_vs_czytaj_mpk = value;
					isDirty_vs_czytaj_mpk = true;
					if (eventUpdate_vs_czytaj_mpk != null) {
						eventUpdate_vs_czytaj_mpk(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_czytaj_mpk_String {
			get {
				return Language.Str(vs_czytaj_mpk, "X");
			}
			set {
				// The write goes through the vs_czytaj_mpk setter rather than the field, so a
				// parsed value that differs from the current one still marks it dirty and raises
				// eventUpdate_vs_czytaj_mpk.
				vs_czytaj_mpk = Language.ValBool(value, "X", null, false);
			}
		}
		
		public event EventHandler eventUpdate_vs_czytaj_mpk;
		public virtual string Formatvs_czytaj_NrInw {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_czytaj_NrInw {
			get {
				return field_vs_czytaj_NrInw;
			}
			set {
				if (field_vs_czytaj_NrInw != value)  {
					field_vs_czytaj_NrInw = value;
					isDirty_vs_czytaj_NrInw = true;
					if (eventUpdate_vs_czytaj_NrInw != null) {
						eventUpdate_vs_czytaj_NrInw(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_czytaj_NrInw_String {
			get {
				return Language.Str(vs_czytaj_NrInw, "X");
			}
			set {
				// As with the other _String setters, parsing and change detection are delegated to
				// the boolean property. The last three ValBool arguments are the same in every
				// companion.
				vs_czytaj_NrInw = Language.ValBool(value, "X", null, false);
			}
		}
		
		public event EventHandler eventUpdate_vs_czytaj_NrInw;
		public virtual string Formatv_wiele_przerz {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_wiele_przerz {
			get {
				return field_v_wiele_przerz;
			}
			set {
				if (field_v_wiele_przerz != value)  {
					field_v_wiele_przerz = value;
					isDirty_v_wiele_przerz = true;
					if (eventUpdate_v_wiele_przerz != null) {
						eventUpdate_v_wiele_przerz(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_wiele_przerz_String {
			get {
				return Language.Str(v_wiele_przerz, "X");
			}
			set {
				v_wiele_przerz = Language.ValBool(value, "X", null, false);
			}
		}
		
		public event EventHandler eventUpdate_v_wiele_przerz;
		public virtual string Formatv_komunikaty {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_komunikaty {
			get {
				return field_v_komunikaty;
			}
			set {
				if (field_v_komunikaty != value)  {
					field_v_komunikaty = value;
					isDirty_v_komunikaty = true;
					if (eventUpdate_v_komunikaty != null) {
						eventUpdate_v_komunikaty(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_komunikaty_String {
			get {
				return Language.Str(v_komunikaty, "X");
			}
			set {
				v_komunikaty = Language.ValBool(value, "X", null, false);
			}
		}
		
		public event EventHandler eventUpdate_v_komunikaty;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNr_kolejny v_nrkol_przerz {
			get {
				return data_v_nrkol_przerz;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNr_kolejny v_ost_nr_kol_przrz {
			get {
				return data_v_ost_nr_kol_przrz;
			}
		}
		
		public virtual string FormatvNICDlaKomunikatu {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vNICDlaKomunikatu {
			get {
				return field_vNICDlaKomunikatu;
			}
			set {
				// The mask here is the one returned by FormatvNICDlaKomunikatu. Normalization
				// happens before the comparison, so only the normalized form is ever stored.
				if (field_vNICDlaKomunikatu != Language.ZeroStr(value, "X"))  {
					field_vNICDlaKomunikatu = Language.ZeroStr(value, "X");
					isDirty_vNICDlaKomunikatu = true;
					if (eventUpdate_vNICDlaKomunikatu != null) {
						eventUpdate_vNICDlaKomunikatu(this, null);
					}
				}
			}
		}
		
		public event EventHandler eventUpdate_vNICDlaKomunikatu;
		public virtual string Formatv_Aktywne_Wydr_dok_ {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_Aktywne_Wydr_dok_ {
			get {
				return field_v_Aktywne_Wydr_dok_;
			}
			set {
				if (field_v_Aktywne_Wydr_dok_ != value)  {
					field_v_Aktywne_Wydr_dok_ = value;
					isDirty_v_Aktywne_Wydr_dok_ = true;
					if (eventUpdate_v_Aktywne_Wydr_dok_ != null) {
						eventUpdate_v_Aktywne_Wydr_dok_(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Aktywne_Wydr_dok__String {
			get {
				return Language.Str(v_Aktywne_Wydr_dok_, "X");
			}
			set {
				v_Aktywne_Wydr_dok_ = Language.ValBool(value, "X", null, false);
			}
		}
		
		public event EventHandler eventUpdate_v_Aktywne_Wydr_dok_;
		public virtual string Formatv_drukuj {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_drukuj {
			get {
				return field_v_drukuj;
			}
			set {
				if (field_v_drukuj != value)  {
					field_v_drukuj = value;
					isDirty_v_drukuj = true;
					if (eventUpdate_v_drukuj != null) {
						eventUpdate_v_drukuj(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// The string form of v_drukuj round-trips through Language.Str and Language.ValBool with
		/// the same mask that Formatv_drukuj reports.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_drukuj_String {
			get {
				return Language.Str(v_drukuj, "X");
			}
			set {
				v_drukuj = Language.ValBool(value, "X", null, false);
			}
		}
		
		public event EventHandler eventUpdate_v_drukuj;
		public virtual string Formatv_wykazub {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_wykazub {
			get {
				return field_v_wykazub;
			}
			set {
				if (field_v_wykazub != value)  {
					field_v_wykazub = value;
					isDirty_v_wykazub = true;
					if (eventUpdate_v_wykazub != null) {
						eventUpdate_v_wykazub(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_wykazub_String {
			get {
				return Language.Str(v_wykazub, "X");
			}
			set {
				v_wykazub = Language.ValBool(value, "X", null, false);
			}
		}
		
		public event EventHandler eventUpdate_v_wykazub;
		/// <summary>
		/// This mask matches the one used for KL_F8_Konta_MPK, and v_Klawisz_F8_konta's setter
		/// normalizes with it.
		/// </summary>
		public virtual string Formatv_Klawisz_F8_konta {
			get {
				return "XXXXXXXXXXXX";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Klawisz_F8_konta {
			get {
				return field_v_Klawisz_F8_konta;
			}
			set {
				// A handler on eventUpdate_v_Klawisz_F8_konta that assigns another property runs
				// synchronously inside this setter. It can therefore set off that property's own
				// event before this setter returns.
				if (field_v_Klawisz_F8_konta != Language.ZeroStr(value, "XXXXXXXXXXXX"))  {
					field_v_Klawisz_F8_konta = Language.ZeroStr(value, "XXXXXXXXXXXX");
					isDirty_v_Klawisz_F8_konta = true;
					if (eventUpdate_v_Klawisz_F8_konta != null) {
						eventUpdate_v_Klawisz_F8_konta(this, null);
					}
				}
			}
		}
		
		public event EventHandler eventUpdate_v_Klawisz_F8_konta;
		/// <summary>
		/// The same mask literal is used by vKlawiszDruk's setter, vKlawiszOK's setter and the
		/// KL_F7_Opis setter.
		/// </summary>
		public virtual string FormatvKlawiszDruk {
			get {
				return "XXXXXXX";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vKlawiszDruk {
			get {
				return field_vKlawiszDruk;
			}
			set {
				if (field_vKlawiszDruk != Language.ZeroStr(value, "XXXXXXX"))  {
					field_vKlawiszDruk = Language.ZeroStr(value, "XXXXXXX");
					isDirty_vKlawiszDruk = true;
					if (eventUpdate_vKlawiszDruk != null) {
						eventUpdate_vKlawiszDruk(this, null);
					}
				}
			}
		}
		
		public event EventHandler eventUpdate_vKlawiszDruk;
		public virtual string FormatvKlawiszOK {
			get {
				return "XXXXXXX";
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vKlawiszOK {
			get {
				return field_vKlawiszOK;
			}
			set {
				// The same change-tracking applies as in vKlawiszDruk, with its own field, flag
				// and event.
				if (field_vKlawiszOK != Language.ZeroStr(value, "XXXXXXX"))  {
					field_vKlawiszOK = Language.ZeroStr(value, "XXXXXXX");
					isDirty_vKlawiszOK = true;
					if (eventUpdate_vKlawiszOK != null) {
						eventUpdate_vKlawiszOK(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P vOK {
			get {
				return data_vOK;
			}
		}
		
		/// <summary>
		/// This is raised only from the vKlawiszOK setter.
		/// </summary>
		public event EventHandler eventUpdate_vKlawiszOK;
		/// <summary>
		/// Each of these events is public and typed EventHandler, so subscribers attach the same
		/// way as to the events raised by the setters above.
		/// </summary>
		public event EventHandler eventUpdate_PAR_GrNum;
		public event EventHandler eventUpdate_PAR_MODYFIKACJA_DOK_;
		public event EventHandler eventUpdate_PAR_Calkowity;
		public event EventHandler eventUpdate_PAR_Przychod;
		public event EventHandler eventUpdate_PAR_Inny_Dok_;
		public event EventHandler eventUpdate_v_jest_KRST;
		public event EventHandler eventUpdate_v_jest_DSP;
		public event EventHandler eventUpdate_v_jest_KASTRA_uniq;
		public event EventHandler eventUpdate_v_jest_KASTRA_Nuniq;
		public event EventHandler eventUpdate_v_wzor_z_KASTRA;
		public event EventHandler eventUpdate_v_zwor_KRST;
		public event EventHandler eventUpdate_v_jest_ZAKLAD;
		public event EventHandler eventUpdate_v_jest_STANOWISKO;
		public event EventHandler eventUpdate_v_jest_MATER_ODPOW;
		public event EventHandler eventUpdate_v_jest_2_ZAKLAD;
		public event EventHandler eventUpdate_v_tylko_1_SyMod_Do;
		public event EventHandler eventUpdate_v_jest_2_STANOWISKO;
		public event EventHandler eventUpdate_v_jest_2_MATER_ODPOW;
		public event EventHandler eventUpdate_v_blad_PART;
		public event EventHandler eventUpdate_vs_zapisz;
		public event EventHandler eventUpdate_vs_usun;
		public event EventHandler eventUpdate_vs_jeden_zaklad;
		public event EventHandler eventUpdate_vs_jedno_1stanowisko;
		public event EventHandler eventUpdate_vs_jedno_2stanowisko;
		public event EventHandler eventUpdate_vs_bylo_czytanie;
		public event EventHandler eventUpdate_vs_zablokowany;
		public event EventHandler eventUpdate_vs_jest_rek_KASTRA;
		public event EventHandler eventUpdate_vs_ale_rozchodowany;
		public event EventHandler eventUpdate_vs_ale_ma_dokumenty;
		public event EventHandler eventUpdate_KL_F3_Usun;
		public event EventHandler eventUpdate_KL_F4_WartosciOdpis;
		public event EventHandler eventUpdate_KL_F6;
		/// <summary>
		/// The KL_F7_Opis setter raises this after storing the normalized value and setting
		/// isDirty_KL_F7_Opis.
		/// </summary>
		public event EventHandler eventUpdate_KL_F7_Opis;
	}
}
