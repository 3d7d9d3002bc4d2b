/*
 * Writes one Raport row for the current user under a key built from the parent's current record,
 * carrying a fixed message and error number 70. Run pushes an ExecutionControl and configures the
 * table without parameters, then makes at most one pass. In that pass DataInitialize binds
 * Operator and Klucz, reloads the source and fills defaults, RowInitialize overwrites the message
 * and number, and Write stores the row. The control is popped from FormStack after Terminate.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime;
using RalsaDex;

namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
	public class Link_Create_Raport
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false,true)]
		public PlusWycofanie_ZM_ODP_MILARO	parent;
		private DataEngine DataSource0tableRaport;
		public TableRaport tableRaportLink0 = new TableRaport();
		public Link_Create_Raport()
		{
			RegisterFields();
		}
		public Link_Create_Raport(PlusWycofanie_ZM_ODP_MILARO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect = new FieldStack(this,false);
			tableRaportLink0.RegisterOperator(reflect);
			tableRaportLink0.RegisterKlucz(reflect);
			tableRaportLink0.RegisterSOpis(reflect);
			tableRaportLink0.RegisterNrBledu(reflect);
		}
		private void ResetDirty()
		{
			tableRaportLink0.ResetDirty();
		}
		public static Link_Create_Raport Provide(PlusWycofanie_ZM_ODP_MILARO parentControl)
		{
			Link_Create_Raport retVal = new Link_Create_Raport(parentControl);
			return retVal;
		}
		private void RowInitialize()
		{
			// This runs after DataInitialize, so these values replace the empty message and the
			// zero error number it has just set.
			tableRaportLink0.SOpis.S_Opis = "Zła kolejność przekazywania";
			tableRaportLink0.NrBledu = 70;
		}
		private void InitDatabase()
		{
			tableRaportLink0.SetFields("Operator,Klucz,SOpis,NrBledu");
			tableRaportLink0.CreateTable();
			// No parameters are added here; DataInitialize supplies OperatorMin and KluczMin
			// before calling ReinitSource.
			tableRaportLink0.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
			tableRaportLink0.SetOrder(tableRaportLink0.GetKey(1,true));
			DataSource0tableRaport = tableRaportLink0.GetSource();
		}

		public virtual void Run()
		{

			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);

			#region Database and audit initialization
			InitDatabase();
			#endregion

			for(int Row = 0; RowLoadData(Row); Row++)
			{

				#region Variables initialization
				RowInitialize();
				#endregion

				#region Record change
				// Each mode leads to the same Write, so the row is stored whichever of create,
				// update, select or delete is active, and once for each mode flag that is set.
				if(executionControl.IsCreateMode)
				{
					tableRaportLink0.Write();
				}
				if(executionControl.IsUpdateMode)
				{
					tableRaportLink0.Write();
				}
				if(executionControl.IsSelectMode)
				{
					tableRaportLink0.Write();
				}
				if(executionControl.IsDeleteMode)
				{
					tableRaportLink0.Write();
				}
				#endregion

				#region Events control
				executionControl.ApplicationEvents();
				#endregion
			}

			#region Terminate
			Terminate();
			#endregion

			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Operation called on task cancel
		/// </summary>		
		public virtual void Terminate()
		{
		}

		/// <summary>
		/// Close form - deinitialize resource
		/// </summary>
		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Load a row of data to all dataobject fields
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;

			bool retVal;
			// Since dataLimit is always true, any call made after CurrentDataRow has left -1
			// returns false at once. Row 0 sets CurrentDataRow to 0, so the call for row 1 stops
			// the loop.
			bool dataLimit = true;

			if(executionControl.CurrentDataRow != -1)
			{
				if(dataLimit)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			retVal = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;
			if(retVal)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		private bool DataInitialize(int RowNumber)
		{

			/* Reset all fields */
			tableRaportLink0.ResetIdentity();
			// Without a source the parameter binding is skipped, but the fields are still filled
			// and true is returned.
			if(DataSource0tableRaport != null)
			{
				DataSource0tableRaport.AddQuery("OperatorMin",tableRaportLink0.PrepareOperator(Users.User(0).ToUpper()));
				DataSource0tableRaport.AddQuery("OperatorMax",tableRaportLink0.PrepareOperator(Users.User(0).ToUpper()));
				// Klucz joins, in order, Rok (#4), Mies (#2), GrNum, NR_dokumentu (#6), SyDok,
				// KRST (#3Z0) and NrInw. The same expression appears in KluczMax and in the
				// Komentarz assignment below, so all three must change together to keep the
				// written key equal to the filtered one.
				DataSource0tableRaport.AddQuery("KluczMin",tableRaportLink0.PrepareKlucz(Language.Str(parent.tableAMDokOperLink15.Rok, "#4") + Language.Str(parent.tableAMDokOperLink15.Mies, "#2") + parent.tablePrzekazywanie.GrNum + Language.Str(parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6") + parent.tableAMDokOperLink15.SyDok + Language.Str(parent.tableAMDokOperLink15.KRST, "#3Z0") + parent.tableAMDokOperLink15.NrInw));
				DataSource0tableRaport.AddQuery("KluczMax",tableRaportLink0.PrepareKlucz(Language.Str(parent.tableAMDokOperLink15.Rok, "#4") + Language.Str(parent.tableAMDokOperLink15.Mies, "#2") + parent.tablePrzekazywanie.GrNum + Language.Str(parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6") + parent.tableAMDokOperLink15.SyDok + Language.Str(parent.tableAMDokOperLink15.KRST, "#3Z0") + parent.tableAMDokOperLink15.NrInw));
				DataSource0tableRaport.ReinitSource();
			}

			/* Initializing fields */
			tableRaportLink0.Operator.Operator = Users.User(0).ToUpper();
			tableRaportLink0.Klucz.Komentarz = Language.Str(parent.tableAMDokOperLink15.Rok, "#4") + Language.Str(parent.tableAMDokOperLink15.Mies, "#2") + parent.tablePrzekazywanie.GrNum + Language.Str(parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6") + parent.tableAMDokOperLink15.SyDok + Language.Str(parent.tableAMDokOperLink15.KRST, "#3Z0") + parent.tableAMDokOperLink15.NrInw;
			tableRaportLink0.SOpis.S_Opis = "";
			tableRaportLink0.NrBledu = 0;

			// DataInitialize always returns true, so a first pass that gets past the
			// CurrentDataRow check always reaches Write.
			return true;
		}
		/// <summary>
		/// Process special keys
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
