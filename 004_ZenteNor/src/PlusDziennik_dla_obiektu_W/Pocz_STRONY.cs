/*
 * Prints the block that starts a report page. While Czy_byl_NAGL_wydruku is false it writes a full
 * first header. Otherwise it closes the previous page, rebuilds the page header line through a
 * subprogram, and writes a full or short header. Run creates an ExecutionControl, pushes it on
 * FormStack, lets RowLoadData drive the row loop, then calls TaskFinalize to print, Terminate, and
 * finally pops the control. Nearly all state lives on the enclosing objects: output and tables are
 * reached through parent and parent.parent, and page number, line counter, header flags and header
 * text through parent.parent.parent, which TaskFinalize updates in place.
 */
using System;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDziennik_dla_obiektu_W
{   // Definicje PUBLICZNE kolumny
    
    
    public class Pocz_STRONY
    {
        
        /// <summary>
        /// Format used both to print and to parse PAR_Pelny_naglowek as a string;
        /// FormatPAR_Pelny_naglowek returns it.
        /// </summary>
        private	const string format_PAR_Pelny_naglowek = "X";

        /// <summary>
        /// Created anew by each Run and kept on FormStack only for that run; RowLoadData reads and
        /// writes it, so it needs Run to have created it first.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Built by RegisterFields from both constructors; it holds the accessors of
        /// PAR_Pelny_naglowek under the name "PAR -Pelny naglowek".
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Backing value. Run(Boolean?) and the second setter registered in RegisterFields write it
        /// directly, so neither marks it dirty nor raises the update event.
        /// </summary>
        public Boolean field_PAR_Pelny_naglowek;

        /// <summary>
        /// Set by the property setter only on a real change; ResetDirty clears it after each
        /// RowLoadData that reaches DataInitialize.
        /// </summary>
        public Boolean isDirty_PAR_Pelny_naglowek;

        /// <summary>
        /// TaskFinalize dereferences this and its own parents without checks. The parameterless
        /// constructor leaves it null, so it must be assigned before Run.
        /// </summary>
        [ParentProgram(false, true)]
        public Wydruk parent;

  // Informacje dot. podprogramu PlusNagl_strony_linia_2_PROC

        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

        public Pocz_STRONY()
        {
            RegisterFields();
        }
        
        public Pocz_STRONY(Wydruk parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        public virtual String FormatPAR_Pelny_naglowek
        {
            get
            {
        return format_PAR_Pelny_naglowek;
            }
        }

        public virtual Boolean PAR_Pelny_naglowek
        {
            get
            {
        return field_PAR_Pelny_naglowek;
            }
        
            set
            {
          // Assigning the value already held does nothing: no dirty flag and no event.
          if (field_PAR_Pelny_naglowek != value)
          {
            field_PAR_Pelny_naglowek = value;
            isDirty_PAR_Pelny_naglowek = true;
            

            // Raised after the field and dirty flag are updated, so handlers see the new value;
            // the sender is this and the args are null.
            if(handlerUpdate_PAR_Pelny_naglowek != null){
                handlerUpdate_PAR_Pelny_naglowek(this, null);
            }
          }
            }
        }

        public virtual String PAR_Pelny_naglowek_String
        {
            get
            {
        // Printing and parsing share one format, so a value written through this property reads
        // back the same way.
        return Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
            }
        
            set
            {
        PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek);
            }
        }

        /// <summary>
        /// Private backing delegate for the explicit add/remove accessors below, so only the setter
        /// can raise it.
        /// </summary>
        private event EventHandler handlerUpdate_PAR_Pelny_naglowek; 


        public event EventHandler eventUpdate_PAR_Pelny_naglowek {  
        add {  
            handlerUpdate_PAR_Pelny_naglowek += value;  
        }  
        remove {  
            handlerUpdate_PAR_Pelny_naglowek -= value;  
        }  
    }     

        private void RegisterFields()
        {
            reflect = new FieldStack(this);
            // Four delegates: the getter reads through the property; the first setter goes through
            // the property (dirty flag and event); the second writes only the backing field; the
            // last reports the dirty flag.
            reflect.Register("PAR -Pelny naglowek", null, 
                typeof(Boolean), ()=> {
            return PAR_Pelny_naglowek;
            }
            ,  
        delegate (object val) {
            PAR_Pelny_naglowek = (Boolean)val;
        },  
        delegate (object val) {
            field_PAR_Pelny_naglowek = (Boolean)val;
        },  
        ()=> {
            return isDirty_PAR_Pelny_naglowek;
        }            );
        }

        /// <summary>
        /// Called by RowLoadData on both outcomes of DataInitialize.
        /// </summary>
        private void ResetDirty()
        {
            this.isDirty_PAR_Pelny_naglowek = false;
        }

        /// <summary>
        /// Factory equivalent to the constructor taking a parent; it adds no other setup.
        /// </summary>
        public static Pocz_STRONY Provide(Wydruk parentControl)
        {
            Pocz_STRONY row = new Pocz_STRONY(parentControl);
            return row;
        }

        private void TaskFinalize(){
            
        // First header: pick the wide or narrow full template by P_Szeroki, then advance the line
        // counter. Nothing in this branch sets Czy_byl_NAGL_wydruku, so the later-page branch
        // below is skipped on the same call.
        if (!this.parent.parent.parent.Czy_byl_NAGL_wydruku)
        {
            if (this.parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
        // The first argument's condition is false in this branch, so the header line goes out as
        // "". For P_Klucz "D" or "C" the plant label and "symbol name" are filled; only for "D"
        // are the cost-centre label and "account name" filled. For example, with "C" the plant
        // fields are set and the cost-centre fields are "".
        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusDziennik_dla_obiektu_W.Report_Wydruk_Naglowek_STR_pelny_szeroki_2) , new object[] { Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
        Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),  Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),  Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Zakład" : "", "XXXXXX"),  Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? Language.Str(this.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + this.parent.tableAMSZaklLink27.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),  Language.Str(Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") ? "Stanowisko kosztów" : "", "XXXXXXXXXXXXXXXXXX"),  Language.Str(Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") ? Language.Str(this.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + this.parent.tableAMStanKoszLink33.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
            // Exact complement of the test above, so exactly one full template is appended.
            if (!this.parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusDziennik_dla_obiektu_W.Report_Wydruk_Naglowek_STR_pelny_waski_2) , new object[] { Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
        Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),  Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),  Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Zakład" : "", "XXXXXX"),  Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? Language.Str(this.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + this.parent.tableAMSZaklLink27.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),  Language.Str(Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") ? "Stanowisko kosztów" : "", "XXXXXXXXXXXXXXXXXX"),  Language.Str(Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") ? Language.Str(this.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + this.parent.tableAMStanKoszLink33.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
            // Adds rather than resets, so lines already counted stay counted; for example, a
            // counter of 3 with a full-header length of 8 becomes 11.
            this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + this.parent.parent.parent.v_dl_nagl_PELNEGO;
        }

        // Later pages: close the current page, rebuild the header line, print the header and reset
        // the line counter.
        if (this.parent.parent.parent.Czy_byl_NAGL_wydruku)
        {
            // Incremented first, so both the page-end record and the subprogram receive the new
            // number; 1 becomes 2 and "2" is printed.
            this.parent.parent.parent.v_NR_Strony_wydruku = this.parent.parent.parent.v_NR_Strony_wydruku + 1;
        // Page-end record with the page number and the character made by Language.ToOldChar from
        // code 12.
        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusDziennik_dla_obiektu_W.Report_Wydruk_Koniec_STR_2) , new object[] { Language.Str(this.parent.parent.parent.v_NR_Strony_wydruku, "####"),  Language.Str(Language.ToOldChar(12), "X") }, new object[0], new object[0]);
        // Fetched from ClassRepository on each later page with this as owner. The field keeps the
        // last instance for Terminate, CloseForm and ProcessKeys.
        ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
        ProgPlusiNagl_strony_linia_2_PROC.Run(
            this.parent.parent.parent.P_szerokosc_wydruku, 
            this.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, 
            this.parent.parent.parent.v_NR_Strony_wydruku, 
            this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku );
        // All four values are copied back, because the subprogram may change them. The rebuilt
        // RET_Linia_2 becomes v_Linia_nagl_strony, which the header templates below print, so they
        // must be appended after this.
        this.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
        this.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
        this.parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
        this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
            // Four-way choice: wide or narrow by P_Szeroki, and full when PAR_Pelny_naglowek or
            // P_Nagl_na_stron_ is set, short otherwise. For example, narrow with the parameter
            // false and P_Nagl_na_stron_ true gives the full narrow header. The four tests exclude
            // each other, so exactly one header is appended.
            if (this.parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
                if (PAR_Pelny_naglowek || this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
                {
        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusDziennik_dla_obiektu_W.Report_Wydruk_Naglowek_STR_pelny_szeroki_2) , new object[] { Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
        Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),  Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),  Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Zakład" : "", "XXXXXX"),  Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? Language.Str(this.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + this.parent.tableAMSZaklLink27.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),  Language.Str(Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") ? "Stanowisko kosztów" : "", "XXXXXXXXXXXXXXXXXX"),  Language.Str(Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") ? Language.Str(this.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + this.parent.tableAMStanKoszLink33.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                }
            }
            // Wide header with neither flag set uses the short template.
            if (this.parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && !this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
            {
        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusDziennik_dla_obiektu_W.Report_Wydruk_Naglowek_STR_krot_szeroki_2) , new object[] { Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
        Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),  Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),  Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Zakład" : "", "XXXXXX"),  Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? Language.Str(this.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + this.parent.tableAMSZaklLink27.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),  Language.Str(Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") ? "Stanowisko kosztów" : "", "XXXXXXXXXXXXXXXXXX"),  Language.Str(Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") ? Language.Str(this.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + this.parent.tableAMStanKoszLink33.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
    	        }

            if (!this.parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
                // Narrow header with either flag set uses the full template.
                if (PAR_Pelny_naglowek || this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
                {
        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusDziennik_dla_obiektu_W.Report_Wydruk_Naglowek_STR_pelny_waski_2) , new object[] { Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
        Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),  Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),  Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Zakład" : "", "XXXXXX"),  Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? Language.Str(this.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + this.parent.tableAMSZaklLink27.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),  Language.Str(Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") ? "Stanowisko kosztów" : "", "XXXXXXXXXXXXXXXXXX"),  Language.Str(Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") ? Language.Str(this.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + this.parent.tableAMStanKoszLink33.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
    	        }
            }
            
        // Narrow header with neither flag set uses the short template.
        if (!this.parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && !this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
        {
        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusDziennik_dla_obiektu_W.Report_Wydruk_Naglowek_STR_krot_waski_2) , new object[] { Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
        Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),  Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),  Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Zakład" : "", "XXXXXX"),  Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? Language.Str(this.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + this.parent.tableAMSZaklLink27.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),  Language.Str(Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") ? "Stanowisko kosztów" : "", "XXXXXXXXXXXXXXXXXX"),  Language.Str(Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") ? Language.Str(this.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + this.parent.tableAMStanKoszLink33.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
    	        }
            // Unlike the first-page branch, this resets the counter to the header length. It uses
            // the full length when PAR_Pelny_naglowek or P_Nagl_na_stron_ is set, as for the header
            // printed above, and the short length otherwise.
            this.parent.parent.parent.v_NR_Lini = PAR_Pelny_naglowek || this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ? this.parent.parent.parent.v_dl_nagl_PELNEGO : this.parent.parent.parent.v_dl_nagl_KROTK_;
        }
        // Set on every call, in both branches, to tell parent that a page has just started.
        this.parent.vs_byla_nowa_strona = true;

        }

        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            // RowLoadData returns false to end the loop, and ApplicationEvents runs after each
            // successful row. With CurrentDataRow at -1, row 0 loads and returns true; row 1 then
            // sees 0 and returns false, so the body runs once.
            for (Int32 r = 0; RowLoadData(r); r++)
            {
                this.executionControl.ApplicationEvents();
            }
            // Printing happens before Terminate shuts down the subprogram, and the control is
            // removed from FormStack last.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        /// <summary>
        /// Null keeps the current value. A non-null value goes straight to the field, bypassing the
        /// dirty flag and the update event.
        /// </summary>
        public virtual void Run(Boolean? ParamPAR_Pelny_naglowek)
        {
            
            if(ParamPAR_Pelny_naglowek != null){
                this.field_PAR_Pelny_naglowek = (Boolean) ParamPAR_Pelny_naglowek;
            }
            Run();
        }

        /// <summary>
        /// The subprogram exists only if a later-page branch has run, so it is checked for null.
        /// CloseForm follows, so the subprogram gets Terminate and then CloseForm.
        /// </summary>
        public virtual void Terminate()
        {
//- Finalizacja programu przed zakończeniem

    if(ProgPlusiNagl_strony_linia_2_PROC != null){
        this.ProgPlusiNagl_strony_linia_2_PROC.Terminate();
    }
    CloseForm();
        }

        public virtual void CloseForm()  
        {
    	// Formy		
        
	          if(ProgPlusiNagl_strony_linia_2_PROC != null){
                  this.ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
    	  }

        }

        public virtual Boolean RowLoadData(Int32 RowNumber)
        {
        var operationIsComplete = false;
        // Keys stay disabled while a row loads and are re-enabled on every return path.
        this.executionControl.DisableKeys = true;

        
        // Starting at true makes the || short-circuit, so PoolEscKey is not called. As a result,
        // any call made after a row has been recorded returns false.
        var wasEscPressed = true ;
        wasEscPressed = wasEscPressed || Keyboard.PoolEscKey();
        if (this.executionControl.CurrentDataRow != -1)
        {
            if(wasEscPressed){
                this.executionControl.DisableKeys = false;

                return operationIsComplete;
            }
        }

        // CurrentDataRow is recorded whatever DataInitialize returns, which is what ends the loop
        // on the next call.
        operationIsComplete = DataInitialize(RowNumber);
        this.executionControl.CurrentDataRow = RowNumber;
        if (operationIsComplete)
            {
                ResetDirty();                
                this.executionControl.DisableKeys = false;

                return true;
            }
        else{
                ResetDirty();                
                this.executionControl.DisableKeys = false;
            return false;
        }
        }

        /// <summary>
        /// Loads nothing and returns true, so the first row always succeeds.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {

            bool retVal = true;

            return retVal;
        }

        /// <summary>
        /// Forwards the keys to the subprogram if one exists, ignores its result, and always
        /// returns false.
        /// </summary>
        public virtual Boolean ProcessKeys(Boolean sendKeyBack)
        {
            Boolean wyjscie = false;
	if(ProgPlusiNagl_strony_linia_2_PROC != null){
	        this.ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
	}
	return wyjscie;
        }
    }
}
