/*
 * Appends one totals block to the shared text output engine, which is reached through
 * parent.parent.IODrukarkaEkranPlik, and the PAR_Ogolem_co code decides which of four layouts it
 * uses. A caller sets the code, usually through Run(string). Run then pushes an ExecutionControl
 * onto FormStack, drives a RowLoadData/RowInitialize loop and removes the control again.
 * RowInitialize collects amounts and text from the parent Wydruk and its ancestors into an object
 * array and passes it, with the layout type, to engine.Append. Each Report_Ogolem_* class is one
 * such layout: Generate places record.Data entries at fixed rows and columns, GetSize gives its
 * row count, and Read parses the same positions back into the parent's fields.
 */
namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W
{
    using KMPRuntime;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    
    public class Ogolem
    {
        /// <summary>
        /// Mask given to Language.ZeroStr for every value stored in PAR_Ogolem_co. The setter uses
        /// this constant directly, while Run(string) goes through the virtual FormatPAR_Ogolem_co,
        /// so a subclass override changes only the Run(string) path.
        /// </summary>
        private const string format_PAR_Ogolem_co = "XX";
        public ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Backing store for PAR_Ogolem_co. The property setter writes it with the dirty flag and
        /// the event. Run(string) and the raw setter registered in RegisterFields write it directly
        /// and skip both.
        /// </summary>
        public string field_PAR_Ogolem_co = Language.ZeroStr("", "XX");
        /// <summary>
        /// Set only by the property setter, and only when the normalized value really changes.
        /// ResetDirty clears it after every RowLoadData call that reaches DataInitialize, and
        /// FieldStack reads it through the IsDirty delegate.
        /// </summary>
        public bool isDirty_PAR_Ogolem_co;
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// The four layout instances are created at the start of Run and set back to null at its
        /// end, so they exist only while Run is executing.
        /// </summary>
        private Report_Ogolem_Syntetyka_szeroki textDataOgolem_Syntetyka_szeroki;
        private Report_Ogolem_StanKoszt_szeroki textDataOgolem_StanKoszt_szeroki;
        private Report_Ogolem_Zaklad_szeroki_7 textDataOgolem_Zaklad_szeroki_7;
        private Report_Ogolem_Wydruk_szeroki_7 textDataOgolem_Wydruk_szeroki_7;
        /// <summary>
        /// Delegate behind eventUpdate_PAR_Ogolem_co; it is null while no handler is attached,
        /// which is why the setter tests it before invoking.
        /// </summary>
        private System.EventHandler updatePAR_Ogolem_coHandler;
        
        /// <summary>
        /// parent stays null with this constructor and must be assigned before Run, because
        /// RowInitialize dereferences parent on every path that appends a record.
        /// </summary>
        public Ogolem()
        {
            this.RegisterFields();
        }
        
        public Ogolem(Wydruk parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        /// <summary>
        /// Virtual so that a subclass can change the mask used by Run(string); the property setter
        /// ignores it and always uses the constant.
        /// </summary>
        public virtual string FormatPAR_Ogolem_co
        {
            get
            {
                return format_PAR_Ogolem_co;
            }
        }
        
        public virtual string PAR_Ogolem_co
        {
            get
            {
                return this.field_PAR_Ogolem_co;
            }
            set
            {
                // Compares the normalized form, so a value that normalizes to the current one
                // changes nothing: the field is not rewritten, the dirty flag is not set and no
                // event fires.
                if ((this.field_PAR_Ogolem_co != Language.ZeroStr(value, format_PAR_Ogolem_co)))
                {
                    this.field_PAR_Ogolem_co = Language.ZeroStr(value, format_PAR_Ogolem_co);
                    this.isDirty_PAR_Ogolem_co = true;
                    if ((this.updatePAR_Ogolem_coHandler != null))
                    {
                        // Handlers receive this instance as sender and a null EventArgs, so they
                        // must read the new value from PAR_Ogolem_co itself.
                        this.updatePAR_Ogolem_coHandler(this, null);
                    }
                }
            }
        }
        
        public event System.EventHandler eventUpdate_PAR_Ogolem_co
        {
            // Synchronized on an instance accessor locks the instance during add and remove, so
            // concurrent subscriptions do not overwrite each other; the setter raises the event
            // without taking that lock.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.updatePAR_Ogolem_coHandler = ((System.EventHandler)(System.Delegate.Combine(this.updatePAR_Ogolem_coHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.updatePAR_Ogolem_coHandler = ((System.EventHandler)(System.Delegate.Remove(this.updatePAR_Ogolem_coHandler, value)));
            }
        }
        
        /// <summary>
        /// Registers PAR_Ogolem_co with the FieldStack under its display name. It supplies a
        /// getter, a setter that goes through the property (normalizing, marking dirty, raising the
        /// event), a second setter that stores the value raw with no normalization, and the dirty
        /// check. Both setters cast to string, so a non-string value throws InvalidCastException,
        /// while null passes through.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            this.reflect.Register(
                        "PAR Ogółem co", 
                        null, 
                        typeof(string), 
                        new KMPRuntime.Lang.FieldStack.GetValue(() => {
                            return this.PAR_Ogolem_co;
                        }), 
                        new KMPRuntime.Lang.FieldStack.SetValue((object val) => {
                            this.PAR_Ogolem_co = ((string)(val));
                        }), 
                        new KMPRuntime.Lang.FieldStack.SetValue((object val) => {
                            this.field_PAR_Ogolem_co = ((string)(val));
                        }), 
                        new KMPRuntime.Lang.FieldStack.IsDirty(() => {
                            return this.isDirty_PAR_Ogolem_co;
                        }));
        }
        
        private void ResetDirty()
        {
            this.isDirty_PAR_Ogolem_co = false;
        }
        
        public static Ogolem Provide(Wydruk parentControl)
        {
            return new Ogolem(parentControl);
        }
        
        /// <summary>
        /// Chooses the layout from PAR_Ogolem_co with four separate if statements rather than
        /// else-ifs. "SY" and "ST" are compared against the stored value as it is; "Z" and "W" are
        /// compared after STrim. For example, the code "SY" appends one
        /// Report_Ogolem_Syntetyka_szeroki record of six values, and a code that matches none of
        /// the tests appends nothing.
        /// </summary>
        private void RowInitialize()
        {
            if (KMPRuntime.Lang.Strings.StrEquals(this.PAR_Ogolem_co, "SY"))
            {
                // The engine belongs to the grandparent, so every block this class appends goes
                // into the same output stream as the rest of the report.
                TextOutputEngine engine = this.parent.parent.IODrukarkaEkranPlik;
                System.Type type = typeof(Report_Ogolem_Syntetyka_szeroki);
                System.Object[] o1 = new System.Object[6];
                // Picks a four-character label from the top-level P_Amortyzacja: "1" gives "SKUP",
                // and any other value, blank included, gives "NKUP".
                o1[0] = Language.Str((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Amortyzacja, "1") ? "SKUP" : "NKUP"), "XXXX");
                o1[1] = Language.Str(this.parent.tableROB_Rozkosz.MPKKlucz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                // All three amounts use the same mask and end up right-aligned on row 1 of the
                // layout, at columns 30, 46 and 62.
                o1[2] = Language.Str(this.parent.v_AmBil_1.S_Kwota, "N#########.##C");
                o1[3] = Language.Str(this.parent.v_AmPod_1.S_Kwota, "N#########.##C");
                o1[4] = Language.Str(this.parent.v_AmNKUP_1.S_Kwota, "N#########.##C");
                // A dash line as long as P_szerokosc_wydruku, placed by Generate across row 2 in a
                // field 158 wide.
                o1[5] = Language.Str(KMPRuntime.Lang.Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                // The array indices must match what Report_Ogolem_Syntetyka_szeroki.Generate reads
                // from record.Data; the two trailing arrays are passed empty.
                engine.Append(type, o1, new System.Object[0], new System.Object[0]);
            }
            
            if (KMPRuntime.Lang.Strings.StrEquals(this.PAR_Ogolem_co, "ST"))
            {
                TextOutputEngine engine1 = this.parent.parent.IODrukarkaEkranPlik;
                System.Type type1 = typeof(Report_Ogolem_StanKoszt_szeroki);
                System.Object[] o2 = new System.Object[5];
                // The "ST" block takes the *_Stan totals plus the shared v_linia_rekord text and
                // prints everything on a single row, with no separator line.
                o2[0] = Language.Str(this.parent.tableROB_Rozkosz.SyStan.Konto_anal_, "#######P0Z0");
                o2[1] = Language.Str(this.parent.v_AmBil_Stan.S_Kwota, "N#########.##C");
                o2[2] = Language.Str(this.parent.v_AmPod_Stan.S_Kwota, "N#########.##C");
                o2[3] = Language.Str(this.parent.v_AmNKUP_Stan.S_Kwota, "N#########.##C");
                o2[4] = Language.Str(this.parent.v_linia_rekord.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                engine1.Append(type1, o2, new System.Object[0], new System.Object[0]);
            }
            
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.PAR_Ogolem_co), "Z"))
            {
                TextOutputEngine engine2 = this.parent.parent.IODrukarkaEkranPlik;
                System.Type type2 = typeof(Report_Ogolem_Zaklad_szeroki_7);
                System.Object[] o3 = new System.Object[6];
                // The "Z" block puts the separator first, on row 0, and the plant totals under it
                // on row 1, the reverse of the "SY" order.
                o3[0] = Language.Str(KMPRuntime.Lang.Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                o3[1] = Language.Str(this.parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0");
                o3[2] = Language.Str(this.parent.v_AmBil_Zakl.S_Kwota, "N#########.##C");
                o3[3] = Language.Str(this.parent.v_AmPod_Zakl.S_Kwota, "N#########.##C");
                o3[4] = Language.Str(this.parent.v_AmNKUP_Zakl.S_Kwota, "N#########.##C");
                o3[5] = Language.Str(this.parent.v_linia_rekord.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                engine2.Append(type2, o3, new System.Object[0], new System.Object[0]);
            }
            
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.PAR_Ogolem_co), "W"))
            {
                TextOutputEngine engine3 = this.parent.parent.IODrukarkaEkranPlik;
                System.Type type3 = typeof(Report_Ogolem_Wydruk_szeroki_7);
                System.Object[] o4 = new System.Object[5];
                // The "W" block has the same shape as "Z" but uses the *_Wydr totals and has no
                // code column.
                o4[0] = Language.Str(KMPRuntime.Lang.Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                o4[1] = Language.Str(this.parent.v_AmBil_Wydr.S_Kwota, "N#########.##C");
                o4[2] = Language.Str(this.parent.v_AmPod_Wydr.S_Kwota, "N#########.##C");
                o4[3] = Language.Str(this.parent.v_AmNKUP_Wydr.S_Kwota, "N#########.##C");
                o4[4] = Language.Str(this.parent.v_linia_rekord.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                engine3.Append(type3, o4, new System.Object[0], new System.Object[0]);
            }
            
        }
        
        /// <summary>
        /// Pushes a fresh ExecutionControl onto FormStack so that it stays there for the whole
        /// loop. Each row is loaded with RowLoadData, printed by RowInitialize and followed by
        /// ApplicationEvents. Terminate runs before the control is removed again.
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.textDataOgolem_Syntetyka_szeroki = new Report_Ogolem_Syntetyka_szeroki(this);
            this.textDataOgolem_StanKoszt_szeroki = new Report_Ogolem_StanKoszt_szeroki(this);
            this.textDataOgolem_Zaklad_szeroki_7 = new Report_Ogolem_Zaklad_szeroki_7(this);
            this.textDataOgolem_Wydruk_szeroki_7 = new Report_Ogolem_Wydruk_szeroki_7(this);
            FormStack.Stack.Add(this.executionControl);
            // The loop stops the first time RowLoadData returns false; RowCount is the row number
            // passed to it and starts at 0.
            for (int RowCount = 0; (this.RowLoadData(RowCount) == true); RowCount = (RowCount + 1))
            {
                this.RowInitialize();
                this.executionControl.ApplicationEvents();
            }
            
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
            // Dropping the layout instances ties their lifetime to this single Run call; the next
            // Run creates new ones.
            this.textDataOgolem_Syntetyka_szeroki = null;
            this.textDataOgolem_StanKoszt_szeroki = null;
            this.textDataOgolem_Zaklad_szeroki_7 = null;
            this.textDataOgolem_Wydruk_szeroki_7 = null;
        }
        
        /// <summary>
        /// Writes the backing field directly, so this call neither sets the dirty flag nor raises
        /// eventUpdate_PAR_Ogolem_co before the printing starts.
        /// </summary>
        public virtual void Run(string ParamPAR_Ogolem_co)
        {
            this.field_PAR_Ogolem_co = Language.ZeroStr(ParamPAR_Ogolem_co, this.FormatPAR_Ogolem_co);
            this.Run();
        }
        
        /// <summary>
        /// Called by Run after the loop while the control is still on FormStack; it is empty here
        /// and meant to be overridden.
        /// </summary>
        public virtual void Terminate()
        {
        }
        
        public virtual void CloseForm()
        {
        }
        
        /// <summary>
        /// Returns false as soon as CurrentDataRow holds anything other than -1, because Exit is
        /// always true. Otherwise it calls DataInitialize, records RowNumber as the current row and
        /// returns that result. With CurrentDataRow at -1 on entry, call 0 returns true and call 1
        /// returns false, so RowInitialize runs once per Run. DisableKeys is set for the duration
        /// of the call and cleared on every return path.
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
            // CurrentDataRow is stored before the result is checked, so even a failed load makes
            // the next call stop the loop.
            this.executionControl.CurrentDataRow = RowNumber;
            if ((FindResult == true))
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            
            this.ResetDirty();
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
        
        /// <summary>
        /// Always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
    
    /// <summary>
    /// Three-row layout for the "SY" code: the label, the four-character label and the key on row
    /// 0, the three amounts right-aligned in 15-wide fields on row 1, and the separator across row
    /// 2.
    /// </summary>
    public class Report_Ogolem_Syntetyka_szeroki : TextOutputForm
    {
        private Ogolem parent;
        
        public Report_Ogolem_Syntetyka_szeroki()
        {
        }
        
        public Report_Ogolem_Syntetyka_szeroki(Ogolem parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            System.Int32[] temp = new System.Int32[2];
            // The second element is the row count, and it must cover the highest row Generate
            // writes: rows 0 to 2 give 3.
            temp[0] = 273;
            temp[1] = 3;
            return temp;
        }
        
        protected override void Generate(OutputRecord record)
        {
            base.TextField(3, 0, 11, 1, "Razem konto");
            base.TextField(15, 0, 4, 1, ((string)(record.Data[0])));
            base.TextField(20, 0, 29, 1, ((string)(record.Data[1])));
            base.TextField(30, 1, 15, 1, ((string)(record.Data[2])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(46, 1, 15, 1, ((string)(record.Data[3])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(62, 1, 15, 1, ((string)(record.Data[4])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(0, 2, 158, 1, ((string)(record.Data[5])));
        }
        
        /// <summary>
        /// Parses the printed text back into the Wydruk's fields at the same positions Generate
        /// wrote, so the two methods must change together. The key goes through Language.ValStr
        /// with the table's own format, and the amounts go through their *_String setters. The
        /// four-character label and the separator are not read back.
        /// </summary>
        public override void Read()
        {
            this.parent.parent.tableROB_Rozkosz.MPKKlucz = Language.ValStr(base.TextRead(20, 0, 29, 1), this.parent.parent.tableROB_Rozkosz.FormatMPKKlucz);
            this.parent.parent.v_AmBil_1.S_Kwota_String = base.TextRead(30, 1, 15, 1);
            this.parent.parent.v_AmPod_1.S_Kwota_String = base.TextRead(46, 1, 15, 1);
            this.parent.parent.v_AmNKUP_1.S_Kwota_String = base.TextRead(62, 1, 15, 1);
        }
    }
    
    /// <summary>
    /// One-row layout for the "ST" code; every value, including the account, is on row 0.
    /// </summary>
    public class Report_Ogolem_StanKoszt_szeroki : TextOutputForm
    {
        private Ogolem parent;
        
        public Report_Ogolem_StanKoszt_szeroki()
        {
        }
        
        public Report_Ogolem_StanKoszt_szeroki(Ogolem parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            System.Int32[] temp = new System.Int32[2];
            temp[0] = 273;
            temp[1] = 1;
            return temp;
        }
        
        protected override void Generate(OutputRecord record)
        {
            base.TextField(3, 0, 16, 1, "Razem stanowisko");
            base.TextField(22, 0, 7, 1, ((string)(record.Data[0])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(30, 0, 15, 1, ((string)(record.Data[1])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(46, 0, 15, 1, ((string)(record.Data[2])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(62, 0, 15, 1, ((string)(record.Data[3])), TextOutputForm.HorizontalAlign.Right);
            // The trailing text starts at column 79 and is 79 wide, so it ends at column 158, the
            // same width as the separator fields in the other layouts.
            base.TextField(79, 0, 79, 1, ((string)(record.Data[4])));
        }
        
        /// <summary>
        /// Mirrors Generate field by field; the account is read back through its *_String setter
        /// rather than through ValStr.
        /// </summary>
        public override void Read()
        {
            this.parent.parent.tableROB_Rozkosz.SyStan.Konto_anal__String = base.TextRead(22, 0, 7, 1);
            this.parent.parent.v_AmBil_Stan.S_Kwota_String = base.TextRead(30, 0, 15, 1);
            this.parent.parent.v_AmPod_Stan.S_Kwota_String = base.TextRead(46, 0, 15, 1);
            this.parent.parent.v_AmNKUP_Stan.S_Kwota_String = base.TextRead(62, 0, 15, 1);
            this.parent.parent.v_linia_rekord.Linia_wydruku = Language.ValStr(base.TextRead(79, 0, 79, 1), this.parent.parent.v_linia_rekord.FormatLinia_wydruku);
        }
    }
    
    /// <summary>
    /// Two-row layout for the "Z" code: the separator on row 0, and the label, code, three amounts
    /// and text on row 1.
    /// </summary>
    public class Report_Ogolem_Zaklad_szeroki_7 : TextOutputForm
    {
        private Ogolem parent;
        
        public Report_Ogolem_Zaklad_szeroki_7()
        {
        }
        
        public Report_Ogolem_Zaklad_szeroki_7(Ogolem parent)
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
            base.TextField(0, 0, 158, 1, ((string)(record.Data[0])));
            base.TextField(7, 1, 12, 1, "Razem zakład");
            base.TextField(21, 1, 3, 1, ((string)(record.Data[1])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(30, 1, 15, 1, ((string)(record.Data[2])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(46, 1, 15, 1, ((string)(record.Data[3])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(62, 1, 15, 1, ((string)(record.Data[4])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(79, 1, 79, 1, ((string)(record.Data[5])));
        }
        
        /// <summary>
        /// Reads only row 1; the separator on row 0 has no field to go back into.
        /// </summary>
        public override void Read()
        {
            this.parent.parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z_String = base.TextRead(21, 1, 3, 1);
            this.parent.parent.v_AmBil_Zakl.S_Kwota_String = base.TextRead(30, 1, 15, 1);
            this.parent.parent.v_AmPod_Zakl.S_Kwota_String = base.TextRead(46, 1, 15, 1);
            this.parent.parent.v_AmNKUP_Zakl.S_Kwota_String = base.TextRead(62, 1, 15, 1);
            this.parent.parent.v_linia_rekord.Linia_wydruku = Language.ValStr(base.TextRead(79, 1, 79, 1), this.parent.parent.v_linia_rekord.FormatLinia_wydruku);
        }
    }
    
    /// <summary>
    /// Two-row layout for the "W" code. It matches the "Z" layout except for a longer label and no
    /// code column.
    /// </summary>
    public class Report_Ogolem_Wydruk_szeroki_7 : TextOutputForm
    {
        private Ogolem parent;
        
        public Report_Ogolem_Wydruk_szeroki_7()
        {
        }
        
        public Report_Ogolem_Wydruk_szeroki_7(Ogolem parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            System.Int32[] temp = new System.Int32[2];
            temp[0] = 273;
            temp[1] = 2;
            return temp;
        }
        
        protected override void Generate(OutputRecord record)
        {
            base.TextField(0, 0, 158, 1, ((string)(record.Data[0])));
            base.TextField(7, 1, 14, 1, "Ogółem wydruk");
            base.TextField(30, 1, 15, 1, ((string)(record.Data[1])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(46, 1, 15, 1, ((string)(record.Data[2])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(62, 1, 15, 1, ((string)(record.Data[3])), TextOutputForm.HorizontalAlign.Right);
            base.TextField(79, 1, 79, 1, ((string)(record.Data[4])));
        }
        
        /// <summary>
        /// Reads only the amounts and the text from row 1; the label and the separator are not
        /// parsed.
        /// </summary>
        public override void Read()
        {
            this.parent.parent.v_AmBil_Wydr.S_Kwota_String = base.TextRead(30, 1, 15, 1);
            this.parent.parent.v_AmPod_Wydr.S_Kwota_String = base.TextRead(46, 1, 15, 1);
            this.parent.parent.v_AmNKUP_Wydr.S_Kwota_String = base.TextRead(62, 1, 15, 1);
            this.parent.parent.v_linia_rekord.Linia_wydruku = Language.ValStr(base.TextRead(79, 1, 79, 1), this.parent.parent.v_linia_rekord.FormatLinia_wydruku);
        }
    }
}
