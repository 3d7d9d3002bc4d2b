/*
 * Exports every DefPrzegl row to the text file named by the parent, showing progress in a modal
 * window. Run hands InitializeForm to the ExecutionControl, and InitializeForm runs the fixed
 * sequence: output, table, order, source, row loop, Generate, unregister, Terminate. In the loop,
 * ten Read calls load the row into tableDefPrzegl before Append formats those values into one
 * record. Unlike most sibling tables, every column here is reached through a nested member.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.iExport_150_211
{
	/// <summary>
	/// Export task of iExport_150_211: writes every row of TableDefPrzegl (DefPrzegl), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_DefPrzegl_Export_DefPrzegl;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_DefPrzegl : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Current-row buffer; Append sees only the values from the Read calls just before it.
		/// </summary>
		public TableDefPrzegl tableDefPrzegl = new TableDefPrzegl();
		public DataEngine DataSourcetableDefPrzegl;
		public TextOutputEngine IOExport_DefPrzegl;
		private Label LabelRekord;

		public Export_DefPrzegl(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - DefPrzegl";
		}

		public static Export_DefPrzegl Provide(iExport_150_211 parentControl)
		{
			return new Export_DefPrzegl(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			IOExport_DefPrzegl = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableDefPrzegl.CreateTable();
			// An empty filter keeps every row of the table.
			tableDefPrzegl.SetWhereFilter("");
			tableDefPrzegl.SetOrder(tableDefPrzegl.GetKey(1, true));
			DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
			DataSourcetableDefPrzegl.InitSource();
			for (int RowNumber = 0; DataSourcetableDefPrzegl.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableDefPrzegl.ReadRow(RowNumber);
				// The read order need not match the output order, but every column Append uses
				// must be read first, or it would carry the previous row's value.
				tableDefPrzegl.ReadBAZA(Row);
				tableDefPrzegl.ReadSymbol(Row);
				tableDefPrzegl.ReadNrKolumny(Row);
				tableDefPrzegl.ReadPoleZBazy(Row);
				tableDefPrzegl.ReadPicturea(Row);
				tableDefPrzegl.ReadOpisKolumny(Row);
				tableDefPrzegl.ReadSzerKolumny(Row);
				tableDefPrzegl.ReadWOLNY1(Row);
				tableDefPrzegl.ReadWOLNY2(Row);
				tableDefPrzegl.ReadPodsumowywac(Row);
				// NrKolumny, PoleZBazy and SzerKolumny all render through Nr_kolejny_String, and
				// WOLNY2 and Podsumowywac through Tak_Nie_P_String, so only their position tells
				// these columns apart in the record.
				IOExport_DefPrzegl.Append(typeof(Report_Export_DefPrzegl_Export_DefPrzegl), new object[]
					{
						Language.Str(tableDefPrzegl.BAZA.SySlownik, tableDefPrzegl.BAZA.FormatSySlownik),
						Language.Str(tableDefPrzegl.Symbol.Operator, tableDefPrzegl.Symbol.FormatOperator),
						tableDefPrzegl.NrKolumny.Nr_kolejny_String,
						tableDefPrzegl.PoleZBazy.Nr_kolejny_String,
						Language.Str(tableDefPrzegl.Picturea.Tresc, tableDefPrzegl.Picturea.FormatTresc),
						Language.Str(tableDefPrzegl.OpisKolumny.NazwaTresc_operacji, tableDefPrzegl.OpisKolumny.FormatNazwaTresc_operacji),
						tableDefPrzegl.SzerKolumny.Nr_kolejny_String,
						Language.Str(tableDefPrzegl.WOLNY1.Nazwa, tableDefPrzegl.WOLNY1.FormatNazwa),
						tableDefPrzegl.WOLNY2.Tak_Nie_P_String,
						tableDefPrzegl.Podsumowywac.Tak_Nie_P_String
					});
				ShowRecord(RowNumber + 1);
			}
			// Generate runs once after the last row; setting the engine to null afterwards marks
			// the export as finished.
			IOExport_DefPrzegl.Generate();
			IOExport_DefPrzegl = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// ApplicationEvents runs after every row, so the label can update while the loop keeps
			// the form busy.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (Visible)
				Close();
		}
	}
}
