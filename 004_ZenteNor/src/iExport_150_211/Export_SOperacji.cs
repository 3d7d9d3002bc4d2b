/*
 * Exports the SOperacji records to a text file while a small modal window counts them. Run
 * configures an ExecutionControl with InitializeForm as its start-up method and Terminate as its
 * end method, then shows the dialog. InitializeForm opens the output at the parent's path and
 * orders the table by its first key. It reads each row's six fields into tableSOperacji and
 * appends them as one line. After the last row it calls Generate, unregisters the control from
 * FormStack and calls Terminate.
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
	/// Export task of iExport_150_211: writes every row of TableSOperacji (SOperacji), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_SOperacji_Export_SOperacji;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_SOperacji : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Current-row buffer; SyOper, NaOper, Opis1 and Opis2 are objects whose inner members
		/// supply the values for Append.
		/// </summary>
		public TableSOperacji tableSOperacji = new TableSOperacji();
		public DataEngine DataSourcetableSOperacji;
		public TextOutputEngine IOExport_SOperacji;
		private Label LabelRekord;

		public Export_SOperacji(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - SOperacji";
		}

		public static Export_SOperacji Provide(iExport_150_211 parentControl)
		{
			return new Export_SOperacji(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			// Run starts no export itself; the control runs InitializeForm, which does the reading
			// and writing.
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// Opened before the table, at the parent's P_Sciezka after Strings.STrim.
			IOExport_SOperacji = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableSOperacji.CreateTable();
			tableSOperacji.SetWhereFilter("");
			tableSOperacji.SetOrder(tableSOperacji.GetKey(1, true));
			DataSourcetableSOperacji = tableSOperacji.GetSource();
			DataSourcetableSOperacji.InitSource();
			// HasRow stops the loop at the first missing index, so an empty table appends nothing
			// before Generate.
			for (int RowNumber = 0; DataSourcetableSOperacji.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableSOperacji.ReadRow(RowNumber);
				tableSOperacji.ReadRok(Row);
				tableSOperacji.ReadSyOper(Row);
				tableSOperacji.ReadNaOper(Row);
				tableSOperacji.ReadRodzOper(Row);
				tableSOperacji.ReadOpis1(Row);
				tableSOperacji.ReadOpis2(Row);
				// Six values by position: Rok as a string, then SyOper.SySlownik, NaOper.nazwa_1
				// and RodzOper with their formats. Opis1 and Opis2 both supply S_Opis, in that
				// order.
				IOExport_SOperacji.Append(typeof(Report_Export_SOperacji_Export_SOperacji), new object[]
					{
						tableSOperacji.Rok.Rok_String,
						Language.Str(tableSOperacji.SyOper.SySlownik, tableSOperacji.SyOper.FormatSySlownik),
						Language.Str(tableSOperacji.NaOper.nazwa_1, tableSOperacji.NaOper.Formatnazwa_1),
						Language.Str(tableSOperacji.RodzOper, tableSOperacji.FormatRodzOper),
						Language.Str(tableSOperacji.Opis1.S_Opis, tableSOperacji.Opis1.FormatS_Opis),
						Language.Str(tableSOperacji.Opis2.S_Opis, tableSOperacji.Opis2.FormatS_Opis)
					});
				// Displays the one-based row count, for example "Rekord: 1" for index 0.
				ShowRecord(RowNumber + 1);
			}
			IOExport_SOperacji.Generate();
			IOExport_SOperacji = null;
			FormStack.Stack.Remove(executionControl);
			// Runs once the control is off FormStack, marking it inactive and closing the window.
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
			// Skipped when the window is no longer visible, so repeated calls are harmless.
			if (Visible)
				Close();
		}
	}
}
