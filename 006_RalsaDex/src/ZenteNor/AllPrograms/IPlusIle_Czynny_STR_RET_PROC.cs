/*
 * Declares a small program contract with one string input, an int RET_Ile plus its string twin,
 * and a Run overload taking both as arguments.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms {
    public interface IPlusIle_Czynny_STR_RET_PROC {
        // parameters
        string P_String_12_CN { get; set; }
        int RET_Ile { get; set; }
        string RET_Ile_String { get; set; }

        // commands
        void Run();
        void Run(string ParamP_String_12_CN, int? ParamRET_Ile);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
