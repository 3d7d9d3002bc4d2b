/*
 * Run creates an ExecutionControl, sets InitializeForm and Terminate as its init and terminate
 * methods, and shows the form through it. InitializeForm opens the text engine on the trimmed path
 * and walks the ordered source by index. For each row, five Read calls fill the table object, and
 * one Append writes those five values. The method finishes by generating the file, releasing the
 * engine, taking the control off FormStack and calling Terminate.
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
	/// Export task of iExport_80_136: writes every row of TableROB_Zmiana_Klucza, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROB_Zmiana_Klucza_Export_ROB_Zmiana_Klucza; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROB_Zmiana_Klucza : Form
	{
		/// <summary>
		/// Created in Run; all other methods that touch it assume Run has already happened.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		public TableROB_Zmiana_Klucza tableROB_Zmiana_Klucza = new TableROB_Zmiana_Klucza();
		public DataEngine DataSourcetableROB_Zmiana_Klucza;
		/// <summary>
		/// Holds the engine only between its creation and the Generate call.
		/// </summary>
		public TextOutputEngine IOExport_ROB_Zmiana_Klucza;
		private Label LabelRekord;

		public Export_ROB_Zmiana_Klucza(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ROB_Zmiana_Klucza";
		}

		public static Export_ROB_Zmiana_Klucza Provide(iExport_80_136 parentControl)
		{
			return new Export_ROB_Zmiana_Klucza(parentControl);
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
			// Registration with FormStack lasts until the Remove just before Terminate below.
			FormStack.Stack.Add(executionControl);
			IOExport_ROB_Zmiana_Klucza = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROB_Zmiana_Klucza.CreateTable();
			tableROB_Zmiana_Klucza.SetWhereFilter("");
			tableROB_Zmiana_Klucza.SetOrder(tableROB_Zmiana_Klucza.GetKey(1, true));
			DataSourcetableROB_Zmiana_Klucza = tableROB_Zmiana_Klucza.GetSource();
			DataSourcetableROB_Zmiana_Klucza.InitSource();
			// Reads index by index from 0 and stops at the first index HasRow rejects, so an empty
			// table goes straight to Generate.
			for (int RowNumber = 0; DataSourcetableROB_Zmiana_Klucza.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableROB_Zmiana_Klucza.ReadRow(RowNumber);
				// Read calls fill the fields for the current row; they must run before the Append.
				tableROB_Zmiana_Klucza.ReadRok(Row);
				tableROB_Zmiana_Klucza.ReadMc(Row);
				tableROB_Zmiana_Klucza.ReadKRST(Row);
				tableROB_Zmiana_Klucza.ReadNrInw(Row);
				tableROB_Zmiana_Klucza.ReadNrKol(Row);
				// Five values in the layout's column order; NrKol is taken through its
				// NrCzSkl_String property.
				IOExport_ROB_Zmiana_Klucza.Append(typeof(Report_Export_ROB_Zmiana_Klucza_Export_ROB_Zmiana_Klucza), new object[]
					{
						tableROB_Zmiana_Klucza.Rok.Rok_String,
						tableROB_Zmiana_Klucza.Mc.Miesiac_String,
						tableROB_Zmiana_Klucza.KRST.KRST_String,
						Language.Str(tableROB_Zmiana_Klucza.NrInw.S_Indeks, tableROB_Zmiana_Klucza.NrInw.FormatS_Indeks),
						tableROB_Zmiana_Klucza.NrKol.NrCzSkl_String
					});
				// The label is one-based, so the first row shows "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_ROB_Zmiana_Klucza.Generate();
			IOExport_ROB_Zmiana_Klucza = null;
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
			// Sets IsActive to false first and then closes the window; it also serves as the
			// control's TerminateMethod.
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
