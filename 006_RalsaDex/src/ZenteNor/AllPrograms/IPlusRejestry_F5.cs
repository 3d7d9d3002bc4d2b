namespace ZenteNor.AllPrograms
{
    /// <summary>
    /// Contract of PlusRejestry_F5 (written from its callers Przekazanie_MPK_Do_FK and
    /// PlusPrzekaz_odpisow_do_FK_MENU): the F5 list of the ledger's registers of a period; Run takes
    /// the register and the period, RET_Rejestr gives the register picked.
    /// </summary>
    public interface IPlusRejestry_F5
    {
        RalsaDex.DataRejestr RET_Rejestr { get; }
        void Run(string ParamRET_Rejestr, int? ParamPAR_OkresO);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
