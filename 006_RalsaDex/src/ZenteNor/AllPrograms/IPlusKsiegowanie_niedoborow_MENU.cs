/*
 * Declares a program contract exposing six get-only Data members and the bool v_ok with its string
 * twin under a properties heading, with only the parameterless Run to act on them.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms {
    public interface IPlusKsiegowanie_niedoborow_MENU {
        // properties
        DataRok v_Rok_S { get; }
        DataRok v_Rok { get; }
        DataMiesiac v_Mies { get; }
        DataSY_dokumentu_Z v_SyDok { get; }
        DataData v_DataDok { get; }
        bool v_ok { get; set; }
        string v_ok_String { get; set; }
        DataNazwa_miesiaca v_nazwa { get; }

        // commands
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
