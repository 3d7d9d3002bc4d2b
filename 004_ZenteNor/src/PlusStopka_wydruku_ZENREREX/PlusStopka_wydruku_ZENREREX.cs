namespace ZenteNor.PlusStopka_wydruku_ZENREREX
{
    /// <summary>
    /// The footer line of a printout under the name the printouts ask for
    /// (IPlusStopka_wydruku_ZENREREX): the same job as PlusiStopka_wydruku_WYDRUK, which already
    /// fulfils that contract; this class is that one under the registered name.
    /// </summary>
    public class PlusStopka_wydruku_ZENREREX : ZenteNor.PlusiStopka_wydruku_WYDRUK.PlusiStopka_wydruku_WYDRUK
    {
        public PlusStopka_wydruku_ZENREREX() { }

        public PlusStopka_wydruku_ZENREREX(object parentControl) : base(parentControl) { }

        public static new PlusStopka_wydruku_ZENREREX Provide(object parentControl)
        {
            return new PlusStopka_wydruku_ZENREREX(parentControl);
        }
    }
}
