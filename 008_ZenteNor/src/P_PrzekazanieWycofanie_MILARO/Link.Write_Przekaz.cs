/*
 * Creates or updates the transfer record for the parent's current document and stamps the current
 * user on it and on three of the parent's tables. Run registers its control on FormStack and
 * starts the child step program with "BL2" through TaskInitialize. It then prepares a query on
 * tablePrzekazywanieLink0 filtered by RokS, GrNum and NrDok, and loads one row through RowLoadData
 * and DataInitialize. RowInitialize copies the document's indicators, symbols, year and month from
 * parent.tableAMDokOper and computes WskZmianyOdpisu from the grandparent's PAR_PrzekazWycof and
 * the parent's tableAMSlDokLink21, after which the row is written. Terminate, CloseForm and
 * ProcessKeys forward to the child when it exists.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using RalsaDex;
using KMPRuntime;

namespace ZenteNor.P_PrzekazanieWycofanie_MILARO
{
	public class Link_Write_Przekaz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)] public Blokada_Dokum_Kastra parent;
		 /// <summary>
		 /// Set by InitDatabase; while it is null, DataInitialize neither queries nor reads.
		 /// </summary>
		 private DataEngine DataSource0tablePrzekazywanie;
		// Access from parent program
		public RalsaDex.TablePrzekazywanie tablePrzekazywanieLink0 = new RalsaDex.TablePrzekazywanie();
		// Access from child programs
           public ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS ;
		public  Link_Write_Przekaz()
		{
			RegisterFields();
		}
		public  Link_Write_Przekaz(Blokada_Dokum_Kastra parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		// Register fields declared in current program
		private void RegisterFields()
		{
			// The eighteen fields registered here match the eighteen columns named in
			// InitDatabase's SetFields string.
			reflect = new FieldStack(this, false);
			tablePrzekazywanieLink0.RegisterRokS(reflect);
			tablePrzekazywanieLink0.RegisterGrNum(reflect);
			tablePrzekazywanieLink0.RegisterNrDok(reflect);
			tablePrzekazywanieLink0.RegisterWskPrzychCa(reflect);
			tablePrzekazywanieLink0.RegisterWskPrzychCz(reflect);
			tablePrzekazywanieLink0.RegisterWskRozchCa(reflect);
			tablePrzekazywanieLink0.RegisterWskRozchCz(reflect);
			tablePrzekazywanieLink0.RegisterWskZmianyOdpisu(reflect);
			tablePrzekazywanieLink0.RegisterSyDok(reflect);
			tablePrzekazywanieLink0.RegisterSyZak(reflect);
			tablePrzekazywanieLink0.RegisterSyStan(reflect);
			tablePrzekazywanieLink0.RegisterKRST(reflect);
			tablePrzekazywanieLink0.RegisterNrInw(reflect);
			tablePrzekazywanieLink0.RegisterRok(reflect);
			tablePrzekazywanieLink0.RegisterMc(reflect);
			tablePrzekazywanieLink0.RegisterKomentarz(reflect);
			tablePrzekazywanieLink0.RegisterKontrolaOk(reflect);
			tablePrzekazywanieLink0.RegisterPrzeTran(reflect);
		}
		// Resets dirty fields of all tables used by program
		private void ResetDirty()
		{
			tablePrzekazywanieLink0.ResetDirty();
		}
		// Creates an instance for the given parent program
		public static Link_Write_Przekaz Provide(Blokada_Dokum_Kastra parentControl)
		{
			return new Link_Write_Przekaz(parentControl);
		}
		// Start child programs used by this task
		private void TaskInitialize()
		{
			// The child is obtained with this instance passed to Provide and run with "BL2" before
			// this program's query exists or any row is written.
			ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
			ProgP_Zapis_kroku_dokumentTRANS.Run("BL2");
		}
		// Copy data to all variables related to this form design OnCalculation
		private void RowInitialize()
		{
			// Runs after DataInitialize, so these assignments replace the loaded or defaulted
			// values; KontrolaOk and PrzeTran are not set here and keep their loaded values, or
			// false for a new record.
			tablePrzekazywanieLink0.WskPrzychCa = parent.tableAMDokOper.WskPrzychCa;
			tablePrzekazywanieLink0.WskPrzychCz = parent.tableAMDokOper.WskPrzychCz;
			tablePrzekazywanieLink0.WskRozchCa = parent.tableAMDokOper.WskRozchCa;
			tablePrzekazywanieLink0.WskRozchCz = parent.tableAMDokOper.WskRozchCz;
			// True only when PAR_PrzekazWycof is "Z" or "O" and the tableAMSlDokLink21 row has
			// RoOper "S" and SyOper "ODPISY"; for example "O", "S", "ODPISY" gives true, while "Z"
			// with RoOper "P" gives false.
			tablePrzekazywanieLink0.WskZmianyOdpisu = (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") || Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "O")) && Strings.StrEquals(parent.tableAMSlDokLink21.RoOper, "S") && Strings.StrEquals(parent.tableAMSlDokLink21.SyOper, "ODPISY");
			tablePrzekazywanieLink0.SyDok.SY_dokumentu_Z = parent.tableAMDokOper.SyDok;
			tablePrzekazywanieLink0.SyZak.SY_zakladu_Z = (int) parent.tableAMDokOper.SyZak;
			tablePrzekazywanieLink0.SyStan.Konto_anal_ = (int) parent.tableAMDokOper.SyStan;
			tablePrzekazywanieLink0.KRST.KRST = (int) parent.tableAMDokOper.KRST;
			tablePrzekazywanieLink0.NrInw.S_Indeks = parent.tableAMDokOper.NrInw;
			tablePrzekazywanieLink0.Rok.Rok = (int) parent.tableAMDokOper.Rok;
			tablePrzekazywanieLink0.Mc.Miesiac = (int) parent.tableAMDokOper.Mies;
			// The uppercased user name goes into this record's Komentarz and also into the
			// parent's tableAMDokOper.Koment and the Komentarz of tableAMNKaSTraLink29 and
			// tableAMNKaSTraLink37, so each row pass changes the parent's buffers as well.
			tablePrzekazywanieLink0.Komentarz.Komentarz = Users.User(0).ToUpper();
			parent.tableAMDokOper.Koment = Users.User(0).ToUpper();
			parent.tableAMNKaSTraLink29.Komentarz = Users.User(0).ToUpper();
			parent.tableAMNKaSTraLink37.Komentarz = Users.User(0).ToUpper();
		}
		// Basing on form design initialize declarations for database access
		private void InitDatabase()
		{
			tablePrzekazywanieLink0.SetFields("RokS,GrNum,NrDok,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskZmianyOdpisu,SyDok,SyZak,SyStan,KRST,NrInw,Rok,Mc,Komentarz,KontrolaOk,PrzeTran");
			tablePrzekazywanieLink0.CreateTable();
			// Only the Min parameters appear in this filter; DataInitialize adds the Max ones with
			// identical values.
			tablePrzekazywanieLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			tablePrzekazywanieLink0.SetOrder(tablePrzekazywanieLink0.GetKey(1, true));
			DataSource0tablePrzekazywanie = tablePrzekazywanieLink0.GetSource();
		}
		// Execute this program
		public virtual void Run()
		{
			// The control stays on the shared FormStack for the whole of Run and is removed only
			// after Terminate.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// TaskInitialize comes first, so the child's Run call returns before this program's
			// query is set up or its row loaded.
			TaskInitialize();
			InitDatabase();
			// RowLoadData returns false once CurrentDataRow holds a row number, and the first pass
			// sets it to 0, so the body runs at most once per Run.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				// Every mode branch performs the same Write, so each mode flag that is set
				// triggers its own Write.
				if (executionControl.IsCreateMode)
				{
					tablePrzekazywanieLink0.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tablePrzekazywanieLink0.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tablePrzekazywanieLink0.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tablePrzekazywanieLink0.Write();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		// Deinitialize child objects
		public virtual void Terminate()
		{
			// Only the child is terminated here; Run removes this program's own control from
			// FormStack after this call.
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.Terminate();
			}
		}
		// Close all child forms
		public virtual void CloseForm()
		{
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
			}
		}
		// Load data from database
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are disabled while data loads and re-enabled on every return path below.
			executionControl.DisableKeys = true;
			bool result;
			// The && true term has no effect; any CurrentDataRow other than -1 ends loading.
			if (executionControl.CurrentDataRow != -1 && true)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result)
			{
				// Dirty flags are cleared right after loading, so only changes made later, in
				// RowInitialize, count as changes.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		// Read the record from database or prepare a new one
		private bool DataInitialize(int RowNumber)
		{
			tablePrzekazywanieLink0.ResetIdentity();
			if (DataSource0tablePrzekazywanie != null)
			{
				// The lookup uses the parent document's RokS, GrpNum and NR_dokumentu; the
				// new-record branch stores the same three values, so a created row matches this
				// filter.
				DataSource0tablePrzekazywanie.AddQuery("RokSMin", tablePrzekazywanieLink0.PrepareRokS(parent.tableAMDokOper.RokS));
				DataSource0tablePrzekazywanie.AddQuery("RokSMax", tablePrzekazywanieLink0.PrepareRokS(parent.tableAMDokOper.RokS));
				DataSource0tablePrzekazywanie.AddQuery("GrNumMin", tablePrzekazywanieLink0.PrepareGrNum(parent.tableAMDokOper.GrpNum));
				DataSource0tablePrzekazywanie.AddQuery("GrNumMax", tablePrzekazywanieLink0.PrepareGrNum(parent.tableAMDokOper.GrpNum));
				DataSource0tablePrzekazywanie.AddQuery("NrDokMin", tablePrzekazywanieLink0.PrepareNrDok(parent.tableAMDokOper.NR_dokumentu));
				DataSource0tablePrzekazywanie.AddQuery("NrDokMax", tablePrzekazywanieLink0.PrepareNrDok(parent.tableAMDokOper.NR_dokumentu));
				DataSource0tablePrzekazywanie.ReinitSource();
			}
			if (DataSource0tablePrzekazywanie != null)
			{
				// Only row 0 is read, whatever RowNumber is.
				if (DataSource0tablePrzekazywanie.HasRow(0))
				{
					System.Data.DataRowView dataRowView = DataSource0tablePrzekazywanie.ReadRow(0);
					tablePrzekazywanieLink0.ReadIdentity(dataRowView);
					tablePrzekazywanieLink0.ReadRokS(dataRowView);
					tablePrzekazywanieLink0.ReadGrNum(dataRowView);
					tablePrzekazywanieLink0.ReadNrDok(dataRowView);
					tablePrzekazywanieLink0.ReadWskPrzychCa(dataRowView);
					tablePrzekazywanieLink0.ReadWskPrzychCz(dataRowView);
					tablePrzekazywanieLink0.ReadWskRozchCa(dataRowView);
					tablePrzekazywanieLink0.ReadWskRozchCz(dataRowView);
					tablePrzekazywanieLink0.ReadWskZmianyOdpisu(dataRowView);
					tablePrzekazywanieLink0.ReadSyDok(dataRowView);
					tablePrzekazywanieLink0.ReadSyZak(dataRowView);
					tablePrzekazywanieLink0.ReadSyStan(dataRowView);
					tablePrzekazywanieLink0.ReadKRST(dataRowView);
					tablePrzekazywanieLink0.ReadNrInw(dataRowView);
					tablePrzekazywanieLink0.ReadRok(dataRowView);
					tablePrzekazywanieLink0.ReadMc(dataRowView);
					tablePrzekazywanieLink0.ReadKomentarz(dataRowView);
					tablePrzekazywanieLink0.ReadKontrolaOk(dataRowView);
					tablePrzekazywanieLink0.ReadPrzeTran(dataRowView);
				}
				else
				{
					// No match: start a new record keyed like the lookup, copy the four Wsk
					// indicators and blank the rest; RowInitialize then overwrites every field
					// except the three key fields, KontrolaOk and PrzeTran.
					tablePrzekazywanieLink0.ResetIdentity();
					tablePrzekazywanieLink0.RokS.Rok = (int) parent.tableAMDokOper.RokS;
					tablePrzekazywanieLink0.GrNum = parent.tableAMDokOper.GrpNum;
					tablePrzekazywanieLink0.NrDok.NR_dokumentu = (int) parent.tableAMDokOper.NR_dokumentu;
					tablePrzekazywanieLink0.WskPrzychCa = parent.tableAMDokOper.WskPrzychCa;
					tablePrzekazywanieLink0.WskPrzychCz = parent.tableAMDokOper.WskPrzychCz;
					tablePrzekazywanieLink0.WskRozchCa = parent.tableAMDokOper.WskRozchCa;
					tablePrzekazywanieLink0.WskRozchCz = parent.tableAMDokOper.WskRozchCz;
					tablePrzekazywanieLink0.WskZmianyOdpisu = false;
					tablePrzekazywanieLink0.SyDok.SY_dokumentu_Z = "";
					tablePrzekazywanieLink0.SyZak.SY_zakladu_Z = 0;
					tablePrzekazywanieLink0.SyStan.Konto_anal_ = 0;
					tablePrzekazywanieLink0.KRST.KRST = 0;
					tablePrzekazywanieLink0.NrInw.S_Indeks = "";
					tablePrzekazywanieLink0.Rok.Rok = 0;
					tablePrzekazywanieLink0.Mc.Miesiac = 0;
					tablePrzekazywanieLink0.Komentarz.Komentarz = "";
					tablePrzekazywanieLink0.KontrolaOk = false;
					tablePrzekazywanieLink0.PrzeTran = false;
				}
			}
			// Always returns true, so whether RowLoadData stops depends on CurrentDataRow alone.
			return true;
		}
		// Process keys pressed by user
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// The child's return value is discarded; this method returns false in every case.
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
