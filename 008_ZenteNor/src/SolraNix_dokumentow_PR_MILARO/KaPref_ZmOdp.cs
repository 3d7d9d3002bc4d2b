/*
 * Runs a set of checks when MetodaBil or MetodaPod is "P", and raises a numbered report through
 * Link_Create_Raport_6 for each check that fails. Run pushes an ExecutionControl and configures
 * two table links. It then loads row 0 of each, keyed by values from the parent Dokument and that
 * Dokument's own parent. It runs the checks in RowInitialize and calls Update on both tables for
 * the active mode. Terminate, CloseForm and ProcessKeys pass through to the last report task
 * created, if there is one.
 */
namespace ZenteNor.SolraNix_dokumentow_PR_MILARO
{
	public class KaPref_ZmOdp
	{
		/// <summary>
		/// Created fresh in each Run and pushed onto FormStack for the loop; RowLoadData reads and
		/// writes its CurrentDataRow and DisableKeys, so it must be set before RowLoadData is
		/// called.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Dokument parent;
		
		/// <summary>
		/// Holds row 0 of the KaPref query keyed by year, KRST and NrInw; the checks read RokPref
		/// and McPref from it.
		/// </summary>
		public RalsaDex.TableKaPref tableKaPrefLink0 = new RalsaDex.TableKaPref();
		/// <summary>
		/// Holds row 0 of the INFODOK query keyed by RokS, GrpNum and NrDokumentu; it supplies the
		/// method, season and write-off flags that the checks test.
		/// </summary>
		public RalsaDex.TableINFODOK tableINFODOKLink10 = new RalsaDex.TableINFODOK();
		
		/// <summary>
		/// Replaced by a new instance for every failed check, so after RowInitialize it refers only
		/// to the last report task run; stays null if no check fails.
		/// </summary>
		public Link_Create_Raport_6 TaskLink_Create_Raport_6 = null;
		/// <summary>
		/// Set by InitDatabase; while it is null, DataInitialize skips both the query and the row
		/// read for KaPref.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource0tableKaPref = null;
		private KMPRuntime.Database.DataEngine DataSource10tableINFODOK = null;
		
		public KaPref_ZmOdp()
		{
			this.RegisterFields();
		}
		
		public KaPref_ZmOdp(Dokument parentControl)
		{
			this.parent = parentControl;
			this.RegisterFields();
		}
		
		/// <summary>
		/// Registers, per table, the same columns that InitDatabase passes to SetFields and that
		/// DataInitialize reads; keep the three lists in step when adding a column.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new KMPRuntime.Lang.FieldStack(this);
			this.tableKaPrefLink0.RegisterRok(this.reflect);
			this.tableKaPrefLink0.RegisterKRST(this.reflect);
			this.tableKaPrefLink0.RegisterNrInw(this.reflect);
			this.tableKaPrefLink0.RegisterRokPref(this.reflect);
			this.tableKaPrefLink0.RegisterMcPref(this.reflect);
			this.tableKaPrefLink0.RegisterStopaBil2(this.reflect);
			this.tableKaPrefLink0.RegisterStopaPod2(this.reflect);
			this.tableINFODOKLink10.RegisterRokS(this.reflect);
			this.tableINFODOKLink10.RegisterGrpNum(this.reflect);
			this.tableINFODOKLink10.RegisterNrDokumentu(this.reflect);
			this.tableINFODOKLink10.RegisterKRST(this.reflect);
			this.tableINFODOKLink10.RegisterMetodaBil(this.reflect);
			this.tableINFODOKLink10.RegisterMetodaPod(this.reflect);
			this.tableINFODOKLink10.RegisterSezon(this.reflect);
			this.tableINFODOKLink10.RegisterMiesSezon(this.reflect);
			this.tableINFODOKLink10.RegisterOdpisBmcBil(this.reflect);
			this.tableINFODOKLink10.RegisterOdpisBpcPod(this.reflect);
			this.tableINFODOKLink10.RegisterRok(this.reflect);
			this.tableINFODOKLink10.RegisterMies(this.reflect);
			this.tableINFODOKLink10.RegisterSyDok(this.reflect);
			this.tableINFODOKLink10.RegisterNrInw(this.reflect);
		}
		
		/// <summary>
		/// Clears dirty flags on both table links; RowLoadData calls it after each DataInitialize,
		/// so freshly read or defaulted values start clean.
		/// </summary>
		private void ResetDirty()
		{
			this.tableKaPrefLink0.ResetDirty();
			this.tableINFODOKLink10.ResetDirty();
		}
		
		public static KaPref_ZmOdp Provide(Dokument parentControl)
		{
			KaPref_ZmOdp instance = new KaPref_ZmOdp(parentControl);
			return instance;
		}
		
		/// <summary>
		/// No check runs unless MetodaBil or MetodaPod equals "P". Each failed check provides a new
		/// report task and runs it at once with its own number, from 101 to 106, so one pass can
		/// raise several reports.
		/// </summary>
		private void RowInitialize()
		{
			if (KMPRuntime.Lang.Strings.StrEquals(this.tableINFODOKLink10.MetodaBil, "P")
			    ||
			    KMPRuntime.Lang.Strings.StrEquals(this.tableINFODOKLink10.MetodaPod, "P"))
			{
				// Report 101 when KRST lies outside 300 to 699, with the bounds as IsInRange
				// applies them.
				if (!KMPRuntime.Lang.Numbers.IsInRange(this.tableINFODOKLink10.KRST, 300,699))
				{
					this.TaskLink_Create_Raport_6 = Link_Create_Raport_6.Provide(this);
					this.TaskLink_Create_Raport_6.Run(101,"Met.prefer.można stosować tylko dla KRŚT z grupy 3-6");
				}
				// Report 102 for a seasonal item (Sezon set) when the one-character slice of
				// MiesSezon that SSubstring takes at position McPref.Miesiac is not "C"; the
				// preferential month number selects the character.
				if (this.tableINFODOKLink10.Sezon.Tak_Nie_P && (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(this.tableINFODOKLink10.MiesSezon, this.tableKaPrefLink0.McPref.Miesiac, 1), "C")))
				{
					this.TaskLink_Create_Raport_6 = Link_Create_Raport_6.Provide(this);
					this.TaskLink_Create_Raport_6.Run(102,"Obiekt sezonowy nieużywany w miesiącu odpisu preferencyjnego");
				}
				// Report 103 when either UmPrzychRR or WPBORR on the parent's tableAMNKaSTraLink55
				// is above zero; zero or negative values pass.
				if (this.parent.tableAMNKaSTraLink55.UmPrzychRR > 0
				    ||
				    this.parent.tableAMNKaSTraLink55.WPBORR > 0)
				{
					this.TaskLink_Create_Raport_6 = Link_Create_Raport_6.Provide(this);
					this.TaskLink_Create_Raport_6.Run(103,"Nie można stosować metody preferencyjnej do używanych obiektów");
				}
				// Report 104: each side becomes a first-of-month value by joining "01", the month
				// and the year, parsed as DDMMYYYY, so a preferential month earlier than the
				// operation month fails. The second test fails any later preferential year. For
				// example, preferential month 3 against operation month 5 of the same year fails,
				// while month 7 of that year passes.
				if (KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(this.tableKaPrefLink0.McPref.Miesiac, "#2P0Z0") + KMPRuntime.Lang.Language.Str(this.tableKaPrefLink0.RokPref.Rok, "#4P0Z0"), "DDMMYYYY") < KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(this.parent.tableAMDokOper.Mies, "#2P0Z0") + KMPRuntime.Lang.Language.Str(this.parent.tableAMDokOper.Rok, "#4P0Z0"), "DDMMYYYY") ||
				    this.tableKaPrefLink0.RokPref.Rok > this.parent.tableAMDokOper.Rok)
				{
					this.TaskLink_Create_Raport_6 = Link_Create_Raport_6.Provide(this);
					this.TaskLink_Create_Raport_6.Run(104,"Odpis preferencyjny przypada na zamknięty miesiąc lub następny rok");
				}
				// Report 105: && binds tighter than ||, so this reads as (BlokadaBil with
				// MetodaBil "P") or (BlokadaPod with MetodaPod "P"); a lock on the side that does
				// not use "P" does not trigger it.
				if (this.parent.tableAMDokOper.BlokadaBil && KMPRuntime.Lang.Strings.StrEquals(this.tableINFODOKLink10.MetodaBil, "P")
				    ||
				    this.parent.tableAMDokOper.BlokadaPod && KMPRuntime.Lang.Strings.StrEquals(this.tableINFODOKLink10.MetodaPod, "P"))
				{
					this.TaskLink_Create_Raport_6 = Link_Create_Raport_6.Provide(this);
					this.TaskLink_Create_Raport_6.Run(105,"Nie można blokować odpisu preferencyjnego");
				}
				// Report 106 only when the preferential month and year equal the operation's month
				// and year; each side using "P" must then have its write-off flag (OdpisBmcBil or
				// OdpisBpcPod) set.
				if (this.tableKaPrefLink0.McPref.Miesiac == this.parent.tableAMDokOper.Mies && this.tableKaPrefLink0.RokPref.Rok == this.parent.tableAMDokOper.Rok)
				{
					if ((KMPRuntime.Lang.Strings.StrEquals(this.tableINFODOKLink10.MetodaBil, "P") && !this.tableINFODOKLink10.OdpisBmcBil.Tak_Nie_P) ||
					    (KMPRuntime.Lang.Strings.StrEquals(this.tableINFODOKLink10.MetodaPod, "P") && !this.tableINFODOKLink10.OdpisBpcPod.Tak_Nie_P))
					{
						this.TaskLink_Create_Raport_6 = Link_Create_Raport_6.Provide(this);
						this.TaskLink_Create_Raport_6.Run(106,"Nie włączono odpisu w bieżącym miesiącu, który wybrano jako preferencyjny");
					}
				}
			}
		}
		
		/// <summary>
		/// Must run before the row loop: it sets column lists, filters and order, then captures the
		/// data sources that DataInitialize queries. Only the @...Min parameters appear in the
		/// filters, so each query matches one exact key.
		/// </summary>
		private void InitDatabase()
		{
			tableKaPrefLink0.SetFields("Rok,KRST,NrInw,RokPref,McPref,StopaBil2,StopaPod2");
			tableKaPrefLink0.CreateTable();
			tableKaPrefLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableKaPrefLink0.SetOrder(tableKaPrefLink0.GetKey(1, true));
			this.DataSource0tableKaPref = tableKaPrefLink0.GetSource();
			tableINFODOKLink10.SetFields("RokS,GrpNum,NrDokumentu,KRST,MetodaBil,MetodaPod,Sezon,MiesSezon,OdpisBmcBil,OdpisBpcPod,Rok,Mies,SyDok,NrInw");
			tableINFODOKLink10.CreateTable();
			tableINFODOKLink10.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDokumentu = @NrDokumentuMin)");
			tableINFODOKLink10.SetOrder(tableINFODOKLink10.GetKey(4, true));
			this.DataSource10tableINFODOK = tableINFODOKLink10.GetSource();
		}
		
		public virtual void Run()
		{
			// The control goes onto FormStack before InitDatabase and the loop, and comes off only
			// after Terminate has closed any report task.
			executionControl = new KMPRuntime.Flow.ExecutionControl('M',true,true,true,true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				// Create, update and delete modes make the same two Update calls; a mode without
				// any of these flags writes nothing.
				if (executionControl.IsCreateMode) {
					this.tableKaPrefLink0.Update();
					this.tableINFODOKLink10.Update();
				}
				if (executionControl.IsUpdateMode) {
					this.tableKaPrefLink0.Update();
					this.tableINFODOKLink10.Update();
				}
				if (executionControl.IsDeleteMode) {
					this.tableKaPrefLink0.Update();
					this.tableINFODOKLink10.Update();
				}
				executionControl.ApplicationEvents();
			}
			this.Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			if (this.TaskLink_Create_Raport_6 != null)
			{
				this.TaskLink_Create_Raport_6.Terminate();
			}
		}
		
		public virtual void CloseForm()
		{
			if (this.TaskLink_Create_Raport_6 != null)
			{
				this.TaskLink_Create_Raport_6.CloseForm();
			}
		}
		
		/// <summary>
		/// Row 0 loads and returns true. On the next call CurrentDataRow is no longer -1, so the
		/// method returns false and Run's loop ends, giving one pass if the control starts at -1.
		/// DisableKeys is true only while loading and is reset on each return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			
			bool LoadData;
			bool IsLoaded = true;
			if (executionControl.CurrentDataRow != -1) {
				if (IsLoaded)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			
			LoadData = DataInitialize(RowNumber);
			// Recording RowNumber here is what makes the following call stop the loop.
			executionControl.CurrentDataRow = RowNumber;
			if (LoadData)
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
		/// Queries KaPref with the year from the grandparent's tablePrzekazywanie and the KRST and
		/// NrInw of the parent's tableAMDokOper. It then queries INFODOK with that year plus GrNum
		/// and the document number from the same tablePrzekazywanie. Only row 0 of each result is
		/// read.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			this.tableKaPrefLink0.ResetIdentity();
			this.tableINFODOKLink10.ResetIdentity();
			if (DataSource0tableKaPref != null)
			{
				DataSource0tableKaPref.AddQuery("RokMin", tableKaPrefLink0.PrepareRok(this.parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource0tableKaPref.AddQuery("RokMax", tableKaPrefLink0.PrepareRok(this.parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource0tableKaPref.AddQuery("KRSTMin", tableKaPrefLink0.PrepareKRST(this.parent.tableAMDokOper.KRST));
				DataSource0tableKaPref.AddQuery("KRSTMax", tableKaPrefLink0.PrepareKRST(this.parent.tableAMDokOper.KRST));
				DataSource0tableKaPref.AddQuery("NrInwMin", tableKaPrefLink0.PrepareNrInw(this.parent.tableAMDokOper.NrInw));
				DataSource0tableKaPref.AddQuery("NrInwMax", tableKaPrefLink0.PrepareNrInw(this.parent.tableAMDokOper.NrInw));
				DataSource0tableKaPref.ReinitSource();
			}
			
			if (DataSource0tableKaPref != null)
			{
				if (DataSource0tableKaPref.HasRow(0))
				{
					System.Data.DataRowView row = DataSource0tableKaPref.ReadRow(0);
					this.tableKaPrefLink0.ReadIdentity(row);
					this.tableKaPrefLink0.ReadRok(row);
					this.tableKaPrefLink0.ReadKRST(row);
					this.tableKaPrefLink0.ReadNrInw(row);
					this.tableKaPrefLink0.ReadRokPref(row);
					this.tableKaPrefLink0.ReadMcPref(row);
					this.tableKaPrefLink0.ReadStopaBil2(row);
					this.tableKaPrefLink0.ReadStopaPod2(row);
				}
				else
				{
					// With no matching row, every column is set to zero or empty, so the checks do
					// not see values from an earlier load.
					this.tableKaPrefLink0.ResetIdentity();
					this.tableKaPrefLink0.Rok.Rok = 0;
					this.tableKaPrefLink0.KRST.KRST = 0;
					this.tableKaPrefLink0.NrInw.S_Indeks = "";
					this.tableKaPrefLink0.RokPref.Rok = 0;
					this.tableKaPrefLink0.McPref.Miesiac = 0;
					this.tableKaPrefLink0.StopaBil2.S_Procent = 0;
					this.tableKaPrefLink0.StopaPod2.S_Procent = 0;
				}
			}
			if (DataSource10tableINFODOK != null)
			{
				DataSource10tableINFODOK.AddQuery("RokSMin", tableINFODOKLink10.PrepareRokS(this.parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource10tableINFODOK.AddQuery("RokSMax", tableINFODOKLink10.PrepareRokS(this.parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource10tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink10.PrepareGrpNum(this.parent.parent.tablePrzekazywanie.GrNum));
				DataSource10tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink10.PrepareGrpNum(this.parent.parent.tablePrzekazywanie.GrNum));
				DataSource10tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink10.PrepareNrDokumentu(this.parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu));
				DataSource10tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink10.PrepareNrDokumentu(this.parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu));
				DataSource10tableINFODOK.ReinitSource();
			}
			
			if (DataSource10tableINFODOK != null)
			{
				if (DataSource10tableINFODOK.HasRow(0))
				{
					System.Data.DataRowView row = DataSource10tableINFODOK.ReadRow(0);
					this.tableINFODOKLink10.ReadIdentity(row);
					this.tableINFODOKLink10.ReadRokS(row);
					this.tableINFODOKLink10.ReadGrpNum(row);
					this.tableINFODOKLink10.ReadNrDokumentu(row);
					this.tableINFODOKLink10.ReadKRST(row);
					this.tableINFODOKLink10.ReadMetodaBil(row);
					this.tableINFODOKLink10.ReadMetodaPod(row);
					this.tableINFODOKLink10.ReadSezon(row);
					this.tableINFODOKLink10.ReadMiesSezon(row);
					this.tableINFODOKLink10.ReadOdpisBmcBil(row);
					this.tableINFODOKLink10.ReadOdpisBpcPod(row);
					this.tableINFODOKLink10.ReadRok(row);
					this.tableINFODOKLink10.ReadMies(row);
					this.tableINFODOKLink10.ReadSyDok(row);
					this.tableINFODOKLink10.ReadNrInw(row);
				}
				else
				{
					// Same fallback for INFODOK: identity reset, and every flag, number and text
					// set to false, zero or empty.
					this.tableINFODOKLink10.ResetIdentity();
					this.tableINFODOKLink10.RokS.Rok = 0;
					this.tableINFODOKLink10.GrpNum = "";
					this.tableINFODOKLink10.NrDokumentu.NR_dokumentu = 0;
					this.tableINFODOKLink10.KRST = 0;
					this.tableINFODOKLink10.MetodaBil = "";
					this.tableINFODOKLink10.MetodaPod = "";
					this.tableINFODOKLink10.Sezon.Tak_Nie_P = false;
					this.tableINFODOKLink10.MiesSezon = "";
					this.tableINFODOKLink10.OdpisBmcBil.Tak_Nie_P = false;
					this.tableINFODOKLink10.OdpisBpcPod.Tak_Nie_P = false;
					this.tableINFODOKLink10.Rok.Rok = 0;
					this.tableINFODOKLink10.Mies.Miesiac = 0;
					this.tableINFODOKLink10.SyDok.SY_dokumentu_Z = "";
					this.tableINFODOKLink10.NrInw = "";
				}
			}
			
			// Returns true even when neither table had a matching row.
			return true;
		}
		
		/// <summary>
		/// Forwards keys only to the last report task created and returns false regardless of what
		/// that task does.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (this.TaskLink_Create_Raport_6 != null)
			{
				this.TaskLink_Create_Raport_6.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
