/*
 * Exports one table through a modal progress window. Run makes InitializeForm the window's init
 * hook, and that hook does the whole job in order: it opens the text output on the trimmed
 * P_Sciezka path, loads all rows in first-key order, and for each row reads the columns into
 * tableDefDodZdarzMPK and appends one record. Most values sit in nested members of the table
 * object, so records are built from paths such as Rok.Rok_String. After the loop the file is
 * generated and the window closes.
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
	/// Export task of iExport_150_211: writes every row of TableDefDodZdarzMPK (DefDodZdarzMPK), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_DefDodZdarzMPK_Export_DefDodZdarzMPK;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_DefDodZdarzMPK : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Buffer shared by the Read calls and Append; it holds the row that was read last.
		/// </summary>
		public TableDefDodZdarzMPK tableDefDodZdarzMPK = new TableDefDodZdarzMPK();
		public DataEngine DataSourcetableDefDodZdarzMPK;
		public TextOutputEngine IOExport_DefDodZdarzMPK;
		private Label LabelRekord;

		public Export_DefDodZdarzMPK(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - DefDodZdarzMPK";
		}

		public static Export_DefDodZdarzMPK Provide(iExport_150_211 parentControl)
		{
			return new Export_DefDodZdarzMPK(parentControl);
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
			// This registration is paired with the Remove after Generate.
			FormStack.Stack.Add(executionControl);
			IOExport_DefDodZdarzMPK = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableDefDodZdarzMPK.CreateTable();
			tableDefDodZdarzMPK.SetWhereFilter("");
			// The order is set before GetSource, so the source it returns already follows the
			// first key.
			tableDefDodZdarzMPK.SetOrder(tableDefDodZdarzMPK.GetKey(1, true));
			DataSourcetableDefDodZdarzMPK = tableDefDodZdarzMPK.GetSource();
			DataSourcetableDefDodZdarzMPK.InitSource();
			for (int RowNumber = 0; DataSourcetableDefDodZdarzMPK.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableDefDodZdarzMPK.ReadRow(RowNumber);
				// All twelve Read calls must run before Append, because Append reads the fields
				// they fill.
				tableDefDodZdarzMPK.ReadRok(Row);
				tableDefDodZdarzMPK.ReadMies(Row);
				tableDefDodZdarzMPK.ReadKRST(Row);
				tableDefDodZdarzMPK.ReadNrInw(Row);
				tableDefDodZdarzMPK.ReadNrKol(Row);
				tableDefDodZdarzMPK.ReadSKUPNKUP(Row);
				tableDefDodZdarzMPK.ReadKontoMPK(Row);
				tableDefDodZdarzMPK.ReadGRZd(Row);
				tableDefDodZdarzMPK.ReadZd(Row);
				tableDefDodZdarzMPK.ReadRokS(Row);
				tableDefDodZdarzMPK.ReadGrNum(Row);
				tableDefDodZdarzMPK.ReadNrDok(Row);
				// Rok and RokS both render through Rok_String, so only their position in this
				// array decides where each one lands in the record.
				IOExport_DefDodZdarzMPK.Append(typeof(Report_Export_DefDodZdarzMPK_Export_DefDodZdarzMPK), new object[]
					{
						tableDefDodZdarzMPK.Rok.Rok_String,
						tableDefDodZdarzMPK.Mies.Miesiac_String,
						tableDefDodZdarzMPK.KRST.KRST_String,
						Language.Str(tableDefDodZdarzMPK.NrInw.S_Indeks, tableDefDodZdarzMPK.NrInw.FormatS_Indeks),
						tableDefDodZdarzMPK.NrKol.Numer_String,
						Language.Str(tableDefDodZdarzMPK.SKUPNKUP, tableDefDodZdarzMPK.FormatSKUPNKUP),
						Language.Str(tableDefDodZdarzMPK.KontoMPK, tableDefDodZdarzMPK.FormatKontoMPK),
						Language.Str(tableDefDodZdarzMPK.GRZd.Symb_GRZ, tableDefDodZdarzMPK.GRZd.FormatSymb_GRZ),
						Language.Str(tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia, tableDefDodZdarzMPK.Zd.FormatSYMB_Zdarzenia),
						tableDefDodZdarzMPK.RokS.Rok_String,
						Language.Str(tableDefDodZdarzMPK.GrNum, tableDefDodZdarzMPK.FormatGrNum),
						tableDefDodZdarzMPK.NrDok.NR_dokumentu_String
					});
				// This passes a 1-based count to the label.
				ShowRecord(RowNumber + 1);
			}
			IOExport_DefDodZdarzMPK.Generate();
			IOExport_DefDodZdarzMPK = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			// The label shows the running count, for example "Rekord: 3" after the third row.
			// ApplicationEvents follows so that the change can reach the screen while the loop
			// goes on.
			LabelRekord.Text = "Rekord: " + number;
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			executionControl.IsActive = false;
			CloseForm();
		}

		/// <summary>
		/// Close is called only while the form is visible, so calling this on a hidden form does
		/// nothing.
		/// </summary>
		public virtual void CloseForm()
		{
			if (Visible)
				Close();
		}
	}
}
