/*
 * Counts the component rows that the working copy CzSklaDok_KOP holds for the document being
 * edited, and stores the count in that document's IloCzSklad. The document is reached through
 * parent.parent.parent, so that whole chain must be set before Run.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
	/// <summary>
	/// Counts the component lines of a full document (its working copy CzSklaDok_KOP under the
	/// document's year, group and number, the lines the save copies and counts) into the number of
	/// component parts of the document's operation.
	/// </summary>
	public class LiczIloCz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public KaSTra parent;
		public DataEngine DataSourcetableCzSklaDok_KOP;
		public TableCzSklaDok_KOP tableCzSklaDok_KOP = new TableCzSklaDok_KOP();

		public LiczIloCz() { RegisterFields(); }
		public LiczIloCz(KaSTra parentControl) { parent = parentControl; RegisterFields(); }
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableCzSklaDok_KOP.RegisterRokS(reflect);
			tableCzSklaDok_KOP.RegisterGrNum(reflect);
			tableCzSklaDok_KOP.RegisterNrDok(reflect);
		}
		public static LiczIloCz Provide(KaSTra parentControl)
		{
			return new LiczIloCz(parentControl);
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// The key comes from the edit form three levels up, not from KaSTra itself.
			P_Edycja_Milaro_Rozch_DOK dokument = parent.parent.parent;
			// Only the key columns are fetched, since only the number of rows is used.
			tableCzSklaDok_KOP.SetFields("RokS,GrNum,NrDok");
			tableCzSklaDok_KOP.CreateTable();
			tableCzSklaDok_KOP.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			DataSourcetableCzSklaDok_KOP = tableCzSklaDok_KOP.GetSource();
			DataSourcetableCzSklaDok_KOP.AddQuery("RokSMin", tableCzSklaDok_KOP.PrepareRokS(dokument.PAR_Rok_S.Rok));
			DataSourcetableCzSklaDok_KOP.AddQuery("GrNumMin", tableCzSklaDok_KOP.PrepareGrNum(dokument.PAR_GrNum));
			DataSourcetableCzSklaDok_KOP.AddQuery("NrDokMin", tableCzSklaDok_KOP.PrepareNrDok(dokument.PAR_Nr.NR_dokumentu));
			DataSourcetableCzSklaDok_KOP.InitSource();
			// The filtered source's row count is the result: a document with three parts stores 3,
			// one with none stores 0.
			dokument.tableDokOper_KOPLink12.IloCzSklad = DataSourcetableCzSklaDok_KOP.RowCount();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// Nothing to release: Run leaves no source open here.
		/// </summary>
		public virtual void Terminate() { }
		public virtual void CloseForm() { }
		public virtual bool ProcessKeys(bool sendKeyBack) { return false; }
	}
}
