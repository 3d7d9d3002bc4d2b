/*
 * Walks the tableDefKontMPK rows for the KRST and, optionally, the NrInw taken from
 * tableINFODOKLink25 on the grandparent, and for each row runs child tasks that work on that same
 * row. Run loads a row through RowLoadData, then RowInitialize builds a new DefZdarz and runs it,
 * and also a DodZd when the grandparent's v_wiele_zdarzen is true. Only after that does the row's
 * own Insert, Update or Delete happen. Both children read this instance's tableDefKontMPK as their
 * key source, so the row must be loaded before RowInitialize. Terminate, CloseForm and ProcessKeys
 * forward to whichever children exist.
 */
using System.Collections;

using System;using System.Linq;using KMPRuntime.Flow;using KMPRuntime.Lang;namespace ZenteNor.DordeTo_z_kopii_MILARO
{
		public class KAS_DefKontZdarz
		{
		 public KMPRuntime.Flow.ExecutionControl executionControl;
		 public KMPRuntime.Lang.FieldStack reflect;
		 [KMPRuntime.Attribute  .  ParentProgram ( false ,true )]
		public ZenteNor.DordeTo_z_kopii_MILARO.Zmiana_odpisow parent;
		 public KMPRuntime.Database.DataEngine DataSourcetableDefKontMPK;
		 /// <summary>
		 /// Replaced by a new instance on every row, so it refers to the task for the most recently
		 /// processed row.
		 /// </summary>
		 public ZenteNor.DordeTo_z_kopii_MILARO.DefZdarz TaskDefZdarz;
		 /// <summary>
		 /// Set only on rows where the flag was true; otherwise it keeps any earlier value or
		 /// remains null.
		 /// </summary>
		 public ZenteNor.DordeTo_z_kopii_MILARO.DodZd TaskDodZd;
		 public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK(  );

		    public KAS_DefKontZdarz()
		        {
		        RegisterFields();
		        }


		    public KAS_DefKontZdarz(ZenteNor.DordeTo_z_kopii_MILARO.Zmiana_odpisow parentControl)
		        {
		        parent = parentControl;
		        RegisterFields();
		        }


		    void RegisterFields()
		        {
		        reflect = new KMPRuntime.Lang.FieldStack(this, false);
		        tableDefKontMPK.RegisterRok( reflect);
		        tableDefKontMPK.RegisterMies( reflect);
		        tableDefKontMPK.RegisterKRST( reflect);
		        tableDefKontMPK.RegisterNrInw( reflect);
		        tableDefKontMPK.RegisterNrKol( reflect);
		        }


		    void ResetDirty()
		        {
		        tableDefKontMPK.ResetDirty();
		        }


		    public static ZenteNor.DordeTo_z_kopii_MILARO.KAS_DefKontZdarz Provide(ZenteNor.DordeTo_z_kopii_MILARO.Zmiana_odpisow parentControl)
		        {
		        ZenteNor.DordeTo_z_kopii_MILARO.KAS_DefKontZdarz result = new ZenteNor.DordeTo_z_kopii_MILARO.KAS_DefKontZdarz(parentControl);
		        return result;
		        }


		    /// <summary>
		    /// Each child runs to completion inside this call, with its own control pushed above
		    /// this one on FormStack.Stack and removed again before returning.
		    /// </summary>
		    void RowInitialize()
		        {
		        TaskDefZdarz = ZenteNor.DordeTo_z_kopii_MILARO.DefZdarz.Provide(this);
		        {
		        }
		        TaskDefZdarz.Run(); 
		        // Checked on every row, so the DodZd task can run for some rows and not others.
		        if (parent.parent.v_wiele_zdarzen)
		            {
		            TaskDodZd = ZenteNor.DordeTo_z_kopii_MILARO.DodZd.Provide(this);
		             {
		             }
		            TaskDodZd.Run(); 
		            }
		        }


		    void InitDatabase()
		        {
		        executionControl.RestoreCurrentMode();
		        tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol");
		        tableDefKontMPK.CreateTable();
		        // Only KRST is always required; NrInw is matched unless @NrInwMinOption equals 1.
		        // Rok, Mies and NrKol are not filtered here, so a row set can span several of
		        // those values.
		        tableDefKontMPK.SetWhereFilter( "(KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))" );
		        // Key 3 serves as the default order, unless a custom sort is set.
		        tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(3, true));
		        DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
		         if (DataSourcetableDefKontMPK != null)
		            {
		            // KRST and NrInw come from the grandparent's tableINFODOKLink25, reached
		            // through parent.parent, so both levels must be set before Run.
		            DataSourcetableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST(parent.parent.tableINFODOKLink25.KRST));
		            DataSourcetableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPK.PrepareKRST(parent.parent.tableINFODOKLink25.KRST));
		            DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(parent.parent.tableINFODOKLink25.NrInw));
		            DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(parent.parent.tableINFODOKLink25.NrInw));
		            DataSourcetableDefKontMPK.InitSource();
		            }
		        }


		    public virtual void Run()
		        {
		        executionControl = new KMPRuntime.Flow.ExecutionControl('D', true, true, true, true);
		        KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
		        InitDatabase();
		        // Every loaded row drives a full run of the child tasks before its own table
		        // operation.
		        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
		            {
		            RowInitialize();

		            if (executionControl.IsCreateMode)
		                {
		                tableDefKontMPK.Insert();
		                }
		            if (executionControl.IsUpdateMode)
		                {
		                tableDefKontMPK.Update();
		                }
		            if (executionControl.IsDeleteMode)
		                {
		                tableDefKontMPK.Delete();
		                }
		            executionControl.ApplicationEvents();
		            }
		        Terminate();
		        KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		        }


		    /// <summary>
		    /// Reaches only the last children stored in the fields; each child has already called
		    /// its own Terminate at the end of its Run.
		    /// </summary>
		    public virtual void Terminate()
		        {
		         if (TaskDefZdarz != null)
		             TaskDefZdarz.Terminate();

		         if (TaskDodZd != null)
		             TaskDodZd.Terminate();

		        }


		    public virtual void CloseForm()
		        {
		         if (TaskDefZdarz != null)
		             TaskDefZdarz.CloseForm();

		         if (TaskDodZd != null)
		             TaskDodZd.CloseForm();

		        }


		    public virtual bool RowLoadData(int RowNumber)
		        {
		        executionControl.DisableKeys = true;
		        bool dataAvailable = DataInitialize(RowNumber);
		        executionControl.CurrentDataRow = RowNumber;
		        bool currentRowIsReload = false;
		        if (dataAvailable && (!currentRowIsReload))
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
		    /// In create mode the keys are set to 0 and an empty string, which the children then
		    /// use as their filter values.
		    /// </summary>
		    bool DataInitialize(int RowNumber)
		        {
		        if (!executionControl.IsCreateMode)
		            {
		            tableDefKontMPK.ResetIdentity();
		            if (DataSourcetableDefKontMPK == null)
		                {
		                return false;
		                }

		            if (!DataSourcetableDefKontMPK.HasRow(RowNumber))
		                {
		                return false;
		                }

		            System.Data.DataRowView dataview = DataSourcetableDefKontMPK.ReadRow(RowNumber);
		            tableDefKontMPK.ReadIdentity(dataview);
		            tableDefKontMPK.ReadRok(dataview);
		            tableDefKontMPK.ReadMies(dataview);
		            tableDefKontMPK.ReadKRST(dataview);
		            tableDefKontMPK.ReadNrInw(dataview);
		            tableDefKontMPK.ReadNrKol(dataview);
		            }
		        else
		            {
		            tableDefKontMPK.ResetIdentity();
		            tableDefKontMPK.Rok.Rok = 0;
		            tableDefKontMPK.Mies.Miesiac = 0;
		            tableDefKontMPK.KRST.KRST = 0;
		            tableDefKontMPK.NrInw.S_Indeks = "";
		            tableDefKontMPK.NrKol.Numer = 0;
		            }
		        return true;
		        }


		    /// <summary>
		    /// Child results are ignored and false is always returned.
		    /// </summary>
		    public virtual bool ProcessKeys(bool sendKeyBack)
		        {
		         if (TaskDefZdarz != null)
		             TaskDefZdarz.ProcessKeys(sendKeyBack);
		         if (TaskDodZd != null)
		             TaskDodZd.ProcessKeys(sendKeyBack);
		        return false;
		        }


		}

	}
