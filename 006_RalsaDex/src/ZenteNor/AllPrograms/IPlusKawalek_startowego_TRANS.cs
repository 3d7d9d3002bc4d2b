/*
 * Declares a program contract holding a wide set of v_ values and only the parameterless Run, so
 * values can be exchanged only through the properties. The bools and the int v_krok_przecena come
 * with _String twins. v_akcja, v_GrNum, v_Tryb, v_program and the other plain strings are
 * settable. The Data members, among them the v_Zaklad_od and v_Zaklad_do pair, are get-only.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms {
    public interface IPlusKawalek_startowego_TRANS {
        // parameters
        string v_akcja { get; set; }
        DataRok v_Rok_S { get; }
        DataRok v_Rok_wprow { get; }
        DataMiesiac v_Mc_wprow { get; }
        DataRok v_Rok_Dot { get; }
        DataMiesiac v_M_c_Dot { get; }
        string v_GrNum { get; set; }
        DataNR_dokumentu v_nr { get; }
        DataSY_dokumentu_Z v_SyDok { get; }
        bool v_mod { get; set; }
        string v_mod_String { get; set; }
        bool v_calkowity { get; set; }
        string v_calkowity_String { get; set; }
        bool v_przychod { get; set; }
        string v_przychod_String { get; set; }
        string v_inny_dok { get; set; }
        string v_partner { get; set; }
        string v_przekwyczmododk { get; set; }
        DataRok v_Rok_AMOR { get; }
        DataMiesiac v_M_c_AMOR { get; }
        DataSY_zakladu_Z v_Zaklad_od { get; }
        DataSY_zakladu_Z v_Zaklad_do { get; }
        DataRok v_Rok_FK { get; }
        DataMiesiac v_M_c_FK { get; }
        DataDowod v_NrDow_FK { get; }
        DataRejestr v_Rejestr { get; }
        DataData v_data_ks_ { get; }
        bool v_wroc_do_kopii { get; set; }
        string v_wroc_do_kopii_String { get; set; }
        /// <summary>
        /// v_Rok_S_1 is a second DataRok, separate from v_Rok_S, v_Rok_wprow, v_Rok_Dot, v_Rok_AMOR
        /// and v_Rok_FK; nothing in the contract links their values.
        /// </summary>
        DataRok v_Rok_S_1 { get; }
        string v_Tryb { get; set; }
        DataKRST v_KRST { get; }
        DataS_Indeks v_NrInw { get; }
        int v_krok_przecena { get; set; }
        string v_krok_przecena_String { get; set; }
        string v_program { get; set; }

        // commands
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
