/*
 * Declares a program contract with P_ inputs, RET_ members, many v_ working values, and Run,
 * Terminate, CloseForm and ProcessKeys. The three Run overloads grow by appending arguments: first
 * none, then ParamP_Baza and ParamP_Ident, then also ParamP_Rok through ParamP_Czy_slownik.
 */
namespace ZenteNor.AllPrograms
{
    using System.Data.SqlTypes;

    public interface IP_KaOpis_PRZEG
    {
        RalsaDex.DataSySlownik P_Baza { get; }
        RalsaDex.DataOperator P_Ident { get; }
        RalsaDex.DataRok P_Rok { get; }
        RalsaDex.DataMiesiac P_Mc { get; }
        /// <summary>
        /// RET_KRST and RET_NrInw are get-only wrappers, yet the longest Run also takes them as
        /// int? and string arguments.
        /// </summary>
        RalsaDex.DataKRST RET_KRST { get; }
        RalsaDex.DataS_Indeks RET_NrInw { get; }
        bool P_Czy_slownik { get; set; }
        string P_Czy_slownik_String { get; set; }
        RalsaDex.DataRok v0_Rok { get; }
        string v_naglowek { get; set; }
        RalsaDex.DataNr_kolejny v_kol_od { get; }
        /// <summary>
        /// An int with a _String twin here, whereas IP_F8_Konta_MPK declares v_klucz as a plain
        /// string.
        /// </summary>
        int v_klucz { get; set; }
        string v_klucz_String { get; set; }
        bool v_modyfikacja { get; set; }
        string v_modyfikacja_String { get; set; }
        RalsaDex.DataRok v_Rok { get; }
        RalsaDex.DataMiesiac v_Mc { get; }
        RalsaDex.DataKRST v_KRST { get; }
        RalsaDex.DataS_Indeks v_NrInw { get; }
        RalsaDex.DataSY_zakladu_Z v_Zakl { get; }
        RalsaDex.DataKonto_anal_ v_Stan { get; }
        /// <summary>
        /// v_1_ through v_6_ are six bools, each with a settable _String twin.
        /// </summary>
        bool v_1_ { get; set; }
        string v_1__String { get; set; }
        bool v_2_ { get; set; }
        string v_2__String { get; set; }
        bool v_3_ { get; set; }
        string v_3__String { get; set; }
        bool v_4_ { get; set; }
        string v_4__String { get; set; }
        bool v_5_ { get; set; }
        string v_5__String { get; set; }
        bool v_6_ { get; set; }
        string v_6__String { get; set; }
        string v_kreska_Top { get; set; }
        string v_kreska_Mid { get; set; }
        string v_kreska_Bottom { get; set; }
        string v_kreski_I { get; set; }
        RalsaDex.DataNZ_asortymentu v_Filtr { get; }
        bool v_WielePrzerz { get; set; }
        string v_WielePrzerz_String { get; set; }

        void Run();
        /// <summary>
        /// Supplies only the two strings. P_Rok, P_Mc, the RET_ members and P_Czy_slownik get no
        /// input from this overload.
        /// </summary>
        void Run(string ParamP_Baza, string ParamP_Ident);
        void Run(string ParamP_Baza, string ParamP_Ident, int? ParamP_Rok, int? ParamP_Mc, int? ParamRET_KRST, string ParamRET_NrInw, bool? ParamP_Czy_slownik);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
