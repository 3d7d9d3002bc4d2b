using ZenteNor.AllPrograms;

namespace BribeVan_Bledy_Nal_Odpisow
{
    /// <summary>
    /// Prints the errors of the write-off calculation (NaliczenieOdpisow, PlusPrzekaz_odpisow_do_FK_MENU
    /// run it when the calculation does not answer OK). The calculation clears the operator's report
    /// rows (Raport) and its check writes its findings there, so the printout is that of the month
    /// close's errors (PlusWydruk_bledow_zamkniec_MENU: year, print settings, the operator's Raport
    /// rows, output) under its own title; Run takes the year.
    /// </summary>
    public class Wydruk_Bledy_Nal_Odpisow : ZenteNor.PlusWydruk_bledow_zamkniec_MENU.PlusWydruk_bledow_zamkniec_MENU, IWydruk_Bledy_Nal_Odpisow
    {
        public Wydruk_Bledy_Nal_Odpisow() { }

        public Wydruk_Bledy_Nal_Odpisow(object parentControl) : base(parentControl) { }

        public static new Wydruk_Bledy_Nal_Odpisow Provide(object parentControl)
        {
            return new Wydruk_Bledy_Nal_Odpisow(parentControl);
        }

        protected override string TytulWydruku
        {
            get { return "BŁĘDY NALICZENIA ODPISÓW"; }
        }

        public virtual void Run(int? Paramv0_rok)
        {
            if (Paramv0_rok != null) v0_rok.field_Rok = Paramv0_rok.Value;
            Run();
        }
    }
}
