/*
 * Exports every ParDefPK row to a text file, with the work driven by an ExecutionControl around a
 * small modal window. Run creates the control, gives it InitializeForm and Terminate, and shows
 * the dialog. InitializeForm opens the output at the parent's P_Sciezka, then walks the rows by
 * index. For each row it fills the table object field by field, appends one formatted record and
 * updates the progress label. After the loop it generates the file, takes the control back off
 * FormStack and calls Terminate.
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
	/// Export task of iExport_150_211: writes every row of TableParDefPK (ParDefPK), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_ParDefPK_Export_ParDefPK;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_ParDefPK : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableParDefPK tableParDefPK = new TableParDefPK();
		public DataEngine DataSourcetableParDefPK;
		/// <summary>
		/// Set in InitializeForm and cleared right after Generate, so it is non-null only while the
		/// export is running.
		/// </summary>
		public TextOutputEngine IOExport_ParDefPK;
		private Label LabelRekord;

		public Export_ParDefPK(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ParDefPK";
		}

		public static Export_ParDefPK Provide(iExport_150_211 parentControl)
		{
			return new Export_ParDefPK(parentControl);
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
			IOExport_ParDefPK = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableParDefPK.CreateTable();
			tableParDefPK.SetWhereFilter("");
			tableParDefPK.SetOrder(tableParDefPK.GetKey(1, true));
			DataSourcetableParDefPK = tableParDefPK.GetSource();
			DataSourcetableParDefPK.InitSource();
			// Rows are read by index from 0 until HasRow fails. If there are no rows the body
			// never runs, but Generate and Terminate still follow.
			for (int RowNumber = 0; DataSourcetableParDefPK.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableParDefPK.ReadRow(RowNumber);
				// These Read calls must all come before Append, because the array below is built
				// from the table object's fields that they fill from this row.
				tableParDefPK.ReadRok(Row);
				tableParDefPK.ReadIloKontMPK(Row);
				tableParDefPK.ReadRozKoszDoFk(Row);
				tableParDefPK.ReadOdpisDoFK(Row);
				tableParDefPK.ReadPrzychDoFK(Row);
				tableParDefPK.ReadRozchDoFK(Row);
				tableParDefPK.ReadKorektyDoFK(Row);
				tableParDefPK.ReadMetodaNumFK(Row);
				tableParDefPK.ReadRejMPK(Row);
				tableParDefPK.ReadRejPrzych(Row);
				tableParDefPK.ReadRejRozch(Row);
				tableParDefPK.ReadRejOdpis(Row);
				// Twelve values. Four flags use Tak_Nie_P_String, and each of the four register
				// fields pairs its Rejestr with its own FormatRejestr through Language.Str.
				IOExport_ParDefPK.Append(typeof(Report_Export_ParDefPK_Export_ParDefPK), new object[]
					{
						tableParDefPK.Rok.Rok_String,
						tableParDefPK.IloKontMPK_String,
						tableParDefPK.RozKoszDoFk.Tak_Nie_P_String,
						tableParDefPK.OdpisDoFK.Tak_Nie_P_String,
						tableParDefPK.PrzychDoFK.Tak_Nie_P_String,
						tableParDefPK.RozchDoFK.Tak_Nie_P_String,
						tableParDefPK.KorektyDoFK.Tak_Nie_P_String,
						tableParDefPK.MetodaNumFK_String,
						Language.Str(tableParDefPK.RejMPK.Rejestr, tableParDefPK.RejMPK.FormatRejestr),
						Language.Str(tableParDefPK.RejPrzych.Rejestr, tableParDefPK.RejPrzych.FormatRejestr),
						Language.Str(tableParDefPK.RejRozch.Rejestr, tableParDefPK.RejRozch.FormatRejestr),
						Language.Str(tableParDefPK.RejOdpis.Rejestr, tableParDefPK.RejOdpis.FormatRejestr)
					});
				// The label counts from 1, so the row at index 0 shows as "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_ParDefPK.Generate();
			IOExport_ParDefPK = null;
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
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// Close runs only while the form is visible, so a call after the window is gone
			// changes nothing here.
			if (Visible)
				Close();
		}
	}
}
