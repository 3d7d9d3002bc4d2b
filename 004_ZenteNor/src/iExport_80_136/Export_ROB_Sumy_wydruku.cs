/*
 * Run creates an ExecutionControl, hands it InitializeForm as its init method and Terminate as its
 * terminate method, and shows this form through it. InitializeForm does the whole export in one
 * synchronous pass: it opens the output engine, prepares the data source, copies each row into the
 * table object and appends it, then generates the file and calls Terminate. The fields carry state
 * between these steps, and most stay unset until Run and InitializeForm assign them.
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
	/// Export task of iExport_80_136: writes every row of TableROB_Sumy_wydruku, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROB_Sumy_wydruku_Export_ROB_Sumy_wydruku; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROB_Sumy_wydruku : Form
	{
		/// <summary>
		/// Created anew by every Run call; InitializeForm, ShowRecord and Terminate all dereference
		/// it, so none of them may run before Run.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// Holds only the current row: each Read call in the loop overwrites its fields with that
		/// row's values.
		/// </summary>
		public TableROB_Sumy_wydruku tableROB_Sumy_wydruku = new TableROB_Sumy_wydruku();
		public DataEngine DataSourcetableROB_Sumy_wydruku;
		public TextOutputEngine IOExport_ROB_Sumy_wydruku;
		private Label LabelRekord;

		public Export_ROB_Sumy_wydruku(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ROB_Sumy_wydruku";
		}

		public static Export_ROB_Sumy_wydruku Provide(iExport_80_136 parentControl)
		{
			return new Export_ROB_Sumy_wydruku(parentControl);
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
			IOExport_ROB_Sumy_wydruku = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROB_Sumy_wydruku.CreateTable();
			tableROB_Sumy_wydruku.SetWhereFilter("");
			tableROB_Sumy_wydruku.SetOrder(tableROB_Sumy_wydruku.GetKey(1, true));
			DataSourcetableROB_Sumy_wydruku = tableROB_Sumy_wydruku.GetSource();
			DataSourcetableROB_Sumy_wydruku.InitSource();
			// Rows are read by index from 0 until HasRow returns false; with no rows nothing is
			// appended, but Generate still runs.
			for (int RowNumber = 0; DataSourcetableROB_Sumy_wydruku.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableROB_Sumy_wydruku.ReadRow(RowNumber);
				tableROB_Sumy_wydruku.ReadNrSumy(Row);
				tableROB_Sumy_wydruku.ReadZnakOnChange(Row);
				tableROB_Sumy_wydruku.ReadWartosc(Row);
				// The three values must stay in the column order of the report layout, and they
				// come from the Read calls above, which must therefore run first.
				IOExport_ROB_Sumy_wydruku.Append(typeof(Report_Export_ROB_Sumy_wydruku_Export_ROB_Sumy_wydruku), new object[]
					{
						tableROB_Sumy_wydruku.NrSumy.Nr_kolejny_String,
						Language.Str(tableROB_Sumy_wydruku.ZnakOnChange, tableROB_Sumy_wydruku.FormatZnakOnChange),
						tableROB_Sumy_wydruku.Wartosc.S_Kwota_String
					});
				// The label is one-based, so after RowNumber 0 it reads "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_ROB_Sumy_wydruku.Generate();
			IOExport_ROB_Sumy_wydruku = null;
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
			if (Visible)
				Close();
		}
	}
}
