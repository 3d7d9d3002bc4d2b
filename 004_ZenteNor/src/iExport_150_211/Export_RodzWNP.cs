/*
 * Exports every RodzWNP row (table TableAMRodzWNP) to a text file from a modal progress window.
 * Run gives a fresh ExecutionControl the InitializeForm and Terminate methods, then shows the
 * dialog. InitializeForm orders the table by its first key and reads the rows by index. It fills
 * seven fields from each row and appends them as one record. It then generates the file and closes
 * the window.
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
	/// Export task of iExport_150_211: writes every row of TableAMRodzWNP (RodzWNP), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_RodzWNP_Export_RodzWNP;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_RodzWNP : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Buffers the current row: the Read calls fill it and the Append array reads from it, once
		/// for each row.
		/// </summary>
		public TableAMRodzWNP tableAMRodzWNP = new TableAMRodzWNP();
		public DataEngine DataSourcetableAMRodzWNP;
		public TextOutputEngine IOExport_RodzWNP;
		private Label LabelRekord;

		public Export_RodzWNP(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - RodzWNP";
		}

		public static Export_RodzWNP Provide(iExport_150_211 parentControl)
		{
			return new Export_RodzWNP(parentControl);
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
			IOExport_RodzWNP = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableAMRodzWNP.CreateTable();
			tableAMRodzWNP.SetWhereFilter("");
			tableAMRodzWNP.SetOrder(tableAMRodzWNP.GetKey(1, true));
			DataSourcetableAMRodzWNP = tableAMRodzWNP.GetSource();
			DataSourcetableAMRodzWNP.InitSource();
			// HasRow decides both whether to read and when to stop, so the loop never reads past
			// the last row.
			for (int RowNumber = 0; DataSourcetableAMRodzWNP.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableAMRodzWNP.ReadRow(RowNumber);
				tableAMRodzWNP.ReadRok(Row);
				tableAMRodzWNP.ReadSyRodzWNP(Row);
				tableAMRodzWNP.ReadNaRodzWNP(Row);
				tableAMRodzWNP.ReadSyGrWNP(Row);
				tableAMRodzWNP.ReadIloMies(Row);
				tableAMRodzWNP.ReadMinIloMies(Row);
				tableAMRodzWNP.ReadOpis(Row);
				// Seven values. Rok, IloMies and MinIloMies come from the table's own _String
				// properties, and the four text fields go through Language.Str with their formats.
				IOExport_RodzWNP.Append(typeof(Report_Export_RodzWNP_Export_RodzWNP), new object[]
					{
						tableAMRodzWNP.Rok_String,
						Language.Str(tableAMRodzWNP.SyRodzWNP, tableAMRodzWNP.FormatSyRodzWNP),
						Language.Str(tableAMRodzWNP.NaRodzWNP, tableAMRodzWNP.FormatNaRodzWNP),
						Language.Str(tableAMRodzWNP.SyGrWNP, tableAMRodzWNP.FormatSyGrWNP),
						tableAMRodzWNP.IloMies_String,
						tableAMRodzWNP.MinIloMies_String,
						Language.Str(tableAMRodzWNP.Opis, tableAMRodzWNP.FormatOpis)
					});
				// Progress is updated after each Append, so the shown number equals the count
				// written so far.
				ShowRecord(RowNumber + 1);
			}
			IOExport_RodzWNP.Generate();
			// The engine is cleared after Generate, so it never holds a reference between runs.
			IOExport_RodzWNP = null;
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
			// IsActive is cleared first; CloseForm then closes the window only while it is
			// visible.
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// Close is skipped when the form is not visible, so a repeated Terminate does not
			// close it again.
			if (Visible)
				Close();
		}
	}
}
