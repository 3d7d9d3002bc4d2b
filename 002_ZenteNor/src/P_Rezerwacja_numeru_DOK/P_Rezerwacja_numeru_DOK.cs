/*
 * Looks up stored numbers in the StosyNrDok table for a year, group and document number, and reads
 * one AMSlDok row for the year and RET_SyDok. It then runs Czy_jest_w_dokoper and, based on what
 * that leaves in RET_ok and RET_mod, chooses Generuj_wolne_nr, Usun_wolny_numer or a one-step
 * increment of the stored number. When RET_ok holds, it passes one string to an
 * IP_Zapis_kroku_dokumentTRANS program: either PAR_StringPlusNr or a string built from the fields.
 * A Run overload copies caller arguments into the backing fields. The parameterless Run then
 * builds the four queries, loads them, runs RowInitialize and calls Update on every table buffer.
 * While attached, change events on the year, group, number and SyDok fields reload the lookups
 * that filter on them.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Data;

namespace ZenteNor.P_Rezerwacja_numeru_DOK
{
    /// <summary>
    /// Parameters (PAR_), results (RET_), working flags (v_) and the four table buffers are
    /// instance fields. The FieldStack built in RegisterFields can reach them, and subtasks are
    /// given this object as their parent.
    /// </summary>
    public class P_Rezerwacja_numeru_DOK : IP_Rezerwacja_numeru_DOK
    {
        /// <summary>
        /// PAR_ROK_S.Rok feeds the year filter of all four queries. Its change event reloads all
        /// four lookups while handlers are attached.
        /// </summary>
        private DataRok data_PAR_ROK_S = new DataRok();
        public virtual DataRok PAR_ROK_S { get { return data_PAR_ROK_S; } }
        /// <summary>
        /// The setter passes the value through Language.ZeroStr with this format before comparing.
        /// A value that normalises to the current one marks nothing dirty and raises no event. A
        /// real change sets the dirty flag and raises eventUpdate_PAR_GrNr, which reloads the three
        /// StosyNrDok lookups. The Run overloads write field_PAR_GrNr directly and skip all of
        /// this.
        /// </summary>
        private const string format_PAR_GrNr = "UUU"; public bool isDirty_PAR_GrNr; public string field_PAR_GrNr = Language.ZeroStr("", format_PAR_GrNr); public virtual string FormatPAR_GrNr { get { return format_PAR_GrNr; } } public virtual string PAR_GrNr { get { return field_PAR_GrNr; } set { if (field_PAR_GrNr != Language.ZeroStr(value,format_PAR_GrNr)) { field_PAR_GrNr = Language.ZeroStr(value,format_PAR_GrNr); isDirty_PAR_GrNr = true; if (eventUpdate_PAR_GrNr != null) eventUpdate_PAR_GrNr(this, null); } } }
        /// <summary>
        /// RET_SyDok feeds the AMSlDok filter and is copied as is into the string built in
        /// RowInitialize.
        /// </summary>
        private DataSY_dokumentu_Z data_RET_SyDok = new DataSY_dokumentu_Z();
        public virtual DataSY_dokumentu_Z RET_SyDok { get { return data_RET_SyDok; } }
        /// <summary>
        /// RET_Rok_Wpr, RET_Mc_Wpr, RET_Rok_Dot_ and RET_Mc_Dot feed no query. RowInitialize
        /// formats them into the built string, the years with "#4" and the months with "##".
        /// </summary>
        private DataRok data_RET_Rok_Wpr = new DataRok();
        public virtual DataRok RET_Rok_Wpr { get { return data_RET_Rok_Wpr; } }
        private DataMiesiac data_RET_Mc_Wpr = new DataMiesiac();
        public virtual DataMiesiac RET_Mc_Wpr { get { return data_RET_Mc_Wpr; } }
        private DataRok data_RET_Rok_Dot_ = new DataRok();
        public virtual DataRok RET_Rok_Dot_ { get { return data_RET_Rok_Dot_; } }
        private DataMiesiac data_RET_Mc_Dot = new DataMiesiac();
        public virtual DataMiesiac RET_Mc_Dot { get { return data_RET_Mc_Dot; } }
        /// <summary>
        /// Like every bool field here, the setter flags dirty and raises its event only on a real
        /// change. The _String pair converts through Language.Str and Language.ValBool with format
        /// "X". PAR_Przychod picks the last letter of the built string: P when true, R when false.
        /// </summary>
        private const string format_PAR_Przychod = "X"; public bool field_PAR_Przychod; public bool isDirty_PAR_Przychod; public virtual string FormatPAR_Przychod { get { return format_PAR_Przychod; } } public virtual bool PAR_Przychod { get { return field_PAR_Przychod; } set { if (field_PAR_Przychod != value) { field_PAR_Przychod = value; isDirty_PAR_Przychod = true; if (eventUpdate_PAR_Przychod != null) eventUpdate_PAR_Przychod(this, null); } } } public virtual string PAR_Przychod_String { get { return Language.Str(PAR_Przychod, format_PAR_Przychod); } set { PAR_Przychod = Language.ValBool(value, format_PAR_Przychod); } }
        /// <summary>
        /// PAR_Calkowity picks the second-to-last letter of the built string: A when true, E when
        /// false.
        /// </summary>
        private const string format_PAR_Calkowity = "X"; public bool field_PAR_Calkowity; public bool isDirty_PAR_Calkowity; public virtual string FormatPAR_Calkowity { get { return format_PAR_Calkowity; } } public virtual bool PAR_Calkowity { get { return field_PAR_Calkowity; } set { if (field_PAR_Calkowity != value) { field_PAR_Calkowity = value; isDirty_PAR_Calkowity = true; if (eventUpdate_PAR_Calkowity != null) eventUpdate_PAR_Calkowity(this, null); } } } public virtual string PAR_Calkowity_String { get { return Language.Str(PAR_Calkowity, format_PAR_Calkowity); } set { PAR_Calkowity = Language.ValBool(value, format_PAR_Calkowity); } }
        /// <summary>
        /// PAR_Nr.NR_dokumentu is used three ways. Link 18 matches it exactly. Link 25 uses it plus
        /// one as a lower bound. RowInitialize compares it with link 32's number. Its change event
        /// reloads only links 18 and 25, because link 32 does not filter on the number.
        /// </summary>
        private DataNR_dokumentu data_PAR_Nr = new DataNR_dokumentu();
        public virtual DataNR_dokumentu PAR_Nr { get { return data_PAR_Nr; } }
        /// <summary>
        /// RowInitialize sets RET_ok to false and reads it again only after Czy_jest_w_dokoper has
        /// run. Whatever that task leaves here gates both the number handling and the call to
        /// P_Zapis_kroku_dokumentTRANS.
        /// </summary>
        private const string format_RET_ok = "X"; public bool field_RET_ok; public bool isDirty_RET_ok; public virtual string FormatRET_ok { get { return format_RET_ok; } } public virtual bool RET_ok { get { return field_RET_ok; } set { if (field_RET_ok != value) { field_RET_ok = value; isDirty_RET_ok = true; if (eventUpdate_RET_ok != null) eventUpdate_RET_ok(this, null); } } } public virtual string RET_ok_String { get { return Language.Str(RET_ok, format_RET_ok); } set { RET_ok = Language.ValBool(value, format_RET_ok); } }
        /// <summary>
        /// RET_mod is also reset before Czy_jest_w_dokoper runs. When true, it blocks the number
        /// handling and puts M instead of N into the built string.
        /// </summary>
        private const string format_RET_mod = "X"; public bool field_RET_mod; public bool isDirty_RET_mod; public virtual string FormatRET_mod { get { return format_RET_mod; } } public virtual bool RET_mod { get { return field_RET_mod; } set { if (field_RET_mod != value) { field_RET_mod = value; isDirty_RET_mod = true; if (eventUpdate_RET_mod != null) eventUpdate_RET_mod(this, null); } } } public virtual string RET_mod_String { get { return Language.Str(RET_mod, format_RET_mod); } set { RET_mod = Language.ValBool(value, format_RET_mod); } }
        /// <summary>
        /// Every Run overload sets RET_kto_blokuje through ZeroStr with the wrapper's Operator
        /// format.
        /// </summary>
        private DataOperator data_RET_kto_blokuje = new DataOperator();
        public virtual DataOperator RET_kto_blokuje { get { return data_RET_kto_blokuje; } }
        /// <summary>
        /// Only the two longer Run overloads write PAR_Inne_dok_. It goes through ZeroStr with
        /// format "X", like the other string fields.
        /// </summary>
        private const string format_PAR_Inne_dok_ = "X"; public bool isDirty_PAR_Inne_dok_; public string field_PAR_Inne_dok_ = Language.ZeroStr("", format_PAR_Inne_dok_); public virtual string FormatPAR_Inne_dok_ { get { return format_PAR_Inne_dok_; } } public virtual string PAR_Inne_dok_ { get { return field_PAR_Inne_dok_; } set { if (field_PAR_Inne_dok_ != Language.ZeroStr(value,format_PAR_Inne_dok_)) { field_PAR_Inne_dok_ = Language.ZeroStr(value,format_PAR_Inne_dok_); isDirty_PAR_Inne_dok_ = true; if (eventUpdate_PAR_Inne_dok_ != null) eventUpdate_PAR_Inne_dok_(this, null); } } }
        /// <summary>
        /// Only the longest Run overload writes PAR_Nie_bierz_do_mod. It has the same setter and
        /// _String pair as the other bool fields.
        /// </summary>
        private const string format_PAR_Nie_bierz_do_mod = "X"; public bool field_PAR_Nie_bierz_do_mod; public bool isDirty_PAR_Nie_bierz_do_mod; public virtual string FormatPAR_Nie_bierz_do_mod { get { return format_PAR_Nie_bierz_do_mod; } } public virtual bool PAR_Nie_bierz_do_mod { get { return field_PAR_Nie_bierz_do_mod; } set { if (field_PAR_Nie_bierz_do_mod != value) { field_PAR_Nie_bierz_do_mod = value; isDirty_PAR_Nie_bierz_do_mod = true; if (eventUpdate_PAR_Nie_bierz_do_mod != null) eventUpdate_PAR_Nie_bierz_do_mod(this, null); } } } public virtual string PAR_Nie_bierz_do_mod_String { get { return Language.Str(PAR_Nie_bierz_do_mod, format_PAR_Nie_bierz_do_mod); } set { PAR_Nie_bierz_do_mod = Language.ValBool(value, format_PAR_Nie_bierz_do_mod); } }
        /// <summary>
        /// When its trimmed value is non-empty, RowInitialize passes this value to
        /// P_Zapis_kroku_dokumentTRANS instead of the built string. Only the longest Run overload
        /// sets it.
        /// </summary>
        private const string format_PAR_StringPlusNr = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; public bool isDirty_PAR_StringPlusNr; public string field_PAR_StringPlusNr = Language.ZeroStr("", format_PAR_StringPlusNr); public virtual string FormatPAR_StringPlusNr { get { return format_PAR_StringPlusNr; } } public virtual string PAR_StringPlusNr { get { return field_PAR_StringPlusNr; } set { if (field_PAR_StringPlusNr != Language.ZeroStr(value,format_PAR_StringPlusNr)) { field_PAR_StringPlusNr = Language.ZeroStr(value,format_PAR_StringPlusNr); isDirty_PAR_StringPlusNr = true; if (eventUpdate_PAR_StringPlusNr != null) eventUpdate_PAR_StringPlusNr(this, null); } } }
        /// <summary>
        /// The loaders set v_ten_numer to true when link 18 finds a row whose Rok, GrNr and NrDok
        /// equal the current year, group and PAR_Nr. They set it through the setter, so it is dirty
        /// until ResetDirty clears it.
        /// </summary>
        private const string format_v_ten_numer = "X"; public bool field_v_ten_numer; public bool isDirty_v_ten_numer; public virtual string Formatv_ten_numer { get { return format_v_ten_numer; } } public virtual bool v_ten_numer { get { return field_v_ten_numer; } set { if (field_v_ten_numer != value) { field_v_ten_numer = value; isDirty_v_ten_numer = true; if (eventUpdate_v_ten_numer != null) eventUpdate_v_ten_numer(this, null); } } } public virtual string v_ten_numer_String { get { return Language.Str(v_ten_numer, format_v_ten_numer); } set { v_ten_numer = Language.ValBool(value, format_v_ten_numer); } }
        /// <summary>
        /// Link 18 holds the row that matches year, group and number exactly. When nothing matches,
        /// its NrDok is reset to 0, so the increment in RowInitialize then yields 1.
        /// </summary>
        public TableStosyNrDok tableStosyNrDokLink18 = new TableStosyNrDok();
        /// <summary>
        /// v_jakis_nastepny is true when link 25 finds a row in the same year and group whose NrDok
        /// is at least PAR_Nr + 1. For PAR_Nr 10, a stored 11 or a stored 40 both set it.
        /// </summary>
        private const string format_v_jakis_nastepny = "X"; public bool field_v_jakis_nastepny; public bool isDirty_v_jakis_nastepny; public virtual string Formatv_jakis_nastepny { get { return format_v_jakis_nastepny; } } public virtual bool v_jakis_nastepny { get { return field_v_jakis_nastepny; } set { if (field_v_jakis_nastepny != value) { field_v_jakis_nastepny = value; isDirty_v_jakis_nastepny = true; if (eventUpdate_v_jakis_nastepny != null) eventUpdate_v_jakis_nastepny(this, null); } } } public virtual string v_jakis_nastepny_String { get { return Language.Str(v_jakis_nastepny, format_v_jakis_nastepny); } set { v_jakis_nastepny = Language.ValBool(value, format_v_jakis_nastepny); } }
        /// <summary>
        /// Link 25 holds the first row, in key-1 order, of the same year and group with NrDok above
        /// PAR_Nr.
        /// </summary>
        public TableStosyNrDok tableStosyNrDokLink25 = new TableStosyNrDok();
        /// <summary>
        /// v_ostatni_nr records whether link 32 found any row at all for the year and group.
        /// </summary>
        private const string format_v_ostatni_nr = "X"; public bool field_v_ostatni_nr; public bool isDirty_v_ostatni_nr; public virtual string Formatv_ostatni_nr { get { return format_v_ostatni_nr; } } public virtual bool v_ostatni_nr { get { return field_v_ostatni_nr; } set { if (field_v_ostatni_nr != value) { field_v_ostatni_nr = value; isDirty_v_ostatni_nr = true; if (eventUpdate_v_ostatni_nr != null) eventUpdate_v_ostatni_nr(this, null); } } } public virtual string v_ostatni_nr_String { get { return Language.Str(v_ostatni_nr, format_v_ostatni_nr); } set { v_ostatni_nr = Language.ValBool(value, format_v_ostatni_nr); } }
        /// <summary>
        /// Link 32 holds the first row for the year and group. Its key is requested with false,
        /// where links 18, 25 and 40 pass true. With no row its NrDok is 0, so any positive PAR_Nr
        /// compares greater in RowInitialize.
        /// </summary>
        public TableStosyNrDok tableStosyNrDokLink32 = new TableStosyNrDok();
        /// <summary>
        /// v_byla_oper records that a number operation was already chosen in RowInitialize. It
        /// stops the later branches from acting too.
        /// </summary>
        private const string format_v_byla_oper = "X"; public bool field_v_byla_oper; public bool isDirty_v_byla_oper; public virtual string Formatv_byla_oper { get { return format_v_byla_oper; } } public virtual bool v_byla_oper { get { return field_v_byla_oper; } set { if (field_v_byla_oper != value) { field_v_byla_oper = value; isDirty_v_byla_oper = true; if (eventUpdate_v_byla_oper != null) eventUpdate_v_byla_oper(this, null); } } } public virtual string v_byla_oper_String { get { return Language.Str(v_byla_oper, format_v_byla_oper); } set { v_byla_oper = Language.ValBool(value, format_v_byla_oper); } }
        /// <summary>
        /// Link 40 holds the first AMSlDok row for the year and RET_SyDok, with SyOper and GrDok
        /// read alongside. Run calls Update on it like the other buffers.
        /// </summary>
        public TableAMSlDok tableAMSlDokLink40 = new TableAMSlDok();
        /// <summary>
        /// Each parameterless Run creates a new one and keeps it on FormStack.Stack for that run.
        /// RowLoadData uses its CurrentDataRow and DisableKeys, and Run branches on its mode flags.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// RegisterFields creates it. For each field it holds a getter, a setter through the
        /// property that raises events, a raw setter that does not, and a dirty-flag reader.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Only the one-argument constructor sets parent, and Provide uses that constructor. The
        /// parameterless constructor leaves it null.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// These stay null until InitDatabase runs. Each loader checks for null, so a reload
        /// triggered before the sources exist does nothing.
        /// </summary>
        private DataEngine DataSource18tableStosyNrDok;
        private DataEngine DataSource25tableStosyNrDok;
        private DataEngine DataSource32tableStosyNrDok;
        private DataEngine DataSource40tableAMSlDok;
        /// <summary>
        /// RowInitialize creates these with this object as parent and keeps them here so Terminate,
        /// CloseForm and ProcessKeys can reach them. Each stays null if its branch was never taken.
        /// </summary>
        public Czy_jest_w_dokoper TaskCzy_jest_w_dokoper;
        public Usun_wolny_numer TaskUsun_wolny_numer;
        public Generuj_wolne_nr TaskGeneruj_wolne_nr;
        /// <summary>
        /// Fetched from ClassRepository.Repository by interface, and only when RET_ok is true at
        /// the end of RowInitialize.
        /// </summary>
        public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;
        /// <summary>
        /// These are raised only from the property setters on a real change; raw field writes do
        /// not raise them. Within this class only eventUpdate_PAR_GrNr has a subscriber, added in
        /// RegisterUpdateHandlers.
        /// </summary>
        public event System.EventHandler eventUpdate_PAR_GrNr;
        public event System.EventHandler eventUpdate_PAR_Przychod;
        public event System.EventHandler eventUpdate_PAR_Calkowity;
        public event System.EventHandler eventUpdate_RET_ok;
        public event System.EventHandler eventUpdate_RET_mod;
        public event System.EventHandler eventUpdate_PAR_Inne_dok_;
        public event System.EventHandler eventUpdate_PAR_Nie_bierz_do_mod;
        public event System.EventHandler eventUpdate_PAR_StringPlusNr;
        public event System.EventHandler eventUpdate_v_ten_numer;
        public event System.EventHandler eventUpdate_v_jakis_nastepny;
        public event System.EventHandler eventUpdate_v_ostatni_nr;
        public event System.EventHandler eventUpdate_v_byla_oper;

        /// <summary>
        /// Both constructors build the FieldStack registrations. No handlers or data sources exist
        /// until Run.
        /// </summary>
        public P_Rezerwacja_numeru_DOK()
        {
            RegisterFields();
        }

        public P_Rezerwacja_numeru_DOK(object parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        #region Update

        /// <summary>
        /// A year change affects every lookup, so all four reload. Each loader reads only the
        /// parameter fields and its own source, so their order does not change the outcome.
        /// </summary>
        private void Update_PAR_ROK_S(object sender, System.EventArgs e)
        {
            LoadTableRow18tableStosyNrDok();
            LoadTableRow25tableStosyNrDok();
            LoadTableRow32tableStosyNrDok();
            LoadTableRow40tableAMSlDok();
        }

        /// <summary>
        /// A group change reloads the three StosyNrDok lookups; the AMSlDok query has no group
        /// filter.
        /// </summary>
        private void Update_PAR_GrNr(object sender, System.EventArgs e)
        {
            LoadTableRow18tableStosyNrDok();
            LoadTableRow25tableStosyNrDok();
            LoadTableRow32tableStosyNrDok();
        }

        /// <summary>
        /// RET_SyDok feeds only the AMSlDok filter, so only link 40 reloads.
        /// </summary>
        private void Update_RET_SyDok(object sender, System.EventArgs e)
        {
            LoadTableRow40tableAMSlDok();
        }

        /// <summary>
        /// A number change reloads links 18 and 25; link 32 filters on year and group only.
        /// </summary>
        private void Update_PAR_Nr(object sender, System.EventArgs e)
        {
            LoadTableRow18tableStosyNrDok();
            LoadTableRow25tableStosyNrDok();
        }
        #endregion
        #region Database
        /// <summary>
        /// Binds the current field values as parameters, re-runs the query, then copies row 0 into
        /// the link 18 buffer or clears the buffer. DataInitialize repeats this body inline, so
        /// keep the two in step when changing either.
        /// </summary>
        private void LoadTableRow18tableStosyNrDok()
        {
            // The parameters must be added before ReinitSource so the re-query sees the current
            // year, group and number.
            if (this.DataSource18tableStosyNrDok != null)
            {
                DataSource18tableStosyNrDok.AddQuery("RokMin", tableStosyNrDokLink18.PrepareRok(PAR_ROK_S.Rok));
                DataSource18tableStosyNrDok.AddQuery("RokMax", tableStosyNrDokLink18.PrepareRok(PAR_ROK_S.Rok));
                DataSource18tableStosyNrDok.AddQuery("GrNrMin", tableStosyNrDokLink18.PrepareGrNr(PAR_GrNr));
                DataSource18tableStosyNrDok.AddQuery("GrNrMax", tableStosyNrDokLink18.PrepareGrNr(PAR_GrNr));
                // Min and Max get the same value. The filter set in InitDatabase names only the
                // Min parameters.
                DataSource18tableStosyNrDok.AddQuery("NrDokMin", tableStosyNrDokLink18.PrepareNrDok(PAR_Nr.NR_dokumentu));
                DataSource18tableStosyNrDok.AddQuery("NrDokMax", tableStosyNrDokLink18.PrepareNrDok(PAR_Nr.NR_dokumentu));
                DataSource18tableStosyNrDok.ReinitSource();
            }

            if (this.DataSource18tableStosyNrDok != null)
            {
                // Only row 0 is read, so any further match is not loaded.
                if (DataSource18tableStosyNrDok.HasRow(0))
                {
                    DataRowView row = DataSource18tableStosyNrDok.ReadRow(0);
                    tableStosyNrDokLink18.ReadIdentity(row);
                    tableStosyNrDokLink18.ReadRok(row);
                    tableStosyNrDokLink18.ReadGrNr(row);
                    tableStosyNrDokLink18.ReadNrDok(row);
                    v_ten_numer = true;
                }
                else
                {
                    // With no match, identity is reset and Rok, GrNr and NrDok are cleared to 0,
                    // empty and 0.
                    tableStosyNrDokLink18.ResetIdentity();
                    tableStosyNrDokLink18.Rok.Rok = 0;
                    tableStosyNrDokLink18.GrNr = "";
                    tableStosyNrDokLink18.NrDok.NR_dokumentu = 0;
                    v_ten_numer = false;
                }
            }
        }

        /// <summary>
        /// Same shape as link 18, but NrDok has only a lower bound, so the query asks for rows
        /// after PAR_Nr in the same year and group.
        /// </summary>
        private void LoadTableRow25tableStosyNrDok()
        {
            if (this.DataSource25tableStosyNrDok != null)
            {
                DataSource25tableStosyNrDok.AddQuery("RokMin", tableStosyNrDokLink25.PrepareRok(PAR_ROK_S.Rok));
                DataSource25tableStosyNrDok.AddQuery("RokMax", tableStosyNrDokLink25.PrepareRok(PAR_ROK_S.Rok));
                DataSource25tableStosyNrDok.AddQuery("GrNrMin", tableStosyNrDokLink25.PrepareGrNr(PAR_GrNr));
                DataSource25tableStosyNrDok.AddQuery("GrNrMax", tableStosyNrDokLink25.PrepareGrNr(PAR_GrNr));
                // Adding 1 turns the >= filter into "greater than PAR_Nr". For PAR_Nr 7 the bound
                // is 8, so a row holding 7 itself is not counted.
                DataSource25tableStosyNrDok.AddQuery("NrDokMin", tableStosyNrDokLink25.PrepareNrDok(PAR_Nr.NR_dokumentu + 1));
                DataSource25tableStosyNrDok.ReinitSource();
            }

            if (this.DataSource25tableStosyNrDok != null)
            {
                if (DataSource25tableStosyNrDok.HasRow(0))
                {
                    DataRowView row = DataSource25tableStosyNrDok.ReadRow(0);
                    tableStosyNrDokLink25.ReadIdentity(row);
                    tableStosyNrDokLink25.ReadRok(row);
                    tableStosyNrDokLink25.ReadGrNr(row);
                    tableStosyNrDokLink25.ReadNrDok(row);
                    v_jakis_nastepny = true;
                }
                else
                {
                    // A cleared buffer with v_jakis_nastepny false means no stored number in the
                    // group lies past PAR_Nr.
                    tableStosyNrDokLink25.ResetIdentity();
                    tableStosyNrDokLink25.Rok.Rok = 0;
                    tableStosyNrDokLink25.GrNr = "";
                    tableStosyNrDokLink25.NrDok.NR_dokumentu = 0;
                    v_jakis_nastepny = false;
                }
            }
        }

        /// <summary>
        /// Loads the first row for the year and group with no number filter. RowInitialize compares
        /// PAR_Nr with its NrDok.
        /// </summary>
        private void LoadTableRow32tableStosyNrDok()
        {
            if (this.DataSource32tableStosyNrDok != null)
            {
                DataSource32tableStosyNrDok.AddQuery("RokMin", tableStosyNrDokLink32.PrepareRok(PAR_ROK_S.Rok));
                DataSource32tableStosyNrDok.AddQuery("RokMax", tableStosyNrDokLink32.PrepareRok(PAR_ROK_S.Rok));
                DataSource32tableStosyNrDok.AddQuery("GrNrMin", tableStosyNrDokLink32.PrepareGrNr(PAR_GrNr));
                DataSource32tableStosyNrDok.AddQuery("GrNrMax", tableStosyNrDokLink32.PrepareGrNr(PAR_GrNr));
                DataSource32tableStosyNrDok.ReinitSource();
            }

            if (this.DataSource32tableStosyNrDok != null)
            {
                // v_ostatni_nr is true whenever any row exists for the year and group.
                if (DataSource32tableStosyNrDok.HasRow(0))
                {
                    DataRowView row = DataSource32tableStosyNrDok.ReadRow(0);
                    tableStosyNrDokLink32.ReadIdentity(row);
                    tableStosyNrDokLink32.ReadRok(row);
                    tableStosyNrDokLink32.ReadGrNr(row);
                    tableStosyNrDokLink32.ReadNrDok(row);
                    v_ostatni_nr = true;
                }
                else
                {
                    tableStosyNrDokLink32.ResetIdentity();
                    tableStosyNrDokLink32.Rok.Rok = 0;
                    tableStosyNrDokLink32.GrNr = "";
                    tableStosyNrDokLink32.NrDok.NR_dokumentu = 0;
                    v_ostatni_nr = false;
                }
            }
        }

        /// <summary>
        /// The AMSlDok lookup is keyed by year and RET_SyDok. It reads identity and four columns of
        /// row 0, or clears them.
        /// </summary>
        private void LoadTableRow40tableAMSlDok()
        {
            if (this.DataSource40tableAMSlDok != null)
            {
                DataSource40tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink40.PrepareRok(PAR_ROK_S.Rok));
                DataSource40tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink40.PrepareRok(PAR_ROK_S.Rok));
                DataSource40tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink40.PrepareSyDok(RET_SyDok.SY_dokumentu_Z));
                DataSource40tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink40.PrepareSyDok(RET_SyDok.SY_dokumentu_Z));
                DataSource40tableAMSlDok.ReinitSource();
            }

            if (this.DataSource40tableAMSlDok != null)
            {
                if (DataSource40tableAMSlDok.HasRow(0))
                {
                    DataRowView row = DataSource40tableAMSlDok.ReadRow(0);
                    tableAMSlDokLink40.ReadIdentity(row);
                    tableAMSlDokLink40.ReadRok(row);
                    tableAMSlDokLink40.ReadSyDok(row);
                    tableAMSlDokLink40.ReadSyOper(row);
                    tableAMSlDokLink40.ReadGrDok(row);
                }
                else
                {
                    // In the empty case Rok is set directly on this buffer, not through a Rok
                    // wrapper as in the StosyNrDok links.
                    tableAMSlDokLink40.ResetIdentity();
                    tableAMSlDokLink40.Rok = 0;
                    tableAMSlDokLink40.SyDok = "";
                    tableAMSlDokLink40.SyOper = "";
                    tableAMSlDokLink40.GrDok = "";
                }
            }
        }
        #endregion
        #region Constructors

        #region Subscribe-Unsubscribe

        /// <summary>
        /// Adds four subscriptions, one per field that feeds a filter. Run registers once;
        /// DataInitialize unregisters and re-registers, so the count stays at one as long as each
        /// add is paired with a remove. Registering twice would reload twice per change.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            PAR_ROK_S.eventUpdate_Rok += Update_PAR_ROK_S;
            eventUpdate_PAR_GrNr += Update_PAR_GrNr;
            RET_SyDok.eventUpdate_SY_dokumentu_Z += Update_RET_SyDok;
            PAR_Nr.eventUpdate_NR_dokumentu += Update_PAR_Nr;
        }

        /// <summary>
        /// Must remove the same four handlers as RegisterUpdateHandlers. Otherwise a handler would
        /// stay attached after Terminate and keep reloading on field changes.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            PAR_ROK_S.eventUpdate_Rok -= Update_PAR_ROK_S;
            eventUpdate_PAR_GrNr -= Update_PAR_GrNr;
            RET_SyDok.eventUpdate_SY_dokumentu_Z -= Update_RET_SyDok;
            PAR_Nr.eventUpdate_NR_dokumentu -= Update_PAR_Nr;
        }
        #endregion

        /// <summary>
        /// The labels given to reflect differ from the property names, for example "PAR
        /// String+[Nr]" for PAR_StringPlusNr and "v-ten numer" for v_ten_numer.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, true);
            data_PAR_ROK_S.Register(reflect, "PAR ROK S");
            // Each registration gives a getter and a setter through the property, which
            // normalises, marks dirty and raises the event. It also gives a raw setter that writes
            // only the backing field, and the dirty-flag reader.
            reflect.Register("PAR GrNr", null, typeof(string), () => this.PAR_GrNr, val => this.PAR_GrNr = (string)val, val => this.field_PAR_GrNr = (string)val, () => isDirty_PAR_GrNr);
            data_RET_SyDok.Register(reflect, "RET SyDok");
            data_RET_Rok_Wpr.Register(reflect, "RET Rok Wpr");
            data_RET_Mc_Wpr.Register(reflect, "RET Mc Wpr");
            data_RET_Rok_Dot_.Register(reflect, "RET Rok Dot.");
            data_RET_Mc_Dot.Register(reflect, "RET Mc Dot");
            reflect.Register("PAR Przychod", null, typeof(bool), () => this.PAR_Przychod, val => this.PAR_Przychod = (bool)val, val => this.field_PAR_Przychod = (bool)val, () => isDirty_PAR_Przychod);
            reflect.Register("PAR Calkowity", null, typeof(bool), () => this.PAR_Calkowity, val => this.PAR_Calkowity = (bool)val, val => this.field_PAR_Calkowity = (bool)val, () => isDirty_PAR_Calkowity);
            data_PAR_Nr.Register(reflect, "PAR Nr");
            reflect.Register("RET ok", null, typeof(bool), () => this.RET_ok, val => this.RET_ok = (bool)val, val => this.field_RET_ok = (bool)val, () => isDirty_RET_ok);
            reflect.Register("RET mod", null, typeof(bool), () => this.RET_mod, val => this.RET_mod = (bool)val, val => this.field_RET_mod = (bool)val, () => isDirty_RET_mod);
            data_RET_kto_blokuje.Register(reflect, "RET kto blokuje");
            reflect.Register("PAR Inne dok.", null, typeof(string), () => this.PAR_Inne_dok_, val => this.PAR_Inne_dok_ = (string)val, val => this.field_PAR_Inne_dok_ = (string)val, () => isDirty_PAR_Inne_dok_);
            reflect.Register("PAR Nie bierz do mod", null, typeof(bool), () => this.PAR_Nie_bierz_do_mod, val => this.PAR_Nie_bierz_do_mod = (bool)val, val => this.field_PAR_Nie_bierz_do_mod = (bool)val, () => isDirty_PAR_Nie_bierz_do_mod);
            reflect.Register("PAR String+[Nr]", null, typeof(string), () => this.PAR_StringPlusNr, val => this.PAR_StringPlusNr = (string)val, val => this.field_PAR_StringPlusNr = (string)val, () => isDirty_PAR_StringPlusNr);
            reflect.Register("v-ten numer", null, typeof(bool), () => this.v_ten_numer, val => this.v_ten_numer = (bool)val, val => this.field_v_ten_numer = (bool)val, () => isDirty_v_ten_numer);
            // The link buffers register only their data columns through their own Register
            // methods, not their identity.
            tableStosyNrDokLink18.RegisterRok(reflect);
            tableStosyNrDokLink18.RegisterGrNr(reflect);
            tableStosyNrDokLink18.RegisterNrDok(reflect);
            reflect.Register("v-jakis nastepny", null, typeof(bool), () => this.v_jakis_nastepny, val => this.v_jakis_nastepny = (bool)val, val => this.field_v_jakis_nastepny = (bool)val, () => isDirty_v_jakis_nastepny);
            tableStosyNrDokLink25.RegisterRok(reflect);
            tableStosyNrDokLink25.RegisterGrNr(reflect);
            tableStosyNrDokLink25.RegisterNrDok(reflect);
            reflect.Register("v-ostatni nr", null, typeof(bool), () => this.v_ostatni_nr, val => this.v_ostatni_nr = (bool)val, val => this.field_v_ostatni_nr = (bool)val, () => isDirty_v_ostatni_nr);
            tableStosyNrDokLink32.RegisterRok(reflect);
            tableStosyNrDokLink32.RegisterGrNr(reflect);
            tableStosyNrDokLink32.RegisterNrDok(reflect);
            reflect.Register("v-byla oper", null, typeof(bool), () => this.v_byla_oper, val => this.v_byla_oper = (bool)val, val => this.field_v_byla_oper = (bool)val, () => isDirty_v_byla_oper);
            tableAMSlDokLink40.RegisterRok(reflect);
            tableAMSlDokLink40.RegisterSyDok(reflect);
            tableAMSlDokLink40.RegisterSyOper(reflect);
            tableAMSlDokLink40.RegisterGrDok(reflect);
        }

        /// <summary>
        /// Clears every dirty flag: own fields, wrapped fields and link buffers. RowLoadData calls
        /// it right after loading, so the flags the loaders just set do not show as changes to the
        /// row.
        /// </summary>
        private void ResetDirty()
        {
            PAR_ROK_S.isDirty_Rok = false;
            isDirty_PAR_GrNr = false;
            RET_SyDok.isDirty_SY_dokumentu_Z = false;
            RET_Rok_Wpr.isDirty_Rok = false;
            RET_Mc_Wpr.isDirty_Miesiac = false;
            RET_Rok_Dot_.isDirty_Rok = false;
            RET_Mc_Dot.isDirty_Miesiac = false;
            isDirty_PAR_Przychod = false;
            isDirty_PAR_Calkowity = false;
            PAR_Nr.isDirty_NR_dokumentu = false;
            isDirty_RET_ok = false;
            isDirty_RET_mod = false;
            RET_kto_blokuje.isDirty_Operator = false;
            isDirty_PAR_Inne_dok_ = false;
            isDirty_PAR_Nie_bierz_do_mod = false;
            isDirty_PAR_StringPlusNr = false;
            isDirty_v_ten_numer = false;
            isDirty_v_jakis_nastepny = false;
            isDirty_v_ostatni_nr = false;
            isDirty_v_byla_oper = false;
            tableStosyNrDokLink18.ResetDirty();
            tableStosyNrDokLink25.ResetDirty();
            tableStosyNrDokLink32.ResetDirty();
            tableAMSlDokLink40.ResetDirty();
        }
        #endregion

        #region Run
        /// <summary>
        /// Factory that builds an instance with its parent set.
        /// </summary>
        public static P_Rezerwacja_numeru_DOK Provide(object parentControl)
        {
            return new P_Rezerwacja_numeru_DOK(parentControl);
        }

        private void RowInitialize()
        {
            // Both flags are reset before the task runs. If the task does not set them, RET_ok
            // stays false and nothing below runs.
            RET_ok = false;
            RET_mod = false;

            // Each call provides a new Czy_jest_w_dokoper with this object as parent and runs it
            // at once.
            TaskCzy_jest_w_dokoper = Czy_jest_w_dokoper.Provide(this);
            TaskCzy_jest_w_dokoper.Run();

            // Number handling runs only when RET_ok is true and RET_mod is false. Take link 32's
            // NrDok as 12. PAR_Nr 15 takes the Generuj_wolne_nr branch. PAR_Nr 10 with a stored 11
            // sets v_jakis_nastepny and takes Usun_wolny_numer. PAR_Nr 12 with nothing stored past
            // it takes neither and raises link 18's number by one.
            if (RET_ok && !RET_mod)
            {
                v_byla_oper = false;
                // v_byla_oper is set before generation, so the Usun_wolny_numer check below sees
                // it and is skipped when generation ran.
                if (PAR_Nr.NR_dokumentu > tableStosyNrDokLink32.NrDok.NR_dokumentu)
                    v_byla_oper = true;

                // Repeats the comparison above. With no values changed in between, it gives the
                // same result, so Generuj_wolne_nr runs when v_byla_oper was just set.
                if (PAR_Nr.NR_dokumentu > tableStosyNrDokLink32.NrDok.NR_dokumentu)
                {
                    TaskGeneruj_wolne_nr = Generuj_wolne_nr.Provide(this);
                    TaskGeneruj_wolne_nr.Run();
                }

                // Reached with v_byla_oper false only when generation did not run. A stored number
                // past PAR_Nr in the group leads to Usun_wolny_numer. The flag is set first, so
                // the increment below is skipped.
                if (v_jakis_nastepny && !v_byla_oper)
                {
                    v_byla_oper = true;
                    TaskUsun_wolny_numer = Usun_wolny_numer.Provide(this);
                    TaskUsun_wolny_numer.Run();
                }

                // When neither task ran, link 18's NrDok rises by one: a found 12 becomes 13, and
                // a cleared buffer's 0 becomes 1. The change is made in the buffer; Run then calls
                // Update on it.
                if (!v_byla_oper)
                    tableStosyNrDokLink18.NrDok.NR_dokumentu = tableStosyNrDokLink18.NrDok.NR_dokumentu + 1;
            }

            // Runs whenever RET_ok is true, including the RET_mod case that skipped the number
            // handling.
            if (RET_ok)
            {
                ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
                // A non-empty trimmed PAR_StringPlusNr is passed as is. Otherwise the argument is
                // "REZ" followed by the formatted year, the group, the number, RET_SyDok, the two
                // year/month pairs and three letters. For RET_mod false, PAR_Calkowity true and
                // PAR_Przychod false, the letters are N, A, R.
                ProgP_Zapis_kroku_dokumentTRANS.Run(!Strings.StrEquals(Strings.STrim(PAR_StringPlusNr),"")?
                Strings.STrim(PAR_StringPlusNr):"REZ"+Language.Str(PAR_ROK_S.Rok,"####P0Z0")+PAR_GrNr+Language.Str(PAR_Nr.NR_dokumentu,"#6")+RET_SyDok.SY_dokumentu_Z+Language.Str(RET_Rok_Wpr.Rok,"#4")+Language.Str(RET_Mc_Wpr.Miesiac,"##")+Language.Str(RET_Rok_Dot_.Rok,"#4")+Language.Str(RET_Mc_Dot.Miesiac,"##")+(RET_mod?"M":"N")+(PAR_Calkowity?"A":"E")+(PAR_Przychod?"P":"R"));
            }
        }

        /// <summary>
        /// Each link gets its column list, table, filter and order, then GetSource returns the
        /// engine the loaders query. The @ names in the filters match the AddQuery names the
        /// loaders use.
        /// </summary>
        private void InitDatabase()
        {
            this.tableStosyNrDokLink18.SetFields("Rok,GrNr,NrDok");
            this.tableStosyNrDokLink18.CreateTable();
            // Exact match on all three columns, so at most the requested number itself is found.
            this.tableStosyNrDokLink18.SetWhereFilter("(Rok = @RokMin) AND (GrNr = @GrNrMin) AND (NrDok = @NrDokMin)");
            this.tableStosyNrDokLink18.SetOrder(this.tableStosyNrDokLink18.GetKey(1, true));
            this.DataSource18tableStosyNrDok = tableStosyNrDokLink18.GetSource();
            this.tableStosyNrDokLink25.SetFields("Rok,GrNr,NrDok");
            this.tableStosyNrDokLink25.CreateTable();
            // NrDok is bounded only from below; the loaders bind the bound as PAR_Nr + 1.
            this.tableStosyNrDokLink25.SetWhereFilter("(Rok = @RokMin) AND (GrNr = @GrNrMin) AND (NrDok >= @NrDokMin)");
            this.tableStosyNrDokLink25.SetOrder(this.tableStosyNrDokLink25.GetKey(1, true));
            this.DataSource25tableStosyNrDok = tableStosyNrDokLink25.GetSource();
            this.tableStosyNrDokLink32.SetFields("Rok,GrNr,NrDok");
            this.tableStosyNrDokLink32.CreateTable();
            // No number filter. The order uses GetKey(1, false) where the other links pass true.
            this.tableStosyNrDokLink32.SetWhereFilter("(Rok = @RokMin) AND (GrNr = @GrNrMin)");
            this.tableStosyNrDokLink32.SetOrder(this.tableStosyNrDokLink32.GetKey(1, false));
            this.DataSource32tableStosyNrDok = tableStosyNrDokLink32.GetSource();
            this.tableAMSlDokLink40.SetFields("Rok,SyDok,SyOper,GrDok");
            this.tableAMSlDokLink40.CreateTable();
            // Filter on year and SyDok only; the GrDok and SyOper values come from the matched
            // row.
            this.tableAMSlDokLink40.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
            this.tableAMSlDokLink40.SetOrder(this.tableAMSlDokLink40.GetKey(1, true));
            this.DataSource40tableAMSlDok = tableAMSlDokLink40.GetSource();
        }

        /// <summary>
        /// Order of steps: handlers are attached and the control is pushed; the sources are built;
        /// each row is loaded, processed and updated; then Terminate runs and the control is
        /// removed from FormStack.
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);

            this.RegisterUpdateHandlers();
            FormStack.Stack.Add(this.executionControl);

            InitDatabase();

            // RowLoadData returns false once CurrentDataRow is no longer -1, and it sets
            // CurrentDataRow to the row number after loading. So if the new control starts at -1,
            // the body runs for row 0 only.
            for (int row = 0; RowLoadData(row); row++)
            {
                this.RowInitialize();

                // Every mode branch calls Update on all four buffers. If the control reports more
                // than one mode, each buffer is updated once per reported mode.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableStosyNrDokLink18.Update();
                    this.tableStosyNrDokLink25.Update();
                    this.tableStosyNrDokLink32.Update();
                    this.tableAMSlDokLink40.Update();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableStosyNrDokLink18.Update();
                    this.tableStosyNrDokLink25.Update();
                    this.tableStosyNrDokLink32.Update();
                    this.tableAMSlDokLink40.Update();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableStosyNrDokLink18.Update();
                    this.tableStosyNrDokLink25.Update();
                    this.tableStosyNrDokLink32.Update();
                    this.tableAMSlDokLink40.Update();
                }
                // Gives the execution control its application-event step after each row.
                executionControl.ApplicationEvents();
            }

            // Terminate detaches the handlers before the control leaves FormStack.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        /// <summary>
        /// The overloads write the backing fields directly: no dirty flag, no change event and no
        /// reload before Run. A null nullable argument leaves its field unchanged. String arguments
        /// are always written through ZeroStr.
        /// </summary>
        public virtual void Run(int? ParamPAR_ROK_S, string ParamPAR_GrNr, string ParamRET_SyDok, int? ParamRET_Rok_Wpr, int? ParamRET_Mc_Wpr, int? ParamRET_Rok_Dot_, int? ParamRET_Mc_Dot, bool? ParamPAR_Przychod, bool? ParamPAR_Calkowity, int? ParamPAR_Nr, bool? ParamRET_ok, bool? ParamRET_mod, string ParamRET_kto_blokuje)
        {
            if (ParamPAR_ROK_S != null)
                PAR_ROK_S.field_Rok = ParamPAR_ROK_S.Value;
            // Unlike the numeric and bool arguments, this has no null check, so a null group still
            // replaces the previous value with whatever ZeroStr returns for it.
            this.field_PAR_GrNr = Language.ZeroStr(ParamPAR_GrNr, this.FormatPAR_GrNr);
            RET_SyDok.field_SY_dokumentu_Z = Language.ZeroStr(ParamRET_SyDok, RET_SyDok.FormatSY_dokumentu_Z);
            if (ParamRET_Rok_Wpr != null)
                RET_Rok_Wpr.field_Rok = ParamRET_Rok_Wpr.Value;
            if (ParamRET_Mc_Wpr != null)
                RET_Mc_Wpr.field_Miesiac = ParamRET_Mc_Wpr.Value;
            if (ParamRET_Rok_Dot_ != null)
                RET_Rok_Dot_.field_Rok = ParamRET_Rok_Dot_.Value;
            if (ParamRET_Mc_Dot != null)
                RET_Mc_Dot.field_Miesiac = ParamRET_Mc_Dot.Value;
            if (ParamPAR_Przychod != null)
                this.field_PAR_Przychod = ParamPAR_Przychod.Value;
            if (ParamPAR_Calkowity != null)
                this.field_PAR_Calkowity = ParamPAR_Calkowity.Value;
            if (ParamPAR_Nr != null)
                PAR_Nr.field_NR_dokumentu = ParamPAR_Nr.Value;
            if (ParamRET_ok != null)
                this.field_RET_ok = ParamRET_ok.Value;
            if (ParamRET_mod != null)
                this.field_RET_mod = ParamRET_mod.Value;
            RET_kto_blokuje.field_Operator = Language.ZeroStr(ParamRET_kto_blokuje, RET_kto_blokuje.FormatOperator);
            // No events were raised, so the lookups first use these values inside Run, through
            // DataInitialize.
            this.Run();
        }

        /// <summary>
        /// Same as the shorter overload, plus PAR_Inne_dok_ written through ZeroStr.
        /// </summary>
        public virtual void Run(int? ParamPAR_ROK_S, string ParamPAR_GrNr, string ParamRET_SyDok, int? ParamRET_Rok_Wpr, int? ParamRET_Mc_Wpr, int? ParamRET_Rok_Dot_, int? ParamRET_Mc_Dot, bool? ParamPAR_Przychod, bool? ParamPAR_Calkowity, int? ParamPAR_Nr, bool? ParamRET_ok, bool? ParamRET_mod, string ParamRET_kto_blokuje, string ParamPAR_Inne_dok_)
        {
            if (ParamPAR_ROK_S != null)
                PAR_ROK_S.field_Rok = ParamPAR_ROK_S.Value;
            this.field_PAR_GrNr = Language.ZeroStr(ParamPAR_GrNr, this.FormatPAR_GrNr);
            RET_SyDok.field_SY_dokumentu_Z = Language.ZeroStr(ParamRET_SyDok, RET_SyDok.FormatSY_dokumentu_Z);
            if (ParamRET_Rok_Wpr != null)
                RET_Rok_Wpr.field_Rok = ParamRET_Rok_Wpr.Value;
            if (ParamRET_Mc_Wpr != null)
                RET_Mc_Wpr.field_Miesiac = ParamRET_Mc_Wpr.Value;
            if (ParamRET_Rok_Dot_ != null)
                RET_Rok_Dot_.field_Rok = ParamRET_Rok_Dot_.Value;
            if (ParamRET_Mc_Dot != null)
                RET_Mc_Dot.field_Miesiac = ParamRET_Mc_Dot.Value;
            if (ParamPAR_Przychod != null)
                this.field_PAR_Przychod = ParamPAR_Przychod.Value;
            if (ParamPAR_Calkowity != null)
                this.field_PAR_Calkowity = ParamPAR_Calkowity.Value;
            if (ParamPAR_Nr != null)
                PAR_Nr.field_NR_dokumentu = ParamPAR_Nr.Value;
            if (ParamRET_ok != null)
                this.field_RET_ok = ParamRET_ok.Value;
            if (ParamRET_mod != null)
                this.field_RET_mod = ParamRET_mod.Value;
            RET_kto_blokuje.field_Operator = Language.ZeroStr(ParamRET_kto_blokuje, RET_kto_blokuje.FormatOperator);
            this.field_PAR_Inne_dok_ = Language.ZeroStr(ParamPAR_Inne_dok_, this.FormatPAR_Inne_dok_);
            this.Run();
        }

        /// <summary>
        /// Adds PAR_Nie_bierz_do_mod and PAR_StringPlusNr. Only this overload can set the string
        /// that replaces the built argument in RowInitialize.
        /// </summary>
        public virtual void Run(int? ParamPAR_ROK_S, string ParamPAR_GrNr, string ParamRET_SyDok, int? ParamRET_Rok_Wpr, int? ParamRET_Mc_Wpr, int? ParamRET_Rok_Dot_, int? ParamRET_Mc_Dot, bool? ParamPAR_Przychod, bool? ParamPAR_Calkowity, int? ParamPAR_Nr, bool? ParamRET_ok, bool? ParamRET_mod, string ParamRET_kto_blokuje, string ParamPAR_Inne_dok_, bool? ParamPAR_Nie_bierz_do_mod, string ParamPAR_StringPlusNr)
        {
            if (ParamPAR_ROK_S != null)
                PAR_ROK_S.field_Rok = ParamPAR_ROK_S.Value;
            this.field_PAR_GrNr = Language.ZeroStr(ParamPAR_GrNr, this.FormatPAR_GrNr);
            RET_SyDok.field_SY_dokumentu_Z = Language.ZeroStr(ParamRET_SyDok, RET_SyDok.FormatSY_dokumentu_Z);
            if (ParamRET_Rok_Wpr != null)
                RET_Rok_Wpr.field_Rok = ParamRET_Rok_Wpr.Value;
            if (ParamRET_Mc_Wpr != null)
                RET_Mc_Wpr.field_Miesiac = ParamRET_Mc_Wpr.Value;
            if (ParamRET_Rok_Dot_ != null)
                RET_Rok_Dot_.field_Rok = ParamRET_Rok_Dot_.Value;
            if (ParamRET_Mc_Dot != null)
                RET_Mc_Dot.field_Miesiac = ParamRET_Mc_Dot.Value;
            if (ParamPAR_Przychod != null)
                this.field_PAR_Przychod = ParamPAR_Przychod.Value;
            if (ParamPAR_Calkowity != null)
                this.field_PAR_Calkowity = ParamPAR_Calkowity.Value;
            if (ParamPAR_Nr != null)
                PAR_Nr.field_NR_dokumentu = ParamPAR_Nr.Value;
            if (ParamRET_ok != null)
                this.field_RET_ok = ParamRET_ok.Value;
            if (ParamRET_mod != null)
                this.field_RET_mod = ParamRET_mod.Value;
            RET_kto_blokuje.field_Operator = Language.ZeroStr(ParamRET_kto_blokuje, RET_kto_blokuje.FormatOperator);
            this.field_PAR_Inne_dok_ = Language.ZeroStr(ParamPAR_Inne_dok_, this.FormatPAR_Inne_dok_);
            if (ParamPAR_Nie_bierz_do_mod != null)
                this.field_PAR_Nie_bierz_do_mod = ParamPAR_Nie_bierz_do_mod.Value;
            this.field_PAR_StringPlusNr = Language.ZeroStr(ParamPAR_StringPlusNr, this.FormatPAR_StringPlusNr);
            this.Run();
        }
        #endregion

        #region Terminate

        /// <summary>
        /// Terminates only the subtasks that were created, then detaches the handlers. Removing the
        /// control from FormStack is left to Run.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskCzy_jest_w_dokoper != null)
                TaskCzy_jest_w_dokoper.Terminate();
            if (TaskUsun_wolny_numer != null)
                TaskUsun_wolny_numer.Terminate();
            if (TaskGeneruj_wolne_nr != null)
                TaskGeneruj_wolne_nr.Terminate();
            if (ProgP_Zapis_kroku_dokumentTRANS != null)
                ProgP_Zapis_kroku_dokumentTRANS.Terminate();
            // After this, changes to the watched fields no longer trigger reloads.
            this.UnregisterUpdateHandlers();
        }

        /// <summary>
        /// Forwards CloseForm to each subtask that was created. Unlike Terminate, it leaves the
        /// handlers attached.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskCzy_jest_w_dokoper != null)
                TaskCzy_jest_w_dokoper.CloseForm();
            if (TaskUsun_wolny_numer != null)
                TaskUsun_wolny_numer.CloseForm();
            if (TaskGeneruj_wolne_nr != null)
                TaskGeneruj_wolne_nr.CloseForm();
            if (ProgP_Zapis_kroku_dokumentTRANS != null)
                ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
        }
        #endregion

        #region Datasource
        /// <summary>
        /// Checks the guard, loads the lookups, then clears the dirty flags. Within one Run it
        /// returns true at most once.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while loading and are re-enabled on each of the three exit paths.
            executionControl.DisableKeys = true;

            bool result = false;
            // The leading true does not change the test. A control whose CurrentDataRow is already
            // set ends the loop without loading.
            if (true && executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }

            // As shown, DataInitialize always returns true, so the success branch runs whenever
            // the guard passes.
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                this.ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            this.ResetDirty();
            executionControl.DisableKeys = false;

            return false;
        }

        /// <summary>
        /// Detaches the handlers and clears the identity of all four links. It then runs the same
        /// four lookups as the LoadTableRow methods inline and reattaches the handlers at the end.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Detached so that any change to the watched fields during the load cannot start the
            // reload handlers mid-way.
            this.UnregisterUpdateHandlers();

            // Identity is reset up front. The found branches read it again from the row; the empty
            // branches reset it again.
            tableStosyNrDokLink18.ResetIdentity();
            tableStosyNrDokLink25.ResetIdentity();
            tableStosyNrDokLink32.ResetIdentity();
            tableAMSlDokLink40.ResetIdentity();

            if (this.DataSource18tableStosyNrDok != null)
            {
                DataSource18tableStosyNrDok.AddQuery("RokMin", tableStosyNrDokLink18.PrepareRok(PAR_ROK_S.Rok));
                DataSource18tableStosyNrDok.AddQuery("RokMax", tableStosyNrDokLink18.PrepareRok(PAR_ROK_S.Rok));
                DataSource18tableStosyNrDok.AddQuery("GrNrMin", tableStosyNrDokLink18.PrepareGrNr(PAR_GrNr));
                DataSource18tableStosyNrDok.AddQuery("GrNrMax", tableStosyNrDokLink18.PrepareGrNr(PAR_GrNr));
                DataSource18tableStosyNrDok.AddQuery("NrDokMin", tableStosyNrDokLink18.PrepareNrDok(PAR_Nr.NR_dokumentu));
                DataSource18tableStosyNrDok.AddQuery("NrDokMax", tableStosyNrDokLink18.PrepareNrDok(PAR_Nr.NR_dokumentu));
                DataSource18tableStosyNrDok.ReinitSource();
            }
            if (this.DataSource18tableStosyNrDok != null)
            {
                if (DataSource18tableStosyNrDok.HasRow(0))
                {
                    DataRowView row = DataSource18tableStosyNrDok.ReadRow(0);
                    tableStosyNrDokLink18.ReadIdentity(row);
                    tableStosyNrDokLink18.ReadRok(row);
                    tableStosyNrDokLink18.ReadGrNr(row);
                    tableStosyNrDokLink18.ReadNrDok(row);
                    v_ten_numer = true;
                }
                else
                {
                    tableStosyNrDokLink18.ResetIdentity();
                    tableStosyNrDokLink18.Rok.Rok = 0;
                    tableStosyNrDokLink18.GrNr = "";
                    tableStosyNrDokLink18.NrDok.NR_dokumentu = 0;
                    v_ten_numer = false;
                }
            }

            if (this.DataSource25tableStosyNrDok != null)
            {
                DataSource25tableStosyNrDok.AddQuery("RokMin", tableStosyNrDokLink25.PrepareRok(PAR_ROK_S.Rok));
                DataSource25tableStosyNrDok.AddQuery("RokMax", tableStosyNrDokLink25.PrepareRok(PAR_ROK_S.Rok));
                DataSource25tableStosyNrDok.AddQuery("GrNrMin", tableStosyNrDokLink25.PrepareGrNr(PAR_GrNr));
                DataSource25tableStosyNrDok.AddQuery("GrNrMax", tableStosyNrDokLink25.PrepareGrNr(PAR_GrNr));
                DataSource25tableStosyNrDok.AddQuery("NrDokMin", tableStosyNrDokLink25.PrepareNrDok(PAR_Nr.NR_dokumentu + 1));
                DataSource25tableStosyNrDok.ReinitSource();
            }
            if (this.DataSource25tableStosyNrDok != null)
            {
                if (DataSource25tableStosyNrDok.HasRow(0))
                {
                    DataRowView row = DataSource25tableStosyNrDok.ReadRow(0);
                    tableStosyNrDokLink25.ReadIdentity(row);
                    tableStosyNrDokLink25.ReadRok(row);
                    tableStosyNrDokLink25.ReadGrNr(row);
                    tableStosyNrDokLink25.ReadNrDok(row);
                    v_jakis_nastepny = true;
                }
                else
                {
                    tableStosyNrDokLink25.ResetIdentity();
                    tableStosyNrDokLink25.Rok.Rok = 0;
                    tableStosyNrDokLink25.GrNr = "";
                    tableStosyNrDokLink25.NrDok.NR_dokumentu = 0;
                    v_jakis_nastepny = false;
                }
            }

            if (this.DataSource32tableStosyNrDok != null)
            {
                DataSource32tableStosyNrDok.AddQuery("RokMin", tableStosyNrDokLink32.PrepareRok(PAR_ROK_S.Rok));
                DataSource32tableStosyNrDok.AddQuery("RokMax", tableStosyNrDokLink32.PrepareRok(PAR_ROK_S.Rok));
                DataSource32tableStosyNrDok.AddQuery("GrNrMin", tableStosyNrDokLink32.PrepareGrNr(PAR_GrNr));
                DataSource32tableStosyNrDok.AddQuery("GrNrMax", tableStosyNrDokLink32.PrepareGrNr(PAR_GrNr));
                DataSource32tableStosyNrDok.ReinitSource();
            }
            if (this.DataSource32tableStosyNrDok != null)
            {
                if (DataSource32tableStosyNrDok.HasRow(0))
                {
                    DataRowView row = DataSource32tableStosyNrDok.ReadRow(0);
                    tableStosyNrDokLink32.ReadIdentity(row);
                    tableStosyNrDokLink32.ReadRok(row);
                    tableStosyNrDokLink32.ReadGrNr(row);
                    tableStosyNrDokLink32.ReadNrDok(row);
                    v_ostatni_nr = true;
                }
                else
                {
                    tableStosyNrDokLink32.ResetIdentity();
                    tableStosyNrDokLink32.Rok.Rok = 0;
                    tableStosyNrDokLink32.GrNr = "";
                    tableStosyNrDokLink32.NrDok.NR_dokumentu = 0;
                    v_ostatni_nr = false;
                }
            }

            if (this.DataSource40tableAMSlDok != null)
            {
                DataSource40tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink40.PrepareRok(PAR_ROK_S.Rok));
                DataSource40tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink40.PrepareRok(PAR_ROK_S.Rok));
                DataSource40tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink40.PrepareSyDok(RET_SyDok.SY_dokumentu_Z));
                DataSource40tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink40.PrepareSyDok(RET_SyDok.SY_dokumentu_Z));
                DataSource40tableAMSlDok.ReinitSource();
            }
            if (this.DataSource40tableAMSlDok != null)
            {
                if (DataSource40tableAMSlDok.HasRow(0))
                {
                    DataRowView row = DataSource40tableAMSlDok.ReadRow(0);
                    tableAMSlDokLink40.ReadIdentity(row);
                    tableAMSlDokLink40.ReadRok(row);
                    tableAMSlDokLink40.ReadSyDok(row);
                    tableAMSlDokLink40.ReadSyOper(row);
                    tableAMSlDokLink40.ReadGrDok(row);
                }
                else
                {
                    tableAMSlDokLink40.ResetIdentity();
                    tableAMSlDokLink40.Rok = 0;
                    tableAMSlDokLink40.SyDok = "";
                    tableAMSlDokLink40.SyOper = "";
                    tableAMSlDokLink40.GrDok = "";
                }
            }
            // Reattaching here, paired with the detach at the start, leaves the subscription count
            // as it was before the call.
            this.RegisterUpdateHandlers();
            return true;
        }
        #endregion

        #region ProcessKeys
        /// <summary>
        /// Passes sendKeyBack to each subtask that was created, in a fixed order. Their results are
        /// not used, and this method always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskCzy_jest_w_dokoper != null)
                TaskCzy_jest_w_dokoper.ProcessKeys(sendKeyBack);

            if (TaskUsun_wolny_numer != null)
                TaskUsun_wolny_numer.ProcessKeys(sendKeyBack);

            if (TaskGeneruj_wolne_nr != null)
                TaskGeneruj_wolne_nr.ProcessKeys(sendKeyBack);

            if (ProgP_Zapis_kroku_dokumentTRANS != null)
                ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
            return false;
        }
        #endregion
    }
}
