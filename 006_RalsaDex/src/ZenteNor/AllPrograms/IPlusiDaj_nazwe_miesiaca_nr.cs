using RalsaDex;

namespace ZenteNor.AllPrograms
{
    /// <summary>
    /// Contract for the name of a month: P_Numer_miesiaca in, the name in RET_nazwa.
    /// </summary>
    public interface IPlusiDaj_nazwe_miesiaca_nr
    {
        int P_Numer_miesiaca { get; set; }
        DataNazwa_miesiaca RET_nazwa { get; }
        void Run(int? ParamP_Numer_miesiaca, string ParamRET_nazwa, bool? ParamP_Czy_centrowac_ = null);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
