#pragma warning disable 109
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;


namespace ZenteNor.PlusWydruk_kartotek_def_MENU {
public partial class DopiszMod_ : System.Windows.Forms.Form {
	/// <summary>
	/// Format string passed to both Language.Str and Language.ValBool in PAR_Modyfikacja_String, so
	/// text written out and text read back use the same format.
	/// </summary>
	private const string format_PAR_Modyfikacja = "X";
	/// <summary>
	/// Seven-character format that Language.ZeroStr applies to every value stored in field_vOK,
	/// including the initial empty string.
	/// </summary>
	private const string format_vOK = @"XXXXXXX";
	public KMPRuntime.Flow.ExecutionControl executionControl;

	public KMPRuntime.Lang.FieldStack reflect;
	/// <summary>
	/// Backing store for PAR_Modyfikacja. It is public, so writing it directly skips the dirty flag
	/// and the update event that the property setter provides.
	/// </summary>
	public bool field_PAR_Modyfikacja;
	/// <summary>
	/// Set to true by the PAR_Modyfikacja setter only when the value actually changes. Assigning
	/// the value already held leaves it as it was.
	/// </summary>
	public bool isDirty_PAR_Modyfikacja;
	/// <summary>
	/// Set to true by the vOK setter only when the normalized new value differs from the stored
	/// one.
	/// </summary>
	public bool isDirty_vOK;

	/// <summary>
	/// Owning Browse form. The parameterless constructor leaves it null, so code reaching through
	/// it must allow for that case.
	/// </summary>
	[KMPRuntime.Attribute.ParentProgram(false, true)]
	public ZenteNor.PlusWydruk_kartotek_def_MENU.Browse parent;

	public ZenteNor.PlusWydruk_kartotek_def_MENU.Wczytaj_40 TaskWczytaj_40;
	public ZenteNor.PlusWydruk_kartotek_def_MENU.Zapisz TaskZapisz;

	public ZenteNor.AllPrograms.IPlusUstaw_domyslna_PROC ProgPlusUstaw_domyslna_PROC;


	private System.ComponentModel.IContainer components;

	/// <summary>
	/// Labels and editors are declared in pairs in layout order. Most editor names embed the VE_
	/// property they relate to and its data type, for example EditVE_Nazwa_Nazwa with VE_Nazwa of
	/// type DataNazwa, while EditEmpty_Name names no VE_ property.
	/// </summary>
	public KMPRuntime.UI.WideLabel LabelOperator;
	public KMPRuntime.UI.TextEditor EditEmpty_Name;
	public KMPRuntime.UI.WideLabel LabelSymbol;
	public KMPRuntime.UI.TextEditor EditVE_Opcja_Operator;
	public KMPRuntime.UI.WideLabel LabelNazwa;
	public KMPRuntime.UI.TextEditor EditVE_Nazwa_Nazwa;
	public KMPRuntime.UI.WideLabel LabelDomyslna;
	public KMPRuntime.UI.TextEditor EditVE_Domyslny_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelOpis_kartoteki;
	public KMPRuntime.UI.TextEditor EditVE_Opis_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelGosp_wykorz_;
	public KMPRuntime.UI.TextEditor EditVE_Gosp_wykorz_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelOdpisy_fakt_mies_;
	public KMPRuntime.UI.TextEditor EditVE_Odpisy_fakt_mies_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelWymiar;
	public KMPRuntime.UI.TextEditor EditVE_Wymiar_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelTyp;
	public KMPRuntime.UI.TextEditor EditVE_Typ_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelParametry_odpisow;
	public KMPRuntime.UI.TextEditor EditVE_Parametry_odpis_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelKonstrukcja;
	public KMPRuntime.UI.TextEditor EditVE_Konstr_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelRodzaj_i_grupa_WNP;
	public KMPRuntime.UI.TextEditor EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelPotenc_stawki;
	public KMPRuntime.UI.TextEditor EditVE_Potencjalne_stawk_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelWyposazenie;
	public KMPRuntime.UI.TextEditor EditVE_Wyposazenie_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelSezonowosc;
	public KMPRuntime.UI.TextEditor EditVE_Zezonowosc_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelDekretacja_kont_MPK;
	public KMPRuntime.UI.TextEditor EditVE_Dekretacja_kont_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelInwentaryzacja;
	public KMPRuntime.UI.TextEditor EditVE_Inwenatr_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelIlosc_kont_MPK;
	public KMPRuntime.UI.TextEditor EditVE_Ilosc_kont_MPK_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelCzesci_skladowe;
	public KMPRuntime.UI.TextEditor EditVE_Czesci_skladowe_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelPowierzchnia;
	public KMPRuntime.UI.TextEditor EditVE_Powierchnia_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelData_zakupu;
	public KMPRuntime.UI.TextEditor EditVE_Data_zakupu_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelOpis_czesci_sklad_;
	public KMPRuntime.UI.TextEditor EditVE_Opis_cz_sklad_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelKubatura;
	public KMPRuntime.UI.TextEditor EditVE_Kubatura_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelData_przychodu;
	public KMPRuntime.UI.TextEditor EditVE_Data_przychodu_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelDaty_czesci_sklad_;
	public KMPRuntime.UI.TextEditor EditVE_Daty_cz_sklad_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelPojemnosc;
	public KMPRuntime.UI.TextEditor EditVE_Pojemnosc_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelData_rozchodu;
	public KMPRuntime.UI.TextEditor EditVE_Data_rozchodu_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelDokumenty_archiwalne;
	public KMPRuntime.UI.TextEditor EditVE_Dokumenty_arch_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelNazwa_zakladu;
	public KMPRuntime.UI.TextEditor EditVE_Nazwa_zakladu_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelData_przyj_do_ekpl_;
	public KMPRuntime.UI.TextEditor EditVE_Data_przyj_do_ekp_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelDokumenty_roku_ub_;
	public KMPRuntime.UI.TextEditor EditVE_Dokum_roku_ubiegl_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelNazwa_stanowiska;
	public KMPRuntime.UI.TextEditor EditVE_Nazwa_stanowiska_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelData_inwentar_;
	public KMPRuntime.UI.TextEditor EditVE_Data_inwent_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelDokumenty_roku_biez_;
	public KMPRuntime.UI.TextEditor EditVE_Dokum_roku_biez_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelNazwa_mater_odp_;
	public KMPRuntime.UI.TextEditor EditVE_Nazwa_mater_odp_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelData_przeceny;
	public KMPRuntime.UI.TextEditor EditVE_Data_przeceny_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelNotatnik;
	public KMPRuntime.UI.TextEditor EditVE_Notatnik_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelDostawca;
	public KMPRuntime.UI.TextEditor EditVE_Dostawca_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelWartosci_u_umorz_;
	public KMPRuntime.UI.TextEditor EditVE_Wartosci_i_umorze_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelOpis_pojazdu;
	public KMPRuntime.UI.TextEditor EditVE_Opis_pojazdu_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;
	public KMPRuntime.UI.TextEditor EditVE_Rodzaj_maj_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelOdpisy_fakt_ogolne;
	public KMPRuntime.UI.TextEditor EditVE_Odpisy_fak_ogolne_Tak_Nie_P;
	public KMPRuntime.UI.WideLabel LabelOpis_ubezpieczenia;
	public KMPRuntime.UI.TextEditor EditVE_Opis_ubezpiecz_Tak_Nie_P;
	public KMPRuntime.UI.WideButton ButtonO_K_;
	public KMPRuntime.UI.CursorParkControl recordInitControl;
	public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

	/// <summary>
	/// Data objects are built by field initializers, which run before either constructor body.
	/// InitializeComponent and RegisterFields can therefore already read every VE_ property.
	/// </summary>
	private RalsaDex.DataOperator data_VE_Opcja = new RalsaDex.DataOperator();
	private RalsaDex.DataNazwa data_VE_Nazwa = new RalsaDex.DataNazwa();
	/// <summary>
	/// From here on, all 40 remaining data objects share the DataTak_Nie_P type; only VE_Opcja and
	/// VE_Nazwa use other types.
	/// </summary>
	private RalsaDex.DataTak_Nie_P data_VE_Domyslny = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Opis = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Wymiar = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Konstr_ = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Wyposazenie = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Inwenatr = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Powierchnia = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Kubatura = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Pojemnosc = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Nazwa_zakladu = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Nazwa_stanowiska = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Nazwa_mater_odp = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Dostawca = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Rodzaj_maj_ = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Gosp_wykorz = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Typ = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Rodzaj_i_grp_WNP = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Zezonowosc = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Ilosc_kont_MPK = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Data_zakupu = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Data_przychodu = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Data_rozchodu = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Data_przyj_do_ekp = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Data_inwent = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Data_przeceny = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Wartosci_i_umorze = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Odpisy_fak_ogolne = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Odpisy_fakt_mies = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Parametry_odpis_ = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Potencjalne_stawk = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Dekretacja_kont = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Czesci_skladowe = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Opis_cz_sklad = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Daty_cz_sklad = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Dokumenty_arch = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Dokum_roku_ubiegl = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Dokum_roku_biez = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Notatnik = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Opis_pojazdu = new RalsaDex.DataTak_Nie_P();
	private RalsaDex.DataTak_Nie_P data_VE_Opis_ubezpiecz_ = new RalsaDex.DataTak_Nie_P();

	/// <summary>
	/// Delegate fields behind the two custom events. They stay null until a handler is added, which
	/// is why the setters test them before invoking.
	/// </summary>
	private System.EventHandler handlerUpdate_PAR_Modyfikacja;
	private System.EventHandler handlerUpdate_vOK;

	/// <summary>
	/// Starts as the empty string normalized through ZeroStr with the vOK format, so the first
	/// stored value takes the same form as any value the setter later stores.
	/// </summary>
	public string field_vOK = Language.ZeroStr("", format_vOK);

	/// <summary>
	/// InitializeComponent runs before RegisterFields, so the controls exist by the time fields are
	/// registered. parent stays null here.
	/// </summary>
	public DopiszMod_() {
		InitializeComponent();
		RegisterFields();
	}

	/// <summary>
	/// parent is assigned between the two calls: InitializeComponent runs while parent is still
	/// null, and RegisterFields runs with it already set.
	/// </summary>
	public DopiszMod_(ZenteNor.PlusWydruk_kartotek_def_MENU.Browse parentControl) {
		InitializeComponent();
		parent = parentControl;
		RegisterFields();
	}

	/// <summary>
	/// Exposes the format constant. Overriding it has no effect on PAR_Modyfikacja_String, which
	/// uses the constant directly.
	/// </summary>
	public virtual string FormatPAR_Modyfikacja {
		get {
			return format_PAR_Modyfikacja;
		}
	}

	/// <summary>
	/// Hidden keeps the Windows Forms designer from writing this runtime value into generated
	/// initialization code.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool PAR_Modyfikacja {
		get {
			return field_PAR_Modyfikacja;
		}
		set {
			// Only a real change has any effect. For example, going from false to true stores the
			// value, sets the dirty flag and raises the event, while assigning true when true is
			// already held does nothing.
			if(field_PAR_Modyfikacja != value) {
				// The field is updated before the event fires, so handlers that read
				// PAR_Modyfikacja see the new value.
				field_PAR_Modyfikacja = value;
				isDirty_PAR_Modyfikacja = true;

				if(handlerUpdate_PAR_Modyfikacja != null) {
					// The event is raised with null EventArgs, so handlers must not dereference
					// their second argument.
					handlerUpdate_PAR_Modyfikacja(this, null);
				}
			}
		}
	}

	/// <summary>
	/// Text view of PAR_Modyfikacja. The getter formats the bool, and the setter parses the text
	/// and then assigns through the bool property, so the change check, dirty flag and event all
	/// still apply.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string PAR_Modyfikacja_String {
		get {
			return Language.Str(PAR_Modyfikacja, format_PAR_Modyfikacja);
		}
		set {
			PAR_Modyfikacja = Language.ValBool(value, format_PAR_Modyfikacja, null, false);
		}
	}

	/// <summary>
	/// Each VE_ property returns the object created at field initialization rather than a copy.
	/// Changes made through it raise no form-level event and set no dirty flag.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataOperator VE_Opcja {
		get {
			return data_VE_Opcja;
		}
	}

	/// <summary>
	/// The only accessor typed DataNazwa. All accessors that follow, down to VE_Opis_ubezpiecz_,
	/// return DataTak_Nie_P objects.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataNazwa VE_Nazwa {
		get {
			return data_VE_Nazwa;
		}
	}

	/// <summary>
	/// VE_ accessors are declared in the same order as their backing fields, which differs from the
	/// order of the editors on the form.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Domyslny {
		get {
			return data_VE_Domyslny;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Opis {
		get {
			return data_VE_Opis;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Wymiar {
		get {
			return data_VE_Wymiar;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Konstr_ {
		get {
			return data_VE_Konstr_;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Wyposazenie {
		get {
			return data_VE_Wyposazenie;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Inwenatr {
		get {
			return data_VE_Inwenatr;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Powierchnia {
		get {
			return data_VE_Powierchnia;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Kubatura {
		get {
			return data_VE_Kubatura;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Pojemnosc {
		get {
			return data_VE_Pojemnosc;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Nazwa_zakladu {
		get {
			return data_VE_Nazwa_zakladu;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Nazwa_stanowiska {
		get {
			return data_VE_Nazwa_stanowiska;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Nazwa_mater_odp {
		get {
			return data_VE_Nazwa_mater_odp;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Dostawca {
		get {
			return data_VE_Dostawca;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Rodzaj_maj_ {
		get {
			return data_VE_Rodzaj_maj_;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Gosp_wykorz {
		get {
			return data_VE_Gosp_wykorz;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Typ {
		get {
			return data_VE_Typ;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Rodzaj_i_grp_WNP {
		get {
			return data_VE_Rodzaj_i_grp_WNP;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Zezonowosc {
		get {
			return data_VE_Zezonowosc;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Ilosc_kont_MPK {
		get {
			return data_VE_Ilosc_kont_MPK;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Data_zakupu {
		get {
			return data_VE_Data_zakupu;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Data_przychodu {
		get {
			return data_VE_Data_przychodu;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Data_rozchodu {
		get {
			return data_VE_Data_rozchodu;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Data_przyj_do_ekp {
		get {
			return data_VE_Data_przyj_do_ekp;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Data_inwent {
		get {
			return data_VE_Data_inwent;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Data_przeceny {
		get {
			return data_VE_Data_przeceny;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Wartosci_i_umorze {
		get {
			return data_VE_Wartosci_i_umorze;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Odpisy_fak_ogolne {
		get {
			return data_VE_Odpisy_fak_ogolne;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Odpisy_fakt_mies {
		get {
			return data_VE_Odpisy_fakt_mies;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Parametry_odpis_ {
		get {
			return data_VE_Parametry_odpis_;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Potencjalne_stawk {
		get {
			return data_VE_Potencjalne_stawk;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Dekretacja_kont {
		get {
			return data_VE_Dekretacja_kont;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Czesci_skladowe {
		get {
			return data_VE_Czesci_skladowe;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Opis_cz_sklad {
		get {
			return data_VE_Opis_cz_sklad;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Daty_cz_sklad {
		get {
			return data_VE_Daty_cz_sklad;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Dokumenty_arch {
		get {
			return data_VE_Dokumenty_arch;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Dokum_roku_ubiegl {
		get {
			return data_VE_Dokum_roku_ubiegl;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Dokum_roku_biez {
		get {
			return data_VE_Dokum_roku_biez;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Notatnik {
		get {
			return data_VE_Notatnik;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Opis_pojazdu {
		get {
			return data_VE_Opis_pojazdu;
		}
	}

	/// <summary>
	/// Last of the 40 DataTak_Nie_P accessors. The vOK members that follow are the only other
	/// settable state in this class.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P VE_Opis_ubezpiecz_ {
		get {
			return data_VE_Opis_ubezpiecz_;
		}
	}

	/// <summary>
	/// Returns the format constant. The vOK setter uses the constant directly, so overriding this
	/// property does not change how values are normalized.
	/// </summary>
	public virtual string FormatvOK {
		get {
			return format_vOK;
		}
	}

	/// <summary>
	/// Stored text is always the ZeroStr-normalized form of the last value that got through the
	/// setter's comparison.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string vOK {
		get {
			return field_vOK;
		}
		set {
			// The comparison is made against the normalized form of the incoming value. Two inputs
			// that ZeroStr turns into the same text count as no change, and neither the dirty flag
			// nor the event is triggered.
			if(field_vOK != Language.ZeroStr(value, format_vOK)) {
				// The normalized string is stored instead of the raw input, keeping the stored
				// value in the same form as the initial one.
				field_vOK = Language.ZeroStr(value, format_vOK);
				isDirty_vOK = true;

				if(handlerUpdate_vOK != null) {
					// As with PAR_Modyfikacja, the field is already updated and the EventArgs
					// argument is null when handlers run.
					handlerUpdate_vOK(this, null);
				}
			}
		}
	}

	/// <summary>
	/// Raised only by the PAR_Modyfikacja setter, and only on an actual change. The Synchronized
	/// option locks the form instance around each add and remove, so concurrent subscriptions are
	/// serialized.
	/// </summary>
	public event EventHandler eventUpdate_PAR_Modyfikacja {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add {
			handlerUpdate_PAR_Modyfikacja += value;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove {
			handlerUpdate_PAR_Modyfikacja -= value;
		}
	}

	/// <summary>
	/// Raised only by the vOK setter after normalization, and not when field_vOK is written
	/// directly. Add and remove take the same instance lock as the other event.
	/// </summary>
	public event EventHandler eventUpdate_vOK {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add {
			handlerUpdate_vOK += value;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove {
			handlerUpdate_vOK -= value;
		}
	}
}
}
