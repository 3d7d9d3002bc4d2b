/*
 * Looks up the single tableKaOpisLink0 row keyed by the grandparent's PAR_Rok_S.Rok, v_KRST and
 * v_NrInw, copies tableINFODOKLink25.PartDSP into its DSP field, and calls Update on it.
 * InitDatabase only prepares the filter and source. DataInitialize binds the key values and calls
 * ReinitSource on every load, then reads just row 0, or fills defaults when there is none.
 * RowLoadData admits a load only while CurrentDataRow is -1, so Run makes at most one pass, in
 * which RowInitialize sets DSP before Update runs.
 */
using System.Collections;

using System;using System.Linq;using KMPRuntime.Flow;using KMPRuntime.Lang;namespace ZenteNor.DordeTo_z_kopii_MILARO
{
		public class Wart_KaOpis
		{
		 public KMPRuntime.Flow.ExecutionControl executionControl;
		 public KMPRuntime.Lang.FieldStack reflect;
		 [KMPRuntime.Attribute  .  ParentProgram ( false ,true )]
		public ZenteNor.DordeTo_z_kopii_MILARO.Zmiana_odpisow parent;
		 /// <summary>
		 /// Private and left without parameters or InitSource in InitDatabase; DataInitialize
		 /// supplies both on each load.
		 /// </summary>
		 private KMPRuntime.Database.DataEngine DataSource0tableKaOpis;
		 public RalsaDex.TableKaOpis tableKaOpisLink0 = new RalsaDex.TableKaOpis(  );

		    public Wart_KaOpis()
		        {
		        RegisterFields();
		        }


		    public Wart_KaOpis(ZenteNor.DordeTo_z_kopii_MILARO.Zmiana_odpisow parentControl)
		        {
		        parent = parentControl;
		        RegisterFields();
		        }


		    void RegisterFields()
		        {
		        reflect = new KMPRuntime.Lang.FieldStack(this, false);
		        tableKaOpisLink0.RegisterRokS( reflect);
		        tableKaOpisLink0.RegisterKRST( reflect);
		        tableKaOpisLink0.RegisterNrInw( reflect);
		        tableKaOpisLink0.RegisterDSP( reflect);
		        }


		    void ResetDirty()
		        {
		        tableKaOpisLink0.ResetDirty();
		        }


		    public static ZenteNor.DordeTo_z_kopii_MILARO.Wart_KaOpis Provide(ZenteNor.DordeTo_z_kopii_MILARO.Zmiana_odpisow parentControl)
		        {
		        ZenteNor.DordeTo_z_kopii_MILARO.Wart_KaOpis result = new ZenteNor.DordeTo_z_kopii_MILARO.Wart_KaOpis(parentControl);
		        return result;
		        }


		    void RowInitialize()
		        {
		        tableKaOpisLink0.DSP.DSP = parent.parent.tableINFODOKLink25.PartDSP;
		        }


		    void InitDatabase()
		        {
		        // Seven fields are listed, but only RokS, KRST, NrInw and DSP are registered and
		        // read in this class.
		        tableKaOpisLink0.SetFields("RokS,KRST,NrInw,DSP,SyZak,SyStan,SyMod");
		        tableKaOpisLink0.CreateTable();
		        // All three keys must match exactly, with no option switch, unlike the sibling
		        // tasks.
		        tableKaOpisLink0.SetWhereFilter( "(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)" );
		        // Key 1 is always used; no custom sort or RestoreCurrentMode is applied here.
		        tableKaOpisLink0.SetOrder(tableKaOpisLink0.GetKey(1, true));
		        DataSource0tableKaOpis = tableKaOpisLink0.GetSource();
		        }


		    public virtual void Run()
		        {
		        // Passes 'M' where the sibling tasks pass 'D'.
		        executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
		        KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
		        InitDatabase();
		        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
		            {
		            // Runs after the row is loaded, so PartDSP overwrites the DSP just read before
		            // Update.
		            RowInitialize();

		            // All three mode branches call Update, so whichever flags are set, each one
		            // results in an Update call.
		            if (executionControl.IsCreateMode)
		                {
		                tableKaOpisLink0.Update();
		                }
		            if (executionControl.IsUpdateMode)
		                {
		                tableKaOpisLink0.Update();
		                }
		            if (executionControl.IsDeleteMode)
		                {
		                tableKaOpisLink0.Update();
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
		    /// The same single-load guard as in Kas_Sezon: once CurrentDataRow differs from -1, the
		    /// method returns false without reading.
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
		    /// Re-binding before ReinitSource means the lookup uses the grandparent's values as
		    /// they stand when the row loads, not when InitDatabase ran.
		    /// </summary>
		    bool DataInitialize(int RowNumber)
		        {
		        tableKaOpisLink0.ResetIdentity();
		         if (DataSource0tableKaOpis != null)
		            {
		            DataSource0tableKaOpis.AddQuery("RokSMin", tableKaOpisLink0.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
		            DataSource0tableKaOpis.AddQuery("RokSMax", tableKaOpisLink0.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
		            DataSource0tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink0.PrepareKRST(parent.parent.v_KRST.KRST));
		            DataSource0tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink0.PrepareKRST(parent.parent.v_KRST.KRST));
		            DataSource0tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink0.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));
		            DataSource0tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink0.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));
		            DataSource0tableKaOpis.ReinitSource();
		            }
		         if (DataSource0tableKaOpis != null)
		            {
		            // Only row 0 is read, whatever RowNumber is; when it is missing, the keys and
		            // DSP fall back to 0 or an empty string.
		            if (DataSource0tableKaOpis.HasRow(0))
		                {
		                System.Data.DataRowView dataview = DataSource0tableKaOpis.ReadRow(0);
		                tableKaOpisLink0.ReadIdentity(dataview);
		                tableKaOpisLink0.ReadRokS(dataview);
		                tableKaOpisLink0.ReadKRST(dataview);
		                tableKaOpisLink0.ReadNrInw(dataview);
		                tableKaOpisLink0.ReadDSP(dataview);
		                }
		            else
		                {
		                tableKaOpisLink0.ResetIdentity();
		                tableKaOpisLink0.RokS.Rok = 0;
		                tableKaOpisLink0.KRST.KRST = 0;
		                tableKaOpisLink0.NrInw.S_Indeks = "";
		                tableKaOpisLink0.DSP.DSP = "";
		                }
		            }
		        // Returns true even when the source is null or no row matched, so RowInitialize
		        // and Update still run in that single pass.
		        return true;
		        }


		    /// <summary>
		    /// Does nothing with keys and returns false.
		    /// </summary>
		    public virtual bool ProcessKeys(bool sendKeyBack)
		        {
		        return false;
		        }


		}

	}
