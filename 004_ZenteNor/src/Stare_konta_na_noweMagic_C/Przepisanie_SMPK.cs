/*
 * Copies the year's old cost centres into the new table in one synchronous pass with no window.
 * Run builds the ExecutionControl, registers it on FormStack, and lets InitDatabase open the
 * year's rows. Each row is read by RowLoadData into tableSMPK, copied by RowInitialize into
 * tableSMPKLink and written, until RowLoadData finds none; Terminate and the removal from
 * FormStack follow. The conversion program is the only other shared state, and Terminate,
 * CloseForm and ProcessKeys forward to it.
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
    /// SMPK's copy, which no file holds: written as the folder's copies (Przepisanie_SKonta,
    /// Przepisanie_StanKosz) do it, but without a window, as no file holds one for it. Each old
    /// cost centre of the year (SMPK_1) goes into the new table SMPK with its three parts
    /// MPK1-MPK2-MPK3 joined into one dashed account KontoMPK, registered for the conversion.
    /// </summary>
    public class Przepisanie_SMPK
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public SMPK parent;

        /// <summary>The old row being copied.</summary>
        public TableSMPK_1 tableSMPK = new TableSMPK_1();
        public DataEngine DataSourcetableSMPK;
        /// <summary>The new row written for it.</summary>
        public TableSMPK tableSMPKLink = new TableSMPK();
        /// <summary>
        /// A new instance for each matching row; only the last one is kept for the forwarding
        /// methods.
        /// </summary>
        public ZenteNor.AllPrograms.IDopiszKontoDoKonwersji ProgDopiszKontoDoKonwersji;

        public Przepisanie_SMPK()
        {
            reflect = new FieldStack(this, false);
        }

        public Przepisanie_SMPK(SMPK parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
        }

        public static Przepisanie_SMPK Provide(SMPK parentControl)
        {
            return new Przepisanie_SMPK(parentControl);
        }

        private void InitDatabase()
        {
            tableSMPK.SetFields("Rok,MPK1,MPK2,MPK3,NaMPK,Pod,Pom,Poz,Zlecenia");
            tableSMPK.CreateTable();
            tableSMPK.SetWhereFilter("(Rok = @RokMin)");
            tableSMPK.SetOrder(tableSMPK.GetKey(1, true));
            DataSourcetableSMPK = tableSMPK.GetSource();
            if (DataSourcetableSMPK != null)
            {
                // Binding the year before InitSource limits the rows to that year; key 1 sets
                // their order.
                DataSourcetableSMPK.AddQuery("RokMin", tableSMPK.PrepareRok(parent.parent.vRok));
                DataSourcetableSMPK.InitSource();
            }
            // KontoMPK replaces MPK1 to MPK3; the table is only written.
            tableSMPKLink.SetFields("Rok,KontoMPK,NaMPK,Pod,Pom,Poz,Zlecenia");
            tableSMPKLink.CreateTable();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            tableSMPK.ResetIdentity();
            // executionControl exists only once Run has started.
            executionControl.CurrentDataRow = RowNumber;
            if (DataSourcetableSMPK == null || !DataSourcetableSMPK.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableSMPK.ReadRow(RowNumber);
            tableSMPK.ReadIdentity(row);
            tableSMPK.ReadRok(row);
            tableSMPK.ReadMPK1(row);
            tableSMPK.ReadMPK2(row);
            tableSMPK.ReadMPK3(row);
            tableSMPK.ReadNaMPK(row);
            tableSMPK.ReadPod(row);
            tableSMPK.ReadPom(row);
            tableSMPK.ReadPoz(row);
            tableSMPK.ReadZlecenia(row);
            // Marks the row just read as unchanged.
            tableSMPK.ResetDirty();
            return true;
        }

        /// <summary>
        /// The new row takes the old one's fields; the cost centre's three parts become one dashed
        /// account (e.g. 501, 1, 7 give 501-0001-0000007), registered for the conversion.
        /// </summary>
        public virtual void RowInitialize()
        {
            string kontoMPK = Language.Str(tableSMPK.MPK1.Konto_synt_, "###P0Z0") + "-" + Language.Str(tableSMPK.MPK2.Konto_subs_, "####P0Z0") + "-" + Language.Str(tableSMPK.MPK3.Konto_anal_, "#######P0Z0");
            tableSMPKLink.ResetIdentity();
            tableSMPKLink.Rok.Rok = tableSMPK.Rok.Rok;
            tableSMPKLink.KontoMPK = kontoMPK;
            // The name and the four flags are copied member by member.
            tableSMPKLink.NaMPK.nazwa_1 = tableSMPK.NaMPK.nazwa_1;
            tableSMPKLink.Pod.Tak_Nie_P = tableSMPK.Pod.Tak_Nie_P;
            tableSMPKLink.Pom.Tak_Nie_P = tableSMPK.Pom.Tak_Nie_P;
            tableSMPKLink.Poz.Tak_Nie_P = tableSMPK.Poz.Tak_Nie_P;
            tableSMPKLink.Zlecenia.Tak_Nie_P = tableSMPK.Zlecenia.Tak_Nie_P;
            // Only rows of the chosen year register their account.
            if (parent.parent.vRok == tableSMPK.Rok.Rok)
            {
                ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDopiszKontoDoKonwersji>(this);
                ProgDopiszKontoDoKonwersji.Run(tableSMPK.Rok.Rok, tableSMPK.MPK1.Konto_synt_, tableSMPK.MPK2.Konto_subs_, tableSMPK.MPK3.Konto_anal_, kontoMPK, "", "");
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Copies rows 0, 1, 2 and so on up to the first number the source lacks; nothing is
            // written when the year has no rows.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                tableSMPKLink.Write();
                // Lets UI events run between writes.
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
            // Dropping the source makes any later RowLoadData report no row.
            DataSourcetableSMPK = null;
            tableSMPK.ResetIdentity();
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
            // Always returns false after forwarding.
            return false;
        }
    }
}
