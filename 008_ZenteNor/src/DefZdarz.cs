/*
 * Loads the tableDefZdarzMPK rows whose Rok, Mies, KRST, NrInw and NrKol match the current row of
 * the parent KAS_DefKontZdarz, and walks them one at a time, calling Insert, Update or Delete on
 * each according to the execution mode. Provide builds an instance tied to a parent. Run then
 * creates the ExecutionControl, pushes it on FormStack.Stack, lets InitDatabase build the filtered
 * source from the parent's fields, and loops RowLoadData over row numbers from 0 until it returns
 * false. DataInitialize copies each row into tableDefZdarzMPK, and Terminate runs before the
 * control is popped.
 */
using System.Collections;

using System;using System.Linq;using KMPRuntime.Flow;using KMPRuntime.Lang;namespace ZenteNor.DordeTo_z_kopii_MILARO
{
		public class DefZdarz
		{
		 /// <summary>
		 /// Assigned fresh in each Run; InitDatabase, RowLoadData and DataInitialize all
		 /// dereference it, so they only work after Run has set it.
		 /// </summary>
		 public KMPRuntime.Flow.ExecutionControl executionControl;
		 /// <summary>
		 /// Field registry built over this instance in RegisterFields, into which each of the five
		 /// table keys is registered.
		 /// </summary>
		 public KMPRuntime.Lang.FieldStack reflect;
		 [KMPRuntime.Attribute  .  ParentProgram ( false ,true )]
		public ZenteNor.DordeTo_z_kopii_MILARO.KAS_DefKontZdarz parent;
		 /// <summary>
		 /// Filtered source from GetSource; when it is null, DataInitialize reports no data and the
		 /// row loop ends at once.
		 /// </summary>
		 public KMPRuntime.Database.DataEngine DataSourcetableDefZdarzMPK;
		 public RalsaDex.TableDefZdarzMPK tableDefZdarzMPK = new RalsaDex.TableDefZdarzMPK(  );

		    public DefZdarz()
		        {
		        RegisterFields();
		        }


		    public DefZdarz(ZenteNor.DordeTo_z_kopii_MILARO.KAS_DefKontZdarz parentControl)
		        {
		        parent = parentControl;
		        RegisterFields();
		        }


		    /// <summary>
		    /// Both constructors call this, so the key fields are registered whichever constructor
		    /// is used.
		    /// </summary>
		    void RegisterFields()
		        {
		        reflect = new KMPRuntime.Lang.FieldStack(this, false);
		        tableDefZdarzMPK.RegisterRok( reflect);
		        tableDefZdarzMPK.RegisterMies( reflect);
		        tableDefZdarzMPK.RegisterKRST( reflect);
		        tableDefZdarzMPK.RegisterNrInw( reflect);
		        tableDefZdarzMPK.RegisterNrKol( reflect);
		        }


		    void ResetDirty()
		        {
		        tableDefZdarzMPK.ResetDirty();
		        }


		    public static ZenteNor.DordeTo_z_kopii_MILARO.DefZdarz Provide(ZenteNor.DordeTo_z_kopii_MILARO.KAS_DefKontZdarz parentControl)
		        {
		        ZenteNor.DordeTo_z_kopii_MILARO.DefZdarz result = new ZenteNor.DordeTo_z_kopii_MILARO.DefZdarz(parentControl);
		        return result;
		        }


		    /// <summary>
		    /// Fields and table are set before the filter and sort, and every parameter is added
		    /// before InitSource. Each Min and Max pair takes the same parent value, so with parent
		    /// Rok 5 both RokMin and RokMax receive PrepareRok(5); the filter text refers only to
		    /// the Min names.
		    /// </summary>
		    void InitDatabase()
		        {
		        executionControl.RestoreCurrentMode();
		        tableDefZdarzMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol");
		        tableDefZdarzMPK.CreateTable();
		        // The NrInw test is bypassed when @NrInwMinOption equals 1, while every other key
		        // must match exactly.
		        tableDefZdarzMPK.SetWhereFilter( "(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (NrKol = @NrKolMin)" );
		        // A custom sort from the execution control takes precedence; otherwise the table's
		        // key 1 is used.
		        tableDefZdarzMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefZdarzMPK.GetKey(1, true));
		        DataSourcetableDefZdarzMPK = tableDefZdarzMPK.GetSource();
		         if (DataSourcetableDefZdarzMPK != null)
		            {
		            DataSourcetableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPK.PrepareRok(parent.tableDefKontMPK.Rok.Rok));
		            DataSourcetableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPK.PrepareRok(parent.tableDefKontMPK.Rok.Rok));
		            DataSourcetableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPK.PrepareMies(parent.tableDefKontMPK.Mies.Miesiac));
		            DataSourcetableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPK.PrepareMies(parent.tableDefKontMPK.Mies.Miesiac));
		            DataSourcetableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPK.PrepareKRST(parent.tableDefKontMPK.KRST.KRST));
		            DataSourcetableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPK.PrepareKRST(parent.tableDefKontMPK.KRST.KRST));
		            // NrInw is passed through AddOption, not AddQuery, to match the option switch
		            // in the filter.
		            DataSourcetableDefZdarzMPK.AddOption("NrInwMin", tableDefZdarzMPK.PrepareNrInw(parent.tableDefKontMPK.NrInw.S_Indeks));
		            DataSourcetableDefZdarzMPK.AddOption("NrInwMax", tableDefZdarzMPK.PrepareNrInw(parent.tableDefKontMPK.NrInw.S_Indeks));
		            DataSourcetableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPK.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
		            DataSourcetableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPK.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
		            DataSourcetableDefZdarzMPK.InitSource();
		            }
		        }


		    public virtual void Run()
		        {
		        executionControl = new KMPRuntime.Flow.ExecutionControl('D', true, true, true, true);
		        // The control is pushed before any row is loaded and removed only after Terminate,
		        // so it stays on the stack for the whole loop.
		        KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
		        InitDatabase();
		        // RowNumber starts at 0 and rises by one per pass; the loop stops at the first
		        // number for which RowLoadData returns false.
		        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
		            {

		            // The three mode flags are tested separately, in Create, Update, Delete order,
		            // so each flag that is set triggers its own call on the same row.
		            if (executionControl.IsCreateMode)
		                {
		                tableDefZdarzMPK.Insert();
		                }
		            if (executionControl.IsUpdateMode)
		                {
		                tableDefZdarzMPK.Update();
		                }
		            if (executionControl.IsDeleteMode)
		                {
		                tableDefZdarzMPK.Delete();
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
		    /// Keys are disabled while the row is read and enabled again on both exits.
		    /// currentRowIsReload is fixed to false here, so the result is simply DataInitialize's
		    /// answer.
		    /// </summary>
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
		    /// Outside create mode, a row is read only if a source exists and has RowNumber. With 2
		    /// matching rows, numbers 0 and 1 load and 2 returns false. In create mode no source is
		    /// consulted: the keys become 0 or an empty string, and the method returns true.
		    /// </summary>
		    bool DataInitialize(int RowNumber)
		        {
		        if (!executionControl.IsCreateMode)
		            {
		            tableDefZdarzMPK.ResetIdentity();
		            if (DataSourcetableDefZdarzMPK == null)
		                {
		                return false;
		                }

		            if (!DataSourcetableDefZdarzMPK.HasRow(RowNumber))
		                {
		                return false;
		                }

		            // Identity is read first, then each key field from the same row view.
		            System.Data.DataRowView dataview = DataSourcetableDefZdarzMPK.ReadRow(RowNumber);
		            tableDefZdarzMPK.ReadIdentity(dataview);
		            tableDefZdarzMPK.ReadRok(dataview);
		            tableDefZdarzMPK.ReadMies(dataview);
		            tableDefZdarzMPK.ReadKRST(dataview);
		            tableDefZdarzMPK.ReadNrInw(dataview);
		            tableDefZdarzMPK.ReadNrKol(dataview);
		            }
		        else
		            {
		            tableDefZdarzMPK.ResetIdentity();
		            tableDefZdarzMPK.Rok.Rok = 0;
		            tableDefZdarzMPK.Mies.Miesiac = 0;
		            tableDefZdarzMPK.KRST.KRST = 0;
		            tableDefZdarzMPK.NrInw.S_Indeks = "";
		            tableDefZdarzMPK.NrKol.Numer = 0;
		            }
		        return true;
		        }


		    /// <summary>
		    /// Handles no keys and always reports false.
		    /// </summary>
		    public virtual bool ProcessKeys(bool sendKeyBack)
		        {
		        return false;
		        }


		}

	}
