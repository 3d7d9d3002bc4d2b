/*
 * Loads the rows of an asset work file in the order the chosen key sets, works out the seven
 * amount columns and the grouping keys for each row, and prints each row as one line of a paged
 * statement with totals per level. Run wires the flow methods and opens the dialog. TaskInitialize
 * prints the header, RowLoadData fills a row through DataInitialize, the ChangeInitialize and
 * ChangeFinalize pairs clear and print the totals of plant, cost centre, group, subgroup and
 * class, RowInitialize checks the row and adds it to the totals, and RowFinalize prints its line.
 * The line counter v_NR_Lini, the row number v_LP, the key P_Klucz, the Narast option and the Esc
 * flag v_Czy_nacis_ESC are shared on parent.parent, and once the Esc flag is set no further row is
 * bound. Terminate prints the end of the statement through TaskFinalize, then closes the subtasks
 * and drops the data sources.
 */
using System;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
    /// <summary>
    /// What the print task's pieces (Wydruk.cs, Wydruk.RegisterUpdateHandlers.cs,
    /// Wydruk.ProcessKeys.cs, Wydruk.InitializeComponent.cs, and the reports and tasks of
    /// Report_Ogolem.cs) call and none holds: its run, end and row loading, the work-file rows it
    /// reads in the chosen order with the plant, cost centre, season and transfer-document links,
    /// the statement's columns 16-22 worked out per row (value and write-offs at the end of the
    /// period, balance and tax write-offs of the period, their difference over or under, and the
    /// balance), the page header, the group breaks with their totals, the row line, the end of the
    /// statement and the field list whose numbers Sumuj_Op adds the totals by.
    /// </summary>
    public partial class Wydruk
    {
        // Update events the pieces bind the controls to, declared under the names they use.
        public event EventHandler asz;
        public event EventHandler ata;
        public event EventHandler atb;
        public event EventHandler atc;
        public event EventHandler atd;
        public event EventHandler ate;

        /// <summary>
        /// Read-only access to the company totals of columns 19 to 22. Only these four of the seven
        /// company totals are exposed as properties in this code; the others are reached through
        /// their data_ fields.
        /// </summary>
        public virtual DataS_Kwota v_S_19_Przeds { get { return data_v_S_19_Przeds; } }
        public virtual DataS_Kwota v_S_20_Przeds { get { return data_v_S_20_Przeds; } }
        public virtual DataS_Kwota v_S_21_Przeds { get { return data_v_S_21_Przeds; } }
        public virtual DataS_Kwota v_S_22_Przeds { get { return data_v_S_22_Przeds; } }

        /// <summary>
        /// The fields in the order Sumuj_Op counts them: the totals of the seven columns per level
        /// (class, subgroup, group, cost centre, plant, company) follow one another.
        /// </summary>
        private void RegisterFields()
        {
            // A new FieldStack replaces any earlier one, so numbering always starts again from the
            // first Register call below. Adding, removing or moving a Register call shifts the
            // number of every field after it, and Sumuj_Op, which adds the totals by number, would
            // then read other fields.
            reflect = new FieldStack(this, false);
            tableROB_KASTRA.RegisterRok(reflect);
            tableROB_KASTRA.RegisterMiesiac(reflect);
            tableROB_KASTRA.RegisterSyZak(reflect);
            tableROB_KASTRA.RegisterSyStan(reflect);
            tableROB_KASTRA.RegisterKRST(reflect);
            tableROB_KASTRA.RegisterDSP(reflect);
            tableROB_KASTRA.RegisterSyRodzWNP(reflect);
            tableROB_KASTRA.RegisterNrInw(reflect);
            tableROB_KASTRA.RegisterSyGrRoMaj(reflect);
            tableROB_KASTRA.RegisterSyRoMaj(reflect);
            tableROB_KASTRA.RegisterSyGoWy(reflect);
            tableROB_KASTRA.RegisterSyRodzDz(reflect);
            tableROB_KASTRA.RegisterSyTyp(reflect);
            tableROB_KASTRA.RegisterDzEkspl(reflect);
            tableROB_KASTRA.RegisterWskWNP(reflect);
            tableROB_KASTRA.RegisterSyGrWNP(reflect);
            tableROB_KASTRA.RegisterNazwa(reflect);
            tableROB_KASTRA.RegisterStopaPod(reflect);
            tableROB_KASTRA.RegisterStopaBil(reflect);
            tableROB_KASTRA.RegisterWspPodwPod(reflect);
            tableROB_KASTRA.RegisterWspPodwBil(reflect);
            tableROB_KASTRA.RegisterLiczUmAm(reflect);
            tableROB_KASTRA.RegisterMetodaPod(reflect);
            tableROB_KASTRA.RegisterMetodaBil(reflect);
            tableROB_KASTRA.RegisterBlokadaPod(reflect);
            tableROB_KASTRA.RegisterBlokadaBil(reflect);
            tableROB_KASTRA.RegisterSezon(reflect);
            tableROB_KASTRA.RegisterWspSkupNskup(reflect);
            tableROB_KASTRA.RegisterWPRozOgMM(reflect);
            // The period amounts picked in Licz_kolumny are registered among the row columns, each
            // just before the MM and RR columns it is chosen from, so they take numbers between
            // those columns.
            data_v_WP_BO_P12.Register(reflect, "v WP BO P12");
            tableROB_KASTRA.RegisterWPBOMM(reflect);
            tableROB_KASTRA.RegisterWPBORR(reflect);
            data_v_Am_Pod_BO_P13.Register(reflect, "v Am Pod BO P13");
            tableROB_KASTRA.RegisterAmPodBOMM(reflect);
            tableROB_KASTRA.RegisterAmPodBORR(reflect);
            data_v_Um_Przych_P14.Register(reflect, "v Um Przych P14");
            tableROB_KASTRA.RegisterUmPrzychMM(reflect);
            tableROB_KASTRA.RegisterUmPrzychRR(reflect);
            data_v_OG_Rozch_P15.Register(reflect, "v OG Rozch P15");
            tableROB_KASTRA.RegisterAmPodRozOgRR(reflect);
            tableROB_KASTRA.RegisterUmRozOgRR(reflect);
            tableROB_KASTRA.RegisterAmPodRozOgMM(reflect);
            tableROB_KASTRA.RegisterUmRozOgMM(reflect);
            data_v_CZ_Rozch_P16.Register(reflect, "v CZ Rozch P16");
            tableROB_KASTRA.RegisterAmPodRozCzMM(reflect);
            tableROB_KASTRA.RegisterAmPodRozCzRR(reflect);
            data_v_AmBiezZaOkres_P17.Register(reflect, "v AmBiezZaOkres P17");
            data_v_Am_Pod_Biez.Register(reflect, "v Am Pod Biez");
            tableROB_KASTRA.RegisterAmPodBiezRR(reflect);
            tableROB_KASTRA.RegisterAmPodBiezMM(reflect);
            data_v_Am_Pod_Kor.Register(reflect, "v Am Pod Kor");
            tableROB_KASTRA.RegisterAmPodKorRR(reflect);
            tableROB_KASTRA.RegisterAmPodKorMM(reflect);
            tableROB_KASTRA.RegisterWPBrutto(reflect);
            tableROB_KASTRA.RegisterAmPodNarast(reflect);
            tableROB_KASTRA.RegisterAmBilNarast(reflect);
            // Plain string and long fields have no data object that registers itself. They are
            // registered with delegates instead: a getter, a setter through the property, a setter
            // that writes the raw field directly, and the dirty check.
            reflect.Register("v dodatek GWIAZDKA", null, typeof(string), delegate { return v_dodatek_GWIAZDKA; }, delegate (object val) { v_dodatek_GWIAZDKA = (string)val; }, delegate (object val) { field_v_dodatek_GWIAZDKA = (string)val; }, delegate { return isDirty_v_dodatek_GWIAZDKA; });
            data_v_Wartosc_na_wydr.Register(reflect, "v Wartosc na wydr");
            data_v_Um_BZ.Register(reflect, "v Um BZ");
            data_v_WP_Przych.Register(reflect, "v WP Przych");
            tableROB_KASTRA.RegisterWPPrzychMM(reflect);
            tableROB_KASTRA.RegisterWPPrzychRR(reflect);
            tableROB_KASTRA.RegisterWskRozchCa(reflect);
            data_vs_Zaklad.Register(reflect, "vs Zaklad");
            // The combined plant and cost-centre key is a long, because Licz_grupy multiplies the
            // plant by 10000000 before adding the cost centre.
            reflect.Register("vs StanKoszt", null, typeof(long), delegate { return vs_StanKoszt; }, delegate (object val) { vs_StanKoszt = (long)val; }, delegate (object val) { field_vs_StanKoszt = (long)val; }, delegate { return isDirty_vs_StanKoszt; });
            reflect.Register("vs Grupa", null, typeof(string), delegate { return vs_Grupa; }, delegate (object val) { vs_Grupa = (string)val; }, delegate (object val) { field_vs_Grupa = (string)val; }, delegate { return isDirty_vs_Grupa; });
            reflect.Register("vs PodGrp", null, typeof(string), delegate { return vs_PodGrp; }, delegate (object val) { vs_PodGrp = (string)val; }, delegate (object val) { field_vs_PodGrp = (string)val; }, delegate { return isDirty_vs_PodGrp; });
            reflect.Register("vs KRST", null, typeof(string), delegate { return vs_KRST; }, delegate (object val) { vs_KRST = (string)val; }, delegate (object val) { field_vs_KRST = (string)val; }, delegate { return isDirty_vs_KRST; });
            tableAMSZaklLink85.RegisterRok(reflect);
            tableAMSZaklLink85.RegisterSyZak(reflect);
            tableAMSZaklLink85.RegisterNaZak(reflect);
            tableAMStanKoszLink91.RegisterRok(reflect);
            tableAMStanKoszLink91.RegisterSyZak(reflect);
            tableAMStanKoszLink91.RegisterSyStan(reflect);
            tableAMStanKoszLink91.RegisterNaStan(reflect);
            tableAMStanKoszLink91.RegisterAdStan(reflect);
            tableAMSezonLink99.RegisterRok(reflect);
            tableAMSezonLink99.RegisterKRST(reflect);
            tableAMSezonLink99.RegisterNrInw(reflect);
            tableAMSezonLink99.RegisterIloMies(reflect);
            tableROB_KASTRA.RegisterUmNarast(reflect);
            tableROB_KASTRA.RegisterAmBilBiezMM(reflect);
            tableROB_KASTRA.RegisterAmBilKorMM(reflect);
            tableROB_KASTRA.RegisterAmBilBiezRR(reflect);
            tableROB_KASTRA.RegisterAmBilKorRR(reflect);
            tableROB_KASTRA.RegisterKol20(reflect);
            tableROB_KASTRA.RegisterKol21(reflect);
            // The row's own column values v_K_16 to v_K_22 come just before the first block of
            // totals, so every level's block of seven begins seven numbers after the previous one.
            data_v_K_16.Register(reflect, "v K 16");
            data_v_K_17.Register(reflect, "v K 17");
            data_v_K_18.Register(reflect, "v K 18");
            data_v_K_19.Register(reflect, "v K 19");
            data_v_K_20.Register(reflect, "v K 20");
            data_v_K_21.Register(reflect, "v K 21");
            data_v_K_22.Register(reflect, "v K 22");
            data_v_S_16_KRST.Register(reflect, "v S 16 KRST");
            data_v_S_17_KRST.Register(reflect, "v S 17 KRST");
            data_v_S_18_KRST.Register(reflect, "v S 18 KRST");
            data_v_S_19_KRST.Register(reflect, "v S 19 KRST");
            data_v_S_20_KRST.Register(reflect, "v S 20 KRST");
            data_v_S_21_KRST.Register(reflect, "v S 21 KRST");
            data_v_S_22_KRST.Register(reflect, "v S 22 KRST");
            data_v_S_16_PodGrp.Register(reflect, "v S 16 PodGrp");
            data_v_S_17_PodGrp.Register(reflect, "v S 17 PodGrp");
            data_v_S_18_PodGrp.Register(reflect, "v S 18 PodGrp");
            data_v_S_19_PodGrp.Register(reflect, "v S 19 PodGrp");
            data_v_S_20_PodGrp.Register(reflect, "v S 20 PodGrp");
            data_v_S_21_PodGrp.Register(reflect, "v S 21 PodGrp");
            data_v_S_22_PodGrp.Register(reflect, "v S 22 PodGrp");
            data_v_S_16_Grp.Register(reflect, "v S 16 Grp");
            data_v_S_17_Grp.Register(reflect, "v S 17 Grp");
            data_v_S_18_Grp.Register(reflect, "v S 18 Grp");
            data_v_S_19_Grp.Register(reflect, "v S 19 Grp");
            data_v_S_20_Grp.Register(reflect, "v S 20 Grp");
            data_v_S_21_Grp.Register(reflect, "v S 21 Grp");
            data_v_S_22_Grp.Register(reflect, "v S 22 Grp");
            data_v_S_16_Stan.Register(reflect, "v S 16 Stan");
            data_v_S_17_Stan.Register(reflect, "v S 17 Stan");
            data_v_S_18_Stan.Register(reflect, "v S 18 Stan");
            data_v_S_19_Stan.Register(reflect, "v S 19 Stan");
            data_v_S_20_Stan.Register(reflect, "v S 20 Stan");
            data_v_S_21_Stan.Register(reflect, "v S 21 Stan");
            data_v_S_22_Stan.Register(reflect, "v S 22 Stan");
            data_v_S_16_Zakl.Register(reflect, "v S 16 Zakl");
            data_v_S_17_Zakl.Register(reflect, "v S 17 Zakl");
            data_v_S_18_Zakl.Register(reflect, "v S 18 Zakl");
            data_v_S_19_Zakl.Register(reflect, "v S 19 Zakl");
            data_v_S_20_Zakl.Register(reflect, "v S 20 Zakl");
            data_v_S_21_Zakl.Register(reflect, "v S 21 Zakl");
            data_v_S_22_Zakl.Register(reflect, "v S 22 Zakl");
            data_v_S_16_Przeds.Register(reflect, "v S 16 Przeds");
            data_v_S_17_Przeds.Register(reflect, "v S 17 Przeds");
            data_v_S_18_Przeds.Register(reflect, "v S 18 Przeds");
            data_v_S_19_Przeds.Register(reflect, "v S 19 Przeds");
            data_v_S_20_Przeds.Register(reflect, "v S 20 Przeds");
            data_v_S_21_Przeds.Register(reflect, "v S 21 Przeds");
            data_v_S_22_Przeds.Register(reflect, "v S 22 Przeds");
            // Unlike the other plain fields, this setter writes the raw field and raises the dirty
            // flag itself instead of going through a property.
            reflect.Register("WIELKI LOG", null, typeof(bool), delegate { return field_WIELKI_LOG; }, delegate (object val) { field_WIELKI_LOG = (bool)val; isDirty_WIELKI_LOG = true; }, delegate (object val) { field_WIELKI_LOG = (bool)val; }, delegate { return isDirty_WIELKI_LOG; });
            // The transfer-document link fields are registered last, so they take the highest
            // numbers. Fields added after them leave the numbers of the totals unchanged.
            tableDokPrzerzLink173.RegisterRok(reflect);
            tableDokPrzerzLink173.RegisterMc(reflect);
            tableDokPrzerzLink173.RegisterNrInw(reflect);
            tableDokPrzerzLink173.RegisterNrKol(reflect);
            tableDokPrzerzLink173.RegisterPartSyZak(reflect);
        }

        private void ResetDirty()
        {
            // Covers every registered field that keeps a dirty flag: the computed amounts, the
            // plant key, the plain key fields, the flag field and all five tables. A field added
            // to RegisterFields needs its flag cleared here too.
            v_WP_BO_P12.isDirty_S_Kwota = false;
            v_Am_Pod_BO_P13.isDirty_S_Kwota = false;
            v_Um_Przych_P14.isDirty_S_Kwota = false;
            v_OG_Rozch_P15.isDirty_S_Kwota = false;
            v_CZ_Rozch_P16.isDirty_S_Kwota = false;
            v_AmBiezZaOkres_P17.isDirty_S_Kwota = false;
            v_Am_Pod_Biez.isDirty_S_Kwota = false;
            v_Am_Pod_Kor.isDirty_S_Kwota = false;
            v_Wartosc_na_wydr.isDirty_S_Kwota = false;
            v_Um_BZ.isDirty_S_Kwota = false;
            v_WP_Przych.isDirty_S_Kwota = false;
            vs_Zaklad.isDirty_SY_zakladu_Z = false;
            v_K_16.isDirty_S_Kwota = false;
            v_K_17.isDirty_S_Kwota = false;
            v_K_18.isDirty_S_Kwota = false;
            v_K_19.isDirty_S_Kwota = false;
            v_K_20.isDirty_S_Kwota = false;
            v_K_21.isDirty_S_Kwota = false;
            v_K_22.isDirty_S_Kwota = false;
            v_S_16_KRST.isDirty_S_Kwota = false;
            v_S_17_KRST.isDirty_S_Kwota = false;
            v_S_18_KRST.isDirty_S_Kwota = false;
            v_S_19_KRST.isDirty_S_Kwota = false;
            v_S_20_KRST.isDirty_S_Kwota = false;
            v_S_21_KRST.isDirty_S_Kwota = false;
            v_S_22_KRST.isDirty_S_Kwota = false;
            v_S_16_PodGrp.isDirty_S_Kwota = false;
            v_S_17_PodGrp.isDirty_S_Kwota = false;
            v_S_18_PodGrp.isDirty_S_Kwota = false;
            v_S_19_PodGrp.isDirty_S_Kwota = false;
            v_S_20_PodGrp.isDirty_S_Kwota = false;
            v_S_21_PodGrp.isDirty_S_Kwota = false;
            v_S_22_PodGrp.isDirty_S_Kwota = false;
            v_S_16_Grp.isDirty_S_Kwota = false;
            v_S_17_Grp.isDirty_S_Kwota = false;
            v_S_18_Grp.isDirty_S_Kwota = false;
            v_S_19_Grp.isDirty_S_Kwota = false;
            v_S_20_Grp.isDirty_S_Kwota = false;
            v_S_21_Grp.isDirty_S_Kwota = false;
            v_S_22_Grp.isDirty_S_Kwota = false;
            v_S_16_Stan.isDirty_S_Kwota = false;
            v_S_17_Stan.isDirty_S_Kwota = false;
            v_S_18_Stan.isDirty_S_Kwota = false;
            v_S_19_Stan.isDirty_S_Kwota = false;
            v_S_20_Stan.isDirty_S_Kwota = false;
            v_S_21_Stan.isDirty_S_Kwota = false;
            v_S_22_Stan.isDirty_S_Kwota = false;
            v_S_16_Zakl.isDirty_S_Kwota = false;
            v_S_17_Zakl.isDirty_S_Kwota = false;
            v_S_18_Zakl.isDirty_S_Kwota = false;
            v_S_19_Zakl.isDirty_S_Kwota = false;
            v_S_20_Zakl.isDirty_S_Kwota = false;
            v_S_21_Zakl.isDirty_S_Kwota = false;
            v_S_22_Zakl.isDirty_S_Kwota = false;
            v_S_16_Przeds.isDirty_S_Kwota = false;
            v_S_17_Przeds.isDirty_S_Kwota = false;
            v_S_18_Przeds.isDirty_S_Kwota = false;
            v_S_19_Przeds.isDirty_S_Kwota = false;
            v_S_20_Przeds.isDirty_S_Kwota = false;
            v_S_21_Przeds.isDirty_S_Kwota = false;
            v_S_22_Przeds.isDirty_S_Kwota = false;
            isDirty_v_dodatek_GWIAZDKA = false;
            isDirty_vs_StanKoszt = false;
            isDirty_vs_Grupa = false;
            isDirty_vs_PodGrp = false;
            isDirty_vs_KRST = false;
            isDirty_WIELKI_LOG = false;
            tableROB_KASTRA.ResetDirty();
            tableAMSZaklLink85.ResetDirty();
            tableAMStanKoszLink91.ResetDirty();
            tableAMSezonLink99.ResetDirty();
            tableDokPrzerzLink173.ResetDirty();
        }

        public static Wydruk Provide(Selekcja parentControl)
        {
            // Each call builds a new instance bound to the given selection control; nothing is
            // cached between calls.
            return new Wydruk(parentControl);
        }

        public virtual void Run()
        {
            // The flow and the init and terminate methods are attached before the dialog opens,
            // because ShowDialog does not return until the form has closed.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            // Handlers are bound before the dialog shows, so column changes made while the form
            // runs recompute the amounts that depend on them.
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
            // This runs only after ShowDialog has returned, so the work file's source is reset
            // once the printing and the form are over.
            TableROB_KASTRA.ResetSource();
        }

        public virtual void Terminate()
        {
            // Terminate is entered a second time from OnClosed when CloseForm closes the form
            // below. This flag makes that second call return at once, so nothing is finalised or
            // released twice.
            if (executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            // TaskFinalize must run while IsActive is still true, since it returns at once when
            // the task is inactive. If IsActive were cleared first, the totals, footer and legend
            // would not be printed.
            TaskFinalize();
            if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.Terminate();
            if (TaskPocz_STRONY != null) TaskPocz_STRONY.Terminate();
            if (TaskOgolem != null) TaskOgolem.Terminate();
            if (TaskSumuj_Op != null) TaskSumuj_Op.Terminate();
            if (TaskLegenda != null) TaskLegenda.Terminate();
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.Terminate();
            if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
            // Cleared before the form closes, so Wydruk_Click no longer moves focus while the form
            // is being torn down.
            executionControl.IsActive = false;
            CloseForm();
            // The sources are dropped only after the form has closed. The work table's identity is
            // reset so that no row stays current for the next run.
            DataSourcetableROB_KASTRA = null;
            tableROB_KASTRA.ResetIdentity();
            DataSource85tableAMSZakl = null;
            DataSource91tableAMStanKosz = null;
            DataSource99tableAMSezon = null;
            DataSource173tableDokPrzerz = null;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set first, so that CloseForm, reached through Terminate, does not call Close again
            // on a form that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            // Focus goes back to the parent form before the base handler runs.
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Subtasks that may still have open forms are closed before this form. Each one that
            // was never started is null and is skipped.
            if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.CloseForm();
            if (TaskPocz_STRONY != null) TaskPocz_STRONY.CloseForm();
            if (TaskOgolem != null) TaskOgolem.CloseForm();
            if (TaskSumuj_Op != null) TaskSumuj_Op.CloseForm();
            if (TaskLegenda != null) TaskLegenda.CloseForm();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
            // Close is skipped when the form is hidden or already inside OnClosed. This keeps
            // Close from being called twice and stops the close loop through OnClosed and
            // Terminate.
            if (Visible && !executionControl.IsOnClosed)
                Close();
        }

        private void Wydruk_Click(object sender, EventArgs e)
        {
            // A click on the form only moves focus back to the current control while the task is
            // running.
            if (executionControl.IsActive)
                executionControl.FocusCurrent();
        }

        /// <summary>
        /// Loads the row; a row counts as not loaded once Esc stopped the printing.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are held off and binding is paused while the row's columns, computed amounts
            // and link rows are filled, so the controls only ever see complete values.
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool loaded = DataInitialize(RowNumber);
            // Set even when loading failed, so CurrentDataRow always names the last row asked for.
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            // After Esc is confirmed, a row is still read and computed by DataInitialize, but it
            // is neither bound nor reported as loaded. The keys are re-enabled on both paths.
            if (loaded && !parent.parent.v_Czy_nacis_ESC)
            {
                BindControls();
                executionControl.DisableKeys = false;
                return true;
            }
            executionControl.DisableKeys = false;
            return false;
        }

        private void InitDatabaseNames()
        {
            // The stored full path is trimmed before use, so trailing spaces from the fixed-width
            // field do not reach the table source.
            TableROB_KASTRA.SetSource(Strings.STrim(parent.v_plik_rob.Pelny_plik));
        }

        /// <summary>
        /// The work file in the chosen order (A inventory number, B class, C plant and class, D
        /// plant, cost centre and class; intangibles by their group and kind), and the links.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            // One comma-separated list of the columns to fetch. A column read in DataInitialize or
            // used by a handler has to be listed here as well.
            tableROB_KASTRA.SetFields("Rok,Miesiac,SyZak,SyStan,SyMod,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaPod,StopaBil,WspPodwPod,WspPodwBil,LiczUmAm,MetodaPod,MetodaBil,BlokadaPod,BlokadaBil,Sezon,WspSkupNskup,WPRozOgMM,WPBOMM,WPBORR,AmPodBOMM,AmPodBORR,UmPrzychMM,UmPrzychRR,AmPodRozOgRR,UmRozOgRR,AmPodRozOgMM,UmRozOgMM,AmPodRozCzMM,AmPodRozCzRR,AmPodBiezRR,AmPodBiezMM,AmPodKorRR,AmPodKorMM,WPBrutto,AmPodNarast,AmBilNarast,WPPrzychMM,WPPrzychRR,WskRozchCa,UmNarast,AmBilBiezMM,AmBilKorMM,AmBilBiezRR,AmBilKorRR,Kol20,Kol21");
            tableROB_KASTRA.CreateTable();
            // An empty filter reads the whole work file; the selection was made when the file was
            // built.
            tableROB_KASTRA.SetWhereFilter("");
            // A custom sort set at run time takes precedence over the key. Otherwise P_Klucz picks
            // the table key: B gives key 4, C gives 5, D gives 6, and A or any other value gives
            // 7.
            tableROB_KASTRA.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_KASTRA.GetKey(Strings.StrEquals(parent.parent.P_Klucz, "B") ? 4 : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? 5 : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? 6 : 7)), true));
            DataSourcetableROB_KASTRA = tableROB_KASTRA.GetSource();
            // InitSource runs only for the work file here. The link sources are reinitialised for
            // each row once their query parameters have been added.
            if (DataSourcetableROB_KASTRA != null)
                DataSourcetableROB_KASTRA.InitSource();
            tableAMSZaklLink85.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink85.CreateTable();
            // The @ parameters are filled for each row by LoadTableRow85tableAMSZakl. Each link
            // table uses its key 1 and reads only its first match.
            tableAMSZaklLink85.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink85.SetOrder(tableAMSZaklLink85.GetKey(1, true));
            DataSource85tableAMSZakl = tableAMSZaklLink85.GetSource();
            tableAMStanKoszLink91.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
            tableAMStanKoszLink91.CreateTable();
            tableAMStanKoszLink91.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink91.SetOrder(tableAMStanKoszLink91.GetKey(1, true));
            DataSource91tableAMStanKosz = tableAMStanKoszLink91.GetSource();
            tableAMSezonLink99.SetFields("Rok,KRST,NrInw,IloMies");
            tableAMSezonLink99.CreateTable();
            tableAMSezonLink99.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMSezonLink99.SetOrder(tableAMSezonLink99.GetKey(1, true));
            DataSource99tableAMSezon = tableAMSezonLink99.GetSource();
            tableDokPrzerzLink173.SetFields("Rok,Mc,NrInw,NrKol,PartSyZak");
            tableDokPrzerzLink173.CreateTable();
            tableDokPrzerzLink173.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
            tableDokPrzerzLink173.SetOrder(tableDokPrzerzLink173.GetKey(1, true));
            DataSource173tableDokPrzerz = tableDokPrzerzLink173.GetSource();
        }

        private bool DataInitialize(int RowNumber)
        {
            // The identity is reset first, so a missing row leaves nothing of the previous row's
            // identity behind.
            tableROB_KASTRA.ResetIdentity();
            // A null source and a row number past the last row both give false, which tells
            // RowLoadData that no row was loaded.
            if (DataSourcetableROB_KASTRA == null || !DataSourcetableROB_KASTRA.HasRow(RowNumber))
                return false;
            DataRowView row = DataSourcetableROB_KASTRA.ReadRow(RowNumber);
            tableROB_KASTRA.ReadIdentity(row);
            tableROB_KASTRA.ReadRok(row);
            tableROB_KASTRA.ReadMiesiac(row);
            tableROB_KASTRA.ReadSyZak(row);
            tableROB_KASTRA.ReadSyStan(row);
            tableROB_KASTRA.ReadKRST(row);
            tableROB_KASTRA.ReadDSP(row);
            tableROB_KASTRA.ReadSyRodzWNP(row);
            tableROB_KASTRA.ReadNrInw(row);
            tableROB_KASTRA.ReadSyGrRoMaj(row);
            tableROB_KASTRA.ReadSyRoMaj(row);
            tableROB_KASTRA.ReadSyGoWy(row);
            tableROB_KASTRA.ReadSyRodzDz(row);
            tableROB_KASTRA.ReadSyTyp(row);
            tableROB_KASTRA.ReadDzEkspl(row);
            tableROB_KASTRA.ReadWskWNP(row);
            tableROB_KASTRA.ReadSyGrWNP(row);
            tableROB_KASTRA.ReadNazwa(row);
            tableROB_KASTRA.ReadStopaPod(row);
            tableROB_KASTRA.ReadStopaBil(row);
            tableROB_KASTRA.ReadWspPodwPod(row);
            tableROB_KASTRA.ReadWspPodwBil(row);
            tableROB_KASTRA.ReadLiczUmAm(row);
            tableROB_KASTRA.ReadMetodaPod(row);
            tableROB_KASTRA.ReadMetodaBil(row);
            tableROB_KASTRA.ReadBlokadaPod(row);
            tableROB_KASTRA.ReadBlokadaBil(row);
            tableROB_KASTRA.ReadSezon(row);
            tableROB_KASTRA.ReadWspSkupNskup(row);
            tableROB_KASTRA.ReadWPRozOgMM(row);
            tableROB_KASTRA.ReadWPBOMM(row);
            tableROB_KASTRA.ReadWPBORR(row);
            tableROB_KASTRA.ReadAmPodBOMM(row);
            tableROB_KASTRA.ReadAmPodBORR(row);
            tableROB_KASTRA.ReadUmPrzychMM(row);
            tableROB_KASTRA.ReadUmPrzychRR(row);
            tableROB_KASTRA.ReadAmPodRozOgRR(row);
            tableROB_KASTRA.ReadUmRozOgRR(row);
            tableROB_KASTRA.ReadAmPodRozOgMM(row);
            tableROB_KASTRA.ReadUmRozOgMM(row);
            tableROB_KASTRA.ReadAmPodRozCzMM(row);
            tableROB_KASTRA.ReadAmPodRozCzRR(row);
            tableROB_KASTRA.ReadAmPodBiezRR(row);
            tableROB_KASTRA.ReadAmPodBiezMM(row);
            tableROB_KASTRA.ReadAmPodKorRR(row);
            tableROB_KASTRA.ReadAmPodKorMM(row);
            tableROB_KASTRA.ReadWPBrutto(row);
            tableROB_KASTRA.ReadAmPodNarast(row);
            tableROB_KASTRA.ReadAmBilNarast(row);
            tableROB_KASTRA.ReadWPPrzychMM(row);
            tableROB_KASTRA.ReadWPPrzychRR(row);
            tableROB_KASTRA.ReadWskRozchCa(row);
            tableROB_KASTRA.ReadUmNarast(row);
            tableROB_KASTRA.ReadAmBilBiezMM(row);
            tableROB_KASTRA.ReadAmBilKorMM(row);
            tableROB_KASTRA.ReadAmBilBiezRR(row);
            tableROB_KASTRA.ReadAmBilKorRR(row);
            tableROB_KASTRA.ReadKol20(row);
            tableROB_KASTRA.ReadKol21(row);
            // Computed only after every column has been read, because the period amounts, columns
            // 16 to 22 and the group keys are all taken from them.
            Licz_kolumny();
            // The link lookups use the plant, cost centre, class and inventory number just read,
            // so they must come after the Read calls.
            LoadTableRow85tableAMSZakl();
            LoadTableRow91tableAMStanKosz();
            LoadTableRow99tableAMSezon();
            LoadTableRow173tableDokPrzerz();
            return true;
        }

        /// <summary>
        /// Read on each use, so every computation follows the option as it currently stands. True
        /// takes the year-to-date RR columns; false takes the month's MM columns.
        /// </summary>
        private bool Narast { get { return parent.parent.P_narast.Tak_Nie_P; } }

        /// <summary>
        /// The row's amounts for the period (the year so far when cumulative, else the month) and
        /// its group keys.
        /// </summary>
        private void Licz_kolumny()
        {
            // Order matters here: v_Am_Pod_Biez and v_Am_Pod_Kor must be set before Licz_K_19, and
            // v_K_18 and v_K_19 before Licz_K_20_22, which uses both. Licz_P15 reads only row
            // columns, so its position is free.
            v_WP_BO_P12.S_Kwota = Narast ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota;
            v_Am_Pod_BO_P13.S_Kwota = Narast ? tableROB_KASTRA.AmPodBORR.S_Kwota : tableROB_KASTRA.AmPodBOMM.S_Kwota;
            v_Um_Przych_P14.S_Kwota = Narast ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota;
            Licz_P15();
            v_CZ_Rozch_P16.S_Kwota = Narast ? tableROB_KASTRA.AmPodRozCzRR.S_Kwota : tableROB_KASTRA.AmPodRozCzMM.S_Kwota;
            v_Am_Pod_Biez.S_Kwota = Narast ? tableROB_KASTRA.AmPodBiezRR.S_Kwota : tableROB_KASTRA.AmPodBiezMM.S_Kwota;
            v_Am_Pod_Kor.S_Kwota = Narast ? tableROB_KASTRA.AmPodKorRR.S_Kwota : tableROB_KASTRA.AmPodKorMM.S_Kwota;
            v_WP_Przych.S_Kwota = Narast ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota;
            // Columns 16 and 17 are copied straight from the row. Narast does not change them.
            v_K_16.S_Kwota = tableROB_KASTRA.WPBrutto.S_Kwota;
            v_K_17.S_Kwota = tableROB_KASTRA.UmNarast.S_Kwota;
            Licz_K_18();
            Licz_K_19();
            Licz_K_20_22();
            // The group keys come last. They use only row columns and P_Klucz, none of the amounts
            // above.
            Licz_grupy();
        }

        /// <summary>Disposals in whole: the tax write-off of the disposal, else the depreciation
        /// written off with it where the card was depreciated at all.</summary>
        private void Licz_P15()
        {
            // When the row holds a tax write-off for the whole disposal, that amount is taken as
            // it is. Otherwise the depreciation written off with the disposal counts only when it
            // is positive and at least one of the opening, current, correction or received tax
            // write-offs is positive; in every other case the result is 0. Example (monthly):
            // AmPodRozOgMM 0, UmRozOgMM 500, AmPodBiezMM 20 gives 500. The same with all four
            // write-offs at 0 gives 0. AmPodRozOgMM 300 gives 300 whatever the rest hold.
            v_OG_Rozch_P15.S_Kwota = Narast
                ? (tableROB_KASTRA.AmPodRozOgRR == 0 ? ((tableROB_KASTRA.UmRozOgRR.S_Kwota > 0 && (tableROB_KASTRA.AmPodBORR.S_Kwota > 0 || tableROB_KASTRA.AmPodBiezRR.S_Kwota > 0 || tableROB_KASTRA.AmPodKorRR.S_Kwota > 0 || tableROB_KASTRA.UmPrzychRR.S_Kwota > 0)) ? tableROB_KASTRA.UmRozOgRR.S_Kwota : 0) : tableROB_KASTRA.AmPodRozOgRR)
                : (tableROB_KASTRA.AmPodRozOgMM == 0 ? ((tableROB_KASTRA.UmRozOgMM.S_Kwota > 0 && (tableROB_KASTRA.AmPodBOMM.S_Kwota > 0 || tableROB_KASTRA.AmPodBiezMM.S_Kwota > 0 || tableROB_KASTRA.AmPodKorMM.S_Kwota > 0 || tableROB_KASTRA.UmPrzychMM.S_Kwota > 0)) ? tableROB_KASTRA.UmRozOgMM.S_Kwota : 0) : tableROB_KASTRA.AmPodRozOgMM);
        }

        // Column 18: the balance write-off of the period (current plus correction).
        private void Licz_K_18()
        {
            // Taken directly from the row's balance columns, unlike column 19, which goes through
            // v_Am_Pod_Biez and v_Am_Pod_Kor. Example: current 100 and correction -10 give 90.
            v_K_18.S_Kwota = Narast ? tableROB_KASTRA.AmBilBiezRR.S_Kwota + tableROB_KASTRA.AmBilKorRR.S_Kwota : tableROB_KASTRA.AmBilBiezMM.S_Kwota + tableROB_KASTRA.AmBilKorMM.S_Kwota;
        }

        // Column 19: the tax write-off of the period (current plus correction).
        private void Licz_K_19()
        {
            // Reads the period values already chosen by Narast, so it gives the right figure only
            // after v_Am_Pod_Biez and v_Am_Pod_Kor have been set for this row.
            v_K_19.S_Kwota = v_Am_Pod_Biez.S_Kwota + v_Am_Pod_Kor.S_Kwota;
        }

        /// <summary>
        /// Columns 20 and 21: where balance exceeds tax, and where tax exceeds balance (negative);
        /// cumulative, they are the month by month sums Tworz_rob kept in Kol20 and Kol21. Column
        /// 22: balance less tax.
        /// </summary>
        private void Licz_K_20_22()
        {
            // Example (monthly): column 18 at 120 and column 19 at 100 give a difference of 20, so
            // column 20 is 20, column 21 is 0 and column 22 is 20. With 80 and 100 the difference
            // is -20, so column 20 is 0, column 21 is -20 and column 22 is -20. In cumulative mode
            // only columns 20 and 21 come from the row, so they need not add up to column 22.
            decimal roznica = v_K_18.S_Kwota - v_K_19.S_Kwota;
            v_K_20.S_Kwota = Narast ? tableROB_KASTRA.Kol20.wartosc : (roznica > 0 ? roznica : 0);
            v_K_21.S_Kwota = Narast ? tableROB_KASTRA.Kol21.wartosc : (roznica < 0 ? roznica : 0);
            v_K_22.S_Kwota = roznica;
        }

        /// <summary>Group keys: the plant (C, D), the cost centre (D), the group, subgroup and class
        /// (B, C, D; intangibles by their group and kind).</summary>
        private void Licz_grupy()
        {
            // Key A, or any value other than B, C and D, sets none of the three flags. Every row
            // then gets a zero plant and cost-centre key and empty group, subgroup and class keys.
            bool b = Strings.StrEquals(parent.parent.P_Klucz, "B"), c = Strings.StrEquals(parent.parent.P_Klucz, "C"), dd = Strings.StrEquals(parent.parent.P_Klucz, "D");
            int krst = tableROB_KASTRA.KRST.KRST;
            bool wnp = tableROB_KASTRA.WskWNP.Tak_Nie_P;
            // The plant key is set only under C and D; under any other key it is 0 for every row.
            vs_Zaklad.SY_zakladu_Z = c || dd ? tableROB_KASTRA.SyZak.SY_zakladu_Z : 0;
            // Plant and cost centre form one number, so the same cost-centre number under two
            // plants still gives two different keys. Example: plant 3 and cost centre 1234 give 3
            // × 10000000 + 1234 = 30001234. Under any key but D the value is 0.
            vs_StanKoszt = dd ? tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000L + tableROB_KASTRA.SyStan.Konto_anal_ : 0;
            // For fixed assets the group is the class code's hundreds, the subgroup its tens and
            // the class the code itself. Example: class 491 gives group 4 (491 − 91 = 400, divided
            // by 100), subgroup 49 (491 − 1 = 490, divided by 10) and class 491. Intangibles take
            // their group and kind from the dictionary fields and get an empty subgroup.
            vs_Grupa = b || c || dd ? (wnp ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(krst - krst % 100, 100), "#1")) : "";
            vs_PodGrp = b || c || dd ? (wnp ? "" : Language.Str(Numbers.div(krst - krst % 10, 10), "#2P0Z0")) : "";
            vs_KRST = b || c || dd ? (wnp ? tableROB_KASTRA.SyRodzWNP.SySlownik : Language.Str(krst, "#3P0Z0")) : "";
        }

        private void LoadTableRow85tableAMSZakl()
        {
            // Without a source the method returns at once, and the link fields keep the values of
            // the previous row.
            if (DataSource85tableAMSZakl == null) return;
            // The year comes from v0_rok and the plant from the current work row. ReinitSource
            // then runs the query with the new parameters.
            DataSource85tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink85.PrepareRok(parent.parent.v0_rok.Rok));
            DataSource85tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink85.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
            DataSource85tableAMSZakl.ReinitSource();
            // Only the first matching row is read; any further matches are ignored.
            if (DataSource85tableAMSZakl.HasRow(0))
            {
                DataRowView row = DataSource85tableAMSZakl.ReadRow(0);
                tableAMSZaklLink85.ReadIdentity(row);
                tableAMSZaklLink85.ReadRok(row);
                tableAMSZaklLink85.ReadSyZak(row);
                tableAMSZaklLink85.ReadNaZak(row);
            }
            else
            {
                // With no match, the identity is cleared and the fields are zeroed or emptied. The
                // plant name then prints blank rather than the previous row's name.
                tableAMSZaklLink85.ResetIdentity();
                tableAMSZaklLink85.Rok = 0;
                tableAMSZaklLink85.SyZak = 0;
                tableAMSZaklLink85.NaZak = "";
            }
        }

        private void LoadTableRow91tableAMStanKosz()
        {
            if (DataSource91tableAMStanKosz == null) return;
            // The cost centre is matched together with its plant and the year, all three taken as
            // for the plant link.
            DataSource91tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink91.PrepareRok(parent.parent.v0_rok.Rok));
            DataSource91tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink91.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
            DataSource91tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink91.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
            DataSource91tableAMStanKosz.ReinitSource();
            if (DataSource91tableAMStanKosz.HasRow(0))
            {
                DataRowView row = DataSource91tableAMStanKosz.ReadRow(0);
                tableAMStanKoszLink91.ReadIdentity(row);
                tableAMStanKoszLink91.ReadRok(row);
                tableAMStanKoszLink91.ReadSyZak(row);
                tableAMStanKoszLink91.ReadSyStan(row);
                tableAMStanKoszLink91.ReadNaStan(row);
                tableAMStanKoszLink91.ReadAdStan(row);
            }
            else
            {
                // With no match, the cost centre's name and address print blank on the cost-centre
                // line.
                tableAMStanKoszLink91.ResetIdentity();
                tableAMStanKoszLink91.Rok = 0;
                tableAMStanKoszLink91.SyZak = 0;
                tableAMStanKoszLink91.SyStan = 0;
                tableAMStanKoszLink91.NaStan = "";
                tableAMStanKoszLink91.AdStan = "";
            }
        }

        private void LoadTableRow99tableAMSezon()
        {
            if (DataSource99tableAMSezon == null) return;
            // Matched on year, class and inventory number; a match supplies IloMies for the row.
            DataSource99tableAMSezon.AddQuery("RokMin", tableAMSezonLink99.PrepareRok(parent.parent.v0_rok.Rok));
            DataSource99tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink99.PrepareKRST(tableROB_KASTRA.KRST.KRST));
            DataSource99tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink99.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
            DataSource99tableAMSezon.ReinitSource();
            if (DataSource99tableAMSezon.HasRow(0))
            {
                DataRowView row = DataSource99tableAMSezon.ReadRow(0);
                tableAMSezonLink99.ReadIdentity(row);
                tableAMSezonLink99.ReadRok(row);
                tableAMSezonLink99.ReadKRST(row);
                tableAMSezonLink99.ReadNrInw(row);
                tableAMSezonLink99.ReadIloMies(row);
            }
            else
            {
                // With no match, IloMies is 0 rather than the previous row's value.
                tableAMSezonLink99.ResetIdentity();
                tableAMSezonLink99.Rok = 0;
                tableAMSezonLink99.KRST = 0;
                tableAMSezonLink99.NrInw = "";
                tableAMSezonLink99.IloMies = 0;
            }
        }

        private void LoadTableRow173tableDokPrzerz()
        {
            if (DataSource173tableDokPrzerz == null) return;
            // Unlike the other links, the year and month here are the statement's P_rok and P_mc,
            // not v0_rok.
            DataSource173tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink173.PrepareRok(parent.parent.P_rok.Rok));
            DataSource173tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink173.PrepareMc(parent.parent.P_mc.Miesiac));
            DataSource173tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink173.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
            DataSource173tableDokPrzerz.ReinitSource();
            if (DataSource173tableDokPrzerz.HasRow(0))
            {
                DataRowView row = DataSource173tableDokPrzerz.ReadRow(0);
                tableDokPrzerzLink173.ReadIdentity(row);
                tableDokPrzerzLink173.ReadRok(row);
                tableDokPrzerzLink173.ReadMc(row);
                tableDokPrzerzLink173.ReadNrInw(row);
                tableDokPrzerzLink173.ReadNrKol(row);
                tableDokPrzerzLink173.ReadPartSyZak(row);
            }
            else
            {
                // These link fields are data objects, so their inner values are zeroed instead of
                // the fields themselves.
                tableDokPrzerzLink173.ResetIdentity();
                tableDokPrzerzLink173.Rok.Rok = 0;
                tableDokPrzerzLink173.Mc.Miesiac = 0;
                tableDokPrzerzLink173.NrInw.S_Indeks = "";
                tableDokPrzerzLink173.NrKol.Nr_kolejny = 0;
                tableDokPrzerzLink173.PartSyZak.SY_zakladu_Z = 0;
            }
        }

        // A column of the row changed: the amounts it goes into are worked out again.
        private void Update_SyZakTableROB_KASTRA(object sender, EventArgs e) { Licz_grupy(); LoadTableRow85tableAMSZakl(); LoadTableRow91tableAMStanKosz(); BindControls(); }
        private void Update_SyStanTableROB_KASTRA(object sender, EventArgs e) { Licz_grupy(); LoadTableRow91tableAMStanKosz(); BindControls(); }
        /// <summary>
        /// A class change moves the group keys and also the season link, which is looked up by
        /// class.
        /// </summary>
        private void Update_KRSTTableROB_KASTRA(object sender, EventArgs e) { Licz_grupy(); LoadTableRow99tableAMSezon(); BindControls(); }
        private void Update_SyRodzWNPTableROB_KASTRA(object sender, EventArgs e) { Licz_grupy(); BindControls(); }
        /// <summary>
        /// The inventory number feeds the season and transfer-document lookups but no group key, so
        /// Licz_grupy is not called here.
        /// </summary>
        private void Update_NrInwTableROB_KASTRA(object sender, EventArgs e) { LoadTableRow99tableAMSezon(); LoadTableRow173tableDokPrzerz(); BindControls(); }
        private void Update_WskWNPTableROB_KASTRA(object sender, EventArgs e) { Licz_grupy(); BindControls(); }
        private void Update_SyGrWNPTableROB_KASTRA(object sender, EventArgs e) { Licz_grupy(); BindControls(); }
        /// <summary>
        /// The MM and RR columns share one handler. Narast decides which of the two the amount is
        /// taken from, so a change to either one recomputes the amount the same way.
        /// </summary>
        private void Update_WPBOMMTableROB_KASTRA(object sender, EventArgs e) { v_WP_BO_P12.S_Kwota = Narast ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota; BindControls(); }
        private void Update_WPBORRTableROB_KASTRA(object sender, EventArgs e) { Update_WPBOMMTableROB_KASTRA(sender, e); }
        /// <summary>
        /// The opening tax write-off is also part of the condition in Licz_P15, so P15 is worked
        /// out again as well.
        /// </summary>
        private void Update_AmPodBOMMTableROB_KASTRA(object sender, EventArgs e) { v_Am_Pod_BO_P13.S_Kwota = Narast ? tableROB_KASTRA.AmPodBORR.S_Kwota : tableROB_KASTRA.AmPodBOMM.S_Kwota; Licz_P15(); BindControls(); }
        private void Update_AmPodBORRTableROB_KASTRA(object sender, EventArgs e) { Update_AmPodBOMMTableROB_KASTRA(sender, e); }
        /// <summary>
        /// Received write-offs are also part of P15's condition, so P15 is recomputed after P14.
        /// </summary>
        private void Update_UmPrzychMMTableROB_KASTRA(object sender, EventArgs e) { v_Um_Przych_P14.S_Kwota = Narast ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota; Licz_P15(); BindControls(); }
        private void Update_UmPrzychRRTableROB_KASTRA(object sender, EventArgs e) { Update_UmPrzychMMTableROB_KASTRA(sender, e); }
        /// <summary>
        /// The four whole-disposal columns feed only P15.
        /// </summary>
        private void Update_AmPodRozOgRRTableROB_KASTRA(object sender, EventArgs e) { Licz_P15(); BindControls(); }
        private void Update_UmRozOgRRTableROB_KASTRA(object sender, EventArgs e) { Licz_P15(); BindControls(); }
        private void Update_AmPodRozOgMMTableROB_KASTRA(object sender, EventArgs e) { Licz_P15(); BindControls(); }
        private void Update_UmRozOgMMTableROB_KASTRA(object sender, EventArgs e) { Licz_P15(); BindControls(); }
        private void Update_AmPodRozCzMMTableROB_KASTRA(object sender, EventArgs e) { v_CZ_Rozch_P16.S_Kwota = Narast ? tableROB_KASTRA.AmPodRozCzRR.S_Kwota : tableROB_KASTRA.AmPodRozCzMM.S_Kwota; BindControls(); }
        private void Update_AmPodRozCzRRTableROB_KASTRA(object sender, EventArgs e) { Update_AmPodRozCzMMTableROB_KASTRA(sender, e); }
        /// <summary>
        /// The current tax write-off is part of P15's condition and one half of column 19, so both
        /// are worked out again.
        /// </summary>
        private void Update_AmPodBiezRRTableROB_KASTRA(object sender, EventArgs e) { v_Am_Pod_Biez.S_Kwota = Narast ? tableROB_KASTRA.AmPodBiezRR.S_Kwota : tableROB_KASTRA.AmPodBiezMM.S_Kwota; Licz_P15(); Licz_K_19(); BindControls(); }
        private void Update_AmPodBiezMMTableROB_KASTRA(object sender, EventArgs e) { Update_AmPodBiezRRTableROB_KASTRA(sender, e); }
        /// <summary>
        /// The correction tax write-off is the other half of column 19 and is also part of P15's
        /// condition.
        /// </summary>
        private void Update_AmPodKorRRTableROB_KASTRA(object sender, EventArgs e) { v_Am_Pod_Kor.S_Kwota = Narast ? tableROB_KASTRA.AmPodKorRR.S_Kwota : tableROB_KASTRA.AmPodKorMM.S_Kwota; Licz_P15(); Licz_K_19(); BindControls(); }
        private void Update_AmPodKorMMTableROB_KASTRA(object sender, EventArgs e) { Update_AmPodKorRRTableROB_KASTRA(sender, e); }
        private void Update_WPBruttoTableROB_KASTRA(object sender, EventArgs e) { v_K_16.S_Kwota = tableROB_KASTRA.WPBrutto.S_Kwota; BindControls(); }
        private void Update_WPPrzychMMTableROB_KASTRA(object sender, EventArgs e) { v_WP_Przych.S_Kwota = Narast ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota; BindControls(); }
        private void Update_WPPrzychRRTableROB_KASTRA(object sender, EventArgs e) { Update_WPPrzychMMTableROB_KASTRA(sender, e); }
        private void Update_UmNarastTableROB_KASTRA(object sender, EventArgs e) { v_K_17.S_Kwota = tableROB_KASTRA.UmNarast.S_Kwota; BindControls(); }
        /// <summary>
        /// The four balance write-off columns feed only column 18.
        /// </summary>
        private void Update_AmBilBiezMMTableROB_KASTRA(object sender, EventArgs e) { Licz_K_18(); BindControls(); }
        private void Update_AmBilKorMMTableROB_KASTRA(object sender, EventArgs e) { Licz_K_18(); BindControls(); }
        private void Update_AmBilBiezRRTableROB_KASTRA(object sender, EventArgs e) { Licz_K_18(); BindControls(); }
        private void Update_AmBilKorRRTableROB_KASTRA(object sender, EventArgs e) { Licz_K_18(); BindControls(); }
        /// <summary>
        /// Kol20 and Kol21 are used only in cumulative mode, but columns 20 to 22 are all worked
        /// out again either way.
        /// </summary>
        private void Update_Kol20TableROB_KASTRA(object sender, EventArgs e) { Licz_K_20_22(); BindControls(); }
        private void Update_Kol21TableROB_KASTRA(object sender, EventArgs e) { Licz_K_20_22(); BindControls(); }
        /// <summary>
        /// A change to column 18 or 19 moves their difference, so columns 20 to 22 are worked out
        /// again.
        /// </summary>
        private void Update_v_K_18(object sender, EventArgs e) { Licz_K_20_22(); BindControls(); }
        private void Update_v_K_19(object sender, EventArgs e) { Licz_K_20_22(); BindControls(); }

        /// <summary>
        /// Used as the format argument of Language.Str for each whole header, end and break line
        /// printed in this code.
        /// </summary>
        private const string Linia = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        /// <summary>
        /// The page header (the header procedure's six lines, printed as far as it reaches), the
        /// print options with the range lines, and the title centred.
        /// </summary>
        private void TaskInitialize()
        {
            // Binding stays paused through the whole header and is turned on again only at the
            // end, so the controls are not refreshed between the printed parts.
            executionControl.BindControls = false;
            // The row counter starts at 0. RowFinalize adds 1 before printing, so the first row is
            // numbered 1.
            parent.parent.v_LP = 0;
            ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
            // The procedure gets the width, printer codes, line counter, time stamp and six lines,
            // and returns changed values that are copied back one by one below.
            ProgPlusiNaglowek_wydruku_WYDRUK.Run((int?)parent.parent.P_szerokosc_wydruku, parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int?)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
            parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
            parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
            parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
            parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
            parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
            parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
            parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
            parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
            parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
            parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
            ProcessKeys(true);
            // The full header length is added to the line count the procedure returned.
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_PELNEGO;
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalityczne_zest_odpisow_PR_L1), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, Linia) }, new object[0], new object[0]);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalityczne_zest_odpisow_PR_L2), new object[] { Language.Str(parent.parent.L2.Linia_wydruku, Linia) }, new object[0], new object[0]);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalityczne_zest_odpisow_PR_L3), new object[] { Language.Str(parent.parent.L3.Linia_wydruku, Linia) }, new object[0], new object[0]);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalityczne_zest_odpisow_PR_L4), new object[] { Language.Str(parent.parent.L4.Linia_wydruku, Linia) }, new object[0], new object[0]);
            if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 4)
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalityczne_zest_odpisow_PR_L5), new object[] { Language.Str(parent.parent.L5.Linia_wydruku, Linia) }, new object[0], new object[0]);
            if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 5)
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalityczne_zest_odpisow_PR_L6), new object[] { Language.Str(parent.parent.L6.Linia_wydruku, Linia) }, new object[0], new object[0]);
            // The print options, with their range lines, follow the header lines.
            TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
            TaskOpcje_wydruku.Run();
            ProcessKeys(true);
            ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
            // Half the print width is passed with the title (116 for a width of 232), and the text
            // returned replaces the stored title.
            ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int?)Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
            parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            ProcessKeys(true);
            executionControl.BindControls = true;
        }

        /// <summary>
        /// The statement's totals, the footer and, when asked for, the legend; after Esc the
        /// line that the printing was stopped.
        /// </summary>
        public virtual void TaskFinalize()
        {
            // Returns when the task is no longer active and clears IsActive at the end, so the end
            // of the statement prints only once, however often Terminate reaches it.
            if (!executionControl.IsActive)
                return;
            if (!parent.parent.v_Czy_nacis_ESC)
            {
                // Four lines must fit for the company total, which Ogolem prints under "W"; three
                // of them are then counted.
                Nowa_strona(4);
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("W");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
                // Two lines must fit before the footer; the procedure returns the width and the
                // footer line, which are copied back.
                Nowa_strona(2);
                ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
                ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
                ProcessKeys(true);
                // The end block is a row of dashes across the full print width, followed by the
                // footer line the procedure returned.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalityczne_zest_odpisow_PR_KONIEC), new object[] { Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), Linia), Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, Linia) }, new object[0], new object[0]);
                if (parent.parent.v_DRUKOWAC_LEGENDE.Tak_Nie_P)
                {
                    TaskLegenda = Legenda.Provide(this);
                    TaskLegenda.Run();
                    ProcessKeys(true);
                }
            }
            else
            {
                // After Esc, the L1 and L2 header lines are reused for the break notice: a row of
                // "!" across the width, with the notice centred below it. The centring puts half
                // the spare width on the left: with width 132 and a 16-character notice, (132 −
                // 16) / 2 = 58 spaces.
                parent.parent.L1.Linia_wydruku = Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
                parent.parent.L2.Linia_wydruku = "Przerwano wydruk";
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalityczne_zest_odpisow_PR_Przerwanie_wydruku), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, Linia), Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)), 2)) + Strings.STrim(parent.parent.L2.Linia_wydruku), Linia), Language.Str(parent.parent.L1.Linia_wydruku, Linia) }, new object[0], new object[0]);
            }
            executionControl.IsActive = false;
        }

        // A new page when the next lines would not fit on this one.
        private void Nowa_strona(long linii)
        {
            if (parent.parent.v_NR_Lini + linii > parent.parent.P_DL_strony.DL_strony_wydruku)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
            }
        }

        // The totals of one level printed (Ogolem) and the lines counted.
        private void Suma_poziomu(string poziom, long linii)
        {
            // One line more than is counted must fit. Suma_poziomu("Z", 3) needs four free lines
            // but moves the counter on by three.
            Nowa_strona(linii + 1);
            TaskOgolem = Ogolem.Provide(this);
            TaskOgolem.Run(poziom);
            ProcessKeys(true);
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + linii;
        }

        /// <summary>
        /// True when P_Klucz equals any of the given keys. With no keys given, the result is false.
        /// </summary>
        private bool Klucz(params string[] klucze)
        {
            foreach (string klucz in klucze)
                if (Strings.StrEquals(parent.parent.P_Klucz, klucz)) return true;
            return false;
        }

        public virtual void ChangeInitialize_field_vs_ZakladPREFIX()
        {
            // Under C and D, each new plant after the first starts on a new page through
            // Pocz_STRONY run with true. This check comes before the flag is set below, so the
            // first plant gets only the ordinary first header.
            if (parent.parent.Czy_byl_NAGL_wydruku && Klucz("C", "D"))
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run(true);
                ProcessKeys(true);
            }
            if (!parent.parent.Czy_byl_NAGL_wydruku)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
                parent.parent.Czy_byl_NAGL_wydruku = true;
            }
            // The plant totals are cleared under every key, including A and B, where no plant
            // total is printed.
            v_S_16_Zakl.S_Kwota = 0; v_S_17_Zakl.S_Kwota = 0; v_S_18_Zakl.S_Kwota = 0; v_S_19_Zakl.S_Kwota = 0; v_S_20_Zakl.S_Kwota = 0; v_S_21_Zakl.S_Kwota = 0; v_S_22_Zakl.S_Kwota = 0;
            ProcessKeys(true);
        }

        public virtual void ChangeFinalize_field_vs_ZakladSUFIX()
        {
            // Plant totals print only under C and D, with level "Z"; three lines are counted.
            if (Klucz("C", "D"))
                Suma_poziomu("Z", 3);
            ProcessKeys(true);
        }

        public virtual void ChangeInitialize_field_vs_StanKosztPREFIX()
        {
            if (Klucz("D"))
            {
                // The plant and cost-centre lines are kept together: four lines must fit, and
                // three are counted after printing.
                Nowa_strona(4);
                // The plant name and the cost centre's name and address come from the link rows
                // loaded with the current row.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_StanKosz_szeroki_2), new object[] { Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableAMStanKoszLink91.AdStan, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU") }, new object[0], new object[0]);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
            }
            // The cost-centre totals are cleared under every key, but they are printed only under
            // D.
            v_S_16_Stan.S_Kwota = 0; v_S_17_Stan.S_Kwota = 0; v_S_18_Stan.S_Kwota = 0; v_S_19_Stan.S_Kwota = 0; v_S_20_Stan.S_Kwota = 0; v_S_21_Stan.S_Kwota = 0; v_S_22_Stan.S_Kwota = 0;
            ProcessKeys(true);
        }

        public virtual void ChangeFinalize_field_vs_StanKosztSUFIX()
        {
            if (Klucz("D"))
                Suma_poziomu("S", 3);
            ProcessKeys(true);
        }

        public virtual void ChangeInitialize_field_vs_GrupaPREFIX()
        {
            // Only B, C and D use group keys, so the group totals are cleared only under them.
            if (Klucz("B", "C", "D"))
            {
                v_S_16_Grp.S_Kwota = 0; v_S_17_Grp.S_Kwota = 0; v_S_18_Grp.S_Kwota = 0; v_S_19_Grp.S_Kwota = 0; v_S_20_Grp.S_Kwota = 0; v_S_21_Grp.S_Kwota = 0; v_S_22_Grp.S_Kwota = 0;
            }
            ProcessKeys(true);
        }

        public virtual void ChangeFinalize_field_vs_GrupaSUFIX()
        {
            // Printed with level "G" only when group totals were asked for through P_Sum_grp_.
            if (Klucz("B", "C", "D") && parent.parent.P_Sum_grp_.Tak_Nie_P)
                Suma_poziomu("G", 3);
            ProcessKeys(true);
        }

        public virtual void ChangeInitialize_field_vs_PodGrpPREFIX()
        {
            if (Klucz("B", "C", "D"))
            {
                // As for groups, subgroup totals are cleared only under B, C and D.
                v_S_16_PodGrp.S_Kwota = 0; v_S_17_PodGrp.S_Kwota = 0; v_S_18_PodGrp.S_Kwota = 0; v_S_19_PodGrp.S_Kwota = 0; v_S_20_PodGrp.S_Kwota = 0; v_S_21_PodGrp.S_Kwota = 0; v_S_22_PodGrp.S_Kwota = 0;
            }
            ProcessKeys(true);
        }

        // No subgroup totals for intangibles (they have none).
        public virtual void ChangeFinalize_field_vs_PodGrpSUFIX()
        {
            // WskWNP is read from the row that is current when the finalize runs, and subgroup
            // totals print only when P_Sum_podgr_ is set.
            if (Klucz("B", "C", "D") && parent.parent.P_Sum_podgr_.Tak_Nie_P && !tableROB_KASTRA.WskWNP.Tak_Nie_P)
                Suma_poziomu("P", 2);
            ProcessKeys(true);
        }

        public virtual void ChangeInitialize_field_vs_KRSTPREFIX()
        {
            if (Klucz("B", "C", "D"))
            {
                // Class totals are cleared only under B, C and D, the keys that set vs_KRST.
                v_S_16_KRST.S_Kwota = 0; v_S_17_KRST.S_Kwota = 0; v_S_18_KRST.S_Kwota = 0; v_S_19_KRST.S_Kwota = 0; v_S_20_KRST.S_Kwota = 0; v_S_21_KRST.S_Kwota = 0; v_S_22_KRST.S_Kwota = 0;
            }
            ProcessKeys(true);
        }

        public virtual void ChangeFinalize_field_vs_KRSTSUFIX()
        {
            // Printed with level "K" over two lines only when class totals were asked for through
            // P_Sum_rodzaj.
            if (Klucz("B", "C", "D") && parent.parent.P_Sum_rodzaj.Tak_Nie_P)
                Suma_poziomu("K", 2);
            ProcessKeys(true);
        }

        /// <summary>
        /// The row's checks before it is added to the totals (Sumuj_Op): "*" where the tax
        /// write-offs at the end (AmPodNarast) are not those at the start plus the receipts less
        /// the disposals plus the period's write-off.
        /// </summary>
        public virtual void RowInitialize()
        {
            // Cleared for each row so that RowFinalize prints this row's line exactly once.
            executionControl.FinalizeRecord = false;
            // P17 is the period's tax write-off, current plus correction, the same sum as column
            // 19.
            v_AmBiezZaOkres_P17.S_Kwota = v_Am_Pod_Biez.S_Kwota + v_Am_Pod_Kor.S_Kwota;
            v_dodatek_GWIAZDKA = "";
            // Example: opening 1000, receipts 0, disposals 200 and period 50 give 850. If
            // AmPodNarast is 860 the row is marked with "*"; if it is 850 the mark stays blank.
            if (v_Am_Pod_BO_P13.S_Kwota + v_Um_Przych_P14.S_Kwota - v_OG_Rozch_P15.S_Kwota + v_AmBiezZaOkres_P17.S_Kwota != tableROB_KASTRA.AmPodNarast.S_Kwota)
                v_dodatek_GWIAZDKA = "*";
            // Unlike the check above, this sum subtracts only partial disposals (P16), not whole
            // ones (P15).
            v_Um_BZ.S_Kwota = v_Am_Pod_BO_P13.S_Kwota + v_Um_Przych_P14.S_Kwota - v_CZ_Rozch_P16.S_Kwota + v_Am_Pod_Biez.S_Kwota + v_Am_Pod_Kor.S_Kwota;
            // Runs after all of the row's values are set, so the totals include this row's columns
            // 16 to 22.
            TaskSumuj_Op = Sumuj_Op.Provide(this);
            TaskSumuj_Op.Run();
            recordInitControl.Visible = false;
            ProcessKeys(true);
        }

        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// The row's line (once per row), a new page first when it would not fit; Esc asks whether
        /// to stop the printing.
        /// </summary>
        public virtual void RowFinalize()
        {
            // Returns once this row's line has been printed; RowInitialize clears the flag for the
            // next row.
            if (executionControl.FinalizeRecord)
                return;
            executionControl.FinalizeRecord = true;
            // The row number goes up before the line is printed, so it matches the line being
            // written.
            parent.parent.v_LP = parent.parent.v_LP + 1;
            // This breaks one line earlier than Nowa_strona. With a page length of 60 and the
            // counter at 59, 59 + 1 >= 60 starts a new page, where Nowa_strona(1) would not.
            if (parent.parent.v_NR_Lini + 1 >= parent.parent.P_DL_strony.DL_strony_wydruku)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
            }
            // One format serves all seven amount columns, so the amounts line up under one
            // another.
            const string kwota = "N#########.##C";
            // The inventory number is formatted with the trimmed WzorNrInw pattern of
            // tableAMParAmorLink76. The blocking and season flags print as "T" or blank.
            parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_szeroki_3), new object[] {
                Language.Str(parent.parent.v_LP, "#####"),
                Language.Str(tableROB_KASTRA.KRST.KRST, "###Z0"),
                Language.Str(tableROB_KASTRA.NrInw.S_Indeks, Strings.STrim(parent.parent.tableAMParAmorLink76.WzorNrInw)),
                Language.Str(tableROB_KASTRA.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
                Language.Str(tableROB_KASTRA.StopaBil.S_Procent, "###.#"),
                Language.Str(tableROB_KASTRA.StopaPod.S_Procent, "###.#"),
                Language.Str(tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_, "##.#"),
                Language.Str(tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw_, "##.#"),
                Language.Str((object)tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_, "XX", tableROB_KASTRA.LiczUmAm.range_S_Wsk_nalicz_amort_),
                Language.Str((object)tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji, "XX", tableROB_KASTRA.MetodaBil.range_S_Metoda_amortyzacji),
                Language.Str((object)tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji, "XX", tableROB_KASTRA.MetodaPod.range_S_Metoda_amortyzacji),
                Language.Str(tableROB_KASTRA.BlokadaBil.Tak_Nie_P ? "T" : "", "X"),
                Language.Str(tableROB_KASTRA.BlokadaPod.Tak_Nie_P ? "T" : "", "X"),
                Language.Str(tableROB_KASTRA.Sezon.Tak_Nie_P ? "T" : "", "X"),
                Language.Str(tableROB_KASTRA.WspSkupNskup.S_Procent, "###.##"),
                Language.Str(v_K_16.S_Kwota, kwota),
                Language.Str(v_K_17.S_Kwota, kwota),
                Language.Str(v_K_18.S_Kwota, kwota),
                Language.Str(v_K_19.S_Kwota, kwota),
                Language.Str(v_K_20.S_Kwota, kwota),
                Language.Str(v_K_21.S_Kwota, kwota),
                Language.Str(v_K_22.S_Kwota, kwota),
                Language.Str(v_dodatek_GWIAZDKA, "X") }, new object[0], new object[0]);
            // One line is counted for the row just printed.
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
            // Esc is checked after the line is printed, so the row on which it was pressed is
            // already on the statement. The answer goes to v_Czy_nacis_ESC, which RowLoadData and
            // TaskFinalize read.
            if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }
            ProcessKeys(true);
        }
    }
}
