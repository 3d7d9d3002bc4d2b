/*
 * Reads the tableAMSezon entry for the grandparent's PAR_Rok_S.Rok and the KRST and, optionally,
 * the NrInw from its tableINFODOKLink25, handling at most one row per Run. Run pushes a new
 * control, InitDatabase binds the filter, and RowLoadData loads a row only while the control's
 * CurrentDataRow is -1. A loaded row then gets Insert, Update or Delete per the mode flags,
 * followed by Terminate and the stack pop.
 */
using System.Collections;

using System;using System.Linq;using KMPRuntime.Flow;using KMPRuntime.Lang;namespace ZenteNor.DordeTo_z_kopii_MILARO
{
		public class Kas_Sezon
		{
		 public KMPRuntime.Flow.ExecutionControl executionControl;
		 public KMPRuntime.Lang.FieldStack reflect;
		 [KMPRuntime.Attribute  .  ParentProgram ( false ,true )]
		public ZenteNor.DordeTo_z_kopii_MILARO.Zmiana_odpisow parent;
		 /// <summary>
		 /// Null when GetSource yields nothing; DataInitialize then returns false outside create
		 /// mode.
		 /// </summary>
		 public KMPRuntime.Database.DataEngine DataSourcetableAMSezon;
		 public RalsaDex.TableAMSezon tableAMSezon = new RalsaDex.TableAMSezon(  );

		    public Kas_Sezon()
		        {
		        RegisterFields();
		        }


		    public Kas_Sezon(ZenteNor.DordeTo_z_kopii_MILARO.Zmiana_odpisow parentControl)
		        {
		        parent = parentControl;
		        RegisterFields();
		        }


		    /// <summary>
		    /// Registers three keys, which match the three fields listed in InitDatabase.
		    /// </summary>
		    void RegisterFields()
		        {
		        reflect = new KMPRuntime.Lang.FieldStack(this, false);
		        tableAMSezon.RegisterRok( reflect);
		        tableAMSezon.RegisterKRST( reflect);
		        tableAMSezon.RegisterNrInw( reflect);
		        }


		    void ResetDirty()
		        {
		        tableAMSezon.ResetDirty();
		        }


		    public static ZenteNor.DordeTo_z_kopii_MILARO.Kas_Sezon Provide(ZenteNor.DordeTo_z_kopii_MILARO.Zmiana_odpisow parentControl)
		        {
		        ZenteNor.DordeTo_z_kopii_MILARO.Kas_Sezon result = new ZenteNor.DordeTo_z_kopii_MILARO.Kas_Sezon(parentControl);
		        return result;
		        }


		    void InitDatabase()
		        {
		        executionControl.RestoreCurrentMode();
		        tableAMSezon.SetFields("Rok,KRST,NrInw");
		        tableAMSezon.CreateTable();
		        // Rok and KRST must match exactly; NrInw is ignored when @NrInwMinOption equals 1.
		        tableAMSezon.SetWhereFilter( "(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))" );
		        tableAMSezon.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSezon.GetKey(1, true));
		        DataSourcetableAMSezon = tableAMSezon.GetSource();
		         if (DataSourcetableAMSezon != null)
		            {
		            // The year comes from PAR_Rok_S on the grandparent rather than from a table
		            // row.
		            DataSourcetableAMSezon.AddQuery("RokMin", tableAMSezon.PrepareRok(parent.parent.PAR_Rok_S.Rok));
		            DataSourcetableAMSezon.AddQuery("RokMax", tableAMSezon.PrepareRok(parent.parent.PAR_Rok_S.Rok));
		            DataSourcetableAMSezon.AddQuery("KRSTMin", tableAMSezon.PrepareKRST(parent.parent.tableINFODOKLink25.KRST));
		            DataSourcetableAMSezon.AddQuery("KRSTMax", tableAMSezon.PrepareKRST(parent.parent.tableINFODOKLink25.KRST));
		            // NrInw is added as an option, pairing with the switch in the filter.
		            DataSourcetableAMSezon.AddOption("NrInwMin", tableAMSezon.PrepareNrInw(parent.parent.tableINFODOKLink25.NrInw));
		            DataSourcetableAMSezon.AddOption("NrInwMax", tableAMSezon.PrepareNrInw(parent.parent.tableINFODOKLink25.NrInw));
		            DataSourcetableAMSezon.InitSource();
		            }
		        }


		    public virtual void Run()
		        {
		        executionControl = new KMPRuntime.Flow.ExecutionControl('D', true, true, true, true);
		        KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
		        InitDatabase();
		        // Because of the guard in RowLoadData, this loop makes at most one pass.
		        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
		            {

		            if (executionControl.IsCreateMode)
		                {
		                tableAMSezon.Insert();
		                }
		            if (executionControl.IsUpdateMode)
		                {
		                tableAMSezon.Update();
		                }
		            if (executionControl.IsDeleteMode)
		                {
		                tableAMSezon.Delete();
		                }
		            executionControl.ApplicationEvents();
		            }
		        Terminate();
		        KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		        }


		    public virtual void Terminate()
		        {
		        }


		    public virtual void CloseForm()
		        {
		        }


		    /// <summary>
		    /// currentRowIsReload is fixed to true, so any CurrentDataRow other than -1 stops the
		    /// load. Trace: with CurrentDataRow at -1, the call for 0 loads row 0, sets
		    /// CurrentDataRow to 0 and returns true; the call for 1 then sees 0, not -1, and
		    /// returns false. If CurrentDataRow does not start at -1, no row is loaded.
		    /// </summary>
		    public virtual bool RowLoadData(int RowNumber)
		        {
		        executionControl.DisableKeys = true;
		        bool dataAvailable;
		        bool currentRowIsReload = true;
		        if (executionControl.CurrentDataRow != -1)
		            {
		            if (currentRowIsReload)
		                {
		                executionControl.DisableKeys = false;
		                return false;
		                }
		            }
		        dataAvailable = DataInitialize(RowNumber);
		        // Setting CurrentDataRow here is what makes the next call take the early exit
		        // above.
		        executionControl.CurrentDataRow = RowNumber;
		        if (dataAvailable)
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
		    /// Outside create mode, a row is read only if the source exists and holds RowNumber. In
		    /// create mode, Rok, KRST and NrInw are assigned on the table itself and true is
		    /// returned.
		    /// </summary>
		    bool DataInitialize(int RowNumber)
		        {
		        if (!executionControl.IsCreateMode)
		            {
		            tableAMSezon.ResetIdentity();
		            if (DataSourcetableAMSezon == null)
		                {
		                return false;
		                }

		            if (!DataSourcetableAMSezon.HasRow(RowNumber))
		                {
		                return false;
		                }

		            System.Data.DataRowView dataview = DataSourcetableAMSezon.ReadRow(RowNumber);
		            tableAMSezon.ReadIdentity(dataview);
		            tableAMSezon.ReadRok(dataview);
		            tableAMSezon.ReadKRST(dataview);
		            tableAMSezon.ReadNrInw(dataview);
		            }
		        else
		            {
		            tableAMSezon.ResetIdentity();
		            tableAMSezon.Rok = 0;
		            tableAMSezon.KRST = 0;
		            tableAMSezon.NrInw = "";
		            }
		        return true;
		        }


		    /// <summary>
		    /// Handles no keys; the result is always false.
		    /// </summary>
		    public virtual bool ProcessKeys(bool sendKeyBack)
		        {
		        return false;
		        }


		}

	}
