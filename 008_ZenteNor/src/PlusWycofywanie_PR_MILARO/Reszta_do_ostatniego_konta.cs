/*
 * Loads one TableDefKontMPK row and runs the Rozdz_1 child task on it. The row is the first one
 * whose Rok, Mies, KRST and NrInw equal those of tableAMDokOperLink14 three parent levels up. The
 * Rozdz_dod_1 child also runs when v_wiele_zdarzen at that same level is set. After the children,
 * Run calls Update on the row. Run drives the sequence: it pushes its ExecutionControl onto
 * FormStack, configures the query in InitDatabase, loops through RowLoadData and RowInitialize,
 * then terminates the children and removes the control. The children receive this instance, and
 * Terminate, CloseForm and ProcessKeys forward only to the children that were created.
 */
using RalsaDex;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusWycofywanie_PR_MILARO
{
    /// <summary>
    /// The parent link must be set, through Provide or the one-argument constructor, before Run,
    /// because DataInitialize and RowInitialize read through parent.parent.parent.
    /// </summary>
    public class Reszta_do_ostatniego_konta
    {
		//KMP model table fields NORMAL
		public TableDefKontMPK tableDefKontMPKLink0 = new TableDefKontMPK();

        //Flow and Reflect
        public ExecutionControl executionControl ;
		public FieldStack reflect;
		
		//containers
		
		[ParentProgram(false, true)]
		public defkontrozkoszDefKont_MPK parent;
		
		//datasource
		private DataEngine DataSource0tableDefKontMPK;
		public Rozdz_1 TaskRozdz_1;
		public Rozdz_dod_1 TaskRozdz_dod_1;


        //constructors
        public Reszta_do_ostatniego_konta()
        {
            RegisterFields();
        }
        public Reszta_do_ostatniego_konta(defkontrozkoszDefKont_MPK parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
		
        //Fields Registration
        private void RegisterFields()
        {
            // The FieldStack must exist before the five table columns register into it.
            reflect = new FieldStack(this);
            //normal fields
			
			this.tableDefKontMPKLink0.RegisterRok(reflect);
			this.tableDefKontMPKLink0.RegisterMies(reflect);
			this.tableDefKontMPKLink0.RegisterKRST(reflect);
			this.tableDefKontMPKLink0.RegisterNrInw(reflect);
			this.tableDefKontMPKLink0.RegisterNrKol(reflect);
        }

        private void ResetDirty()
        {
			this.tableDefKontMPKLink0.ResetDirty();
        }
        
        public static Reszta_do_ostatniego_konta Provide(defkontrozkoszDefKont_MPK parentControl)
        {
            return new Reszta_do_ostatniego_konta(parentControl);
        }
	
private void RowInitialize() {
    // Rozdz_1 always runs; Rozdz_dod_1 is created only under the flag, so its field can stay null
    // and the forwarding methods check for that.
    TaskRozdz_1 = Rozdz_1.Provide(this);
    TaskRozdz_1.Run();
    if (parent.parent.parent.v_wiele_zdarzen) {
        TaskRozdz_dod_1 = Rozdz_dod_1.Provide(this);
        TaskRozdz_dod_1.Run();
    }
}
	

private void InitDatabase() {
    // The WHERE filter uses only the Min parameters; the Max values bound in DataInitialize are
    // not referenced by it. GetSource comes last, after fields, filter and order are set.
    tableDefKontMPKLink0.SetFields("Rok,Mies,KRST,NrInw,NrKol");
    tableDefKontMPKLink0.CreateTable();
    tableDefKontMPKLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
    tableDefKontMPKLink0.SetOrder(tableDefKontMPKLink0.GetKey(1, false));
    DataSource0tableDefKontMPK = tableDefKontMPKLink0.GetSource();
}

public virtual void Run() {
    executionControl = new ExecutionControl('M', true, true, true, true);
    FormStack.Stack.Add(executionControl);
    InitDatabase();
    // RowLoadData returns false once CurrentDataRow holds anything but -1. After row 0 is loaded
    // and recorded, the second call ends the loop, so the body runs at most once.
    for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++) {
        RowInitialize();
        // All three mode checks call Update; in any other mode no Update happens.
        if (executionControl.IsCreateMode) {
            tableDefKontMPKLink0.Update();
        }
        if (executionControl.IsUpdateMode) {
            tableDefKontMPKLink0.Update();
        }
        if (executionControl.IsDeleteMode) {
            tableDefKontMPKLink0.Update();
        }
        executionControl.ApplicationEvents();
    }
    Terminate();
    FormStack.Stack.Remove(executionControl);
}

public virtual void Terminate() {
    if (TaskRozdz_1 != null) {
        TaskRozdz_1.Terminate();
    }
    if (TaskRozdz_dod_1 != null) {
        TaskRozdz_dod_1.Terminate();
    }
}

public virtual void CloseForm() {
    if (TaskRozdz_1 != null) {
        TaskRozdz_1.CloseForm();
    }
    if (TaskRozdz_dod_1 != null) {
        TaskRozdz_dod_1.CloseForm();
    }
}

public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys = true;

    bool isDataLoaded;
    bool raiseApplicationEvents = true;

    // raiseApplicationEvents is always true, so any recorded row ends loading here.
    if (executionControl.CurrentDataRow != -1)
    {
        if (raiseApplicationEvents)
        {
            executionControl.DisableKeys = false;
            return false;
        }
    }

    isDataLoaded = DataInitialize(RowNumber);
    // Recording the row number here is what makes the next call return false.
    executionControl.CurrentDataRow = RowNumber;
    if (isDataLoaded)
    {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
    }
    ResetDirty();

    executionControl.DisableKeys = false;
    return false;
}
		
private bool DataInitialize(int RowNumber) {
    // Binds the operation record's keys as query parameters, requeries, and copies row 0 into the
    // buffer. With no match, the key fields are zeroed and NrInw blanked. It returns true either
    // way, so a missing row does not stop the loop.
    tableDefKontMPKLink0.ResetIdentity();
    if (DataSource0tableDefKontMPK != null) {
        DataSource0tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink0.PrepareRok(parent.parent.parent.tableAMDokOperLink14.Rok));
        DataSource0tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink0.PrepareRok(parent.parent.parent.tableAMDokOperLink14.Rok));
        DataSource0tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink0.PrepareMies(parent.parent.parent.tableAMDokOperLink14.Mies));
        DataSource0tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink0.PrepareMies(parent.parent.parent.tableAMDokOperLink14.Mies));
        DataSource0tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink0.PrepareKRST(parent.parent.parent.tableAMDokOperLink14.KRST));
        DataSource0tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink0.PrepareKRST(parent.parent.parent.tableAMDokOperLink14.KRST));
        DataSource0tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink0.PrepareNrInw(parent.parent.parent.tableAMDokOperLink14.NrInw));
        DataSource0tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink0.PrepareNrInw(parent.parent.parent.tableAMDokOperLink14.NrInw));
        DataSource0tableDefKontMPK.ReinitSource();
    }
    if (DataSource0tableDefKontMPK != null) {
        if (DataSource0tableDefKontMPK.HasRow(0)) {
            DataRowView row = DataSource0tableDefKontMPK.ReadRow(0);
            tableDefKontMPKLink0.ReadIdentity(row);
            tableDefKontMPKLink0.ReadRok(row);
            tableDefKontMPKLink0.ReadMies(row);
            tableDefKontMPKLink0.ReadKRST(row);
            tableDefKontMPKLink0.ReadNrInw(row);
            tableDefKontMPKLink0.ReadNrKol(row);
        } else {
            tableDefKontMPKLink0.ResetIdentity();
            tableDefKontMPKLink0.Rok.Rok = 
            	0
            ;
            tableDefKontMPKLink0.Mies.Miesiac = 
            	0
            ;
            tableDefKontMPKLink0.KRST.KRST = 
            	0
            ;
            tableDefKontMPKLink0.NrInw.S_Indeks = 
            	""
            ;
            tableDefKontMPKLink0.NrKol.Numer = 
            	0
            ;
        }
    }
    return true;
}

/// <summary>
/// Each created child gets the key; their results are ignored, and false is always returned.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack) {
    if (TaskRozdz_1 != null) {
        TaskRozdz_1.ProcessKeys(sendKeyBack);
    }
    if (TaskRozdz_dod_1 != null) {
        TaskRozdz_dod_1.ProcessKeys(sendKeyBack);
    }
	return false;
}
		
    }
}
