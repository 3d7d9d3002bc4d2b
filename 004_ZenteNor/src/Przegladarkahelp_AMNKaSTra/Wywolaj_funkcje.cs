/*
 * Looks up one AMNKaSTra record for the parent form's year, month, KRST and, optionally, NrInw,
 * and passes that record's values to one of two sub-programs chosen by the two-character
 * PAR_Funkcja code. Run creates an ExecutionControl and pushes it on FormStack. InitDatabase then
 * builds the query, RowLoadData and DataInitialize copy the row into tableAMNKaSTra, and
 * RowInitialize launches the chosen sub-program. The launched programs stay in fields so that
 * Terminate, CloseForm and ProcessKeys can forward to them. Run(string) stores the code first; the
 * parent must be set, because InitDatabase and RowInitialize read its values.
 */
using System;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
namespace ZenteNor.Przegladarkahelp_AMNKaSTra
{
    public class Wywolaj_funkcje
    {

        /// <summary>
        /// Execution Control
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Holds PAR Funkcja and every table column, all registered in RegisterFields, so the
        /// runtime can read and write them by name.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// The Program's Parent Form
        /// </summary>
        [ParentProgram(false, true)]
        public Przegladarkahelp_AMNKaSTra parent;

        /// <summary>
        /// Active Data Table
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();

        /// <summary>
        /// Stays null if GetSource returns nothing; DataInitialize then reports no row, so Run's
        /// loop body never executes.
        /// </summary>
        public DataEngine DataSourcetableAMNKaSTra;
        private const string format_PAR_Funkcja = "XX";

        /// <summary>
        /// Starts as the empty value normalised to the same format that the setter and Run(string)
        /// use.
        /// </summary>
        public string field_PAR_Funkcja = Language.ZeroStr("", format_PAR_Funkcja);

        /// <summary>
        /// Set only by the setter when the normalised value changes; ResetDirty clears it after
        /// each row load.
        /// </summary>
        public bool isDirty_PAR_Funkcja;

        /// <summary>
        /// Program Kartoteka opisowa
        /// </summary>
        public IKartotekaOpisowa ProgKartotekaOpisowa;

        /// <summary>
        /// Program P_F8_Konta_MPK
        /// </summary>
        public IP_F8_Konta_MPK ProgP_F8_Konta_MPK;
        public Wywolaj_funkcje()
        {
            RegisterFields();
        }
        /// <summary>
        /// The parameterless constructor leaves parent null, so Run needs this overload or an
        /// assigned parent.
        /// </summary>
        public Wywolaj_funkcje(Przegladarkahelp_AMNKaSTra parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Virtual so a derived class can change the format, but only Run(string) reads it; the
        /// setter and the field initialiser use the constant.
        /// </summary>
        public virtual string FormatPAR_Funkcja
        {
            get
            {
                return format_PAR_Funkcja;
            }
        }

        /// <summary>
        /// Updating of PAR_Funkcja calls PAR_FunkcjaUpdate if it is defined.
        /// </summary>
        public virtual string PAR_Funkcja
        {
            set
            {
                // Both sides are normalised before comparing, so assigning an equivalent value
                // does not mark the field dirty or raise the event.
                if (field_PAR_Funkcja != Language.ZeroStr(value, format_PAR_Funkcja))
                {
                    field_PAR_Funkcja = Language.ZeroStr(value, format_PAR_Funkcja);
                    isDirty_PAR_Funkcja = true;
                    if (eventUpdate_PAR_Funkcja != null)
                    {
                        eventUpdate_PAR_Funkcja(this, null);
                    }
                }
            } // set
            get
            {
                return field_PAR_Funkcja;
            }
        }
        public event EventHandler eventUpdate_PAR_Funkcja;

        /// <summary>
        /// tableAMNKaSTra is built by its field initialiser, so it already exists when the
        /// constructors call this.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // Registers a getter, a setter that goes through the property (dirty flag and event),
            // a raw setter that writes the field directly, and the dirty-flag reader.
            reflect.Register("PAR Funkcja",
                default(string),
                typeof(string),
                () => PAR_Funkcja,
                (object val) => PAR_Funkcja = (string)val,
                (object val) => field_PAR_Funkcja = (string)val,
                () => isDirty_PAR_Funkcja);
            tableAMNKaSTra.RegisterRok(reflect);
            tableAMNKaSTra.RegisterMiesiac(reflect);
            tableAMNKaSTra.RegisterKRST(reflect);
            tableAMNKaSTra.RegisterNrInw(reflect);
            tableAMNKaSTra.RegisterNazwa(reflect);
            tableAMNKaSTra.RegisterSyZak(reflect);
            tableAMNKaSTra.RegisterSyStan(reflect);
            tableAMNKaSTra.RegisterSyMod(reflect);
            tableAMNKaSTra.RegisterLiczUmAm(reflect);
            tableAMNKaSTra.RegisterRachBilPod(reflect);
        }
        private void ResetDirty()
        {
            isDirty_PAR_Funkcja = false;
            tableAMNKaSTra.ResetDirty();
        }
        /// <summary>
        /// Provide a Program to a Parent Task or Form
        /// </summary>
        /// <param name="parentControl">The parent form of the program</param>
        /// <returns>A Wywolaj_funkcje</returns>
        public static Wywolaj_funkcje Provide(Przegladarkahelp_AMNKaSTra parentControl)
        {
            return new Wywolaj_funkcje(parentControl);
        }

        private void RowInitialize()
        {
            // The two codes are checked separately; a value that matches neither launches nothing.
            // For example, "OP" gives the descriptive record program the year, KRST, NrInw and the
            // row's name and status fields, cast to int.
            if (Strings.StrEquals(PAR_Funkcja, "OP"))
            {
                ProgKartotekaOpisowa = /* Kartoteka_opisowa */ ClassRepository.Repository.Provide<IKartotekaOpisowa>(this);
                /* Kartoteka_opisowa */
                ProgKartotekaOpisowa.Run(parent.PARRok.Rok, parent.RET_KRST, parent.RET_NrInw, tableAMNKaSTra.Nazwa, (int)tableAMNKaSTra.SyZak, (int)tableAMNKaSTra.SyStan, (int)tableAMNKaSTra.SyMod, "", 0, false);
            }
            if (Strings.StrEquals(PAR_Funkcja, "KO"))
            {
                // The program reference is kept in a field so Terminate, CloseForm and ProcessKeys
                // reach it after the run.
                ProgP_F8_Konta_MPK = /* P-F8-Konta-MPK */ ClassRepository.Repository.Provide<IP_F8_Konta_MPK>(this);
                /* P-F8-Konta-MPK */
                ProgP_F8_Konta_MPK.Run(parent.PARRok.Rok, "", 0, "", false, parent.RET_KRST, parent.RET_NrInw, tableAMNKaSTra.Nazwa, tableAMNKaSTra.LiczUmAm, tableAMNKaSTra.RachBilPod);
            }
        }
        private void InitDatabase()
        {
            // Needs executionControl, which is why Run creates it before calling InitDatabase.
            executionControl.RestoreCurrentMode();
            // This column list matches the ten Read calls in DataInitialize.
            tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod");
            tableAMNKaSTra.CreateTable();
            // When @NrInwMinOption equals 1 the NrInw test drops out, so the query matches on
            // year, month and KRST alone; NrInw is supplied through AddOption, not AddQuery.
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort from the execution control replaces the table's first key as the
            // order.
            tableAMNKaSTra.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true)));
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            if (DataSourcetableAMNKaSTra != null)
            {
                DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.PARRok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.PARRok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.PAR_Miesiac.Miesiac));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.PAR_Miesiac.Miesiac));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.RET_KRST));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.RET_KRST));
                DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(parent.RET_NrInw));
                DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.RET_NrInw));
                DataSourcetableAMNKaSTra.InitSource();
            }
        }

        /// <summary>
        /// Run-Time Pass 2
        /// </summary>
        public virtual void Run()
        {
            // Mode 'M' and the flags configure this run; the control stays on FormStack until Run
            // removes it after Terminate.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // The three mode checks are independent, so each mode that is active runs its
                // operation on the current row after the sub-program returns.
                if (executionControl.IsCreateMode)
                {
                    tableAMNKaSTra.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMNKaSTra.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMNKaSTra.Delete();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Run With Parameters
        /// </summary>
        /// <param name="ParamPAR_Funkcja">PAR Funkcja as Character</param>
        public virtual void Run(string ParamPAR_Funkcja)
        {
            // Writes the field directly, so no dirty flag is set and eventUpdate_PAR_Funkcja is
            // not raised.
            field_PAR_Funkcja = Language.ZeroStr(ParamPAR_Funkcja, FormatPAR_Funkcja);
            this.Run();
        }

        /// <summary>
        /// Terminate the program
        /// </summary>
        public virtual void Terminate()
        {
            // Each sub-program is checked for null because only the one matching PAR_Funkcja was
            // created.
            if (ProgKartotekaOpisowa != null)
            {
                ProgKartotekaOpisowa.Terminate();
            }
            if (ProgP_F8_Konta_MPK != null)
            {
                ProgP_F8_Konta_MPK.Terminate();
            }
        }

        /// <summary>
        /// Reset the form's data entry to the beginning.
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgKartotekaOpisowa != null)
            {
                ProgKartotekaOpisowa.CloseForm();
            }
            if (ProgP_F8_Konta_MPK != null)
            {
                ProgP_F8_Konta_MPK.CloseForm();
            }
        }

        /// <summary>
        /// Load a row of data for entry or create a new row of data if it does not exist
        /// </summary>
        /// <param name="RowNumber">Number of row to read.</param>
        /// <returns>True if reading was successful.</returns>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool ret;
            bool exitLogic = true;
            // exitLogic is already true, so the || does not evaluate PoolEscKey and exitLogic
            // stays true.
            exitLogic = (exitLogic || Keyboard.PoolEscKey());
            // Only a call made while CurrentDataRow is -1 can load a row. Example: RowLoadData(0)
            // reads row 0 and sets CurrentDataRow to 0; RowLoadData(1) then returns false, so
            // Run's loop body runs at most once.
            if (executionControl.CurrentDataRow != -1)
            {
                if (exitLogic)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            ret = DataInitialize(RowNumber);
            {
                // Recorded even when DataInitialize failed, so any later call also ends the loop.
                executionControl.CurrentDataRow = RowNumber;
                if (ret)
                {
                    // Clears dirty flags after the load, so values just read from the row don't
                    // count as edits.
                    ResetDirty();
                    // Keys stay disabled while data loads and are re-enabled on every return path.
                    executionControl.DisableKeys = false;
                    return true;
                }
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        private bool DataInitialize(int RowNumber)
        {
            // Outside create mode the row must exist in the source; in create mode a blank record
            // is produced instead.
            if (!executionControl.IsCreateMode)
            {
                tableAMNKaSTra.ResetIdentity();
                if (DataSourcetableAMNKaSTra == null)
                {
                    return false;
                }
                // With no row at this index, for example an empty result, the method returns false
                // and the loop ends.
                if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
                {
                    return false;
                }
                {
                    System.Data.DataRowView data_row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                    tableAMNKaSTra.ReadIdentity(data_row);
                    tableAMNKaSTra.ReadRok(data_row);
                    tableAMNKaSTra.ReadMiesiac(data_row);
                    tableAMNKaSTra.ReadKRST(data_row);
                    tableAMNKaSTra.ReadNrInw(data_row);
                    tableAMNKaSTra.ReadNazwa(data_row);
                    tableAMNKaSTra.ReadSyZak(data_row);
                    tableAMNKaSTra.ReadSyStan(data_row);
                    tableAMNKaSTra.ReadSyMod(data_row);
                    tableAMNKaSTra.ReadLiczUmAm(data_row);
                    tableAMNKaSTra.ReadRachBilPod(data_row);
                }
            }
            else
            {
                // Create mode starts from zeros and empty strings and always reports success.
                tableAMNKaSTra.ResetIdentity();
                tableAMNKaSTra.Rok = 0;
                tableAMNKaSTra.Miesiac = 0;
                tableAMNKaSTra.KRST = 0;
                tableAMNKaSTra.NrInw = "";
                tableAMNKaSTra.Nazwa = "";
                tableAMNKaSTra.SyZak = 0;
                tableAMNKaSTra.SyStan = 0;
                tableAMNKaSTra.SyMod = 0;
                tableAMNKaSTra.LiczUmAm = "";
                tableAMNKaSTra.RachBilPod = "";
            }
            return true;
        }

        /// <summary>
        /// Process the keyboard functions that are active in a program
        /// </summary>
        /// <param name="sendKeyBack">True if the program should send the keystroke back to the parent program</param>
        /// <returns>True if the keystroke was processed by the program</returns>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgKartotekaOpisowa != null)
            {
                ProgKartotekaOpisowa.ProcessKeys(sendKeyBack);
            }
            if (ProgP_F8_Konta_MPK != null)
            {
                ProgP_F8_Konta_MPK.ProcessKeys(sendKeyBack);
            }
            // Returns false whatever the sub-programs return.
            return false;
        }
    }
}
