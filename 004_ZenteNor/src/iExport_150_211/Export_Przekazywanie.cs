/*
 * Exports every Przekazywanie row to a text file, while a modal window shows progress. Run builds
 * an ExecutionControl, gives it InitializeForm and Terminate, and shows the dialog. InitializeForm
 * opens the output at the parent's P_Sciezka, orders the table by its first key and gets its
 * source. It then reads eighteen fields from each row and appends them as one record. Once all
 * rows are written it generates the file, removes the control from FormStack and terminates.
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
	/// Export task of iExport_150_211: writes every row of TablePrzekazywanie (Przekazywanie), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_Przekazywanie_Export_Przekazywanie;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_Przekazywanie : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Serves as the buffer between the DataRowView and the report: the Read calls fill it and
		/// the Append array reads it.
		/// </summary>
		public TablePrzekazywanie tablePrzekazywanie = new TablePrzekazywanie();
		public DataEngine DataSourcetablePrzekazywanie;
		public TextOutputEngine IOExport_Przekazywanie;
		private Label LabelRekord;

		public Export_Przekazywanie(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - Przekazywanie";
		}

		public static Export_Przekazywanie Provide(iExport_150_211 parentControl)
		{
			return new Export_Przekazywanie(parentControl);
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
			IOExport_Przekazywanie = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tablePrzekazywanie.CreateTable();
			tablePrzekazywanie.SetWhereFilter("");
			tablePrzekazywanie.SetOrder(tablePrzekazywanie.GetKey(1, true));
			DataSourcetablePrzekazywanie = tablePrzekazywanie.GetSource();
			DataSourcetablePrzekazywanie.InitSource();
			// HasRow both ends the loop and guards each ReadRow, so the loop never reads past the
			// last index.
			for (int RowNumber = 0; DataSourcetablePrzekazywanie.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetablePrzekazywanie.ReadRow(RowNumber);
				// There are eighteen Read calls, one for each value in the array below. A new
				// field needs both its Read call here and its entry in the array.
				tablePrzekazywanie.ReadRokS(Row);
				tablePrzekazywanie.ReadGrNum(Row);
				tablePrzekazywanie.ReadNrDok(Row);
				tablePrzekazywanie.ReadWskPrzychCa(Row);
				tablePrzekazywanie.ReadWskPrzychCz(Row);
				tablePrzekazywanie.ReadWskRozchCa(Row);
				tablePrzekazywanie.ReadWskRozchCz(Row);
				tablePrzekazywanie.ReadWskZmianyOdpisu(Row);
				tablePrzekazywanie.ReadSyDok(Row);
				tablePrzekazywanie.ReadSyZak(Row);
				tablePrzekazywanie.ReadSyStan(Row);
				tablePrzekazywanie.ReadKRST(Row);
				tablePrzekazywanie.ReadNrInw(Row);
				tablePrzekazywanie.ReadRok(Row);
				tablePrzekazywanie.ReadMc(Row);
				tablePrzekazywanie.ReadKomentarz(Row);
				tablePrzekazywanie.ReadKontrolaOk(Row);
				tablePrzekazywanie.ReadPrzeTran(Row);
				// Eighteen values. The five indicators, KontrolaOk and PrzeTran use the table's
				// own _String properties, while GrNum, SyDok, NrInw and Komentarz pass through
				// Language.Str with their formats.
				IOExport_Przekazywanie.Append(typeof(Report_Export_Przekazywanie_Export_Przekazywanie), new object[]
					{
						tablePrzekazywanie.RokS.Rok_String,
						Language.Str(tablePrzekazywanie.GrNum, tablePrzekazywanie.FormatGrNum),
						tablePrzekazywanie.NrDok.NR_dokumentu_String,
						tablePrzekazywanie.WskPrzychCa_String,
						tablePrzekazywanie.WskPrzychCz_String,
						tablePrzekazywanie.WskRozchCa_String,
						tablePrzekazywanie.WskRozchCz_String,
						tablePrzekazywanie.WskZmianyOdpisu_String,
						Language.Str(tablePrzekazywanie.SyDok.SY_dokumentu_Z, tablePrzekazywanie.SyDok.FormatSY_dokumentu_Z),
						tablePrzekazywanie.SyZak.SY_zakladu_Z_String,
						tablePrzekazywanie.SyStan.Konto_anal__String,
						tablePrzekazywanie.KRST.KRST_String,
						Language.Str(tablePrzekazywanie.NrInw.S_Indeks, tablePrzekazywanie.NrInw.FormatS_Indeks),
						tablePrzekazywanie.Rok.Rok_String,
						tablePrzekazywanie.Mc.Miesiac_String,
						Language.Str(tablePrzekazywanie.Komentarz.Komentarz, tablePrzekazywanie.Komentarz.FormatKomentarz),
						tablePrzekazywanie.KontrolaOk_String,
						tablePrzekazywanie.PrzeTran_String
					});
				// Progress counts from 1, so the row at index 0 shows as "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_Przekazywanie.Generate();
			IOExport_Przekazywanie = null;
			// Removed from FormStack only after the file is generated, mirroring the Add at the
			// start of the method.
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
			// Both the control's TerminateMethod and the final step of InitializeForm; IsActive is
			// cleared first.
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// Close is called only while Visible is true, so a call after the window is hidden
			// does nothing.
			if (Visible)
				Close();
		}
	}
}
