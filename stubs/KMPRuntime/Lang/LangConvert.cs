// Stand-in for KMPRuntime.Lang.LangConvert, the runtime's conversions between the platform's values
// and the window's, written from its one caller (PlusPola_Spisowe_F5_SL.Szukaj): Bool2CmdShow turns
// a show/hide condition into the window show command that the form's controls compare.
namespace KMPRuntime.Lang
{
    public static class LangConvert
    {
        /// <summary>The window show command of a condition: 1 (show normal) for true, 0 (hide) for false.</summary>
        public static int Bool2CmdShow(bool show)
        {
            return show ? 1 : 0;
        }
    }
}
