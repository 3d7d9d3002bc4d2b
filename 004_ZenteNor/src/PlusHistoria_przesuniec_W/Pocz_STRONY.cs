/*
 * Prints the page header, and on later pages first prints the page-end block. All shared print
 * state lives on parent.parent.parent: the header-printed flag, the wide and every-page flags, the
 * page and line counters, the header lengths and the header text lines. The output engine sits on
 * parent.parent. Run pushes an ExecutionControl, runs the single-row loop that only checks for
 * Escape, and then calls TaskFinalize, which does all the printing after the loop. It then
 * terminates and closes the child programs and pops the control. The header template is chosen by
 * two switches: wide versus narrow, and full versus short. The full form is used when
 * PAR_Pelny_naglowek or the every-page flag is set.
 */
namespace ZenteNor.PlusHistoria_przesuniec_W
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using System.Timers;
    using System.Runtime.CompilerServices;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using ZenteNor.AllPrograms;
    using Attribute = KMPRuntime.Attribute;
    
    public class Pocz_STRONY
    {
        private const string format_PAR_Pelny_naglowek = "X";
        
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Backing value of PAR_Pelny_naglowek; the raw reflect setter writes it without the dirty
        /// mark or update event.
        /// </summary>
        public bool field_PAR_Pelny_naglowek;
        
        /// <summary>
        /// Raised by the property setter on a real change and cleared by ResetDirty after each
        /// RowLoadData call.
        /// </summary>
        public bool isDirty_PAR_Pelny_naglowek;
        
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.PlusHistoria_przesuniec_W.Wydruk parent;
        
        /// <summary>
        /// Child programs are fetched lazily from the class repository and are null until used;
        /// every forwarding method checks for that.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
        
        public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
        
        private System.EventHandler handlerUpdate_PAR_Pelny_naglowek;
        
        public Pocz_STRONY()
        {
            RegisterFields();
        }
        
        public Pocz_STRONY(ZenteNor.PlusHistoria_przesuniec_W.Wydruk parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        
        public virtual string FormatPAR_Pelny_naglowek
        {
            get
            {
                return format_PAR_Pelny_naglowek;
            }
        }
        
        public virtual bool PAR_Pelny_naglowek
        {
            get
            {
                return this.field_PAR_Pelny_naglowek;
            }
            set
            {
                // Assigning an equal value leaves the dirty flag and subscribers untouched.
                if ((this.field_PAR_Pelny_naglowek != value))
                {
                    this.field_PAR_Pelny_naglowek = value;
                    this.isDirty_PAR_Pelny_naglowek = true;
                    if ((this.handlerUpdate_PAR_Pelny_naglowek != null))
                    {
                        this.handlerUpdate_PAR_Pelny_naglowek(this, null);
                    }
                }
            }
        }
        
        public virtual string PAR_Pelny_naglowek_String
        {
            get
            {
                return Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
            }
            set
            {
                // Routes through the property, so the dirty mark and event fire only if the parsed
                // value differs.
                PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek, null, false);
            }
        }
        
        public event System.EventHandler eventUpdate_PAR_Pelny_naglowek
        {
            // Synchronized accessors lock the instance, so concurrent subscribe and unsubscribe
            // calls do not lose a handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.handlerUpdate_PAR_Pelny_naglowek = ((System.EventHandler)(System.Delegate.Combine(this.handlerUpdate_PAR_Pelny_naglowek, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.handlerUpdate_PAR_Pelny_naglowek = ((System.EventHandler)(System.Delegate.Remove(this.handlerUpdate_PAR_Pelny_naglowek, value)));
            }
        }
        
        private void RegisterFields()
        {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            // Registers the flag as "PAR -Pelny naglowek" with a read, a write through the
            // property, a raw field write that skips the dirty mark and event, and the dirty
            // query.
            this.reflect.Register("PAR -Pelny naglowek", null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => {
                        return ((object)(this.PAR_Pelny_naglowek));
                    })
                    , new KMPRuntime.Lang.FieldStack.SetValue((object val) => {
                        this.PAR_Pelny_naglowek = ((bool)(val));
                    })
                    , new KMPRuntime.Lang.FieldStack.SetValue((object val) => {
                        this.field_PAR_Pelny_naglowek = ((bool)(val));
                    })
                    , new KMPRuntime.Lang.FieldStack.IsDirty(() => {
                        return this.isDirty_PAR_Pelny_naglowek;
                    }));
        }
        
        private void ResetDirty()
        {
            this.isDirty_PAR_Pelny_naglowek = false;
        }
        
        public static ZenteNor.PlusHistoria_przesuniec_W.Pocz_STRONY Provide(ZenteNor.PlusHistoria_przesuniec_W.Wydruk parentControl)
        {
            return new ZenteNor.PlusHistoria_przesuniec_W.Pocz_STRONY(parentControl);
        }
        
        private void TaskFinalize()
        {
            // First-header branch: the full header is printed in its wide or narrow layout,
            // whatever PAR_Pelny_naglowek says.
            if ((this.parent.parent.parent.Czy_byl_NAGL_wydruku == false))
            {
                if (this.parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    KMPRuntime.Report.TextOutputEngine @is = this.parent.parent.IODrukarkaEkranPlik;
                    System.Type on = typeof(ZenteNor.PlusHistoria_przesuniec_W.Report_Wydruk_Naglowek_STR_pelny_szeroki_1);
                    object[] a = new object[3];
                    // Inside this branch the header-printed flag is false, so the ternary takes
                    // its second branch for the first template argument.
                    a[0] = Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    a[1] = Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");
                    a[2] = Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    @is.Append(on, a, new object[0], new object[0]);
                }
                // The two ifs test the same wide flag, one true and one false, so exactly one of
                // the two full templates is appended.
                if ((this.parent.parent.parent.P_Szeroki.Tak_Nie_P == false))
                {
                    KMPRuntime.Report.TextOutputEngine @and = this.parent.parent.IODrukarkaEkranPlik;
                    System.Type div = typeof(ZenteNor.PlusHistoria_przesuniec_W.Report_Wydruk_Naglowek_STR_pelny_waski_1);
                    object[] e = new object[3];
                    e[0] = Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    e[1] = Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");
                    e[2] = Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    @and.Append(div, e, new object[0], new object[0]);
                }
                // Adds, not assigns: the full header length is added to whatever the line counter
                // already holds.
                this.parent.parent.parent.v_NR_Lini = (this.parent.parent.parent.v_NR_Lini + this.parent.parent.parent.v_dl_nagl_PELNEGO);
            }
            // Later-page branch: it runs after the first-header branch in the same call if that
            // branch left the flag true.
            if (this.parent.parent.parent.Czy_byl_NAGL_wydruku)
            {
                // The page number is incremented before the page-end block is formatted, so that
                // block shows the new number.
                this.parent.parent.parent.v_NR_Strony_wydruku = (this.parent.parent.parent.v_NR_Strony_wydruku + 1);
                KMPRuntime.Report.TextOutputEngine let = this.parent.parent.IODrukarkaEkranPlik;
                System.Type msg = typeof(ZenteNor.PlusHistoria_przesuniec_W.Report_Wydruk_Koniec_STR_1);
                object[] @as = new object[2];
                @as[0] = Language.Str(this.parent.parent.parent.v_NR_Strony_wydruku, "####");
                @as[1] = Language.Str(Language.ToOldChar(12), "X");
                let.Append(msg, @as, new object[0], new object[0]);
                this.ProgPlusiNagl_strony_linia_2_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
                // Builds the second header line from the width, title, page number and current
                // header line; all four results are written back to the shared state.
                this.ProgPlusiNagl_strony_linia_2_PROC.Run(this.parent.parent.parent.P_szerokosc_wydruku, this.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, this.parent.parent.parent.v_NR_Strony_wydruku, this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                this.parent.parent.parent.P_szerokosc_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                this.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                this.parent.parent.parent.v_NR_Strony_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                // This refresh must come before the header appends below, because their first
                // argument reads this line while the flag is true.
                this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
                // The four following blocks split wide or narrow by full or short, where full
                // means PAR_Pelny_naglowek or the every-page flag. Exactly one header template is
                // appended for each combination; for example, narrow with both flags off gives the
                // short narrow template.
                if (this.parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    if (this.PAR_Pelny_naglowek || this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
                    {
                        KMPRuntime.Report.TextOutputEngine @new = this.parent.parent.IODrukarkaEkranPlik;
                        System.Type @not = typeof(ZenteNor.PlusHistoria_przesuniec_W.Report_Wydruk_Naglowek_STR_pelny_szeroki_1);
                        object[] by = new object[3];
                        by[0] = Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                        by[1] = Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");
                        by[2] = Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                        @new.Append(@not, by, new object[0], new object[0]);
                    }
                }
                // Wide and both full-header switches off: the short wide template.
                if (this.parent.parent.parent.P_Szeroki.Tak_Nie_P && ((this.PAR_Pelny_naglowek == false) && (this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false)))
                {
                    KMPRuntime.Report.TextOutputEngine @set = this.parent.parent.IODrukarkaEkranPlik;
                    System.Type @try = typeof(ZenteNor.PlusHistoria_przesuniec_W.Report_Wydruk_Naglowek_STR_krot_szeroki_1);
                    object[] @do = new object[3];
                    @do[0] = Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    @do[1] = Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");
                    @do[2] = Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    @set.Append(@try, @do, new object[0], new object[0]);
                }
                if ((this.parent.parent.parent.P_Szeroki.Tak_Nie_P == false))
                {
                    if (this.PAR_Pelny_naglowek || this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
                    {
                        KMPRuntime.Report.TextOutputEngine agvv = this.parent.parent.IODrukarkaEkranPlik;
                        System.Type agvw = typeof(ZenteNor.PlusHistoria_przesuniec_W.Report_Wydruk_Naglowek_STR_pelny_waski_1);
                        object[] @if = new object[3];
                        @if[0] = Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                        @if[1] = Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");
                        @if[2] = Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                        agvv.Append(agvw, @if, new object[0], new object[0]);
                    }
                }
                // Narrow with PAR_Pelny_naglowek off, and then the every-page flag off: the short
                // narrow template.
                if (((this.parent.parent.parent.P_Szeroki.Tak_Nie_P == false) && (this.PAR_Pelny_naglowek == false)))
                {
                    if ((this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false))
                    {
                        KMPRuntime.Report.TextOutputEngine agwa = this.parent.parent.IODrukarkaEkranPlik;
                        System.Type agwb = typeof(ZenteNor.PlusHistoria_przesuniec_W.Report_Wydruk_Naglowek_STR_krot_waski_1);
                        object[] @in = new object[3];
                        @in[0] = Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                        @in[1] = Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");
                        @in[2] = Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                        agwa.Append(agwb, @in, new object[0], new object[0]);
                    }
                }
                // Assigns rather than adds, so the line counter restarts for the new page. Here
                // the flag is true, so only the every-page flag chooses between the full and short
                // header lengths. For example, with the every-page flag off the counter becomes
                // v_dl_nagl_KROTK_.
                this.parent.parent.parent.v_NR_Lini = (((this.parent.parent.parent.Czy_byl_NAGL_wydruku == false) 
                            || this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) 
                            ? this.parent.parent.parent.v_dl_nagl_PELNEGO : this.parent.parent.parent.v_dl_nagl_KROTK_);
            }
        }
        
        private void RowFinalize()
        {
            // An Escape as the last key opens the yes/no question; otherwise the shared Escape
            // flag keeps its value.
            if (Strings.StrEquals(Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))
            {
                ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Naciśnięto ESC.&Przerwać wydruk?", this.parent.parent.parent.v_Czy_nacis_ESC);
                // The answer overwrites the shared Escape flag held by the ancestor program.
                this.parent.parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
            }
        }
        
        public virtual void Run()
        {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            // The control stays on the form stack through the loop, TaskFinalize and Terminate,
            // and is removed last.
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            // With CurrentDataRow starting at -1, row 0 loads and is stored, and the next call
            // returns false, so the body runs at most once. If CurrentDataRow is not -1 at the
            // start, the body never runs.
            for (int a = 0; RowLoadData(a); a = (a + 1))
            {
                RowFinalize();
                this.executionControl.ApplicationEvents();
            }
            // Printing happens after the row loop, so an Escape answer given in RowFinalize is
            // stored before any header output; TaskFinalize itself does not read it.
            TaskFinalize();
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
        }
        
        public virtual void Terminate()
        {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null))
            {
                this.ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }
            if ((this.ProgiTN_decyzja != null))
            {
                this.ProgiTN_decyzja.Terminate();
            }
            // Unlike a plain terminate, this also closes the child forms, so the child programs
            // get Terminate followed by CloseForm.
            CloseForm();
        }
        
        public virtual void CloseForm()
        {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null))
            {
                this.ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }
            if ((this.ProgiTN_decyzja != null))
            {
                this.ProgiTN_decyzja.CloseForm();
            }
        }
        
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are disabled for the load and re-enabled before each of the three returns.
            this.executionControl.DisableKeys = true;
            bool a = false;
            bool e = true;
            e = (e || Keyboard.PoolEscKey());
            if ((this.executionControl.CurrentDataRow != -1))
            {
                if (e)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            a = DataInitialize(RowNumber);
            // CurrentDataRow is recorded even when DataInitialize fails, so the next call takes
            // the early false return.
            this.executionControl.CurrentDataRow = RowNumber;
            if (a)
            {
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        private bool DataInitialize(int RowNumber)
        {
            // Loading has no data source and always succeeds.
            return true;
        }
        
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null))
            {
                this.ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            if ((this.ProgiTN_decyzja != null))
            {
                this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }
            // Forwards the key to each existing child program and reports false whatever they do.
            return false;
        }
    }
}
