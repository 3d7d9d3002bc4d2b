/*
 * Exports every RodzDz row (table TableAMRodzDz) to a text file from a modal progress window. Run
 * wires InitializeForm and Terminate into a new ExecutionControl and shows the dialog.
 * InitializeForm reads the rows by index and fills four fields of the table object from each one.
 * Each row becomes one appended record. After the loop the file is generated and the window is
 * closed.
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
	/// Export task of iExport_150_211: writes every row of TableAMRodzDz (RodzDz), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_RodzDz_Export_RodzDz;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_RodzDz : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Holds the current row's values; they are overwritten on every pass before the record is
		/// appended.
		/// </summary>
		public TableAMRodzDz tableAMRodzDz = new TableAMRodzDz();
		public DataEngine DataSourcetableAMRodzDz;
		public TextOutputEngine IOExport_RodzDz;
		private Label LabelRekord;

		public Export_RodzDz(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - RodzDz";
		}

		public static Export_RodzDz Provide(iExport_150_211 parentControl)
		{
			return new Export_RodzDz(parentControl);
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
			IOExport_RodzDz = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableAMRodzDz.CreateTable();
			tableAMRodzDz.SetWhereFilter("");
			tableAMRodzDz.SetOrder(tableAMRodzDz.GetKey(1, true));
			DataSourcetableAMRodzDz = tableAMRodzDz.GetSource();
			DataSourcetableAMRodzDz.InitSource();
			// The row index starts at 0 and stops at the first index HasRow rejects, so an empty
			// table appends nothing but still reaches Generate.
			for (int RowNumber = 0; DataSourcetableAMRodzDz.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableAMRodzDz.ReadRow(RowNumber);
				tableAMRodzDz.ReadRok(Row);
				tableAMRodzDz.ReadSyRoDz(Row);
				tableAMRodzDz.ReadNaRoDz(Row);
				tableAMRodzDz.ReadOpis(Row);
				// Four values. Rok is taken from the table's own Rok_String, and the three text
				// fields each go through Language.Str with their format.
				IOExport_RodzDz.Append(typeof(Report_Export_RodzDz_Export_RodzDz), new object[]
					{
						tableAMRodzDz.Rok_String,
						Language.Str(tableAMRodzDz.SyRoDz, tableAMRodzDz.FormatSyRoDz),
						Language.Str(tableAMRodzDz.NaRoDz, tableAMRodzDz.FormatNaRoDz),
						Language.Str(tableAMRodzDz.Opis, tableAMRodzDz.FormatOpis)
					});
				// The label shows the count written so far: after the third row it reads "Rekord:
				// 3".
				ShowRecord(RowNumber + 1);
			}
			IOExport_RodzDz.Generate();
			// The engine is dropped once the file is generated, so it is only non-null during
			// InitializeForm.
			IOExport_RodzDz = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// IsActive is cleared before CloseForm, which closes the window only if it is visible.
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
