/*
 * Run builds the ExecutionControl, registers InitializeForm as its init method and Terminate as
 * its terminate method, and shows the form through it. InitializeForm does all the work: it opens
 * the text engine on the trimmed path, orders and opens the table source, and for each row makes
 * nine Read calls, one Append and one label update. It ends by generating the file, clearing the
 * engine, removing the control from FormStack and calling Terminate to deactivate the control and
 * close the form.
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
	/// Export task of iExport_80_136: writes every row of TableRodzCes, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_RodzCes_Export_RodzCes; its window shows the record number while it runs.
	/// </summary>
	public class Export_RodzCes : Form
	{
		/// <summary>
		/// Replaced by each Run call; ShowRecord and Terminate dereference it.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// The same instance carries every row; each Read call replaces the previous row's value.
		/// </summary>
		public TableRodzCes tableRodzCes = new TableRodzCes();
		public DataEngine DataSourcetableRodzCes;
		public TextOutputEngine IOExport_RodzCes;
		private Label LabelRekord;

		public Export_RodzCes(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - RodzCes";
		}

		public static Export_RodzCes Provide(iExport_80_136 parentControl)
		{
			return new Export_RodzCes(parentControl);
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
			// Strings.STrim is applied to P_Sciezka before the engine is created.
			IOExport_RodzCes = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableRodzCes.CreateTable();
			tableRodzCes.SetWhereFilter("");
			tableRodzCes.SetOrder(tableRodzCes.GetKey(1, true));
			DataSourcetableRodzCes = tableRodzCes.GetSource();
			DataSourcetableRodzCes.InitSource();
			// HasRow bounds the loop; a source with no rows appends nothing, but the file step
			// still runs.
			for (int RowNumber = 0; DataSourcetableRodzCes.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableRodzCes.ReadRow(RowNumber);
				// These nine Read calls feed the nine values below, in the same order.
				tableRodzCes.ReadRokS(Row);
				tableRodzCes.ReadSyCes(Row);
				tableRodzCes.ReadNaCes(Row);
				tableRodzCes.ReadSyGrCes(Row);
				tableRodzCes.ReadOpis1(Row);
				tableRodzCes.ReadOpis2(Row);
				tableRodzCes.ReadLog1(Row);
				tableRodzCes.ReadLog2(Row);
				tableRodzCes.ReadLog3(Row);
				// The order must match the layout's columns. Log1, Log2 and Log3 are taken as the
				// table's own _String properties, and the text columns go through Language.Str
				// with their Format fields.
				IOExport_RodzCes.Append(typeof(Report_Export_RodzCes_Export_RodzCes), new object[]
					{
						tableRodzCes.RokS.Rok_String,
						Language.Str(tableRodzCes.SyCes.SySlownik, tableRodzCes.SyCes.FormatSySlownik),
						Language.Str(tableRodzCes.NaCes.nazwa_1, tableRodzCes.NaCes.Formatnazwa_1),
						Language.Str(tableRodzCes.SyGrCes.SySlownik, tableRodzCes.SyGrCes.FormatSySlownik),
						Language.Str(tableRodzCes.Opis1.S_Opis, tableRodzCes.Opis1.FormatS_Opis),
						Language.Str(tableRodzCes.Opis2.S_Opis, tableRodzCes.Opis2.FormatS_Opis),
						tableRodzCes.Log1_String,
						tableRodzCes.Log2_String,
						tableRodzCes.Log3_String
					});
				ShowRecord(RowNumber + 1);
			}
			// Runs once, after every row has been appended; the engine is released right after.
			IOExport_RodzCes.Generate();
			IOExport_RodzCes = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Gives the control a turn after every label update while the loop is still running.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// Closing is skipped when the form is not visible, so calling this again after it has
			// closed does nothing.
			if (Visible)
				Close();
		}
	}
}
