/*
 * Writes one table of twelve fields to a text file while a small window counts the records. Run
 * hands InitializeForm and Terminate to a new ExecutionControl. InitializeForm opens the output on
 * the parent's trimmed P_Sciezka and walks the rows in key order. For each row it loads all twelve
 * fields into the table object, appends them, and updates the label. It then generates the output,
 * unregisters the control and closes the window through Terminate.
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

namespace ZenteNor.iExport_212_217
{
	/// <summary>
	/// Export task of iExport_212_217: writes every row of TableDalrafenInwWspolny, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_DalrafenInwWspolny_Export_DalrafenInwWspolny; its window shows the record number while it runs.
	/// </summary>
	public class Export_DalrafenInwWspolny : Form
	{
		/// <summary>
		/// This is created anew by each Run and used by InitializeForm, ShowRecord and Terminate,
		/// so Run must come first.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_212_217 parent;
		public TableDalrafenInwWspolny tableDalrafenInwWspolny = new TableDalrafenInwWspolny();
		public DataEngine DataSourcetableDalrafenInwWspolny;
		public TextOutputEngine IOExport_DalrafenInwWspolny;
		private Label LabelRekord;

		public Export_DalrafenInwWspolny(iExport_212_217 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - DalrafenInwWspolny";
		}

		public static Export_DalrafenInwWspolny Provide(iExport_212_217 parentControl)
		{
			return new Export_DalrafenInwWspolny(parentControl);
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
			// P_Sciezka is read from the parent only at this point. A path the parent changes
			// later doesn't affect a run already under way.
			IOExport_DalrafenInwWspolny = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableDalrafenInwWspolny.CreateTable();
			tableDalrafenInwWspolny.SetWhereFilter("");
			tableDalrafenInwWspolny.SetOrder(tableDalrafenInwWspolny.GetKey(1, true));
			DataSourcetableDalrafenInwWspolny = tableDalrafenInwWspolny.GetSource();
			DataSourcetableDalrafenInwWspolny.InitSource();
			// The loop asks HasRow before each ReadRow, so it stops at the first missing index.
			// With no rows it appends nothing and goes on to Generate.
			for (int RowNumber = 0; DataSourcetableDalrafenInwWspolny.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableDalrafenInwWspolny.ReadRow(RowNumber);
				// Twelve Read calls fill the table object, one for each value in the Append array
				// and in the same order. A new field needs both a Read and an array entry at the
				// matching position.
				tableDalrafenInwWspolny.ReadRok(Row);
				tableDalrafenInwWspolny.ReadKodKreskowy(Row);
				tableDalrafenInwWspolny.ReadKodInwMob(Row);
				// Rok, KRST, NrInw, Nazwa, ZakOld, ZakNew and SyMod are nested members. NrInw and
				// Nazwa go out through Language.Str with their own Format properties, and the
				// others through a _String property. ZakOld and ZakNew both use
				// SY_zakladu_Z_String.
				tableDalrafenInwWspolny.ReadKRST(Row);
				tableDalrafenInwWspolny.ReadNrInw(Row);
				tableDalrafenInwWspolny.ReadNazwa(Row);
				tableDalrafenInwWspolny.ReadZakOld(Row);
				tableDalrafenInwWspolny.ReadZakNew(Row);
				// KodKreskowy, KodInwMob and Uwagi are written through Language.Str with the
				// table's Format properties. WskEdycji and Ilosc go out through the table's own
				// _String properties.
				tableDalrafenInwWspolny.ReadUwagi(Row);
				tableDalrafenInwWspolny.ReadWskEdycji(Row);
				tableDalrafenInwWspolny.ReadSyMod(Row);
				tableDalrafenInwWspolny.ReadIlosc(Row);
				IOExport_DalrafenInwWspolny.Append(typeof(Report_Export_DalrafenInwWspolny_Export_DalrafenInwWspolny), new object[]
					{
						tableDalrafenInwWspolny.Rok.Rok_String,
						Language.Str(tableDalrafenInwWspolny.KodKreskowy, tableDalrafenInwWspolny.FormatKodKreskowy),
						Language.Str(tableDalrafenInwWspolny.KodInwMob, tableDalrafenInwWspolny.FormatKodInwMob),
						tableDalrafenInwWspolny.KRST.KRST_String,
						Language.Str(tableDalrafenInwWspolny.NrInw.S_Indeks, tableDalrafenInwWspolny.NrInw.FormatS_Indeks),
						Language.Str(tableDalrafenInwWspolny.Nazwa.NZ_asortymentu, tableDalrafenInwWspolny.Nazwa.FormatNZ_asortymentu),
						tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z_String,
						tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z_String,
						Language.Str(tableDalrafenInwWspolny.Uwagi, tableDalrafenInwWspolny.FormatUwagi),
						tableDalrafenInwWspolny.WskEdycji_String,
						tableDalrafenInwWspolny.SyMod.Konto_anal__String,
						tableDalrafenInwWspolny.Ilosc_String
					});
				// This shows the one-based count, so RowNumber 0 appears as "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			// Generate runs once, after the last Append. The engine field is then cleared, and the
			// control leaves FormStack.Stack before Terminate closes the window.
			IOExport_DalrafenInwWspolny.Generate();
			IOExport_DalrafenInwWspolny = null;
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
			// The parent workflow also calls this from its own Terminate and RowFinalize. IsActive
			// is cleared each time, but the window is closed only while it is still visible.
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
