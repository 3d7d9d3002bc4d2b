/*
 * Run wires InitializeForm and Terminate into a new ExecutionControl and shows it. InitializeForm
 * then writes one two-value record for each row of tableROB_Opcje to the file at parent.P_Sciezka:
 * KRST and a Language.Str-formatted NrInw. It updates the counter label per row, and after the
 * last row generates the file and closes the window.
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

namespace ZenteNor.iExport_80_136
{
	/// <summary>
	/// Export task of iExport_80_136: writes every row of TableROB_Opcje, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROB_Opcje_Export_ROB_Opcje; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROB_Opcje : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		public TableROB_Opcje tableROB_Opcje = new TableROB_Opcje();
		public DataEngine DataSourcetableROB_Opcje;
		public TextOutputEngine IOExport_ROB_Opcje;
		private Label LabelRekord;

		public Export_ROB_Opcje(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ROB_Opcje";
		}

		public static Export_ROB_Opcje Provide(iExport_80_136 parentControl)
		{
			return new Export_ROB_Opcje(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Order matters: the source is taken after SetOrder, rows are appended before Generate,
		/// and the engine is nulled only after Generate.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			IOExport_ROB_Opcje = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROB_Opcje.CreateTable();
			tableROB_Opcje.SetWhereFilter("");
			tableROB_Opcje.SetOrder(tableROB_Opcje.GetKey(1, true));
			DataSourcetableROB_Opcje = tableROB_Opcje.GetSource();
			DataSourcetableROB_Opcje.InitSource();
			for (int RowNumber = 0; DataSourcetableROB_Opcje.HasRow(RowNumber); RowNumber++)
			{
				// Both Read calls must precede Append, which reads the members they fill.
				DataRowView Row = DataSourcetableROB_Opcje.ReadRow(RowNumber);
				tableROB_Opcje.ReadKRST(Row);
				tableROB_Opcje.ReadNrInw(Row);
				IOExport_ROB_Opcje.Append(typeof(Report_Export_ROB_Opcje_Export_ROB_Opcje), new object[]
					{
						tableROB_Opcje.KRST.KRST_String,
						Language.Str(tableROB_Opcje.NrInw.S_Indeks, tableROB_Opcje.NrInw.FormatS_Indeks)
					});
				// One-based: RowNumber 0 shows Rekord: 1.
				ShowRecord(RowNumber + 1);
			}
			IOExport_ROB_Opcje.Generate();
			IOExport_ROB_Opcje = null;
			// Undoes the Add at the start of this method.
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
			// Also set up as the TerminateMethod in Run, so it can run more than once; CloseForm
			// checks Visible first.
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
