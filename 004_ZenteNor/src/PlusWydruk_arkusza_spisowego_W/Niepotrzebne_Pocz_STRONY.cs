/*
 * Handles a page boundary while printing a report. Run pushes an execution control onto the shared
 * form stack and steps through one data pass. TaskFinalize then writes header lines through the
 * output object two levels up the parent chain, and updates the line and page counters kept three
 * levels up. If no report header has been printed yet, it appends one full header in either the
 * value or the plain layout and advances the line counter. Otherwise it closes the page with a
 * footer and a form feed, has a child procedure rebuild the second page header line, and prints
 * full and short headers. Terminate and CloseForm pass cleanup on to that child only after
 * TaskFinalize has created it.
 */
namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    using System;
    using System.Runtime.CompilerServices;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using Attribute = KMPRuntime.Attribute;
    using Interfaces = ZenteNor.AllPrograms;
    using System.Collections.Generic;

    public class Niepotrzebne_Pocz_STRONY
    {
        private const string format_PAR_Pelny_naglowek = @"X";

        /// <summary>
        /// Created anew by every Run and kept on FormStack only for that call; RowLoadData reads
        /// and writes it, so RowLoadData depends on Run having set it.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields, which both constructors call, so it is set as soon as the
        /// object exists; it exposes the one flag under the name "PAR -Pelny naglowek".
        /// </summary>
        public FieldStack reflect;
        public bool field_PAR_Pelny_naglowek;
        /// <summary>
        /// Set by the property setter only when the value actually changes, and cleared by
        /// ResetDirty after each row load; the raw setter registered with FieldStack does not touch
        /// it.
        /// </summary>
        public bool isDirty_PAR_Pelny_naglowek;
        [Attribute.ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Stays null until TaskFinalize reaches the new-page branch, which is why Terminate,
        /// CloseForm and ProcessKeys test it first.
        /// </summary>
        public Interfaces.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
        private EventHandler updateHandler_PAR_Pelny_naglowek;

        public Niepotrzebne_Pocz_STRONY()
        {
            RegisterFields();
        }

        public Niepotrzebne_Pocz_STRONY(Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        // Properties
        public virtual string FormatPAR_Pelny_naglowek
        {
            get
            {
                return "X";
            }
        }

        public virtual bool PAR_Pelny_naglowek
        {
            get
            {
                return field_PAR_Pelny_naglowek;
            }
            set
            {
                // Comparing first means that assigning the current value neither marks the field
                // dirty nor raises the update event.
                if (field_PAR_Pelny_naglowek != value)
                {
                    field_PAR_Pelny_naglowek = value;
                    isDirty_PAR_Pelny_naglowek = true;
                    if (updateHandler_PAR_Pelny_naglowek != null)
                    {
                        // Handlers receive null as their EventArgs, so they must not read it.
                        updateHandler_PAR_Pelny_naglowek(this, null);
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
                PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek, null, false);
            }
        }

        // Events
        public event EventHandler eventUpdate_PAR_Pelny_naglowek
        {
            // Synchronized locks on the instance, so handlers added and removed on different
            // threads are combined one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                updateHandler_PAR_Pelny_naglowek += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                updateHandler_PAR_Pelny_naglowek -= value;
            }
        }

        // Methods
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // The four lambdas give FieldStack a getter, a setter that goes through the property
            // (dirty flag and event), a raw setter that writes the backing field without either,
            // and a dirty query.
            reflect.Register("PAR -Pelny naglowek", null, typeof(bool), () =>
            {
                return PAR_Pelny_naglowek;
            },
            val =>
            {
                PAR_Pelny_naglowek = (bool)val;
            },
            val =>
            {
                field_PAR_Pelny_naglowek = (bool)val;
            },
            () =>
            {
                return isDirty_PAR_Pelny_naglowek;
            });
        }

        private void ResetDirty()
        {
            isDirty_PAR_Pelny_naglowek = false;
        }

        public static Niepotrzebne_Pocz_STRONY Provide(Wydruk parentControl)
        {
            return new Niepotrzebne_Pocz_STRONY(parentControl);
        }

        private void TaskFinalize()
        {
            // A false flag means no report header has been printed yet; the block below prints the
            // first one.
            if (!parent.parent.parent.Czy_byl_NAGL_wydruku)
            {
                // P_DrukWartosc.Tak_Nie_P picks the layout: false appends the W header and true
                // the PlusW header, both with the same four columns, since the two tests are
                // complementary.
                if (!parent.parent.parent.P_DrukWartosc.Tak_Nie_P)
                {
                    // The fourth column is " księg." when P_DrukStanKsieg is set and "spisana"
                    // otherwise; both are seven characters and fill the seven-character X picture.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_1_W), new object[] { Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_linia_ZSM.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.P_DrukStanKsieg.Tak_Nie_P ? @" księg." : @"spisana"), @"XXXXXXX") }, new object[0], new object[0]);
                }
                if (parent.parent.parent.P_DrukWartosc.Tak_Nie_P)
                {
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_1_PlusW), new object[] { Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_linia_ZSM.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.P_DrukStanKsieg.Tak_Nie_P ? @" księg." : @"spisana"), @"XXXXXXX") }, new object[0], new object[0]);
                }
                // Adds rather than resets: with v_NR_Lini at 3 and v_dl_nagl_PELNEGO at 6, the
                // counter becomes 9.
                parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO;
            }
            // Handles every later page. The block above never assigns the flag, so on a given call
            // only one of the two blocks runs.
            if (parent.parent.parent.Czy_byl_NAGL_wydruku)
            {
                parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
                // The footer ("... c.d. str") names the next page, the counter just incremented,
                // so with a counter of 2 before this step it becomes 3 and the footer reads 3; the
                // form feed character (code 12) ends the physical page.
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_17), new object[] { Language.Str(parent.parent.parent.v_NR_Strony_wydruku, @"####"), Language.Str(Language.ToOldChar(12), @"X") }, new object[0], new object[0]);
                // A child is fetched again on each new page, replacing any earlier reference, with
                // this object passed to the repository.
                ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<Interfaces.IPlusiNagl_strony_linia_2_PROC>(this);
                // Run receives width, title, page number and header line; the four assignments
                // below copy the child's results back. As a result, the page number from the child
                // replaces the increment made above, and the short header prints the rebuilt
                // second line.
                ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_1_W), new object[] { Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_linia_ZSM.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.P_DrukStanKsieg.Tak_Nie_P ? @" księg." : @"spisana"), @"XXXXXXX") }, new object[0], new object[0]);
                // The flag was true when tested above, so unless the calls in between changed it,
                // the first column is v_Linia_nagl_strony as just copied from the child.
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_1_W), new object[] { Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : @""), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_linia_ZSM.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                // Assigns instead of adding: on a new page the counter restarts at the full header
                // length, for example 6, whatever it held before.
                parent.parent.parent.v_NR_Lini = parent.parent.parent.v_dl_nagl_PELNEGO;
            }
        }

        /// <summary>
        /// Invoke Run in COBOL style
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // Pushed before the loop because RowLoadData uses executionControl, and removed only
            // after Terminate has run.
            FormStack.Stack.Add(executionControl);
            // If CurrentDataRow starts at -1, the call for row 0 initialises the row and returns
            // true, so the body runs once; the call for row 1 then returns false because a row is
            // already current.
            for (int dataRowNumber = 0; RowLoadData(dataRowNumber); dataRowNumber++)
            {
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Terminate also calls CloseForm, so the child receives Terminate followed by
            // CloseForm.
            if (ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while a row loads and are re-enabled on every return path below.
            executionControl.DisableKeys = true;
            bool rowRefresh;

            bool loadEnd = true;

            loadEnd = loadEnd || Keyboard.PoolEscKey();

            // With no current row, the end test is skipped and the row is always initialised; once
            // a row is current, loadEnd stops further loading.
            if (executionControl.CurrentDataRow != -1)
            {
                if (loadEnd)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            rowRefresh = DataInitialize(RowNumber);

            // Recorded before returning, so the next call sees a current row and can end the loop.
            executionControl.CurrentDataRow = RowNumber;

            if (rowRefresh)
            {
                // Both outcomes clear the dirty flag, so changes made while the row loaded are not
                // reported as pending.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber)
        {
            // Always reports a row, which makes the first RowLoadData call return true.
            return true;
        }

        /// <summary>
        /// Run of child
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                // The child's result is discarded and this method always returns false.
                ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
