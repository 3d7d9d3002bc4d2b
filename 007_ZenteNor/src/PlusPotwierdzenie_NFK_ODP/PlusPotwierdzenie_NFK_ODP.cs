/*
 * Run registers an ExecutionControl on FormStack.Stack, TaskInitialize inspects the target voucher
 * and InitDatabase opens the write-off rows. Each row is then loaded by RowLoadData, posted and
 * marked by RowInitialize, written back by Update and followed by ApplicationEvents. The PAR_
 * parameters must be set before Run, through the Run overloads or the properties, because both
 * queries bind them when they are built. tablePK_OdpisWart is the shared cursor: it holds only the
 * current row, which every step reads or changes in place. Terminate closes the last posting task
 * and drops the row source, after which RowLoadData reports no rows.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusPotwierdzenie_NFK_ODP
{
    /// <summary>
    /// Posts the prepared write-offs of the depreciation month (PAR_Rok_AMOR, PAR_Mc_AMOR) and the
    /// plant range to the ledger voucher PAR_Nr_Dow of the ledger month (PAR_Rok_FK, PAR_Mc_FK,
    /// period PAR_OkresO): each PK_OdpisWart row's amounts not yet in the ledger (POMFK) go through
    /// Utworz_fkDowNag_i_Dekrety onto the voucher under the row's accounts - on side "W" the tax
    /// amount on AmPodWn and the non-deductible one on AmNKUPWn, on the other sides the book amount
    /// on AmBilMa (the accounts the write-off booking report keys its rows by), each with its event
    /// group, event and analytics flag - and then count as in the ledger (FK amounts, NrDowFK).
    /// vJestFKDowNag tells whether the voucher stood already; v_nr_kol numbers its new lines after
    /// those it has. Written from its contract (IPlusPotwierdzenie_NFK_ODP: the transfer of write-offs
    /// and the start after an interrupted one) and its task.
    /// </summary>
    public class PlusPotwierdzenie_NFK_ODP : IPlusPotwierdzenie_NFK_ODP
    {
        /// <summary>
        /// Format passed to Language.Str and Language.ValInt by PAR_OkresO_String to turn
        /// PAR_OkresO into text and back.
        /// </summary>
        private const string format_PAR_OkresO = "##";

        /// <summary>
        /// Created afresh by every Run, pushed onto FormStack.Stack for the run and removed after
        /// Terminate; RowLoadData records the current row number in it.
        /// </summary>
        public ExecutionControl executionControl; // First member!
        /// <summary>
        /// Built by RegisterFields in each constructor, so every instance has its own registry of
        /// named fields.
        /// </summary>
        public FieldStack reflect; // Second member!

        /// <summary>
        /// Set only by the one-argument constructor, so it stays null for an instance made with the
        /// parameterless one.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Parameter holders. The Run overloads write their field_ members directly, bypassing the
        /// holders' properties, while the queries read them through those properties.
        /// </summary>
        private DataRok data_PAR_Rok_S = new DataRok();
        private DataRok data_PAR_Rok_AMOR = new DataRok();
        private DataMiesiac data_PAR_Mc_AMOR = new DataMiesiac();
        private DataRok data_PAR_Rok_FK = new DataRok();
        private DataMiesiac data_PAR_Mc_FK = new DataMiesiac();
        private DataSY_zakladu_Z data_PAR_Zakl_od = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_PAR_Zakl_do = new DataSY_zakladu_Z();
        private DataDowod data_PAR_Nr_Dow = new DataDowod();
        private DataRejestr data_PAR_Rejestr = new DataRejestr();
        private DataData data_PAR_Data_Ks = new DataData();
        private DataTresc data_PAR_Tresc = new DataTresc();
        /// <summary>
        /// Backing store of PAR_OkresO; it stays 0 unless a Run overload is passed a value or the
        /// property is set.
        /// </summary>
        public int field_PAR_OkresO;
        /// <summary>
        /// This and vJestFKDowNag are filled by TaskInitialize at the start of every Run, before
        /// any row is read.
        /// </summary>
        private DataNr_kolejny data_v_nr_kol = new DataNr_kolejny();
        private DataTak_Nie_P data_vJestFKDowNag = new DataTak_Nie_P();

        /// <summary>
        /// Acts as a cursor holding only the current write-off row: RowLoadData fills it,
        /// RowInitialize changes it and Run writes it back with Update.
        /// </summary>
        public TablePK_OdpisWart tablePK_OdpisWart = new TablePK_OdpisWart();
        /// <summary>
        /// Assigned by InitDatabase and set to null by Terminate; RowLoadData treats null as having
        /// no rows.
        /// </summary>
        private DataEngine DataSourcetablePK_OdpisWart;
        /// <summary>
        /// Holds the task from the most recent nonzero posting and is null until one happens, which
        /// Terminate checks before calling it.
        /// </summary>
        public Utworz_fkDowNag_i_Dekrety TaskUtworz_fkDowNag_i_Dekrety;

        public PlusPotwierdzenie_NFK_ODP() { RegisterFields(); }

        public PlusPotwierdzenie_NFK_ODP(object parentControl) { parent = parentControl; RegisterFields(); }

        public virtual DataRok PAR_Rok_S { get { return data_PAR_Rok_S; } }
        public virtual DataRok PAR_Rok_AMOR { get { return data_PAR_Rok_AMOR; } }
        public virtual DataMiesiac PAR_Mc_AMOR { get { return data_PAR_Mc_AMOR; } }
        public virtual DataRok PAR_Rok_FK { get { return data_PAR_Rok_FK; } }
        public virtual DataMiesiac PAR_Mc_FK { get { return data_PAR_Mc_FK; } }
        public virtual DataSY_zakladu_Z PAR_Zakl_od { get { return data_PAR_Zakl_od; } }
        public virtual DataSY_zakladu_Z PAR_Zakl_do { get { return data_PAR_Zakl_do; } }
        public virtual DataDowod PAR_Nr_Dow { get { return data_PAR_Nr_Dow; } }
        public virtual DataRejestr PAR_Rejestr { get { return data_PAR_Rejestr; } }
        public virtual DataData PAR_Data_Ks { get { return data_PAR_Data_Ks; } }
        public virtual DataTresc PAR_Tresc { get { return data_PAR_Tresc; } }
        public virtual DataNr_kolejny v_nr_kol { get { return data_v_nr_kol; } }
        public virtual DataTak_Nie_P vJestFKDowNag { get { return data_vJestFKDowNag; } }

        /// <summary>
        /// Plain property with no normalising, dirty flag or event, unlike the holder-based
        /// parameters.
        /// </summary>
        public virtual int PAR_OkresO
        {
            get { return field_PAR_OkresO; }
            set { field_PAR_OkresO = value; }
        }

        public virtual string PAR_OkresO_String
        {
            get { return Language.Str(PAR_OkresO, format_PAR_OkresO); }
            set { PAR_OkresO = Language.ValInt(value, format_PAR_OkresO); }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            data_PAR_Rok_AMOR.Register(reflect, "PAR Rok AMOR");
            data_PAR_Mc_AMOR.Register(reflect, "PAR Mc AMOR");
            data_PAR_Rok_FK.Register(reflect, "PAR Rok FK");
            data_PAR_Mc_FK.Register(reflect, "PAR Mc FK");
            data_PAR_Zakl_od.Register(reflect, "PAR Zakl od");
            data_PAR_Zakl_do.Register(reflect, "PAR Zakl do");
            data_PAR_Nr_Dow.Register(reflect, "PAR Nr Dow");
            data_PAR_Rejestr.Register(reflect, "PAR Rejestr");
            data_PAR_Data_Ks.Register(reflect, "PAR Data Ks");
            data_PAR_Tresc.Register(reflect, "PAR Tresc");
            // Registered by hand because it has no holder. The notifying and raw writers both end
            // in the same field assignment, and the dirty query always answers false.
            reflect.Register("PAR OkresO", null, typeof(int), () => { return PAR_OkresO; }, val => PAR_OkresO = (int)val, val => field_PAR_OkresO = (int)val, () => { return false; });
            data_v_nr_kol.Register(reflect, "v_nr_kol");
            data_vJestFKDowNag.Register(reflect, "vJestFKDowNag");
        }

        public static PlusPotwierdzenie_NFK_ODP Provide(object parentControl)
        {
            return new PlusPotwierdzenie_NFK_ODP(parentControl);
        }

        /// <summary>
        /// Whether the voucher stands already, and the number after the highest of its lines.
        /// </summary>
        private void TaskInitialize()
        {
            // Looks up the voucher header whose OkresO, Rok, Mies and DowodNr equal the ledger
            // parameters; the query values named with Min are used as exact matches.
            TableFKDowNagPom header = new TableFKDowNagPom();
            header.SetFields("OkresO,Rok,Mies,DowodNr");
            header.CreateTable();
            header.SetWhereFilter("(OkresO = @OkresOMin) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND (DowodNr = @DowodNrMin)");
            header.SetOrder(header.GetKey(1, true));
            DataEngine headers = header.GetSource();
            headers.AddQuery("OkresOMin", header.PrepareOkresO(PAR_OkresO));
            headers.AddQuery("RokMin", header.PrepareRok(PAR_Rok_FK.Rok));
            headers.AddQuery("MiesMin", header.PrepareMies(PAR_Mc_FK.Miesiac));
            headers.AddQuery("DowodNrMin", header.PrepareDowodNr(PAR_Nr_Dow.Dowod));
            headers.InitSource();
            vJestFKDowNag.Tak_Nie_P = headers.HasRow(0);

            TableFKDekretyPom line = new TableFKDekretyPom();
            line.SetFields("OkresO,Rok,Mies,DowodNr,NrPozycjiKs,KontoWN,KontoMA,NrDekretu");
            line.CreateTable();
            line.SetWhereFilter("(OkresO = @OkresOMin) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND (DowodNr = @DowodNrMin)");
            // Descending order puts the highest NrDekretu of the voucher at row 0, so a single
            // read gives the maximum.
            line.SetOrder("NrDekretu DESC");
            DataEngine lines = line.GetSource();
            lines.AddQuery("OkresOMin", line.PrepareOkresO(PAR_OkresO));
            lines.AddQuery("RokMin", line.PrepareRok(PAR_Rok_FK.Rok));
            lines.AddQuery("MiesMin", line.PrepareMies(PAR_Mc_FK.Miesiac));
            lines.AddQuery("DowodNrMin", line.PrepareDowodNr(PAR_Nr_Dow.Dowod));
            lines.InitSource();
            // Default for a voucher without lines; otherwise the value is the maximum plus one, so
            // lines numbered up to 7 give 8.
            v_nr_kol.Nr_kolejny = 1;
            if (lines.HasRow(0))
            {
                line.ReadNrDekretu(lines.ReadRow(0));
                v_nr_kol.Nr_kolejny = line.NrDekretu + 1;
            }
        }

        private void Utworz(string konto, DataSymb_GRZ grupa, DataSYMB_Zdarzenia zdarzenie, DataS_Kwota kwota, DataRD_analityk_P analityka)
        {
            // Only an exact zero is skipped, and no task is created for it; negative amounts are
            // posted like positive ones.
            if (kwota.S_Kwota == 0)
            {
                return;
            }
            // A new task instance is obtained for every posting, with this program passed to
            // Provide.
            TaskUtworz_fkDowNag_i_Dekrety = Utworz_fkDowNag_i_Dekrety.Provide(this);
            // The side passed is that of the row currently in tablePK_OdpisWart, so Utworz must be
            // called only while a row is loaded.
            TaskUtworz_fkDowNag_i_Dekrety.Run(konto, grupa.Symb_GRZ, zdarzenie.SYMB_Zdarzenia, tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, kwota.S_Kwota, analityka.RD_analityk_P);
        }

        /// <summary>
        /// Posts the row's prepared amounts and counts them as in the ledger.
        /// </summary>
        private void RowInitialize()
        {
            TablePK_OdpisWart t = tablePK_OdpisWart;
            // StrEquals decides the side; any value other than "W" takes the single book-amount
            // branch.
            if (Strings.StrEquals(t.StrKonta.Strona_Ksiegowa, "W"))
            {
                Utworz(t.AmPodWn, t.GrZdAmPodWn, t.SyZdAmPodWn, t.POMFKAmPod, t.RDAnalPod);
                Utworz(t.AmNKUPWn, t.GrZdAmNKUPWn, t.SyZdAmNKUPWn, t.POMFKAmNKUP, t.RDAnalNKUP);
                // Adds the posted amount to the ledger total, so FKAmPod 100 with POMFKAmPod 40
                // becomes 140. A zero POMFK amount leaves the total unchanged and posts nothing.
                t.FKAmPod.S_Kwota = t.FKAmPod.S_Kwota + t.POMFKAmPod.S_Kwota;
                t.FKAmNKUP.S_Kwota = t.FKAmNKUP.S_Kwota + t.POMFKAmNKUP.S_Kwota;
            }
            else
            {
                Utworz(t.AmBilMa, t.GrZdAmBilMa, t.SyZdAmBilMa, t.POMFKAmBil, t.RDAnalBil);
                // The same accumulation for the book amount, done whether or not Utworz posted
                // anything.
                t.FKAmBil.S_Kwota = t.FKAmBil.S_Kwota + t.POMFKAmBil.S_Kwota;
            }
            // Set for every loaded row, even one whose amounts were all zero and posted nothing.
            t.NrDowFK.Nr_dokumentu_1 = PAR_Nr_Dow.Dowod;
        }

        private void InitDatabase()
        {
            tablePK_OdpisWart.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,AmBil,AmPod,AmNKUP,FKAmBil,FKAmPod,FKAmNKUP,POMFKAmBil,POMFKAmPod,POMFKAmNKUP,AmBilMa,AmPodWn,AmNKUPWn,GrZdAmBilMa,SyZdAmBilMa,GrZdAmPodWn,SyZdAmPodWn,GrZdAmNKUPWn,SyZdAmNKUPWn,RDAnalBil,RDAnalPod,RDAnalNKUP,NrDowFK");
            tablePK_OdpisWart.CreateTable();
            // Year and month must match exactly, and the plant symbol must fall in the inclusive
            // range PAR_Zakl_od to PAR_Zakl_do; a lower bound above the upper one yields no rows.
            tablePK_OdpisWart.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax)");
            tablePK_OdpisWart.SetOrder(tablePK_OdpisWart.GetKey(1, true));
            DataSourcetablePK_OdpisWart = tablePK_OdpisWart.GetSource();
            DataSourcetablePK_OdpisWart.AddQuery("RokMin", tablePK_OdpisWart.PrepareRok(PAR_Rok_AMOR.Rok));
            DataSourcetablePK_OdpisWart.AddQuery("MiesMin", tablePK_OdpisWart.PrepareMies(PAR_Mc_AMOR.Miesiac));
            DataSourcetablePK_OdpisWart.AddQuery("SyZakMin", tablePK_OdpisWart.PrepareSyZak(PAR_Zakl_od.SY_zakladu_Z));
            DataSourcetablePK_OdpisWart.AddQuery("SyZakMax", tablePK_OdpisWart.PrepareSyZak(PAR_Zakl_do.SY_zakladu_Z));
            // The bound values are computed when AddQuery is called, so changing the parameters
            // after this point does not change the rows.
            DataSourcetablePK_OdpisWart.InitSource();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // Runs before InitDatabase; it reads only the ledger parameters and does not depend on
            // the write-off rows.
            TaskInitialize();
            InitDatabase();
            // The loop ends at the first index RowLoadData rejects, so rows are visited strictly
            // in the order set by InitDatabase.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // Writes the row back after RowInitialize, so the FK totals and NrDowFK are stored
                // for each row before the next one is loaded.
                tablePK_OdpisWart.Update();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok_AMOR, int? ParamPAR_Mc_AMOR, int? ParamPAR_Rok_FK, int? ParamPAR_Mc_FK, int? ParamPAR_Zakl_od, int? ParamPAR_Zakl_do, string ParamPAR_Nr_Dow, string ParamPAR_Rejestr, DateTime? ParamPAR_Data_Ks)
        {
            // A null argument keeps the parameter's current value; each non-null one is written to
            // the holder's raw field.
            if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
            if (ParamPAR_Rok_AMOR != null) PAR_Rok_AMOR.field_Rok = (int)ParamPAR_Rok_AMOR;
            if (ParamPAR_Mc_AMOR != null) PAR_Mc_AMOR.field_Miesiac = (int)ParamPAR_Mc_AMOR;
            if (ParamPAR_Rok_FK != null) PAR_Rok_FK.field_Rok = (int)ParamPAR_Rok_FK;
            if (ParamPAR_Mc_FK != null) PAR_Mc_FK.field_Miesiac = (int)ParamPAR_Mc_FK;
            if (ParamPAR_Zakl_od != null) PAR_Zakl_od.field_SY_zakladu_Z = (int)ParamPAR_Zakl_od;
            if (ParamPAR_Zakl_do != null) PAR_Zakl_do.field_SY_zakladu_Z = (int)ParamPAR_Zakl_do;
            // Unlike the nullable parameters, the voucher number and register are always assigned,
            // passed through ZeroStr with their holders' formats.
            PAR_Nr_Dow.field_Dowod = Language.ZeroStr(ParamPAR_Nr_Dow, PAR_Nr_Dow.FormatDowod);
            PAR_Rejestr.field_Rejestr = Language.ZeroStr(ParamPAR_Rejestr, PAR_Rejestr.FormatRejestr);
            if (ParamPAR_Data_Ks != null) PAR_Data_Ks.field_Data = (DateTime)ParamPAR_Data_Ks;
            Run();
        }

        public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok_AMOR, int? ParamPAR_Mc_AMOR, int? ParamPAR_Rok_FK, int? ParamPAR_Mc_FK, int? ParamPAR_Zakl_od, int? ParamPAR_Zakl_do, string ParamPAR_Nr_Dow, string ParamPAR_Rejestr, DateTime? ParamPAR_Data_Ks, string ParamPAR_Tresc, int? ParamPAR_OkresO)
        {
            // Sets the two extra parameters first, then hands the rest to the ten-argument Run,
            // which starts the processing.
            PAR_Tresc.field_Tresc = Language.ZeroStr(ParamPAR_Tresc, PAR_Tresc.FormatTresc);
            if (ParamPAR_OkresO != null) field_PAR_OkresO = (int)ParamPAR_OkresO;
            Run(ParamPAR_Rok_S, ParamPAR_Rok_AMOR, ParamPAR_Mc_AMOR, ParamPAR_Rok_FK, ParamPAR_Mc_FK, ParamPAR_Zakl_od, ParamPAR_Zakl_do, ParamPAR_Nr_Dow, ParamPAR_Rejestr, ParamPAR_Data_Ks);
        }

        /// <summary>
        /// Loads write-off row RowNumber of the month and range; false after the last one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            TablePK_OdpisWart t = tablePK_OdpisWart;
            // Runs before the bounds check, so the identity is reset even when no row is loaded.
            t.ResetIdentity();
            if (DataSourcetablePK_OdpisWart == null || !DataSourcetablePK_OdpisWart.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetablePK_OdpisWart.ReadRow(RowNumber);
            t.ReadIdentity(row);
            t.ReadRok(row); t.ReadMies(row); t.ReadPrzedmiot(row); t.ReadStrKonta(row); t.ReadDodKlucz(row); t.ReadSyZak(row);
            t.ReadAmBil(row); t.ReadAmPod(row); t.ReadAmNKUP(row); t.ReadFKAmBil(row); t.ReadFKAmPod(row); t.ReadFKAmNKUP(row);
            t.ReadPOMFKAmBil(row); t.ReadPOMFKAmPod(row); t.ReadPOMFKAmNKUP(row);
            t.ReadAmBilMa(row); t.ReadAmPodWn(row); t.ReadAmNKUPWn(row);
            t.ReadGrZdAmBilMa(row); t.ReadSyZdAmBilMa(row); t.ReadGrZdAmPodWn(row); t.ReadSyZdAmPodWn(row); t.ReadGrZdAmNKUPWn(row); t.ReadSyZdAmNKUPWn(row);
            t.ReadRDAnalBil(row); t.ReadRDAnalPod(row); t.ReadRDAnalNKUP(row); t.ReadNrDowFK(row);
            // Runs after every column is read, so the row starts clean before RowInitialize
            // changes it.
            t.ResetDirty();
            // Requires Run to have created executionControl.
            executionControl.CurrentDataRow = RowNumber;
            return true;
        }

        public virtual void Terminate()
        {
            if (TaskUtworz_fkDowNag_i_Dekrety != null)
            {
                TaskUtworz_fkDowNag_i_Dekrety.Terminate();
            }
            // From here on RowLoadData returns false for every index until InitDatabase runs
            // again.
            DataSourcetablePK_OdpisWart = null;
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
