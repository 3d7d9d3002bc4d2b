/*
 * Exports the SMPK records to a text file inside a small modal window that counts the records. Run
 * only prepares an ExecutionControl with InitializeForm and Terminate and shows the dialog.
 * InitializeForm opens the output at the parent's path and orders the table by its first key. It
 * then reads each row into tableSMPK and appends seven values per line. Finally it calls Generate,
 * takes the control off FormStack and calls Terminate, which marks the control inactive and closes
 * the window.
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
	/// Export task of iExport_150_211: writes every row of TableSMPK (SMPK), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_SMPK_Export_SMPK;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_SMPK : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Holds the current row; several fields are objects whose inner members are read for the
		/// output, such as Rok.Rok_String and NaMPK.nazwa_1.
		/// </summary>
		public TableSMPK tableSMPK = new TableSMPK();
		public DataEngine DataSourcetableSMPK;
		public TextOutputEngine IOExport_SMPK;
		private Label LabelRekord;

		public Export_SMPK(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - SMPK";
		}

		public static Export_SMPK Provide(iExport_150_211 parentControl)
		{
			return new Export_SMPK(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			// The export is started through the control: InitializeForm is its FormInitMethod, so
			// Run holds no data logic.
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// Opened before the table so the loop can append from its first row; the path is the
			// parent's P_Sciezka after Strings.STrim.
			IOExport_SMPK = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableSMPK.CreateTable();
			tableSMPK.SetWhereFilter("");
			tableSMPK.SetOrder(tableSMPK.GetKey(1, true));
			DataSourcetableSMPK = tableSMPK.GetSource();
			DataSourcetableSMPK.InitSource();
			// The loop runs only while HasRow finds an index; an empty table leaves the output
			// with no lines, and Generate still follows.
			for (int RowNumber = 0; DataSourcetableSMPK.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableSMPK.ReadRow(RowNumber);
				tableSMPK.ReadRok(Row);
				tableSMPK.ReadKontoMPK(Row);
				tableSMPK.ReadNaMPK(Row);
				tableSMPK.ReadPod(Row);
				tableSMPK.ReadPom(Row);
				tableSMPK.ReadPoz(Row);
				tableSMPK.ReadZlecenia(Row);
				// Values are positional: Rok, then KontoMPK and the NaMPK name formatted with
				// their formats, then Pod, Pom, Poz and Zlecenia as their Tak_Nie_P_String.
				IOExport_SMPK.Append(typeof(Report_Export_SMPK_Export_SMPK), new object[]
					{
						tableSMPK.Rok.Rok_String,
						Language.Str(tableSMPK.KontoMPK, tableSMPK.FormatKontoMPK),
						Language.Str(tableSMPK.NaMPK.nazwa_1, tableSMPK.NaMPK.Formatnazwa_1),
						tableSMPK.Pod.Tak_Nie_P_String,
						tableSMPK.Pom.Tak_Nie_P_String,
						tableSMPK.Poz.Tak_Nie_P_String,
						tableSMPK.Zlecenia.Tak_Nie_P_String
					});
				// The label is one-based: index 0 displays "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_SMPK.Generate();
			IOExport_SMPK = null;
			FormStack.Stack.Remove(executionControl);
			// Called last, after FormStack no longer holds the control.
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
			// Close only while visible, so a second call does nothing.
			if (Visible)
				Close();
		}
	}
}
