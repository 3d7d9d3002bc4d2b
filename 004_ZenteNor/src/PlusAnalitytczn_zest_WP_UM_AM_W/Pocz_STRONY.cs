/*
 * Writes the page-start output of a printed report. When Czy_byl_NAGL_wydruku on the ancestor
 * three parent levels up is false, it emits a full header. When that flag is true, it closes the
 * current page with a footer, has a second procedure rebuild the header line, and emits the next
 * page's header. Run pushes an execution control onto FormStack, loads at most one row, then calls
 * TaskFinalize and Terminate before popping the control. The boolean parameter PAR_Pelny_naglowek
 * picks a full header over a short one and is exposed through a string form, a dirty flag, a
 * change event and a FieldStack registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
    public class Pocz_STRONY
    {
        /// <summary>
        /// Mask passed to Language.Str and Language.ValBool to convert PAR_Pelny_naglowek to and
        /// from text.
        /// </summary>
        private const string format_PAR_Pelny_naglowek = "X";

        private const string format_T0_33 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_T0_48 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_T0_22 = "UUUUUUUUU";

        private const string format_T0_32 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_T0_43 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_N0 = "###P0Z0";

        private const string format_T0_30 = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_N1_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_N4 = "####";

        private const string format_T0_1 = "X";

        /// <summary>
        /// Created anew on every Run and pushed onto FormStack for the length of that call;
        /// RowLoadData reads its CurrentDataRow to decide whether a row is still to load.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;

        /// <summary>
        /// Per-instance field registry filled by RegisterFields; it is non-null once either
        /// constructor has run.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Backing store of PAR_Pelny_naglowek; writing it directly, as Run(bool?) and the
        /// registry's raw setter do, skips the dirty flag and the change event.
        /// </summary>
        public bool field_PAR_Pelny_naglowek;

        /// <summary>
        /// Set by the property setter on a real change and cleared by ResetDirty on each
        /// RowLoadData that loads a row.
        /// </summary>
        public bool isDirty_PAR_Pelny_naglowek;

        /// <summary>
        /// TaskFinalize reads report objects from this parent, from parent.parent and from
        /// parent.parent.parent, so the parameterless constructor leaves an instance that must get
        /// parent assigned before Run.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Wydruk parent;

        /// <summary>
        /// Stays null until TaskFinalize takes the branch for a header already printed, which is
        /// why Terminate, CloseForm and ProcessKeys test it before use.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

        /// <summary>
        /// Delegate list behind eventUpdate_PAR_Pelny_naglowek, invoked with a null EventArgs when
        /// the property changes.
        /// </summary>
        private System.EventHandler handlerUpdate_PAR_Pelny_naglowek;

        /// <summary>
        /// Leaves parent null; only RegisterFields runs.
        /// </summary>
        public Pocz_STRONY()
        {
            RegisterFields();
        }

        /// <summary>
        /// Constructor used by Provide; parent is stored before RegisterFields, though registration
        /// itself does not read it.
        /// </summary>
        public Pocz_STRONY(ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual string FormatPAR_Pelny_naglowek
        {
            get
            {
                return format_PAR_Pelny_naglowek;
            }
        }

        /// <summary>
        /// The setter acts only when the value changes: assigning true twice marks dirty and raises
        /// the event once, and an equal value leaves both untouched.
        /// </summary>
        public virtual bool PAR_Pelny_naglowek
        {
            get
            {
                return field_PAR_Pelny_naglowek;
            }

            set
            {
                if (field_PAR_Pelny_naglowek != value)
                {
                    field_PAR_Pelny_naglowek = value;
                    isDirty_PAR_Pelny_naglowek = true;
                    if (handlerUpdate_PAR_Pelny_naglowek != null)
                    {
                        handlerUpdate_PAR_Pelny_naglowek(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Text view of PAR_Pelny_naglowek through the one-character mask; setting it goes through
        /// the property, so a parsed change also marks dirty and raises the event.
        /// </summary>
        public virtual string PAR_Pelny_naglowek_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
            }

            set
            {
                // ValBool is given null and false beyond the text and mask.
                PAR_Pelny_naglowek = KMPRuntime.Lang.Language.ValBool(value, format_PAR_Pelny_naglowek, null, false);
            }
        }

        public event System.EventHandler eventUpdate_PAR_Pelny_naglowek
        {
            // Synchronized locks the instance, so concurrent add and remove calls on
            // handlerUpdate_PAR_Pelny_naglowek do not lose handlers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_PAR_Pelny_naglowek += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_PAR_Pelny_naglowek -= value;
            }
        }

        /// <summary>
        /// Registers "PAR -Pelny naglowek" with four callbacks: a getter, a setter that goes
        /// through the property and may raise the event, a raw setter that writes only the backing
        /// field, and a dirty-flag reader. The cast to bool in both setters assumes the registry
        /// hands back a boxed bool.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            reflect.Register("PAR -Pelny naglowek", null, typeof(bool), () =>
            {
                return PAR_Pelny_naglowek;
            }, (val) =>
            {
                PAR_Pelny_naglowek = (bool)val;
            }, (val) =>
            {
                field_PAR_Pelny_naglowek = (bool)val;
            }, () =>
            {
                return isDirty_PAR_Pelny_naglowek;
            });
        }

        /// <summary>
        /// Only PAR_Pelny_naglowek carries a dirty flag, so this one assignment resets the whole
        /// instance.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_PAR_Pelny_naglowek = false;
        }

        /// <summary>
        /// Static factory equal to the one-argument constructor.
        /// </summary>
        public static ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Pocz_STRONY Provide(ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Wydruk parentControl)
        {
            return new ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Pocz_STRONY(parentControl);
        }

        /// <summary>
        /// Emits page output and updates shared page and line counters held by
        /// parent.parent.parent. The wide or narrow layout follows P_Szeroki.Tak_Nie_P: wide uses
        /// the 33 and 32 masks and a 50-space pad, narrow uses the 48 and 43 masks, a 16-space pad
        /// and the extra v_N_4 row. The pad goes before v_Linia_OPER.Linia_wydruku only when
        /// P_Amortyzacja equals "2".
        /// </summary>
        private void TaskFinalize()
        {
            // Branch for a report with no header printed yet; inside it the conditional first
            // argument always yields "", because Czy_byl_NAGL_wydruku is false here.
            if (!parent.parent.parent.Czy_byl_NAGL_wydruku)
            {
                if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    // Wide full header: rows v_N_Ramka_gora, v_N_1 to v_N_3, v_N_Ramka_srodek,
                    // v_N_Cyferki and v_N_Ramka_dol, each through the same 60-character mask,
                    // after the symbol, operator line, SyZak and NaZak fields.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_Wydruk_Naglowek_STR_pelny_szeroki_5), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", format_T0_33), KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, format_T0_22), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? KMPRuntime.Lang.Strings.Repeat(" ", 50) : "") + parent.parent.parent.v_Linia_OPER.Linia_wydruku, format_T0_32), KMPRuntime.Lang.Language.Str(parent.tableAMNKaSTra.SyZak, format_N0), KMPRuntime.Lang.Language.Str(parent.tableAMSZaklLink68.NaZak, format_T0_30), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_gora, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_1, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_2, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_3, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_srodek, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Cyferki, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_dol, format_N1_2)}, new object[]{}, new object[]{});
                }
                // Written as the negated test rather than an else, so exactly one of the two
                // layouts is appended for a given P_Szeroki value.
                if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_Wydruk_Naglowek_STR_pelny_waski_6), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", format_T0_48), KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, format_T0_22), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? KMPRuntime.Lang.Strings.Repeat(" ", 16) : "") + parent.parent.parent.v_Linia_OPER.Linia_wydruku, format_T0_43), KMPRuntime.Lang.Language.Str(parent.tableAMNKaSTra.SyZak, format_N0), KMPRuntime.Lang.Language.Str(parent.tableAMSZaklLink68.NaZak, format_T0_30), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_gora, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_1, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_2, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_3, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_4, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_srodek, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Cyferki, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_dol, format_N1_2)}, new object[]{}, new object[]{});
                }

                // Adds the full header length to the running line number, for example 0 plus a
                // length of 8 gives 8; the later branch instead overwrites the counter.
                parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO;
            }

            // Branch for a report whose header was already printed: footer, then the rebuilt
            // header line, then one of four headers.
            if (parent.parent.parent.Czy_byl_NAGL_wydruku)
            {
                // The page number goes up before the footer is written, so a counter at 3 prints 4
                // in the footer and passes 4 on to the header procedure.
                parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
                // Footer carries the page number through the four-digit mask and the character
                // Language.ToOldChar makes from code 12 as a single-character field.
                parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_Wydruk_Koniec_STR_5), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.parent.v_NR_Strony_wydruku, format_N4), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Language.ToOldChar(12), format_T0_1)}, new object[]{}, new object[]{});
                // The procedure is fetched from the class repository on every pass through this
                // branch, with this instance as the argument.
                ProgPlusiNagl_strony_linia_2_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);

                // Inputs are the print width, title line, page number and current header line, all
                // from parent.parent.parent.
                ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                // Copies each output of the procedure back into the same ancestor fields it was
                // given, so later code and later pages see the rebuilt width, title, page number
                // and header line RET_Linia_2.
                parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
                // The four header conditions below cover each combination of wide or narrow and
                // full or short once, so exactly one header is appended. Full means
                // PAR_Pelny_naglowek or P_Nagl_na_stron_.Tak_Nie_P.
                if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    if (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
                    {
                        // Wide full header, built with the same arguments as in the first branch,
                        // except that the first field now carries the rebuilt header line.
                        parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_Wydruk_Naglowek_STR_pelny_szeroki_5), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", format_T0_33), KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, format_T0_22), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? KMPRuntime.Lang.Strings.Repeat(" ", 50) : "") + parent.parent.parent.v_Linia_OPER.Linia_wydruku, format_T0_32), KMPRuntime.Lang.Language.Str(parent.tableAMNKaSTra.SyZak, format_N0), KMPRuntime.Lang.Language.Str(parent.tableAMSZaklLink68.NaZak, format_T0_30), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_gora, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_1, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_2, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_3, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_srodek, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Cyferki, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_dol, format_N1_2)}, new object[]{}, new object[]{});
                    }
                }

                // Wide short header: only v_N_Ramka_gora_cyfer, v_N_Cyferki and v_N_Ramka_dol
                // follow the common fields.
                if (parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
                {
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_Wydruk_Naglowek_STR_krot_szeroki_5), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", format_T0_33), KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, format_T0_22), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? KMPRuntime.Lang.Strings.Repeat(" ", 50) : "") + parent.parent.parent.v_Linia_OPER.Linia_wydruku, format_T0_32), KMPRuntime.Lang.Language.Str(parent.tableAMNKaSTra.SyZak, format_N0), KMPRuntime.Lang.Language.Str(parent.tableAMSZaklLink68.NaZak, format_T0_30), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_gora_cyfer, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Cyferki, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_dol, format_N1_2)}, new object[]{}, new object[]{});
                }

                // Narrow full header, with the v_N_4 row that the wide layout lacks.
                if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    if (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
                    {
                        parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_Wydruk_Naglowek_STR_pelny_waski_6), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", format_T0_48), KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, format_T0_22), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? KMPRuntime.Lang.Strings.Repeat(" ", 16) : "") + parent.parent.parent.v_Linia_OPER.Linia_wydruku, format_T0_43), KMPRuntime.Lang.Language.Str(parent.tableAMNKaSTra.SyZak, format_N0), KMPRuntime.Lang.Language.Str(parent.tableAMSZaklLink68.NaZak, format_T0_30), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_gora, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_1, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_2, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_3, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_4, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_srodek, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Cyferki, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_dol, format_N1_2)}, new object[]{}, new object[]{});
                    }
                }

                // Narrow short header, with the same three rows as the wide short one.
                if (!parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
                {
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_Wydruk_Naglowek_STR_krot_waski_6), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", format_T0_48), KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, format_T0_22), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? KMPRuntime.Lang.Strings.Repeat(" ", 16) : "") + parent.parent.parent.v_Linia_OPER.Linia_wydruku, format_T0_43), KMPRuntime.Lang.Language.Str(parent.tableAMNKaSTra.SyZak, format_N0), KMPRuntime.Lang.Language.Str(parent.tableAMSZaklLink68.NaZak, format_T0_30), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_gora_cyfer, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Cyferki, format_N1_2), KMPRuntime.Lang.Language.Str(parent.v_N_Ramka_dol, format_N1_2)}, new object[]{}, new object[]{});
                }

                // The counter is reset, not added to. It takes the full header length when
                // PAR_Pelny_naglowek or P_Nagl_na_stron_ is set, as the header above, otherwise the
                // short length.
                parent.parent.parent.v_NR_Lini = (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_;
            }
        }

        /// <summary>
        /// The call order matters: the control is registered first, the row loop sets
        /// CurrentDataRow, TaskFinalize writes output, and Terminate releases the child before the
        /// control is removed from FormStack.
        /// </summary>
        public virtual void Run()
        {
            // A new control per call; RowLoadData reads the CurrentDataRow of this fresh object,
            // not of a previous Run.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            // The loop body runs at most once. RowLoadData(0) records row 0, so the call for row 1
            // finds CurrentDataRow no longer -1 and returns false. If the control does not start
            // at -1, the body does not run at all.
            for (int RowIdx = 0; RowLoadData(RowIdx); RowIdx++)
            {
                executionControl.ApplicationEvents();
            }

            // TaskFinalize runs whether or not a row was loaded.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// A null argument keeps the current PAR_Pelny_naglowek; a value is written to the backing
        /// field, so no event fires and the dirty flag is not set.
        /// </summary>
        public virtual void Run(bool? ParamPAR_Pelny_naglowek)
        {
            if (ParamPAR_Pelny_naglowek.HasValue) field_PAR_Pelny_naglowek = ParamPAR_Pelny_naglowek.Value;
            Run();
        }

        /// <summary>
        /// Terminates the child procedure if one was fetched, then calls CloseForm, which forwards
        /// CloseForm to that same child.
        /// </summary>
        public virtual void Terminate()
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            CloseForm();
        }

        /// <summary>
        /// Closes nothing of its own; it only forwards to the child procedure when one exists.
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
        }

        /// <summary>
        /// Keys stay disabled while a row loads and are re-enabled on each of the three return
        /// paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool DoIt;
            // A control already on a row means the only row is loaded, so loading ends here.
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }

            DoIt = DataInitialize(RowNumber);
            // The row number is stored whether DataInitialize succeeds or not, so even a failed
            // load ends the loop on the next call.
            executionControl.CurrentDataRow = RowNumber;
            if (DoIt)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Has nothing to load and always reports success, so the false branch of RowLoadData is
        /// not reached from here.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Forwards keys to the child procedure when present and always returns false, whatever the
        /// child returns.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
