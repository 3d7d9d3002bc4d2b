/*
 * Run gives InitializeForm and Terminate to a new ExecutionControl and shows the form through it,
 * so the export happens in that control's form-init step. InitializeForm opens the output on the
 * parent's trimmed path and walks the source in key order by index. Each row's seven columns are
 * read into tableZestawy_zdarzen and appended as one record. After the last row it generates the
 * output, leaves FormStack and closes the window through Terminate.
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
	/// Export task of iExport_80_136: writes every row of TableZestawy_zdarzen, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_Zestawy_zdarzen_Export_Zestawy_zdarzen; its window shows the record number while it runs.
	/// </summary>
	public class Export_Zestawy_zdarzen : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// Holds the values of the row being written; they are overwritten on every pass, just
		/// before the Append that uses them.
		/// </summary>
		public TableZestawy_zdarzen tableZestawy_zdarzen = new TableZestawy_zdarzen();
		public DataEngine DataSourcetableZestawy_zdarzen;
		public TextOutputEngine IOExport_Zestawy_zdarzen;
		private Label LabelRekord;

		public Export_Zestawy_zdarzen(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - Zestawy_zdarzen";
		}

		public static Export_Zestawy_zdarzen Provide(iExport_80_136 parentControl)
		{
			return new Export_Zestawy_zdarzen(parentControl);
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
			// The path is trimmed with STrim before the output engine is opened on it.
			IOExport_Zestawy_zdarzen = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableZestawy_zdarzen.CreateTable();
			tableZestawy_zdarzen.SetWhereFilter("");
			tableZestawy_zdarzen.SetOrder(tableZestawy_zdarzen.GetKey(1, true));
			DataSourcetableZestawy_zdarzen = tableZestawy_zdarzen.GetSource();
			DataSourcetableZestawy_zdarzen.InitSource();
			// The loop ends at the first index HasRow rejects, so an empty table appends nothing
			// and the counter label stays blank.
			for (int RowNumber = 0; DataSourcetableZestawy_zdarzen.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableZestawy_zdarzen.ReadRow(RowNumber);
				tableZestawy_zdarzen.ReadRok(Row);
				tableZestawy_zdarzen.ReadMies(Row);
				tableZestawy_zdarzen.ReadKontoMPK(Row);
				tableZestawy_zdarzen.ReadZestaw(Row);
				tableZestawy_zdarzen.ReadGrZdarz(Row);
				tableZestawy_zdarzen.ReadZdarz(Row);
				tableZestawy_zdarzen.ReadKlucz(Row);
				// The array follows the field order of the record layout. Rok, Mies, GrZdarz and
				// Zdarz are read through their sub-records: Rok and Mies as their string forms,
				// the symbols of GrZdarz and Zdarz through Language.Str with their formats. Zestaw
				// is taken as its string form and the remaining text columns go through
				// Language.Str.
				IOExport_Zestawy_zdarzen.Append(typeof(Report_Export_Zestawy_zdarzen_Export_Zestawy_zdarzen), new object[]
					{
						tableZestawy_zdarzen.Rok.Rok_String,
						tableZestawy_zdarzen.Mies.Miesiac_String,
						Language.Str(tableZestawy_zdarzen.KontoMPK, tableZestawy_zdarzen.FormatKontoMPK),
						tableZestawy_zdarzen.Zestaw_String,
						Language.Str(tableZestawy_zdarzen.GrZdarz.Symb_GRZ, tableZestawy_zdarzen.GrZdarz.FormatSymb_GRZ),
						Language.Str(tableZestawy_zdarzen.Zdarz.SYMB_Zdarzenia, tableZestawy_zdarzen.Zdarz.FormatSYMB_Zdarzenia),
						Language.Str(tableZestawy_zdarzen.Klucz, tableZestawy_zdarzen.FormatKlucz)
					});
				// The counter starts at 1: RowNumber 4 shows Rekord: 5.
				ShowRecord(RowNumber + 1);
			}
			// Generate is called once, after the last Append, and the reference is cleared so the
			// finished output gets no more records.
			IOExport_Zestawy_zdarzen.Generate();
			IOExport_Zestawy_zdarzen = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Gives the window a chance to show the new counter during the long loop.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// Marks the control inactive, then closes the form only if it is still visible.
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
