/*
 * Defines fixed-width text report forms and a controller, Sterowanie, that drives one pass of a
 * report run. Each form writes strings from an OutputRecord into 272-column text fields, and its
 * Read parses the text back into a line field on the shared parent program. Sterowanie.Run opens
 * the output engine, binds three RalsaDex tables to file paths held on the parent, and runs
 * TaskInitialize once. It then calls RowInitialize for each row that RowLoadData accepts, and
 * afterwards tears down child programs, writes the output and resets the table sources. The parent
 * object is the shared state: child programs read their inputs from its fields and write their
 * results back into them.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
    /// <summary>
    /// One-row form for the L1 line; the other single-line forms below differ only in which parent
    /// field Read fills.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_L1 : TextOutputForm
    {
        /// <summary>
        /// Set only by the parameterised constructor; Read dereferences it, so an instance built
        /// with the parameterless constructor throws NullReferenceException in Read.
        /// </summary>
        private P_Syntet_grup_zest_obr_i_stan_2 parent;

        /// <summary>
        /// Leaves parent null; enough for Generate, which does not touch parent, but not for Read.
        /// </summary>
        public Report_P_Syntet_grup_zest_obr_i_stan_L1()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_L1(P_Syntet_grup_zest_obr_i_stan_2 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            // Width 273 by 1 row; the single field spans columns 0 to 271, so it fits inside this
            // width.
            int[] size = new int[] { 273, 1 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            // Takes only the first element of record.Data and casts it to string, so that element
            // must be a string or null.
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // L1:1:(272)
        }

        public override void Read()
        {
            // Reads the same rectangle Generate wrote and converts it with the parent's L1 format,
            // so the two stay in step only while both use (0, 0, 272, 1).
            parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same layout as the L1 form, bound to parent.L2.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_L2 : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_2 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_L2()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_L2(P_Syntet_grup_zest_obr_i_stan_2 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[] { 273, 1 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // L2:1:(272)
        }

        public override void Read()
        {
            parent.L2.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L2.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same layout as the L1 form, bound to parent.L3.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_L3 : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_2 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_L3()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_L3(P_Syntet_grup_zest_obr_i_stan_2 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[] { 273, 1 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // L3:1:(272)
        }

        public override void Read()
        {
            parent.L3.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L3.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same layout as the L1 form, bound to parent.L4.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_L4 : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_2 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_L4()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_L4(P_Syntet_grup_zest_obr_i_stan_2 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[] { 273, 1 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // L4:1:(272)
        }

        public override void Read()
        {
            parent.L4.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L4.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same layout as the L1 form, bound to parent.L5.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_L5 : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_2 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_L5()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_L5(P_Syntet_grup_zest_obr_i_stan_2 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[] { 273, 1 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // L5:1:(272)
        }

        public override void Read()
        {
            parent.L5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L5.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same layout as the L1 form, bound to parent.L6.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_L6 : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_2 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_L6()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_L6(P_Syntet_grup_zest_obr_i_stan_2 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[] { 273, 1 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // L6:1:(272)
        }

        public override void Read()
        {
            parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L6.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same one-row layout, but Read fills parent.v_linia rather than one of the numbered lines.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_Linia : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_2 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_Linia()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_Linia(P_Syntet_grup_zest_obr_i_stan_2 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[] { 273, 1 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // Linia:1:(272)
        }

        public override void Read()
        {
            parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Three-row form; record.Data must hold at least three strings, one per row.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_2 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku(P_Syntet_grup_zest_obr_i_stan_2 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            // Second value is the row count, matching the three rows 0 to 2 written in Generate.
            int[] size = new int[] { 273, 3 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            // Each row uses the full 272-column field at column 0; Data[i] goes to row i.
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // 'P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku':'P_Przerwanie_wydr_1':1:(272)
            TextField(0, 1, 272, 1, (System.String)record.Data[1]); // 'P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku':'P_Przerwanie_wydr_2':1:(272)
            TextField(0, 2, 272, 1, (System.String)record.Data[2]); // 'P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku':'P_Przerwanie_wydr_3_Przerwanie___wydruku_przez_u_ytkownika':1:(272)
        }

        public override void Read()
        {
            // Both reads target parent.L1 in sequence, so after Read returns L1 holds the value
            // parsed from row 2; row 1 is not read.
            parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku); // 'P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku':'P_Przerwanie_wydr_1':1:(272)
            parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku); // 'P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku':'P_Przerwanie_wydr_3_Przerwanie___wydruku_przez_u_ytkownika':1:(272)
        }
    }

    /// <summary>
    /// Two-row form: a full-width first line and a second line split into a 269-column field plus a
    /// one-column field.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_KONIEC : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_2 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_KONIEC()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_KONIEC(P_Syntet_grup_zest_obr_i_stan_2 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            // Two rows, matching rows 0 and 1 used in Generate.
            int[] size = new int[] { 273, 2 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // 'P_Syntet_grup_zest_obr_i_stan_KONIEC':'P__2_P_drugaLinia':1:(272)
            // The 269-wide field covers columns 0 to 268; column 269 is left empty before the next
            // field at 270.
            TextField(0, 1, 269, 1, (System.String)record.Data[1]); // 'P_Syntet_grup_zest_obr_i_stan_KONIEC':'P__1_Komunikat':1:(269)
            // One-column field at column 270, so Data[2] shows only its first character within
            // this cell.
            TextField(270, 1, 1, 1, (System.String)record.Data[2]); // 'P_Syntet_grup_zest_obr_i_stan_KONIEC':'Przerwanie_wydruku_wyr_9':271:(1)
        }

        public override void Read()
        {
            // Only the 269-column text on row 1 is parsed back, into parent.L1; rows 0 and the
            // column-270 cell are not read.
            parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 1, 269, 1), parent.L1.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Controller for one run: owns the execution control and output engine, and starts, stops and
    /// closes the child tasks and programs it holds.
    /// </summary>
    public class Sterowanie
    {
        /// <summary>
        /// Created fresh in Run and pushed onto FormStack for the duration of the loop; RowLoadData
        /// uses its CurrentDataRow and DisableKeys.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields from both constructors, with this instance as its owner.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Assigned in Run and cleared to null after Generate, so it is only non-null while Run is
        /// in progress.
        /// </summary>
        public TextOutputEngine IODrukarkaEkranPlik;
        /// <summary>
        /// Holds the program whose fields serve as inputs and outputs for every child call below.
        /// </summary>
        [ParentProgram(false, true)]
        public P_Syntet_grup_zest_obr_i_stan_2 parent;

        /// <summary>
        /// Each task or program field is null until first started; Terminate, CloseForm and
        /// ProcessKeys check for null before use.
        /// </summary>
        public RobROB TaskRobROB;
        public ZakPlusStan TaskZakPlusStan;

        public ZenteNor.AllPrograms.IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
        public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;
        public ZenteNor.AllPrograms.IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC;
        public ZenteNor.AllPrograms.IPlusCzy_1_stan_w_zakl_PROC ProgPlusCzy_1_stan_w_zakl_PROC;

        public Sterowanie()
        {
            // Without a parent, Run and the row and task steps fail on their first access to
            // parent.
            RegisterFields();
        }

        public Sterowanie(P_Syntet_grup_zest_obr_i_stan_2 parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        /// <summary>
        /// Factory used in place of the constructor; always returns a new instance bound to the
        /// given parent.
        /// </summary>
        public static Sterowanie Provide(P_Syntet_grup_zest_obr_i_stan_2 parentControl)
        {
            return new Sterowanie(parentControl);
        }

        /// <summary>
        /// Runs once per Run, before the row loop, so values it writes to parent are seen by every
        /// RowInitialize.
        /// </summary>
        private void TaskInitialize()
        {
            // The range-building step is skipped entirely when v_Czy_Opcja is false, leaving
            // parent's range fields as they were.
            if (parent.v_Czy_Opcja)
            {
                ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusBudowanie_zakresu_PROC>(this);
                // Passes the parent's range bounds, the value of Users.User(0) upper-cased and "M"
                // or "N" from P_miesiecznie, e.g. Tak_Nie_P true gives "M".
                ProgPlusBudowanie_zakresu_PROC.Run(
                  parent.v_Plik_Opcja.Pelny_plik,
                  parent.v0_rok.Rok,
                  parent.P_mc.Miesiac,
                  parent.P_rok.Rok,
                  parent.P_ST.Tak_Nie_P,
                  parent.P_WNP.Tak_Nie_P,
                  parent.P_zakl_od.SY_zakladu_Z,
                  parent.P_zakl_do.SY_zakladu_Z,
                  parent.P_StanKosz_od.Konto_anal_,
                  parent.P_StanKosz_do.Konto_anal_,
                  parent.P_KRST_od,
                  parent.P_KRST_do,
                  parent.P_NrInw_od.S_Indeks,
                  parent.P_NrInw_do.S_Indeks,
                  parent.P_GrMaj_od.SySlownik,
                  parent.P_GrMaj_do.SySlownik,
                  parent.P_RoMaj_od.SySlownik,
                  parent.P_RoMaj_do.SySlownik,
                  parent.P_SSGW_od.SySlownik,
                  parent.P_SSGW_do.SySlownik,
                  parent.P_RodzDz_od.SySlownik,
                  parent.P_RodzDz_do.SySlownik,
                  parent.P_Typ_od.SySlownik,
                  parent.P_Typ_do.SySlownik,
                  parent.P_DzEkspl_od.Data,
                  parent.P_DzEkspl_do.Data,
                  Users.User(0).ToUpper(),
                  parent.v_wybr_opcja,
                  parent.v_Czy_nacis_ESC,
                  parent.P_miesiecznie.Tak_Nie_P ? "M" : "N");
                // Copies every result back onto parent, so the table path bound earlier in
                // InitDatabaseNames may now differ from parent.v_Plik_Opcja.
                parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
                parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
                parent.P_mc.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
                parent.P_rok.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
                parent.P_ST.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
                parent.P_WNP.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
                parent.P_zakl_od.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
                parent.P_zakl_do.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
                parent.P_StanKosz_od.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
                parent.P_StanKosz_do.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
                parent.P_KRST_od = ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
                parent.P_KRST_do = ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
                parent.P_NrInw_od.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
                parent.P_NrInw_do.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
                parent.P_GrMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_GrMaj_od.SySlownik;
                parent.P_GrMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_GrMaj_do.SySlownik;
                parent.P_RoMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
                parent.P_RoMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
                parent.P_SSGW_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
                parent.P_SSGW_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
                parent.P_RodzDz_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_od.SySlownik;
                parent.P_RodzDz_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_do.SySlownik;
                parent.P_Typ_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_od.SySlownik;
                parent.P_Typ_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_do.SySlownik;
                parent.P_DzEkspl_od.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_od.Data;
                parent.P_DzEkspl_do.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_do.Data;
                parent.v_wybr_opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
                // The ESC flag set here is what RowInitialize later checks before starting
                // ZakPlusStan.
                parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
            }

            // Any earlier instance is terminated before a new one is provided, so at most one is
            // held at a time.
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            // Shows the wait message text passed below.
            ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
            ProgPlusiCentr.Run(
                     "Proszę czekać");
        }

        /// <summary>
        /// The two checks must run in this order: the second reads P_zakl_od after the first may
        /// have replaced it.
        /// </summary>
        private void RowInitialize()
        {
            ProgPlusCzy_1_zaklad_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCzy_1_zaklad_PROC>(this);
            ProgPlusCzy_1_zaklad_PROC.Run(
                             parent.v0_rok.Rok,
                             parent.v_1_zaklad,
                             parent.P_zakl_od.SY_zakladu_Z
            );
            // Writes back the single-plant flag and may overwrite the lower plant bound with the
            // value returned.
            parent.v_1_zaklad = ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
            parent.P_zakl_od.SY_zakladu_Z = ProgPlusCzy_1_zaklad_PROC.RET_SyZak.SY_zakladu_Z;
            ProgPlusCzy_1_stan_w_zakl_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCzy_1_stan_w_zakl_PROC>(this);
            ProgPlusCzy_1_stan_w_zakl_PROC.Run(
                             parent.v0_rok.Rok,
                             parent.v_1_stan_,
                             parent.P_zakl_od.SY_zakladu_Z,
                             parent.P_StanKosz_od.Konto_anal_
            );
            // Writes back the single-account flag and may replace both the lower plant bound and
            // the lower account bound.
            parent.v_1_stan_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
            parent.P_zakl_od.SY_zakladu_Z = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyZak.SY_zakladu_Z;
            parent.P_StanKosz_od.Konto_anal_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
            // && binds tighter than ||; example: equal account bounds, equal plant bounds and
            // v_1_stan_ true give true, with v_1_stan_ false give false, and P_Zbiorowka true
            // always gives false.
            parent.v_druk_StanKosz = (!parent.P_StanKosz_od.Konto_anal_.Equals(parent.P_StanKosz_do.Konto_anal_) ||
                                      (parent.P_StanKosz_od.Konto_anal_.Equals(parent.P_StanKosz_do.Konto_anal_) &&
                                      !parent.P_zakl_od.SY_zakladu_Z.Equals(parent.P_zakl_do.SY_zakladu_Z) ||
                                      parent.P_StanKosz_od.Konto_anal_.Equals(parent.P_StanKosz_do.Konto_anal_) &&
                                      parent.v_1_stan_ &&
                                      parent.P_zakl_od.SY_zakladu_Z.Equals(parent.P_zakl_do.SY_zakladu_Z))) &&
                                      !parent.P_Zbiorowka.Tak_Nie_P;
            // True only when the plant range covers more than one value, compared after the two
            // checks above.
            parent.v_druk_Zakl = !parent.P_zakl_od.SY_zakladu_Z.Equals(parent.P_zakl_do.SY_zakladu_Z);
            // True when the summary option is set or the plant bounds differ, so it can be true
            // while v_druk_StanKosz is false.
            parent.v_druk_Zbiorowka = parent.P_Zbiorowka.Tak_Nie_P ||
                                      !parent.P_zakl_od.SY_zakladu_Z.Equals(parent.P_zakl_do.SY_zakladu_Z);
            // Restarts RobROB on every call, terminating the previous instance first.
            if (TaskRobROB != null) TaskRobROB.Terminate();
            TaskRobROB = RobROB.Provide(this);
            TaskRobROB.Run();
            // ESC is checked after RobROB runs; when set, ZakPlusStan is not started and any
            // previous instance stays as it was.
            if (!parent.v_Czy_nacis_ESC)
            {
                if (TaskZakPlusStan != null) TaskZakPlusStan.Terminate();
                TaskZakPlusStan = ZakPlusStan.Provide(this);
                TaskZakPlusStan.Run();
            }
        }

        /// <summary>
        /// Binds the three tables to trimmed file names from parent; Run resets all three after
        /// output is generated.
        /// </summary>
        private void InitDatabaseNames()
        {
            RalsaDex.TableROBZbiorowka.SetSource(Strings.STrim(parent.v_Plik_ROB_Zbiorowka.Pelny_plik));
            RalsaDex.TableROB_Ster_Zbiorowki.SetSource(Strings.STrim(parent.v_Plik_ROB_Ster.Pelny_plik));
            RalsaDex.TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
        }

        /// <summary>
        /// Steps run in a fixed order: control and output set up, tables bound, task start, row
        /// loop, teardown, output, table reset.
        /// </summary>
        public virtual void Run()
        {
            // Constructor flags are passed as given; a new control replaces any held from an
            // earlier Run.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // Output goes to the trimmed path in parent.P_plik_LOS.
            IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
            // Pushed before any work so child programs run above it, and removed right after
            // Terminate.
            FormStack.Stack.Add(executionControl);
            this.InitDatabaseNames();
            TaskInitialize();
            // Stops at the first row for which RowLoadData returns false; each accepted row gets
            // RowInitialize followed by event processing.
            for (int i = 0; RowLoadData(i); i++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // Children are terminated and closed before the output engine writes its result.
            this.Terminate();
            FormStack.Stack.Remove(executionControl);
            // Generate is called once, after the loop, so all report lines are buffered until the
            // run ends.
            if (IODrukarkaEkranPlik != null) IODrukarkaEkranPlik.Generate();
            IODrukarkaEkranPlik = null;
            // Resets sources in the same three tables InitDatabaseNames bound.
            RalsaDex.TableROBZbiorowka.ResetSource();
            RalsaDex.TableROB_Ster_Zbiorowki.ResetSource();
            RalsaDex.TableROB_Opcje.ResetSource();
        }

        /// <summary>
        /// Terminates every child that was started, then closes them all through CloseForm.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskRobROB != null) TaskRobROB.Terminate();
            if (TaskZakPlusStan != null) TaskZakPlusStan.Terminate();
            if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.Terminate();
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            if (ProgPlusCzy_1_zaklad_PROC != null) ProgPlusCzy_1_zaklad_PROC.Terminate();
            if (ProgPlusCzy_1_stan_w_zakl_PROC != null) ProgPlusCzy_1_stan_w_zakl_PROC.Terminate();
            CloseForm();
        }

        /// <summary>
        /// Closes each non-null child; fields are not cleared, so a later Terminate or CloseForm
        /// acts on the same instances.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskRobROB != null) TaskRobROB.CloseForm();
            if (TaskZakPlusStan != null) TaskZakPlusStan.CloseForm();
            if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.CloseForm();
            if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
            if (ProgPlusCzy_1_zaklad_PROC != null) ProgPlusCzy_1_zaklad_PROC.CloseForm();
            if (ProgPlusCzy_1_stan_w_zakl_PROC != null) ProgPlusCzy_1_stan_w_zakl_PROC.CloseForm();
        }

        /// <summary>
        /// Keys are disabled while a row is checked and re-enabled on every exit path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool LoadedOk;
            // Since the flag starts true, || short-circuits, so PoolEscKey is not called and the
            // flag stays true.
            bool NonEscKeyPressed = true;
            NonEscKeyPressed = NonEscKeyPressed || Keyboard.PoolEscKey();
            // Once CurrentDataRow is not -1, this returns false; if it starts at -1, the loop in
            // Run runs exactly one row.
            if (executionControl.CurrentDataRow != -1)
                if (NonEscKeyPressed)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            // DataInitialize always returns true, so the first accepted row always loads.
            LoadedOk = DataInitialize(RowNumber);
            // Set before the result is checked, so the next call sees a row other than -1 and ends
            // the loop.
            executionControl.CurrentDataRow = RowNumber;
            if (LoadedOk)
            {
                executionControl.DisableKeys = false;
                return true;
            }
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Always reports success for any row number.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Forwards keys only to the three programs that take them; iCentr and the two tasks get
        /// none, and the result is always false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusBudowanie_zakresu_PROC != null)
                ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
            if (ProgPlusCzy_1_zaklad_PROC != null)
                ProgPlusCzy_1_zaklad_PROC.ProcessKeys(sendKeyBack);
            if (ProgPlusCzy_1_stan_w_zakl_PROC != null)
                ProgPlusCzy_1_stan_w_zakl_PROC.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
