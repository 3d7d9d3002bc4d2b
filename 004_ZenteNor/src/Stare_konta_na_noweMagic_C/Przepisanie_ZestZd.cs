/*
 * Copies one year's old event sets into the new table, one row at a time. Run pushes an execution
 * control, InitDatabase opens the old table filtered on the grandparent procedure's year and
 * prepares the new one, and then every row RowLoadData finds is mapped by RowInitialize and
 * written. The two tables and the conversion program are fields shared by every method. Run must
 * come first, because RowLoadData writes into the execution control that Run creates.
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
    /// ZestawyZdarzen's copy, which no file holds: written as the folder's copies (Przepisanie_SKonta,
    /// Przepisanie_StanKosz) do it, but without a window, as no file holds one for it. Each old event
    /// set of the year (Zestawy_zdarzen_1) goes into the new table Zestawy_zdarzen with its cost
    /// centre's three parts MPK1-MPK2-MPK3 joined into one dashed account KontoMPK, registered for the
    /// conversion.
    /// </summary>
    public class Przepisanie_ZestZd
    {
        /// <summary>
        /// Created in Run. RowLoadData records the current row number in it, so RowLoadData called
        /// before Run meets a null control.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public ZestawyZdarzen parent;

        /// <summary>The old row being copied.</summary>
        public TableZestawy_zdarzen_1 tableZestawy_zdarzen = new TableZestawy_zdarzen_1();
        public DataEngine DataSourcetableZestawy_zdarzen;
        /// <summary>The new row written for it.</summary>
        public TableZestawy_zdarzen tableZestawy_zdarzenLink = new TableZestawy_zdarzen();
        public ZenteNor.AllPrograms.IDopiszKontoDoKonwersji ProgDopiszKontoDoKonwersji;

        public Przepisanie_ZestZd()
        {
            reflect = new FieldStack(this, false);
        }

        /// <summary>
        /// The parameterless constructor leaves parent null, while InitDatabase reads
        /// parent.parent.vRok. Only an instance built here, or through Provide, can run.
        /// </summary>
        public Przepisanie_ZestZd(ZestawyZdarzen parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
        }

        public static Przepisanie_ZestZd Provide(ZestawyZdarzen parentControl)
        {
            return new Przepisanie_ZestZd(parentControl);
        }

        private void InitDatabase()
        {
            tableZestawy_zdarzen.SetFields("Rok,Mies,MPK1,MPK2,MPK3,Zestaw,GrZdarz,Zdarz,Klucz");
            tableZestawy_zdarzen.CreateTable();
            tableZestawy_zdarzen.SetWhereFilter("(Rok = @RokMin)");
            tableZestawy_zdarzen.SetOrder(tableZestawy_zdarzen.GetKey(1, true));
            DataSourcetableZestawy_zdarzen = tableZestawy_zdarzen.GetSource();
            // When no source comes back, the year is never bound and RowLoadData returns false at
            // row 0, so the loop in Run copies nothing.
            if (DataSourcetableZestawy_zdarzen != null)
            {
                DataSourcetableZestawy_zdarzen.AddQuery("RokMin", tableZestawy_zdarzen.PrepareRok(parent.parent.vRok));
                DataSourcetableZestawy_zdarzen.InitSource();
            }
            // The new table has one KontoMPK column where the old one has MPK1, MPK2 and MPK3.
            // Every other column carries over unchanged.
            tableZestawy_zdarzenLink.SetFields("Rok,Mies,KontoMPK,Zestaw,GrZdarz,Zdarz,Klucz");
            tableZestawy_zdarzenLink.CreateTable();
        }

        /// <summary>
        /// Returns false past the last row or when there is no source, and that is what ends Run's
        /// loop. The identity is reset and the row number recorded even on that last, empty call.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            tableZestawy_zdarzen.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            if (DataSourcetableZestawy_zdarzen == null || !DataSourcetableZestawy_zdarzen.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableZestawy_zdarzen.ReadRow(RowNumber);
            tableZestawy_zdarzen.ReadIdentity(row);
            tableZestawy_zdarzen.ReadRok(row);
            tableZestawy_zdarzen.ReadMies(row);
            tableZestawy_zdarzen.ReadMPK1(row);
            tableZestawy_zdarzen.ReadMPK2(row);
            tableZestawy_zdarzen.ReadMPK3(row);
            tableZestawy_zdarzen.ReadZestaw(row);
            tableZestawy_zdarzen.ReadGrZdarz(row);
            tableZestawy_zdarzen.ReadZdarz(row);
            tableZestawy_zdarzen.ReadKlucz(row);
            // Reading the fields may mark them as changed. Clearing the marks here leaves the
            // loaded row counting as unchanged.
            tableZestawy_zdarzen.ResetDirty();
            return true;
        }

        /// <summary>
        /// The new row takes the old one's fields; the cost centre's three parts become one dashed
        /// account (e.g. 501, 1, 7 give 501-0001-0000007), registered for the conversion.
        /// </summary>
        public virtual void RowInitialize()
        {
            // Built before the new row is reset, from the old row's three parts only. The same
            // text goes into KontoMPK and into the conversion call below, so the new table and the
            // conversion register always hold the same account.
            string kontoMPK = Language.Str(tableZestawy_zdarzen.MPK1.Konto_synt_, "###P0Z0") + "-" + Language.Str(tableZestawy_zdarzen.MPK2.Konto_subs_, "####P0Z0") + "-" + Language.Str(tableZestawy_zdarzen.MPK3.Konto_anal_, "#######P0Z0");
            tableZestawy_zdarzenLink.ResetIdentity();
            tableZestawy_zdarzenLink.Rok.Rok = tableZestawy_zdarzen.Rok.Rok;
            tableZestawy_zdarzenLink.Mies.Miesiac = tableZestawy_zdarzen.Mies.Miesiac;
            tableZestawy_zdarzenLink.KontoMPK = kontoMPK;
            tableZestawy_zdarzenLink.Zestaw = tableZestawy_zdarzen.Zestaw;
            tableZestawy_zdarzenLink.GrZdarz.Symb_GRZ = tableZestawy_zdarzen.GrZdarz.Symb_GRZ;
            tableZestawy_zdarzenLink.Zdarz.SYMB_Zdarzenia = tableZestawy_zdarzen.Zdarz.SYMB_Zdarzenia;
            tableZestawy_zdarzenLink.Klucz = tableZestawy_zdarzen.Klucz;
            if (parent.parent.vRok == tableZestawy_zdarzen.Rok.Rok)
            {
                // A new instance is provided on every matching row. The field keeps only the
                // latest one, and that is the instance Terminate, CloseForm and ProcessKeys reach.
                ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDopiszKontoDoKonwersji>(this);
                ProgDopiszKontoDoKonwersji.Run(tableZestawy_zdarzen.Rok.Rok, tableZestawy_zdarzen.MPK1.Konto_synt_, tableZestawy_zdarzen.MPK2.Konto_subs_, tableZestawy_zdarzen.MPK3.Konto_anal_, kontoMPK, "", "");
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // Write follows RowInitialize so the row holds this pass's values.
                // ApplicationEvents then runs once between rows.
                tableZestawy_zdarzenLink.Write();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (ProgDopiszKontoDoKonwersji != null)
            {
                ProgDopiszKontoDoKonwersji.Terminate();
            }
            // Dropping the source makes any later RowLoadData return false at once.
            DataSourcetableZestawy_zdarzen = null;
            tableZestawy_zdarzen.ResetIdentity();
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
            // The child's answer is ignored, and this task always reports false.
            return false;
        }
    }
}
