namespace ZenteNor.AllPrograms
{
    /// <summary>
    /// Contract for the message window: P_Pytanie holds the text ('&amp;' breaks the line); the
    /// callers that pass true as the second argument show an error.
    /// </summary>
    public interface IPlusiKomunikat_Plus_zabezp_
    {
        string P_Pytanie { get; set; }
        void Run(string ParamP_Pytanie);
        void Run(string ParamP_Pytanie, bool? ParamP_Blad);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
