/*
 * Declares a program contract with four inputs, two plain strings and two get-only Data values; a
 * Run overload also accepts all four as string, DateTime? and int? arguments, and System is
 * imported for DateTime.
 */
using RalsaDex;
using System;

namespace ZenteNor.AllPrograms {
    public interface IPlusKasuj_konta_ZENREREX {
        // parameters
        string PAR_Klucz { get; set; }
        string PAR_SkupNkup { get; set; }
        DataData PAR_Data { get; }
        DataNumer PAR_NrKol { get; }

        // commands
        void Run();
        void Run(string ParamPAR_Klucz, string ParamPAR_SkupNkup, DateTime? ParamPAR_Data, int? ParamPAR_NrKol);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
