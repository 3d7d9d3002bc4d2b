/*
 * Declares a get-only RET_FILTR name value and a v_modyfikacja flag; both also appear as
 * parameters of the two-argument Run overload.
 */
namespace ZenteNor.AllPrograms
{
    public interface IPlusFiltr_na_nazwe_PROC
    {
        RalsaDex.DataNZ_asortymentu RET_FILTR { get; }
        bool v_modyfikacja { get; set; }
        string v_modyfikacja_String { get; set; }
        void Run();
        void Run(string ParamRET_FILTR, bool? Paramv_modyfikacja);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
