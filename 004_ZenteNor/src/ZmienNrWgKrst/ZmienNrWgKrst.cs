/*
 * Looks up the DKon2018 row whose KRSTNew1 equals PAR_KRST and, when that row exists with KRSTOld
 * different from KRSTNew1, runs ZmienNrWgKRST_1 to rewrite RET_NrInw. Run attaches a change
 * handler to PAR_KRST, pushes an ExecutionControl onto FormStack and builds the table source in
 * InitDatabase. It then loops through RowLoadData, RowInitialize and the mode-dependent Update.
 * DataInitialize and LoadTableRow4tableDKon2018 perform the same lookup: each fills
 * tableDKon2018Link4 and sets vJestWKonwersja to whether a row matched, and RowInitialize decides
 * from those values. Terminate ends the child task and detaches the handler.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using System.Collections.Generic;
using KMPRuntime.Database;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.ZmienNrWgKrst
{
    public class ZmienNrWgKrst:IZmienNrWgKrst {
        public int field_PAR_KRST;
        private const string format_PAR_KRST = "###";
        public bool isDirty_PAR_KRST;

        public string field_RET_NrInw = Language.ZeroStr("", format_RET_NrInw);
        private const string format_RET_NrInw = "XXXXXXXXXX";
        public bool isDirty_RET_NrInw;

        public ExecutionControl executionControl;
        public FieldStack reflect;

        public event EventHandler eventUpdate_PAR_KRST;
        public event EventHandler eventUpdate_RET_NrInw;

        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Holds the columns of the row last read, or zeros when nothing matched; it is registered
        /// in the field stack and written back by Update in Run's loop.
        /// </summary>
        public TableDKon2018 tableDKon2018Link4 = new TableDKon2018();
        /// <summary>
        /// Null until InitDatabase sets it in Run; both lookups skip all querying while it is null.
        /// </summary>
        private DataEngine DataSource4tableDKon2018;
        /// <summary>
        /// Created in RowInitialize only when a conversion applies, and null otherwise.
        /// </summary>
        public ZmienNrWgKRST_1 TaskZmienNrWgKRST_1;
        /// <summary>
        /// True when the last lookup found a matching row, false when it did not.
        /// </summary>
        private DataTak_Nie_P data_vJestWKonwersja = new DataTak_Nie_P();

        public ZmienNrWgKrst() {
            RegisterFields ();
        }

        public ZmienNrWgKrst(object parentControl) {
            parent = parentControl;
            RegisterFields ();
        }

        public virtual string FormatPAR_KRST {
            get { return format_PAR_KRST; }
        }

        public virtual int PAR_KRST {
            get { return field_PAR_KRST; }
            set
            {
                if (field_PAR_KRST != value)
                {
                    field_PAR_KRST = value;
                    isDirty_PAR_KRST = true;
                    if (eventUpdate_PAR_KRST != null) eventUpdate_PAR_KRST(this, null);
                }
            }
        }

        public virtual string PAR_KRST_String {
            get { return Language.Str(PAR_KRST, format_PAR_KRST); }
            set { PAR_KRST = Language.ValInt(value, format_PAR_KRST); }
        }

        public virtual string FormatRET_NrInw {
            get { return format_RET_NrInw; }
        }

        public virtual string RET_NrInw {
            get { return field_RET_NrInw; }
            set
            {
                if (field_RET_NrInw != Language.ZeroStr(value, format_RET_NrInw))
                {
                    field_RET_NrInw = Language.ZeroStr(value, format_RET_NrInw);
                    isDirty_RET_NrInw = true;
                    if (eventUpdate_RET_NrInw != null) eventUpdate_RET_NrInw(this, null);
                }
            }
        }

        public virtual DataTak_Nie_P vJestWKonwersja { get { return data_vJestWKonwersja; } }

        /// <summary>
        /// Runs on each change to PAR_KRST made through its property while the handler is attached,
        /// so the table row follows the new code at once.
        /// </summary>
        private void Update_PAR_KRST(object sender, EventArgs e) {
            LoadTableRow4tableDKon2018();
        }

        private void LoadTableRow4tableDKon2018()
        {if (DataSource4tableDKon2018 != null)
            {object query_TableDKon2018_KRSTNew1;
                // Prepare WHERE condition
                query_TableDKon2018_KRSTNew1 = tableDKon2018Link4.PrepareKRSTNew1((decimal)(PAR_KRST));
                // KRSTNew1Min and KRSTNew1Max both receive PAR_KRST as a decimal; the filter from
                // InitDatabase references @KRSTNew1Min, so the rows returned have KRSTNew1 equal
                // to PAR_KRST.
                DataSource4tableDKon2018.AddQuery("KRSTNew1Min", query_TableDKon2018_KRSTNew1);
                query_TableDKon2018_KRSTNew1 = tableDKon2018Link4.PrepareKRSTNew1((decimal)(PAR_KRST));
                DataSource4tableDKon2018.AddQuery("KRSTNew1Max", query_TableDKon2018_KRSTNew1);
                // Re-runs the source with the new parameters before HasRow(0) is checked.
                DataSource4tableDKon2018.ReinitSource();
            }

            if (DataSource4tableDKon2018 != null) {
                // Only row 0 is read, so when several rows share KRSTNew1 the key order set in
                // InitDatabase picks the row used.
                if (DataSource4tableDKon2018.HasRow(0)) {
                    System.Data.DataRowView rowObject;
                    rowObject = DataSource4tableDKon2018.ReadRow(0);
                    tableDKon2018Link4.ReadIdentity(rowObject);
                    tableDKon2018Link4.ReadKRSTOld(rowObject);
                    tableDKon2018Link4.ReadKRSTNew1(rowObject);
                    tableDKon2018Link4.ReadKRSTNew2(rowObject);
                    tableDKon2018Link4.ReadKRSTNew3(rowObject);
                    tableDKon2018Link4.ReadKRSTNew4(rowObject);
                    vJestWKonwersja.Tak_Nie_P = true;
                } else {
                    // With no match, the identity and all five columns are zeroed so the previous
                    // row's values do not linger; for example, PAR_KRST = 7 with no KRSTNew1 of 7
                    // gives KRSTOld = KRSTNew1 = 0 and the flag false.
                    tableDKon2018Link4.ResetIdentity();
                    tableDKon2018Link4.KRSTOld = 0;
                    tableDKon2018Link4.KRSTNew1 = 0;
                    tableDKon2018Link4.KRSTNew2 = 0;
                    tableDKon2018Link4.KRSTNew3 = 0;
                    tableDKon2018Link4.KRSTNew4 = 0;
                    vJestWKonwersja.Tak_Nie_P = false;
                }
            }
        }
        private void RegisterUpdateHandlers() {
            eventUpdate_PAR_KRST += new EventHandler(Update_PAR_KRST);
        }

        private void UnregisterUpdateHandlers() {
            eventUpdate_PAR_KRST -= new EventHandler(Update_PAR_KRST);
        }

        private void RegisterFields() {
            reflect = new FieldStack(this, true);
            reflect.Register("PAR KRST", null, typeof(int),
            () => { return PAR_KRST; },
            (object val) => { PAR_KRST = (int)val; },
            (object val) => { field_PAR_KRST = (int)val; },
            () => { return isDirty_PAR_KRST; } );
            reflect.Register("RET NrInw", null, typeof(string),
            () => { return RET_NrInw; },
            (object val) => { RET_NrInw = (string)val; },
            (object val) => { field_RET_NrInw = (string)val; },
            () => { return isDirty_RET_NrInw; } );
            // Besides the two parameters, the flag and the five table columns are exposed through
            // the same field stack.
            vJestWKonwersja.Register(reflect, "vJestWKonwersja");
            tableDKon2018Link4.RegisterKRSTOld(reflect);
            tableDKon2018Link4.RegisterKRSTNew1(reflect);
            tableDKon2018Link4.RegisterKRSTNew2(reflect);
            tableDKon2018Link4.RegisterKRSTNew3(reflect);
            tableDKon2018Link4.RegisterKRSTNew4(reflect);
        }

        private void ResetDirty()
        {isDirty_PAR_KRST = false;
            isDirty_RET_NrInw = false;
            vJestWKonwersja.isDirty_Tak_Nie_P = false;
            // Also clears the flag's and the table row's dirty state, so each row starts with
            // nothing marked as changed.
            tableDKon2018Link4.ResetDirty();

        }

        public static ZmienNrWgKrst Provide(object parentControl) {
            return new ZmienNrWgKrst(parentControl);
        }

        /// <summary>
        /// Renumbers only for a found row whose KRSTOld differs from KRSTNew1. A row with KRSTOld 5
        /// and KRSTNew1 12 (PAR_KRST 12) runs the child, while a row with both values at 12, or no
        /// row at all (both 0, flag false), leaves RET_NrInw unchanged.
        /// </summary>
        private void RowInitialize()
        {if (vJestWKonwersja.Tak_Nie_P && tableDKon2018Link4.KRSTOld != tableDKon2018Link4.KRSTNew1)
            {TaskZmienNrWgKRST_1 = ZmienNrWgKRST_1.Provide(this);
                TaskZmienNrWgKRST_1.Run(PAR_KRST, RET_NrInw);
                // Both values are copied back through the properties, so the update event, and
                // with it a new lookup, fires only if the child's PAR_KRST differs from this one.
                PAR_KRST = TaskZmienNrWgKRST_1.PAR_KRST;
                RET_NrInw = TaskZmienNrWgKRST_1.RET_NrInw;

            }
        }

        private void InitDatabase()
        {tableDKon2018Link4.SetFields("KRSTOld,KRSTNew1,KRSTNew2,KRSTNew3,KRSTNew4");
            tableDKon2018Link4.CreateTable();
            // The equality filter on @KRSTNew1Min and the order by key 1 are set before GetSource,
            // and the queries added in DataInitialize fill that parameter.
            tableDKon2018Link4.SetWhereFilter("(KRSTNew1 = @KRSTNew1Min)");
            tableDKon2018Link4.SetOrder(tableDKon2018Link4.GetKey(1, true));
            DataSource4tableDKon2018 = tableDKon2018Link4.GetSource();

        }

        public virtual void Run() {
            executionControl = new ExecutionControl('M',  true,  true,  true,  true);
            // DataInitialize detaches and reattaches this handler around its own lookup.
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            int RowNumber = 0;
            // Given RowLoadData's checks, this body runs at most once: the first pass sets
            // CurrentDataRow to 0, and the next call returns false.
            while (RowLoadData(RowNumber)) {
                RowNumber = RowNumber + 1;
                RowInitialize();
                // Update on the table row runs whenever the execution control reports create,
                // update or delete mode.
                if (executionControl.IsCreateMode) tableDKon2018Link4.Update();
                if (executionControl.IsUpdateMode) tableDKon2018Link4.Update();
                if (executionControl.IsDeleteMode) tableDKon2018Link4.Update();
                executionControl.ApplicationEvents();
            }

            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// A null PAR_KRST keeps the current value; the backing fields are written directly, so no
        /// event or lookup happens before DataInitialize.
        /// </summary>
        public virtual void Run(int? ParamPAR_KRST, string ParamRET_NrInw) {
            if (ParamPAR_KRST != null) field_PAR_KRST = ParamPAR_KRST.Value;
            field_RET_NrInw = Language.ZeroStr(ParamRET_NrInw, FormatRET_NrInw);
            Run();
        }

        public virtual void Terminate()
        {if (TaskZmienNrWgKRST_1 != null) TaskZmienNrWgKRST_1.Terminate();
            // Detaches the PAR_KRST handler, so later property changes no longer query the table.
            UnregisterUpdateHandlers();

        }

        public virtual void CloseForm()
        {if (TaskZmienNrWgKRST_1 != null) TaskZmienNrWgKRST_1.CloseForm();

        }

        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool procEscape = true;
            procEscape = procEscape || Keyboard.PoolEscKey();
            // procEscape is true here, since the || short-circuits and PoolEscKey is not called,
            // so any call made after CurrentDataRow has left -1 ends the loop.
            if (executionControl.CurrentDataRow != -1 && procEscape) {
                executionControl.DisableKeys = false;
                return false;
            }
            bool RowReturn = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (RowReturn) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber) {
            // The handler is off for the duration of the load and back on before returning; the
            // method always returns true, so it never reports an end of data.
            UnregisterUpdateHandlers();
            tableDKon2018Link4.ResetIdentity();
            if (DataSource4tableDKon2018 != null) {
object query_TableDKon2018_KRSTNew1;
                // Prepare WHERE condition
                query_TableDKon2018_KRSTNew1 = tableDKon2018Link4.PrepareKRSTNew1((decimal)(PAR_KRST));
                DataSource4tableDKon2018.AddQuery("KRSTNew1Min", query_TableDKon2018_KRSTNew1);
                query_TableDKon2018_KRSTNew1 = tableDKon2018Link4.PrepareKRSTNew1((decimal)(PAR_KRST));
                DataSource4tableDKon2018.AddQuery("KRSTNew1Max", query_TableDKon2018_KRSTNew1);
                DataSource4tableDKon2018.ReinitSource();
            }

            if (DataSource4tableDKon2018 != null) {
                if (DataSource4tableDKon2018.HasRow(0)) {
                    System.Data.DataRowView rowObject;
                    rowObject = DataSource4tableDKon2018.ReadRow(0);
                    tableDKon2018Link4.ReadIdentity(rowObject);
                    tableDKon2018Link4.ReadKRSTOld(rowObject);
                    tableDKon2018Link4.ReadKRSTNew1(rowObject);
                    tableDKon2018Link4.ReadKRSTNew2(rowObject);
                    tableDKon2018Link4.ReadKRSTNew3(rowObject);
                    tableDKon2018Link4.ReadKRSTNew4(rowObject);
                    vJestWKonwersja.Tak_Nie_P = true;
                } else {
                    tableDKon2018Link4.ResetIdentity();
                    tableDKon2018Link4.KRSTOld = 0;
                    tableDKon2018Link4.KRSTNew1 = 0;
                    tableDKon2018Link4.KRSTNew2 = 0;
                    tableDKon2018Link4.KRSTNew3 = 0;
                    tableDKon2018Link4.KRSTNew4 = 0;
                    vJestWKonwersja.Tak_Nie_P = false;
                }
            }
            RegisterUpdateHandlers();
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack) {
            if (TaskZmienNrWgKRST_1 != null) TaskZmienNrWgKRST_1.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
