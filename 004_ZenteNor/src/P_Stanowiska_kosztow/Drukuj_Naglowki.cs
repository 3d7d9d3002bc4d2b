/*
 * Defines fixed-layout text sections for a 132-column printout, plus a step run between sections
 * that advances the page. Each Report_Drukuj_* class is given the Drukuj instance. It reports its
 * grid size, uses Generate to place OutputRecord values at fixed columns and rows, and uses Read
 * to copy the text at those same cells back into variables on Drukuj, its parent, or its tables,
 * parsing each value through Language.ValStr with the target's format. Nowa_Strona resets the line
 * counter, increments the page number and passes the shared values through
 * IPlusiNagl_strony_linia_2_PROC. It then appends a Report_Drukuj_Pocz_str_2 section to
 * parent.IOEkrDrukPlik. Generate and Read positions must stay in step, because Read reads back
 * exactly the cells Generate wrote.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Stanowiska_kosztow
{
    //TextOutputForm subclasses that implement report lines.
    public class Report_Drukuj_Naglowki : TextOutputForm
    {
        /// <summary>
        /// Drukuj instance whose fields, and its parent's fields, Read writes into. Only the Drukuj
        /// constructor sets it, and Read dereferences it through parent.parent.
        /// </summary>
        private Drukuj parent;

        /// <summary>
        /// Leaves parent unset. Generate and GetSize do not use it, but Read does.
        /// </summary>
        public Report_Drukuj_Naglowki() : base()
        {
        }

        public Report_Drukuj_Naglowki(Drukuj parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns the section extent as a two-element array: 132 columns by 4 rows, matching the
        /// four full-width rows Generate fills.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] { 132, 4 };
        }

        /// <summary>
        /// Writes record.Data[0] to [3] to rows 0 to 3, each across all 132 columns. Each element
        /// must be a String or null, or the cast throws.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 132, 1, (String)record.Data[0]);
            TextField(0, 1, 132, 1, (String)record.Data[1]);
            TextField(0, 2, 132, 1, (String)record.Data[2]);
            TextField(0, 3, 132, 1, (String)record.Data[3]);
        }

        //Read fields and convert them to OLD records.
        public override void Read()
        {
            // Each row goes back to v_N1 to v_N4 in the order Generate wrote them, each parsed
            // with its own format.
            parent.parent.v_N1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 132, 1), parent.parent.v_N1.FormatLinia_wydruku);
            parent.parent.v_N2.Linia_wydruku = Language.ValStr(TextRead(0, 1, 132, 1), parent.parent.v_N2.FormatLinia_wydruku);
            parent.parent.v_N3.Linia_wydruku = Language.ValStr(TextRead(0, 2, 132, 1), parent.parent.v_N3.FormatLinia_wydruku);
            parent.parent.v_N4.Linia_wydruku = Language.ValStr(TextRead(0, 3, 132, 1), parent.parent.v_N4.FormatLinia_wydruku);
        }
    }

    
    /// <summary>
    /// Single full-width row, read back into v_N5.
    /// </summary>
    public class Report_Drukuj_Naglowek_5 : TextOutputForm
    {
        private Drukuj parent;

        public Report_Drukuj_Naglowek_5() : base()
        {
        }

        public Report_Drukuj_Naglowek_5(Drukuj parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 132, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 132, 1, (String)record.Data[0]);
        }

        //Read fields and convert them to OLD records.
        public override void Read()
        {
            parent.parent.v_N5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 132, 1), parent.parent.v_N5.FormatLinia_wydruku);
        }
    }

    
    /// <summary>
    /// Same one-row layout as Report_Drukuj_Naglowek_5, but bound to v_N6.
    /// </summary>
    public class Report_Drukuj_Naglowek_6 : TextOutputForm
    {
        private Drukuj parent;

        public Report_Drukuj_Naglowek_6() : base()
        {
        }

        public Report_Drukuj_Naglowek_6(Drukuj parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 132, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 132, 1, (String)record.Data[0]);
        }

        //Read fields and convert them to OLD records.
        public override void Read()
        {
            parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 132, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }

    
    /// <summary>
    /// Section with two title lines and a symbol/operator row taken from the record, followed by a
    /// fixed column-heading frame.
    /// </summary>
    public class Report_Drukuj_Pocz_str_1 : TextOutputForm
    {
        private Drukuj parent;

        public Report_Drukuj_Pocz_str_1() : base()
        {
        }

        public Report_Drukuj_Pocz_str_1(Drukuj parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // 9 rows: row 0 stays blank, rows 1 to 3 carry data and rows 4 to 8 are literal frame
            // text.
            return new int[] { 132, 9 };
        }

        protected override void Generate(OutputRecord record)
        {
            // Data[0] and Data[1] fill rows 1 and 2 at full width. On row 3, Data[2] takes 10
            // columns at column 0 and Data[3] takes 60 columns at column 19.
            TextField(0, 1, 132, 1, (String)record.Data[0]);
            TextField(0, 2, 132, 1, (String)record.Data[1]);
            TextField(0, 3, 10, 1, (String)record.Data[2]);
            TextField(19, 3, 60, 1, (String)record.Data[3]);
            // Everything from here is literal. The frame is 79 columns wide, with bars at columns
            // 0, 5, 16, 48 and 78, which fall in the gaps between the fields of
            // Report_Drukuj_Linia.
            TextField(0, 4, 79, 1, "|----|----------|-------------------------------|-----------------------------|");
            TextField(0, 5, 17, 1, "|L.p.|Stanowisko|");
            TextField(29, 5, 5, 1, "Nazwa");
            TextField(48, 5, 1, 1, "|");
            TextField(61, 5, 5, 1, "Adres");
            TextField(78, 5, 1, 1, "|");
            TextField(0, 6, 79, 1, "|-----------------------------------------------------------------------------|");
            TextField(0, 7, 3, 1, "| 1");
            TextField(5, 7, 1, 1, "|");
            TextField(10, 7, 1, 1, "2");
            TextField(16, 7, 1, 1, "|");
            TextField(31, 7, 1, 1, "3");
            TextField(48, 7, 1, 1, "|");
            TextField(63, 7, 1, 1, "4");
            TextField(78, 7, 1, 1, "|");
            TextField(0, 8, 79, 1, "|----|----------|-------------------------------|-----------------------------|");
        }

        //Read fields and convert them to OLD records.
        public override void Read()
        {
            // Only the four data fields are read back; the literal frame rows have nothing to
            // restore.
            parent.parent.v_tytul.Linia_wydruku = Language.ValStr(TextRead(0, 1, 132, 1), parent.parent.v_tytul.FormatLinia_wydruku);
            parent.parent.v_tytul_2.Linia_wydruku = Language.ValStr(TextRead(0, 2, 132, 1), parent.parent.v_tytul_2.FormatLinia_wydruku);
            parent.parent.v_Sumbol_wydr = Language.ValStr(TextRead(0, 3, 10, 1), parent.parent.Formatv_Sumbol_wydr);
            parent.parent.v_operator = Language.ValStr(TextRead(19, 3, 60, 1), parent.parent.Formatv_operator);
        }
    }

    
    /// <summary>
    /// Section appended by Nowa_Strona each time it increments the page number.
    /// </summary>
    public class Report_Drukuj_Pocz_str_2 : TextOutputForm
    {
        private Drukuj parent;

        public Report_Drukuj_Pocz_str_2() : base()
        {
        }

        public Report_Drukuj_Pocz_str_2(Drukuj parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // 6 rows, the same value Nowa_Strona stores in v_nr_linii just before appending this
            // section.
            return new int[] { 132, 6 };
        }

        protected override void Generate(OutputRecord record)
        {
            // Row 0 holds the literal label. Data[0] is right-aligned in three columns at column
            // 9, and Data[1] takes the single column after it. Nowa_Strona passes the page number
            // and a one-character value here.
            TextField(0, 0, 8, 1, "c.d. str");
            TextField(9, 0, 3, 1, (String)record.Data[0], TextOutputForm.HorizontalAlign.RIGHT);
            TextField(12, 0, 1, 1, (String)record.Data[1]);
            // Data[2] takes 17 columns at column 61 on row 1, and Data[3] fills row 2 at full
            // width.
            TextField(61, 1, 17, 1, (String)record.Data[2]);
            TextField(0, 2, 132, 1, (String)record.Data[3]);
            // Rows 3 to 5 repeat the numbered column row and frame lines of
            // Report_Drukuj_Pocz_str_1, without the name row.
            TextField(0, 3, 79, 1, "|----|----------|-------------------------------|-----------------------------|");
            TextField(0, 4, 3, 1, "| 1");
            TextField(5, 4, 1, 1, "|");
            TextField(10, 4, 1, 1, "2");
            TextField(16, 4, 1, 1, "|");
            TextField(31, 4, 1, 1, "3");
            TextField(48, 4, 1, 1, "|");
            TextField(63, 4, 1, 1, "4");
            TextField(78, 4, 1, 1, "|");
            TextField(0, 5, 79, 1, "|----|----------|-------------------------------|-----------------------------|");
        }

        //Read fields and convert them to OLD records.
        public override void Read()
        {
            // The page number comes back as raw text through the _String property, without ValStr.
            // The one-character field at column 12 is not read back.
            parent.parent.v_nr_strony_String = TextRead(9, 0, 3, 1);
            parent.parent.v_czasdata.CzasData_wydruk = Language.ValStr(TextRead(61, 1, 17, 1), parent.parent.v_czasdata.FormatCzasData_wydruk);
            parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 2, 132, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }

    
    /// <summary>
    /// Single-row section whose fields are read back into tableAMStanKosz. Its columns sit between
    /// the frame bars of the sections above.
    /// </summary>
    public class Report_Drukuj_Linia : TextOutputForm
    {
        private Drukuj parent;

        public Report_Drukuj_Linia() : base()
        {
        }

        public Report_Drukuj_Linia(Drukuj parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 132, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            // Data[0] (columns 1 to 4) and Data[1] (columns 8 to 14) are right-aligned. Data[2]
            // and Data[3] take 30 columns each, starting at 18 and 49.
            TextField(1, 0, 4, 1, (String)record.Data[0], TextOutputForm.HorizontalAlign.RIGHT);
            TextField(8, 0, 7, 1, (String)record.Data[1], TextOutputForm.HorizontalAlign.RIGHT);
            TextField(18, 0, 30, 1, (String)record.Data[2]);
            TextField(49, 0, 30, 1, (String)record.Data[3]);
        }

        //Read fields and convert them to OLD records.
        public override void Read()
        {
            // Data[0] is not read back. SyStan returns as raw text into SyStan_String, while the
            // two 30-column texts are parsed with their formats.
            parent.tableAMStanKosz.SyStan_String = TextRead(8, 0, 7, 1);
            parent.tableAMStanKosz.NaStan = Language.ValStr(TextRead(18, 0, 30, 1), parent.tableAMStanKosz.FormatNaStan);
            parent.tableAMStanKosz.AdStan = Language.ValStr(TextRead(49, 0, 30, 1), parent.tableAMStanKosz.FormatAdStan);
        }
    }

    
    /// <summary>
    /// One 70-column text field at column 10, read back into Opis1.
    /// </summary>
    public class Report_Drukuj_Opis_1 : TextOutputForm
    {
        private Drukuj parent;

        public Report_Drukuj_Opis_1() : base()
        {
        }

        public Report_Drukuj_Opis_1(Drukuj parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 132, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(10, 0, 70, 1, (String)record.Data[0]);
        }

        //Read fields and convert them to OLD records.
        public override void Read()
        {
            parent.tableAMStanKosz.Opis1 = Language.ValStr(TextRead(10, 0, 70, 1), parent.tableAMStanKosz.FormatOpis1);
        }
    }

    
    /// <summary>
    /// Same layout as Report_Drukuj_Opis_1, bound to Opis2.
    /// </summary>
    public class Report_Drukuj_Opis_2 : TextOutputForm
    {
        private Drukuj parent;

        public Report_Drukuj_Opis_2() : base()
        {
        }

        public Report_Drukuj_Opis_2(Drukuj parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 132, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(10, 0, 70, 1, (String)record.Data[0]);
        }

        //Read fields and convert them to OLD records.
        public override void Read()
        {
            parent.tableAMStanKosz.Opis2 = Language.ValStr(TextRead(10, 0, 70, 1), parent.tableAMStanKosz.FormatOpis2);
        }
    }

    
    /// <summary>
    /// Same layout as Report_Drukuj_Opis_1, bound to Opis3.
    /// </summary>
    public class Report_Drukuj_Opis_3 : TextOutputForm
    {
        private Drukuj parent;

        public Report_Drukuj_Opis_3() : base()
        {
        }

        public Report_Drukuj_Opis_3(Drukuj parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 132, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(10, 0, 70, 1, (String)record.Data[0]);
        }

        //Read fields and convert them to OLD records.
        public override void Read()
        {
            parent.tableAMStanKosz.Opis3 = Language.ValStr(TextRead(10, 0, 70, 1), parent.tableAMStanKosz.FormatOpis3);
        }
    }

    
    /// <summary>
    /// Three-row boxed block: one data row between two frame lines.
    /// </summary>
    public class Report_Drukuj_Zaklad : TextOutputForm
    {
        private Drukuj parent;

        public Report_Drukuj_Zaklad() : base()
        {
        }

        public Report_Drukuj_Zaklad(Drukuj parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 132, 3 };
        }

        protected override void Generate(OutputRecord record)
        {
            // This frame is 80 columns wide, one more than the frames in the Pocz_str sections, so
            // the closing bar sits at column 79.
            TextField(0, 0, 80, 1, "|------------------------------------------------------------------------------|");
            TextField(0, 1, 1, 1, "|");
            TextField(3, 1, 6, 1, "Zakład");
            // Data[0] is right-aligned in three columns at column 10. Data[1] and Data[2] take 30
            // columns each, at 16 and 47.
            TextField(10, 1, 3, 1, (String)record.Data[0], TextOutputForm.HorizontalAlign.RIGHT);
            TextField(16, 1, 30, 1, (String)record.Data[1]);
            TextField(47, 1, 30, 1, (String)record.Data[2]);
            TextField(79, 1, 1, 1, "|");
            TextField(0, 2, 80, 1, "|------------------------------------------------------------------------------|");
        }

        //Read fields and convert them to OLD records.
        public override void Read()
        {
            // The first field goes to tableAMStanKosz as raw text, and the other two go to
            // tableAMSZaklLink9, so one Read updates two tables.
            parent.tableAMStanKosz.SyZak_String = TextRead(10, 1, 3, 1);
            parent.tableAMSZaklLink9.NaZak = Language.ValStr(TextRead(16, 1, 30, 1), parent.tableAMSZaklLink9.FormatNaZak);
            parent.tableAMSZaklLink9.AdZakUlica = Language.ValStr(TextRead(47, 1, 30, 1), parent.tableAMSZaklLink9.FormatAdZakUlica);
        }
    }

    
    /// <summary>
    /// Two full-width rows taken from the record.
    /// </summary>
    public class Report_Drukuj_Koniec : TextOutputForm
    {
        private Drukuj parent;

        public Report_Drukuj_Koniec() : base()
        {
        }

        public Report_Drukuj_Koniec(Drukuj parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 132, 2 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 132, 1, (String)record.Data[0]);
            TextField(0, 1, 132, 1, (String)record.Data[1]);
        }

        //Read fields and convert them to OLD records.
        public override void Read()
        {
            // Only row 1 is read back, into v_N6; row 0 is written but not restored.
            parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 1, 132, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }

    
    /// <summary>
    /// One literal line with no record data, so its Read has nothing to restore.
    /// </summary>
    public class Report_Drukuj_Przerwany : TextOutputForm
    {
        private Drukuj parent;

        public Report_Drukuj_Przerwany() : base()
        {
        }

        public Report_Drukuj_Przerwany(Drukuj parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 132, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 24, 1, "!!! Wydruk przerwano !!!");
        }

        //Read fields and convert them to OLD records.
        public override void Read()
        {
        }
    }

    
    //Perform action (anonimous procedure).
    public class Nowa_Strona
    {
        //Variables
        public ExecutionControl executionControl;

        //Reflection of local fields
        public FieldStack reflect;

        //Reference to parent control
        [ParentProgram(false, true)]
        public ZenteNor.P_Stanowiska_kosztow.Drukuj parent;

        //References to other programs
        public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

        /// <summary>
        /// Leaves parent unset. RowInitialize reaches through parent and parent.parent, so parent
        /// must be assigned before Run.
        /// </summary>
        public Nowa_Strona()
        {
            //Register local fields
            RegisterFields();
        }

        /// <summary>
        /// Keeps the Drukuj reference and registers fields as the parameterless constructor does,
        /// so reflect is set after either constructor.
        /// </summary>
        public Nowa_Strona(ZenteNor.P_Stanowiska_kosztow.Drukuj parentControl)
        {
            this.parent = parentControl;

            //Register local fields
            RegisterFields();
        }

        //Register local fields
        private void RegisterFields()
        {
            // Both constructors call this, so reflect is always assigned once construction
            // finishes.
            this.reflect = new FieldStack(this, false);
        }

        //Create form
        public static Nowa_Strona Provide(ZenteNor.P_Stanowiska_kosztow.Drukuj parentControl)
        {
            // Factory used instead of the constructor. It builds a new instance on every call and
            // caches nothing.
            return new Nowa_Strona(parentControl);
        }

        //Program code
        private void RowInitialize()
        {
            // Sets the line counter to 6, the row count of the Report_Drukuj_Pocz_str_2 section
            // appended at the end of this method.
            parent.parent.v_nr_linii = 6;
            // The page number is incremented before the procedure runs, so both it and the
            // appended section see the new value. For example, 3 becomes 4 and appears
            // right-aligned in columns 9 to 11 after the literal label.
            parent.parent.v_nr_strony = parent.parent.v_nr_strony + 1;
            // A fresh procedure instance is fetched on every call and replaces any earlier one in
            // the field. Terminate, CloseForm and ProcessKeys act only on the latest.
            ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
            // Inputs are the print width, the title line, the page number and the current v_N6
            // line.
            ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.v_szer_wydruku, parent.parent.v_tytul.Linia_wydruku, parent.parent.v_nr_strony, parent.parent.v_N6.Linia_wydruku);
            // Copies the procedure's outputs back over the same four values. v_N6 has to be
            // refreshed here, before the Append below, because the appended section prints it on
            // row 2.
            parent.parent.v_szer_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
            parent.parent.v_tytul.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
            parent.parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
            parent.parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
            // Values are pre-formatted to the widths of the Report_Drukuj_Pocz_str_2 fields: page
            // number to "###", character code 12 to one column, time/date to 17 and v_N6 to 132.
            // The two trailing arrays are passed empty.
            parent.IOEkrDrukPlik.Append(typeof(ZenteNor.P_Stanowiska_kosztow.Report_Drukuj_Pocz_str_2), new Object[] { Language.Str(parent.parent.v_nr_strony, "###"), Language.Str(Language.ToOldChar(12), "X"), Language.Str(parent.parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new Object[] {  }, new Object[] {  });
        }

        //ROW LEVEL CODE
        public virtual void Run()
        {
            // Control record for this run. It stays on FormStack for the whole loop and is removed
            // only after Terminate.
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            // RowLoadData decides how often the body runs; if CurrentDataRow is -1 on entry, the
            // body runs exactly once.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // Lets the runtime handle pending application events after each row is
                // initialized.
                executionControl.ApplicationEvents();
            }
            // Terminate runs before the FormStack removal, so the procedure ends while this
            // control is still on the stack.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        /// <summary>
        /// Ends the procedure only if RowInitialize has fetched one; before that the field is null
        /// and nothing happens.
        /// </summary>
        public virtual void Terminate()
        {
            //End subordinate programs
            if (this.ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                this.ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }
        }

        /// <summary>
        /// Same null guard as Terminate, forwarding CloseForm instead.
        /// </summary>
        public virtual void CloseForm()
        {
            if (this.ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                this.ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }
        }

        //Try to read and initialize one row; true - row is read and initialized, false - nothing is read and initialized
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while a row loads and are re-enabled on every return path.
            this.executionControl.DisableKeys = true;
            // Any value other than -1 means a row was already loaded, so no more rows are
            // produced. For example, the first call sees -1, DataInitialize returns true,
            // CurrentDataRow becomes 0 and true is returned. The second call sees 0 and returns
            // false, which ends Run's loop.
            if (executionControl.CurrentDataRow != -1)
            {
                this.executionControl.DisableKeys = false;
                return false;
            }
            Boolean found = this.DataInitialize(RowNumber);
            // The row number is stored whether or not data was found, so a failed load also stops
            // any later loads.
            this.executionControl.CurrentDataRow = RowNumber;
            if (found)
            {
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Reads no data and always returns true, so the CurrentDataRow check alone limits the
        /// number of rows.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        //PROCESSING OF KEYBOARD AND MOUSE EVENTS
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Forwards key handling to the procedure when one exists. Its result is ignored, and
            // this method always returns false.
            if (this.ProgPlusiNagl_strony_linia_2_PROC != null)
            {
                this.ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
