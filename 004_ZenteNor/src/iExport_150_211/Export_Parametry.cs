/*
 * Exports every Parametry row (table Tableparamdod) to a text file while a modal window shows
 * progress. Run gives a new ExecutionControl the InitializeForm and Terminate methods, then shows
 * the dialog. InitializeForm sets the table's order, gets its DataEngine and reads rows one index
 * at a time. Each row's nine fields are read into the table object and appended as one record.
 * After that the file is generated and the window is closed.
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
	/// Export task of iExport_150_211: writes every row of Tableparamdod (Parametry), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_Parametry_Export_Parametry;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_Parametry : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// This one table object holds the current row: the Read calls overwrite its fields, and
		/// Append reads them back for each record.
		/// </summary>
		public Tableparamdod tableparamdod = new Tableparamdod();
		public DataEngine DataSourcetableparamdod;
		public TextOutputEngine IOExport_Parametry;
		private Label LabelRekord;

		public Export_Parametry(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - Parametry";
		}

		public static Export_Parametry Provide(iExport_150_211 parentControl)
		{
			return new Export_Parametry(parentControl);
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
			IOExport_Parametry = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableparamdod.CreateTable();
			tableparamdod.SetWhereFilter("");
			tableparamdod.SetOrder(tableparamdod.GetKey(1, true));
			DataSourcetableparamdod = tableparamdod.GetSource();
			DataSourcetableparamdod.InitSource();
			// Indexing starts at 0 and stops at the first missing row, so an empty table still
			// produces a Generate call with nothing appended.
			for (int RowNumber = 0; DataSourcetableparamdod.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableparamdod.ReadRow(RowNumber);
				tableparamdod.ReadProgram(Row);
				tableparamdod.ReadRokS(Row);
				tableparamdod.ReadParametr(Row);
				tableparamdod.ReadTyp(Row);
				tableparamdod.ReadLogiczny(Row);
				tableparamdod.ReadNumeryczny(Row);
				tableparamdod.ReadAlfa(Row);
				tableparamdod.ReadOpis(Row);
				tableparamdod.ReadPICTUREa(Row);
				// Nine values. Logiczny goes through Tak_Nie_P_String and Numeryczny through
				// S_Kwota_String, while Alfa, Opis and PICTUREa each pass S_Opis with its own
				// FormatS_Opis.
				IOExport_Parametry.Append(typeof(Report_Export_Parametry_Export_Parametry), new object[]
					{
						Language.Str(tableparamdod.Program, tableparamdod.FormatProgram),
						tableparamdod.RokS.Rok_String,
						Language.Str(tableparamdod.Parametr, tableparamdod.FormatParametr),
						Language.Str(tableparamdod.Typ, tableparamdod.FormatTyp),
						tableparamdod.Logiczny.Tak_Nie_P_String,
						tableparamdod.Numeryczny.S_Kwota_String,
						Language.Str(tableparamdod.Alfa.S_Opis, tableparamdod.Alfa.FormatS_Opis),
						Language.Str(tableparamdod.Opis.S_Opis, tableparamdod.Opis.FormatS_Opis),
						Language.Str(tableparamdod.PICTUREa.S_Opis, tableparamdod.PICTUREa.FormatS_Opis)
					});
				// Shows the row just written, counted from 1: row index 4 shows as "Rekord: 5".
				ShowRecord(RowNumber + 1);
			}
			IOExport_Parametry.Generate();
			IOExport_Parametry = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// This runs once per exported row, so the label and the ApplicationEvents call happen
			// as many times as there are rows.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// Clearing IsActive comes before CloseForm, and the form closes only if it is still
			// visible.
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
