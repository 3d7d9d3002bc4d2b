/*
 * Centres the shared print line of the top procedure, prints it as one report line through the
 * output held three levels up, and adds one to the procedure's line count. The class owns no text
 * of its own: the caller fills procedura.v_linia before Run, and Run rewrites it in place with the
 * centred text.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
    /// <summary>
    /// One line of the printout's option block: the procedure's v_linia is centred to the print
    /// width (P_Szeroki: as a wide print), printed, and counted in the page's lines.
    /// </summary>
    public class Linia_na_wydruk
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// Goes into the centring routine and is overwritten with the flag that routine hands back,
        /// so it can differ after Run.
        /// </summary>
        public bool P_Szeroki;

        [ParentProgram(false, true)]
        public Opcje_wydruku parent;

        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;

        public Linia_na_wydruk(Opcje_wydruku parentControl) { parent = parentControl; reflect = new FieldStack(this, false); }

        public static Linia_na_wydruk Provide(Opcje_wydruku parentControl) { return new Linia_na_wydruk(parentControl); }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // Four parent steps up is the procedure that owns v_linia, the print width and the
            // line counter.
            PlusAnal_zest_WP_Um_Am_wgMatOdpW procedura = parent.parent.parent.parent;
            ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
            ProgPlusCentruj_tekst_PROC.Run(procedura.v_linia.Linia_wydruku, procedura.P_szerokosc_wydruku, P_Szeroki);
            // The centred text replaces the buffer before printing, so the caller's uncentred text
            // is gone after Run.
            procedura.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            P_Szeroki = ProgPlusCentruj_tekst_PROC.PAR_Szeroki_Wydruk;
            parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_Linia), new object[] { Language.Str(procedura.v_linia.Linia_wydruku, procedura.v_linia.FormatLinia_wydruku) }, new object[0], new object[0]);
            procedura.v_NR_Lini = procedura.v_NR_Lini + 1L;
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(bool? ParamP_Szeroki)
        {
            // A null argument leaves the earlier P_Szeroki in place.
            if (ParamP_Szeroki != null) P_Szeroki = ParamP_Szeroki.Value;
            Run();
        }

        public virtual void Terminate()
        {
            if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.Terminate();
        }

        public virtual void CloseForm()
        {
            if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
            // Always reports false, whatever the centring routine does with the key.
            return false;
        }
    }
}
