/*
 * Writes one table to a text file while a small window shows progress. Run hands InitializeForm
 * and Terminate to a new ExecutionControl and shows the window through it. InitializeForm then
 * does the whole export in one call: it opens the output on the parent's trimmed path, copies each
 * row into the table object, appends the values, generates the file and ends with Terminate.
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

namespace ZenteNor.iExport_1_79
{
	/// <summary>
	/// Export task of iExport_1_79: writes every row of TableROB_Numery_dowodow, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROB_Wybor_miesiecy_Export_ROB_Wybor_miesiecy; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROB_Wybor_miesiecy : Form
	{
		/// <summary>
		/// This is set only by Run. InitializeForm, ShowRecord and Terminate all dereference it, so
		/// none of them may run before Run.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_1_79 parent;
		public TableROB_Numery_dowodow tableROB_Numery_dowodow = new TableROB_Numery_dowodow();
		public DataEngine DataSourcetableROB_Numery_dowodow;
		public TextOutputEngine IOExport_ROB_Wybor_miesiecy;
		private Label LabelRekord;

		public Export_ROB_Wybor_miesiecy(iExport_1_79 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ROB_Wybor_miesiecy";
		}

		public static Export_ROB_Wybor_miesiecy Provide(iExport_1_79 parentControl)
		{
			return new Export_ROB_Wybor_miesiecy(parentControl);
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
			IOExport_ROB_Wybor_miesiecy = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROB_Numery_dowodow.CreateTable();
			tableROB_Numery_dowodow.SetWhereFilter("");
			tableROB_Numery_dowodow.SetOrder(tableROB_Numery_dowodow.GetKey(1, true));
			DataSourcetableROB_Numery_dowodow = tableROB_Numery_dowodow.GetSource();
			DataSourcetableROB_Numery_dowodow.InitSource();
			// The row index starts at 0 and stops at the first index HasRow rejects. An empty
			// table goes straight on to Generate.
			for (int RowNumber = 0; DataSourcetableROB_Numery_dowodow.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableROB_Numery_dowodow.ReadRow(RowNumber);
				// ReadMiesiac and ReadNrDowodu fill the Miesiac and NrDowodu members that the
				// Append array reads, so they must run before it for each row.
				tableROB_Numery_dowodow.ReadMiesiac(Row);
				tableROB_Numery_dowodow.ReadNrDowodu(Row);
				IOExport_ROB_Wybor_miesiecy.Append(typeof(Report_Export_ROB_Wybor_miesiecy_Export_ROB_Wybor_miesiecy), new object[]
					{
						tableROB_Numery_dowodow.Miesiac.Miesiac_String,
						Language.Str(tableROB_Numery_dowodow.NrDowodu.Dowod, tableROB_Numery_dowodow.NrDowodu.FormatDowod)
					});
				// This passes the one-based count: the third row, RowNumber 2, shows "Rekord: 3".
				ShowRecord(RowNumber + 1);
			}
			// Generate comes only after the last Append. The control leaves FormStack.Stack after
			// that, which undoes the Add at the start of this method.
			IOExport_ROB_Wybor_miesiecy.Generate();
			IOExport_ROB_Wybor_miesiecy = null;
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
