/*
 * Prints the page-break and page-header output of a report, reading and updating counters and
 * flags held three parent levels up (parent.parent.parent) and writing through the output device
 * at parent.parent. Run pushes an execution context, makes at most one row pass, then calls
 * TaskFinalize to decide what to print. While Czy_byl_NAGL_wydruku is false it emits the full
 * header and adds its height to the line counter. Once that flag is set, it closes the page with a
 * page number, has a helper program rebuild the page-header line, prints one of four header
 * layouts and resets the line counter. A single boolean parameter, PAR_Pelny_naglowek, forces the
 * full layout; it has a dirty flag and a change event, and is registered in a FieldStack so it can
 * be reached by name.
 */
namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS
{
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using KMPRuntime.Flow;
    using KMPRuntime.Attribute;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using ZenteNor.AllPrograms;
    
    public class Pocz_STRONY {
        
        /// <summary>
        /// Format mask handed to Language.Str and Language.ValBool when the parameter is converted
        /// to or from text.
        /// </summary>
        private const string format_PAR_Pelny_naglowek = "X";
        
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Name-based access to the parameter, built by RegisterFields in both constructors.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        public bool field_PAR_Pelny_naglowek;
        
        /// <summary>
        /// Set only when the property setter sees a real change, and cleared by ResetDirty after
        /// every RowLoadData call.
        /// </summary>
        public bool isDirty_PAR_Pelny_naglowek;

		[ParentProgram(false, true)]
		public Wydruk parent;
        
        public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
        
        private System.EventHandler handlerUpdate_PAR_Pelny_naglowek;

		/// <summary>
		/// Leaves parent null. TaskFinalize reads everything through parent, so the field must be
		/// assigned before Run is called.
		/// </summary>
		public Pocz_STRONY() { 
			RegisterFields();
		}
        
        public Pocz_STRONY(Wydruk parentControl) {
            parent = parentControl;
			RegisterFields();
        }
        
        public virtual string FormatPAR_Pelny_naglowek {
            get {
                return format_PAR_Pelny_naglowek;
            }
        }
        
        /// <summary>
        /// The setter does nothing when the value is unchanged. A real change stores the value,
        /// marks it dirty and raises eventUpdate_PAR_Pelny_naglowek with null event arguments.
        /// </summary>
        public virtual bool PAR_Pelny_naglowek {
            get {
                return field_PAR_Pelny_naglowek;
            }
            set {
                if ((field_PAR_Pelny_naglowek != value)) {
                    field_PAR_Pelny_naglowek = value;
                    isDirty_PAR_Pelny_naglowek = true;
                    if ((handlerUpdate_PAR_Pelny_naglowek != null)) {
                        handlerUpdate_PAR_Pelny_naglowek(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Text view of the parameter. Reads and writes both go through format_PAR_Pelny_naglowek,
        /// and writes use the property setter, so the dirty flag and event still apply.
        /// </summary>
        public virtual string PAR_Pelny_naglowek_String {
            get {
                return Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
            }
            set {
                PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek);
            }
        }
        
        public event System.EventHandler eventUpdate_PAR_Pelny_naglowek {
            // Synchronized add and remove lock on this instance, so concurrent subscribers cannot
            // lose each other's delegates while they are combined.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                handlerUpdate_PAR_Pelny_naglowek = (System.EventHandler)(System.Delegate.Combine(handlerUpdate_PAR_Pelny_naglowek, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                handlerUpdate_PAR_Pelny_naglowek = (System.EventHandler)(System.Delegate.Remove(handlerUpdate_PAR_Pelny_naglowek, value));
            }
        }
        
        private void RegisterFields() {
            this.reflect = new KMPRuntime.Lang.FieldStack(this);
            // Registers four accessors. The second delegate goes through the property, so it
            // raises the event and marks the value dirty. The third writes the backing field
            // directly, with no event and no dirty mark. The fourth reports the dirty flag.
            this.reflect.Register("PAR -Pelny naglowek", null, typeof(bool),
            delegate() { return PAR_Pelny_naglowek; },
            delegate(object val) { PAR_Pelny_naglowek = (bool)val; },
            delegate(object val) { field_PAR_Pelny_naglowek = (bool)val; },
            delegate() { return isDirty_PAR_Pelny_naglowek; } );
        }
        
        private void ResetDirty() {
            isDirty_PAR_Pelny_naglowek = false;
        }
        
        /// <summary>
        /// Factory that only wraps the constructor taking a parent.
        /// </summary>
        public static Pocz_STRONY Provide(Wydruk parentControl) {
            Pocz_STRONY ctl;
            ctl = new Pocz_STRONY(parentControl);
            return ctl;
        }
        
        private void TaskFinalize() {
            // Branch taken while the header flag is false. It prints the full header, wide or
            // narrow according to P_Szeroki, and here the first argument is always the empty
            // string because the flag is false.
            if (!(this.parent.parent.parent.Czy_byl_NAGL_wydruku)) {
                if (this.parent.parent.parent.P_Szeroki.Tak_Nie_P) {
                    this.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_19),
                        new object[] {
                        Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku: "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"),
                        Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        }, new object[0], new object[0]
                    );
                }
                if (!(this.parent.parent.parent.P_Szeroki.Tak_Nie_P)) {
                    this.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_15),
                        new object[] {
                        Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku: "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"),
                        Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        }, new object[0], new object[0]
                    );
                }

                // The counter is increased rather than reset, so the full header height is added
                // to whatever lines are already counted.
                this.parent.parent.parent.v_NR_Lini = (this.parent.parent.parent.v_NR_Lini + this.parent.parent.parent.v_dl_nagl_PELNEGO);
            }

            // Page-break branch. The page number is increased before it is printed, so a counter
            // of 3 prints 4 on this page footer.
            if (this.parent.parent.parent.Czy_byl_NAGL_wydruku) {
                this.parent.parent.parent.v_NR_Strony_wydruku = (this.parent.parent.parent.v_NR_Strony_wydruku + 1);

                // Page footer with the new page number and character code 12, both formatted
                // through their mask strings.
                this.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_24),
                    new object[] {
                    Language.Str(this.parent.parent.parent.v_NR_Strony_wydruku, @"####"),
                    Language.Str(Language.ToOldChar(12), @"X")
                    }, new object[0], new object[0]
                );
                // The helper program is kept in a field so that Terminate, CloseForm and
                // ProcessKeys can forward to it. It exists only after this branch has run.
                this.ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
                // Passes width, title, page number and current header line to the helper. The four
                // assignments that follow copy its results back into the shared state.
                this.ProgPlusiNagl_strony_linia_2_PROC.Run(this.parent.parent.parent.P_szerokosc_wydruku, this.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, this.parent.parent.parent.v_NR_Strony_wydruku, this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                this.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                this.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                this.parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                // This copy must come before the header layouts below, because each of them prints
                // v_Linia_nagl_strony.Linia_wydruku as its first field.
                this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;

                // The four conditions split on P_Szeroki, and on whether PAR_Pelny_naglowek or
                // P_Nagl_na_stron_ is set, so each combination selects one layout. For example,
                // narrow with both false selects Report_Wydruk_Naglowek_STR_krot_waski_15.
                if (this.parent.parent.parent.P_Szeroki.Tak_Nie_P) {
                    if ((this.PAR_Pelny_naglowek || this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
                        this.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_19),
                            new object[] {
                            Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku: "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"),
                            Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                            }, new object[0], new object[0]
                        );
                    }
                }
                // Wide short layout, used only when neither full-header switch is set.
                if ((this.parent.parent.parent.P_Szeroki.Tak_Nie_P && (!(this.PAR_Pelny_naglowek) && !(this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)))) {
                    this.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_19),
                        new object[] {
                        Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku: "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"),
                        Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        }, new object[0], new object[0]
                    );
                }

                // Narrow full layout, the counterpart of the wide full layout above.
                if (!(this.parent.parent.parent.P_Szeroki.Tak_Nie_P)) {
                    if ((this.PAR_Pelny_naglowek || this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
                        this.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_15),
                            new object[] {
                            Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku: "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"),
                            Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                            }, new object[0], new object[0]
                        );
                    }
                }
                // Narrow short layout. With both switches false the counter below becomes
                // v_dl_nagl_KROTK_.
                if (((!(this.parent.parent.parent.P_Szeroki.Tak_Nie_P) && !(this.PAR_Pelny_naglowek)) 
                            && !(this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P))) {
                    this.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_waski_15),
                        new object[] {
                        Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"),
                        Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        }, new object[0], new object[0]
                    );
                }

                // The counter is reset to the height of the header just printed. The full height
                // is used when PAR_Pelny_naglowek or P_Nagl_na_stron_ is set, and the short height
                // otherwise.
                this.parent.parent.parent.v_NR_Lini = (this.PAR_Pelny_naglowek?
                        this.parent.parent.parent.v_dl_nagl_PELNEGO:
                        (this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P?
                          this.parent.parent.parent.v_dl_nagl_PELNEGO:
                          this.parent.parent.parent.v_dl_nagl_KROTK_));
            }
        }
        
        /// <summary>
        /// The execution context is pushed before the row loop because RowLoadData reads and writes
        /// it. It is removed only after TaskFinalize and Terminate have run.
        /// </summary>
        public virtual void Run() {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // RowLoadData returns false as soon as CurrentDataRow is not -1. The first successful
            // call sets CurrentDataRow to 0, so ApplicationEvents runs at most once.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                executionControl.ApplicationEvents();
            }
            this.TaskFinalize();
            this.Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        
        /// <summary>
        /// The helper receives Terminate and then CloseForm, because CloseForm below forwards a
        /// second time.
        /// </summary>
        public virtual void Terminate() {
            if ((ProgPlusiNagl_strony_linia_2_PROC != null)) {
                ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }
            CloseForm();
        }
        
        public virtual void CloseForm() {
            if ((ProgPlusiNagl_strony_linia_2_PROC != null)) {
                ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }
        }
        
        /// <summary>
        /// Keys stay disabled while the row is loaded. The finally block turns them back on for
        /// every exit, including the early return.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            try {
                bool retVal;
                // stop starts true and the || keeps it true, so any call made after a row has been
                // loaded stops the loop.
                bool stop = true;
                stop = (stop || KMPRuntime.Lang.Keyboard.PoolEscKey());
                if ((this.executionControl.CurrentDataRow != -1)) {
                    if (stop) {
                        return false;
                    }
                }
                retVal = DataInitialize(RowNumber);
                // The row number is recorded before the result is checked, so a failed load still
                // counts as the current row.
                executionControl.CurrentDataRow = RowNumber;
                if (retVal) {
                    // The dirty flag is cleared on both outcomes, so a change made during the load
                    // is not reported after it.
                    ResetDirty();
                    return true;
                }
                else {
                    ResetDirty();
                    return false;
                }
            }
            finally {
                executionControl.DisableKeys = false;
            }
        }
        
        /// <summary>
        /// Accepts every row.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        
        /// <summary>
        /// Forwards keys to the helper when it exists, ignores the helper's result and always
        /// returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if ((ProgPlusiNagl_strony_linia_2_PROC != null)) {
                ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
