/*
 * Exports the MPK_do_FK table through a modal progress window. Run registers InitializeForm and
 * Terminate with the ExecutionControl, and InitializeForm does the work in a strict order: it
 * opens the text output, loads all rows in first-key order, reads ten columns of each row into
 * tableMPK_do_FK, appends one record from those values, and after the loop generates the file,
 * unregisters from FormStack and closes.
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
	/// Export task of iExport_150_211: writes every row of TableMPK_do_FK (MPK_do_FK), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_MPK_do_FK_Export_MPK_do_FK;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_MPK_do_FK : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Row buffer: the Read calls overwrite it on every pass, and Append reads it right after.
		/// </summary>
		public TableMPK_do_FK tableMPK_do_FK = new TableMPK_do_FK();
		public DataEngine DataSourcetableMPK_do_FK;
		public TextOutputEngine IOExport_MPK_do_FK;
		private Label LabelRekord;

		public Export_MPK_do_FK(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - MPK_do_FK";
		}

		public static Export_MPK_do_FK Provide(iExport_150_211 parentControl)
		{
			return new Export_MPK_do_FK(parentControl);
		}

		public virtual void Run()
		{
			// Run only wires the hooks, and the export runs once the window calls FormInitMethod.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			IOExport_MPK_do_FK = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableMPK_do_FK.CreateTable();
			// An empty filter keeps every row, so the export covers the whole table.
			tableMPK_do_FK.SetWhereFilter("");
			tableMPK_do_FK.SetOrder(tableMPK_do_FK.GetKey(1, true));
			DataSourcetableMPK_do_FK = tableMPK_do_FK.GetSource();
			DataSourcetableMPK_do_FK.InitSource();
			// The loop ends at the first index HasRow rejects; with no rows only Generate and the
			// closing steps run.
			for (int RowNumber = 0; DataSourcetableMPK_do_FK.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableMPK_do_FK.ReadRow(RowNumber);
				tableMPK_do_FK.ReadRokS(Row);
				tableMPK_do_FK.ReadMPK(Row);
				tableMPK_do_FK.ReadGRZdarzI(Row);
				tableMPK_do_FK.ReadZdarzZest10(Row);
				tableMPK_do_FK.ReadWarAmorWN(Row);
				tableMPK_do_FK.ReadWarAmorMA(Row);
				tableMPK_do_FK.ReadRdAnalityk(Row);
				tableMPK_do_FK.ReadMaUrzadzenie(Row);
				tableMPK_do_FK.ReadZaklad(Row);
				tableMPK_do_FK.ReadSKUPNKUP(Row);
				// Ten values with RokS first. WarAmorWN, WarAmorMA, MaUrzadzenie and Zaklad use
				// their flat _String values, and the rest go through Language.Str with their
				// format.
				IOExport_MPK_do_FK.Append(typeof(Report_Export_MPK_do_FK_Export_MPK_do_FK), new object[]
					{
						tableMPK_do_FK.RokS.Rok_String,
						Language.Str(tableMPK_do_FK.MPK, tableMPK_do_FK.FormatMPK),
						Language.Str(tableMPK_do_FK.GRZdarzI, tableMPK_do_FK.FormatGRZdarzI),
						Language.Str(tableMPK_do_FK.ZdarzZest10, tableMPK_do_FK.FormatZdarzZest10),
						tableMPK_do_FK.WarAmorWN_String,
						tableMPK_do_FK.WarAmorMA_String,
						Language.Str(tableMPK_do_FK.RdAnalityk, tableMPK_do_FK.FormatRdAnalityk),
						tableMPK_do_FK.MaUrzadzenie_String,
						tableMPK_do_FK.Zaklad_String,
						Language.Str(tableMPK_do_FK.SKUPNKUP, tableMPK_do_FK.FormatSKUPNKUP)
					});
				// 1-based progress, so after row index 0 the label shows "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_MPK_do_FK.Generate();
			// The engine is released after Generate, so it is non-null only while the export runs.
			IOExport_MPK_do_FK = null;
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
			// IsActive is cleared before CloseForm runs.
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// Close is called only while the form is visible, so a repeated Terminate leaves a
			// hidden form alone.
			if (Visible)
				Close();
		}
	}
}
