/*
 * Exports every RodzInw row to a text file while a modal window counts records. Run creates an
 * ExecutionControl, sets InitializeForm and Terminate on it, and shows the dialog. InitializeForm
 * orders the table, gets its source and walks the rows by index. It reads thirteen fields from
 * each row and appends them as one record. Then it generates the file, leaves FormStack and
 * terminates.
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
	/// Export task of iExport_150_211: writes every row of TableRodzInw (RodzInw), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_RodzInw_Export_RodzInw;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_RodzInw : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// This one table object is shared by the Read calls and the Append array, and it holds
		/// only the row currently being written.
		/// </summary>
		public TableRodzInw tableRodzInw = new TableRodzInw();
		public DataEngine DataSourcetableRodzInw;
		public TextOutputEngine IOExport_RodzInw;
		private Label LabelRekord;

		public Export_RodzInw(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - RodzInw";
		}

		public static Export_RodzInw Provide(iExport_150_211 parentControl)
		{
			return new Export_RodzInw(parentControl);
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
			IOExport_RodzInw = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableRodzInw.CreateTable();
			tableRodzInw.SetWhereFilter("");
			tableRodzInw.SetOrder(tableRodzInw.GetKey(1, true));
			DataSourcetableRodzInw = tableRodzInw.GetSource();
			DataSourcetableRodzInw.InitSource();
			// The loop reads rows until HasRow fails at an index. With no rows only Generate and
			// the shutdown steps run.
			for (int RowNumber = 0; DataSourcetableRodzInw.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableRodzInw.ReadRow(RowNumber);
				tableRodzInw.ReadRok(Row);
				tableRodzInw.ReadSyRoInw(Row);
				tableRodzInw.ReadNaRoInw(Row);
				tableRodzInw.ReadOpis1(Row);
				tableRodzInw.ReadOpis2(Row);
				tableRodzInw.ReadDzPlan(Row);
				tableRodzInw.ReadDzInw(Row);
				// JestAkrusz, X4 and X5 are all written through Tak_Nie_P_String below, so they
				// must be read before the Append.
				tableRodzInw.ReadJestAkrusz(Row);
				tableRodzInw.ReadX1(Row);
				tableRodzInw.ReadX2(Row);
				tableRodzInw.ReadX3(Row);
				tableRodzInw.ReadX4(Row);
				tableRodzInw.ReadX5(Row);
				// Thirteen values. X2, X3, DzPlan and DzInw use plain _String properties, while
				// X1, Opis1 and Opis2 pass S_Opis with its format and SyRoInw and NaRoInw use
				// their own formats.
				IOExport_RodzInw.Append(typeof(Report_Export_RodzInw_Export_RodzInw), new object[]
					{
						tableRodzInw.Rok.Rok_String,
						Language.Str(tableRodzInw.SyRoInw.SySlownik, tableRodzInw.SyRoInw.FormatSySlownik),
						Language.Str(tableRodzInw.NaRoInw.Nazwa, tableRodzInw.NaRoInw.FormatNazwa),
						Language.Str(tableRodzInw.Opis1.S_Opis, tableRodzInw.Opis1.FormatS_Opis),
						Language.Str(tableRodzInw.Opis2.S_Opis, tableRodzInw.Opis2.FormatS_Opis),
						tableRodzInw.DzPlan_String,
						tableRodzInw.DzInw_String,
						tableRodzInw.JestAkrusz.Tak_Nie_P_String,
						Language.Str(tableRodzInw.X1.S_Opis, tableRodzInw.X1.FormatS_Opis),
						tableRodzInw.X2_String,
						tableRodzInw.X3_String,
						tableRodzInw.X4.Tak_Nie_P_String,
						tableRodzInw.X5.Tak_Nie_P_String
					});
				// RowNumber is zero-based, so the label shows RowNumber + 1, the count already
				// appended.
				ShowRecord(RowNumber + 1);
			}
			// The file is produced here, once, after all rows have been appended.
			IOExport_RodzInw.Generate();
			IOExport_RodzInw = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			// Runs once per exported row, rebuilding the label text from the number it is given.
			LabelRekord.Text = "Rekord: " + number;
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// Terminate is both the last step of InitializeForm and the control's TerminateMethod;
			// IsActive is cleared before the close.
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
