/*
 * Prints one grand-total block of a report and then clears the totals it printed. The PAR_Co code
 * picks the block: "A" prints the DALRAFEN totals, "P" the PODM totals, "W" the WYDR totals. For
 * the chosen block, RowInitialize formats seven totals from the parent plus a dash line into a
 * record, appends it to the shared output, zeroes those totals and advances the
 * grandparent-of-parent line counter. Run registers an ExecutionControl on FormStack, loops
 * RowLoadData/RowInitialize, and then unregisters it. RowLoadData stops the loop once a row has
 * been recorded, so the block is printed a single time per Run.
 */
using System;
using System.Collections.Generic;
#pragma warning disable 109
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;

namespace ZenteNor.PlusZest_porownawcze_dalrafen_inw_W
{
    public class Ogolem
    {
        /// <summary>
        /// Normalisation format for PAR_Co, used by the field initialiser and the property setter;
        /// Run(String) uses FormatPAR_Co instead, so an override of that property affects only that
        /// path.
        /// </summary>
        private const string format_PAR_Co = "X";
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Set only by the PAR_Co setter when the normalised value really changes; cleared by
        /// ResetDirty after each row load, and exposed to FieldStack through RegisterFields.
        /// </summary>
        public bool isDirty_PAR_Co;
        /// <summary>
        /// Created at the start of Run and set back to null at its end; RowInitialize passes only
        /// the form types to Append, not these instances.
        /// </summary>
        private Report_Ogolem_Ogolem_arkusz textDataOgolem_Ogolem_arkusz;
        private Report_Ogolem_Ogolem_podmiot textDataOgolem_Ogolem_podmiot;
        private Report_Ogolem_Ogolem_wydruk textDataOgolem_Ogolem_wydruk;
        /// <summary>
        /// Back-reference to the owning Wydruk, whose totals are read and reset here and whose own
        /// parents hold the output, the print width and the line counter.
        /// </summary>
        [ParentProgram(false, true)]
        public Wydruk parent;
        public string field_PAR_Co = Language.ZeroStr("", format_PAR_Co);
        /// <summary>
        /// Without a parent, RowInitialize dereferences a null reference as soon as a row is
        /// processed.
        /// </summary>
        public Ogolem() {
            RegisterFields();
        }
        public Ogolem(Wydruk parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Returns the same "X" as the constant; Run(String) normalises through this virtual
        /// property.
        /// </summary>
        public virtual string FormatPAR_Co
        {
            get
            {
                return "X";
            }
        }
        public virtual String PAR_Co
        {
            get
            {
                return this.field_PAR_Co;
            }
            set
            {
                // Normalises before comparing, so values differing only before normalisation count
                // as equal and raise no dirty flag or event.
                if (this.field_PAR_Co != Language.ZeroStr(value, format_PAR_Co))
                {
                    this.field_PAR_Co = Language.ZeroStr(value, format_PAR_Co);
                    this.isDirty_PAR_Co = true;
                    // Raised only on a real change, after the field and dirty flag are updated, so
                    // handlers see the new value.
                    if (eventUpdate_PAR_Co != null)
                        eventUpdate_PAR_Co(this, null);
                }
            }
        }
        public event System.EventHandler eventUpdate_PAR_Co;
    
        /// <summary>
        /// Registers PAR_Co under "PAR Co" with four callbacks: a getter, a setter through the
        /// property (marks dirty and fires the event), a raw setter writing the field directly, and
        /// a dirty-flag reader.
        /// </summary>
        private void RegisterFields() {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            reflect.Register("PAR Co", null, typeof(String), delegate { return this.PAR_Co; }, delegate(object val) { this.PAR_Co = (String)val; }, delegate(object val) { this.field_PAR_Co = (String)val; }, delegate { return this.isDirty_PAR_Co; });
        }
    
        private void ResetDirty() {
            this.isDirty_PAR_Co = false;
        }
    
        /// <summary>
        /// Factory equivalent to the parent-taking constructor.
        /// </summary>
        public static Ogolem Provide(Wydruk parentControl)
        {
            return new Ogolem(parentControl);
        }
    
        /// <summary>
        /// Each of the three branches formats first and resets afterwards; Language.Str turns the
        /// totals into strings before Append, so zeroing them afterwards leaves the appended record
        /// unchanged.
        /// </summary>
        private void RowInitialize() {
            // The eighth value is a row of '-' repeated P_szerokosc_wydruku times (width 3 gives
            // "---"), which the report form places on its second line.
            if (Strings.StrEquals( PAR_Co,"A" ))
            {
                // switch subform Ogolem_arkusz
                // text [45]; "Ogółem arkusz"; 13 size "Ogółem arkusz"
                
                // text [86]; parent.v_Ilo_ks_DALRAFEN; 5 size "#####"
                // text [92]; parent.v_Ilo_spis_DALRAFEN; 5 size "#####"
                // text [97]; parent.v_War_ks_DALRAFEN; 15 size "N#########.##C"
                // text [112]; parent.v_Nie_ilo_DALRAFEN; 6 size "N#####"
                // text [118]; parent.v_Nie_war_DALRAFEN; 15 size "N#########.##C"
                // text [134]; parent.v_Nad_ilo_DALRAFEN; 5 size "#####"
                // text [139]; parent.v_Nad_war_DALRAFEN; 15 size "N#########.##C"
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_arkusz)
                    , new object[] {
                        Language.Str( parent.v_Ilo_ks_DALRAFEN, "#####" ),
                        Language.Str( parent.v_Ilo_spis_DALRAFEN, "#####" ),
                        Language.Str( parent.v_War_ks_DALRAFEN.S_Kwota, "N#########.##C" ),
                        Language.Str( parent.v_Nie_ilo_DALRAFEN, "N#####" ),
                        Language.Str( parent.v_Nie_war_DALRAFEN.S_Kwota, "N#########.##C" ),
                        Language.Str( parent.v_Nad_ilo_DALRAFEN, "#####" ),
                        Language.Str( parent.v_Nad_war_DALRAFEN.S_Kwota, "N#########.##C" ),
                        Language.Str( Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                    }
                    , new object[] {}
                    , new object[] {}
                    );
                
                // Clears the seven DALRAFEN totals so they start again from zero after being
                // printed.
                parent.v_Ilo_ks_DALRAFEN = 0;
                parent.v_Ilo_spis_DALRAFEN = 0;
                parent.v_War_ks_DALRAFEN.S_Kwota = 0;
                parent.v_Nie_ilo_DALRAFEN = 0;
                parent.v_Nie_war_DALRAFEN.S_Kwota = 0;
                parent.v_Nad_ilo_DALRAFEN = 0;
                parent.v_Nad_war_DALRAFEN.S_Kwota = 0;
                
            }
            if (Strings.StrEquals( PAR_Co,"P" ))
            {
                if (Strings.StrEquals( PAR_Co,"P" ))
                {
                    // text [45]; "Ogółem podmiot"; 14 size "Ogółem podmiot"
                    
                    // text [86]; parent.v_Ilo_ks_PODM; 5 size "#####"
                    // text [92]; parent.v_Ilo_spis_PODM; 5 size "#####"
                    // text [97]; parent.v_War_ks_PODM; 15 size "N#########.##C"
                    // text [112]; parent.v_Nie_ilo_PODM; 6 size "N#####"
                    // text [118]; parent.v_Nie_war_PODM; 15 size "N#########.##C"
                    // text [134]; parent.v_Nad_ilo_PODM; 5 size "#####"
                    // text [139]; parent.v_Nad_war_PODM; 15 size "N#########.##C"
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_podmiot)
                        , new object[] {
                            Language.Str( parent.v_Ilo_ks_PODM, "#####" ),
                            Language.Str( parent.v_Ilo_spis_PODM, "#####" ),
                            Language.Str( parent.v_War_ks_PODM.S_Kwota, "N#########.##C" ),
                            Language.Str( parent.v_Nie_ilo_PODM, "N#####" ),
                            Language.Str( parent.v_Nie_war_PODM.S_Kwota, "N#########.##C" ),
                            Language.Str( parent.v_Nad_ilo_PODM, "#####" ),
                            Language.Str( parent.v_Nad_war_PODM.S_Kwota, "N#########.##C" ),
                            Language.Str( Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        }
                        , new object[] {}
                        , new object[] {}
                        );
                    
                }
                // Clears the PODM totals; this runs whenever PAR_Co is "P", the same condition as
                // the print.
                parent.v_Ilo_ks_PODM = 0;
                parent.v_Ilo_spis_PODM = 0;
                parent.v_War_ks_PODM.S_Kwota = 0;
                parent.v_Nie_ilo_PODM = 0;
                parent.v_Nie_war_PODM.S_Kwota = 0;
                parent.v_Nad_ilo_PODM = 0;
                parent.v_Nad_war_PODM.S_Kwota = 0;
                
            }
            if (Strings.StrEquals( PAR_Co,"W" ))
            {
                if (Strings.StrEquals( PAR_Co,"W" ))
                {
                    // text [45]; "Ogółem wydruk"; 13 size "Ogółem wydruk"
                    
                    // text [86]; parent.v_Ilo_ks_WYDR; 5 size "#####"
                    // text [92]; parent.v_Ilo_spis_WYDR; 5 size "#####"
                    // text [97]; parent.v_War_ks_WYDR; 15 size "N#########.##C"
                    // text [112]; parent.v_Nie_ilo_WYDR; 6 size "N#####"
                    // text [118]; parent.v_Nie_war_WYDR; 15 size "N#########.##C"
                    // text [134]; parent.v_Nad_ilo_WYDR; 5 size "#####"
                    // text [139]; parent.v_Nad_war_WYDR; 15 size "N#########.##C"
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_wydruk)
                        , new object[] {
                            Language.Str( parent.v_Ilo_ks_WYDR, "#####" ),
                            Language.Str( parent.v_Ilo_spis_WYDR, "#####" ),
                            Language.Str( parent.v_War_ks_WYDR.S_Kwota, "N#########.##C" ),
                            Language.Str( parent.v_Nie_ilo_WYDR, "N#####" ),
                            Language.Str( parent.v_Nie_war_WYDR.S_Kwota, "N#########.##C" ),
                            Language.Str( parent.v_Nad_ilo_WYDR, "#####" ),
                            Language.Str( parent.v_Nad_war_WYDR.S_Kwota, "N#########.##C" ),
                            Language.Str( Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        }
                        , new object[] {}
                        , new object[] {}
                        );
                    
                }
                // Clears the WYDR totals after they are printed, mirroring the other two branches.
                parent.v_Ilo_ks_WYDR = 0;
                parent.v_Ilo_spis_WYDR = 0;
                parent.v_War_ks_WYDR.S_Kwota = 0;
                parent.v_Nie_ilo_WYDR = 0;
                parent.v_Nie_war_WYDR.S_Kwota = 0;
                parent.v_Nad_ilo_WYDR = 0;
                parent.v_Nad_war_WYDR.S_Kwota = 0;
                
            }
            // Advances the line counter by two, matching the two-row report forms (totals plus
            // dash line); this happens even when PAR_Co is none of "A", "P" or "W" and nothing was
            // printed.
            parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 2;
        }
    
        public virtual void Run() {
            // A fresh control object per Run, so CurrentDataRow and DisableKeys state from an
            // earlier run is not reused.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            
            textDataOgolem_Ogolem_arkusz = new Report_Ogolem_Ogolem_arkusz(this);
            textDataOgolem_Ogolem_podmiot = new Report_Ogolem_Ogolem_podmiot(this);
            textDataOgolem_Ogolem_wydruk = new Report_Ogolem_Ogolem_wydruk(this);
            // The control stays on FormStack for the whole loop and is removed only after
            // Terminate returns.
            FormStack.Stack.Add(executionControl);
       	    // Runs at most once: the first RowLoadData call records row 0 in CurrentDataRow, and
       	    // the second call then returns false, unless something resets CurrentDataRow to -1 in
       	    // between.
       	    for( int RowNumber = 0; RowLoadData(RowNumber); ) {
       	        RowInitialize();
                // Gives the runtime a chance to handle pending events between rows.
                executionControl.ApplicationEvents();
                RowNumber++;
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            textDataOgolem_Ogolem_arkusz = null;
            textDataOgolem_Ogolem_podmiot = null;
            textDataOgolem_Ogolem_wydruk = null;
        }
    
        /// <summary>
        /// Assigns the field directly, so a PAR_Co passed here neither sets the dirty flag nor
        /// raises eventUpdate_PAR_Co.
        /// </summary>
        public virtual void Run(String ParamPAR_Co) {
            field_PAR_Co = Language.ZeroStr(ParamPAR_Co, FormatPAR_Co);
            Run();
        }
    
        /// <summary>
        /// Empty hook called by Run after the loop, before the control leaves FormStack; subclasses
        /// may override it.
        /// </summary>
        public virtual void Terminate() {
        }
    
        public virtual void CloseForm() {
        }
    
        /// <summary>
        /// Returns true only when no row has been loaded yet (CurrentDataRow is -1) and
        /// DataInitialize succeeds; on the first call with CurrentDataRow -1, row 0 is loaded and
        /// true is returned.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled during loading; every return path below re-enables them.
            executionControl.DisableKeys = true;
            bool ret;
            bool condition = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (condition)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            ret = DataInitialize(RowNumber);
            
            // Recorded whatever DataInitialize returned, so any later call sees a row as already
            // loaded and ends the loop.
            executionControl.CurrentDataRow = RowNumber;
            
            if (ret)
            {
                // Clears the dirty flag so that only changes made after loading count.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
            
        }
        
        /// <summary>
        /// Has no data source and always reports success, so the first load always yields one row.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            return true;
        }
    
        /// <summary>
        /// Handles no keys and always returns false, whatever sendKeyBack is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
