/*
 * Run registers InitializeForm and Terminate with a new ExecutionControl and shows the form
 * through it. InitializeForm creates the text engine, orders and opens the table source, and for
 * each row calls thirteen Read methods before appending thirteen values and updating the label.
 * After the loop it generates the file, nulls the engine, removes the control from FormStack and
 * calls Terminate, which deactivates the control and closes the window. All row data passes
 * through the single table object.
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
	/// Export task of iExport_80_136: writes every row of TableROB_WydrukInw, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROB_WydrukInw_Export_ROB_WydrukInw; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROB_WydrukInw : Form
	{
		/// <summary>
		/// Assigned anew on each Run and used by ShowRecord and Terminate afterwards.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// Its fields always reflect the last row read; nothing from earlier rows is kept.
		/// </summary>
		public TableROB_WydrukInw tableROB_WydrukInw = new TableROB_WydrukInw();
		public DataEngine DataSourcetableROB_WydrukInw;
		public TextOutputEngine IOExport_ROB_WydrukInw;
		private Label LabelRekord;

		public Export_ROB_WydrukInw(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ROB_WydrukInw";
		}

		public static Export_ROB_WydrukInw Provide(iExport_80_136 parentControl)
		{
			return new Export_ROB_WydrukInw(parentControl);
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
			// The engine receives the parent's P_Sciezka after Strings.STrim.
			IOExport_ROB_WydrukInw = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROB_WydrukInw.CreateTable();
			tableROB_WydrukInw.SetWhereFilter("");
			tableROB_WydrukInw.SetOrder(tableROB_WydrukInw.GetKey(1, true));
			DataSourcetableROB_WydrukInw = tableROB_WydrukInw.GetSource();
			DataSourcetableROB_WydrukInw.InitSource();
			// Continues while HasRow reports a row at the index; with an empty source the body
			// never runs.
			for (int RowNumber = 0; DataSourcetableROB_WydrukInw.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableROB_WydrukInw.ReadRow(RowNumber);
				// The thirteen Read calls must all precede the Append, which takes its values from
				// the fields they fill.
				tableROB_WydrukInw.ReadSyPoSpis(Row);
				tableROB_WydrukInw.ReadNrDalrafen(Row);
				tableROB_WydrukInw.ReadLpDalrafen(Row);
				tableROB_WydrukInw.ReadKRST(Row);
				tableROB_WydrukInw.ReadNrInw(Row);
				tableROB_WydrukInw.ReadNazwa(Row);
				tableROB_WydrukInw.ReadNiedoborNadwyzka(Row);
				tableROB_WydrukInw.ReadWarKs(Row);
				tableROB_WydrukInw.ReadUmNarast(Row);
				tableROB_WydrukInw.ReadSyZak(Row);
				tableROB_WydrukInw.ReadSyStan(Row);
				tableROB_WydrukInw.ReadRodzWNP(Row);
				tableROB_WydrukInw.ReadWskWNP(Row);
				// Positional values in layout order. NrDalrafen_String and LpDalrafen_String are
				// read straight off the table, while the other plain columns come from nested
				// _String properties and the rest through Language.Str with their Format fields.
				IOExport_ROB_WydrukInw.Append(typeof(Report_Export_ROB_WydrukInw_Export_ROB_WydrukInw), new object[]
					{
						Language.Str(tableROB_WydrukInw.SyPoSpis.SySlownik, tableROB_WydrukInw.SyPoSpis.FormatSySlownik),
						tableROB_WydrukInw.NrDalrafen_String,
						tableROB_WydrukInw.LpDalrafen_String,
						tableROB_WydrukInw.KRST.KRST_String,
						Language.Str(tableROB_WydrukInw.NrInw.S_Indeks, tableROB_WydrukInw.NrInw.FormatS_Indeks),
						Language.Str(tableROB_WydrukInw.Nazwa.NZ_asortymentu, tableROB_WydrukInw.Nazwa.FormatNZ_asortymentu),
						Language.Str(tableROB_WydrukInw.NiedoborNadwyzka, tableROB_WydrukInw.FormatNiedoborNadwyzka),
						tableROB_WydrukInw.WarKs.S_Kwota_String,
						tableROB_WydrukInw.UmNarast.S_Kwota_String,
						tableROB_WydrukInw.SyZak.SY_zakladu_Z_String,
						tableROB_WydrukInw.SyStan.Konto_anal__String,
						Language.Str(tableROB_WydrukInw.RodzWNP.SySlownik, tableROB_WydrukInw.RodzWNP.FormatSySlownik),
						tableROB_WydrukInw.WskWNP.Tak_Nie_P_String
					});
				// One-based count: RowNumber 0 shows "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_ROB_WydrukInw.Generate();
			// Releases the engine only after Generate, so the field is set only while the export
			// runs.
			IOExport_ROB_WydrukInw = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Lets the control handle its events between rows, because the loop does not otherwise
			// return to it.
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
