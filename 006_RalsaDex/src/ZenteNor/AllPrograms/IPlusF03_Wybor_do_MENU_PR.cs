/*
 * Exposes a single get-only year, v_ROK, beside the same four control calls as the other
 * interfaces.
 */
namespace ZenteNor.AllPrograms
{
    public interface IPlusF03_Wybor_do_MENU_PR
    {
        RalsaDex.DataRok v_ROK { get; }
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
