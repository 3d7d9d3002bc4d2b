/*
 * Writes the window's four preferential values into the KaPref row of the document's year, group
 * and number. It updates that row when it exists and otherwise fills a new row's key and object
 * columns from the window. One lookup on the full document key decides which case applies, and a
 * single Write stores the row either way.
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
    /// Task Zapisz_KaPref (in no file; written as P_F4_WartosciOdpisy_ST's Zapisz_KaPref): a saved
    /// document keeps its preferential rates, month and year in its KaPref row (by the document's
    /// year, group and number; the row is made with the object's year, class and number when the
    /// document has none yet), where Wczytaj_OLD_do_kor finds them again.
    /// </summary>
    public class Zapisz_KaPref
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_Edycja_Zmiany_odpisu_DOK parent;
        public TableKaPref tableKaPrefLink0 = new TableKaPref();
        /// <summary>
        /// Source for the single lookup in Run, taken from the link after its filter and order are
        /// set.
        /// </summary>
        private DataEngine DataSource0tableKaPref;

        public Zapisz_KaPref(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
        }

        public static Zapisz_KaPref Provide(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            return new Zapisz_KaPref(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            tableKaPrefLink0.SetFields("RokS,GrNum,NrDok,StopaBilPref,StopaPodPref,RokPref,McPref,Rok,KRST,NrInw");
            tableKaPrefLink0.CreateTable();
            tableKaPrefLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
            tableKaPrefLink0.SetOrder(tableKaPrefLink0.GetKey(3, true));
            DataSource0tableKaPref = tableKaPrefLink0.GetSource();
            // Clears the link's identity before the lookup. Only a found row sets it again,
            // through ReadIdentity, so the else branch writes with no identity carried over from
            // an earlier run of this link.
            tableKaPrefLink0.ResetIdentity();
            DataSource0tableKaPref.AddQuery("RokSMin", tableKaPrefLink0.PrepareRokS(parent.PAR_Rok_S.Rok));
            DataSource0tableKaPref.AddQuery("GrNumMin", tableKaPrefLink0.PrepareGrNum(parent.PAR_GrNum));
            DataSource0tableKaPref.AddQuery("NrDokMin", tableKaPrefLink0.PrepareNrDok(parent.PAR_Nr.NR_dokumentu));
            DataSource0tableKaPref.ReinitSource();
            // For an existing row, its identity and its key and object columns are read back so
            // that Write keeps them. The row's old rates are not read because they are replaced
            // below.
            if (DataSource0tableKaPref.HasRow(0))
            {
                DataRowView row = DataSource0tableKaPref.ReadRow(0);
                tableKaPrefLink0.ReadIdentity(row);
                tableKaPrefLink0.ReadRokS(row);
                tableKaPrefLink0.ReadGrNum(row);
                tableKaPrefLink0.ReadNrDok(row);
                tableKaPrefLink0.ReadRok(row);
                tableKaPrefLink0.ReadKRST(row);
                tableKaPrefLink0.ReadNrInw(row);
            }
            else
            {
                // For a new row, RokS, GrNum and NrDok come from the document parameters. Rok is
                // the entered year PAR_Rok_Wpr, not the document year PAR_Rok_S, and KRST and
                // NrInw come from the document's operation row.
                tableKaPrefLink0.RokS.Rok = parent.PAR_Rok_S.Rok;
                tableKaPrefLink0.GrNum.SY_dokumentu_Z = parent.PAR_GrNum;
                tableKaPrefLink0.NrDok.NR_dokumentu = parent.PAR_Nr.NR_dokumentu;
                tableKaPrefLink0.Rok.Rok = parent.PAR_Rok_Wpr.Rok;
                tableKaPrefLink0.KRST.KRST = parent.tableDokOper_KOP.KRST;
                tableKaPrefLink0.NrInw.S_Indeks = parent.tableDokOper_KOP.NrInw;
            }
            // Rates, month and year are always taken from the window, so a found row's old values
            // never survive. These are the same four values that Wczytaj_OLD_do_kor copies back.
            tableKaPrefLink0.StopaBilPref.S_Procent = parent.v_StopaBil_Pref.S_Procent;
            tableKaPrefLink0.StopaPodPref.S_Procent = parent.v_StopaPod_Pref.S_Procent;
            tableKaPrefLink0.McPref.Miesiac = parent.v_McPref.Miesiac;
            tableKaPrefLink0.RokPref.Rok = parent.v_RokPref.Rok;
            // One Write serves both branches.
            tableKaPrefLink0.Write();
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
