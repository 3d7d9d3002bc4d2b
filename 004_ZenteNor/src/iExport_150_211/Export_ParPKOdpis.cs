/*
 * Exports every ParPKOdpis row to a text file from inside a small modal progress window. Run wires
 * InitializeForm and Terminate into a fresh ExecutionControl and shows the dialog. InitializeForm
 * then prepares the table's order and source and walks the rows by index. For each row it fills
 * eleven fields, appends a record to the output engine and shows the count. After the last row it
 * generates the file, leaves FormStack and terminates.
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
	/// Export task of iExport_150_211: writes every row of TableParPKOdpis (ParPKOdpis), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_ParPKOdpis_Export_ParPKOdpis;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_ParPKOdpis : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableParPKOdpis tableParPKOdpis = new TableParPKOdpis();
		public DataEngine DataSourcetableParPKOdpis;
		public TextOutputEngine IOExport_ParPKOdpis;
		private Label LabelRekord;

		/// <summary>
		/// The constructor only builds the label and sizes the window; no table or file is touched
		/// until Run.
		/// </summary>
		public Export_ParPKOdpis(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ParPKOdpis";
		}

		public static Export_ParPKOdpis Provide(iExport_150_211 parentControl)
		{
			return new Export_ParPKOdpis(parentControl);
		}

		/// <summary>
		/// Run does no exporting itself. The work starts from the execution control, which receives
		/// InitializeForm as FormInitMethod before ShowDialog is called.
		/// </summary>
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
			IOExport_ParPKOdpis = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableParPKOdpis.CreateTable();
			tableParPKOdpis.SetWhereFilter("");
			tableParPKOdpis.SetOrder(tableParPKOdpis.GetKey(1, true));
			DataSourcetableParPKOdpis = tableParPKOdpis.GetSource();
			DataSourcetableParPKOdpis.InitSource();
			// The loop ends at the first index for which HasRow is false, so the row count is
			// never computed ahead of time.
			for (int RowNumber = 0; DataSourcetableParPKOdpis.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableParPKOdpis.ReadRow(RowNumber);
				tableParPKOdpis.ReadRok(Row);
				tableParPKOdpis.ReadMies(Row);
				tableParPKOdpis.ReadPrzedmiot(Row);
				tableParPKOdpis.ReadStrKonta(Row);
				tableParPKOdpis.ReadPodmiot(Row);
				tableParPKOdpis.ReadSlownik(Row);
				tableParPKOdpis.ReadNrInw(Row);
				tableParPKOdpis.ReadOpis_1(Row);
				tableParPKOdpis.ReadOpis_2(Row);
				tableParPKOdpis.ReadDodKlucz(Row);
				// Rok_S is read separately from Rok, and both are written out through their own
				// Rok_String.
				tableParPKOdpis.ReadRok_S(Row);
				// Eleven values. Month and year use ready-made string properties, while the other
				// nine pair a raw value with its matching Format member through Language.Str.
				IOExport_ParPKOdpis.Append(typeof(Report_Export_ParPKOdpis_Export_ParPKOdpis), new object[]
					{
						tableParPKOdpis.Rok.Rok_String,
						tableParPKOdpis.Mies.Miesiac_String,
						Language.Str(tableParPKOdpis.Przedmiot, tableParPKOdpis.FormatPrzedmiot),
						Language.Str(tableParPKOdpis.StrKonta.Strona_Ksiegowa, tableParPKOdpis.StrKonta.FormatStrona_Ksiegowa),
						Language.Str(tableParPKOdpis.Podmiot, tableParPKOdpis.FormatPodmiot),
						Language.Str(tableParPKOdpis.Slownik, tableParPKOdpis.FormatSlownik),
						Language.Str(tableParPKOdpis.NrInw.S_Indeks, tableParPKOdpis.NrInw.FormatS_Indeks),
						Language.Str(tableParPKOdpis.Opis_1.S_Opis, tableParPKOdpis.Opis_1.FormatS_Opis),
						Language.Str(tableParPKOdpis.Opis_2.S_Opis, tableParPKOdpis.Opis_2.FormatS_Opis),
						Language.Str(tableParPKOdpis.DodKlucz.NZ_Skrocona, tableParPKOdpis.DodKlucz.FormatNZ_Skrocona),
						tableParPKOdpis.Rok_S.Rok_String
					});
				ShowRecord(RowNumber + 1);
			}
			IOExport_ParPKOdpis.Generate();
			// The engine reference is dropped once the file is generated, so it is null both
			// before and after a run.
			IOExport_ParPKOdpis = null;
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
			// Terminate is both the control's TerminateMethod and the last step of InitializeForm.
			// IsActive is cleared before the window is closed.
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
