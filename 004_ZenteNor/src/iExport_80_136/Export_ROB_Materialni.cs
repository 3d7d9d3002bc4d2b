/*
 * Run gives a new ExecutionControl InitializeForm and Terminate and shows it. InitializeForm
 * prepares tableROB_Materialni's ordered source, then for each row reads Zak, Stan, MatOdp and
 * Nazwa and appends them as one record to the text output opened on parent.P_Sciezka, updating the
 * counter label. After the last row it generates the file, drops the engine and closes the window.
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
	/// Export task of iExport_80_136: writes every row of TableROB_Materialni, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROB_Materialni_Export_ROB_Materialni; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROB_Materialni : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// Reused across rows: the Read calls refill its members for each row before Append reads
		/// them.
		/// </summary>
		public TableROB_Materialni tableROB_Materialni = new TableROB_Materialni();
		public DataEngine DataSourcetableROB_Materialni;
		public TextOutputEngine IOExport_ROB_Materialni;
		private Label LabelRekord;

		public Export_ROB_Materialni(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ROB_Materialni";
		}

		public static Export_ROB_Materialni Provide(iExport_80_136 parentControl)
		{
			return new Export_ROB_Materialni(parentControl);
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
			// The engine lives only for this run: it is set here and nulled after Generate.
			IOExport_ROB_Materialni = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROB_Materialni.CreateTable();
			tableROB_Materialni.SetWhereFilter("");
			tableROB_Materialni.SetOrder(tableROB_Materialni.GetKey(1, true));
			DataSourcetableROB_Materialni = tableROB_Materialni.GetSource();
			DataSourcetableROB_Materialni.InitSource();
			for (int RowNumber = 0; DataSourcetableROB_Materialni.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableROB_Materialni.ReadRow(RowNumber);
				tableROB_Materialni.ReadZak(Row);
				tableROB_Materialni.ReadStan(Row);
				tableROB_Materialni.ReadMatOdp(Row);
				tableROB_Materialni.ReadNazwa(Row);
				// Values go by position: Zak and the two account members as ready _String
				// properties, and Nazwa through Language.Str with its own format member.
				IOExport_ROB_Materialni.Append(typeof(Report_Export_ROB_Materialni_Export_ROB_Materialni), new object[]
					{
						tableROB_Materialni.Zak.SY_zakladu_Z_String,
						tableROB_Materialni.Stan.Konto_anal__String,
						tableROB_Materialni.MatOdp.Konto_anal__String,
						Language.Str(tableROB_Materialni.Nazwa.nazwa_1, tableROB_Materialni.Nazwa.Formatnazwa_1)
					});
				// The counter is RowNumber + 1, so a table of five rows ends on Rekord: 5.
				ShowRecord(RowNumber + 1);
			}
			IOExport_ROB_Materialni.Generate();
			IOExport_ROB_Materialni = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		/// <summary>
		/// Called once per row; relies on executionControl having been created by Run.
		/// </summary>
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
			if (Visible)
				Close();
		}
	}
}
