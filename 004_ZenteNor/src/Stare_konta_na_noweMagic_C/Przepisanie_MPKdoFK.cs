/*
 * Copies the year's rows straight through with no window. Run creates an ExecutionControl and
 * pushes it on FormStack, opens the old rows, and loops RowLoadData, RowInitialize and Write until
 * RowLoadData finds no row. It then calls Terminate and pops the control. RowLoadData fills
 * tableMPK_do_FK and RowInitialize copies it into tableMPK_do_FKLink, so the two must run in that
 * order for each row. CloseForm and ProcessKeys only forward to the conversion program.
 */
namespace ZenteNor.Stare_konta_na_noweMagic_C
{
    using System.Data;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using RalsaDex;

    /// <summary>
    /// MPKdoFK's copy, which no file holds: written as the folder's copies (Przepisanie_SKonta,
    /// Przepisanie_StanKosz) do it, but without a window, as no file holds one for it. Each old
    /// cost centre's FK setting of the year (MPK_do_FK_1, by RokS) goes into the new table MPK_do_FK
    /// with its three parts MPK1-MPK2-MPK3 joined into one dashed account MPK, registered for the
    /// conversion.
    /// </summary>
    public class Przepisanie_MPKdoFK
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public MPKdoFK parent;

        /// <summary>The old row being copied.</summary>
        public TableMPK_do_FK_1 tableMPK_do_FK = new TableMPK_do_FK_1();
        public DataEngine DataSourcetableMPK_do_FK;
        /// <summary>The new row written for it.</summary>
        public TableMPK_do_FK tableMPK_do_FKLink = new TableMPK_do_FK();
        /// <summary>
        /// Replaced by a new instance for every row of the year; the forwarding methods reach only
        /// the last one and do nothing while it is null.
        /// </summary>
        public ZenteNor.AllPrograms.IDopiszKontoDoKonwersji ProgDopiszKontoDoKonwersji;

        public Przepisanie_MPKdoFK()
        {
            reflect = new FieldStack(this, false);
        }

        public Przepisanie_MPKdoFK(MPKdoFK parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
        }

        public static Przepisanie_MPKdoFK Provide(MPKdoFK parentControl)
        {
            return new Przepisanie_MPKdoFK(parentControl);
        }

        private void InitDatabase()
        {
            // The old column given in brackets is read by ReadZdarz_Zest10 and written to the new
            // row's ZdarzZest10.
            tableMPK_do_FK.SetFields("RokS,MPK1,MPK2,MPK3,GRZdarzI,[Zdarz_|Zest10],WarAmorWN,WarAmorMA,RdAnalityk,MaUrzadzenie,Zaklad,SKUPNKUP");
            tableMPK_do_FK.CreateTable();
            tableMPK_do_FK.SetWhereFilter("(RokS = @RokSMin)");
            tableMPK_do_FK.SetOrder(tableMPK_do_FK.GetKey(1, true));
            DataSourcetableMPK_do_FK = tableMPK_do_FK.GetSource();
            if (DataSourcetableMPK_do_FK != null)
            {
                // The year is bound before InitSource, so the query returns only that year's rows,
                // ordered by key 1.
                DataSourcetableMPK_do_FK.AddQuery("RokSMin", tableMPK_do_FK.PrepareRokS(parent.parent.vRok));
                DataSourcetableMPK_do_FK.InitSource();
            }
            // The new table carries one MPK column in place of MPK1 to MPK3; it is only written,
            // so it gets no source.
            tableMPK_do_FKLink.SetFields("RokS,MPK,GRZdarzI,ZdarzZest10,WarAmorWN,WarAmorMA,RdAnalityk,MaUrzadzenie,Zaklad,SKUPNKUP");
            tableMPK_do_FKLink.CreateTable();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            tableMPK_do_FK.ResetIdentity();
            // Needs executionControl, which only Run creates.
            executionControl.CurrentDataRow = RowNumber;
            if (DataSourcetableMPK_do_FK == null || !DataSourcetableMPK_do_FK.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableMPK_do_FK.ReadRow(RowNumber);
            tableMPK_do_FK.ReadIdentity(row);
            tableMPK_do_FK.ReadRokS(row);
            tableMPK_do_FK.ReadMPK1(row);
            tableMPK_do_FK.ReadMPK2(row);
            tableMPK_do_FK.ReadMPK3(row);
            tableMPK_do_FK.ReadGRZdarzI(row);
            tableMPK_do_FK.ReadZdarz_Zest10(row);
            tableMPK_do_FK.ReadWarAmorWN(row);
            tableMPK_do_FK.ReadWarAmorMA(row);
            tableMPK_do_FK.ReadRdAnalityk(row);
            tableMPK_do_FK.ReadMaUrzadzenie(row);
            tableMPK_do_FK.ReadZaklad(row);
            tableMPK_do_FK.ReadSKUPNKUP(row);
            // Marks the row just read as unchanged.
            tableMPK_do_FK.ResetDirty();
            return true;
        }

        /// <summary>
        /// The new row takes the old one's fields; the cost centre's three parts become one dashed
        /// account (e.g. 501, 1, 7 give 501-0001-0000007), registered for the conversion.
        /// </summary>
        public virtual void RowInitialize()
        {
            string kontoMPK = Language.Str(tableMPK_do_FK.MPK1.Konto_synt_, "###P0Z0") + "-" + Language.Str(tableMPK_do_FK.MPK2.Konto_subs_, "####P0Z0") + "-" + Language.Str(tableMPK_do_FK.MPK3.Konto_anal_, "#######P0Z0");
            tableMPK_do_FKLink.ResetIdentity();
            tableMPK_do_FKLink.RokS.Rok = tableMPK_do_FK.RokS.Rok;
            tableMPK_do_FKLink.MPK = kontoMPK;
            // Each old field is a typed value whose single member is copied; MaUrzadzenie and
            // SKUPNKUP are copied whole.
            tableMPK_do_FKLink.GRZdarzI = tableMPK_do_FK.GRZdarzI.Symb_GRZ;
            tableMPK_do_FKLink.ZdarzZest10 = tableMPK_do_FK.Zdarz_Zest10.SYMB_Zdarzenia;
            tableMPK_do_FKLink.WarAmorWN = tableMPK_do_FK.WarAmorWN.S_Kwota;
            tableMPK_do_FKLink.WarAmorMA = tableMPK_do_FK.WarAmorMA.S_Kwota;
            tableMPK_do_FKLink.RdAnalityk = tableMPK_do_FK.RdAnalityk.RD_analityk_P;
            tableMPK_do_FKLink.MaUrzadzenie = tableMPK_do_FK.MaUrzadzenie;
            tableMPK_do_FKLink.Zaklad = tableMPK_do_FK.Zaklad.SY_zakladu_Z;
            tableMPK_do_FKLink.SKUPNKUP = tableMPK_do_FK.SKUPNKUP;
            // Only rows of the chosen year register their account.
            if (parent.parent.vRok == tableMPK_do_FK.RokS.Rok)
            {
                ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDopiszKontoDoKonwersji>(this);
                ProgDopiszKontoDoKonwersji.Run(tableMPK_do_FK.RokS.Rok, tableMPK_do_FK.MPK1.Konto_synt_, tableMPK_do_FK.MPK2.Konto_subs_, tableMPK_do_FK.MPK3.Konto_anal_, kontoMPK, "", "");
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Copies rows 0, 1, 2 and so on up to the first number the source lacks; an empty year
            // writes nothing.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                tableMPK_do_FKLink.Write();
                // Lets pending UI events run between writes.
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Has no re-entry flag, so each call forwards again; dropping the source makes any later
        /// RowLoadData return false.
        /// </summary>
        public virtual void Terminate()
        {
            if (ProgDopiszKontoDoKonwersji != null)
            {
                ProgDopiszKontoDoKonwersji.Terminate();
            }
            DataSourcetableMPK_do_FK = null;
            tableMPK_do_FK.ResetIdentity();
        }

        public virtual void CloseForm()
        {
            if (ProgDopiszKontoDoKonwersji != null)
            {
                ProgDopiszKontoDoKonwersji.CloseForm();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgDopiszKontoDoKonwersji != null)
            {
                ProgDopiszKontoDoKonwersji.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
