/*
 * Exports the SGrupWNP records to a text file while a small modal window shows progress. Run
 * builds the ExecutionControl, gives it InitializeForm and Terminate, and shows the dialog.
 * InitializeForm registers the control on FormStack and opens the output at the parent's path. It
 * then walks the table in key order, copying each row's fields into tableAMSGrpWNP and appending
 * them as one line. After the last row it calls Generate, removes the control from FormStack and
 * calls Terminate to deactivate and close.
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
	/// Export task of iExport_150_211: writes every row of TableAMSGrpWNP (SGrupWNP), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_SGrupWNP_Export_SGrupWNP;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_SGrupWNP : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Buffer reused for every row; Append reads the five values from it after the Read calls
		/// have refreshed them.
		/// </summary>
		public TableAMSGrpWNP tableAMSGrpWNP = new TableAMSGrpWNP();
		public DataEngine DataSourcetableAMSGrpWNP;
		public TextOutputEngine IOExport_SGrupWNP;
		private Label LabelRekord;

		public Export_SGrupWNP(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - SGrupWNP";
		}

		public static Export_SGrupWNP Provide(iExport_150_211 parentControl)
		{
			return new Export_SGrupWNP(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			// Run itself does no export work: InitializeForm is attached here as the form's
			// start-up method, and Terminate as its end method.
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// The file path is P_Sciezka of the parent after Strings.STrim; the engine must exist
			// before the loop starts appending.
			IOExport_SGrupWNP = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableAMSGrpWNP.CreateTable();
			tableAMSGrpWNP.SetWhereFilter("");
			tableAMSGrpWNP.SetOrder(tableAMSGrpWNP.GetKey(1, true));
			DataSourcetableAMSGrpWNP = tableAMSGrpWNP.GetSource();
			DataSourcetableAMSGrpWNP.InitSource();
			// HasRow ends the loop at the first missing index; with no rows nothing is appended,
			// but Generate is still called.
			for (int RowNumber = 0; DataSourcetableAMSGrpWNP.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableAMSGrpWNP.ReadRow(RowNumber);
				tableAMSGrpWNP.ReadRok(Row);
				tableAMSGrpWNP.ReadSyGrWNP(Row);
				tableAMSGrpWNP.ReadNaGrWNP(Row);
				tableAMSGrpWNP.ReadMinIloMies(Row);
				tableAMSGrpWNP.ReadOpis(Row);
				// Five values in layout order: Rok and MinIloMies as their _String forms, SyGrWNP,
				// NaGrWNP and Opis formatted with the table's own formats.
				IOExport_SGrupWNP.Append(typeof(Report_Export_SGrupWNP_Export_SGrupWNP), new object[]
					{
						tableAMSGrpWNP.Rok_String,
						Language.Str(tableAMSGrpWNP.SyGrWNP, tableAMSGrpWNP.FormatSyGrWNP),
						Language.Str(tableAMSGrpWNP.NaGrWNP, tableAMSGrpWNP.FormatNaGrWNP),
						tableAMSGrpWNP.MinIloMies_String,
						Language.Str(tableAMSGrpWNP.Opis, tableAMSGrpWNP.FormatOpis)
					});
				// Shows the one-based count, for example "Rekord: 3" after the row at index 2.
				ShowRecord(RowNumber + 1);
			}
			IOExport_SGrupWNP.Generate();
			IOExport_SGrupWNP = null;
			FormStack.Stack.Remove(executionControl);
			// The control is off FormStack before Terminate sets IsActive to false and closes the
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
			// Close runs only for a visible window, so repeated calls are harmless once it is
			// hidden.
			if (Visible)
				Close();
		}
	}
}
