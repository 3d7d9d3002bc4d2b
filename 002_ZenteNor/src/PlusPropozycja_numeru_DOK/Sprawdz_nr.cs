using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusPropozycja_numeru_DOK {
	/// <summary>
	/// Checks the proposed number against the documents (DokOper) of the year and group: a number
	/// that a document already holds is not free, so the proposal moves on to the first number no
	/// document holds. RET_Nr and the numbering row that PlusPropozycja_numeru_DOK writes back both
	/// take that number.
	/// </summary>
	public class Sprawdz_nr {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusPropozycja_numeru_DOK parent;
		private DataEngine DataSource0tableAMDokOper;
		public TableAMDokOper tableAMDokOperLink0 = new TableAMDokOper();

		public Sprawdz_nr() {
			RegisterFields();
		}

		public Sprawdz_nr(PlusPropozycja_numeru_DOK parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			tableAMDokOperLink0.RegisterRokS(reflect);
			tableAMDokOperLink0.RegisterGrpNum(reflect);
			tableAMDokOperLink0.RegisterNR_dokumentu(reflect);
		}

		public static Sprawdz_nr Provide(PlusPropozycja_numeru_DOK parentControl) {
			return new Sprawdz_nr(parentControl);
		}

		private void InitDatabase() {
			tableAMDokOperLink0.SetFields("RokS,GrpNum,NR_dokumentu");
			tableAMDokOperLink0.CreateTable();
			tableAMDokOperLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
			tableAMDokOperLink0.SetOrder(tableAMDokOperLink0.GetKey(4, true));
			DataSource0tableAMDokOper = tableAMDokOperLink0.GetSource();
		}

		/// <summary>True when a document holds the number.</summary>
		private bool Zajety(int nr) {
			DataSource0tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink0.PrepareRokS((decimal)parent.PAR_ROK_Slownikowy.Rok));
			DataSource0tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink0.PrepareGrpNum(parent.PAR_GrNr));
			DataSource0tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink0.PrepareNR_dokumentu((decimal)nr));
			DataSource0tableAMDokOper.ReinitSource();
			return DataSource0tableAMDokOper.HasRow(0);
		}

		public virtual void Run() {
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int nr = parent.RET_Nr.NR_dokumentu;
			while (Zajety(nr)) {
				nr++;
				executionControl.ApplicationEvents();
			}
			if (nr != parent.RET_Nr.NR_dokumentu) {
				parent.RET_Nr.NR_dokumentu = nr;
				parent.tableStosyNrDokLink5.NrDok.NR_dokumentu = nr;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate() {
			DataSource0tableAMDokOper = null;
			tableAMDokOperLink0.ResetIdentity();
		}

		public virtual void CloseForm() {
		}

		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
