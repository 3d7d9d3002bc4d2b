/*
 * Two batch passes walk the rows of one table for the year and month taken from the grandparent
 * program's PAR_Rok and PAR_Mies, and for each row fetch the first matching row of a linked table.
 * SaRekordy walks tableDokPrzerz rows whose PrzeTran is false, joins each to tableAMDokOper by
 * RokS, group number and document number, and sets the linked PrzeTran to false.
 * NieBelroDor_CzyliAll walks tableAMDokOper rows, joins each to tableAMSlDok by RokS and SyDok,
 * and sets PrzeTran to false when the linked SyOper is PRZERZ. In both, Run creates an
 * ExecutionControl, pushes it on FormStack and calls InitDatabase to build the sources. It then
 * repeats RowLoadData, RowInitialize and the mode-dependent Insert, Update or Delete until no row
 * is left, and finally detaches the handlers and pops the control. Update handlers on the main
 * table's key fields reload the linked row when those fields change, and they are detached while a
 * row is being read.
 */
namespace ZenteNor.Test_kartotek
{
	using System;
	using System.Data;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;

	/// <summary>
	/// Batch pass over tableDokPrzerz; each row's matching tableAMDokOper row is held in
	/// tableAMDokOperLink9, whose PrzeTran is set to false before Run writes it back with Update.
	/// </summary>
	public class SaRekordy
	{
		/// <summary>
		/// Null until Run assigns it, so InitDatabase, RowLoadData and DataInitialize only work
		/// once Run has started.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry rebuilt by RegisterFields in each constructor; both tables register their
		/// columns into it.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Set only by the one-argument constructor; InitDatabase reads parent.parent.PAR_Rok and
		/// PAR_Mies, so an instance built with the parameterless constructor needs parent set
		/// before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public ZamknieciePrzerzuty parent;
		/// <summary>
		/// Main row source built in InitDatabase; DataInitialize reads one row from it per
		/// RowNumber.
		/// </summary>
		public DataEngine DataSourcetableDokPrzerz;
		public TableDokPrzerz tableDokPrzerz = new TableDokPrzerz();
		/// <summary>
		/// Source for the linked lookup, re-queried for every main row; it stays null until
		/// InitDatabase assigns it, which is why each user checks it first.
		/// </summary>
		private DataEngine DataSource9tableAMDokOper;
		public TableAMDokOper tableAMDokOperLink9 = new TableAMDokOper();
		public SaRekordy() {RegisterFields();}
		public SaRekordy(ZamknieciePrzerzuty parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// The three key fields used in the link filter (RokS.Rok, NrDok.NR_dokumentu,
		/// GrNr.SY_dokumentu_Z) share one reload, so changing any of them re-fetches the linked
		/// row.
		/// </summary>
		private void Update_RokSTableDokPrzerz(Object sender, EventArgs e) {LoadTableRow9tableAMDokOper();}
		private void Update_NrDokTableDokPrzerz(Object sender, EventArgs e) {LoadTableRow9tableAMDokOper();}
		private void Update_GrNrTableDokPrzerz(Object sender, EventArgs e) {LoadTableRow9tableAMDokOper();}
		/// <summary>
		/// Refreshes tableAMDokOperLink9 from the current key fields of tableDokPrzerz by binding
		/// the query parameters, re-running the query and copying only the first result row;
		/// DataInitialize repeats the same steps inline.
		/// </summary>
		private void LoadTableRow9tableAMDokOper()
		{
			if (DataSource9tableAMDokOper != null)
			{
				// Min and Max get the same value; the filter set in InitDatabase tests equality
				// against the Min parameters.
				DataSource9tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink9.PrepareRokS(tableDokPrzerz.RokS.Rok));
				DataSource9tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink9.PrepareRokS(tableDokPrzerz.RokS.Rok));
				DataSource9tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink9.PrepareGrpNum(tableDokPrzerz.GrNr.SY_dokumentu_Z));
				DataSource9tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink9.PrepareGrpNum(tableDokPrzerz.GrNr.SY_dokumentu_Z));
				DataSource9tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink9.PrepareNR_dokumentu(tableDokPrzerz.NrDok.NR_dokumentu));
				DataSource9tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink9.PrepareNR_dokumentu(tableDokPrzerz.NrDok.NR_dokumentu));
				DataSource9tableAMDokOper.ReinitSource();
			}
			
			if (DataSource9tableAMDokOper != null)
			{
				// Only row 0 is used, so extra matches are ignored; with no match the else branch
				// resets every linked field, so values from the previous main row are not carried
				// over.
				if (DataSource9tableAMDokOper.HasRow(0))
				{
					DataRowView linkRow = DataSource9tableAMDokOper.ReadRow(0);
					tableAMDokOperLink9.ReadIdentity(linkRow);
					tableAMDokOperLink9.ReadRokS(linkRow);
					tableAMDokOperLink9.ReadGrpNum(linkRow);
					tableAMDokOperLink9.ReadNR_dokumentu(linkRow);
					tableAMDokOperLink9.ReadPrzeTran(linkRow);
					tableAMDokOperLink9.ReadRok(linkRow);
					tableAMDokOperLink9.ReadMies(linkRow);
					tableAMDokOperLink9.ReadSyDok(linkRow);
					tableAMDokOperLink9.ReadKRST(linkRow);
					tableAMDokOperLink9.ReadNrInw(linkRow);
				}
				
				else
				{
					tableAMDokOperLink9.ResetIdentity();
					tableAMDokOperLink9.RokS = 0;
					tableAMDokOperLink9.GrpNum = "";
					tableAMDokOperLink9.NR_dokumentu = 0;
					tableAMDokOperLink9.PrzeTran = false;
					tableAMDokOperLink9.Rok = 0;
					tableAMDokOperLink9.Mies = 0;
					tableAMDokOperLink9.SyDok = "";
					tableAMDokOperLink9.KRST = 0;
					tableAMDokOperLink9.NrInw = "";
				}
				
			}
			
		}
		/// <summary>
		/// Attach and detach must stay paired: Run attaches once, DataInitialize detaches on entry
		/// and reattaches on every return path, and Terminate detaches at the end.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableDokPrzerz.RokS.eventUpdate_Rok += Update_RokSTableDokPrzerz;
			tableDokPrzerz.NrDok.eventUpdate_NR_dokumentu += Update_NrDokTableDokPrzerz;
			tableDokPrzerz.GrNr.eventUpdate_SY_dokumentu_Z += Update_GrNrTableDokPrzerz;
		}
		
		private void UnregisterUpdateHandlers()
		{
			tableDokPrzerz.RokS.eventUpdate_Rok -= Update_RokSTableDokPrzerz;
			tableDokPrzerz.NrDok.eventUpdate_NR_dokumentu -= Update_NrDokTableDokPrzerz;
			tableDokPrzerz.GrNr.eventUpdate_SY_dokumentu_Z -= Update_GrNrTableDokPrzerz;
		}
		
		/// <summary>
		/// Creates a fresh FieldStack for this instance, then registers the main table's eight
		/// columns followed by the linked table's nine.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDokPrzerz.RegisterRok(reflect);
			tableDokPrzerz.RegisterMc(reflect);
			tableDokPrzerz.RegisterNrInw(reflect);
			tableDokPrzerz.RegisterNrKol(reflect);
			tableDokPrzerz.RegisterPrzeTran(reflect);
			tableDokPrzerz.RegisterRokS(reflect);
			tableDokPrzerz.RegisterNrDok(reflect);
			tableDokPrzerz.RegisterGrNr(reflect);
			tableAMDokOperLink9.RegisterRokS(reflect);
			tableAMDokOperLink9.RegisterGrpNum(reflect);
			tableAMDokOperLink9.RegisterNR_dokumentu(reflect);
			tableAMDokOperLink9.RegisterPrzeTran(reflect);
			tableAMDokOperLink9.RegisterRok(reflect);
			tableAMDokOperLink9.RegisterMies(reflect);
			tableAMDokOperLink9.RegisterSyDok(reflect);
			tableAMDokOperLink9.RegisterKRST(reflect);
			tableAMDokOperLink9.RegisterNrInw(reflect);
		}
		
		/// <summary>
		/// Called by RowLoadData after every load attempt, whether a row was found or not, so the
		/// values just read start with clean change tracking.
		/// </summary>
		private void ResetDirty()
		{
			tableDokPrzerz.ResetDirty();
			tableAMDokOperLink9.ResetDirty();
		}
		
		/// <summary>
		/// Factory returning a new instance bound to parentControl through the one-argument
		/// constructor.
		/// </summary>
		public static SaRekordy Provide(ZamknieciePrzerzuty parentControl)
		{
			return new SaRekordy(parentControl);
		}
		
		/// <summary>
		/// Runs for each loaded row before the mode-dependent writes, so tableAMDokOperLink9.Update
		/// in Run is called with PrzeTran set to false.
		/// </summary>
		private void RowInitialize()
		{
			tableAMDokOperLink9.PrzeTran = false;
		}
		
		/// <summary>
		/// Must run after executionControl exists and before the first RowLoadData. It builds the
		/// main query, filtered to the grandparent's PAR_Rok and PAR_Mies with PrzeTran false, and
		/// then the link query, whose parameters are bound per row later.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableDokPrzerz.SetFields("Rok,Mc,NrInw,NrKol,PrzeTran,RokS,NrDok,GrNr");
			tableDokPrzerz.CreateTable();
			tableDokPrzerz.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (PrzeTran = @PrzeTranMin)");
			// A custom sort on the execution control takes precedence over the table's key 1.
			tableDokPrzerz.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableDokPrzerz.GetKey(1, true)));
			DataSourcetableDokPrzerz = tableDokPrzerz.GetSource();
			// InitSource is called only when a source exists; when GetSource returns null,
			// DataInitialize returns false at once and Run's loop processes no rows.
			if (DataSourcetableDokPrzerz != null)
			{
				DataSourcetableDokPrzerz.AddQuery("RokMin", tableDokPrzerz.PrepareRok(parent.parent.PAR_Rok));
				DataSourcetableDokPrzerz.AddQuery("RokMax", tableDokPrzerz.PrepareRok(parent.parent.PAR_Rok));
				DataSourcetableDokPrzerz.AddQuery("McMin", tableDokPrzerz.PrepareMc(parent.parent.PAR_Mies));
				DataSourcetableDokPrzerz.AddQuery("McMax", tableDokPrzerz.PrepareMc(parent.parent.PAR_Mies));
				DataSourcetableDokPrzerz.AddQuery("PrzeTranMin", tableDokPrzerz.PreparePrzeTran(false));
				DataSourcetableDokPrzerz.AddQuery("PrzeTranMax", tableDokPrzerz.PreparePrzeTran(false));
				DataSourcetableDokPrzerz.InitSource();
			}
			
			// No parameters and no InitSource here: the link source is first queried when
			// DataInitialize binds the keys of a main row and calls ReinitSource.
			tableAMDokOperLink9.SetFields("RokS,GrpNum,NR_dokumentu,PrzeTran,Rok,Mies,SyDok,KRST,NrInw");
			tableAMDokOperLink9.CreateTable();
			tableAMDokOperLink9.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
			tableAMDokOperLink9.SetOrder(tableAMDokOperLink9.GetKey(4, true));
			DataSource9tableAMDokOper = tableAMDokOperLink9.GetSource();
		}
		
		/// <summary>
		/// Order matters: the control is created before the handlers and InitDatabase use it, stays
		/// on FormStack for the whole loop, and is removed only after Terminate.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The loop stops at the first rowNumber for which RowLoadData returns false; with
			// three rows in the source, rows 0, 1 and 2 are processed and HasRow(3) ends it.
			for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
			{
				RowInitialize();
				// The three mode checks are separate ifs, not else-if; in each one the main table
				// gets its own operation, while the linked row is only updated.
				if (executionControl.IsCreateMode)
				{
					tableDokPrzerz.Insert();
					tableAMDokOperLink9.Update();
				}
				
				if (executionControl.IsUpdateMode)
				{
					tableDokPrzerz.Update();
					tableAMDokOperLink9.Update();
				}
				
				if (executionControl.IsDeleteMode)
				{
					tableDokPrzerz.Delete();
					tableAMDokOperLink9.Update();
				}
				
				executionControl.ApplicationEvents();
			}
			
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			UnregisterUpdateHandlers();
		}
		
		public virtual void CloseForm()
		{
		}
		
		/// <summary>
		/// Returns what DataInitialize returned. Keys are disabled during the load, and in both
		/// branches they are re-enabled and the change tracking is cleared.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result = DataInitialize(RowNumber);
			// Set even when the load fails, so after Run's loop it holds the first row number past
			// the data.
			executionControl.CurrentDataRow = RowNumber;
			bool filteredOut = false;
			if (result && !filteredOut)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				result = true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				result = false;
			}
			return result;
		}
		
		/// <summary>
		/// Fills both tables for RowNumber. Outside create mode it reads that row from the main
		/// source and looks up its link; in create mode it blanks every main field and looks up the
		/// link for the blank keys. Handlers are detached first so that the key-field events cannot
		/// start LoadTableRow9tableAMDokOper halfway through the read.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				// Identities are reset before the existence checks, so a false return leaves both
				// tables with reset identities.
				tableDokPrzerz.ResetIdentity();
				tableAMDokOperLink9.ResetIdentity();
				if (DataSourcetableDokPrzerz == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				
				if ( !DataSourcetableDokPrzerz.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				
				// All eight main columns are read before the link query is bound, because the link
				// keys come from RokS, GrNr and NrDok.
				DataRowView row = DataSourcetableDokPrzerz.ReadRow(RowNumber);
				tableDokPrzerz.ReadIdentity(row);
				tableDokPrzerz.ReadRok(row);
				tableDokPrzerz.ReadMc(row);
				tableDokPrzerz.ReadNrInw(row);
				tableDokPrzerz.ReadNrKol(row);
				tableDokPrzerz.ReadPrzeTran(row);
				tableDokPrzerz.ReadRokS(row);
				tableDokPrzerz.ReadNrDok(row);
				tableDokPrzerz.ReadGrNr(row);
				// Same lookup as LoadTableRow9tableAMDokOper, done here explicitly because the
				// update handlers are detached at this point.
				if (DataSource9tableAMDokOper != null)
				{
					DataSource9tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink9.PrepareRokS(tableDokPrzerz.RokS.Rok));
					DataSource9tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink9.PrepareRokS(tableDokPrzerz.RokS.Rok));
					DataSource9tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink9.PrepareGrpNum(tableDokPrzerz.GrNr.SY_dokumentu_Z));
					DataSource9tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink9.PrepareGrpNum(tableDokPrzerz.GrNr.SY_dokumentu_Z));
					DataSource9tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink9.PrepareNR_dokumentu(tableDokPrzerz.NrDok.NR_dokumentu));
					DataSource9tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink9.PrepareNR_dokumentu(tableDokPrzerz.NrDok.NR_dokumentu));
					DataSource9tableAMDokOper.ReinitSource();
				}
				
				if (DataSource9tableAMDokOper != null)
				{
					if (DataSource9tableAMDokOper.HasRow(0))
					{
						DataRowView linkRow = DataSource9tableAMDokOper.ReadRow(0);
						tableAMDokOperLink9.ReadIdentity(linkRow);
						tableAMDokOperLink9.ReadRokS(linkRow);
						tableAMDokOperLink9.ReadGrpNum(linkRow);
						tableAMDokOperLink9.ReadNR_dokumentu(linkRow);
						tableAMDokOperLink9.ReadPrzeTran(linkRow);
						tableAMDokOperLink9.ReadRok(linkRow);
						tableAMDokOperLink9.ReadMies(linkRow);
						tableAMDokOperLink9.ReadSyDok(linkRow);
						tableAMDokOperLink9.ReadKRST(linkRow);
						tableAMDokOperLink9.ReadNrInw(linkRow);
					}
					
					else
					{
						tableAMDokOperLink9.ResetIdentity();
						tableAMDokOperLink9.RokS = 0;
						tableAMDokOperLink9.GrpNum = "";
						tableAMDokOperLink9.NR_dokumentu = 0;
						tableAMDokOperLink9.PrzeTran = false;
						tableAMDokOperLink9.Rok = 0;
						tableAMDokOperLink9.Mies = 0;
						tableAMDokOperLink9.SyDok = "";
						tableAMDokOperLink9.KRST = 0;
						tableAMDokOperLink9.NrInw = "";
					}
					
				}
				
			}
			
			else
			{
				// Create mode: every main field gets a blank value, so the link lookup below runs
				// with RokS 0, an empty group and document number 0.
				tableDokPrzerz.ResetIdentity();
				tableAMDokOperLink9.ResetIdentity();
				tableDokPrzerz.Rok.Rok = 0;
				tableDokPrzerz.Mc.Miesiac = 0;
				tableDokPrzerz.NrInw.S_Indeks = "";
				tableDokPrzerz.NrKol.Nr_kolejny = 0;
				tableDokPrzerz.PrzeTran = false;
				tableDokPrzerz.RokS.Rok = 0;
				tableDokPrzerz.NrDok.NR_dokumentu = 0;
				tableDokPrzerz.GrNr.SY_dokumentu_Z = "";
				if (DataSource9tableAMDokOper != null)
				{
					DataSource9tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink9.PrepareRokS(tableDokPrzerz.RokS.Rok));
					DataSource9tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink9.PrepareRokS(tableDokPrzerz.RokS.Rok));
					DataSource9tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink9.PrepareGrpNum(tableDokPrzerz.GrNr.SY_dokumentu_Z));
					DataSource9tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink9.PrepareGrpNum(tableDokPrzerz.GrNr.SY_dokumentu_Z));
					DataSource9tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink9.PrepareNR_dokumentu(tableDokPrzerz.NrDok.NR_dokumentu));
					DataSource9tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink9.PrepareNR_dokumentu(tableDokPrzerz.NrDok.NR_dokumentu));
					DataSource9tableAMDokOper.ReinitSource();
				}
				
				if (DataSource9tableAMDokOper != null)
				{
					if (DataSource9tableAMDokOper.HasRow(0))
					{
						DataRowView linkRow = DataSource9tableAMDokOper.ReadRow(0);
						tableAMDokOperLink9.ReadIdentity(linkRow);
						tableAMDokOperLink9.ReadRokS(linkRow);
						tableAMDokOperLink9.ReadGrpNum(linkRow);
						tableAMDokOperLink9.ReadNR_dokumentu(linkRow);
						tableAMDokOperLink9.ReadPrzeTran(linkRow);
						tableAMDokOperLink9.ReadRok(linkRow);
						tableAMDokOperLink9.ReadMies(linkRow);
						tableAMDokOperLink9.ReadSyDok(linkRow);
						tableAMDokOperLink9.ReadKRST(linkRow);
						tableAMDokOperLink9.ReadNrInw(linkRow);
					}
					
					else
					{
						tableAMDokOperLink9.ResetIdentity();
						tableAMDokOperLink9.RokS = 0;
						tableAMDokOperLink9.GrpNum = "";
						tableAMDokOperLink9.NR_dokumentu = 0;
						tableAMDokOperLink9.PrzeTran = false;
						tableAMDokOperLink9.Rok = 0;
						tableAMDokOperLink9.Mies = 0;
						tableAMDokOperLink9.SyDok = "";
						tableAMDokOperLink9.KRST = 0;
						tableAMDokOperLink9.NrInw = "";
					}
					
				}
				
			}
			
			RegisterUpdateHandlers();
			return true;
		}
		
		/// <summary>
		/// Always returns false; this pass has no key handling.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}

	/// <summary>
	/// Batch pass over tableAMDokOper rows for the period; each row's SyDok is looked up in
	/// tableAMSlDok through tableAMSlDokLink10, and that row's SyOper decides whether PrzeTran is
	/// set to false.
	/// </summary>
	public class NieBelroDor_CzyliAll
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public ZamknieciePrzerzuty parent;
		/// <summary>
		/// Main source filtered only by Rok and Mies, so unlike SaRekordy it walks rows whatever
		/// their PrzeTran value.
		/// </summary>
		public DataEngine DataSourcetableAMDokOper;
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		/// <summary>
		/// Link source assigned in InitDatabase and re-queried per row; it is null before then,
		/// hence the checks wherever it is used.
		/// </summary>
		private DataEngine DataSource10tableAMSlDok;
		public TableAMSlDok tableAMSlDokLink10 = new TableAMSlDok();
		public NieBelroDor_CzyliAll() {RegisterFields();}
		public NieBelroDor_CzyliAll(ZamknieciePrzerzuty parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Only SyDok and RokS feed the link filter, so only changes to those two fields reload
		/// tableAMSlDokLink10.
		/// </summary>
		private void Update_SyDokTableAMDokOper(Object sender, EventArgs e) {LoadTableRow10tableAMSlDok();}
		private void Update_RokSTableAMDokOper(Object sender, EventArgs e) {LoadTableRow10tableAMSlDok();}
		/// <summary>
		/// Binds the linked table's Rok to the operation's RokS, not to its Rok, and SyDok to
		/// SyDok. It then copies the first match, or resets Rok, SyDok and SyOper when nothing
		/// matches.
		/// </summary>
		private void LoadTableRow10tableAMSlDok()
		{
			if (DataSource10tableAMSlDok != null)
			{
				DataSource10tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink10.PrepareRok(tableAMDokOper.RokS));
				DataSource10tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink10.PrepareRok(tableAMDokOper.RokS));
				DataSource10tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink10.PrepareSyDok(tableAMDokOper.SyDok));
				DataSource10tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink10.PrepareSyDok(tableAMDokOper.SyDok));
				DataSource10tableAMSlDok.ReinitSource();
			}
			
			if (DataSource10tableAMSlDok != null)
			{
				if (DataSource10tableAMSlDok.HasRow(0))
				{
					DataRowView linkRow = DataSource10tableAMSlDok.ReadRow(0);
					tableAMSlDokLink10.ReadIdentity(linkRow);
					tableAMSlDokLink10.ReadRok(linkRow);
					tableAMSlDokLink10.ReadSyDok(linkRow);
					tableAMSlDokLink10.ReadSyOper(linkRow);
				}
				
				else
				{
					tableAMSlDokLink10.ResetIdentity();
					tableAMSlDokLink10.Rok = 0;
					tableAMSlDokLink10.SyDok = "";
					tableAMSlDokLink10.SyOper = "";
				}
				
			}
			
		}
		private void RegisterUpdateHandlers()
		{
			tableAMDokOper.eventUpdate_SyDok += Update_SyDokTableAMDokOper;
			tableAMDokOper.eventUpdate_RokS += Update_RokSTableAMDokOper;
		}
		
		private void UnregisterUpdateHandlers()
		{
			tableAMDokOper.eventUpdate_SyDok -= Update_SyDokTableAMDokOper;
			tableAMDokOper.eventUpdate_RokS -= Update_RokSTableAMDokOper;
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterMies(reflect);
			tableAMDokOper.RegisterSyDok(reflect);
			tableAMDokOper.RegisterPrzeTran(reflect);
			tableAMDokOper.RegisterRokS(reflect);
			tableAMDokOper.RegisterNR_dokumentu(reflect);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
			tableAMSlDokLink10.RegisterRok(reflect);
			tableAMSlDokLink10.RegisterSyDok(reflect);
			tableAMSlDokLink10.RegisterSyOper(reflect);
		}
		
		private void ResetDirty()
		{
			tableAMDokOper.ResetDirty();
			tableAMSlDokLink10.ResetDirty();
		}
		
		public static NieBelroDor_CzyliAll Provide(ZamknieciePrzerzuty parentControl)
		{
			return new NieBelroDor_CzyliAll(parentControl);
		}
		
		/// <summary>
		/// Example: a linked SyOper that trims to PRZERZ sets PrzeTran to false. When no linked row
		/// was found, SyOper is empty, so PrzeTran keeps the value read from the row.
		/// </summary>
		private void RowInitialize()
		{
			if (Strings.StrEquals(Strings.STrim(tableAMSlDokLink10.SyOper), "PRZERZ"))
				tableAMDokOper.PrzeTran = false;
		}
		
		/// <summary>
		/// Must run inside Run after the control exists. The main query is bound to the
		/// grandparent's PAR_Rok and PAR_Mies, while the link query's Rok and SyDok parameters are
		/// bound per row in DataInitialize.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMDokOper.SetFields("Rok,Mies,SyDok,PrzeTran,RokS,NR_dokumentu,KRST,NrInw");
			tableAMDokOper.CreateTable();
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin)");
			// A custom sort on the execution control takes precedence over the table's key 1.
			tableAMDokOper.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true)));
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			if (DataSourcetableAMDokOper != null)
			{
				DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.parent.PAR_Rok));
				DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.parent.PAR_Rok));
				DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(parent.parent.PAR_Mies));
				DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(parent.parent.PAR_Mies));
				DataSourcetableAMDokOper.InitSource();
			}
			
			tableAMSlDokLink10.SetFields("Rok,SyDok,SyOper");
			tableAMSlDokLink10.CreateTable();
			tableAMSlDokLink10.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
			tableAMSlDokLink10.SetOrder(tableAMSlDokLink10.GetKey(1, true));
			DataSource10tableAMSlDok = tableAMSlDokLink10.GetSource();
		}
		
		/// <summary>
		/// Same sequence as SaRekordy.Run: the control is created, handlers are attached, the
		/// control is pushed on FormStack and the sources are built, then rows are processed until
		/// RowLoadData returns false.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
			{
				RowInitialize();
				// Here the operation table is the one inserted, updated or deleted, and the linked
				// tableAMSlDok row is only updated; the three mode checks are independent ifs.
				if (executionControl.IsCreateMode)
				{
					tableAMDokOper.Insert();
					tableAMSlDokLink10.Update();
				}
				
				if (executionControl.IsUpdateMode)
				{
					tableAMDokOper.Update();
					tableAMSlDokLink10.Update();
				}
				
				if (executionControl.IsDeleteMode)
				{
					tableAMDokOper.Delete();
					tableAMSlDokLink10.Update();
				}
				
				executionControl.ApplicationEvents();
			}
			
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			UnregisterUpdateHandlers();
		}
		
		public virtual void CloseForm()
		{
		}
		
		/// <summary>
		/// Returns what DataInitialize returned; in both branches the keys are re-enabled and the
		/// change tracking of both tables is cleared.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool filteredOut = false;
			if (result && !filteredOut)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				result = true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				result = false;
			}
			return result;
		}
		
		/// <summary>
		/// Detaches the handlers, fills both tables for RowNumber, runs the link lookup once
		/// explicitly and reattaches the handlers on every return path. A missing source or a
		/// missing row returns false, which ends Run's loop.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				// Identities are reset before the existence checks, so a false return leaves both
				// tables with reset identities.
				tableAMDokOper.ResetIdentity();
				tableAMSlDokLink10.ResetIdentity();
				if (DataSourcetableAMDokOper == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				
				if ( !DataSourcetableAMDokOper.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				
				// RokS and SyDok must be read before the link query below, because it is bound
				// from them.
				DataRowView row = DataSourcetableAMDokOper.ReadRow(RowNumber);
				tableAMDokOper.ReadIdentity(row);
				tableAMDokOper.ReadRok(row);
				tableAMDokOper.ReadMies(row);
				tableAMDokOper.ReadSyDok(row);
				tableAMDokOper.ReadPrzeTran(row);
				tableAMDokOper.ReadRokS(row);
				tableAMDokOper.ReadNR_dokumentu(row);
				tableAMDokOper.ReadKRST(row);
				tableAMDokOper.ReadNrInw(row);
				// Same steps as LoadTableRow10tableAMSlDok, inlined here because the update
				// handlers are detached.
				if (DataSource10tableAMSlDok != null)
				{
					DataSource10tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink10.PrepareRok(tableAMDokOper.RokS));
					DataSource10tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink10.PrepareRok(tableAMDokOper.RokS));
					DataSource10tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink10.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource10tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink10.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource10tableAMSlDok.ReinitSource();
				}
				
				if (DataSource10tableAMSlDok != null)
				{
					if (DataSource10tableAMSlDok.HasRow(0))
					{
						DataRowView linkRow = DataSource10tableAMSlDok.ReadRow(0);
						tableAMSlDokLink10.ReadIdentity(linkRow);
						tableAMSlDokLink10.ReadRok(linkRow);
						tableAMSlDokLink10.ReadSyDok(linkRow);
						tableAMSlDokLink10.ReadSyOper(linkRow);
					}
					
					else
					{
						tableAMSlDokLink10.ResetIdentity();
						tableAMSlDokLink10.Rok = 0;
						tableAMSlDokLink10.SyDok = "";
						tableAMSlDokLink10.SyOper = "";
					}
					
				}
				
			}
			
			else
			{
				// Create mode: blank values for every operation field, so the link lookup below
				// runs with Rok 0 and an empty SyDok.
				tableAMDokOper.ResetIdentity();
				tableAMSlDokLink10.ResetIdentity();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.SyDok = "";
				tableAMDokOper.PrzeTran = false;
				tableAMDokOper.RokS = 0;
				tableAMDokOper.NR_dokumentu = 0;
				tableAMDokOper.KRST = 0;
				tableAMDokOper.NrInw = "";
				if (DataSource10tableAMSlDok != null)
				{
					DataSource10tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink10.PrepareRok(tableAMDokOper.RokS));
					DataSource10tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink10.PrepareRok(tableAMDokOper.RokS));
					DataSource10tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink10.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource10tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink10.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource10tableAMSlDok.ReinitSource();
				}
				
				if (DataSource10tableAMSlDok != null)
				{
					if (DataSource10tableAMSlDok.HasRow(0))
					{
						DataRowView linkRow = DataSource10tableAMSlDok.ReadRow(0);
						tableAMSlDokLink10.ReadIdentity(linkRow);
						tableAMSlDokLink10.ReadRok(linkRow);
						tableAMSlDokLink10.ReadSyDok(linkRow);
						tableAMSlDokLink10.ReadSyOper(linkRow);
					}
					
					else
					{
						tableAMSlDokLink10.ResetIdentity();
						tableAMSlDokLink10.Rok = 0;
						tableAMSlDokLink10.SyDok = "";
						tableAMSlDokLink10.SyOper = "";
					}
					
				}
				
			}
			
			RegisterUpdateHandlers();
			return true;
		}
		
		/// <summary>
		/// Always returns false; this pass has no key handling.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
