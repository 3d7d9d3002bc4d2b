/*
 * Run sets up an ExecutionControl with InitializeForm as its init method and Terminate as its
 * terminate method, then shows the form through it. InitializeForm opens a TextOutputEngine on the
 * trimmed path, orders and opens the table's source, and for each row runs eleven Read calls
 * before appending eleven values. After the loop it generates the file, drops the engine, takes
 * the control off FormStack and calls Terminate, which ends the control and closes the window. The
 * table object is reused for every row, so it holds only the current row's data.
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
	/// Export task of iExport_80_136: writes every row of TableROB_Ubezpieczenia, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROB_Ubezpieczenia_Export_ROB_Ubezpieczenia; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROB_Ubezpieczenia : Form
	{
		/// <summary>
		/// Assigned only in Run; every later method reads it, so Run is the required entry point
		/// after Provide or the constructor.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// One instance serves the whole export; the Read calls overwrite its fields row by row.
		/// </summary>
		public TableROB_Ubezpieczenia tableROB_Ubezpieczenia = new TableROB_Ubezpieczenia();
		public DataEngine DataSourcetableROB_Ubezpieczenia;
		/// <summary>
		/// Non-null only while InitializeForm runs; it is set to null right after Generate.
		/// </summary>
		public TextOutputEngine IOExport_ROB_Ubezpieczenia;
		private Label LabelRekord;

		public Export_ROB_Ubezpieczenia(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ROB_Ubezpieczenia";
		}

		public static Export_ROB_Ubezpieczenia Provide(iExport_80_136 parentControl)
		{
			return new Export_ROB_Ubezpieczenia(parentControl);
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
			// The parent's P_Sciezka is passed through Strings.STrim, so the engine receives the
			// trimmed path, not the raw parameter.
			IOExport_ROB_Ubezpieczenia = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROB_Ubezpieczenia.CreateTable();
			tableROB_Ubezpieczenia.SetWhereFilter("");
			tableROB_Ubezpieczenia.SetOrder(tableROB_Ubezpieczenia.GetKey(1, true));
			DataSourcetableROB_Ubezpieczenia = tableROB_Ubezpieczenia.GetSource();
			DataSourcetableROB_Ubezpieczenia.InitSource();
			// The loop ends at the first index for which HasRow is false; an empty table still
			// reaches Generate.
			for (int RowNumber = 0; DataSourcetableROB_Ubezpieczenia.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableROB_Ubezpieczenia.ReadRow(RowNumber);
				// Eleven Read calls fill the table fields that the Append below reads; a new
				// column needs both a Read here and a value there.
				tableROB_Ubezpieczenia.ReadSyZak(Row);
				tableROB_Ubezpieczenia.ReadSyStan(Row);
				tableROB_Ubezpieczenia.ReadSyMod(Row);
				tableROB_Ubezpieczenia.ReadKRST(Row);
				tableROB_Ubezpieczenia.ReadNrInw(Row);
				tableROB_Ubezpieczenia.ReadStatusUb(Row);
				tableROB_Ubezpieczenia.ReadSyRoUb(Row);
				tableROB_Ubezpieczenia.ReadSyGrUb(Row);
				tableROB_Ubezpieczenia.ReadStatPolisy(Row);
				tableROB_Ubezpieczenia.ReadStatCesji(Row);
				tableROB_Ubezpieczenia.ReadRodzCesji(Row);
				// Values are positional and must match the layout's column order. Plain fields use
				// their ready _String properties, while the others go through Language.Str with
				// their paired Format field.
				IOExport_ROB_Ubezpieczenia.Append(typeof(Report_Export_ROB_Ubezpieczenia_Export_ROB_Ubezpieczenia), new object[]
					{
						tableROB_Ubezpieczenia.SyZak.Konto_synt__String,
						tableROB_Ubezpieczenia.SyStan.Konto_anal__String,
						tableROB_Ubezpieczenia.SyMod.Konto_anal__String,
						tableROB_Ubezpieczenia.KRST.KRST_String,
						Language.Str(tableROB_Ubezpieczenia.NrInw.S_Indeks, tableROB_Ubezpieczenia.NrInw.FormatS_Indeks),
						Language.Str(tableROB_Ubezpieczenia.StatusUb, tableROB_Ubezpieczenia.FormatStatusUb),
						Language.Str(tableROB_Ubezpieczenia.SyRoUb.SySlownik, tableROB_Ubezpieczenia.SyRoUb.FormatSySlownik),
						Language.Str(tableROB_Ubezpieczenia.SyGrUb.SySlownik, tableROB_Ubezpieczenia.SyGrUb.FormatSySlownik),
						Language.Str(tableROB_Ubezpieczenia.StatPolisy, tableROB_Ubezpieczenia.FormatStatPolisy),
						Language.Str(tableROB_Ubezpieczenia.StatCesji, tableROB_Ubezpieczenia.FormatStatCesji),
						Language.Str(tableROB_Ubezpieczenia.RodzCesji.SySlownik, tableROB_Ubezpieczenia.RodzCesji.FormatSySlownik)
					});
				ShowRecord(RowNumber + 1);
			}
			IOExport_ROB_Ubezpieczenia.Generate();
			IOExport_ROB_Ubezpieczenia = null;
			// Undoes the FormStack.Add at the top of this method before the form is closed.
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// The loop never returns to the control on its own, so each row gives it a turn
			// through ApplicationEvents.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// Close runs only while the form is visible, so a call after it has closed does
			// nothing.
			if (Visible)
				Close();
		}
	}
}
