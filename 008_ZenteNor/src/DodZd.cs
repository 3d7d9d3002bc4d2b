/*
 * Loads the tableRozKoszDodZd rows matching the current Rok, Mies, KRST, NrInw and NrKol of the
 * parent KAS_DefKontZdarz, and steps through them, applying Insert, Update or Delete per row as
 * the execution mode dictates. The parent builds it through Provide and runs it only when its own
 * parent's v_wiele_zdarzen is set. Run creates and pushes an ExecutionControl, InitDatabase binds
 * the filter parameters to the parent's row, and RowLoadData with DataInitialize feeds rows into
 * the table until none remain. Terminate and the stack removal end each run.
 */
using System.Collections;

using System;using System.Linq;using KMPRuntime.Flow;using KMPRuntime.Lang;namespace ZenteNor.DordeTo_z_kopii_MILARO
{
		public class DodZd
		{
		 /// <summary>
		 /// Set in Run and used by every later step, so InitDatabase and the row methods must not
		 /// be called before Run.
		 /// </summary>
		 public KMPRuntime.Flow.ExecutionControl executionControl;
		 public KMPRuntime.Lang.FieldStack reflect;
		 [KMPRuntime.Attribute  .  ParentProgram ( false ,true )]
		public ZenteNor.DordeTo_z_kopii_MILARO.KAS_DefKontZdarz parent;
		 /// <summary>
		 /// Null when GetSource returns none, in which case DataInitialize returns false and Run's
		 /// loop performs no passes.
		 /// </summary>
		 public KMPRuntime.Database.DataEngine DataSourcetableRozKoszDodZd;
		 public RalsaDex.TableRozKoszDodZd tableRozKoszDodZd = new RalsaDex.TableRozKoszDodZd(  );

		    public DodZd()
		        {
		        RegisterFields();
		        }


		    public DodZd(ZenteNor.DordeTo_z_kopii_MILARO.KAS_DefKontZdarz parentControl)
		        {
		        parent = parentControl;
		        RegisterFields();
		        }


		    /// <summary>
		    /// Registers five keys here, while InitDatabase lists seven fields; SyZak and SyStan
		    /// are neither registered nor read in this class.
		    /// </summary>
		    void RegisterFields()
		        {
		        reflect = new KMPRuntime.Lang.FieldStack(this, false);
		        tableRozKoszDodZd.RegisterRok( reflect);
		        tableRozKoszDodZd.RegisterMiesiac( reflect);
		        tableRozKoszDodZd.RegisterKRST( reflect);
		        tableRozKoszDodZd.RegisterNrInw( reflect);
		        tableRozKoszDodZd.RegisterNrKol( reflect);
		        }


		    void ResetDirty()
		        {
		        tableRozKoszDodZd.ResetDirty();
		        }


		    public static ZenteNor.DordeTo_z_kopii_MILARO.DodZd Provide(ZenteNor.DordeTo_z_kopii_MILARO.KAS_DefKontZdarz parentControl)
		        {
		        ZenteNor.DordeTo_z_kopii_MILARO.DodZd result = new ZenteNor.DordeTo_z_kopii_MILARO.DodZd(parentControl);
		        return result;
		        }


		    /// <summary>
		    /// The parent's Mies value feeds the MiesiacMin and MiesiacMax parameters, because this
		    /// table names the column Miesiac. Each Min and Max pair receives the same prepared
		    /// value, and only the Min names appear in the filter.
		    /// </summary>
		    void InitDatabase()
		        {
		        executionControl.RestoreCurrentMode();
		        tableRozKoszDodZd.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan");
		        tableRozKoszDodZd.CreateTable();
		        // Rows must match Rok, Miesiac, KRST and NrKol exactly. NrInw is matched only when
		        // @NrInwMinOption is not 1.
		        tableRozKoszDodZd.SetWhereFilter( "(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (NrKol = @NrKolMin)" );
		        // The custom sort from the execution control is used when set; otherwise key 1 of
		        // the table is used.
		        tableRozKoszDodZd.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRozKoszDodZd.GetKey(1, true));
		        DataSourcetableRozKoszDodZd = tableRozKoszDodZd.GetSource();
		         if (DataSourcetableRozKoszDodZd != null)
		            {
		            DataSourcetableRozKoszDodZd.AddQuery("RokMin", tableRozKoszDodZd.PrepareRok(parent.tableDefKontMPK.Rok.Rok));
		            DataSourcetableRozKoszDodZd.AddQuery("RokMax", tableRozKoszDodZd.PrepareRok(parent.tableDefKontMPK.Rok.Rok));
		            DataSourcetableRozKoszDodZd.AddQuery("MiesiacMin", tableRozKoszDodZd.PrepareMiesiac(parent.tableDefKontMPK.Mies.Miesiac));
		            DataSourcetableRozKoszDodZd.AddQuery("MiesiacMax", tableRozKoszDodZd.PrepareMiesiac(parent.tableDefKontMPK.Mies.Miesiac));
		            DataSourcetableRozKoszDodZd.AddQuery("KRSTMin", tableRozKoszDodZd.PrepareKRST(parent.tableDefKontMPK.KRST.KRST));
		            DataSourcetableRozKoszDodZd.AddQuery("KRSTMax", tableRozKoszDodZd.PrepareKRST(parent.tableDefKontMPK.KRST.KRST));
		            // NrInw uses AddOption, in line with the option switch that can drop it from
		            // the filter.
		            DataSourcetableRozKoszDodZd.AddOption("NrInwMin", tableRozKoszDodZd.PrepareNrInw(parent.tableDefKontMPK.NrInw.S_Indeks));
		            DataSourcetableRozKoszDodZd.AddOption("NrInwMax", tableRozKoszDodZd.PrepareNrInw(parent.tableDefKontMPK.NrInw.S_Indeks));
		            DataSourcetableRozKoszDodZd.AddQuery("NrKolMin", tableRozKoszDodZd.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
		            DataSourcetableRozKoszDodZd.AddQuery("NrKolMax", tableRozKoszDodZd.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
		            // InitSource runs only after all parameters have been added; a null source
		            // skips this whole block.
		            DataSourcetableRozKoszDodZd.InitSource();
		            }
		        }


		    public virtual void Run()
		        {
		        // Each Run gets its own control, so mode and row position start fresh.
		        executionControl = new KMPRuntime.Flow.ExecutionControl('D', true, true, true, true);
		        KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
		        InitDatabase();
		        // RowLoadData advances the table to row RowNumber before each pass; a false result
		        // ends the loop without a pass for that number.
		        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
		            {

		            // Create, Update and Delete flags are independent checks on the same row,
		            // evaluated in that order.
		            if (executionControl.IsCreateMode)
		                {
		                tableRozKoszDodZd.Insert();
		                }
		            if (executionControl.IsUpdateMode)
		                {
		                tableRozKoszDodZd.Update();
		                }
		            if (executionControl.IsDeleteMode)
		                {
		                tableRozKoszDodZd.Delete();
		                }
		            // Gives the runtime a turn after each row's table operation.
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
		    /// Keys stay disabled during the load. CurrentDataRow is updated before the result is
		    /// known, so it holds the last number tried, including the one that failed.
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
		    /// Outside create mode, row RowNumber is read when the source exists and has it;
		    /// otherwise false is returned. In create mode the keys are reset to 0 or an empty
		    /// string, and true is returned without any source lookup.
		    /// </summary>
		    bool DataInitialize(int RowNumber)
		        {
		        if (!executionControl.IsCreateMode)
		            {
		            tableRozKoszDodZd.ResetIdentity();
		            if (DataSourcetableRozKoszDodZd == null)
		                {
		                return false;
		                }

		            if (!DataSourcetableRozKoszDodZd.HasRow(RowNumber))
		                {
		                return false;
		                }

		            System.Data.DataRowView dataview = DataSourcetableRozKoszDodZd.ReadRow(RowNumber);
		            tableRozKoszDodZd.ReadIdentity(dataview);
		            tableRozKoszDodZd.ReadRok(dataview);
		            tableRozKoszDodZd.ReadMiesiac(dataview);
		            tableRozKoszDodZd.ReadKRST(dataview);
		            tableRozKoszDodZd.ReadNrInw(dataview);
		            tableRozKoszDodZd.ReadNrKol(dataview);
		            }
		        else
		            {
		            tableRozKoszDodZd.ResetIdentity();
		            tableRozKoszDodZd.Rok.Rok = 0;
		            tableRozKoszDodZd.Miesiac.Miesiac = 0;
		            tableRozKoszDodZd.KRST.KRST = 0;
		            tableRozKoszDodZd.NrInw.S_Indeks = "";
		            tableRozKoszDodZd.NrKol.Numer = 0;
		            }
		        return true;
		        }


		    /// <summary>
		    /// Returns false without acting on any key.
		    /// </summary>
		    public virtual bool ProcessKeys(bool sendKeyBack)
		        {
		        return false;
		        }


		}

	}
