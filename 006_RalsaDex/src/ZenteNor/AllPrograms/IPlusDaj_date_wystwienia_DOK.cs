using System;
using RalsaDex;

namespace ZenteNor.AllPrograms
{
    /// <summary>
    /// Contract for reading the issue date of a document (year, group, number, entry year and
    /// month) into RET_Data.
    /// </summary>
    public interface IPlusDaj_date_wystwienia_DOK
    {
        DataData RET_Data { get; }
        void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_Nr, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, DateTime? ParamRET_Data);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
