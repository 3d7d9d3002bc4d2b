/*
 * Looks up the object's AMNKaSTra card for the entered month twice: once by year, month, KRST and
 * number, and once by year, month and number only. It then hands the window one result. Run calls
 * Czytaj for both lookups on every pass. NrInwUniq in the parameters picks which found-flag goes
 * to vs_jest_rekord_old and which table object fills the v_WZOR_*_old template fields. Each lookup
 * has its own table object, so the second read cannot overwrite the first.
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
    /// Task Czy_jest_UQNQ of Kontrole (in no file; written as P_Edycja_Przesuniecie's Czy_jest_UQNQ):
    /// looks for the object's card (AMNKaSTra) of the entered month, by class and number (NQ) and,
    /// where numbers are unique, by number alone (UQ). What the parameters' NrInwUniq chooses tells
    /// whether the object stands on the cards (vs_jest_rekord_old), and its card's year, month,
    /// class and number become the template KASTRA reads (v_WZOR_*_old).
    /// </summary>
    public class Czy_jest_UQNQ
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Kontrole parent;
        public TableAMNKaSTra tableAMNKaSTraLink1 = new TableAMNKaSTra();
        public TableAMNKaSTra tableAMNKaSTraLink9 = new TableAMNKaSTra();

        public Czy_jest_UQNQ(Kontrole parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
        }

        public static Czy_jest_UQNQ Provide(Kontrole parentControl)
        {
            return new Czy_jest_UQNQ(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            P_Edycja_Zmiany_odpisu_DOK okno = parent.parent;
            bool v_jest_NQ = Czytaj(tableAMNKaSTraLink1, "(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)", 1, true);
            bool v_jest_UQ = Czytaj(tableAMNKaSTraLink9, "(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (NrInw = @NrInwMin)", 8, false);
            // When the chosen lookup found nothing, Czytaj read no row into that table, so the
            // template fields take whatever values it already holds.
            TableAMNKaSTra karta = okno.tableAMParAmorLink12.NrInwUniq ? tableAMNKaSTraLink9 : tableAMNKaSTraLink1;
            okno.vs_jest_rekord_old = okno.tableAMParAmorLink12.NrInwUniq ? v_jest_UQ : v_jest_NQ;
            okno.v_WZOR_Rok_old.Rok = (int)karta.Rok;
            okno.v_WZOR_M_c_old.Miesiac = (int)karta.Miesiac;
            okno.v_WZOR_KRST_old.KRST = (int)karta.KRST;
            okno.v_WZOR_NrInw_old.S_Indeks = karta.NrInw;
            FormStack.Stack.Remove(executionControl);
        }

        private bool Czytaj(TableAMNKaSTra karta, string filtr, int klucz, bool zKRST)
        {
            P_Edycja_Zmiany_odpisu_DOK okno = parent.parent;
            karta.SetFields("Rok,Miesiac,KRST,NrInw");
            karta.CreateTable();
            karta.SetWhereFilter(filtr);
            karta.SetOrder(karta.GetKey(klucz, true));
            DataEngine zrodlo = karta.GetSource();
            // The window's int periods are cast to decimal because the Prepare methods here take
            // decimals.
            zrodlo.AddQuery("RokMin", karta.PrepareRok((decimal)okno.PAR_Rok_Wpr.Rok));
            zrodlo.AddQuery("MiesiacMin", karta.PrepareMiesiac((decimal)okno.PAR_M_c_Wpr.Miesiac));
            if (zKRST) zrodlo.AddQuery("KRSTMin", karta.PrepareKRST((decimal)okno.tableDokOper_KOP.KRST));
            zrodlo.AddQuery("NrInwMin", karta.PrepareNrInw(okno.tableDokOper_KOP.NrInw));
            zrodlo.ReinitSource();
            if (!zrodlo.HasRow(0)) return false;
            DataRowView row = zrodlo.ReadRow(0);
            karta.ReadRok(row);
            karta.ReadMiesiac(row);
            karta.ReadKRST(row);
            karta.ReadNrInw(row);
            return true;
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
