/*
 * Defines the members that a Run-driven object exposes to its callers, mostly as get-only RalsaDex
 * wrapper properties. The PAR_ properties are dates, a year, a KRST value and an index. The RET_
 * properties form three sets of twelve numbered amounts (AmBil, AmPod and AmNKUP, suffixes 01 to
 * 12) plus two method values. The parameterised Run overload takes one argument for every PAR_ and
 * RET_ property except PAR_PNB_String, named after that property with a Param prefix and listed in
 * the same order. Terminate, CloseForm and ProcessKeys are declared next to the two Run overloads.
 */
using System;

using RalsaDex;

namespace ZenteNor.AllPrograms
{
    public interface IPlan_amortyzacji_PROC
    {
        #region Parameters
        /// <summary>
        /// The three date inputs are get-only DataData wrappers, so a caller cannot replace the
        /// wrapper instance through this interface; the matching Run parameters are DateTime?
        /// values.
        /// </summary>
        RalsaDex.DataData PAR_Data_Od                      { get; }
        RalsaDex.DataData PAR_Data_Do                      { get; }
        RalsaDex.DataData PAR_Data_RM_Otw_                 { get; }
        /// <summary>
        /// PAR_Rok_Obr and PAR_KRST use two different wrapper types, yet both line up with int?
        /// parameters of the Run overload, while PAR_NrInw lines up with a string.
        /// </summary>
        RalsaDex.DataRok PAR_Rok_Obr                       { get; }
        RalsaDex.DataKRST PAR_KRST                         { get; }
        RalsaDex.DataS_Indeks PAR_NrInw                    { get; }
        /// <summary>
        /// AmBil runs from 01 to 12, and the AmPod and AmNKUP groups below use the same numbering;
        /// the Run overload takes all three groups in this order as decimal? arguments.
        /// </summary>
        RalsaDex.DataS_Kwota RET_AmBil_01                  { get; }
        RalsaDex.DataS_Kwota RET_AmBil_02                  { get; }
        RalsaDex.DataS_Kwota RET_AmBil_03                  { get; }
        RalsaDex.DataS_Kwota RET_AmBil_04                  { get; }
        RalsaDex.DataS_Kwota RET_AmBil_05                  { get; }
        RalsaDex.DataS_Kwota RET_AmBil_06                  { get; }
        RalsaDex.DataS_Kwota RET_AmBil_07                  { get; }
        RalsaDex.DataS_Kwota RET_AmBil_08                  { get; }
        RalsaDex.DataS_Kwota RET_AmBil_09                  { get; }
        RalsaDex.DataS_Kwota RET_AmBil_10                  { get; }
        RalsaDex.DataS_Kwota RET_AmBil_11                  { get; }
        RalsaDex.DataS_Kwota RET_AmBil_12                  { get; }
        RalsaDex.DataS_Kwota RET_AmPod_01                  { get; }
        RalsaDex.DataS_Kwota RET_AmPod_02                  { get; }
        RalsaDex.DataS_Kwota RET_AmPod_03                  { get; }
        RalsaDex.DataS_Kwota RET_AmPod_04                  { get; }
        RalsaDex.DataS_Kwota RET_AmPod_05                  { get; }
        RalsaDex.DataS_Kwota RET_AmPod_06                  { get; }
        RalsaDex.DataS_Kwota RET_AmPod_07                  { get; }
        RalsaDex.DataS_Kwota RET_AmPod_08                  { get; }
        RalsaDex.DataS_Kwota RET_AmPod_09                  { get; }
        RalsaDex.DataS_Kwota RET_AmPod_10                  { get; }
        RalsaDex.DataS_Kwota RET_AmPod_11                  { get; }
        RalsaDex.DataS_Kwota RET_AmPod_12                  { get; }
        RalsaDex.DataS_Kwota RET_AmNKUP_01                 { get; }
        RalsaDex.DataS_Kwota RET_AmNKUP_02                 { get; }
        RalsaDex.DataS_Kwota RET_AmNKUP_03                 { get; }
        RalsaDex.DataS_Kwota RET_AmNKUP_04                 { get; }
        RalsaDex.DataS_Kwota RET_AmNKUP_05                 { get; }
        RalsaDex.DataS_Kwota RET_AmNKUP_06                 { get; }
        RalsaDex.DataS_Kwota RET_AmNKUP_07                 { get; }
        RalsaDex.DataS_Kwota RET_AmNKUP_08                 { get; }
        /// <summary>
        /// This member is spelled RET_AMNKUP_09, with upper-case AMNKUP unlike its eleven siblings,
        /// and its Run parameter is ParamRET_AMNKUP_09 to match; C# names are case-sensitive, so
        /// code that builds or looks up these names cannot assume one pattern for all twelve.
        /// </summary>
        RalsaDex.DataS_Kwota RET_AMNKUP_09                 { get; }
        RalsaDex.DataS_Kwota RET_AmNKUP_10                 { get; }
        RalsaDex.DataS_Kwota RET_AmNKUP_11                 { get; }
        RalsaDex.DataS_Kwota RET_AmNKUP_12                 { get; }
        /// <summary>
        /// PAR_PNB is the only plain bool in this interface and, together with PAR_PNB_String, the
        /// only settable pair; PAR_PNB_String has no Run parameter of its own.
        /// </summary>
        bool PAR_PNB                                    { get; set; }
        string PAR_PNB_String                           { get; set; }
        /// <summary>
        /// Both method values are wrapper-typed properties, but the Run overload takes them as
        /// plain strings.
        /// </summary>
        RalsaDex.DataS_Metoda_amortyzacji RET_MetBil       { get; }
        RalsaDex.DataS_Metoda_amortyzacji RET_MetPod       { get; }
        /// <summary>
        /// These four v_ properties are get-only and have no Run parameter, so this interface gives
        /// a caller no way to supply them.
        /// </summary>
        RalsaDex.DataS_Kwota v_SumAmBilBiez                { get; }
        RalsaDex.DataS_Kwota v_SumAmPodBiez                { get; }
        RalsaDex.DataS_Kwota v_UDBORR                      { get; }
        RalsaDex.DataS_Kwota v_AmPodBORR                   { get; }
        #endregion Parameters

        void Run();
        /// <summary>
        /// Every argument is nullable or a string; the signature alone does not define what a null
        /// argument does to the matching property.
        /// </summary>
        void Run(DateTime? ParamPAR_Data_Od, DateTime? ParamPAR_Data_Do, DateTime? ParamPAR_Data_RM_Otw_, int? ParamPAR_Rok_Obr, int? ParamPAR_KRST, string ParamPAR_NrInw, decimal? ParamRET_AmBil_01, decimal? ParamRET_AmBil_02, decimal? ParamRET_AmBil_03, decimal? ParamRET_AmBil_04, decimal? ParamRET_AmBil_05, decimal? ParamRET_AmBil_06, decimal? ParamRET_AmBil_07, decimal? ParamRET_AmBil_08, decimal? ParamRET_AmBil_09, decimal? ParamRET_AmBil_10, decimal? ParamRET_AmBil_11, decimal? ParamRET_AmBil_12, decimal? ParamRET_AmPod_01, decimal? ParamRET_AmPod_02, decimal? ParamRET_AmPod_03, decimal? ParamRET_AmPod_04, decimal? ParamRET_AmPod_05, decimal? ParamRET_AmPod_06, decimal? ParamRET_AmPod_07, decimal? ParamRET_AmPod_08, decimal? ParamRET_AmPod_09, decimal? ParamRET_AmPod_10, decimal? ParamRET_AmPod_11, decimal? ParamRET_AmPod_12, decimal? ParamRET_AmNKUP_01, decimal? ParamRET_AmNKUP_02, decimal? ParamRET_AmNKUP_03, decimal? ParamRET_AmNKUP_04, decimal? ParamRET_AmNKUP_05, decimal? ParamRET_AmNKUP_06, decimal? ParamRET_AmNKUP_07, decimal? ParamRET_AmNKUP_08, decimal? ParamRET_AMNKUP_09, decimal? ParamRET_AmNKUP_10, decimal? ParamRET_AmNKUP_11, decimal? ParamRET_AmNKUP_12, bool? ParamPAR_PNB, string ParamRET_MetBil, string ParamRET_MetPod);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
