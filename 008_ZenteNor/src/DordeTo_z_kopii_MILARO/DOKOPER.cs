/*
 * Looks up the one AMDokOper record whose RokS, GrpNum and NR_dokumentu match the current row of
 * the parent's tablePrzekazywanieLink13. When that record exists, the code rewrites its PrzeTran
 * flag from the parent's PAR_Akcja and sets the parent's v_ok_dokoper. Run drives the flow in
 * order: InitDatabase prepares the filtered source, RowLoadData calls DataInitialize to load row 0
 * or blank the buffer, RowInitialize edits the buffer, and Update writes it back. The v_jest_kop
 * flag carries the found-or-not result from DataInitialize to RowInitialize.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.DordeTo_z_kopii_MILARO
{
    public class DOKOPER
    {
        private const String format_v_jest_kop = "X";

        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Backing store for v_jest_kop. It is public so the raw setter registered in
        /// RegisterFields can write it without marking it dirty or raising the update event.
        /// </summary>
        public bool field_v_jest_kop;
        public bool isDirty_v_jest_kop;

        [ParentProgram(false, true)]
        public DordeTo_z_kopii_MILARO parent;

        /// <summary>
        /// Filtered query over AMDokOper built by InitDatabase. It stays null until InitDatabase
        /// runs, and DataInitialize skips all querying and reading while it is null.
        /// </summary>
        private DataEngine DataSource1tableAMDokOper;
        public TableAMDokOper tableAMDokOperLink1 = new TableAMDokOper();
        
        public DOKOPER()
        {
            RegisterFields();
        }

        
        public DOKOPER(DordeTo_z_kopii_MILARO parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        

        public virtual String Formatv_jest_kop
        {
            get
            {
                return format_v_jest_kop;
            }
        }
		
		
        /// <summary>
        /// The setter acts only on a real change: setting true over true leaves the dirty flag and
        /// the event untouched.
        /// </summary>
        public virtual bool v_jest_kop
        {
            get { return field_v_jest_kop; }
			set 
            { 
                if(field_v_jest_kop != value)
                {
                    field_v_jest_kop = value;
                    isDirty_v_jest_kop = true;
                    if (eventUpdate_v_jest_kop != null)
                        eventUpdate_v_jest_kop(this, null);
                }
            }
        }

        /// <summary>
        /// Text form of v_jest_kop, converted to and from bool through the Language helpers with
        /// the "X" format held in format_v_jest_kop.
        /// </summary>
        public virtual String v_jest_kop_String
        {
            get 
            { 
                return Language.Str(v_jest_kop, format_v_jest_kop); 
            }
			set             
            {
                v_jest_kop = Language.ValBool(value, format_v_jest_kop, null, false);  
            }
        }

        public event EventHandler eventUpdate_v_jest_kop;
        



        /// <summary>
        /// Builds the FieldStack that exposes this task's fields by name. The constructors call it
        /// before anything else, so reflect is never null once an instance exists.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
			
			// The four delegates are, in order: read through the property, write through the
			// property (marks dirty and fires the event), write the raw field with no side
			// effects, and report the dirty flag.
			reflect.Register("v-jest kop", null, typeof(bool),
                delegate () { return v_jest_kop; },
                delegate (object val) { v_jest_kop = (bool)val; },
                delegate (object val) { field_v_jest_kop = (bool)val; },
                delegate () { return isDirty_v_jest_kop; });

            // Adds the table's columns to the same FieldStack, so they can be reached by name
            // alongside v-jest kop.
            tableAMDokOperLink1.RegisterRokS(reflect);
            tableAMDokOperLink1.RegisterGrpNum(reflect);
            tableAMDokOperLink1.RegisterNR_dokumentu(reflect);
            tableAMDokOperLink1.RegisterPrzeTran(reflect);
            tableAMDokOperLink1.RegisterRok(reflect);
            tableAMDokOperLink1.RegisterMies(reflect);
            tableAMDokOperLink1.RegisterSyDok(reflect);
            tableAMDokOperLink1.RegisterKRST(reflect);
            tableAMDokOperLink1.RegisterNrInw(reflect);
        }

        /// <summary>
        /// Called by RowLoadData after every load. This means the dirty flags only record changes
        /// made after the row was loaded, for example in RowInitialize, and not the values
        /// DataInitialize just read.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_jest_kop = false;
            tableAMDokOperLink1.ResetDirty();
        }

        public static DOKOPER Provide(DordeTo_z_kopii_MILARO parentControl)
        {
            return new DOKOPER(parentControl);
        }




        /// <summary>
        /// Runs only when DataInitialize found a record. Example: PAR_Akcja "P" or "Z" gives 0, and
        /// 0 != 0 makes PrzeTran false; any other value such as "X" gives 1, so PrzeTran becomes
        /// true.
        /// </summary>
        private void RowInitialize()
        {
    
            // JEŚLI
            if (v_jest_kop == true)
            {

                // PrzeTran := IF((PAR-Akcja == "P") || (PAR-Akcja == "Z")) 0 ELSE 1
                // jeżeli przekazywanie bez ewidencji przejściowej to Prawda
                tableAMDokOperLink1.PrzeTran = (Strings.StrEquals(parent.PAR_Akcja, "P") || Strings.StrEquals(parent.PAR_Akcja, "Z") ? 0 : 1) != 0;
            }
            // JEŚLI
            if (v_jest_kop == true)
            {
                // NADAJ WARTOŚĆ - Wartość
                parent.v_ok_dokoper = true;
            }
        }
        
        /// <summary>
        /// Must run before the row loop, because DataInitialize depends on the source created here.
        /// </summary>
        private void InitDatabase()
        {
            tableAMDokOperLink1.SetFields("RokS,GrpNum,NR_dokumentu,PrzeTran,Rok,Mies,SyDok,KRST,NrInw");
            tableAMDokOperLink1.CreateTable();
            
            // Only the three ...Min parameters appear in the filter, so the rows must match the
            // parent's RokS, GrpNum and NR_dokumentu exactly.
            tableAMDokOperLink1.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
            tableAMDokOperLink1.SetOrder(tableAMDokOperLink1.GetKey((int)TableAMDokOper.e_keys.Widok, true));
            DataSource1tableAMDokOper = tableAMDokOperLink1.GetSource();
        }

        /// <summary>
        /// Registers its ExecutionControl on FormStack for the duration of the run and removes it
        /// only after Terminate has been called.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            InitDatabase();
            // The body runs at most once. RowLoadData stops as soon as CurrentDataRow holds a row
            // number other than -1, and the first pass sets it to 0.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();

                // Whichever of the three modes is active, the buffered record is written back
                // through Update.
                if(executionControl.IsCreateMode)
                    tableAMDokOperLink1.Update();
                if(executionControl.IsUpdateMode)
                    tableAMDokOperLink1.Update();
                if(executionControl.IsDeleteMode)
                    tableAMDokOperLink1.Update();

                executionControl.ApplicationEvents();
            }

            Terminate();

            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Keys stay disabled while the row loads, and every exit path turns them back on.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // reset braku obsługi klawiszy
            executionControl.DisableKeys = true;
            bool resultRow;

            // Jeżeli: Warunek - [Zawsze]
            bool punctEvaluation59 = true;
            // The condition is fixed at true, so once any row number has been stored, the next
            // call ends the loop without loading anything.
            if (executionControl.CurrentDataRow != -1)
            {
                if (punctEvaluation59)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // DataInitialize in this class always returns true. The false branch below is
            // therefore reached only if that changes.
            resultRow = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (!resultRow)
            {
                ResetDirty();
                // włącz obsługę klawiszy
                executionControl.DisableKeys = false;
                return false;
            }

            ResetDirty();
            // włącz obsługę klawiszy
            executionControl.DisableKeys = false;
            return true;
        }

        /// <summary>
        /// Always reads the parent's current key values, not RowNumber, so every call looks at the
        /// same single matching record: row 0 of the freshly requeried source.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tableAMDokOperLink1.ResetIdentity();
            
            // The parameters are rebound and the source is reinitialised on each call, so a change
            // to the parent's key between calls is picked up.
            if (DataSource1tableAMDokOper != null)
            {
                DataSource1tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink1.PrepareRokS(parent.tablePrzekazywanieLink13.RokS.Rok));
                DataSource1tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink1.PrepareRokS(parent.tablePrzekazywanieLink13.RokS.Rok));
                DataSource1tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink1.PrepareGrpNum(parent.tablePrzekazywanieLink13.GrNum));
                DataSource1tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink1.PrepareGrpNum(parent.tablePrzekazywanieLink13.GrNum));
                DataSource1tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink1.PrepareNR_dokumentu(parent.tablePrzekazywanieLink13.NrDok.NR_dokumentu));
                DataSource1tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink1.PrepareNR_dokumentu(parent.tablePrzekazywanieLink13.NrDok.NR_dokumentu));
                DataSource1tableAMDokOper.ReinitSource();
            }

            if (DataSource1tableAMDokOper != null)
            {
                // A missing row is not an error. The buffer is blanked to defaults and v_jest_kop
                // is set to false, so RowInitialize leaves PrzeTran and v_ok_dokoper alone.
                if (DataSource1tableAMDokOper.HasRow(0))
                {
                    DataRowView RowView = DataSource1tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink1.ReadIdentity(RowView);
                    tableAMDokOperLink1.ReadRokS(RowView);
                    tableAMDokOperLink1.ReadGrpNum(RowView);
                    tableAMDokOperLink1.ReadNR_dokumentu(RowView);
                    tableAMDokOperLink1.ReadPrzeTran(RowView);
                    tableAMDokOperLink1.ReadRok(RowView);
                    tableAMDokOperLink1.ReadMies(RowView);
                    tableAMDokOperLink1.ReadSyDok(RowView);
                    tableAMDokOperLink1.ReadKRST(RowView);
                    tableAMDokOperLink1.ReadNrInw(RowView);
                    v_jest_kop = true;
                }
                else
                {
                    tableAMDokOperLink1.ResetIdentity();
                    tableAMDokOperLink1.RokS = 0L;
                    tableAMDokOperLink1.GrpNum = "";
                    tableAMDokOperLink1.NR_dokumentu = 0L;
                    tableAMDokOperLink1.PrzeTran = false;
                    tableAMDokOperLink1.Rok = 0L;
                    tableAMDokOperLink1.Mies = 0L;
                    tableAMDokOperLink1.SyDok = "";
                    tableAMDokOperLink1.KRST = 0L;
                    tableAMDokOperLink1.NrInw = "";
                    v_jest_kop = false;
                }
            }

            // Returns true even when the source is null or no record matched; in the null-source
            // case v_jest_kop keeps its previous value.
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

    }
}
