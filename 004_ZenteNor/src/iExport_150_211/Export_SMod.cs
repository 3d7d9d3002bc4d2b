/*
 * Exports the SMod records to a text file while a modal window shows the running record number.
 * Run creates the ExecutionControl, hooks InitializeForm and Terminate into it and shows the
 * dialog. InitializeForm performs the whole export: it opens the output at the parent's path and
 * reads the table in first-key order. For each row it appends six values and updates the label. It
 * then calls Generate, removes the control from FormStack and calls Terminate.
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
	/// Export task of iExport_150_211: writes every row of TableAMSMOd (SMod), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_SMod_Export_SMod;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_SMod : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Shared buffer for the row being written; the six Read calls refresh it before every
		/// Append.
		/// </summary>
		public TableAMSMOd tableAMSMOd = new TableAMSMOd();
		public DataEngine DataSourcetableAMSMOd;
		public TextOutputEngine IOExport_SMod;
		private Label LabelRekord;

		public Export_SMod(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - SMod";
		}

		public static Export_SMod Provide(iExport_150_211 parentControl)
		{
			return new Export_SMod(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			// The work is delegated: the control calls InitializeForm as its FormInitMethod, and
			// Terminate is registered for its end.
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// The path comes from the parent's P_Sciezka through Strings.STrim; the engine is
			// created before any row is read.
			IOExport_SMod = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableAMSMOd.CreateTable();
			tableAMSMOd.SetWhereFilter("");
			tableAMSMOd.SetOrder(tableAMSMOd.GetKey(1, true));
			DataSourcetableAMSMOd = tableAMSMOd.GetSource();
			DataSourcetableAMSMOd.InitSource();
			// The loop ends at the first index without a row; for an empty table it never runs,
			// and Generate is still called.
			for (int RowNumber = 0; DataSourcetableAMSMOd.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableAMSMOd.ReadRow(RowNumber);
				tableAMSMOd.ReadRok(Row);
				tableAMSMOd.ReadSyZak(Row);
				tableAMSMOd.ReadSyStan(Row);
				tableAMSMOd.ReadSyMOd(Row);
				tableAMSMOd.ReadNaMOd(Row);
				tableAMSMOd.ReadOpis(Row);
				// In layout order: Rok, SyZak, SyStan and SyMOd as their _String forms, then NaMOd
				// and Opis formatted with the table's formats.
				IOExport_SMod.Append(typeof(Report_Export_SMod_Export_SMod), new object[]
					{
						tableAMSMOd.Rok_String,
						tableAMSMOd.SyZak_String,
						tableAMSMOd.SyStan_String,
						tableAMSMOd.SyMOd_String,
						Language.Str(tableAMSMOd.NaMOd, tableAMSMOd.FormatNaMOd),
						Language.Str(tableAMSMOd.Opis, tableAMSMOd.FormatOpis)
					});
				// One-based count, so after the tenth row, at index 9, the label reads "Rekord:
				// 10".
				ShowRecord(RowNumber + 1);
			}
			IOExport_SMod.Generate();
			IOExport_SMod = null;
			FormStack.Stack.Remove(executionControl);
			// Terminate comes after the FormStack removal; it clears IsActive and then closes the
			// form.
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
			// A hidden window is not closed again.
			if (Visible)
				Close();
		}
	}
}
