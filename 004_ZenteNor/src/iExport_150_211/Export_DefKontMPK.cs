/*
 * Writes the whole DefKontMPK table to a text file while a small modal window counts the records.
 * Run only sets up the ExecutionControl hooks; the export happens in InitializeForm, which must
 * set up the output, the order and the data source before the loop, and must call Generate after
 * it. Each row is first read into tableDefKontMPK, and Append then takes its values from there. At
 * the end the window removes itself from FormStack and closes through Terminate.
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
	/// Export task of iExport_150_211: writes every row of TableDefKontMPK (DefKontMPK), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_DefKontMPK_Export_DefKontMPK;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_DefKontMPK : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Its fields are overwritten by each row's Read calls and are read right after by Append.
		/// </summary>
		public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();
		public DataEngine DataSourcetableDefKontMPK;
		public TextOutputEngine IOExport_DefKontMPK;
		private Label LabelRekord;

		public Export_DefKontMPK(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - DefKontMPK";
		}

		public static Export_DefKontMPK Provide(iExport_150_211 parentControl)
		{
			return new Export_DefKontMPK(parentControl);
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
			// The path comes from the parent at the moment the export starts, so P_Sciezka must be
			// set before Run.
			IOExport_DefKontMPK = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableDefKontMPK.CreateTable();
			tableDefKontMPK.SetWhereFilter("");
			tableDefKontMPK.SetOrder(tableDefKontMPK.GetKey(1, true));
			DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
			DataSourcetableDefKontMPK.InitSource();
			// The loop ends at the first index with no row; with zero rows, only Generate and the
			// closing steps run.
			for (int RowNumber = 0; DataSourcetableDefKontMPK.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableDefKontMPK.ReadRow(RowNumber);
				tableDefKontMPK.ReadRok(Row);
				tableDefKontMPK.ReadMies(Row);
				tableDefKontMPK.ReadKRST(Row);
				tableDefKontMPK.ReadNrInw(Row);
				tableDefKontMPK.ReadNrKol(Row);
				tableDefKontMPK.ReadMPKSKUP(Row);
				tableDefKontMPK.ReadMPKNSKUP(Row);
				tableDefKontMPK.ReadUdzialProcent(Row);
				tableDefKontMPK.ReadRokS(Row);
				tableDefKontMPK.ReadGrNum(Row);
				tableDefKontMPK.ReadNrDok(Row);
				// Eleven values go in this order. UdzialProcent is a flat member using its own
				// _String, while the neighbouring columns come from nested members.
				IOExport_DefKontMPK.Append(typeof(Report_Export_DefKontMPK_Export_DefKontMPK), new object[]
					{
						tableDefKontMPK.Rok.Rok_String,
						tableDefKontMPK.Mies.Miesiac_String,
						tableDefKontMPK.KRST.KRST_String,
						Language.Str(tableDefKontMPK.NrInw.S_Indeks, tableDefKontMPK.NrInw.FormatS_Indeks),
						tableDefKontMPK.NrKol.Numer_String,
						Language.Str(tableDefKontMPK.MPKSKUP, tableDefKontMPK.FormatMPKSKUP),
						Language.Str(tableDefKontMPK.MPKNSKUP, tableDefKontMPK.FormatMPKNSKUP),
						tableDefKontMPK.UdzialProcent_String,
						tableDefKontMPK.RokS.Rok_String,
						Language.Str(tableDefKontMPK.GrNum, tableDefKontMPK.FormatGrNum),
						tableDefKontMPK.NrDok.NR_dokumentu_String
					});
				// The label counts from 1, so row index 9 shows "Rekord: 10".
				ShowRecord(RowNumber + 1);
			}
			IOExport_DefKontMPK.Generate();
			// The engine is released once the file is generated, so it stays non-null only during
			// an export.
			IOExport_DefKontMPK = null;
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
			// Clearing IsActive comes before the form is closed.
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
