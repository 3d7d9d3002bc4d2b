/*
 * Copies every row of one table into a text file while a small window counts records. Control
 * passes from Run, which registers InitializeForm and Terminate on a new ExecutionControl and
 * shows it, into InitializeForm. That method sets up the output engine and the ordered data
 * source, appends each row as four formatted strings, generates the output and ends with
 * Terminate. The methods share the executionControl field and the output engine field, which is
 * cleared once the file is generated.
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
	/// Export task of iExport_150_211: writes every row of TableAMSTyp (STyp), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_STyp_Export_STyp;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_STyp : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableAMSTyp tableAMSTyp = new TableAMSTyp();
		public DataEngine DataSourcetableAMSTyp;
		public TextOutputEngine IOExport_STyp;
		private Label LabelRekord;

		public Export_STyp(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - STyp";
		}

		public static Export_STyp Provide(iExport_150_211 parentControl)
		{
			return new Export_STyp(parentControl);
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
			// The output engine must exist before the loop, since every Append goes through it.
			IOExport_STyp = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableAMSTyp.CreateTable();
			tableAMSTyp.SetWhereFilter("");
			tableAMSTyp.SetOrder(tableAMSTyp.GetKey(1, true));
			DataSourcetableAMSTyp = tableAMSTyp.GetSource();
			DataSourcetableAMSTyp.InitSource();
			// The zero-based index runs until HasRow is false, so each row is visited once, in the
			// order set just above.
			for (int RowNumber = 0; DataSourcetableAMSTyp.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableAMSTyp.ReadRow(RowNumber);
				tableAMSTyp.ReadRok(Row);
				tableAMSTyp.ReadSyTyp(Row);
				tableAMSTyp.ReadNaTyp(Row);
				tableAMSTyp.ReadOpis(Row);
				// Each string is formatted with its own Format field via Language.Str, except
				// Rok_String, which is passed as it is; the positions must match what the layout
				// class reads.
				IOExport_STyp.Append(typeof(Report_Export_STyp_Export_STyp), new object[]
					{
						tableAMSTyp.Rok_String,
						Language.Str(tableAMSTyp.SyTyp, tableAMSTyp.FormatSyTyp),
						Language.Str(tableAMSTyp.NaTyp, tableAMSTyp.FormatNaTyp),
						Language.Str(tableAMSTyp.Opis, tableAMSTyp.FormatOpis)
					});
				// The label is one ahead of the index: index 0 shows "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_STyp.Generate();
			IOExport_STyp = null;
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
			// IsActive is cleared before CloseForm, which closes the form only when it is Visible.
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
