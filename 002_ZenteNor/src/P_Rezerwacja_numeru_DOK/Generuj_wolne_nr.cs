using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_Rezerwacja_numeru_DOK {
	/// <summary>
	/// The requested number lies above the highest number stored for its year and group
	/// (StosyNrDok). The numbers skipped between them become free numbers, and the one after the
	/// requested number becomes the group's next number. With 10 stored and 12 requested, rows 11
	/// and 13 are written (10 stays free).
	/// </summary>
	public class Generuj_wolne_nr {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_Rezerwacja_numeru_DOK parent;
		public TableStosyNrDok tableStosyNrDokLink0 = new TableStosyNrDok();

		public Generuj_wolne_nr() {
			RegisterFields();
		}

		public Generuj_wolne_nr(P_Rezerwacja_numeru_DOK parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			tableStosyNrDokLink0.RegisterRok(reflect);
			tableStosyNrDokLink0.RegisterGrNr(reflect);
			tableStosyNrDokLink0.RegisterNrDok(reflect);
		}

		public static Generuj_wolne_nr Provide(P_Rezerwacja_numeru_DOK parentControl) {
			return new Generuj_wolne_nr(parentControl);
		}

		private void Wpisz(int nr) {
			tableStosyNrDokLink0.ResetIdentity();
			tableStosyNrDokLink0.Rok.Rok = parent.PAR_ROK_S.Rok;
			tableStosyNrDokLink0.GrNr = parent.PAR_GrNr;
			tableStosyNrDokLink0.NrDok.NR_dokumentu = nr;
			tableStosyNrDokLink0.Insert();
		}

		public virtual void Run() {
			executionControl = new ExecutionControl('C', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			tableStosyNrDokLink0.CreateTable();
			for (int nr = parent.tableStosyNrDokLink32.NrDok.NR_dokumentu + 1; nr < parent.PAR_Nr.NR_dokumentu; nr++) {
				Wpisz(nr);
				executionControl.ApplicationEvents();
			}
			Wpisz(parent.PAR_Nr.NR_dokumentu + 1);
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate() {
			tableStosyNrDokLink0.ResetIdentity();
		}

		public virtual void CloseForm() {
		}

		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
