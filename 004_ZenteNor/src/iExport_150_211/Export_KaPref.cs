/*
 * Exports the KaPref table, which is the widest one here with 25 fields per record, to the text
 * file named by the parent while a modal window shows the count. Run only wires the
 * ExecutionControl hooks, and InitializeForm performs the fixed sequence of output, table setup,
 * row loop, Generate and close. Each row is loaded into tableKaPref by 25 Read calls, and Append
 * then builds the record from that object, mixing nested members, flat members with _String
 * values, and text values formatted through Language.Str.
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
	/// Export task of iExport_150_211: writes every row of TableKaPref (KaPref), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_KaPref_Export_KaPref;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_KaPref : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Shared between the Read calls and Append; it always reflects the row read last.
		/// </summary>
		public TableKaPref tableKaPref = new TableKaPref();
		public DataEngine DataSourcetableKaPref;
		public TextOutputEngine IOExport_KaPref;
		private Label LabelRekord;

		public Export_KaPref(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - KaPref";
		}

		public static Export_KaPref Provide(iExport_150_211 parentControl)
		{
			return new Export_KaPref(parentControl);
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
			// Strings.STrim is applied to P_Sciezka, and the path is read from the parent when the
			// export starts.
			IOExport_KaPref = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableKaPref.CreateTable();
			tableKaPref.SetWhereFilter("");
			tableKaPref.SetOrder(tableKaPref.GetKey(1, true));
			DataSourcetableKaPref = tableKaPref.GetSource();
			DataSourcetableKaPref.InitSource();
			// The walk goes by index and stops where HasRow returns false; an empty table gives no
			// records, but Generate is still called.
			for (int RowNumber = 0; DataSourcetableKaPref.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableKaPref.ReadRow(RowNumber);
				// Every Read must come before Append; a column that is not read would keep the
				// previous row's value.
				tableKaPref.ReadRok(Row);
				tableKaPref.ReadKRST(Row);
				tableKaPref.ReadNrInw(Row);
				tableKaPref.ReadRokPref(Row);
				tableKaPref.ReadMcPref(Row);
				tableKaPref.ReadStopaBilPref(Row);
				tableKaPref.ReadStopaPodPref(Row);
				tableKaPref.ReadOdpisBilPref(Row);
				tableKaPref.ReadOdpisPodPref(Row);
				tableKaPref.ReadBlokada(Row);
				tableKaPref.ReadSyDok(Row);
				tableKaPref.ReadRokS(Row);
				tableKaPref.ReadGrNum(Row);
				tableKaPref.ReadNrDok(Row);
				tableKaPref.ReadLog1(Row);
				tableKaPref.ReadLog2(Row);
				tableKaPref.ReadLog3(Row);
				tableKaPref.ReadNum1(Row);
				tableKaPref.ReadNum2(Row);
				tableKaPref.ReadNum3(Row);
				tableKaPref.ReadOpis1(Row);
				tableKaPref.ReadRokDok(Row);
				tableKaPref.ReadMiesDok(Row);
				tableKaPref.ReadStopaBil2(Row);
				tableKaPref.ReadStopaPod2(Row);
				// GrNum renders through SY_dokumentu_Z just as SyDok does, and Log1-3 and Num1-3
				// use their flat _String values. The array position alone sets where each value
				// goes among the 25 fields.
				IOExport_KaPref.Append(typeof(Report_Export_KaPref_Export_KaPref), new object[]
					{
						tableKaPref.Rok.Rok_String,
						tableKaPref.KRST.KRST_String,
						Language.Str(tableKaPref.NrInw.S_Indeks, tableKaPref.NrInw.FormatS_Indeks),
						tableKaPref.RokPref.Rok_String,
						tableKaPref.McPref.Miesiac_String,
						tableKaPref.StopaBilPref.S_Procent_String,
						tableKaPref.StopaPodPref.S_Procent_String,
						tableKaPref.OdpisBilPref.S_Kwota_String,
						tableKaPref.OdpisPodPref.S_Kwota_String,
						tableKaPref.Blokada.Tak_Nie_P_String,
						Language.Str(tableKaPref.SyDok.SY_dokumentu_Z, tableKaPref.SyDok.FormatSY_dokumentu_Z),
						tableKaPref.RokS.Rok_String,
						Language.Str(tableKaPref.GrNum.SY_dokumentu_Z, tableKaPref.GrNum.FormatSY_dokumentu_Z),
						tableKaPref.NrDok.NR_dokumentu_String,
						tableKaPref.Log1_String,
						tableKaPref.Log2_String,
						tableKaPref.Log3_String,
						tableKaPref.Num1_String,
						tableKaPref.Num2_String,
						tableKaPref.Num3_String,
						Language.Str(tableKaPref.Opis1, tableKaPref.FormatOpis1),
						tableKaPref.RokDok.Rok_String,
						tableKaPref.MiesDok.Miesiac_String,
						tableKaPref.StopaBil2.S_Procent_String,
						tableKaPref.StopaPod2.S_Procent_String
					});
				// The count shown is 1-based, for example "Rekord: 25" after row index 24.
				ShowRecord(RowNumber + 1);
			}
			// Generate comes only after the last Append, and the engine is released right after
			// it.
			IOExport_KaPref.Generate();
			IOExport_KaPref = null;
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
			// Also reached as the TerminateMethod hook; CloseForm checks Visible before it calls
			// Close.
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
