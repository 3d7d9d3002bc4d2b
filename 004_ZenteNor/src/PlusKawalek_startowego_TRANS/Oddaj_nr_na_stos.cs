/*
 * Makes sure a StosyNrDok record exists for the parent program's current year, group and document
 * number, then passes it to Write. InitDatabase sets the fields, an exact-match filter on all
 * three columns and the order. On each call, DataInitialize binds the parameters from
 * parent.parent, reinitialises the source and reads its first row. If no row matches, it fills a
 * new record with the same three values. Run calls Write once for each create, update, select or
 * delete flag that is set.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using System.Data;
using System.Windows.Forms;

namespace ZenteNor.PlusKawalek_startowego_TRANS
{
	public class Oddaj_nr_na_stos
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;

		public KMPRuntime.Lang.FieldStack reflect;

		[ParentProgram(false, true)]
		public REZ parent;

		/// <summary>
		/// Private and set in InitDatabase; DataInitialize binds parameters and reads only when it
		/// is not null.
		/// </summary>
		private DataEngine DataSource0tableStosyNrDok;
		public TableStosyNrDok tableStosyNrDokLink0 = new TableStosyNrDok();

		public Oddaj_nr_na_stos()
		{
			RegisterFields();
		}

		public Oddaj_nr_na_stos(REZ parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			tableStosyNrDokLink0.RegisterRok(reflect);
			tableStosyNrDokLink0.RegisterGrNr(reflect);
			tableStosyNrDokLink0.RegisterNrDok(reflect);
		}

		private void ResetDirty()
		{
			tableStosyNrDokLink0.ResetDirty();
		}

		public static Oddaj_nr_na_stos Provide(REZ parentControl)
		{
			return new Oddaj_nr_na_stos(parentControl);
		}

		/// <summary>
		/// No parameters are bound here; DataInitialize adds them and calls ReinitSource on every
		/// load.
		/// </summary>
		private void InitDatabase()
		{
			tableStosyNrDokLink0.SetFields("Rok,GrNr,NrDok");
			tableStosyNrDokLink0.CreateTable();
			tableStosyNrDokLink0.SetWhereFilter("(Rok = @RokMin) AND (GrNr = @GrNrMin) AND (NrDok = @NrDokMin)");
			// The order comes from the table's key number 1.
			tableStosyNrDokLink0.SetOrder(tableStosyNrDokLink0.GetKey(1, true));
			DataSource0tableStosyNrDok = tableStosyNrDokLink0.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int RowNumber = 0;
			// DataInitialize always returns true, so only the CurrentDataRow check ends the loop;
			// after the first pass that value is 0.
			while (RowLoadData(RowNumber))
			{
				// The checks are independent, so Write runs once for each mode flag that is set.
				if (executionControl.IsCreateMode)
				{
					tableStosyNrDokLink0.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableStosyNrDokLink0.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableStosyNrDokLink0.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableStosyNrDokLink0.Write();
				}
				executionControl.ApplicationEvents();
                RowNumber++;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			bool RowLoadData;
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			RowLoadData = DataInitialize(RowNumber);
			// Set even when loading fails, so the next call stops at the -1 check.
			executionControl.CurrentDataRow = RowNumber;
			if (RowLoadData)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize(int RowNumber)
		{
			// Identity is cleared before the lookup, so a record with no matching row starts
			// without one.
			tableStosyNrDokLink0.ResetIdentity();
			if (DataSource0tableStosyNrDok != null)
			{
				DataSource0tableStosyNrDok.AddQuery("RokMin", tableStosyNrDokLink0.PrepareRok((decimal)parent.parent.v_Rok_S.Rok));
				DataSource0tableStosyNrDok.AddQuery("RokMax", tableStosyNrDokLink0.PrepareRok((decimal)parent.parent.v_Rok_S.Rok));
				DataSource0tableStosyNrDok.AddQuery("GrNrMin", tableStosyNrDokLink0.PrepareGrNr(parent.parent.v_GrNum));
				DataSource0tableStosyNrDok.AddQuery("GrNrMax", tableStosyNrDokLink0.PrepareGrNr(parent.parent.v_GrNum));
				DataSource0tableStosyNrDok.AddQuery("NrDokMin", tableStosyNrDokLink0.PrepareNrDok((decimal)parent.parent.v_nr.NR_dokumentu));
				DataSource0tableStosyNrDok.AddQuery("NrDokMax", tableStosyNrDokLink0.PrepareNrDok((decimal)parent.parent.v_nr.NR_dokumentu));
				// Parameters are rebound and the source reinitialised on every call, so each load
				// sees the parent's current values.
				DataSource0tableStosyNrDok.ReinitSource();
			}
			if (DataSource0tableStosyNrDok != null) {
				// Row 0 is read whatever RowNumber is.
				if (DataSource0tableStosyNrDok.HasRow(0))
				{
					DataRowView drview = DataSource0tableStosyNrDok.ReadRow(0);
					tableStosyNrDokLink0.ReadIdentity(drview);
					tableStosyNrDokLink0.ReadRok(drview);
					tableStosyNrDokLink0.ReadGrNr(drview);
					tableStosyNrDokLink0.ReadNrDok(drview);
				}
				else
				{
					// With no matching record, the key fields are set from the same parent values
					// used in the filter, so Write receives a record for that year, group and
					// number.
					tableStosyNrDokLink0.ResetIdentity();
					tableStosyNrDokLink0.Rok.Rok = parent.parent.v_Rok_S.Rok;
					tableStosyNrDokLink0.GrNr = parent.parent.v_GrNum;
					tableStosyNrDokLink0.NrDok.NR_dokumentu = parent.parent.v_nr.NR_dokumentu;
				}
			}
			// Also returns true when the source is null, in which case no field is assigned here.
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			bool ProcessKeys = false;
			return ProcessKeys;
		}

	}

}
