/*
 * Builds one row of the link record parent.tableAMNKaSTraLink0 from the source row
 * parent.parent.tableAMNKaSTra. Run loads at most one row, and RowInitialize fills the target
 * field by field. The flag parent.parent.PAR_ZAM_ROKU chooses between two cases: copying the RR
 * fields as they are, or rolling them into the BORR opening values and resetting the RR amounts to
 * zero. Every MM field starts at zero. Midway through the row it runs a Czy_sa_dok child task,
 * which writes WskDokOper on the same link record. Terminate, CloseForm and ProcessKeys forward to
 * that child once it exists.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Attr = KMPRuntime.Attribute;

namespace ZenteNor.Otwarcie_mies_
{
    /// <summary>
    /// Runs under a Nowa_warstwa task, and every value it reads or writes per row lives on parent
    /// and parent.parent, not on this class.
    /// </summary>
    public class B_O_MM
    {
        /// <summary>
        /// A new control is created in each Run and pushed onto FormStack.Stack for the duration of
        /// that Run, so this field is null until Run starts. RowLoadData reads and writes its
        /// CurrentDataRow and DisableKeys.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry bound to this instance; nothing is registered on it here, but both
        /// constructors create it.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Owning task whose link record is filled and whose parent supplies the source row and
        /// flags. It must be set before Run, which the parameterized constructor and Provide do but
        /// the parameterless constructor does not.
        /// </summary>
        [Attr.ParentProgram(false, true)]
        public Nowa_warstwa parent;
        /// <summary>
        /// A new child is created for every row in RowInitialize, so this stays null until the
        /// first row, which is why Terminate, CloseForm and ProcessKeys test it.
        /// </summary>
        public Czy_sa_dok TaskCzy_sa_dok;

        // Binding class support
        public B_O_MM()
        {
            RegisterFields();
        }

        // Binding class support
        public B_O_MM(Nowa_warstwa parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        // [RegisterInitialFields] {PreDECL}
        private void RegisterFields()
        {
            // Created in both constructors, so reflect is never null after construction.
            reflect = new FieldStack(this);

        }

        /// <summary>
        /// Factory that always supplies the owner, so instances made through it have parent set.
        /// </summary>
        public static  B_O_MM Provide(Nowa_warstwa parentControl)
        {
            B_O_MM instance;

            instance = new B_O_MM(parentControl);
            return instance;
        }

 
        // [@LINK(0).OdpisBil=@TABLE(DataSource0{AMNKaSTra).OdpisBil] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).OdpisPod=@TABLE(DataSource0{AMNKaSTra).OdpisPod] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WPBORR=@parent.PAR_ZAM_ROKU?@TABLE(DataSource0{AMNKaSTra).WPBrutto:@TABLE(DataSource0{AMNKaSTra).WPBORR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WPPrzychRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).WPBORR),0):@TABLE(DataSource0{AMNKaSTra).WPPrzychRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WPRozOgRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).WPBORR),0):@TABLE(DataSource0{AMNKaSTra).WPRozOgRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WPRozCzRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).WPBORR),0):@TABLE(DataSource0{AMNKaSTra).WPRozCzRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WPBrutto=@TABLE(DataSource0{AMNKaSTra).WPBrutto] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UmBORR=@parent.PAR_ZAM_ROKU?@TABLE(DataSource0{AMNKaSTra).UmNarast:@TABLE(DataSource0{AMNKaSTra).UmBORR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UmPrzychRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).UmBORR),0):@TABLE(DataSource0{AMNKaSTra).UmPrzychRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UmRozOgRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).UmBORR),0):@TABLE(DataSource0{AMNKaSTra).UmRozOgRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UmRozCzRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).UmBORR),0):@TABLE(DataSource0{AMNKaSTra).UmRozCzRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UmBiezRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).UmBORR),0):@TABLE(DataSource0{AMNKaSTra).UmBiezRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UmKorRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).UmBORR),0):@TABLE(DataSource0{AMNKaSTra).UmKorRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UmNarast=@TABLE(DataSource0{AMNKaSTra).UmNarast] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WPBOMM=@TABLE(DataSource0{AMNKaSTra).WskRozchCa?@NUM(0,@WIDTH(LINK(0).WPBrutto),0):@TABLE(DataSource0{AMNKaSTra).WPBrutto] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WPPrzychMM=@NUM(0,@WIDTH(LINK(0).WPBrutto),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WPRozOgMM=@NUM(0,@WIDTH(LINK(0).WPBrutto),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WPRozCzMM=@NUM(0,@WIDTH(LINK(0).WPBrutto),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UmBOMM=@TABLE(DataSource0{AMNKaSTra).WskRozchCa?@NUM(0,@WIDTH(LINK(0).UmNarast),0):@TABLE(DataSource0{AMNKaSTra).UmNarast] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UmPrzychMM=@NUM(0,@WIDTH(LINK(0).UmNarast),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UmRozOgMM=@NUM(0,@WIDTH(LINK(0).UmNarast),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UmRozCzMM=@NUM(0,@WIDTH(LINK(0).UmNarast),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UmBiezMM=@NUM(0,@WIDTH(LINK(0).UmNarast),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UmKorMM=@NUM(0,@WIDTH(LINK(0).UmNarast),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmBilBORR=@parent.PAR_ZAM_ROKU?@ifelse(!@parent.v_PnB,(((@TABLE(DataSource0{AMNKaSTra).AmBilBORR+@TABLE(DataSource0{AMNKaSTra).AmBilBiezRR)+@TABLE(DataSource0{AMNKaSTra).AmBilKorRR)-@TABLE(DataSource0{AMNKaSTra).AmBilRozCzRR)+(@STREQUAL(@TABLE(DataSource0{AMNKaSTra).LiczUmAm,@CONST('UA'))?@TABLE(DataSource0{AMNKaSTra).UmPrzychRR:@NUM(0,@WIDTH(LINK(0).AmBilBORR),0)),@TABLE(DataSource0{AMNKaSTra).AmBilNarast):@TABLE(DataSource0{AMNKaSTra).AmBilBORR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmBilBiezRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).AmBilBORR),0):@TABLE(DataSource0{AMNKaSTra).AmBilBiezRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmBilKorRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).AmBilBORR),0):@TABLE(DataSource0{AMNKaSTra).AmBilKorRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmPodBORR=@parent.PAR_ZAM_ROKU?@ifelse(!@parent.v_PnB,(((@TABLE(DataSource0{AMNKaSTra).AmPodBORR+@TABLE(DataSource0{AMNKaSTra).AmPodBiezRR)+@TABLE(DataSource0{AMNKaSTra).AmPodKorRR)-@TABLE(DataSource0{AMNKaSTra).AmPodRozCzRR)+(@STREQUAL(@TABLE(DataSource0{AMNKaSTra).LiczUmAm,@CONST('UA'))?@TABLE(DataSource0{AMNKaSTra).UmPrzychRR:@NUM(0,@WIDTH(LINK(0).AmPodBORR),0)),@TABLE(DataSource0{AMNKaSTra).AmPodNarast):@TABLE(DataSource0{AMNKaSTra).AmPodBORR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmPodBORR=(!@parent.v_PnB?@MIN(@LINK(0).AmPodBORR,@LINK(0).AmBilBORR):@LINK(0).AmPodBORR)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmPodBORR=(!@parent.PAR_ZAM_ROKU?@TABLE(DataSource0{AMNKaSTra).AmPodBORR:@LINK(0).AmPodBORR)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmPodBiezRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).AmPodBORR),0):@TABLE(DataSource0{AMNKaSTra).AmPodBiezRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmPodKorRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).AmPodBORR),0):@TABLE(DataSource0{AMNKaSTra).AmPodKorRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmBilBOMM=@parent.PAR_ZAM_ROKU?@LINK(0).AmBilBORR:@TABLE(DataSource0{AMNKaSTra).AmBilNarast] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmBilBiezMM=@NUM(0,@WIDTH(LINK(0).AmBilBORR),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmBilKorMM=@NUM(0,@WIDTH(LINK(0).AmBilBORR),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmPodBOMM=@parent.PAR_ZAM_ROKU?@LINK(0).AmPodBORR:@TABLE(DataSource0{AMNKaSTra).AmPodNarast] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmPodBiezMM=@NUM(0,@WIDTH(LINK(0).AmPodBORR),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmPodKorMM=@NUM(0,@WIDTH(LINK(0).AmPodBORR),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmNKUPRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).AmBilBORR),0):@TABLE(DataSource0{AMNKaSTra).AmNKUPRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmNKUPMM=@NUM(0,@WIDTH(LINK(0).AmBilBORR),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).DotacNKUPNarast=@TABLE(DataSource0{AMNKaSTra).DotacNKUPNarast] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).DotacNKUPRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).AmBilBORR),0):@TABLE(DataSource0{AMNKaSTra).DotacNKUPRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).DotacNKUPMM=@NUM(0,@WIDTH(LINK(0).AmBilBORR),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).DotacNRozCzRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).AmBilBORR),0):@TABLE(DataSource0{AMNKaSTra).DotacNRozCzRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).DotacNRozCzMM=@NUM(0,@WIDTH(LINK(0).AmBilBORR),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UlgaInwNarast=@TABLE(DataSource0{AMNKaSTra).UlgaInwNarast] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UlgaInwRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).AmBilBORR),0):@TABLE(DataSource0{AMNKaSTra).UlgaInwRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UlgaInwMM=@NUM(0,@WIDTH(LINK(0).AmBilBORR),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UlgaInwRozCzRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).AmBilBORR),0):@TABLE(DataSource0{AMNKaSTra).UlgaInwRozCzRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).UlgaInwRozCzMM=@NUM(0,@WIDTH(LINK(0).AmBilBORR),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WskRozchCa=@TABLE(DataSource0{AMNKaSTra).WskRozchCa] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WskPrzerzutu=@CONST(0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WskLaczenia=@CONST(0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WskPodzialu=@CONST(0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WspPrzeceny=@CONST(0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WskZmianKRST=@CONST(0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WskModerniz=@CONST(0)] {Task-ExecProcessRow(fdR7Es)}
        // [@Czy_sa_dok@PROCESS] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WskWNP=@TABLE(DataSource0{AMNKaSTra).WskWNP] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).WskModOpis=@parent.PAR_ZAM_ROKU?@CONST(0):@CONST(1)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmPodRozOgRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).AmBilBORR),0):@TABLE(DataSource0{AMNKaSTra).AmPodRozOgRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmPodRozCzRR=@parent.PAR_ZAM_ROKU?@NUM(0,@WIDTH(LINK(0).AmBilBORR),0):@TABLE(DataSource0{AMNKaSTra).AmPodRozCzRR] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmPodRozOgMM=@NUM(0,@WIDTH(LINK(0).AmBilBORR),0)] {Task-ExecProcessRow(fdR7Es)}
        // [@LINK(0).AmPodRozCzMM=@NUM(0,@WIDTH(LINK(0).AmBilBORR),0)] {Task-ExecProcessRow(fdR7Es)}
        private void RowInitialize()
        {
            // Plain copies from the source row; the year flag does not affect these.
            parent.tableAMNKaSTraLink0.OdpisBil = parent.parent.tableAMNKaSTra.OdpisBil;
            parent.tableAMNKaSTraLink0.OdpisPod = parent.parent.tableAMNKaSTra.OdpisPod;
            // With PAR_ZAM_ROKU set, WPBORR takes the source WPBrutto and the three WP RR
            // movements below become 0. With the flag off, all four are copied from the source
            // unchanged.
            parent.tableAMNKaSTraLink0.WPBORR = parent.parent.PAR_ZAM_ROKU?parent.parent.tableAMNKaSTra.WPBrutto:parent.parent.tableAMNKaSTra.WPBORR;
            parent.tableAMNKaSTraLink0.WPPrzychRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.WPPrzychRR;
            parent.tableAMNKaSTraLink0.WPRozOgRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.WPRozOgRR;
            parent.tableAMNKaSTraLink0.WPRozCzRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.WPRozCzRR;
            parent.tableAMNKaSTraLink0.WPBrutto = parent.parent.tableAMNKaSTra.WPBrutto;
            // Same rule for the Um group, with UmNarast as the rolled-over opening value when the
            // year flag is on.
            parent.tableAMNKaSTraLink0.UmBORR = parent.parent.PAR_ZAM_ROKU?parent.parent.tableAMNKaSTra.UmNarast:parent.parent.tableAMNKaSTra.UmBORR;
            parent.tableAMNKaSTraLink0.UmPrzychRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.UmPrzychRR;
            parent.tableAMNKaSTraLink0.UmRozOgRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.UmRozOgRR;
            parent.tableAMNKaSTraLink0.UmRozCzRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.UmRozCzRR;
            parent.tableAMNKaSTraLink0.UmBiezRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.UmBiezRR;
            parent.tableAMNKaSTraLink0.UmKorRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.UmKorRR;
            parent.tableAMNKaSTraLink0.UmNarast = parent.parent.tableAMNKaSTra.UmNarast;
            // The BOMM opening values depend on WskRozchCa, not on the year flag. They are 0 when
            // it is true and otherwise take WPBrutto or UmNarast; for example, WPBrutto 500 with
            // WskRozchCa false gives WPBOMM 500.
            parent.tableAMNKaSTraLink0.WPBOMM = parent.parent.tableAMNKaSTra.WskRozchCa?0:parent.parent.tableAMNKaSTra.WPBrutto;
            // Every MM movement field is set to zero on each row, whatever the flags.
            parent.tableAMNKaSTraLink0.WPPrzychMM = 0;
            parent.tableAMNKaSTraLink0.WPRozOgMM = 0;
            parent.tableAMNKaSTraLink0.WPRozCzMM = 0;
            parent.tableAMNKaSTraLink0.UmBOMM = parent.parent.tableAMNKaSTra.WskRozchCa?0:parent.parent.tableAMNKaSTra.UmNarast;
            parent.tableAMNKaSTraLink0.UmPrzychMM = 0;
            parent.tableAMNKaSTraLink0.UmRozOgMM = 0;
            parent.tableAMNKaSTraLink0.UmRozCzMM = 0;
            parent.tableAMNKaSTraLink0.UmBiezMM = 0;
            parent.tableAMNKaSTraLink0.UmKorMM = 0;
            // With PAR_ZAM_ROKU on and v_PnB off, the opening value is rebuilt as AmBilBORR +
            // AmBilBiezRR + AmBilKorRR - AmBilRozCzRR. UmPrzychRR is added only when LiczUmAm
            // equals "UA"; for example, 100 + 20 + 5 - 10 + 3 = 118. With v_PnB on it takes
            // AmBilNarast, and with the year flag off the source AmBilBORR is copied.
            parent.tableAMNKaSTraLink0.AmBilBORR = parent.parent.PAR_ZAM_ROKU?(!parent.parent.v_PnB?((parent.parent.tableAMNKaSTra.AmBilBORR+parent.parent.tableAMNKaSTra.AmBilBiezRR)+parent.parent.tableAMNKaSTra.AmBilKorRR-parent.parent.tableAMNKaSTra.AmBilRozCzRR)+(Strings.StrEquals(parent.parent.tableAMNKaSTra.LiczUmAm,"UA")?parent.parent.tableAMNKaSTra.UmPrzychRR:0):parent.parent.tableAMNKaSTra.AmBilNarast):parent.parent.tableAMNKaSTra.AmBilBORR;
            parent.tableAMNKaSTraLink0.AmBilBiezRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.AmBilBiezRR;
            parent.tableAMNKaSTraLink0.AmBilKorRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.AmBilKorRR;
            // Same three-way choice for the AmPod group; it also adds UmPrzychRR when LiczUmAm is
            // "UA".
            parent.tableAMNKaSTraLink0.AmPodBORR = parent.parent.PAR_ZAM_ROKU?(!parent.parent.v_PnB?((parent.parent.tableAMNKaSTra.AmPodBORR+parent.parent.tableAMNKaSTra.AmPodBiezRR)+parent.parent.tableAMNKaSTra.AmPodKorRR-parent.parent.tableAMNKaSTra.AmPodRozCzRR)+(Strings.StrEquals(parent.parent.tableAMNKaSTra.LiczUmAm,"UA")?parent.parent.tableAMNKaSTra.UmPrzychRR:0):parent.parent.tableAMNKaSTra.AmPodNarast):parent.parent.tableAMNKaSTra.AmPodBORR;
            // With the year flag on and v_PnB off, this caps AmPodBORR against the AmBilBORR just
            // computed, so that field must already be set. For example, 130 against 118 gives 118.
            // With v_PnB on, AmPodBORR keeps AmPodNarast.
            if (parent.parent.PAR_ZAM_ROKU)
            {
                parent.tableAMNKaSTraLink0.AmPodBORR = !parent.parent.v_PnB?Numbers.Min(parent.tableAMNKaSTraLink0.AmPodBORR, parent.tableAMNKaSTraLink0.AmBilBORR):parent.tableAMNKaSTraLink0.AmPodBORR;
            }
            // With the year flag off, this sets the source AmPodBORR again, the same value the
            // ternary above already chose for that case.
            if (!parent.parent.PAR_ZAM_ROKU)
            {
                parent.tableAMNKaSTraLink0.AmPodBORR = parent.parent.tableAMNKaSTra.AmPodBORR;
            }
            parent.tableAMNKaSTraLink0.AmPodBiezRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.AmPodBiezRR;
            parent.tableAMNKaSTraLink0.AmPodKorRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.AmPodKorRR;
            // Reads the link record's own AmBilBORR, so it must stay after that assignment.
            // Likewise, AmPodBOMM must stay after the cap so it gets the capped value. With the
            // flag off, both BOMM values come from the Narast fields.
            parent.tableAMNKaSTraLink0.AmBilBOMM = parent.parent.PAR_ZAM_ROKU?parent.tableAMNKaSTraLink0.AmBilBORR:parent.parent.tableAMNKaSTra.AmBilNarast;
            parent.tableAMNKaSTraLink0.AmBilBiezMM = 0;
            parent.tableAMNKaSTraLink0.AmBilKorMM = 0;
            parent.tableAMNKaSTraLink0.AmPodBOMM = parent.parent.PAR_ZAM_ROKU?parent.tableAMNKaSTraLink0.AmPodBORR:parent.parent.tableAMNKaSTra.AmPodNarast;
            parent.tableAMNKaSTraLink0.AmPodBiezMM = 0;
            parent.tableAMNKaSTraLink0.AmPodKorMM = 0;
            // The AmNKUP, DotacNKUP, DotacNRozCz and UlgaInw groups follow the same rule: RR is
            // zeroed under the year flag and copied otherwise, MM is always zero, and Narast is
            // copied as is.
            parent.tableAMNKaSTraLink0.AmNKUPRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.AmNKUPRR;
            parent.tableAMNKaSTraLink0.AmNKUPMM = 0;
            parent.tableAMNKaSTraLink0.DotacNKUPNarast = parent.parent.tableAMNKaSTra.DotacNKUPNarast;
            parent.tableAMNKaSTraLink0.DotacNKUPRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.DotacNKUPRR;
            parent.tableAMNKaSTraLink0.DotacNKUPMM = 0;
            parent.tableAMNKaSTraLink0.DotacNRozCzRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.DotacNRozCzRR;
            parent.tableAMNKaSTraLink0.DotacNRozCzMM = 0;
            parent.tableAMNKaSTraLink0.UlgaInwNarast = parent.parent.tableAMNKaSTra.UlgaInwNarast;
            parent.tableAMNKaSTraLink0.UlgaInwRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.UlgaInwRR;
            parent.tableAMNKaSTraLink0.UlgaInwMM = 0;
            parent.tableAMNKaSTraLink0.UlgaInwRozCzRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.UlgaInwRozCzRR;
            parent.tableAMNKaSTraLink0.UlgaInwRozCzMM = 0;
            parent.tableAMNKaSTraLink0.WskRozchCa = parent.parent.tableAMNKaSTra.WskRozchCa;
            // (0) != 0 is false, so these six indicators are cleared on every row.
            parent.tableAMNKaSTraLink0.WskPrzerzutu = (0) != 0;
            parent.tableAMNKaSTraLink0.WskLaczenia = (0) != 0;
            parent.tableAMNKaSTraLink0.WskPodzialu = (0) != 0;
            parent.tableAMNKaSTraLink0.WspPrzeceny = (0) != 0;
            parent.tableAMNKaSTraLink0.WskZmianKRST = (0) != 0;
            parent.tableAMNKaSTraLink0.WskModerniz = (0) != 0;
            // A new Czy_sa_dok is created for each row and run to completion here. It sets
            // WskDokOper on this same link record through its parent.parent. Each new child
            // replaces the reference to the previous one, so Terminate and CloseForm reach only
            // the latest.
            TaskCzy_sa_dok = Czy_sa_dok.Provide(this);
            TaskCzy_sa_dok.Run();
            parent.tableAMNKaSTraLink0.WskWNP = parent.parent.tableAMNKaSTra.WskWNP;
            // WskModOpis is false when the year flag is on and true otherwise.
            parent.tableAMNKaSTraLink0.WskModOpis = (parent.parent.PAR_ZAM_ROKU?0:1) != 0;
            parent.tableAMNKaSTraLink0.AmPodRozOgRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.AmPodRozOgRR;
            parent.tableAMNKaSTraLink0.AmPodRozCzRR = parent.parent.PAR_ZAM_ROKU?0:parent.parent.tableAMNKaSTra.AmPodRozCzRR;
            parent.tableAMNKaSTraLink0.AmPodRozOgMM = 0;
            parent.tableAMNKaSTraLink0.AmPodRozCzMM = 0;
        }

        public virtual void Run()
        {
            // Registered on FormStack.Stack before any row loads and removed only after Terminate
            // has run.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // The body runs at most once. RowLoadData stores the row number in CurrentDataRow, and
            // on the next call any value other than -1 ends the loop.
            for (int r = 0; RowLoadData(r); r++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // Terminate runs while this task's control is still on FormStack.Stack, so the child
            // is torn down before the control is removed.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }    

        public virtual void Terminate()
        {
            // Needed because no child exists if Run ended before any row was initialized.
            if (TaskCzy_sa_dok != null)
            {
                TaskCzy_sa_dok.Terminate();
            }
        }

        public virtual void CloseForm()
        {
            if (TaskCzy_sa_dok != null)
            {
                TaskCzy_sa_dok.CloseForm();
            }
        }

        // Called by an executor
        //   AlwaysReloadData : true {Task-ExecProcessRow(fdR7Es)}
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are disabled while a row loads and re-enabled on every return path below.
            executionControl.DisableKeys = true;
            bool  result;
            bool  _flow1 = true;
            // _flow1 is always true, so any call that finds CurrentDataRow already set to
            // something other than -1 returns false. Only a call that finds -1 loads a row.
            if (executionControl.CurrentDataRow != -1)
            {
                if (_flow1)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize always returns true here, so the false return at the end is not
            // reached through it.
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                executionControl.DisableKeys = false;
                return true;
            }
            executionControl.DisableKeys = false;
            return false;
        }

        // Called by interface always
        private bool DataInitialize(int RowNumber)
        {
            // This task has no data source of its own and works only on the parent's records, so
            // every load succeeds.
            return true;
        }

        // Called by an executor
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Forwards keys to the child, if one exists, but discards its result; this method
            // always returns false.
            if (TaskCzy_sa_dok != null)
            {
                TaskCzy_sa_dok.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
