/*
 * Exports every Pola row to a text file, with a modal progress window. Run sets up an
 * ExecutionControl whose FormInitMethod is InitializeForm, and shows the dialog. InitializeForm
 * adds the control to FormStack, opens the output engine, orders the table and gets its source. It
 * then reads seventeen fields per row and appends them as one record. Generate writes the file
 * after the loop, and Terminate closes the window.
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
	/// Export task of iExport_150_211: writes every row of TablePola (Pola), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_Pola_Export_Pola;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_Pola : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TablePola tablePola = new TablePola();
		public DataEngine DataSourcetablePola;
		public TextOutputEngine IOExport_Pola;
		private Label LabelRekord;

		public Export_Pola(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - Pola";
		}

		public static Export_Pola Provide(iExport_150_211 parentControl)
		{
			return new Export_Pola(parentControl);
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
			// FormStack holds the control for the whole export; it is removed only after Generate,
			// just before Terminate.
			FormStack.Stack.Add(executionControl);
			IOExport_Pola = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tablePola.CreateTable();
			tablePola.SetWhereFilter("");
			tablePola.SetOrder(tablePola.GetKey(1, true));
			DataSourcetablePola = tablePola.GetSource();
			DataSourcetablePola.InitSource();
			for (int RowNumber = 0; DataSourcetablePola.HasRow(RowNumber); RowNumber++)
			{
				// The table object is refilled from each DataRowView in turn, and every field the
				// record needs is read before Append uses it.
				DataRowView Row = DataSourcetablePola.ReadRow(RowNumber);
				tablePola.ReadNrBazy(Row);
				tablePola.ReadNrPola(Row);
				tablePola.ReadDESCa(Row);
				tablePola.ReadPICa(Row);
				tablePola.ReadATTRa(Row);
				tablePola.ReadSIZa(Row);
				tablePola.ReadWHLEa(Row);
				tablePola.ReadDECIa(Row);
				tablePola.ReadRNGa(Row);
				tablePola.ReadROZMIAR(Row);
				tablePola.ReadMAXRozmiar(Row);
				tablePola.ReadLiteraWtaskubrows(Row);
				tablePola.ReadLiterawtaskuexpor(Row);
				tablePola.ReadX(Row);
				tablePola.ReadY(Row);
				tablePola.ReadDX(Row);
				tablePola.ReadDY(Row);
				// Seventeen values. Eleven numeric fields come through Nr_kolejny_String, ATTRa
				// and RNGa use the table's own Format members, and the four Tresc fields use their
				// FormatTresc.
				IOExport_Pola.Append(typeof(Report_Export_Pola_Export_Pola), new object[]
					{
						tablePola.NrBazy.Nr_kolejny_String,
						tablePola.NrPola.Nr_kolejny_String,
						Language.Str(tablePola.DESCa.Tresc, tablePola.DESCa.FormatTresc),
						Language.Str(tablePola.PICa.Tresc, tablePola.PICa.FormatTresc),
						Language.Str(tablePola.ATTRa, tablePola.FormatATTRa),
						tablePola.SIZa.Nr_kolejny_String,
						tablePola.WHLEa.Nr_kolejny_String,
						tablePola.DECIa.Nr_kolejny_String,
						Language.Str(tablePola.RNGa, tablePola.FormatRNGa),
						tablePola.ROZMIAR.Nr_kolejny_String,
						tablePola.MAXRozmiar.Nr_kolejny_String,
						Language.Str(tablePola.LiteraWtaskubrows.Tresc, tablePola.LiteraWtaskubrows.FormatTresc),
						Language.Str(tablePola.Literawtaskuexpor.Tresc, tablePola.Literawtaskuexpor.FormatTresc),
						tablePola.X.Nr_kolejny_String,
						tablePola.Y.Nr_kolejny_String,
						tablePola.DX.Nr_kolejny_String,
						tablePola.DY.Nr_kolejny_String
					});
				// RowNumber is zero-based, so adding 1 gives the count of rows written so far.
				ShowRecord(RowNumber + 1);
			}
			// Output is produced only here, once, after every row has been appended.
			IOExport_Pola.Generate();
			IOExport_Pola = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			// The text is rebuilt from the number each time, so the label always shows the latest
			// count.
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
			// Close is skipped when the form is not visible, so a repeated call does not close it
			// again.
			if (Visible)
				Close();
		}
	}
}
