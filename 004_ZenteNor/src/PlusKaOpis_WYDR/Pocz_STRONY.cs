/*
 * Writes a page header into the printout and keeps the print counters, which live on the
 * PlusKaOpis_WYDR reached as parent.parent.parent. Run pushes an execution control, calls
 * TaskFinalize, then Terminate, then pops the control. TaskFinalize chooses between the first
 * header and a page break followed by a fresh header. For a page break it copies the outputs of a
 * repository-provided program back into the shared state before writing the header. Naglowek
 * formats the header fields from that shared state and from the Wydruk parent's plant data,
 * appends one of two report records, and advances the line counter by that header's length.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusKaOpis_WYDR
{
    /// <summary>
    /// Starts a page of the printout. The first time (no page header yet) only the full column
    /// header goes out; later the page is closed with its number and a form feed, the second
    /// header line (title and page number) is built and the full header (PAR_Pelny_naglowek or
    /// headers on every page) or the short one follows. The header names the plant of the current
    /// card.
    /// </summary>
    public class Pocz_STRONY
    {
        private const string format_PAR_Pelny_naglowek = "X";
        /// <summary>
        /// Language.Str lays out every full-width header and frame line in Naglowek to this
        /// picture, so all of those lines get the same width.
        /// </summary>
        private const string format_linia = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// The Run(bool?) overload writes this backing field directly, which leaves
        /// isDirty_PAR_Pelny_naglowek unset; only the property setter marks it dirty.
        /// </summary>
        public bool field_PAR_Pelny_naglowek;
        public bool isDirty_PAR_Pelny_naglowek;
        [ParentProgram(false, true)]
        public Wydruk parent;
        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

        public virtual string FormatPAR_Pelny_naglowek { get { return format_PAR_Pelny_naglowek; } }
        /// <summary>
        /// The setter marks the flag dirty on every assignment, even when the new value equals the
        /// old one.
        /// </summary>
        public virtual bool PAR_Pelny_naglowek { get { return field_PAR_Pelny_naglowek; } set { field_PAR_Pelny_naglowek = value; isDirty_PAR_Pelny_naglowek = true; } }

        public Pocz_STRONY() { RegisterFields(); }

        public Pocz_STRONY(Wydruk parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // The field stack gets four delegates for the flag: a reader, a setter that marks it
            // dirty, a raw setter that does not, and a probe of the dirty flag.
            reflect.Register("PAR -Pelny naglowek", null, typeof(bool),
                delegate { return PAR_Pelny_naglowek; },
                delegate (object val) { PAR_Pelny_naglowek = (bool)val; },
                delegate (object val) { field_PAR_Pelny_naglowek = (bool)val; },
                delegate { return isDirty_PAR_Pelny_naglowek; });
        }

        public static Pocz_STRONY Provide(Wydruk parentControl) { return new Pocz_STRONY(parentControl); }

        private void Naglowek(bool pelny)
        {
            PlusKaOpis_WYDR p = parent.parent.parent;
            // The stored second header line is used only once the printout's own header has gone
            // out; before that an empty string is formatted into the line instead.
            string linia0 = Language.Str(p.Czy_byl_NAGL_wydruku ? p.v_Linia_nagl_strony.Linia_wydruku : "", format_linia);
            string symbol = Language.Str(p.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");
            string tytul = Language.Str(p.v_TYTUL_WYDRUKU.Linia_wydruku, format_linia);
            string napis = Language.Str(parent.vs_Zaklad.SY_zakladu_Z, "#3P0Z0");
            string nazwa = Language.Str(parent.tableAMSZaklLink143.NaZak, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
            if (pelny)
            {
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_1), new object[] { linia0, symbol, tytul, napis, nazwa, Language.Str(p.v_Ramka_Top.Linia_wydruku, format_linia), Language.Str(p.v_Ramka_Nazwy.Linia_wydruku, format_linia), Language.Str(p.v_Ramka_Srodek.Linia_wydruku, format_linia), Language.Str(p.v_Ramka_Cyferki.Linia_wydruku, format_linia), Language.Str(p.v_Ramka_Bottom.Linia_wydruku, format_linia) }, new object[0], new object[0]);
                // The full header's length is added to the counter rather than assigned, so a new
                // page must reset the counter first, as TaskFinalize does. On the first header the
                // counter keeps its earlier value.
                p.v_NR_Lini = p.v_NR_Lini + p.v_dl_nagl_pelnego;
            }
            else
            {
                // The short header carries three frame lines (top, digits, bottom) instead of
                // five, and advances the counter by v_dl_nagl_krotkieg.
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot__1), new object[] { linia0, symbol, tytul, napis, nazwa, Language.Str(p.v_Ramka_Top.Linia_wydruku, format_linia), Language.Str(p.v_Ramka_Cyferki.Linia_wydruku, format_linia), Language.Str(p.v_Ramka_Bottom.Linia_wydruku, format_linia) }, new object[0], new object[0]);
                p.v_NR_Lini = p.v_NR_Lini + p.v_dl_nagl_krotkieg;
            }
        }

        private void TaskFinalize()
        {
            PlusKaOpis_WYDR p = parent.parent.parent;
            // While no printout header has been written, only the full header goes out; neither
            // the page number nor the line counter is touched on this path.
            if (!p.Czy_byl_NAGL_wydruku)
            {
                Naglowek(true);
            }
            else
            {
                // The page number is incremented before the closing record is appended, so a
                // counter of 3 becomes 4 and 4 is what that record prints.
                p.v_NR_Strony_wydruku = p.v_NR_Strony_wydruku + 1;
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_21), new object[] { Language.Str(p.v_NR_Strony_wydruku, "####"), Language.Str(Language.ToOldChar(12), "X") }, new object[0], new object[0]);
                // The program is fetched again on every page break and kept in the field, so that
                // Terminate, CloseForm and ProcessKeys can reach it afterwards.
                ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
                ProgPlusiNagl_strony_linia_2_PROC.Run(p.P_szerokosc_wydruku, p.v_TYTUL_WYDRUKU.Linia_wydruku, p.v_NR_Strony_wydruku, p.v_Linia_nagl_strony.Linia_wydruku);
                // The program receives width, title, page number and the current second line, and
                // all four are copied back from it. RET_Linia_2 becomes the new second line, which
                // Naglowek then prints as linia0.
                p.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                p.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                p.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                p.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
                // The counter is reset before Naglowek adds the header length, so after a short
                // header it equals v_dl_nagl_krotkieg.
                p.v_NR_Lini = 0;
                // The full header is chosen when either this task's flag or the printout's
                // P_Nagl_na_stron_ setting is true; otherwise the short one is used.
                Naglowek(PAR_Pelny_naglowek || p.P_Nagl_na_stron_.Tak_Nie_P);
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, false, true, false);
            FormStack.Stack.Add(executionControl);
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(bool? ParamPAR_Pelny_naglowek)
        {
            // A null argument keeps the flag's previous value.
            if (ParamPAR_Pelny_naglowek != null) field_PAR_Pelny_naglowek = (bool)ParamPAR_Pelny_naglowek;
            Run();
        }

        public virtual void Terminate()
        {
            // The child program is set only after a page-break call, so after the first-header
            // path of a fresh instance nothing is forwarded.
            if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
        }

        /// <summary>
        /// The child's answer is ignored, and the method always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
