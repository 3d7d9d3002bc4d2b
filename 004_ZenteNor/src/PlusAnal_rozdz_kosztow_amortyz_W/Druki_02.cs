/*
 * Appends one detail line to the shared text output engine for the current row of the parent
 * Wydruk's ROB_Rozkosz table. Run pushes an ExecutionControl onto FormStack and drives the same
 * RowLoadData/RowInitialize loop as the totals printer. RowInitialize builds a ten-slot array and
 * appends it with the wide record layout. Report_Druk_rekord__Rekordy_szeroki_1 places those
 * values on one row and Read parses them back. Report_Druk_rekord__Rekordy_waski_1 draws a fixed
 * two-row set of column headings, takes no data and reads nothing back.
 */
namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W
{
    using KMPRuntime;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    
    public class Druk_rekord_
    {
        public ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [ParentProgram(false, true)]
        public Wydruk parent;
        private Report_Druk_rekord__Rekordy_szeroki_1 textDataDruk_rekord__Rekordy_szeroki_1;
        private Report_Druk_rekord__Rekordy_waski_1 textDataDruk_rekord__Rekordy_waski_1;
        
        public Druk_rekord_()
        {
            this.RegisterFields();
        }
        
        public Druk_rekord_(Wydruk parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        /// <summary>
        /// Only creates the FieldStack; this class registers no fields, so it has no dirty state to
        /// reset.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
        }
        
        public static Druk_rekord_ Provide(Wydruk parentControl)
        {
            return new Druk_rekord_(parentControl);
        }
        
        private void RowInitialize()
        {
            // The engine belongs to the grandparent, so the detail line goes into the same stream
            // as the totals blocks.
            TextOutputEngine engine = this.parent.parent.IODrukarkaEkranPlik;
            System.Type type = typeof(Report_Druk_rekord__Rekordy_szeroki_1);
            System.Object[] o1 = new System.Object[10];
            o1[0] = Language.Str(this.parent.parent.parent.v_LP, "#####");
            // The conditional binds tighter than nothing around it, so the " " prefix applies only
            // to the else branch. When Tak_Nie_P is true, SySlownik is used as it is; otherwise a
            // space is placed before the formatted KRST. The outer Str then fits either result to
            // the six-wide column.
            o1[3] = Language.Str(((this.parent.tableROB_Rozkosz.WNP.Tak_Nie_P == true) ? this.parent.tableROB_Rozkosz.SyGrWNP.SySlownik : " " + Language.Str(this.parent.tableROB_Rozkosz.KRST.KRST, "###P0Z0")), "XXXXXX");
            // The inventory-number mask is read at run time from WzorNrInw after trimming, while
            // Read parses the field back with NrInw.FormatS_Indeks, a different source.
            o1[4] = Language.Str(this.parent.tableROB_Rozkosz.NrInw.S_Indeks, KMPRuntime.Lang.Strings.STrim(this.parent.parent.parent.tableAMParAmorLink64.WzorNrInw));
            o1[5] = Language.Str(this.parent.tableROB_Rozkosz.NrKol.Numer, "##P0");
            o1[6] = Language.Str(this.parent.tableROB_Rozkosz.AmBil.S_Kwota, "N#########.##C");
            o1[7] = Language.Str(this.parent.tableROB_Rozkosz.AmPod.S_Kwota, "N#########.##C");
            o1[8] = Language.Str(this.parent.tableROB_Rozkosz.AmNKUP.S_Kwota, "N#########.##C");
            // Slots 1 and 2 stay null; Generate reads only slots 0 and 3 to 9, so the indices must
            // stay aligned with it.
            o1[9] = Language.Str(this.parent.v_linia_rekord.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
            engine.Append(type, o1, new System.Object[0], new System.Object[0]);
        }
        
        /// <summary>
        /// Same life cycle as the totals printer: push the control, load and print rows until
        /// RowLoadData returns false, call Terminate, pop the control and drop the two layouts.
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.textDataDruk_rekord__Rekordy_szeroki_1 = new Report_Druk_rekord__Rekordy_szeroki_1(this);
            this.textDataDruk_rekord__Rekordy_waski_1 = new Report_Druk_rekord__Rekordy_waski_1(this);
            FormStack.Stack.Add(this.executionControl);
            for (int RowCount = 0; (this.RowLoadData(RowCount) == true); RowCount = (RowCount + 1))
            {
                this.RowInitialize();
                this.executionControl.ApplicationEvents();
            }
            
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
            this.textDataDruk_rekord__Rekordy_szeroki_1 = null;
            this.textDataDruk_rekord__Rekordy_waski_1 = null;
        }
        
        public virtual void Terminate()
        {
        }
        
        public virtual void CloseForm()
        {
        }
        
        /// <summary>
        /// Once CurrentDataRow is no longer -1 it returns false at once. Otherwise it stores
        /// RowNumber and returns DataInitialize's result, which is always true. Starting from -1,
        /// call 0 prints one line and call 1 ends the loop. Unlike the totals printer, it has no
        /// dirty flags to reset.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool FindResult;
            bool Exit = true;
            if ((this.executionControl.CurrentDataRow != -1))
            {
                if (Exit)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            
            FindResult = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if ((FindResult == true))
            {
                this.executionControl.DisableKeys = false;
                return true;
            }
            
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Ignores RowNumber and always reports success.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
    
    public class Report_Druk_rekord__Rekordy_szeroki_1 : TextOutputForm
    {
        private Druk_rekord_ parent;
        
        public Report_Druk_rekord__Rekordy_szeroki_1()
        {
        }
        
        public Report_Druk_rekord__Rekordy_szeroki_1(Druk_rekord_ parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// A single row: everything Generate writes is on row 0.
        /// </summary>
        protected override int[] GetSize()
        {
            System.Int32[] temp = new System.Int32[2];
            temp[0] = 273;
            temp[1] = 1;
            return temp;
        }
        
        /// <summary>
        /// The record under the page top's columns (Report_Wydruk_Naglowek_STR_pelny_szeroki_12):
        /// L.p., KRŚT/WNP, inventory number, number, the three amounts at 30/46/62 as the totals
        /// print them, and v_linia_rekord (the MPK account and the name) from column 78, inside
        /// the 158-column frame. The event's group and symbol have no column there.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            base.TextField(0, 0, 5, 1, ((string)(record.Data[0])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(6, 0, 6, 1, ((string)(record.Data[3])));
            base.TextField(13, 0, 12, 1, ((string)(record.Data[4])));
            base.TextField(26, 0, 2, 1, ((string)(record.Data[5])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(30, 0, 15, 1, ((string)(record.Data[6])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(46, 0, 15, 1, ((string)(record.Data[7])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(62, 0, 15, 1, ((string)(record.Data[8])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(78, 0, 80, 1, ((string)(record.Data[9])));
        }
        
        /// <summary>
        /// Reverses Generate for every data field except slot 3, the KRŚT/WNP text at column 6,
        /// which is not read back. The L.p. value goes four parent levels up, which is the same
        /// object Druk_rekord_ reads it from.
        /// </summary>
        public override void Read()
        {
            this.parent.parent.parent.parent.v_LP_String = base.TextRead(0, 0, 5, 1);
            this.parent.parent.tableROB_Rozkosz.NrInw.S_Indeks = Language.ValStr(base.TextRead(13, 0, 12, 1), this.parent.parent.tableROB_Rozkosz.NrInw.FormatS_Indeks);
            this.parent.parent.tableROB_Rozkosz.NrKol.Numer_String = base.TextRead(26, 0, 2, 1);
            this.parent.parent.tableROB_Rozkosz.AmBil.S_Kwota_String = base.TextRead(30, 0, 15, 1);
            this.parent.parent.tableROB_Rozkosz.AmPod.S_Kwota_String = base.TextRead(46, 0, 15, 1);
            this.parent.parent.tableROB_Rozkosz.AmNKUP.S_Kwota_String = base.TextRead(62, 0, 15, 1);
            this.parent.parent.v_linia_rekord.Linia_wydruku = Language.ValStr(base.TextRead(78, 0, 80, 1), this.parent.parent.v_linia_rekord.FormatLinia_wydruku);
        }
    }
    
    /// <summary>
    /// Two rows of fixed column headings drawn with literal pipe characters; Generate uses none of
    /// record.Data.
    /// </summary>
    public class Report_Druk_rekord__Rekordy_waski_1 : TextOutputForm
    {
        private Druk_rekord_ parent;
        
        public Report_Druk_rekord__Rekordy_waski_1()
        {
        }
        
        public Report_Druk_rekord__Rekordy_waski_1(Druk_rekord_ parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            System.Int32[] temp = new System.Int32[2];
            temp[0] = 273;
            // Rows 0 and 1 are used, so the count is 2.
            temp[1] = 2;
            return temp;
        }
        
        protected override void Generate(OutputRecord record)
        {
            base.TextField(0, 0, 10, 1, "|L.p.|Gr.|");
            base.TextField(14, 0, 6, 1, "Symbol");
            base.TextField(25, 0, 8, 1, "| KRŚT |");
            base.TextField(38, 0, 2, 1, "Nr");
            base.TextField(45, 0, 5, 1, "|Nr |");
            base.TextField(52, 0, 11, 1, "Amortyzacja");
            base.TextField(65, 0, 1, 1, "|");
            base.TextField(68, 0, 11, 1, "Amortyzacja");
            base.TextField(81, 0, 1, 1, "|");
            base.TextField(84, 0, 11, 1, "Amortyzacja");
            base.TextField(97, 0, 1, 1, "|");
            base.TextField(0, 1, 1, 1, "|");
            base.TextField(5, 1, 14, 1, "|Zd.|zdarzenia");
            base.TextField(25, 1, 25, 1, "| /WNP |inwentarzowy|kol|");
            base.TextField(53, 1, 9, 1, "Bilansowa");
            base.TextField(65, 1, 1, 1, "|");
            base.TextField(69, 1, 9, 1, "Podatkowa");
            base.TextField(81, 1, 1, 1, "|");
            base.TextField(86, 1, 7, 1, "N K U P");
            base.TextField(97, 1, 1, 1, "|");
        }
        
        /// <summary>
        /// Empty because every field in this layout is a literal heading with nothing to parse
        /// back.
        /// </summary>
        public override void Read()
        {
        }
    }
}
