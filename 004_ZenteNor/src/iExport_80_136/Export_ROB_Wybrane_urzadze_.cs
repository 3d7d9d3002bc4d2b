/*
 * Run creates the ExecutionControl, registers InitializeForm and Terminate as its callbacks, and
 * shows the form through it. InitializeForm carries out the entire export: it opens the text
 * engine, orders and opens the source, and for each row reads two fields into the table object,
 * appends them and updates the label. It then generates the file, releases the engine, removes the
 * control from FormStack and calls Terminate to deactivate the control and close the window.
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
	/// Export task of iExport_80_136: writes every row of TableROB_Wybrane_urzadze, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROB_Wybrane_urzadze__Export_ROB_Wybrane_urzadze_; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROB_Wybrane_urzadze_ : Form
	{
		/// <summary>
		/// Replaced on every Run; ShowRecord and Terminate rely on it being set, so Run must come
		/// first.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// Reused for all rows; the two Read calls overwrite its fields each time.
		/// </summary>
		public TableROB_Wybrane_urzadze tableROB_Wybrane_urzadze = new TableROB_Wybrane_urzadze();
		public DataEngine DataSourcetableROB_Wybrane_urzadze;
		public TextOutputEngine IOExport_ROB_Wybrane_urzadze_;
		private Label LabelRekord;

		public Export_ROB_Wybrane_urzadze_(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ROB_Wybrane_urzadze_";
		}

		public static Export_ROB_Wybrane_urzadze_ Provide(iExport_80_136 parentControl)
		{
			return new Export_ROB_Wybrane_urzadze_(parentControl);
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
			// Paired with the FormStack.Remove just before Terminate at the end of this method.
			FormStack.Stack.Add(executionControl);
			IOExport_ROB_Wybrane_urzadze_ = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROB_Wybrane_urzadze.CreateTable();
			tableROB_Wybrane_urzadze.SetWhereFilter("");
			tableROB_Wybrane_urzadze.SetOrder(tableROB_Wybrane_urzadze.GetKey(1, true));
			DataSourcetableROB_Wybrane_urzadze = tableROB_Wybrane_urzadze.GetSource();
			DataSourcetableROB_Wybrane_urzadze.InitSource();
			// Index-based walk from row 0; it stops as soon as HasRow reports no row at that
			// index, and an empty table appends nothing.
			for (int RowNumber = 0; DataSourcetableROB_Wybrane_urzadze.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableROB_Wybrane_urzadze.ReadRow(RowNumber);
				// Both Read calls must come before the Append, which reads only the fields they
				// set.
				tableROB_Wybrane_urzadze.ReadZdarzenie(Row);
				tableROB_Wybrane_urzadze.ReadGRZ_DOD(Row);
				// Two columns, in layout order, each formatted through Language.Str with its own
				// Format field.
				IOExport_ROB_Wybrane_urzadze_.Append(typeof(Report_Export_ROB_Wybrane_urzadze__Export_ROB_Wybrane_urzadze_), new object[]
					{
						Language.Str(tableROB_Wybrane_urzadze.Zdarzenie.SYMB_Zdarzenia, tableROB_Wybrane_urzadze.Zdarzenie.FormatSYMB_Zdarzenia),
						Language.Str(tableROB_Wybrane_urzadze.GRZ_DOD.Symb_GRZ, tableROB_Wybrane_urzadze.GRZ_DOD.FormatSymb_GRZ)
					});
				ShowRecord(RowNumber + 1);
			}
			// Generate runs once after every row is appended; the field is then cleared so the
			// engine is held only during the export.
			IOExport_ROB_Wybrane_urzadze_.Generate();
			IOExport_ROB_Wybrane_urzadze_ = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Called after every row so that the control gets a turn while the loop keeps running.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// Clears IsActive before closing; InitializeForm calls this itself, and the control
			// also has it as its TerminateMethod.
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
