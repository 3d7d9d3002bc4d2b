/*
 * Declares only Run, Terminate, CloseForm and ProcessKeys, and no properties.
 */
namespace ZenteNor.AllPrograms {
    public interface IPlusOdblokowanie_MILARO {
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
