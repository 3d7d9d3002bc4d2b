/*
 * Swaps the two preference rates between two records of the same table. One record is found by the
 * year and the INFODOK asset keys of the grandparent program, the other by the same year and its
 * AMDokOper keys. Run registers itself on the form stack and opens both filtered sources. It then
 * loops through RowLoadData, RowInitialize and the mode-dependent Update calls before removing
 * itself. The loaded values live in the two table links and the two v rate fields, so InitDatabase
 * must run before DataInitialize, and parent and parent.parent must be set.
 */
using ZenteNor;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using RalsaDex;

#pragma warning disable 0109

namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO {
public class KaPref {  // KaPref

public ExecutionControl executionControl;
public FieldStack reflect;
#region data-members

[ParentProgram(false, true)]
public Przekazywanie parent;
/// <summary>
/// Record whose StopaBilPref and StopaPodPref are read and overwritten; it is looked up by the KRST
/// and NrInw of parent.parent.tableINFODOKLink111.
/// </summary>
public TableKaPref tableKaPrefLink1   = new TableKaPref();
DataEngine DataSource1tableKaPref;
/// <summary>
/// Record whose StopaBil2 and StopaPod2 are read and overwritten; it is looked up by the KRST and
/// NrInw of parent.parent.tableAMDokOperLink15.
/// </summary>
public TableKaPref tableKaPrefLink10   = new TableKaPref();
DataEngine DataSource10tableKaPref;
#endregion data-members

#region data-fields

/// <summary>
/// Holders for the Link10 rates during the swap in RowInitialize, registered as "v-Stopa B" and
/// "v-Stopa P".
/// </summary>
DataS_Procent data_v_Stopa_B = new DataS_Procent();
DataS_Procent data_v_Stopa_P = new DataS_Procent();
#endregion data-fields


#region cs-constructors
/// <summary>
/// Leaves parent null, yet DataInitialize reads parent.parent whenever the data sources are set, so
/// parent must be assigned before Run.
/// </summary>
public KaPref() {
	RegisterFields();
}
public KaPref(Przekazywanie parentControl) {
	parent = parentControl;
	RegisterFields();
}

#endregion cs-constructors


#region generic-properties


public virtual DataS_Procent v_Stopa_B {
	get {
		return data_v_Stopa_B;
	}
}
public virtual DataS_Procent v_Stopa_P {
	get {
		return data_v_Stopa_P;
	}
}
#endregion generic-properties


/// <summary>
/// Registers the key and rate columns of both links and the two v fields on one FieldStack. Both
/// constructors call it, so reflect exists before any load.
/// </summary>
private void RegisterFields() {
	reflect = new FieldStack(this, false);
	tableKaPrefLink1.RegisterRok(reflect);
	tableKaPrefLink1.RegisterKRST(reflect);
	tableKaPrefLink1.RegisterNrInw(reflect);
	tableKaPrefLink1.RegisterStopaBilPref(reflect);
	tableKaPrefLink1.RegisterStopaPodPref(reflect);
	tableKaPrefLink10.RegisterRok(reflect);
	tableKaPrefLink10.RegisterKRST(reflect);
	tableKaPrefLink10.RegisterNrInw(reflect);
	tableKaPrefLink10.RegisterStopaBil2(reflect);
	tableKaPrefLink10.RegisterStopaPod2(reflect);
	data_v_Stopa_B.Register(reflect,  "v-Stopa B");
	data_v_Stopa_P.Register(reflect,  "v-Stopa P");
}

/// <summary>
/// Called after each load so that the values just read start out not dirty.
/// </summary>
private void ResetDirty() {
	v_Stopa_B.isDirty_S_Procent = false;
	v_Stopa_P.isDirty_S_Procent = false;
	tableKaPrefLink1.ResetDirty();
	tableKaPrefLink10.ResetDirty();
}
public static KaPref Provide(Przekazywanie parentControl) {
	return new KaPref(parentControl);
}
/// <summary>
/// A three-way swap through the v fields. With Link1 rates 5 and 3 and Link10 rates 2 and 1, Link10
/// ends with 5 and 3 and Link1 with 2 and 1. Link10 is saved first because the next two lines
/// overwrite it. A record that was not found holds 0M rates, so the other record receives zeros.
/// </summary>
private void RowInitialize() {
	v_Stopa_B.S_Procent = tableKaPrefLink10.StopaBil2.S_Procent;
	v_Stopa_P.S_Procent = tableKaPrefLink10.StopaPod2.S_Procent;
	tableKaPrefLink10.StopaBil2.S_Procent = tableKaPrefLink1.StopaBilPref.S_Procent;
	tableKaPrefLink10.StopaPod2.S_Procent = tableKaPrefLink1.StopaPodPref.S_Procent;
	tableKaPrefLink1.StopaBilPref.S_Procent = v_Stopa_B.S_Procent;
	tableKaPrefLink1.StopaPodPref.S_Procent = v_Stopa_P.S_Procent;
}
private void RowContent() {
}
/// <summary>
/// Both links select the same key columns plus their own pair of rates, filtered on exact Rok, KRST
/// and NrInw. Each source is kept for DataInitialize, which skips a link whose source is null.
/// </summary>
private void InitDatabase() {
	// TableKaPref.tableKaPrefLink1
	tableKaPrefLink1.SetFields("Rok,KRST,NrInw,StopaBilPref,StopaPodPref");
	tableKaPrefLink1.CreateTable();
	tableKaPrefLink1.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
	tableKaPrefLink1.SetOrder(tableKaPrefLink1.GetKey(1, true));
	DataSource1tableKaPref = tableKaPrefLink1.GetSource();
	// TableKaPref.tableKaPrefLink10
	tableKaPrefLink10.SetFields("Rok,KRST,NrInw,StopaBil2,StopaPod2");
	tableKaPrefLink10.CreateTable();
	tableKaPrefLink10.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
	tableKaPrefLink10.SetOrder(tableKaPrefLink10.GetKey(1, true));
	DataSource10tableKaPref = tableKaPrefLink10.GetSource();
}
public virtual void Run() {
	executionControl = new ExecutionControl('M', true, true, true, true);
	FormStack.Stack.Add(executionControl);
	InitDatabase();
	
	int RowNumber = 0;
	// RowLoadData returns false once CurrentDataRow is not -1, and the first load sets it to 0, so
	// the body runs at most once.
	while (RowLoadData(RowNumber)) {
		RowInitialize();
		RowContent();
		// Each mode that is set writes both records back, so the swapped rates are saved in
		// create, update or delete mode alike.
		if (executionControl.IsCreateMode) {
			tableKaPrefLink1.Update();
			tableKaPrefLink10.Update();
		}
		if (executionControl.IsUpdateMode) {
			tableKaPrefLink1.Update();
			tableKaPrefLink10.Update();
		}
		if (executionControl.IsDeleteMode) {
			tableKaPrefLink1.Update();
			tableKaPrefLink10.Update();
		}
		executionControl.ApplicationEvents();
		RowNumber++;
	}
	Terminate();
	FormStack.Stack.Remove(executionControl);
}
public virtual void Terminate() {
}
public virtual void CloseForm() {
}
/// <summary>
/// Keys stay disabled while loading and are enabled again on every return path.
/// </summary>
public virtual bool RowLoadData(int RowNumber) {
	executionControl.DisableKeys = true;
	bool loadResult; 
	if (executionControl.CurrentDataRow != -1) {
		executionControl.DisableKeys = false;
		return false;
	}
	loadResult = DataInitialize(RowNumber);
	// Marks the row as loaded, which ends the loop in Run on the next call.
	executionControl.CurrentDataRow = RowNumber;
	if (loadResult) {
		ResetDirty();
		executionControl.DisableKeys = false;
		return true;
	}
	ResetDirty();
	executionControl.DisableKeys = false;
	return false;
}
/// <summary>
/// Both identities are cleared first so that a record that is not found does not keep the identity
/// of an earlier read.
/// </summary>
private bool DataInitialize(int RowNumber) {
	tableKaPrefLink1.ResetIdentity();
	tableKaPrefLink10.ResetIdentity();
	if (DataSource1tableKaPref != null) {
	    // TableKaPref.tableKaPrefLink1
		DataSource1tableKaPref.AddQuery("RokMin", tableKaPrefLink1.PrepareRok(parent.parent.tablePrzekazywanie.RokS.Rok));
		DataSource1tableKaPref.AddQuery("RokMax", tableKaPrefLink1.PrepareRok(parent.parent.tablePrzekazywanie.RokS.Rok));
		DataSource1tableKaPref.AddQuery("KRSTMin", tableKaPrefLink1.PrepareKRST(parent.parent.tableINFODOKLink111.KRST));
		DataSource1tableKaPref.AddQuery("KRSTMax", tableKaPrefLink1.PrepareKRST(parent.parent.tableINFODOKLink111.KRST));
		DataSource1tableKaPref.AddQuery("NrInwMin", tableKaPrefLink1.PrepareNrInw(parent.parent.tableINFODOKLink111.NrInw));
		DataSource1tableKaPref.AddQuery("NrInwMax", tableKaPrefLink1.PrepareNrInw(parent.parent.tableINFODOKLink111.NrInw));
		DataSource1tableKaPref.ReinitSource();
	}
	
	if (DataSource1tableKaPref != null) {
	    // TableKaPref.tableKaPrefLink1
		if (DataSource1tableKaPref.HasRow(0)) {
			// Only the first matching row is read.
			DataRowView DataGridField = DataSource1tableKaPref.ReadRow(0);
			tableKaPrefLink1.ReadIdentity(DataGridField);
			tableKaPrefLink1.ReadRok(DataGridField);
			tableKaPrefLink1.ReadKRST(DataGridField);
			tableKaPrefLink1.ReadNrInw(DataGridField);
			tableKaPrefLink1.ReadStopaBilPref(DataGridField);
			tableKaPrefLink1.ReadStopaPodPref(DataGridField);
		} else {
			// With no match the record is cleared to zero keys, an empty index and 0M rates.
			tableKaPrefLink1.ResetIdentity();
			tableKaPrefLink1.Rok.Rok = 0;
			tableKaPrefLink1.KRST.KRST = 0;
			tableKaPrefLink1.NrInw.S_Indeks = "";
			tableKaPrefLink1.StopaBilPref.S_Procent = 0M;
			tableKaPrefLink1.StopaPodPref.S_Procent = 0M;
		}
	}
	if (DataSource10tableKaPref != null) {
	    // TableKaPref.tableKaPrefLink10
		DataSource10tableKaPref.AddQuery("RokMin", tableKaPrefLink10.PrepareRok(parent.parent.tablePrzekazywanie.RokS.Rok));
		DataSource10tableKaPref.AddQuery("RokMax", tableKaPrefLink10.PrepareRok(parent.parent.tablePrzekazywanie.RokS.Rok));
		DataSource10tableKaPref.AddQuery("KRSTMin", tableKaPrefLink10.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
		DataSource10tableKaPref.AddQuery("KRSTMax", tableKaPrefLink10.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
		DataSource10tableKaPref.AddQuery("NrInwMin", tableKaPrefLink10.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
		DataSource10tableKaPref.AddQuery("NrInwMax", tableKaPrefLink10.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
		DataSource10tableKaPref.ReinitSource();
	}
	
	if (DataSource10tableKaPref != null) {
	    // TableKaPref.tableKaPrefLink10
		if (DataSource10tableKaPref.HasRow(0)) {
			DataRowView DataGridField = DataSource10tableKaPref.ReadRow(0);
			tableKaPrefLink10.ReadIdentity(DataGridField);
			tableKaPrefLink10.ReadRok(DataGridField);
			tableKaPrefLink10.ReadKRST(DataGridField);
			tableKaPrefLink10.ReadNrInw(DataGridField);
			tableKaPrefLink10.ReadStopaBil2(DataGridField);
			tableKaPrefLink10.ReadStopaPod2(DataGridField);
		} else {
			tableKaPrefLink10.ResetIdentity();
			tableKaPrefLink10.Rok.Rok = 0;
			tableKaPrefLink10.KRST.KRST = 0;
			tableKaPrefLink10.NrInw.S_Indeks = "";
			tableKaPrefLink10.StopaBil2.S_Procent = 0M;
			tableKaPrefLink10.StopaPod2.S_Procent = 0M;
		}
	}
	// Returns true whether or not either record was found; a missing record shows only as zeroed
	// fields.
	return true;
}
public virtual bool ProcessKeys(bool sendKeyBack) {
	return false;
}
} // KaPref


} // AMor.PlusWycofanie_ZM_ODP_MILARO
