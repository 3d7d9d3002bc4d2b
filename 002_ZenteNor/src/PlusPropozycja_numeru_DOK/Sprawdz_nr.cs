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
	/// that a document already holds is not free. Such a free-number row is deleted and the next
	/// free number above it is proposed; when it was the group's next number (the highest row), that
	/// row moves up by one instead. RET_Nr and the row that PlusPropozycja_numeru_DOK writes back end
	/// on the first number no document holds.
	/// </summary>
	public class Sprawdz_nr {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusPropozycja_numeru_DOK parent;
		private DataEngine DataSource0tableAMDokOper;
		public TableAMDokOper tableAMDokOperLink0 = new TableAMDokOper();
		private DataEngine DataSource1tableStosyNrDok;
		public TableStosyNrDok tableStosyNrDokLink1 = new TableStosyNrDok();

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
			tableStosyNrDokLink1.SetFields("Rok,GrNr,NrDok");
			tableStosyNrDokLink1.CreateTable();
			tableStosyNrDokLink1.SetWhereFilter("(Rok = @RokMin) AND (GrNr = @GrNrMin) AND (NrDok > @NrDokMin)");
			tableStosyNrDokLink1.SetOrder(tableStosyNrDokLink1.GetKey(1, true));
			DataSource1tableStosyNrDok = tableStosyNrDokLink1.GetSource();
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
			TableStosyNrDok wiersz = parent.tableStosyNrDokLink5;
			while (Zajety(parent.RET_Nr.NR_dokumentu)) {
				DataSource1tableStosyNrDok.AddQuery("RokMin", tableStosyNrDokLink1.PrepareRok(parent.PAR_ROK_Slownikowy.Rok));
				DataSource1tableStosyNrDok.AddQuery("GrNrMin", tableStosyNrDokLink1.PrepareGrNr(parent.PAR_GrNr));
				DataSource1tableStosyNrDok.AddQuery("NrDokMin", tableStosyNrDokLink1.PrepareNrDok(parent.RET_Nr.NR_dokumentu));
				DataSource1tableStosyNrDok.ReinitSource();
				if (!wiersz.HasIdentity() && DataSource1tableStosyNrDok.HasRow(0)) {
					// A free number that is not the group's next: its row goes, the next free row is proposed.
					wiersz.Delete();
					DataRowView row = DataSource1tableStosyNrDok.ReadRow(0);
					wiersz.ReadIdentity(row);
					wiersz.ReadRok(row);
					wiersz.ReadGrNr(row);
					wiersz.ReadNrDok(row);
					wiersz.ResetDirty();
				} else {
					wiersz.NrDok.NR_dokumentu = parent.RET_Nr.NR_dokumentu + 1;
				}
				parent.RET_Nr.NR_dokumentu = wiersz.NrDok.NR_dokumentu;
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate() {
			DataSource0tableAMDokOper = null;
			tableAMDokOperLink0.ResetIdentity();
			DataSource1tableStosyNrDok = null;
			tableStosyNrDokLink1.ResetIdentity();
		}

		public virtual void CloseForm() {
		}

		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
