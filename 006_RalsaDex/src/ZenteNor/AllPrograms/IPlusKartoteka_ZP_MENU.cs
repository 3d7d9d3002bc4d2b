/*
 * Program contract with only the four commands and no readable or settable values.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms {
    public interface IPlusKartoteka_ZP_MENU {
        // commands
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
