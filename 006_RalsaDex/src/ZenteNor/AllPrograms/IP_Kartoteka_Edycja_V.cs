/*
 * Declares a program contract whose inputs are PAR_Tryb plus five wrapper-typed PAR_ values, with
 * v_, vs_ and V0_ working values and Run, Terminate, CloseForm and ProcessKeys. A single
 * parameterised Run takes the inputs in declaration order, with PAR_Tryb first.
 */
namespace ZenteNor.AllPrograms
{
    using System.Data.SqlTypes;

    public interface IP_Kartoteka_Edycja_V
    {
        string PAR_Tryb { get; set; }
        RalsaDex.DataRok PAR_Rok_S { get; }
        RalsaDex.DataRok PAR_Rok { get; }
        RalsaDex.DataMiesiac PAR_Mc { get; }
        /// <summary>
        /// A get-only DataKRST here, whereas the F4 and F8 interfaces declare PAR_KRST as a
        /// settable int with a _String twin; Run takes an int? in each case.
        /// </summary>
        RalsaDex.DataKRST PAR_KRST { get; }
        RalsaDex.DataS_Indeks PAR_NrInw { get; }
        bool v_modyfikacja { get; set; }
        string v_modyfikacja_String { get; set; }
        bool v_1_zaklad { get; set; }
        string v_1_zaklad_String { get; set; }
        bool v_1_stanowisko { get; set; }
        string v_1_stanowisko_String { get; set; }
        bool vs_podpowiadac { get; set; }
        string vs_podpowiadac_String { get; set; }
        bool vs_zapisac { get; set; }
        string vs_zapisac_String { get; set; }
        bool vs_usun { get; set; }
        string vs_usun_String { get; set; }
        RalsaDex.DataTak_Nie_P V0_WskUzywania { get; }
        string v_mies_sez_12 { get; set; }
        /// <summary>
        /// V0_WarUlepsz, V0_OdpisBil_BMC, V0_OdpisPod_BMC, V0_POM_LiczUmaAm and V0_POM_RachBilPod
        /// have the same wrapper types as the PAR_WarUlepsz, PAR_Odpis_BMC_Bil, PAR_Odpis_BMC_Pod,
        /// PAR_LiczUmAm and PAR_RachBilPod inputs of IP_F4_Wartosci_B, but have no Run parameter
        /// here.
        /// </summary>
        RalsaDex.DataS_Kwota V0_WarUlepsz { get; }
        RalsaDex.DataTak_Nie_P V0_OdpisBil_BMC { get; }
        RalsaDex.DataTak_Nie_P V0_OdpisPod_BMC { get; }
        RalsaDex.DataS_Wsk_nalicz_amort_ V0_POM_LiczUmaAm { get; }
        RalsaDex.DataS_Amort_podat_bilan_ V0_POM_RachBilPod { get; }
        bool v_PnB { get; set; }
        string v_PnB_String { get; set; }

        void Run();
        void Run(string ParamPAR_Tryb, int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_KRST, string ParamPAR_NrInw);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
