/*
 * Decides whether the object of the document being edited was disposed of at some month between
 * the parameters' turnover month and the last document's date, and leaves the answer in the
 * window's vs_ale_rozchodowany and v_data_rozchodu. Run builds the start date from the window's
 * parameter row and asks PlusOstatni_dokument_PROC for the stop date. It then queries the object's
 * card month by month through one filtered AMNKaSTra source whose query values are replaced on
 * each pass. The child program is kept in a field so that Terminate, CloseForm and ProcessKeys can
 * pass their calls on to it.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    /// <summary>
    /// Task Petla of Kontrole (in no file; written as P_Edycja_Przesuniecie's Peta with its
    /// Rozchodowany): walks the months from the parameters' turnover month (that one always) to the
    /// date of the last document (PlusOstatni_dokument_PROC) and, on the first card of the object
    /// marked disposed (WskRozchCa), sets vs_ale_rozchodowany and the disposal date v_data_rozchodu.
    /// </summary>
    public class Petla
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Kontrole parent;
        /// <summary>
        /// One table link serves every month: its fields, filter and order are set once in Run, and
        /// only the query values change per month.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink1 = new TableAMNKaSTra();
        /// <summary>
        /// Null until Run provides it, which is why the forwarding methods below test for null.
        /// </summary>
        public IPlusOstatni_dokument_PROC ProgPlusOstatni_dokument_PROC;
        /// <summary>
        /// Upper bound of the month walk, filled from the child's RET_Data.
        /// </summary>
        private DataData data_v_data_Stop = new DataData();
        /// <summary>
        /// The month being checked, always the first day of a month, advanced at the end of each
        /// pass.
        /// </summary>
        private DataData data_v_Data_Akt = new DataData();

        public Petla(Kontrole parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
            data_v_data_Stop.Register(reflect, "v-data Stop");
            data_v_Data_Akt.Register(reflect, "v-Data Akt");
        }

        public virtual DataData v_data_Stop { get { return data_v_data_Stop; } }
        public virtual DataData v_Data_Akt { get { return data_v_Data_Akt; } }

        public static Petla Provide(Kontrole parentControl)
        {
            return new Petla(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            P_Edycja_Zmiany_odpisu_DOK okno = parent.parent;
            // Cleared first so that an answer from an earlier run can neither end the loop after
            // its first pass nor stay behind when no disposed card is found.
            okno.vs_ale_rozchodowany = false;
            // Builds day 1 of the parameter row's MIES and ROK as text and parses it as
            // DD.MM.YYYY; with MIES 3 the walk starts on the first of March of ROK.
            v_Data_Akt.Data = Language.DVal("01." + Language.Str(okno.tableAMParAmorLink12.MIES, "#2") + "." + Language.Str(okno.tableAMParAmorLink12.ROK, "#4"), "DD.MM.YYYY");
            ProgPlusOstatni_dokument_PROC = ClassRepository.Repository.Provide<IPlusOstatni_dokument_PROC>(this);
            // The child receives v_data_Stop's current value, and its answer is read back from
            // RET_Data afterwards.
            ProgPlusOstatni_dokument_PROC.Run(v_data_Stop.Data);
            v_data_Stop.Data = ProgPlusOstatni_dokument_PROC.RET_Data.Data;
            tableAMNKaSTraLink1.SetFields("Rok,Miesiac,KRST,NrInw,WskRozchCa,DzRozch");
            tableAMNKaSTraLink1.CreateTable();
            tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(1, true));
            DataEngine karta = tableAMNKaSTraLink1.GetSource();
            // A do-while, so at least the starting month is looked up even when the stop date lies
            // before it.
            do
            {
                // The four query values are set again on every pass, and ReinitSource reruns the
                // filtered query with them.
                karta.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok((decimal)v_Data_Akt.Data.Year));
                karta.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac((decimal)v_Data_Akt.Data.Month));
                karta.AddQuery("KRSTMin", tableAMNKaSTraLink1.PrepareKRST((decimal)okno.tableDokOper_KOP.KRST));
                karta.AddQuery("NrInwMin", tableAMNKaSTraLink1.PrepareNrInw(okno.tableDokOper_KOP.NrInw));
                karta.ReinitSource();
                // Only the first card in key order is read; a month without a card changes nothing
                // and the walk moves on.
                if (karta.HasRow(0))
                {
                    DataRowView row = karta.ReadRow(0);
                    tableAMNKaSTraLink1.ReadWskRozchCa(row);
                    tableAMNKaSTraLink1.ReadDzRozch(row);
                    // The walk stops at the earliest disposed month, so v_data_rozchodu holds that
                    // card's DzRozch and later cards are never read.
                    if (tableAMNKaSTraLink1.WskRozchCa)
                    {
                        okno.vs_ale_rozchodowany = true;
                        okno.v_data_rozchodu.Data = tableAMNKaSTraLink1.DzRozch;
                    }
                }
                v_Data_Akt.Data = Dates.Add(v_Data_Akt.Data, 0, 1, 0);
            }
            while (v_Data_Akt.Data <= v_data_Stop.Data && !okno.vs_ale_rozchodowany);
            // The child is terminated before this task leaves the form stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (ProgPlusOstatni_dokument_PROC != null) ProgPlusOstatni_dokument_PROC.Terminate();
        }

        public virtual void CloseForm()
        {
            if (ProgPlusOstatni_dokument_PROC != null) ProgPlusOstatni_dokument_PROC.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // The child's answer is not used; this task always reports false.
            if (ProgPlusOstatni_dokument_PROC != null) ProgPlusOstatni_dokument_PROC.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
