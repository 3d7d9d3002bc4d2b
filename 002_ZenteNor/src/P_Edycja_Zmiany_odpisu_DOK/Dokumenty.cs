/*
 * Sets the window's vs_ale_ma_dokumety when the object's AMDokOper rows hold an operation from
 * another document that is not marked PrzeTran and falls in the entered month or later. Run clears
 * the flag first and queries by KRST, number and years from the entered one onward. It stops as
 * soon as one row qualifies, so the flag reports only whether such a row exists.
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
    /// Task Dokumenty of Kontrole (in no file; written as P_Edycja_Przesuniecie's Przetran_Nie,
    /// which Kontrole runs at the same place): an operation of another document on the object
    /// (AMDokOper of the object's class and number), not yet carried over (PrzeTran) and dated in
    /// the entered month or later, sets vs_ale_ma_dokumety ("Występują inne dokumenty na obiekt").
    /// </summary>
    public class Dokumenty
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Kontrole parent;
        public TableAMDokOper tableAMDokOper = new TableAMDokOper();

        public Dokumenty(Kontrole parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
        }

        public static Dokumenty Provide(Kontrole parentControl)
        {
            return new Dokumenty(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            P_Edycja_Zmiany_odpisu_DOK okno = parent.parent;
            okno.vs_ale_ma_dokumety = false;
            tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,PrzeTran,RokS,GrpNum,NR_dokumentu,SyDok,SyOper");
            tableAMDokOper.CreateTable();
            // The filter narrows only by year. Rows from earlier months of the entered year still
            // come back and are rejected by the month test in the loop.
            tableAMDokOper.SetWhereFilter("(Rok >= @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMDokOper.SetOrder(tableAMDokOper.GetKey(1, true));
            DataEngine zrodlo = tableAMDokOper.GetSource();
            zrodlo.AddQuery("RokMin", tableAMDokOper.PrepareRok(okno.PAR_Rok_Wpr.Rok));
            zrodlo.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(okno.tableDokOper_KOP.KRST));
            zrodlo.AddQuery("NrInwMin", tableAMDokOper.PrepareNrInw(okno.tableDokOper_KOP.NrInw));
            zrodlo.InitSource();
            // The loop condition reads the flag, so the scan ends right after the first qualifying
            // row.
            for (int row = 0; row < zrodlo.RowCount() && !okno.vs_ale_ma_dokumety; row++)
            {
                DataRowView dR = zrodlo.ReadRow(row);
                tableAMDokOper.ReadRok(dR);
                tableAMDokOper.ReadMies(dR);
                tableAMDokOper.ReadPrzeTran(dR);
                tableAMDokOper.ReadRokS(dR);
                tableAMDokOper.ReadGrpNum(dR);
                tableAMDokOper.ReadNR_dokumentu(dR);
                // Periods are compared as year times 100 plus month. Example: with month 3 of year
                // Y entered, month 2 of Y gives Y*100+2 and is skipped, while month 1 of Y+1 gives
                // (Y+1)*100+1 and counts. The last part skips this document's own rows; GrpNum is
                // compared as stored, without trimming.
                if (tableAMDokOper.PrzeTran != true
                    && tableAMDokOper.Rok * 100 + tableAMDokOper.Mies >= okno.PAR_Rok_Wpr.Rok * 100 + okno.PAR_M_c_Wpr.Miesiac
                    && (tableAMDokOper.RokS != okno.PAR_Rok_S.Rok || !Strings.StrEquals(tableAMDokOper.GrpNum, okno.PAR_GrNum) || tableAMDokOper.NR_dokumentu != okno.PAR_Nr.NR_dokumentu))
                {
                    okno.vs_ale_ma_dokumety = true;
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
