/*
 * Exports the SGrupRoMaj records to a text file from a small modal window. Run only sets up an
 * ExecutionControl and shows the dialog, and InitializeForm, registered as its FormInitMethod,
 * does the export. It opens the output, reads the table row by row and appends one line per row,
 * updating the progress label after each. It then calls Generate and ends with Terminate, which
 * deactivates the control and closes the window. The control stays on FormStack from the start of
 * InitializeForm until just before Terminate.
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
	/// Export task of iExport_150_211: writes every row of TableAMGrupRoMa (SGrupRoMaj), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_SGrupRoMaj_Export_SGrupRoMaj;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_SGrupRoMaj : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Record buffer: each Read call in the loop copies one field of the current row into it,
		/// and Append takes its values from here, so every field Append uses must be read first.
		/// </summary>
		public TableAMGrupRoMa tableAMGrupRoMa = new TableAMGrupRoMa();
		public DataEngine DataSourcetableAMGrupRoMa;
		public TextOutputEngine IOExport_SGrupRoMaj;
		/// <summary>
		/// Only ShowRecord sets this label, so it stays empty when the table has no rows.
		/// </summary>
		private Label LabelRekord;

		public Export_SGrupRoMaj(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - SGrupRoMaj";
		}

		public static Export_SGrupRoMaj Provide(iExport_150_211 parentControl)
		{
			return new Export_SGrupRoMaj(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			// Run reads no data itself; the export runs in InitializeForm, handed to the control
			// before the dialog is shown.
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// The output is opened before the table, so the loop can append from the first row;
			// its path is the parent's P_Sciezka passed through Strings.STrim.
			IOExport_SGrupRoMaj = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableAMGrupRoMa.CreateTable();
			tableAMGrupRoMa.SetWhereFilter("");
			tableAMGrupRoMa.SetOrder(tableAMGrupRoMa.GetKey(1, true));
			DataSourcetableAMGrupRoMa = tableAMGrupRoMa.GetSource();
			DataSourcetableAMGrupRoMa.InitSource();
			// The loop stops at the first index where HasRow fails, so an empty table skips it and
			// still reaches Generate with nothing appended.
			for (int RowNumber = 0; DataSourcetableAMGrupRoMa.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableAMGrupRoMa.ReadRow(RowNumber);
				tableAMGrupRoMa.ReadRok(Row);
				tableAMGrupRoMa.ReadSyGrRoMaj(Row);
				tableAMGrupRoMa.ReadNaGrRoMaj(Row);
				tableAMGrupRoMa.ReadOpis(Row);
				// Values go in by position: Rok as its ready string, the other three formatted
				// with the table's format for each field.
				IOExport_SGrupRoMaj.Append(typeof(Report_Export_SGrupRoMaj_Export_SGrupRoMaj), new object[]
					{
						tableAMGrupRoMa.Rok_String,
						Language.Str(tableAMGrupRoMa.SyGrRoMaj, tableAMGrupRoMa.FormatSyGrRoMaj),
						Language.Str(tableAMGrupRoMa.NaGrRoMaj, tableAMGrupRoMa.FormatNaGrRoMaj),
						Language.Str(tableAMGrupRoMa.Opis, tableAMGrupRoMa.FormatOpis)
					});
				// RowNumber counts from zero, so row 0 shows "Rekord: 1" and the label ends at the
				// number of rows written.
				ShowRecord(RowNumber + 1);
			}
			IOExport_SGrupRoMaj.Generate();
			IOExport_SGrupRoMaj = null;
			FormStack.Stack.Remove(executionControl);
			// Terminate runs after the control has left FormStack; it clears IsActive and then
			// closes the window.
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// The window is closed only while visible, so a call after it has gone does nothing.
			if (Visible)
				Close();
		}
	}
}
