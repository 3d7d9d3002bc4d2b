/*
 * Decides whether a total receipt may be deleted. It scans every AMDokOper row for the asset shown
 * in the window and clears parent.v_mozna_usunac at the first row that belongs to a different
 * source document. RegisterFields ties the table's columns to a FieldStack, and InitDatabase
 * builds a source filtered on KRST and NrInw. Run then binds the window's values, walks the rows
 * and calls Terminate. Run pushes its ExecutionControl onto FormStack first and removes it last,
 * so the task stays on the stack for the whole scan.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
	/// <summary>
	/// The check of F3_Usun_dok_ before a total receipt is deleted: when a source document other
	/// than this one (another year, group or number in AMDokOper) concerns the same asset (KRST and
	/// inventory number of the window's document), the receipt may not go first, and
	/// parent.v_mozna_usunac is cleared.
	/// </summary>
	public class Sprawdz_dokumenty
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public F3_Usun_dok_ parent;
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		/// <summary>
		/// Set by InitDatabase and cleared by Terminate, so it holds a live source only during one
		/// Run.
		/// </summary>
		private DataEngine DataSourcetableAMDokOper;

		public Sprawdz_dokumenty()
		{
			RegisterFields();
		}

		public Sprawdz_dokumenty(F3_Usun_dok_ parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
			tableAMDokOper.RegisterRokS(reflect);
			tableAMDokOper.RegisterGrpNum(reflect);
			tableAMDokOper.RegisterNR_dokumentu(reflect);
		}

		public static Sprawdz_dokumenty Provide(F3_Usun_dok_ parentControl)
		{
			return new Sprawdz_dokumenty(parentControl);
		}

		private void InitDatabase()
		{
			tableAMDokOper.SetFields("KRST,NrInw,RokS,GrpNum,NR_dokumentu");
			tableAMDokOper.CreateTable();
			tableAMDokOper.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			P_Edycja_Milaro_Rozch_DOK okno = parent.parent;
			DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(okno.tableDokOper_KOP.KRST));
			DataSourcetableAMDokOper.AddQuery("NrInwMin", tableAMDokOper.PrepareNrInw(okno.tableDokOper_KOP.NrInw));
			DataSourcetableAMDokOper.ReinitSource();
			for (int row = 0; DataSourcetableAMDokOper.HasRow(row); row++)
			{
				DataRowView rec = DataSourcetableAMDokOper.ReadRow(row);
				tableAMDokOper.ReadRokS(rec);
				tableAMDokOper.ReadGrpNum(rec);
				tableAMDokOper.ReadNR_dokumentu(rec);
				// A row counts as this very document when its year, group and number all match the
				// window's. Both group numbers are trimmed, so values that differ only by padding
				// still match. Example: the asset has one row from this document and one from a
				// document with another number. The first row is passed over; the second clears
				// the flag and ends the loop.
				bool tenDokument = tableAMDokOper.RokS == okno.PAR_Rok_S.Rok
					&& Strings.StrEquals(Strings.STrim(tableAMDokOper.GrpNum), Strings.STrim(okno.PAR_GrNum))
					&& tableAMDokOper.NR_dokumentu == okno.PAR_Nr.NR_dokumentu;
				if (!tenDokument)
				{
					// The task never sets the flag to true, so the caller must set it beforehand.
					// With no rows, or only this document's rows, the flag keeps that value.
					parent.v_mozna_usunac = false;
					break;
				}
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			DataSourcetableAMDokOper = null;
			tableAMDokOper.ResetIdentity();
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
