/*
 * Emits the block that starts a new report page. Run puts an execution control on the form stack
 * and drives one row through RowLoadData. RowInitialize then bumps the page counter held two
 * levels up and has the page-header procedure update the width, page number and header line. It
 * appends a Report_Nowa_Strona_Poczatek_2 record carrying the page number, a control character, a
 * padded timestamp and that header line. Terminate, CloseForm and ProcessKeys only forward to the
 * header procedure once it has been obtained.
 */
using System;
using System.Collections.Generic;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using Attribute = KMPRuntime.Attribute;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
    public class Nowa_Strona
    {
        public ExecutionControl executionControl;

        public FieldStack reflect;

        [Attribute.ParentProgram(false, true)]
        public Wydruk parent;

        /// <summary>
        /// Created at the start of Run and cleared at its end, but RowInitialize appends the record
        /// by type, not through this instance.
        /// </summary>
        private Report_Nowa_Strona_Poczatek_2 textDataNowa_Strona_Poczatek_2;

        /// <summary>
        /// Stays null until RowInitialize fetches it from ClassRepository, which is why Terminate,
        /// CloseForm and ProcessKeys test for null first.
        /// </summary>
        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

        public Nowa_Strona()
        {
            RegisterFields();
        }

        public Nowa_Strona(Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            // Both constructors end here, so reflect is set whichever one is used.
            reflect = new FieldStack(this, false);
        }

        public static Nowa_Strona Provide(Wydruk parentControl)
        {
            return new Nowa_Strona(parentControl);
        }

        private void RowInitialize()
        {
            // Incremented before the header procedure runs; the number that procedure returns then
            // replaces it.
            parent.parent.v_Numer_Strony++;
            ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
            // The arguments are the width, a title built from the start and end month and year,
            // the page number and the current line-6 text; the three assignments below read the
            // results back.
            ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.v_Szer_Wydr, "Plan amortyzacji za okres od " + Language.Str(parent.parent.parent.v_MiesOd.Miesiac, "##P0Z0") + "."
                                                                                                           + Language.Str(parent.parent.parent.v_Rok_Od.Rok, "####") + " do " + Language.Str(parent.parent.parent.v_MiesDo.Miesiac, "##P0Z0") + "."
                                                                                                           + Language.Str(parent.parent.parent.v_Rok_Do.Rok, "####"), parent.parent.v_Numer_Strony, parent.parent.v_Linia_6.Linia_wydruku);
            // Copied back so the padding below and later pages use the width, number and line the
            // procedure settled on.
            parent.parent.v_Szer_Wydr = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
            parent.parent.v_Numer_Strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
            parent.parent.v_Linia_6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
            // Data order is fixed by Generate: [0] is the page number, [1] is a three-character
            // field, [2] is the timestamp row and [3] is the header row. The timestamp gets width
            // minus 25 leading spaces, so with width 272 it starts at column 247.
            parent.IODrukraka.Append(typeof(Report_Nowa_Strona_Poczatek_2), new object[4]
            {
                Language.Str(parent.parent.v_Numer_Strony, "#######"),
                Language.Str(Language.ToOldChar(12), "XXX"),
                Language.Str(Strings.Repeat(" ", parent.parent.v_Szer_Wydr - 25) + parent.parent.v_CzasData_wydruk.CzasData_wydruk, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                Language.Str(parent.parent.v_Linia_6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            }, new object[0], new object[0]);
            // Six lines are now used, matching the six rows GetSize reports for the appended
            // record.
            parent.parent.v_Numer_Linii = 6;
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', false, false, true, false);
            textDataNowa_Strona_Poczatek_2 = new Report_Nowa_Strona_Poczatek_2(this);
            // Paired with the Remove after Terminate, so the control is on the stack only while
            // Run is active.
            FormStack.Stack.Add(executionControl);
            // RowLoadData succeeds only while CurrentDataRow is -1 and then sets it to the row
            // number, so the body runs at most once.
            for (int i = 0; RowLoadData(i); i++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            textDataNowa_Strona_Poczatek_2 = null;
        }

        public virtual void Terminate()
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }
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
            // Keys are disabled while the row loads and re-enabled on every return path.
            executionControl.DisableKeys = true;
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }

            bool result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                executionControl.DisableKeys = false;
                return true;
            }

            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Has no data source, so every row counts as present and RowLoadData's -1 check is the
        /// only thing that stops the loop.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            // Always reports false, whatever the header procedure did with the key.
            return false;
        }
    }
}
