/*
 * Exports the ROB_Auto_Dek table to a text file from a modal dialog driven by an ExecutionControl.
 * Run passes InitializeForm to the control. InitializeForm reads Kod, Nazwa, Stawka_VAT and
 * Czy_komentarz_ from each row, appends them as one record and shows the count. After the last row
 * it generates the file and closes.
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

namespace ZenteNor.iExport_1_79
{
	/// <summary>
	/// Export task of iExport_1_79: writes every row of TableROB_Auto_Dek, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROB_Auto_Dek_Export_ROB_Auto_Dek; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROB_Auto_Dek : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_1_79 parent;
		/// <summary>
		/// One table object serves the whole run; each row's four Read calls refill it before that
		/// row's Append.
		/// </summary>
		public TableROB_Auto_Dek tableROB_Auto_Dek = new TableROB_Auto_Dek();
		public DataEngine DataSourcetableROB_Auto_Dek;
		public TextOutputEngine IOExport_ROB_Auto_Dek;
		private Label LabelRekord;

		public Export_ROB_Auto_Dek(iExport_1_79 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ROB_Auto_Dek";
		}

		/// <summary>
		/// Builds a new task on each call; the export does not start until Run.
		/// </summary>
		public static Export_ROB_Auto_Dek Provide(iExport_1_79 parentControl)
		{
			return new Export_ROB_Auto_Dek(parentControl);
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
			// The path is read once here from the parent and passed through Strings.STrim before
			// the output engine gets it.
			IOExport_ROB_Auto_Dek = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROB_Auto_Dek.CreateTable();
			tableROB_Auto_Dek.SetWhereFilter("");
			tableROB_Auto_Dek.SetOrder(tableROB_Auto_Dek.GetKey(1, true));
			DataSourcetableROB_Auto_Dek = tableROB_Auto_Dek.GetSource();
			DataSourcetableROB_Auto_Dek.InitSource();
			for (int RowNumber = 0; DataSourcetableROB_Auto_Dek.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableROB_Auto_Dek.ReadRow(RowNumber);
				tableROB_Auto_Dek.ReadKod(Row);
				tableROB_Auto_Dek.ReadNazwa(Row);
				tableROB_Auto_Dek.ReadStawka_VAT(Row);
				tableROB_Auto_Dek.ReadCzy_komentarz_(Row);
				// Only Nazwa is formatted here, with FormatNazwa; Kod, Stawka_VAT and
				// Czy_komentarz_ use the table's _String properties. The order follows
				// Report_Export_ROB_Auto_Dek_Export_ROB_Auto_Dek.
				IOExport_ROB_Auto_Dek.Append(typeof(Report_Export_ROB_Auto_Dek_Export_ROB_Auto_Dek), new object[]
					{
						tableROB_Auto_Dek.Kod_String,
						Language.Str(tableROB_Auto_Dek.Nazwa, tableROB_Auto_Dek.FormatNazwa),
						tableROB_Auto_Dek.Stawka_VAT_String,
						tableROB_Auto_Dek.Czy_komentarz__String
					});
				ShowRecord(RowNumber + 1);
			}
			IOExport_ROB_Auto_Dek.Generate();
			// Cleared after Generate; nothing in this class reads it afterwards.
			IOExport_ROB_Auto_Dek = null;
			FormStack.Stack.Remove(executionControl);
			// The export ends by itself here, and Terminate is also the control's TerminateMethod.
			Terminate();
		}

		private void ShowRecord(int number)
		{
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
			if (Visible)
				Close();
		}
	}
}
