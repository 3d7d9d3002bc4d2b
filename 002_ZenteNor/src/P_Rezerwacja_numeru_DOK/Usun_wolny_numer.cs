/*
 * Deletes every StosyNrDok row whose year, group and number equal the reservation window's
 * PAR_ROK_S, PAR_GrNr and PAR_Nr, in one pass over a filtered source. Field registration and
 * database setup are separate steps: both constructors share the first, and Run performs the
 * second.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_Rezerwacja_numeru_DOK {
	/// <summary>
	/// Takes the requested number out of the free numbers of its year and group (StosyNrDok): the
	/// number lies inside the range already handed out, so its row, if one stands, is deleted.
	/// </summary>
	public class Usun_wolny_numer {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_Rezerwacja_numeru_DOK parent;
		private DataEngine DataSource0tableStosyNrDok;
		public TableStosyNrDok tableStosyNrDokLink0 = new TableStosyNrDok();

		/// <summary>
		/// Leaves parent null; because Run reads parent's parameters, an instance made here needs
		/// parent set before Run.
		/// </summary>
		public Usun_wolny_numer() {
			RegisterFields();
		}

		public Usun_wolny_numer(P_Rezerwacja_numeru_DOK parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			// Registers the three key columns of the link by name on this task's FieldStack.
			tableStosyNrDokLink0.RegisterRok(reflect);
			tableStosyNrDokLink0.RegisterGrNr(reflect);
			tableStosyNrDokLink0.RegisterNrDok(reflect);
		}

		public static Usun_wolny_numer Provide(P_Rezerwacja_numeru_DOK parentControl) {
			return new Usun_wolny_numer(parentControl);
		}

		/// <summary>
		/// Run calls this each time, so the fields, filter and order are rebuilt before every
		/// lookup.
		/// </summary>
		private void InitDatabase() {
			tableStosyNrDokLink0.SetFields("Rok,GrNr,NrDok");
			tableStosyNrDokLink0.CreateTable();
			tableStosyNrDokLink0.SetWhereFilter("(Rok = @RokMin) AND (GrNr = @GrNrMin) AND (NrDok = @NrDokMin)");
			tableStosyNrDokLink0.SetOrder(tableStosyNrDokLink0.GetKey(1, true));
			DataSource0tableStosyNrDok = tableStosyNrDokLink0.GetSource();
		}

		public virtual void Run() {
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			DataSource0tableStosyNrDok.AddQuery("RokMin", tableStosyNrDokLink0.PrepareRok(parent.PAR_ROK_S.Rok));
			DataSource0tableStosyNrDok.AddQuery("GrNrMin", tableStosyNrDokLink0.PrepareGrNr(parent.PAR_GrNr));
			DataSource0tableStosyNrDok.AddQuery("NrDokMin", tableStosyNrDokLink0.PrepareNrDok(parent.PAR_Nr.NR_dokumentu));
			DataSource0tableStosyNrDok.ReinitSource();
			// Each row's identity is loaded and the row is then deleted, with ApplicationEvents
			// run between deletions. With no matching row the body never runs and nothing changes.
			for (int row = 0; DataSource0tableStosyNrDok.HasRow(row); row++) {
				tableStosyNrDokLink0.ReadIdentity(DataSource0tableStosyNrDok.ReadRow(row));
				tableStosyNrDokLink0.Delete();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Drops the source and clears the identity left by the last deleted row.
		/// </summary>
		public virtual void Terminate() {
			DataSource0tableStosyNrDok = null;
			tableStosyNrDokLink0.ResetIdentity();
		}

		public virtual void CloseForm() {
		}

		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
