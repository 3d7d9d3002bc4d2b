/*
 * Records a fixed report entry with error number 51 for the current user against the document held
 * in the parent's tableAMDokOper. Run registers its control on FormStack and prepares a filtered
 * query on tableRaportLink0. It then loads one row through RowLoadData and DataInitialize, either
 * an existing report row matching the uppercased user name and a key built from the parent's
 * document fields, or a fresh record carrying those two values. RowInitialize stamps the fixed
 * description and error number, and the row is written before the control leaves FormStack.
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
	public class Link_Create_Raport
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)] public Blokada_Dokum_Kastra parent;
		 /// <summary>
		 /// Query source built by InitDatabase; it is null until Run calls that method, and
		 /// DataInitialize skips both the query and the read while it is null.
		 /// </summary>
		 private DataEngine DataSource0tableRaport;
		// Access from parent program
		public RalsaDex.TableRaport tableRaportLink0 = new RalsaDex.TableRaport();
		public  Link_Create_Raport()
		{
			RegisterFields();
		}
		public  Link_Create_Raport(Blokada_Dokum_Kastra parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		// Register fields declared in current program
		private void RegisterFields()
		{
			// The four fields registered here are the same four named in InitDatabase's SetFields
			// string.
			reflect = new FieldStack(this, false);
			tableRaportLink0.RegisterOperator(reflect);
			tableRaportLink0.RegisterKlucz(reflect);
			tableRaportLink0.RegisterSOpis(reflect);
			tableRaportLink0.RegisterNrBledu(reflect);
		}
		// Resets dirty fields of all tables used by program
		private void ResetDirty()
		{
			tableRaportLink0.ResetDirty();
		}
		// Creates an instance for the given parent program
		public static Link_Create_Raport Provide(Blokada_Dokum_Kastra parentControl)
		{
			return new Link_Create_Raport(parentControl);
		}
		// Copy data to all variables related to this form design OnCalculation
		private void RowInitialize()
		{
			// Runs after loading, so it replaces whatever SOpis and NrBledu were read or defaulted
			// in DataInitialize; every written row carries this text and error number 51.
			tableRaportLink0.SOpis.S_Opis = "Zablokowany rekord w kartotece lub dokumentach";
			tableRaportLink0.NrBledu = 51;
		}
		// Basing on form design initialize declarations for database access
		private void InitDatabase()
		{
			tableRaportLink0.SetFields("Operator,Klucz,SOpis,NrBledu");
			tableRaportLink0.CreateTable();
			// Only the Min parameters appear in this filter; DataInitialize also adds OperatorMax
			// and KluczMax with identical values.
			tableRaportLink0.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
			tableRaportLink0.SetOrder(tableRaportLink0.GetKey(1, true));
			DataSource0tableRaport = tableRaportLink0.GetSource();
		}
		// Execute this program
		public virtual void Run()
		{
			// The control stays on the shared FormStack for the whole of Run and is removed only
			// after Terminate.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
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
					tableRaportLink0.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableRaportLink0.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableRaportLink0.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableRaportLink0.Write();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		// Deinitialize child objects
		public virtual void Terminate()
		{
		}
		// Close all child forms
		public virtual void CloseForm()
		{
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
			tableRaportLink0.ResetIdentity();
			if (DataSource0tableRaport != null)
			{
				DataSource0tableRaport.AddQuery("OperatorMin", tableRaportLink0.PrepareOperator(Users.User(0).ToUpper()));
				DataSource0tableRaport.AddQuery("OperatorMax", tableRaportLink0.PrepareOperator(Users.User(0).ToUpper()));
				// The key concatenates the parent document's Rok, Mies, GrpNum, NR_dokumentu,
				// SyDok, KRST and NrInw, with numbers formatted by Language.Str using the pictures
				// shown; the new-record branch builds the identical string, so a created row
				// carries the key this lookup searches for.
				DataSource0tableRaport.AddQuery("KluczMin", tableRaportLink0.PrepareKlucz(Language.Str(parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.tableAMDokOper.Mies, "#2") + parent.tableAMDokOper.GrpNum + Language.Str(parent.tableAMDokOper.NR_dokumentu, "#6") + parent.tableAMDokOper.SyDok + Language.Str(parent.tableAMDokOper.KRST, "#3Z0") + parent.tableAMDokOper.NrInw));
				DataSource0tableRaport.AddQuery("KluczMax", tableRaportLink0.PrepareKlucz(Language.Str(parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.tableAMDokOper.Mies, "#2") + parent.tableAMDokOper.GrpNum + Language.Str(parent.tableAMDokOper.NR_dokumentu, "#6") + parent.tableAMDokOper.SyDok + Language.Str(parent.tableAMDokOper.KRST, "#3Z0") + parent.tableAMDokOper.NrInw));
				DataSource0tableRaport.ReinitSource();
			}
			if (DataSource0tableRaport != null)
			{
				// Only row 0 is read, whatever RowNumber is, so at most the first match of
				// operator and key is used.
				if (DataSource0tableRaport.HasRow(0))
				{
					System.Data.DataRowView dataRowView = DataSource0tableRaport.ReadRow(0);
					tableRaportLink0.ReadIdentity(dataRowView);
					tableRaportLink0.ReadOperator(dataRowView);
					tableRaportLink0.ReadKlucz(dataRowView);
					tableRaportLink0.ReadSOpis(dataRowView);
					tableRaportLink0.ReadNrBledu(dataRowView);
				}
				else
				{
					// No match: start a new record with the same user and key; the blank
					// description and zero error number are replaced by RowInitialize.
					tableRaportLink0.ResetIdentity();
					tableRaportLink0.Operator.Operator = Users.User(0).ToUpper();
					tableRaportLink0.Klucz.Komentarz = Language.Str(parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.tableAMDokOper.Mies, "#2") + parent.tableAMDokOper.GrpNum + Language.Str(parent.tableAMDokOper.NR_dokumentu, "#6") + parent.tableAMDokOper.SyDok + Language.Str(parent.tableAMDokOper.KRST, "#3Z0") + parent.tableAMDokOper.NrInw;
					tableRaportLink0.SOpis.S_Opis = "";
					tableRaportLink0.NrBledu = 0;
				}
			}
			// Always returns true, so whether RowLoadData stops depends on CurrentDataRow alone.
			return true;
		}
		// Process keys pressed by user
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
