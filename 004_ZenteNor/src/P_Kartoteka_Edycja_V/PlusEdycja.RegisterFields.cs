/*
 * Registers the form's editable values in a field registry, tracks which of them have changed, and
 * hands out one shared instance of the form. RegisterFields builds a FieldStack bound to the form
 * and fills it in a fixed order with three kinds of entry: columns of a main table object, columns
 * of several linked table objects, and values that belong to the form itself. Each of those form
 * values keeps its own dirty flag. ResetDirty clears those flags plus every table's flags, and
 * IsDirty ORs the same set back together, so a value added to one list has to be added to the
 * other two. Provide either builds a new form or re-enables and resets the existing one.
 */
namespace ZenteNor.P_Kartoteka_Edycja_V
{
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using RalsaDex;
	public partial class PlusEdycja : Form
	{
		/// <summary>
		/// Each direct reflect.Register call passes a name, null, the value's type and four
		/// lambdas: a getter through the property, a setter through the property, a setter that
		/// writes the field_ backing member directly and so skips the property's setter code, and a
		/// probe that returns the value's isDirty_ flag.
		/// </summary>
		private void RegisterFields()
		{
			// A new FieldStack replaces whatever reflect held, so every registration below goes
			// into this one instance. The table helpers are handed the same object, so they must
			// run after this assignment.
			reflect = new global::KMPRuntime.Lang.FieldStack(this, false);
			// Registration order is fixed. After the basic columns of tableAMNKaSTra, each of its
			// Sy key columns is followed by a v-jest Boolean and then by the Rok and key or name
			// columns of one Link table.
			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterMiesiac(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
			tableAMNKaSTra.RegisterDSP(reflect);
			// The setters cast the boxed value with (String)val. A null passes through as a null
			// string, but a value of any other type throws InvalidCastException.
			reflect.Register(
			    "Stacz",null,typeof(String),
			    () => { return Stacz; },
			    (val) => { Stacz = ((String)val); },
			    (val) => { field_Stacz = ((String)val); },
			    () => { return isDirty_Stacz; }
			);
			tableAMNKaSTra.RegisterNazwa(reflect);
			tableAMNKaSTra.RegisterSyZak(reflect);
			// For Boolean entries, the cast (Boolean)val unboxes the value. A null therefore
			// throws NullReferenceException instead of becoming false.
			reflect.Register(
			    "v-jest Z A K L A D",null,typeof(Boolean),
			    () => { return v_jest_Z_A_K_L_A_D; },
			    (val) => { v_jest_Z_A_K_L_A_D = ((Boolean)val); },
			    (val) => { field_v_jest_Z_A_K_L_A_D = ((Boolean)val); },
			    () => { return isDirty_v_jest_Z_A_K_L_A_D; }
			);
			// tableAMSZaklLink17 contributes three columns: Rok, SyZak and NaZak. Its block
			// follows the v-jest Z A K L A D flag registered just above.
			tableAMSZaklLink17.RegisterRok(reflect);
			tableAMSZaklLink17.RegisterSyZak(reflect);
			tableAMSZaklLink17.RegisterNaZak(reflect);
			tableAMNKaSTra.RegisterSyStan(reflect);
			reflect.Register(
			    "v-jest S T A N K Osz",null,typeof(Boolean),
			    () => { return v_jest_S_T_A_N_K_Osz; },
			    (val) => { v_jest_S_T_A_N_K_Osz = ((Boolean)val); },
			    (val) => { field_v_jest_S_T_A_N_K_Osz = ((Boolean)val); },
			    () => { return isDirty_v_jest_S_T_A_N_K_Osz; }
			);
			// tableAMStanKoszLink30 registers SyZak as well as SyStan. Two columns of this linked
			// table therefore sit between the S T A N K Osz flag and its name column.
			tableAMStanKoszLink30.RegisterRok(reflect);
			tableAMStanKoszLink30.RegisterSyZak(reflect);
			tableAMStanKoszLink30.RegisterSyStan(reflect);
			tableAMStanKoszLink30.RegisterNaStan(reflect);
			tableAMNKaSTra.RegisterSyMod(reflect);
			reflect.Register(
			    "v-jest M A T   O D P",null,typeof(Boolean),
			    () => { return v_jest_M_A_T_O_D_P; },
			    (val) => { v_jest_M_A_T_O_D_P = ((Boolean)val); },
			    (val) => { field_v_jest_M_A_T_O_D_P = ((Boolean)val); },
			    () => { return isDirty_v_jest_M_A_T_O_D_P; }
			);
			// tableAMSMOdLink43 carries the widest key of the linked tables: Rok, SyZak, SyStan
			// and SyMOd come before NaMOd.
			tableAMSMOdLink43.RegisterRok(reflect);
			tableAMSMOdLink43.RegisterSyZak(reflect);
			tableAMSMOdLink43.RegisterSyStan(reflect);
			tableAMSMOdLink43.RegisterSyMOd(reflect);
			tableAMSMOdLink43.RegisterNaMOd(reflect);
			tableAMNKaSTra.RegisterSyDost(reflect);
			reflect.Register(
			    "v-jest D O S T A Wca",null,typeof(Boolean),
			    () => { return v_jest_D_O_S_T_A_Wca; },
			    (val) => { v_jest_D_O_S_T_A_Wca = ((Boolean)val); },
			    (val) => { field_v_jest_D_O_S_T_A_Wca = ((Boolean)val); },
			    () => { return isDirty_v_jest_D_O_S_T_A_Wca; }
			);
			tableAMSlDostLink57.RegisterRok(reflect);
			tableAMSlDostLink57.RegisterDostawca(reflect);
			tableAMSlDostLink57.RegisterNaDostaw(reflect);
			tableAMNKaSTra.RegisterSyRoMaj(reflect);
			reflect.Register(
			    "v-jest R O M A J",null,typeof(Boolean),
			    () => { return v_jest_R_O_M_A_J; },
			    (val) => { v_jest_R_O_M_A_J = ((Boolean)val); },
			    (val) => { field_v_jest_R_O_M_A_J = ((Boolean)val); },
			    () => { return isDirty_v_jest_R_O_M_A_J; }
			);
			// tableAMRoMajLink69 also registers a SyGrRoMaj column. The main table registers a
			// SyGrRoMaj column of its own right after it, and each is called on its own table
			// object.
			tableAMRoMajLink69.RegisterRok(reflect);
			tableAMRoMajLink69.RegisterSyRoMaj(reflect);
			tableAMRoMajLink69.RegisterNaRoMaj(reflect);
			tableAMRoMajLink69.RegisterSyGrRoMaj(reflect);
			tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
			reflect.Register(
			    "v-jest SY GR RO MAJ",null,typeof(Boolean),
			    () => { return v_jest_SY_GR_RO_MAJ; },
			    (val) => { v_jest_SY_GR_RO_MAJ = ((Boolean)val); },
			    (val) => { field_v_jest_SY_GR_RO_MAJ = ((Boolean)val); },
			    () => { return isDirty_v_jest_SY_GR_RO_MAJ; }
			);
			tableAMGrupRoMaLink81.RegisterRok(reflect);
			tableAMGrupRoMaLink81.RegisterSyGrRoMaj(reflect);
			tableAMNKaSTra.RegisterSyGoWy(reflect);
			reflect.Register(
			    "v-jest SSGW",null,typeof(Boolean),
			    () => { return v_jest_SSGW; },
			    (val) => { v_jest_SSGW = ((Boolean)val); },
			    (val) => { field_v_jest_SSGW = ((Boolean)val); },
			    () => { return isDirty_v_jest_SSGW; }
			);
			tableAMSSGWLink92.RegisterRok(reflect);
			tableAMSSGWLink92.RegisterSyGoWy(reflect);
			tableAMSSGWLink92.RegisterNaGoWy(reflect);
			tableAMNKaSTra.RegisterSyRodzDz(reflect);
			reflect.Register(
			    "v-jest RODZ DZ",null,typeof(Boolean),
			    () => { return v_jest_RODZ_DZ; },
			    (val) => { v_jest_RODZ_DZ = ((Boolean)val); },
			    (val) => { field_v_jest_RODZ_DZ = ((Boolean)val); },
			    () => { return isDirty_v_jest_RODZ_DZ; }
			);
			tableAMRodzDzLink104.RegisterRok(reflect);
			tableAMRodzDzLink104.RegisterSyRoDz(reflect);
			tableAMRodzDzLink104.RegisterNaRoDz(reflect);
			// WskWNP is registered straight from the main table. Unlike the Sy columns around it,
			// no v-jest flag or linked table follows it.
			tableAMNKaSTra.RegisterWskWNP(reflect);
			tableAMNKaSTra.RegisterSyRodzWNP(reflect);
			reflect.Register(
			    "v-jest RODZAJ WNP",null,typeof(Boolean),
			    () => { return v_jest_RODZAJ_WNP; },
			    (val) => { v_jest_RODZAJ_WNP = ((Boolean)val); },
			    (val) => { field_v_jest_RODZAJ_WNP = ((Boolean)val); },
			    () => { return isDirty_v_jest_RODZAJ_WNP; }
			);
			tableAMRodzWNPLink117.RegisterRok(reflect);
			tableAMRodzWNPLink117.RegisterSyRodzWNP(reflect);
			tableAMRodzWNPLink117.RegisterNaRodzWNP(reflect);
			tableAMRodzWNPLink117.RegisterSyGrWNP(reflect);
			tableAMNKaSTra.RegisterSyGrWNP(reflect);
			reflect.Register(
			    "v-jest GRUPA  WNP",null,typeof(Boolean),
			    () => { return v_jest_GRUPA_WNP; },
			    (val) => { v_jest_GRUPA_WNP = ((Boolean)val); },
			    (val) => { field_v_jest_GRUPA_WNP = ((Boolean)val); },
			    () => { return isDirty_v_jest_GRUPA_WNP; }
			);
			tableAMSGrpWNPLink129.RegisterRok(reflect);
			tableAMSGrpWNPLink129.RegisterSyGrWNP(reflect);
			tableAMNKaSTra.RegisterSyDotacji(reflect);
			reflect.Register(
			    "v-jest DOTACJA",null,typeof(Boolean),
			    () => { return v_jest_DOTACJA; },
			    (val) => { v_jest_DOTACJA = ((Boolean)val); },
			    (val) => { field_v_jest_DOTACJA = ((Boolean)val); },
			    () => { return isDirty_v_jest_DOTACJA; }
			);
			tableAMSDotacLink139.RegisterRok(reflect);
			tableAMSDotacLink139.RegisterSyDotac(reflect);
			tableAMSDotacLink139.RegisterNaDotac(reflect);
			// Sezon is followed by twelve String values, v-I through v-XII. Each has its own dirty
			// flag, which ResetDirty and IsDirty both list.
			tableAMNKaSTra.RegisterSezon(reflect);
			reflect.Register(
			    "v-I",null,typeof(String),
			    () => { return v_I; },
			    (val) => { v_I = ((String)val); },
			    (val) => { field_v_I = ((String)val); },
			    () => { return isDirty_v_I; }
			);
			reflect.Register(
			    "v-II",null,typeof(String),
			    () => { return v_II; },
			    (val) => { v_II = ((String)val); },
			    (val) => { field_v_II = ((String)val); },
			    () => { return isDirty_v_II; }
			);
			reflect.Register(
			    "v-III",null,typeof(String),
			    () => { return v_III; },
			    (val) => { v_III = ((String)val); },
			    (val) => { field_v_III = ((String)val); },
			    () => { return isDirty_v_III; }
			);
			reflect.Register(
			    "v-IV",null,typeof(String),
			    () => { return v_IV; },
			    (val) => { v_IV = ((String)val); },
			    (val) => { field_v_IV = ((String)val); },
			    () => { return isDirty_v_IV; }
			);
			reflect.Register(
			    "v-V",null,typeof(String),
			    () => { return v_V; },
			    (val) => { v_V = ((String)val); },
			    (val) => { field_v_V = ((String)val); },
			    () => { return isDirty_v_V; }
			);
			reflect.Register(
			    "v-VI",null,typeof(String),
			    () => { return v_VI; },
			    (val) => { v_VI = ((String)val); },
			    (val) => { field_v_VI = ((String)val); },
			    () => { return isDirty_v_VI; }
			);
			reflect.Register(
			    "v-VII",null,typeof(String),
			    () => { return v_VII; },
			    (val) => { v_VII = ((String)val); },
			    (val) => { field_v_VII = ((String)val); },
			    () => { return isDirty_v_VII; }
			);
			reflect.Register(
			    "v-VIII",null,typeof(String),
			    () => { return v_VIII; },
			    (val) => { v_VIII = ((String)val); },
			    (val) => { field_v_VIII = ((String)val); },
			    () => { return isDirty_v_VIII; }
			);
			reflect.Register(
			    "v-IX",null,typeof(String),
			    () => { return v_IX; },
			    (val) => { v_IX = ((String)val); },
			    (val) => { field_v_IX = ((String)val); },
			    () => { return isDirty_v_IX; }
			);
			reflect.Register(
			    "v-X",null,typeof(String),
			    () => { return v_X; },
			    (val) => { v_X = ((String)val); },
			    (val) => { field_v_X = ((String)val); },
			    () => { return isDirty_v_X; }
			);
			reflect.Register(
			    "v-XI",null,typeof(String),
			    () => { return v_XI; },
			    (val) => { v_XI = ((String)val); },
			    (val) => { field_v_XI = ((String)val); },
			    () => { return isDirty_v_XI; }
			);
			reflect.Register(
			    "v-XII",null,typeof(String),
			    () => { return v_XII; },
			    (val) => { v_XII = ((String)val); },
			    (val) => { field_v_XII = ((String)val); },
			    () => { return isDirty_v_XII; }
			);
			// These main-table columns come after the twelve v- strings and before the SyTyp
			// block. Changing this order changes the order of entries in the stack.
			tableAMNKaSTra.RegisterMiesProd(reflect);
			tableAMNKaSTra.RegisterRokProd(reflect);
			tableAMNKaSTra.RegisterNrFabr(reflect);
			tableAMNKaSTra.RegisterIloCzSkl(reflect);
			tableAMNKaSTra.RegisterSyTyp(reflect);
			reflect.Register(
			    "v-jest T Y P",null,typeof(Boolean),
			    () => { return v_jest_T_Y_P; },
			    (val) => { v_jest_T_Y_P = ((Boolean)val); },
			    (val) => { field_v_jest_T_Y_P = ((Boolean)val); },
			    () => { return isDirty_v_jest_T_Y_P; }
			);
			tableAMSTypLink186.RegisterRok(reflect);
			tableAMSTypLink186.RegisterSyTyp(reflect);
			tableAMSTypLink186.RegisterNaTyp(reflect);
			// Unlike the table helpers, these composite values are given their registration name
			// at the call site. The strings, including the doubled space in "POM WBrutto  [BO]",
			// are passed exactly as written.
			data_VE_WskUzywania.Register(reflect, "VE-WskUzywania");
			tableAMNKaSTra.RegisterDzPrzych(reflect);
			tableAMNKaSTra.RegisterDzRozch(reflect);
			tableAMNKaSTra.RegisterDzEkspl(reflect);
			data_POM_WBrutto_BO.Register(reflect, "POM WBrutto  [BO]");
			data_POM_UmorzenieBO.Register(reflect, "POM Umorzenie[BO]");
			// v-pierwszy raz is a form-level Boolean registered the same way as the v-jest flags.
			// It has no table behind it.
			reflect.Register(
			    "v-pierwszy raz",null,typeof(Boolean),
			    () => { return v_pierwszy_raz; },
			    (val) => { v_pierwszy_raz = ((Boolean)val); },
			    (val) => { field_v_pierwszy_raz = ((Boolean)val); },
			    () => { return isDirty_v_pierwszy_raz; }
			);
			// The six KL entries are String values registered one after another. The last one's
			// name, "KL Kart.", maps to the member KL_Kart_.
			reflect.Register(
			    "KL Usun",null,typeof(String),
			    () => { return KL_Usun; },
			    (val) => { KL_Usun = ((String)val); },
			    (val) => { field_KL_Usun = ((String)val); },
			    () => { return isDirty_KL_Usun; }
			);
			reflect.Register(
			    "KL Wart",null,typeof(String),
			    () => { return KL_Wart; },
			    (val) => { KL_Wart = ((String)val); },
			    (val) => { field_KL_Wart = ((String)val); },
			    () => { return isDirty_KL_Wart; }
			);
			reflect.Register(
			    "KL CzSkl",null,typeof(String),
			    () => { return KL_CzSkl; },
			    (val) => { KL_CzSkl = ((String)val); },
			    (val) => { field_KL_CzSkl = ((String)val); },
			    () => { return isDirty_KL_CzSkl; }
			);
			reflect.Register(
			    "KL Opis",null,typeof(String),
			    () => { return KL_Opis; },
			    (val) => { KL_Opis = ((String)val); },
			    (val) => { field_KL_Opis = ((String)val); },
			    () => { return isDirty_KL_Opis; }
			);
			reflect.Register(
			    "KL Konta",null,typeof(String),
			    () => { return KL_Konta; },
			    (val) => { KL_Konta = ((String)val); },
			    (val) => { field_KL_Konta = ((String)val); },
			    () => { return isDirty_KL_Konta; }
			);
			reflect.Register(
			    "KL Kart.",null,typeof(String),
			    () => { return KL_Kart_; },
			    (val) => { KL_Kart_ = ((String)val); },
			    (val) => { field_KL_Kart_ = ((String)val); },
			    () => { return isDirty_KL_Kart_; }
			);
		}

		/// <summary>
		/// ResetDirty only lowers flags and never changes a value. It first clears the form's own
		/// flags, then the flags inside the three composite objects, then asks each of the thirteen
		/// table objects to reset itself.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_Stacz = false;
			isDirty_v_jest_Z_A_K_L_A_D = false;
			isDirty_v_jest_S_T_A_N_K_Osz = false;
			isDirty_v_jest_M_A_T_O_D_P = false;
			isDirty_v_jest_D_O_S_T_A_Wca = false;
			isDirty_v_jest_R_O_M_A_J = false;
			isDirty_v_jest_SY_GR_RO_MAJ = false;
			isDirty_v_jest_SSGW = false;
			isDirty_v_jest_RODZ_DZ = false;
			isDirty_v_jest_RODZAJ_WNP = false;
			isDirty_v_jest_GRUPA_WNP = false;
			isDirty_v_jest_DOTACJA = false;
			isDirty_v_I = false;
			isDirty_v_II = false;
			isDirty_v_III = false;
			isDirty_v_IV = false;
			isDirty_v_V = false;
			isDirty_v_VI = false;
			isDirty_v_VII = false;
			isDirty_v_VIII = false;
			isDirty_v_IX = false;
			isDirty_v_X = false;
			isDirty_v_XI = false;
			isDirty_v_XII = false;
			isDirty_v_jest_T_Y_P = false;
			// Each composite object keeps one flag of its own: Tak_Nie_P for the usage indicator
			// and S_Kwota for both amounts.
			VE_WskUzywania.isDirty_Tak_Nie_P = false;
			POM_WBrutto_BO.isDirty_S_Kwota = false;
			POM_UmorzenieBO.isDirty_S_Kwota = false;
			isDirty_v_pierwszy_raz = false;
			isDirty_KL_Usun = false;
			isDirty_KL_Wart = false;
			isDirty_KL_CzSkl = false;
			isDirty_KL_Opis = false;
			isDirty_KL_Konta = false;
			isDirty_KL_Kart_ = false;
			// Each table named in RegisterFields appears here exactly once. A table registered
			// there but left out here would stay dirty after a reset.
			tableAMNKaSTra.ResetDirty();
			tableAMSZaklLink17.ResetDirty();
			tableAMStanKoszLink30.ResetDirty();
			tableAMSMOdLink43.ResetDirty();
			tableAMSlDostLink57.ResetDirty();
			tableAMRoMajLink69.ResetDirty();
			tableAMGrupRoMaLink81.ResetDirty();
			tableAMSSGWLink92.ResetDirty();
			tableAMRodzDzLink104.ResetDirty();
			tableAMRodzWNPLink117.ResetDirty();
			tableAMSGrpWNPLink129.ResetDirty();
			tableAMSDotacLink139.ResetDirty();
			tableAMSTypLink186.ResetDirty();
		}

		/// <summary>
		/// IsDirty returns true as soon as any flag or table reports a change. Because ||
		/// short-circuits, the later terms are not evaluated once result is true. For example, if
		/// only isDirty_v_III is set, result turns true at that step and none of the table IsDirty
		/// methods is called. If every flag is false, all thirteen tables are asked and false is
		/// returned.
		/// </summary>
		private Boolean IsDirty()
		{
			Boolean result = false;
			result = result || isDirty_Stacz;
			result = result || isDirty_v_jest_Z_A_K_L_A_D;
			result = result || isDirty_v_jest_S_T_A_N_K_Osz;
			result = result || isDirty_v_jest_M_A_T_O_D_P;
			result = result || isDirty_v_jest_D_O_S_T_A_Wca;
			result = result || isDirty_v_jest_R_O_M_A_J;
			result = result || isDirty_v_jest_SY_GR_RO_MAJ;
			result = result || isDirty_v_jest_SSGW;
			result = result || isDirty_v_jest_RODZ_DZ;
			result = result || isDirty_v_jest_RODZAJ_WNP;
			result = result || isDirty_v_jest_GRUPA_WNP;
			result = result || isDirty_v_jest_DOTACJA;
			result = result || isDirty_v_I;
			result = result || isDirty_v_II;
			result = result || isDirty_v_III;
			result = result || isDirty_v_IV;
			result = result || isDirty_v_V;
			result = result || isDirty_v_VI;
			result = result || isDirty_v_VII;
			result = result || isDirty_v_VIII;
			result = result || isDirty_v_IX;
			result = result || isDirty_v_X;
			result = result || isDirty_v_XI;
			result = result || isDirty_v_XII;
			result = result || isDirty_v_jest_T_Y_P;
			result = result || VE_WskUzywania.isDirty_Tak_Nie_P;
			result = result || POM_WBrutto_BO.isDirty_S_Kwota;
			result = result || POM_UmorzenieBO.isDirty_S_Kwota;
			result = result || isDirty_v_pierwszy_raz;
			result = result || isDirty_KL_Usun;
			result = result || isDirty_KL_Wart;
			result = result || isDirty_KL_CzSkl;
			result = result || isDirty_KL_Opis;
			result = result || isDirty_KL_Konta;
			result = result || isDirty_KL_Kart_;
			// The table checks come last, so they run only when every plain flag checked above is
			// false. Any side effects inside a table's IsDirty depend on that order.
			result = result || tableAMNKaSTra.IsDirty();
			result = result || tableAMSZaklLink17.IsDirty();
			result = result || tableAMStanKoszLink30.IsDirty();
			result = result || tableAMSMOdLink43.IsDirty();
			result = result || tableAMSlDostLink57.IsDirty();
			result = result || tableAMRoMajLink69.IsDirty();
			result = result || tableAMGrupRoMaLink81.IsDirty();
			result = result || tableAMSSGWLink92.IsDirty();
			result = result || tableAMRodzDzLink104.IsDirty();
			result = result || tableAMRodzWNPLink117.IsDirty();
			result = result || tableAMSGrpWNPLink129.IsDirty();
			result = result || tableAMSDotacLink139.IsDirty();
			result = result || tableAMSTypLink186.IsDirty();
			return result;
		}

		/// <summary>
		/// Provide keeps one shared PlusEdycja in the static singleton. It builds a new form when
		/// none exists, when Runtime.CheckParent returns true for the current form, its stored
		/// parent and the requested parent, or when the existing form is not visible.
		/// </summary>
		public static PlusEdycja Provide(P_Kartoteka_Edycja_V parentControl)
		{
			if (singleton == null || global::KMPRuntime.Lang.Runtime.CheckParent(singleton, singleton.parent, parentControl) || !singleton.Visible)
			{
				// A visible form is closed only on the CheckParent path, because the null and
				// hidden cases both fail this test. A hidden old form is simply dropped from the
				// singleton field.
				if (singleton != null && singleton.Visible)
				{
					singleton.Close();
				}
				// The new form receives parentControl through its constructor, so the reuse branch
				// below is not taken for it.
				singleton = new PlusEdycja(parentControl);
			}
			else
			{
				// Reuse path: the form exists, is visible and CheckParent returned false. It is
				// re-enabled, given the caller's control as parent, and then reset. Setting parent
				// before ResetData means any use of parent inside ResetData sees the new caller.
				singleton.Enabled = true;
				singleton.parent = parentControl;
				singleton.ResetData();
			}
			// Every caller gets the same static instance, so changes made through one caller are
			// visible to the next until a new form replaces it.
			return singleton;
		}
	}
}
