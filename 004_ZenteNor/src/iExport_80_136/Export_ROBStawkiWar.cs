/*
 * Run hands InitializeForm and Terminate to a new ExecutionControl and shows it. InitializeForm
 * then writes each row of tableROBStawkiWar, read into its Mc, AmBil, AmPod and Czynny members, as
 * one four-value record to the file named by parent.P_Sciezka. It updates the counter label after
 * each row, and finally generates the file and closes the window.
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
	/// Export task of iExport_80_136: writes every row of TableROBStawkiWar, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROBStawkiWar_Export_ROBStawkiWar; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROBStawkiWar : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		public TableROBStawkiWar tableROBStawkiWar = new TableROBStawkiWar();
		public DataEngine DataSourcetableROBStawkiWar;
		public TextOutputEngine IOExport_ROBStawkiWar;
		private Label LabelRekord;

		public Export_ROBStawkiWar(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ROBStawkiWar";
		}

		public static Export_ROBStawkiWar Provide(iExport_80_136 parentControl)
		{
			return new Export_ROBStawkiWar(parentControl);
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
			// executionControl stays on FormStack.Stack from here until the Remove after Generate.
			FormStack.Stack.Add(executionControl);
			IOExport_ROBStawkiWar = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROBStawkiWar.CreateTable();
			tableROBStawkiWar.SetWhereFilter("");
			tableROBStawkiWar.SetOrder(tableROBStawkiWar.GetKey(1, true));
			DataSourcetableROBStawkiWar = tableROBStawkiWar.GetSource();
			DataSourcetableROBStawkiWar.InitSource();
			// RowNumber counts from 0; an empty source skips the loop but the file is still
			// generated.
			for (int RowNumber = 0; DataSourcetableROBStawkiWar.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableROBStawkiWar.ReadRow(RowNumber);
				tableROBStawkiWar.ReadMc(Row);
				tableROBStawkiWar.ReadAmBil(Row);
				tableROBStawkiWar.ReadAmPod(Row);
				tableROBStawkiWar.ReadCzynny(Row);
				// Four values by position: Mc as Miesiac_String, AmBil and AmPod as Cena_String,
				// and Czynny as Tak_Nie_P_String; each comes from the Read call of the same name
				// above.
				IOExport_ROBStawkiWar.Append(typeof(Report_Export_ROBStawkiWar_Export_ROBStawkiWar), new object[]
					{
						tableROBStawkiWar.Mc.Miesiac_String,
						tableROBStawkiWar.AmBil.Cena_String,
						tableROBStawkiWar.AmPod.Cena_String,
						tableROBStawkiWar.Czynny.Tak_Nie_P_String
					});
				// After the second row, RowNumber 1, the label shows Rekord: 2.
				ShowRecord(RowNumber + 1);
			}
			IOExport_ROBStawkiWar.Generate();
			IOExport_ROBStawkiWar = null;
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
			// IsActive is cleared before CloseForm, whether Terminate is reached from
			// InitializeForm or as the TerminateMethod.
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
