/*
 * Three classes apply insert, update or delete to rows of three tables, each limited to the
 * parent's year, document group and document number. All three run the same sequence. The
 * constructor registers the table's columns with a FieldStack. Run pushes a new ExecutionControl
 * onto FormStack, and InitDatabase builds a filtered, ordered data source. A loop then loads each
 * row, overwrites the shared columns with values from the parent's tableAMDokOperLink0, and writes
 * the row according to the current mode. The classes share no state with one another; each reads
 * its inputs through its Inne parent and that parent's own parent.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.PlusZapisz_dokument_DOK;

namespace ZenteNor.PlusZapisz_dokument_DOK
{
/// <summary>
/// Works on tableStawkiWar, whose columns are Rok, GrNum, NrDok, KRST, DSP and NrInw.
/// </summary>
public class Stawki_WAR
{
    /// <summary>
    /// Created anew by each Run call. InitDatabase, RowLoadData and DataInitialize dereference it,
    /// so Run must be the entry point.
    /// </summary>
    public ExecutionControl executionControl ;
    public FieldStack reflect ;
    [ParentProgram(false, true)]
    public Inne parent ;
    
    /// <summary>
    /// Stays null when GetSource returns null. DataInitialize then returns false outside create
    /// mode, so the row loop does no work.
    /// </summary>
    public DataEngine DataSourcetableStawkiWar ;
    public TableStawkiWar tableStawkiWar = new TableStawkiWar();
        public Stawki_WAR()  {  RegisterFields();  } 
        public Stawki_WAR(Inne parentControl)  
        {
            parent = parentControl;
            RegisterFields();
        } 
        
        /// <summary>
        /// Builds a fresh FieldStack bound to this instance and registers every table column with
        /// it. Both constructors call it, so the columns are registered even without a parent.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
tableStawkiWar.RegisterRok(reflect);
tableStawkiWar.RegisterGrNum(reflect);
tableStawkiWar.RegisterNrDok(reflect);
tableStawkiWar.RegisterKRST(reflect);
tableStawkiWar.RegisterDSP(reflect);
tableStawkiWar.RegisterNrInw(reflect);
        }
        
        private void ResetDirty() {
            tableStawkiWar.ResetDirty();
        }
        
        public static Stawki_WAR Provide(Inne parentControl) {  return new Stawki_WAR(parentControl);  }
        
        /// <summary>
        /// Runs after each row is loaded and before it is written. It replaces the loaded KRST, DSP
        /// and NrInw with the parent's link values, so an update stores the parent's values rather
        /// than the stored ones.
        /// </summary>
        private void RowInitialize() {
tableStawkiWar.KRST.KRST = (int)parent.tableAMDokOperLink0.KRST;
tableStawkiWar.DSP.DSP = parent.tableAMDokOperLink0.DSP;
tableStawkiWar.NrInw.S_Indeks = parent.tableAMDokOperLink0.NrInw;
        }
        
        /// <summary>
        /// RestoreCurrentMode runs first because the mode checks in the loop depend on it. The
        /// column list given to SetFields must match the Read calls in DataInitialize.
        /// </summary>
        private void InitDatabase() {
            executionControl.RestoreCurrentMode();
            tableStawkiWar.SetFields("Rok,GrNum,NrDok,KRST,DSP,NrInw");  
            tableStawkiWar.CreateTable();
            // When @GrNumMinOption equals 1, the group test drops out and rows of any GrNum match;
            // otherwise GrNum must equal @GrNumMin. Year and document number always have to match
            // exactly.
            tableStawkiWar.SetWhereFilter("(Rok = @RokMin) AND ((@GrNumMinOption = 1) OR ((GrNum = @GrNumMin))) AND (NrDok = @NrDokMin)");
  // A custom sort set on the execution control takes precedence. Otherwise the order comes from
  // key 2 of the table, requested with true.
  tableStawkiWar.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableStawkiWar.GetKey(2, true));
            DataSourcetableStawkiWar = tableStawkiWar.GetSource();
if (DataSourcetableStawkiWar != null) {
  // Each Min/Max pair gets the same parent value. For example, if PAR_Nr.NR_dokumentu is 15, both
  // NrDokMin and NrDokMax receive 15, and only rows with NrDok = 15 pass the filter.
  DataSourcetableStawkiWar.AddQuery("RokMin", tableStawkiWar.PrepareRok((decimal)parent.parent.PAR_Rok_S.Rok));
  DataSourcetableStawkiWar.AddQuery("RokMax", tableStawkiWar.PrepareRok((decimal)parent.parent.PAR_Rok_S.Rok));
  DataSourcetableStawkiWar.AddOption("GrNumMin", tableStawkiWar.PrepareGrNum(parent.parent.PAR_GrNum));
  DataSourcetableStawkiWar.AddOption("GrNumMax", tableStawkiWar.PrepareGrNum(parent.parent.PAR_GrNum));
  DataSourcetableStawkiWar.AddQuery("NrDokMin", tableStawkiWar.PrepareNrDok((decimal)parent.parent.PAR_Nr.NR_dokumentu));
  DataSourcetableStawkiWar.AddQuery("NrDokMax", tableStawkiWar.PrepareNrDok((decimal)parent.parent.PAR_Nr.NR_dokumentu));
  // The parameters must be added before InitSource, which is the last step of setup.
  DataSourcetableStawkiWar.InitSource();
}
        }
        
        /// <summary>
        /// Each call creates a new control with mode character 'M', so no mode state carries over
        /// between runs. The control is removed from FormStack only after Terminate returns.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M',true,true,true,true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
              // The row number starts at 0 and the loop stops at the first false from RowLoadData.
              // With three matching rows, iterations 0, 1 and 2 run, and at 3 HasRow fails.
              for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize();
               // The three mode checks are independent ifs, so the control decides which of
               // Insert, Update or Delete fires for each row.
               if (executionControl.IsCreateMode) { tableStawkiWar.Insert(); }
                if (executionControl.IsUpdateMode) { tableStawkiWar.Update(); }
                if (executionControl.IsDeleteMode) { tableStawkiWar.Delete(); }
                executionControl.ApplicationEvents();
                }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        
        public virtual void Terminate() { }
        
        public virtual void CloseForm() { }
        
        /// <summary>
        /// Keys are disabled while a row loads and re-enabled on both the true and the false path.
        /// ResetDirty clears change tracking after the read, so the loaded values are not counted
        /// as edits.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool dataAvailable = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool skipRow = false;
            if (dataAvailable && !skipRow) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Outside create mode it reads row RowNumber into the table fields. It returns false when
        /// there is no source or no such row, which ends the loop in Run.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            if (!executionControl.IsCreateMode) {
                tableStawkiWar.ResetIdentity();
                if (DataSourcetableStawkiWar == null) { return false; }
                if (!DataSourcetableStawkiWar.HasRow(RowNumber)) { return false; }
                System.Data.DataRowView row = DataSourcetableStawkiWar.ReadRow(RowNumber);
                tableStawkiWar.ReadIdentity(row);
                tableStawkiWar.ReadRok(row);
                tableStawkiWar.ReadGrNum(row);
                tableStawkiWar.ReadNrDok(row);
                tableStawkiWar.ReadKRST(row);
                tableStawkiWar.ReadDSP(row);
                tableStawkiWar.ReadNrInw(row);
            } else {
  // In create mode the data source is never consulted: every field is reset to 0 or an empty
  // string, and the method returns true for any row number.
  tableStawkiWar.ResetIdentity();
tableStawkiWar.Rok.Rok = 0;
tableStawkiWar.GrNum = "";
tableStawkiWar.NrDok.NR_dokumentu = 0;
tableStawkiWar.KRST.KRST = 0;
tableStawkiWar.DSP.DSP = "";
tableStawkiWar.NrInw.S_Indeks = "";
            }
            return true;
        }
        
        public virtual bool ProcessKeys(bool sendKeyBack) { return false; }
        
    }
}
namespace ZenteNor.PlusZapisz_dokument_DOK
{
/// <summary>
/// Follows the same Run, load and write cycle as Stawki_WAR, but on tableCzSklaDok. That table adds
/// SyDok, Rok, Miesiac and NrCzSkl to the shared columns.
/// </summary>
public class CzSkl
{
    public ExecutionControl executionControl ;
    public FieldStack reflect ;
    [ParentProgram(false, true)]
    public Inne parent ;
    
    public DataEngine DataSourcetableCzSklaDok ;
    public TableCzSklaDok tableCzSklaDok = new TableCzSklaDok();
        public CzSkl()  {  RegisterFields();  } 
        public CzSkl(Inne parentControl)  
        {
            parent = parentControl;
            RegisterFields();
        } 
        
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
tableCzSklaDok.RegisterRokS(reflect);
tableCzSklaDok.RegisterGrNum(reflect);
tableCzSklaDok.RegisterNrDok(reflect);
tableCzSklaDok.RegisterKRST(reflect);
tableCzSklaDok.RegisterDSP(reflect);
tableCzSklaDok.RegisterNrInw(reflect);
tableCzSklaDok.RegisterSyDok(reflect);
tableCzSklaDok.RegisterRok(reflect);
tableCzSklaDok.RegisterMiesiac(reflect);
tableCzSklaDok.RegisterNrCzSkl(reflect);
        }
        
        private void ResetDirty() {
            tableCzSklaDok.ResetDirty();
        }
        
        public static CzSkl Provide(Inne parentControl) {  return new CzSkl(parentControl);  }
        
        /// <summary>
        /// Besides the link values, SyDok is copied from the grandparent's PAR_SyDok. That makes it
        /// the only field here filled from above the direct parent.
        /// </summary>
        private void RowInitialize() {
tableCzSklaDok.KRST.KRST = (int)parent.tableAMDokOperLink0.KRST;
tableCzSklaDok.DSP.DSP = parent.tableAMDokOperLink0.DSP;
tableCzSklaDok.NrInw.S_Indeks = parent.tableAMDokOperLink0.NrInw;
tableCzSklaDok.SyDok.SY_dokumentu_Z = parent.parent.PAR_SyDok.SY_dokumentu_Z;
        }
        
        private void InitDatabase() {
            executionControl.RestoreCurrentMode();
            // The list contains both RokS and Rok. The filter matches on RokS; Rok is only read
            // and reset.
            tableCzSklaDok.SetFields("RokS,GrNum,NrDok,KRST,DSP,NrInw,SyDok,Rok,Miesiac,NrCzSkl");  
            tableCzSklaDok.CreateTable();
            tableCzSklaDok.SetWhereFilter("(RokS = @RokSMin) AND ((@GrNumMinOption = 1) OR ((GrNum = @GrNumMin))) AND (NrDok = @NrDokMin)");
  // The default order uses key 4 of this table instead of key 2.
  tableCzSklaDok.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableCzSklaDok.GetKey(4, true));
            DataSourcetableCzSklaDok = tableCzSklaDok.GetSource();
if (DataSourcetableCzSklaDok != null) {
  // The RokS parameters are fed from PAR_Rok_S.Rok, the same source Stawki_WAR uses for its Rok
  // column.
  DataSourcetableCzSklaDok.AddQuery("RokSMin", tableCzSklaDok.PrepareRokS((decimal)parent.parent.PAR_Rok_S.Rok));
  DataSourcetableCzSklaDok.AddQuery("RokSMax", tableCzSklaDok.PrepareRokS((decimal)parent.parent.PAR_Rok_S.Rok));
  DataSourcetableCzSklaDok.AddOption("GrNumMin", tableCzSklaDok.PrepareGrNum(parent.parent.PAR_GrNum));
  DataSourcetableCzSklaDok.AddOption("GrNumMax", tableCzSklaDok.PrepareGrNum(parent.parent.PAR_GrNum));
  DataSourcetableCzSklaDok.AddQuery("NrDokMin", tableCzSklaDok.PrepareNrDok((decimal)parent.parent.PAR_Nr.NR_dokumentu));
  DataSourcetableCzSklaDok.AddQuery("NrDokMax", tableCzSklaDok.PrepareNrDok((decimal)parent.parent.PAR_Nr.NR_dokumentu));
  DataSourcetableCzSklaDok.InitSource();
}
        }
        
        public virtual void Run() {
            executionControl = new ExecutionControl('M',true,true,true,true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
              // Shares the stop rule of Stawki_WAR: the first row number with no readable row ends
              // the loop outside create mode.
              for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize();
               if (executionControl.IsCreateMode) { tableCzSklaDok.Insert(); }
                if (executionControl.IsUpdateMode) { tableCzSklaDok.Update(); }
                if (executionControl.IsDeleteMode) { tableCzSklaDok.Delete(); }
                executionControl.ApplicationEvents();
                }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        
        public virtual void Terminate() { }
        
        public virtual void CloseForm() { }
        
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool dataAvailable = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool skipRow = false;
            if (dataAvailable && !skipRow) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// The Read calls follow the SetFields order, and the create-mode branch resets the same
        /// ten fields.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            if (!executionControl.IsCreateMode) {
                tableCzSklaDok.ResetIdentity();
                if (DataSourcetableCzSklaDok == null) { return false; }
                if (!DataSourcetableCzSklaDok.HasRow(RowNumber)) { return false; }
                System.Data.DataRowView row = DataSourcetableCzSklaDok.ReadRow(RowNumber);
                tableCzSklaDok.ReadIdentity(row);
                tableCzSklaDok.ReadRokS(row);
                tableCzSklaDok.ReadGrNum(row);
                tableCzSklaDok.ReadNrDok(row);
                tableCzSklaDok.ReadKRST(row);
                tableCzSklaDok.ReadDSP(row);
                tableCzSklaDok.ReadNrInw(row);
                tableCzSklaDok.ReadSyDok(row);
                tableCzSklaDok.ReadRok(row);
                tableCzSklaDok.ReadMiesiac(row);
                tableCzSklaDok.ReadNrCzSkl(row);
            } else {
  // Both RokS and Rok are set through a member named Rok, while Miesiac and NrCzSkl start at 0.
  tableCzSklaDok.ResetIdentity();
tableCzSklaDok.RokS.Rok = 0;
tableCzSklaDok.GrNum = "";
tableCzSklaDok.NrDok.NR_dokumentu = 0;
tableCzSklaDok.KRST.KRST = 0;
tableCzSklaDok.DSP.DSP = "";
tableCzSklaDok.NrInw.S_Indeks = "";
tableCzSklaDok.SyDok.SY_dokumentu_Z = "";
tableCzSklaDok.Rok.Rok = 0;
tableCzSklaDok.Miesiac.Miesiac = 0;
tableCzSklaDok.NrCzSkl.NrCzSkl = 0;
            }
            return true;
        }
        
        public virtual bool ProcessKeys(bool sendKeyBack) { return false; }
        
    }
}
namespace ZenteNor.PlusZapisz_dokument_DOK
{
/// <summary>
/// Runs the same cycle on tableKaOpis, adding SyZak, SyStan and SyMod to the shared columns.
/// </summary>
public class KaOpis
{
    public ExecutionControl executionControl ;
    public FieldStack reflect ;
    [ParentProgram(false, true)]
    public Inne parent ;
    
    public DataEngine DataSourcetableKaOpis ;
    public TableKaOpis tableKaOpis = new TableKaOpis();
        public KaOpis()  {  RegisterFields();  } 
        public KaOpis(Inne parentControl)  
        {
            parent = parentControl;
            RegisterFields();
        } 
        
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
tableKaOpis.RegisterRokS(reflect);
tableKaOpis.RegisterGrNum(reflect);
tableKaOpis.RegisterNrDok(reflect);
tableKaOpis.RegisterKRST(reflect);
tableKaOpis.RegisterDSP(reflect);
tableKaOpis.RegisterNrInw(reflect);
tableKaOpis.RegisterSyZak(reflect);
tableKaOpis.RegisterSyStan(reflect);
tableKaOpis.RegisterSyMod(reflect);
        }
        
        private void ResetDirty() {
            tableKaOpis.ResetDirty();
        }
        
        public static KaOpis Provide(Inne parentControl) {  return new KaOpis(parentControl);  }
        
        /// <summary>
        /// SyZak, SyStan and SyMod are cast to int from the parent's link row. SyStan and SyMod are
        /// both written through a member named Konto_anal_, on different column objects.
        /// </summary>
        private void RowInitialize() {
tableKaOpis.KRST.KRST = (int)parent.tableAMDokOperLink0.KRST;
tableKaOpis.DSP.DSP = parent.tableAMDokOperLink0.DSP;
tableKaOpis.NrInw.S_Indeks = parent.tableAMDokOperLink0.NrInw;
tableKaOpis.SyZak.SY_zakladu_Z = (int)parent.tableAMDokOperLink0.SyZak;
tableKaOpis.SyStan.Konto_anal_ = (int)parent.tableAMDokOperLink0.SyStan;
tableKaOpis.SyMod.Konto_anal_ = (int)parent.tableAMDokOperLink0.SyMod;
        }
        
        private void InitDatabase() {
            executionControl.RestoreCurrentMode();
            tableKaOpis.SetFields("RokS,GrNum,NrDok,KRST,DSP,NrInw,SyZak,SyStan,SyMod");  
            tableKaOpis.CreateTable();
            // The filter is the same as in the other two classes, so all three tables are scoped
            // by the same parent year, group and document number.
            tableKaOpis.SetWhereFilter("(RokS = @RokSMin) AND ((@GrNumMinOption = 1) OR ((GrNum = @GrNumMin))) AND (NrDok = @NrDokMin)");
  // The default order uses key 6 of this table.
  tableKaOpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKaOpis.GetKey(6, true));
            DataSourcetableKaOpis = tableKaOpis.GetSource();
if (DataSourcetableKaOpis != null) {
  DataSourcetableKaOpis.AddQuery("RokSMin", tableKaOpis.PrepareRokS((decimal)parent.parent.PAR_Rok_S.Rok));
  DataSourcetableKaOpis.AddQuery("RokSMax", tableKaOpis.PrepareRokS((decimal)parent.parent.PAR_Rok_S.Rok));
  DataSourcetableKaOpis.AddOption("GrNumMin", tableKaOpis.PrepareGrNum(parent.parent.PAR_GrNum));
  DataSourcetableKaOpis.AddOption("GrNumMax", tableKaOpis.PrepareGrNum(parent.parent.PAR_GrNum));
  DataSourcetableKaOpis.AddQuery("NrDokMin", tableKaOpis.PrepareNrDok((decimal)parent.parent.PAR_Nr.NR_dokumentu));
  DataSourcetableKaOpis.AddQuery("NrDokMax", tableKaOpis.PrepareNrDok((decimal)parent.parent.PAR_Nr.NR_dokumentu));
  DataSourcetableKaOpis.InitSource();
}
        }
        
        public virtual void Run() {
            executionControl = new ExecutionControl('M',true,true,true,true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
              // Each iteration ends with ApplicationEvents, which runs after the row has been
              // written.
              for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize();
               if (executionControl.IsCreateMode) { tableKaOpis.Insert(); }
                if (executionControl.IsUpdateMode) { tableKaOpis.Update(); }
                if (executionControl.IsDeleteMode) { tableKaOpis.Delete(); }
                executionControl.ApplicationEvents();
                }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        
        public virtual void Terminate() { }
        
        public virtual void CloseForm() { }
        
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool dataAvailable = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool skipRow = false;
            if (dataAvailable && !skipRow) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Reads nine fields from the row in the same order as SetFields. Any column added to
        /// SetFields needs a matching Read call here and a reset in the else branch.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            if (!executionControl.IsCreateMode) {
                tableKaOpis.ResetIdentity();
                if (DataSourcetableKaOpis == null) { return false; }
                if (!DataSourcetableKaOpis.HasRow(RowNumber)) { return false; }
                System.Data.DataRowView row = DataSourcetableKaOpis.ReadRow(RowNumber);
                tableKaOpis.ReadIdentity(row);
                tableKaOpis.ReadRokS(row);
                tableKaOpis.ReadGrNum(row);
                tableKaOpis.ReadNrDok(row);
                tableKaOpis.ReadKRST(row);
                tableKaOpis.ReadDSP(row);
                tableKaOpis.ReadNrInw(row);
                tableKaOpis.ReadSyZak(row);
                tableKaOpis.ReadSyStan(row);
                tableKaOpis.ReadSyMod(row);
            } else {
  // In create mode, SyZak, SyStan and SyMod start at 0, and RowInitialize then replaces them with
  // the parent's values before Insert.
  tableKaOpis.ResetIdentity();
tableKaOpis.RokS.Rok = 0;
tableKaOpis.GrNum = "";
tableKaOpis.NrDok.NR_dokumentu = 0;
tableKaOpis.KRST.KRST = 0;
tableKaOpis.DSP.DSP = "";
tableKaOpis.NrInw.S_Indeks = "";
tableKaOpis.SyZak.SY_zakladu_Z = 0;
tableKaOpis.SyStan.Konto_anal_ = 0;
tableKaOpis.SyMod.Konto_anal_ = 0;
            }
            return true;
        }
        
        /// <summary>
        /// Returns false whatever sendKeyBack is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) { return false; }
        
    }
}
