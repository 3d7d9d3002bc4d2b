/*
 * Deletes every preferential-rate row (KaPref) filed under the document's year, group and number.
 * The three values come from the top program through parent.parent, so the filter always follows
 * the document being saved.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusZapisz_dokument_DOK
{
	/// <summary>
	/// The preferential-method delete step of a receipt whose balance and tax methods are both other
	/// than "P": the preferential rates written under the document (year, group, number) go.
	/// </summary>
	public class Pref_KAS
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Import_Nowe_Dokumenty parent;
		public DataEngine DataSourcetableKaPref;
		public TableKaPref tableKaPref = new TableKaPref();

		public Pref_KAS() { RegisterFields(); }
		public Pref_KAS(Import_Nowe_Dokumenty parentControl) { parent = parentControl; RegisterFields(); }
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableKaPref.RegisterRokS(reflect);
			tableKaPref.RegisterGrNum(reflect);
			tableKaPref.RegisterNrDok(reflect);
			tableKaPref.RegisterRok(reflect);
			tableKaPref.RegisterKRST(reflect);
			tableKaPref.RegisterNrInw(reflect);
		}
		public static Pref_KAS Provide(Import_Nowe_Dokumenty parentControl)
		{
			return new Pref_KAS(parentControl);
		}
		/// <summary>
		/// The three filter parameters must be bound with AddQuery before InitSource opens the
		/// source.
		/// </summary>
		private void InitDatabase()
		{
			tableKaPref.SetFields("RokS,GrNum,NrDok,Rok,KRST,NrInw");
			tableKaPref.CreateTable();
			tableKaPref.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			DataSourcetableKaPref = tableKaPref.GetSource();
			DataSourcetableKaPref.AddQuery("RokSMin", tableKaPref.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
			DataSourcetableKaPref.AddQuery("GrNumMin", tableKaPref.PrepareGrNum(parent.parent.PAR_GrNum));
			DataSourcetableKaPref.AddQuery("NrDokMin", tableKaPref.PrepareNrDok(parent.parent.PAR_Nr.NR_dokumentu));
			DataSourcetableKaPref.InitSource();
		}
		public virtual void Run()
		{
			// Opened in mode 'D', unlike the 'M' of the write step.
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Every field is read and the dirty marks are cleared before Delete, so the row object
			// holds the stored row it removes. ApplicationEvents lets the runtime handle its
			// events between rows.
			for (int row = 0; DataSourcetableKaPref.HasRow(row); row++)
			{
				DataRowView drv = DataSourcetableKaPref.ReadRow(row);
				tableKaPref.ReadIdentity(drv);
				tableKaPref.ReadRokS(drv);
				tableKaPref.ReadGrNum(drv);
				tableKaPref.ReadNrDok(drv);
				tableKaPref.ReadRok(drv);
				tableKaPref.ReadKRST(drv);
				tableKaPref.ReadNrInw(drv);
				tableKaPref.ResetDirty();
				tableKaPref.Delete();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// Nothing is created below this task, so ending, closing and key handling have nothing to
		/// pass on.
		/// </summary>
		public virtual void Terminate() { }
		public virtual void CloseForm() { }
		public virtual bool ProcessKeys(bool sendKeyBack) { return false; }
	}
}
