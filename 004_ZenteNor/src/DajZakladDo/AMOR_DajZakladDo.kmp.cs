/*
 * Looks up one numeric setting in the tableparamdod table and returns it through RETZakDO. The
 * setting is the row with Program "AMOR", RokS equal to the logged user's year and Parametr
 * "WYDAWZAKDO". Run resets RETZakDO, configures the table link and its data source, then loads
 * rows through RowLoadData, which calls DataInitialize to bind the query and read the first match
 * or fill in defaults. RowInitialize copies the row's numeric amount into RETZakDO, and the row is
 * written back in whichever mode the execution control reports. TaskFinalize turns a remaining 0
 * into 999 before the control is removed from the form stack.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using RalsaDex;

namespace ZenteNor.DajZakladDo
{
    public class DajZakladDo : ZenteNor.AllPrograms.IDajZakladDo  
    {
        /// <summary>
        /// Numeric mask used both to format RETZakDO as text and to parse text back into it in
        /// RETZakDO_String.
        /// </summary>
        private const string format_RETZakDO = "###";
        /// <summary>
        /// Obtained from the table link in InitDatabase and null until then; while it is null,
        /// DataInitialize skips both the query and the defaults.
        /// </summary>
        private DataEngine DataSource1tableparamdod = null;
        public ExecutionControl executionControl = null;
        public FieldStack reflect = null;
        public int field_RETZakDO;
        /// <summary>
        /// Set by the RETZakDO setter on a real change and cleared by ResetDirty after each row
        /// load.
        /// </summary>
        public bool isDirty_RETZakDO;
        /// <summary>
        /// The field initializer runs before either constructor body, so RegisterFields can
        /// register the table's columns on this instance.
        /// </summary>
        public Tableparamdod tableparamdodLink1 = new Tableparamdod();
        [ParentProgram(true,true)]
        public object parent = null;

        public DajZakladDo()
        {
            RegisterFields();
        }

        public DajZakladDo(object parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        public virtual string FormatRETZakDO
        {
            get {
                return format_RETZakDO;
            }
        }
        /// <summary>
        /// The setter marks the value dirty and raises eventUpdate_RETZakDO only when the value
        /// changes; TaskFinalize moving 0 to 999 does both, while assigning 999 again does neither.
        /// </summary>
        public virtual int RETZakDO
        {
            get {
                return field_RETZakDO;
            }
            set {
                if (field_RETZakDO != value) {
                    field_RETZakDO = value;
                    isDirty_RETZakDO = true;
                    if (handlerUpdate_RETZakDO != null) {handlerUpdate_RETZakDO(this, null);}
                }
            }
        }
        public virtual string RETZakDO_String
        {
            get {
                return Language.Str(RETZakDO,format_RETZakDO);
            }
            set {
                RETZakDO = Language.ValInt(value,format_RETZakDO,null,0);
            }
        }
        private EventHandler handlerUpdate_RETZakDO;
        public event EventHandler eventUpdate_RETZakDO {
            add { handlerUpdate_RETZakDO += value; }
            remove { handlerUpdate_RETZakDO -= value; }
        }

        /// <summary>
        /// Registers RETZakDO with a getter, a change-tracking setter, a raw setter that writes
        /// field_RETZakDO without touching the dirty flag or the event, and a dirty query, then
        /// adds each tableparamdod column to the same FieldStack.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this,true);
            reflect.Register("RETZakDO",null,typeof(int), delegate() { return (object)RETZakDO; }, delegate(object val) { RETZakDO = (int)val; }, delegate(object val) { field_RETZakDO = (int)val; }, delegate() { return isDirty_RETZakDO; });
            tableparamdodLink1.RegisterProgram(reflect);
            tableparamdodLink1.RegisterRokS(reflect);
            tableparamdodLink1.RegisterParametr(reflect);
            tableparamdodLink1.RegisterTyp(reflect);
            tableparamdodLink1.RegisterLogiczny(reflect);
            tableparamdodLink1.RegisterNumeryczny(reflect);
            tableparamdodLink1.RegisterAlfa(reflect);
            tableparamdodLink1.RegisterOpis(reflect);
            tableparamdodLink1.RegisterPICTUREa(reflect);
        }
        /// <summary>
        /// Clears change tracking on RETZakDO and the table link, so values that were just loaded
        /// do not count as edits.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_RETZakDO = false;
            tableparamdodLink1.ResetDirty();
        }

        public static DajZakladDo Provide(object parentControl)
        {
            return new DajZakladDo(parentControl);
        }
        /// <summary>
        /// Starts every run from 0, which TaskFinalize treats as no value found.
        /// </summary>
        private void TaskInitialize()
        {
            RETZakDO = 0;
        }
        /// <summary>
        /// Example: a stored amount of 0 ends as 999, while a stored 5 stays 5.
        /// </summary>
        private void TaskFinalize()
        {
            if (RETZakDO == 0)
            {
                RETZakDO = 999;
            }
        }
        private void RowInitialize()
        {
            // If S_Kwota carries a fraction, the int cast drops it, so 12.7 becomes 12.
            RETZakDO = (int)(tableparamdodLink1.Numeryczny.S_Kwota);
        }
        private void InitDatabase()
        {
            // The where filter names only the Min parameters, so the Max values that
            // DataInitialize adds do not narrow the query.
            tableparamdodLink1.SetFields("Program,RokS,Parametr,Typ,Logiczny,Numeryczny,Alfa,Opis,PICTUREa");
            tableparamdodLink1.CreateTable();
            tableparamdodLink1.SetWhereFilter("(Program = @ProgramMin) AND (RokS = @RokSMin) AND (Parametr = @ParametrMin)");
            tableparamdodLink1.SetOrder(tableparamdodLink1.GetKey(1,true));
            // Must run before the row loop, because DataInitialize reads this source.
            DataSource1tableparamdod = tableparamdodLink1.GetSource();
        }
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M',true,true,true,true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // RowLoadData runs before each iteration, binding and reading the row; the loop ends
            // when it returns false.
            for (int RowCounter = 0;RowLoadData(RowCounter);RowCounter++)
            {
                RowInitialize();
                // Every mode branch calls Write, so the row is written back in create, update,
                // select and delete mode alike; if several modes are reported, Write runs once per
                // mode.
                if (executionControl.IsCreateMode)
                {
                    tableparamdodLink1.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableparamdodLink1.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableparamdodLink1.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableparamdodLink1.Write();
                }
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Run(int? ParamRETZakDO)
        {
            if (ParamRETZakDO != null)
            {
                // Writes the backing field directly, so the parameter neither sets the dirty flag
                // nor raises the update event.
                field_RETZakDO = ParamRETZakDO.Value;
            }
            Run();
        }
        public virtual void Terminate()
        {
        }
        public virtual void CloseForm()
        {
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            bool a;
            executionControl.DisableKeys = true;
            bool b = true;
            // Because b starts true, the || short-circuits: PoolEscKey is not evaluated and b
            // stays true.
            b=b || Keyboard.PoolEscKey();
            // Once an earlier call has stored a row number in CurrentDataRow, this returns false,
            // so after row 0 the call for row 1 ends the loop and at most one row is processed.
            if (executionControl.CurrentDataRow != -1)
            {
                if (b)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            a = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (a)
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
        /// Always returns true: it either reads the first matching row into the table link or, when
        /// nothing matches, fills the link with a default record whose amount is 999.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tableparamdodLink1.ResetIdentity();
            if (DataSource1tableparamdod!=null)
            {
                DataSource1tableparamdod.AddQuery("ProgramMin",tableparamdodLink1.PrepareProgram("AMOR"));
                DataSource1tableparamdod.AddQuery("ProgramMax",tableparamdodLink1.PrepareProgram("AMOR"));
                // RokS is the year of the logged user's date, converted to decimal for
                // PrepareRokS.
                DataSource1tableparamdod.AddQuery("RokSMin",tableparamdodLink1.PrepareRokS((decimal)(Users.LoggedUserDate.Year)));
                DataSource1tableparamdod.AddQuery("RokSMax",tableparamdodLink1.PrepareRokS((decimal)(Users.LoggedUserDate.Year)));
                DataSource1tableparamdod.AddQuery("ParametrMin",tableparamdodLink1.PrepareParametr("WYDAWZAKDO"));
                DataSource1tableparamdod.AddQuery("ParametrMax",tableparamdodLink1.PrepareParametr("WYDAWZAKDO"));
                DataSource1tableparamdod.ReinitSource();
            }
            System.Data.DataRowView a;
            if (DataSource1tableparamdod!=null)
            {
                // Only row 0 is read; any further matches are ignored.
                if (DataSource1tableparamdod.HasRow(0))
                {
                    a = DataSource1tableparamdod.ReadRow(0);
                    tableparamdodLink1.ReadIdentity(a);
                    tableparamdodLink1.ReadProgram(a);
                    tableparamdodLink1.ReadRokS(a);
                    tableparamdodLink1.ReadParametr(a);
                    tableparamdodLink1.ReadTyp(a);
                    tableparamdodLink1.ReadLogiczny(a);
                    tableparamdodLink1.ReadNumeryczny(a);
                    tableparamdodLink1.ReadAlfa(a);
                    tableparamdodLink1.ReadOpis(a);
                    tableparamdodLink1.ReadPICTUREa(a);
                } else {
                    // The default keys repeat the filter values, so a record written from these
                    // defaults matches the same query on the next run.
                    tableparamdodLink1.ResetIdentity();
                    tableparamdodLink1.Program = "AMOR";
                    tableparamdodLink1.RokS.Rok = Users.LoggedUserDate.Year;
                    tableparamdodLink1.Parametr = "WYDAWZAKDO";
                    tableparamdodLink1.Typ = "N";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Numeryczny.S_Kwota = 999;
                    tableparamdodLink1.Alfa.S_Opis = "";
                    tableparamdodLink1.Opis.S_Opis = "Domyślny zakład DO na wydrukach";
                    tableparamdodLink1.PICTUREa.S_Opis = "";
                }
            }
            return true;
        }
        /// <summary>
        /// Handles no keys and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
