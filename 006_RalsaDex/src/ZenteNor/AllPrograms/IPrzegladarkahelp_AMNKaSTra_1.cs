namespace ZenteNor.AllPrograms {
    /// <summary>
    /// Contract of the asset browser that other procedures open to pick an asset: they pass the
    /// period and the asset to start from and read the chosen asset (RET_KRST, RET_NrInw) and the
    /// period back. Written from its callers.
    /// </summary>
    public interface IPrzegladarkahelp_AMNKaSTra_1 {
        RalsaDex.DataRok PARRok { get; }
        RalsaDex.DataMiesiac PAR_Miesiac { get; }
        int RET_KRST { get; set; }
        string RET_NrInw { get; set; }
        void Run();
        void Run(int? ParamPARRok, int? ParamPAR_Miesiac, int? ParamRET_KRST, string ParamRET_NrInw);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
