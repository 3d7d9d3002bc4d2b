/*
 * Copies one AMNKaSTra card, chosen by the entered year and month and by the document's KRST and
 * NrInw, into helper amounts on the window. Until it has succeeded once, it also copies the
 * document's KaPref rates, month and year into the window's preferential fields. Both reads use a
 * table link held by this task, filter on the full key and use only the first row of the result.
 * The window's v_wczytalem_pref flag is the only state that carries over between runs and changes
 * what is read.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    /// <summary>
    /// Task Wczytaj_OLD_do_kor (in no file; written from its callers and the names of the values it
    /// fills): PerformGUI runs it whenever the inventory number is left, DataInitialize for a modified
    /// document before the preferential defaults. It reads the object's card (AMNKaSTra) of the
    /// entered month into the helper amounts PerformGUI's checks of the corrections compare with
    /// (v_pom(kor)*, v_pom(pref)*, v_*RR_pom: names of the card's columns, RR+K = current plus
    /// correction of the year, OdpisBOMM chosen by PnB as KASTRA chooses it), and once per window the
    /// preferential rates, month and year Zapisz_KaPref kept with the document.
    /// </summary>
    public class Wczytaj_OLD_do_kor
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_Edycja_Zmiany_odpisu_DOK parent;
        /// <summary>
        /// Holds the card's amounts; the assignments after the read take their values from here,
        /// whether a row was found or not.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink0 = new TableAMNKaSTra();
        /// <summary>
        /// Only queried while the window's v_wczytalem_pref is false.
        /// </summary>
        public TableKaPref tableKaPrefLink1 = new TableKaPref();

        public Wczytaj_OLD_do_kor(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
        }

        public static Wczytaj_OLD_do_kor Provide(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            return new Wczytaj_OLD_do_kor(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,UmNarast,UmBOMM,AmPodBOMM,UmBiezRR,UmKorRR,AmPodBiezRR,AmPodKorRR,AmBilBiezRR,AmBilKorRR,WPBORR,UmBORR");
            tableAMNKaSTraLink0.CreateTable();
            tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink0.SetOrder(tableAMNKaSTraLink0.GetKey(1, true));
            DataEngine karta = tableAMNKaSTraLink0.GetSource();
            // The card is chosen by the entered year and month (PAR_Rok_Wpr, PAR_M_c_Wpr), not by
            // the document's own year.
            karta.AddQuery("RokMin", tableAMNKaSTraLink0.PrepareRok((decimal)parent.PAR_Rok_Wpr.Rok));
            karta.AddQuery("MiesiacMin", tableAMNKaSTraLink0.PrepareMiesiac((decimal)parent.PAR_M_c_Wpr.Miesiac));
            karta.AddQuery("KRSTMin", tableAMNKaSTraLink0.PrepareKRST((decimal)parent.tableDokOper_KOP.KRST));
            karta.AddQuery("NrInwMin", tableAMNKaSTraLink0.PrepareNrInw(parent.tableDokOper_KOP.NrInw));
            karta.ReinitSource();
            // With no card for that month nothing is read, and the copies below take whatever the
            // table's fields hold: their starting values on a new link, otherwise the previous
            // card's amounts.
            if (karta.HasRow(0))
            {
                DataRowView row = karta.ReadRow(0);
                tableAMNKaSTraLink0.ReadWPBrutto(row);
                tableAMNKaSTraLink0.ReadUmNarast(row);
                tableAMNKaSTraLink0.ReadUmBOMM(row);
                tableAMNKaSTraLink0.ReadAmPodBOMM(row);
                tableAMNKaSTraLink0.ReadUmBiezRR(row);
                tableAMNKaSTraLink0.ReadUmKorRR(row);
                tableAMNKaSTraLink0.ReadAmPodBiezRR(row);
                tableAMNKaSTraLink0.ReadAmPodKorRR(row);
                tableAMNKaSTraLink0.ReadAmBilBiezRR(row);
                tableAMNKaSTraLink0.ReadAmBilKorRR(row);
                tableAMNKaSTraLink0.ReadWPBORR(row);
                tableAMNKaSTraLink0.ReadUmBORR(row);
            }
            parent.v_pomkor_WPBrutto.S_Kwota = tableAMNKaSTraLink0.WPBrutto;
            parent.v_pomkor_UmNarast.S_Kwota = tableAMNKaSTraLink0.UmNarast;
            parent.v_pomkor_UmBOMM.S_Kwota = tableAMNKaSTraLink0.UmBOMM;
            parent.v_pomkorAmPodBOMM.S_Kwota = tableAMNKaSTraLink0.AmPodBOMM;
            // v_PnB decides which opening amount is compared: true takes AmPodBOMM, false takes
            // UmBOMM, and both also stay in their own helpers.
            parent.v_pom_OdpisBOMM.S_Kwota = parent.v_PnB ? parent.v_pomkorAmPodBOMM.S_Kwota : parent.v_pomkor_UmBOMM.S_Kwota;
            // Current plus correction of the year: UmBiezRR 100 and UmKorRR -20 give 80.
            parent.v_pomkorUmBiezRRPlusK.S_Kwota = tableAMNKaSTraLink0.UmBiezRR + tableAMNKaSTraLink0.UmKorRR;
            parent.v_pomkorAmPodRRPlusK.S_Kwota = tableAMNKaSTraLink0.AmPodBiezRR + tableAMNKaSTraLink0.AmPodKorRR;
            // The AmBil and AmPod amounts are also kept separately, with current and correction
            // apart, besides the AmPod sum above.
            parent.v_AmBilBiezRR_pom.S_Kwota = tableAMNKaSTraLink0.AmBilBiezRR;
            parent.v_AmBilKorRR_pom.S_Kwota = tableAMNKaSTraLink0.AmBilKorRR;
            parent.v_AmPodBiezRR_pom.S_Kwota = tableAMNKaSTraLink0.AmPodBiezRR;
            parent.v_AmPodKorRR_pom.S_Kwota = tableAMNKaSTraLink0.AmPodKorRR;
            parent.v_pomprefWPBORR.S_Kwota = tableAMNKaSTraLink0.WPBORR;
            // Column and helper names differ here: UmBORR goes to v_pomprefUMPrzych.
            parent.v_pomprefUMPrzych.S_Kwota = tableAMNKaSTraLink0.UmBORR;
            // The flag is set only when a KaPref row is found. A document without one is therefore
            // looked up again on every run, and once a row has been found, later runs leave the
            // window's preferential values as they are.
            if (!parent.v_wczytalem_pref)
            {
                tableKaPrefLink1.SetFields("RokS,GrNum,NrDok,StopaBilPref,StopaPodPref,RokPref,McPref");
                tableKaPrefLink1.CreateTable();
                tableKaPrefLink1.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
                // The filter fixes all three key columns, and only the first row in key-3 order is
                // used.
                tableKaPrefLink1.SetOrder(tableKaPrefLink1.GetKey(3, true));
                DataEngine pref = tableKaPrefLink1.GetSource();
                // Looked up by the document's year, group and number, not by the object; this is
                // the same key Zapisz_KaPref writes under.
                pref.AddQuery("RokSMin", tableKaPrefLink1.PrepareRokS(parent.PAR_Rok_S.Rok));
                pref.AddQuery("GrNumMin", tableKaPrefLink1.PrepareGrNum(parent.PAR_GrNum));
                pref.AddQuery("NrDokMin", tableKaPrefLink1.PrepareNrDok(parent.PAR_Nr.NR_dokumentu));
                pref.ReinitSource();
                if (pref.HasRow(0))
                {
                    DataRowView row = pref.ReadRow(0);
                    tableKaPrefLink1.ReadStopaBilPref(row);
                    tableKaPrefLink1.ReadStopaPodPref(row);
                    tableKaPrefLink1.ReadRokPref(row);
                    tableKaPrefLink1.ReadMcPref(row);
                    parent.v_StopaBil_Pref.S_Procent = tableKaPrefLink1.StopaBilPref.S_Procent;
                    parent.v_StopaPod_Pref.S_Procent = tableKaPrefLink1.StopaPodPref.S_Procent;
                    parent.v_McPref.Miesiac = tableKaPrefLink1.McPref.Miesiac;
                    parent.v_RokPref.Rok = tableKaPrefLink1.RokPref.Rok;
                    parent.v_wczytalem_pref = true;
                }
            }
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
