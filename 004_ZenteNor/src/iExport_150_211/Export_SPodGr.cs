/*
 * Exports the SPodGr records to a text file from a small modal window that shows progress. Run
 * sets up the ExecutionControl, registers InitializeForm and Terminate and shows the dialog.
 * InitializeForm opens the output at the parent's path and walks the table in first-key order. It
 * reads three fields per row and appends them as one line. It finishes with Generate, removes the
 * control from FormStack and calls Terminate, which sets IsActive to false and closes the window.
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
	/// Export task of iExport_150_211: writes every row of TableSPodGr (SPodGr), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_SPodGr_Export_SPodGr;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_SPodGr : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Row buffer; Rok, SyPodgr and Nazwa are nested objects whose members feed Append.
		/// </summary>
		public TableSPodGr tableSPodGr = new TableSPodGr();
		public DataEngine DataSourcetableSPodGr;
		public TextOutputEngine IOExport_SPodGr;
		private Label LabelRekord;

		public Export_SPodGr(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - SPodGr";
		}

		public static Export_SPodGr Provide(iExport_150_211 parentControl)
		{
			return new Export_SPodGr(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			// The export runs inside InitializeForm, which the control receives as its
			// FormInitMethod.
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// Opened before the rows are read; the path is the parent's P_Sciezka trimmed by
			// Strings.STrim.
			IOExport_SPodGr = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableSPodGr.CreateTable();
			tableSPodGr.SetWhereFilter("");
			tableSPodGr.SetOrder(tableSPodGr.GetKey(1, true));
			DataSourcetableSPodGr = tableSPodGr.GetSource();
			DataSourcetableSPodGr.InitSource();
			// With no row at index 0 the loop is skipped, and Generate runs with nothing appended.
			for (int RowNumber = 0; DataSourcetableSPodGr.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableSPodGr.ReadRow(RowNumber);
				tableSPodGr.ReadRok(Row);
				tableSPodGr.ReadSyPodgr(Row);
				tableSPodGr.ReadNazwa(Row);
				// Three values by position: Rok and SyPodgr as their _String forms, and Nazwa's
				// S_Opis formatted.
				IOExport_SPodGr.Append(typeof(Report_Export_SPodGr_Export_SPodGr), new object[]
					{
						tableSPodGr.Rok.Rok_String,
						tableSPodGr.SyPodgr.SyPodgr_String,
						Language.Str(tableSPodGr.Nazwa.S_Opis, tableSPodGr.Nazwa.FormatS_Opis)
					});
				// Shows the one-based number of rows written so far.
				ShowRecord(RowNumber + 1);
			}
			IOExport_SPodGr.Generate();
			IOExport_SPodGr = null;
			FormStack.Stack.Remove(executionControl);
			// Terminate runs last, after the FormStack removal.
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
			// Close happens only while the window is visible.
			if (Visible)
				Close();
		}
	}
}
