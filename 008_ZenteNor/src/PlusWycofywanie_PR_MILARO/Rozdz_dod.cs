/*
 * Maintains one TableRozKoszDodZd row and moves this account's percentage share of three amounts
 * out of it. The row's key is the Rok, Mies, KRST and NrInw of the operation record three parent
 * levels up, plus the NrKol of the parent's current account definition. Run pushes an
 * ExecutionControl onto FormStack, configures the query, and loops through RowLoadData and
 * RowInitialize, then calls Write. RowLoadData loads the row or pre-fills a new one, and
 * RowInitialize re-stamps keys when needed and applies the share. The v_jest_rozkosz flag carries,
 * from DataInitialize into RowInitialize, whether an existing row was found. Each amount taken off
 * the row is added to a running total on the parent.
 */
using System;
using RalsaDex;
using System.Data;
using System.Runtime.CompilerServices;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusWycofywanie_PR_MILARO
{
    /// <summary>
    /// Besides the table buffer, exposes one boolean, v_jest_rozkosz, through a change-tracking
    /// property, a string form and a change event, all registered in the FieldStack.
    /// </summary>
    public class Rozdz_dod
    {
		//string constants (because of issues when generating)
		private const string format_v_jest_rozkosz = "X";
				
		//KMP model table fields NORMAL
		public TableRozKoszDodZd tableRozKoszDodZdLink1 = new TableRozKoszDodZd();

        //Flow and Reflect
        public ExecutionControl executionControl	;
		public FieldStack reflect;
        /// <summary>
        /// Backing store; writing it directly, as the raw setter registered in RegisterFields does,
        /// skips both the dirty mark and the change event.
        /// </summary>
        public bool field_v_jest_rozkosz;
        /// <summary>
        /// Set only by the property setter, on an actual change, and cleared by ResetDirty.
        /// </summary>
        public bool isDirty_v_jest_rozkosz;
		/// <summary>
		/// Handlers added through eventUpdate_v_jest_rozkosz; the setter invokes them with null
		/// event arguments.
		/// </summary>
		private EventHandler bps_v_jest_rozkosz;
		
		//containers
		
		[ParentProgram(false, true)]
		public defkontrozkoszDefKont_MPK parent;
		
		//datasource
		private DataEngine DataSource1tableRozKoszDodZd;

        //constructors
        public Rozdz_dod()
        {
            RegisterFields();
        }
        public Rozdz_dod(defkontrozkoszDefKont_MPK parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        //getters and setters

		//STRING formats
		public virtual string Formatv_jest_rozkosz
		{
			get
			{
				return format_v_jest_rozkosz;
			}
		}
		
		//BOOL fields
		
        public virtual bool v_jest_rozkosz
        {
            get
            {
                return this.field_v_jest_rozkosz;
            }
            set
            {
                // Assigning the value already held does nothing. Only a real change marks the
                // field dirty and notifies handlers.
                if (field_v_jest_rozkosz != value)
                {
                    field_v_jest_rozkosz = value;
                    isDirty_v_jest_rozkosz = true;
                    if (bps_v_jest_rozkosz != null)
                    {
                        bps_v_jest_rozkosz(this, null);
                    }
                }
            }
        }

        public virtual string v_jest_rozkosz_String
        {
            get
            {
                // Both directions go through Language with the same format constant.
                return Language.Str(v_jest_rozkosz, format_v_jest_rozkosz);
            }
            set
            {
                v_jest_rozkosz = Language.ValBool(value, format_v_jest_rozkosz);
            }
        }
		
        public event EventHandler eventUpdate_v_jest_rozkosz
        {
            // Synchronized add and remove lock on the instance, so concurrent subscriptions cannot
            // lose handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bps_v_jest_rozkosz += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bps_v_jest_rozkosz -= value;
            }
        }
		
        //Fields Registration
        private void RegisterFields()
        {
            // Registers the boolean under "v-jest rozkosz" with four delegates: getter, property
            // setter (dirty mark and event), raw setter (neither) and dirty query. The 22 table
            // columns follow.
            reflect = new FieldStack(this);
            //normal fields
			
			reflect.Register("v-jest rozkosz", null, typeof(bool), delegate() { return v_jest_rozkosz; }, delegate(object val) { v_jest_rozkosz = (bool)val; }, delegate(object val) { field_v_jest_rozkosz = (bool)val; }, delegate() { return isDirty_v_jest_rozkosz; });
			
			this.tableRozKoszDodZdLink1.RegisterRok(reflect);
			this.tableRozKoszDodZdLink1.RegisterMiesiac(reflect);
			this.tableRozKoszDodZdLink1.RegisterKRST(reflect);
			this.tableRozKoszDodZdLink1.RegisterNrInw(reflect);
			this.tableRozKoszDodZdLink1.RegisterNrKol(reflect);
			this.tableRozKoszDodZdLink1.RegisterSyZak(reflect);
			this.tableRozKoszDodZdLink1.RegisterSyStan(reflect);
			this.tableRozKoszDodZdLink1.RegisterAmBil(reflect);
			this.tableRozKoszDodZdLink1.RegisterAmPod(reflect);
			this.tableRozKoszDodZdLink1.RegisterAmNKUP(reflect);
			this.tableRozKoszDodZdLink1.RegisterFKAmPod(reflect);
			this.tableRozKoszDodZdLink1.RegisterFKAmNKUP(reflect);
			this.tableRozKoszDodZdLink1.RegisterKontoMPKSKUP(reflect);
			this.tableRozKoszDodZdLink1.RegisterGrZdSKUP(reflect);
			this.tableRozKoszDodZdLink1.RegisterSyZdarzSKUP(reflect);
			this.tableRozKoszDodZdLink1.RegisterKontoMPKNSKUP(reflect);
			this.tableRozKoszDodZdLink1.RegisterGrZdNSKUP(reflect);
			this.tableRozKoszDodZdLink1.RegisterSyZdarzNSKUP(reflect);
			this.tableRozKoszDodZdLink1.RegisterLiczFK(reflect);
			this.tableRozKoszDodZdLink1.RegisterNrDowFK(reflect);
			this.tableRozKoszDodZdLink1.RegisterZestawSKUP(reflect);
			this.tableRozKoszDodZdLink1.RegisterZestawNKUP(reflect);
        }

        private void ResetDirty()
        {
			// Runs right after each DataInitialize, so the dirty mark set by assigning
			// v_jest_rozkosz there does not reach RowInitialize. Handlers have already been
			// notified by then.
			isDirty_v_jest_rozkosz = false;
			
			this.tableRozKoszDodZdLink1.ResetDirty();
        }

        public static Rozdz_dod Provide(defkontrozkoszDefKont_MPK parentControl)
        {
            return new Rozdz_dod(parentControl);
        }
		
/// <summary>
/// Works only on the buffer and the parent's totals; Run writes the buffer afterwards. It relies on
/// DataInitialize having loaded or pre-filled the row and set v_jest_rozkosz.
/// </summary>
private void RowInitialize() {
    // A missing row, or a row whose plant, account or cost-centre keys differ from the current
    // definition, is re-stamped with the current plant, analytic account and both cost-centre
    // accounts, together with the group and event symbols of both cost-centre definitions.
    if (!v_jest_rozkosz || parent.parent.parent.tablePrzekazywanie.SyZak.SY_zakladu_Z != tableRozKoszDodZdLink1.SyZak.SY_zakladu_Z || parent.parent.parent.tablePrzekazywanie.SyStan.Konto_anal_ != tableRozKoszDodZdLink1.SyStan.Konto_anal_ || !Strings.StrEquals(parent.tableDefKontMPK.MPKSKUP, tableRozKoszDodZdLink1.KontoMPKSKUP) || !Strings.StrEquals(parent.tableDefZdarzMPKLink9.GrZSKUP.Symb_GRZ, tableRozKoszDodZdLink1.GrZdSKUP.Symb_GRZ) || !Strings.StrEquals(parent.tableDefZdarzMPKLink9.SyZdarzSKUP.SYMB_Zdarzenia, tableRozKoszDodZdLink1.SyZdarzSKUP.SYMB_Zdarzenia) || !Strings.StrEquals(parent.tableDefKontMPK.MPKNSKUP, tableRozKoszDodZdLink1.KontoMPKNSKUP) || !Strings.StrEquals(parent.tableDefZdarzMPKLink9.GrZNKUP.Symb_GRZ, tableRozKoszDodZdLink1.GrZdNSKUP.Symb_GRZ) || !Strings.StrEquals(parent.tableDefZdarzMPKLink9.SyZdarzNKUP.SYMB_Zdarzenia, tableRozKoszDodZdLink1.SyZdarzNSKUP.SYMB_Zdarzenia)) {
        // Only these eight fields are re-stamped. Rok, Miesiac, KRST, NrInw and NrKol already
        // match through the query or the pre-fill. FKAmPod, FKAmNKUP, LiczFK and NrDowFK keep
        // their loaded or zeroed values.
        tableRozKoszDodZdLink1.SyZak.SY_zakladu_Z = parent.parent.parent.tablePrzekazywanie.SyZak.SY_zakladu_Z;
        tableRozKoszDodZdLink1.SyStan.Konto_anal_ = parent.parent.parent.tablePrzekazywanie.SyStan.Konto_anal_;
        tableRozKoszDodZdLink1.KontoMPKSKUP = parent.tableDefKontMPK.MPKSKUP;
        tableRozKoszDodZdLink1.KontoMPKNSKUP = parent.tableDefKontMPK.MPKNSKUP;
        tableRozKoszDodZdLink1.GrZdSKUP.Symb_GRZ = parent.tableDefZdarzMPKLink9.GrZSKUP.Symb_GRZ;
        tableRozKoszDodZdLink1.SyZdarzSKUP.SYMB_Zdarzenia = parent.tableDefZdarzMPKLink9.SyZdarzSKUP.SYMB_Zdarzenia;
        tableRozKoszDodZdLink1.GrZdNSKUP.Symb_GRZ = parent.tableDefZdarzMPKLink9.GrZNKUP.Symb_GRZ;
        tableRozKoszDodZdLink1.SyZdarzNSKUP.SYMB_Zdarzenia = parent.tableDefZdarzMPKLink9.SyZdarzNKUP.SYMB_Zdarzenia;
    }
    // The share is amount times UdzialProcent over 100. For example, v_AmBil 1000 at UdzialProcent
    // 25 gives Numbers.div(25000, 100), 250, so a new row's AmBil goes from 0 to -250. A found row
    // keeps its stored amounts and the share is subtracted from them, so each run on the same key
    // subtracts again.
    tableRozKoszDodZdLink1.AmBil.S_Kwota = tableRozKoszDodZdLink1.AmBil.S_Kwota - Numbers.div(parent.parent.v_AmBil.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
    tableRozKoszDodZdLink1.AmPod.S_Kwota = tableRozKoszDodZdLink1.AmPod.S_Kwota - Numbers.div(parent.parent.v_AmPod.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
    tableRozKoszDodZdLink1.AmNKUP.S_Kwota = tableRozKoszDodZdLink1.AmNKUP.S_Kwota - Numbers.div(parent.parent.v_AmNKUP.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
    // The same shares are added to the parent's totals, which this class only ever increases.
    parent.v_SUMA_AmBil_Dod.S_Kwota = parent.v_SUMA_AmBil_Dod.S_Kwota + Numbers.div(parent.parent.v_AmBil.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
    parent.v_SUMA_AmPod_Dod.S_Kwota = parent.v_SUMA_AmPod_Dod.S_Kwota + Numbers.div(parent.parent.v_AmPod.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
    parent.v_SUMA_AmNKUP_Dod.S_Kwota = parent.v_SUMA_AmNKUP_Dod.S_Kwota + Numbers.div(parent.parent.v_AmNKUP.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
    // The set identifiers are copied from the parent on every pass, whether the row was found or
    // not.
    tableRozKoszDodZdLink1.ZestawSKUP = parent.v_zestaw_SKUP;
    tableRozKoszDodZdLink1.ZestawNKUP = parent.v_zestaw_NKUP;
}
	

private void InitDatabase() {
    // The filter uses all five key columns with Min parameters only. NrKol ties the row to the
    // parent's current account definition.
    tableRozKoszDodZdLink1.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,KontoMPKSKUP,GrZdSKUP,SyZdarzSKUP,KontoMPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK,ZestawSKUP,ZestawNKUP");
    tableRozKoszDodZdLink1.CreateTable();
    tableRozKoszDodZdLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
    tableRozKoszDodZdLink1.SetOrder(tableRozKoszDodZdLink1.GetKey(1, true));
    // GetSource comes last, after fields, filter and order are configured.
    DataSource1tableRozKoszDodZd = tableRozKoszDodZdLink1.GetSource();
}

public virtual void Run() {
    executionControl = new ExecutionControl('M', true, true, true, true);
    FormStack.Stack.Add(executionControl);
    InitDatabase();
    // RowLoadData returns false once CurrentDataRow is not -1, so after row 0 is recorded the loop
    // ends; the body runs at most once.
    for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++) {
        RowInitialize();
        // Write is called in create, update, select and delete modes alike; each check is a
        // separate if.
        if (executionControl.IsCreateMode) {
            tableRozKoszDodZdLink1.Write();
        }
        if (executionControl.IsUpdateMode) {
            tableRozKoszDodZdLink1.Write();
        }
        if (executionControl.IsSelectMode) {
            tableRozKoszDodZdLink1.Write();
        }
        if (executionControl.IsDeleteMode) {
            tableRozKoszDodZdLink1.Write();
        }
        executionControl.ApplicationEvents();
    }
    Terminate();
    FormStack.Stack.Remove(executionControl);
}

/// <summary>
/// This task starts no child tasks, so there is nothing to terminate or close.
/// </summary>
public virtual void Terminate() {

		}

public virtual void CloseForm() {

		}

public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys = true;

    bool isDataLoaded;
    bool raiseApplicationEvents = true;

    // raiseApplicationEvents is always true, so a recorded row ends loading here.
    if (executionControl.CurrentDataRow != -1)
    {
        if (raiseApplicationEvents)
        {
            executionControl.DisableKeys = false;
            return false;
        }
    }

    isDataLoaded = DataInitialize(RowNumber);
    // Recording the row number is what makes the following call return false.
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
    // Binds Rok, month, KRST and NrInw from the operation record, and NrKol from the parent's
    // definition row, as Min and Max parameters, then requeries.
    tableRozKoszDodZdLink1.ResetIdentity();
    if (DataSource1tableRozKoszDodZd != null) {
        DataSource1tableRozKoszDodZd.AddQuery("RokMin", tableRozKoszDodZdLink1.PrepareRok(parent.parent.parent.tableAMDokOperLink14.Rok));
        DataSource1tableRozKoszDodZd.AddQuery("RokMax", tableRozKoszDodZdLink1.PrepareRok(parent.parent.parent.tableAMDokOperLink14.Rok));
        DataSource1tableRozKoszDodZd.AddQuery("MiesiacMin", tableRozKoszDodZdLink1.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink14.Mies));
        DataSource1tableRozKoszDodZd.AddQuery("MiesiacMax", tableRozKoszDodZdLink1.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink14.Mies));
        DataSource1tableRozKoszDodZd.AddQuery("KRSTMin", tableRozKoszDodZdLink1.PrepareKRST(parent.parent.parent.tableAMDokOperLink14.KRST));
        DataSource1tableRozKoszDodZd.AddQuery("KRSTMax", tableRozKoszDodZdLink1.PrepareKRST(parent.parent.parent.tableAMDokOperLink14.KRST));
        DataSource1tableRozKoszDodZd.AddQuery("NrInwMin", tableRozKoszDodZdLink1.PrepareNrInw(parent.parent.parent.tableAMDokOperLink14.NrInw));
        DataSource1tableRozKoszDodZd.AddQuery("NrInwMax", tableRozKoszDodZdLink1.PrepareNrInw(parent.parent.parent.tableAMDokOperLink14.NrInw));
        DataSource1tableRozKoszDodZd.AddQuery("NrKolMin", tableRozKoszDodZdLink1.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
        DataSource1tableRozKoszDodZd.AddQuery("NrKolMax", tableRozKoszDodZdLink1.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
        DataSource1tableRozKoszDodZd.ReinitSource();
    }
    if (DataSource1tableRozKoszDodZd != null) {
        // A found row is copied whole and flagged true. A missing one gets its five key fields
        // from the same sources as the query parameters, every other field zeroed or blanked, and
        // the flag false, so RowInitialize stamps it.
        if (DataSource1tableRozKoszDodZd.HasRow(0)) {
            DataRowView row = DataSource1tableRozKoszDodZd.ReadRow(0);
            tableRozKoszDodZdLink1.ReadIdentity(row);
            tableRozKoszDodZdLink1.ReadRok(row);
            tableRozKoszDodZdLink1.ReadMiesiac(row);
            tableRozKoszDodZdLink1.ReadKRST(row);
            tableRozKoszDodZdLink1.ReadNrInw(row);
            tableRozKoszDodZdLink1.ReadNrKol(row);
            tableRozKoszDodZdLink1.ReadSyZak(row);
            tableRozKoszDodZdLink1.ReadSyStan(row);
            tableRozKoszDodZdLink1.ReadAmBil(row);
            tableRozKoszDodZdLink1.ReadAmPod(row);
            tableRozKoszDodZdLink1.ReadAmNKUP(row);
            tableRozKoszDodZdLink1.ReadFKAmPod(row);
            tableRozKoszDodZdLink1.ReadFKAmNKUP(row);
            tableRozKoszDodZdLink1.ReadKontoMPKSKUP(row);
            tableRozKoszDodZdLink1.ReadGrZdSKUP(row);
            tableRozKoszDodZdLink1.ReadSyZdarzSKUP(row);
            tableRozKoszDodZdLink1.ReadKontoMPKNSKUP(row);
            tableRozKoszDodZdLink1.ReadGrZdNSKUP(row);
            tableRozKoszDodZdLink1.ReadSyZdarzNSKUP(row);
            tableRozKoszDodZdLink1.ReadLiczFK(row);
            tableRozKoszDodZdLink1.ReadNrDowFK(row);
            tableRozKoszDodZdLink1.ReadZestawSKUP(row);
            tableRozKoszDodZdLink1.ReadZestawNKUP(row);
            v_jest_rozkosz = true;
        } else {
            tableRozKoszDodZdLink1.ResetIdentity();
            // The casts store the operation record's year, month and KRST into the integer key
            // fields.
            tableRozKoszDodZdLink1.Rok.Rok = 
            	(int)parent.parent.parent.tableAMDokOperLink14.Rok
            ;
            tableRozKoszDodZdLink1.Miesiac.Miesiac = 
            	(int)parent.parent.parent.tableAMDokOperLink14.Mies
            ;
            tableRozKoszDodZdLink1.KRST.KRST = 
            	(int)parent.parent.parent.tableAMDokOperLink14.KRST
            ;
            tableRozKoszDodZdLink1.NrInw.S_Indeks = 
            	parent.parent.parent.tableAMDokOperLink14.NrInw
            ;
            tableRozKoszDodZdLink1.NrKol.Numer = 
            	parent.tableDefKontMPK.NrKol.Numer
            ;
            tableRozKoszDodZdLink1.SyZak.SY_zakladu_Z = 0;
            tableRozKoszDodZdLink1.SyStan.Konto_anal_ = 0;
            tableRozKoszDodZdLink1.AmBil.S_Kwota = 0;
            tableRozKoszDodZdLink1.AmPod.S_Kwota = 0;
            tableRozKoszDodZdLink1.AmNKUP.S_Kwota = 0;
            tableRozKoszDodZdLink1.FKAmPod.S_Kwota = 0;
            tableRozKoszDodZdLink1.FKAmNKUP.S_Kwota = 0;
            tableRozKoszDodZdLink1.KontoMPKSKUP = "";
            tableRozKoszDodZdLink1.GrZdSKUP.Symb_GRZ = "";
            tableRozKoszDodZdLink1.SyZdarzSKUP.SYMB_Zdarzenia = "";
            tableRozKoszDodZdLink1.KontoMPKNSKUP = "";
            tableRozKoszDodZdLink1.GrZdNSKUP.Symb_GRZ = "";
            tableRozKoszDodZdLink1.SyZdarzNSKUP.SYMB_Zdarzenia = "";
            tableRozKoszDodZdLink1.LiczFK = 0;
            tableRozKoszDodZdLink1.NrDowFK.Nr_dokumentu_1 = "";
            tableRozKoszDodZdLink1.ZestawSKUP = 0L;
            tableRozKoszDodZdLink1.ZestawNKUP = 0L;
            v_jest_rozkosz = false;
        }
    }
    // Always true, so a missing row still goes through RowInitialize and Write.
    return true;
}

public virtual bool ProcessKeys(bool sendKeyBack) {
	// Keys are not handled by this task; the method always returns false.
	return false;
}
		
    }
}
