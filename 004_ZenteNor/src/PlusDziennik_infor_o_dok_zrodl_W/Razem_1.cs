/*
 * Looks up the name for the current KRST code and year in AMSKRST, then appends up to two total
 * records to the owning Wydruk's output: a Razem przychody block from the Milaro totals and a
 * Razem rozchody block from the Roz totals. Run builds the four report forms, pushes an
 * ExecutionControl onto FormStack.Stack, prepares the query in InitDatabase and loops on
 * RowLoadData. RowLoadData loads through DataInitialize and lets the loop body run at most once.
 * RowInitialize then reads the totals held on the Wydruk and picks the wide or narrow layout from
 * P_Szeroki. The forms in the other files lay those records out.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
	public class Razem_1
	{
		/// <summary>
		/// Replaced on every Run. Its CurrentDataRow decides whether RowLoadData loads, and its
		/// mode flags decide the Update calls.
		/// </summary>
		public ExecutionControl executionControl;

		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Wydruk parent;

		/// <summary>
		/// Null until InitDatabase stores the table's source; DataInitialize checks for null before
		/// querying.
		/// </summary>
		private DataEngine DataSource0tableAMSKRST;

		/// <summary>
		/// The four form instances exist only during Run: they are created before the loop and set
		/// to null after it.
		/// </summary>
		private Report_Razem_1_Symbol_szeroki_P textDataRazem_1_Symbol_szeroki_P;

		private Report_Razem_1_Symbol_szeroki_R textDataRazem_1_Symbol_szeroki_R;

		private Report_Razem_1_Symbol_waski_P textDataRazem_1_Symbol_waski_P;

		private Report_Razem_1_Symbol_waski_R textDataRazem_1_Symbol_waski_R;

		/// <summary>
		/// Holds the single AMSKRST record looked up by DataInitialize; its Nazwa1 feeds the "KRŚT"
		/// label.
		/// </summary>
		public TableAMSKRST tableAMSKRSTLink0 = new TableAMSKRST();

		public Razem_1()
		{
			RegisterFields();
		}

		public Razem_1(Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Called from both constructors, so reflect is set before Run. It registers the Rok, KRST
		/// and Nazwa1 fields of tableAMSKRSTLink0 with a new FieldStack.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMSKRSTLink0.RegisterRok(reflect);
			tableAMSKRSTLink0.RegisterKRST(reflect);
			tableAMSKRSTLink0.RegisterNazwa1(reflect);
		}

		private void ResetDirty()
		{
			tableAMSKRSTLink0.ResetDirty();
		}

		public static Razem_1 Provide(Wydruk parentControl)
		{
			return new Razem_1(parentControl);
		}

		/// <summary>
		/// Emits up to two records into parent.parent.IODrukarkaEkranPlik. The wide branch uses the
		/// szeroki forms with WP, Um and OdpBiez columns; otherwise the waski forms with only WP
		/// and Um are used. The amounts printed always come from the _1_ totals, while the decision
		/// to print a block rests on the _2_ totals.
		/// </summary>
		private void RowInitialize()
		{
			if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
			{
				// The Milaro block is appended when any of its six _2_ totals is nonzero. OdpBiez
				// counts here too, so a block whose _2_ totals are all zero prints nothing even if
				// its _1_ totals are not.
				if (parent.v_MilaroCa_2_WP.S_Kwota != 0m || parent.v_MilaroCa_2_Um.S_Kwota != 0m || parent.v_MilaroCa_2_OdpBiez.S_Kwota != 0m || parent.v_MilaroCz_2_WP.S_Kwota != 0m || parent.v_MilaroCz_2_Um.S_Kwota != 0m || parent.v_MilaroCz_2_OdpBiez.S_Kwota != 0m)
				{
					// The label goes on this block only when some Milaro _1_ total is nonzero.
					// P_Klucz "C" gives "Ogółem zakład " plus SY_zakladu_Z and
					// tableAMSZaklLink74.NaZak, "D" gives "Ogółem KRŚT " plus the code and Nazwa1,
					// and any other key gives just "Ogółem ". The slots are: [0] label, [1..3] Ca
					// plus Cz sums for WP, Um and OdpBiez, [4..6] Ca values, [7..9] Cz values. For
					// example, MilaroCa_1_WP 3 and MilaroCz_1_WP 2 put 5 in slot 1, 3 in slot 4
					// and 2 in slot 7.
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_1_Symbol_szeroki_P), new object[] { Language.Str((parent.v_MilaroCa_1_WP.S_Kwota != 0m || parent.v_MilaroCa_1_Um.S_Kwota != 0m || parent.v_MilaroCa_1_OdpBiez.S_Kwota != 0m || parent.v_MilaroCz_1_WP.S_Kwota != 0m || parent.v_MilaroCz_1_Um.S_Kwota != 0m || parent.v_MilaroCz_1_OdpBiez.S_Kwota != 0m) ? ("Ogółem " + (Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? ("zakład " + Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink74.NaZak) : (Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? ("KRŚT " + Language.Str(parent.tableROB_DokOper_Dzienik.KRST.KRST, "#7P0Z0") + " " + tableAMSKRSTLink0.Nazwa1) : ""))) : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_MilaroCz_1_WP.S_Kwota + parent.v_MilaroCa_1_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_1_Um.S_Kwota + parent.v_MilaroCa_1_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_1_OdpBiez.S_Kwota + parent.v_MilaroCa_1_OdpBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCa_1_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCa_1_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCa_1_OdpBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_1_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_1_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_1_OdpBiez.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
				}
				if (parent.v_RozCa_2_WP.S_Kwota != 0m || parent.v_RozCa_2_Um.S_Kwota != 0m || parent.v_RozCa_2_OdpBiez.S_Kwota != 0m || parent.v_RozCz_2_WP.S_Kwota != 0m || parent.v_RozCz_2_Um.S_Kwota != 0m || parent.v_RozCz_2_OdpBiez.S_Kwota != 0m)
				{
					// Uses the same slot layout with the Roz totals. Its label test checks the
					// Milaro _1_ totals and is the negation of the test above. So when both blocks
					// print, the label appears on exactly one of them, and on this block only if
					// all six Milaro _1_ totals are zero.
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_1_Symbol_szeroki_R), new object[] { Language.Str((parent.v_MilaroCa_1_WP.S_Kwota == 0m && parent.v_MilaroCa_1_Um.S_Kwota == 0m && parent.v_MilaroCa_1_OdpBiez.S_Kwota == 0m && parent.v_MilaroCz_1_WP.S_Kwota == 0m && parent.v_MilaroCz_1_Um.S_Kwota == 0m && parent.v_MilaroCz_1_OdpBiez.S_Kwota == 0m) ? ("Ogółem " + (Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? ("zakład " + Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink74.NaZak) : (Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? ("KRŚT " + Language.Str(parent.tableROB_DokOper_Dzienik.KRST.KRST, "#7P0Z0") + " " + tableAMSKRSTLink0.Nazwa1) : ""))) : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_RozCa_1_WP.S_Kwota + parent.v_RozCz_1_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCa_1_Um.S_Kwota + parent.v_RozCz_1_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCa_1_OdpBiez.S_Kwota + parent.v_RozCz_1_OdpBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCa_1_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCa_1_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCa_1_OdpBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCz_1_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCz_1_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCz_1_OdpBiez.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
				}
			}
			// Ends the method after the wide branch, so one call emits only wide or only narrow
			// records, never both.
			if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
			{
				return;
			}
			if (parent.v_MilaroCa_2_WP.S_Kwota != 0m || parent.v_MilaroCa_2_Um.S_Kwota != 0m || parent.v_MilaroCa_2_OdpBiez.S_Kwota != 0m || parent.v_MilaroCz_2_WP.S_Kwota != 0m || parent.v_MilaroCz_2_Um.S_Kwota != 0m || parent.v_MilaroCz_2_OdpBiez.S_Kwota != 0m)
			{
				// The narrow slots drop OdpBiez from the amounts: [0] label, [1..2] Ca plus Cz
				// sums for WP and Um, [3..4] Ca values, [5..6] Cz values. The OdpBiez _2_ totals
				// still count in the test above.
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_1_Symbol_waski_P), new object[] { Language.Str((parent.v_MilaroCa_1_WP.S_Kwota != 0m || parent.v_MilaroCa_1_Um.S_Kwota != 0m || parent.v_MilaroCa_1_OdpBiez.S_Kwota != 0m || parent.v_MilaroCz_1_WP.S_Kwota != 0m || parent.v_MilaroCz_1_Um.S_Kwota != 0m || parent.v_MilaroCz_1_OdpBiez.S_Kwota != 0m) ? ("Ogółem " + (Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? ("zakład " + Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink74.NaZak) : (Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? ("KRŚT " + Language.Str(parent.tableROB_DokOper_Dzienik.KRST.KRST, "#7P0Z0") + " " + tableAMSKRSTLink0.Nazwa1) : ""))) : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_MilaroCz_1_WP.S_Kwota + parent.v_MilaroCa_1_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_1_Um.S_Kwota + parent.v_MilaroCa_1_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCa_1_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCa_1_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_1_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_1_Um.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
			}
			if (parent.v_RozCa_2_WP.S_Kwota != 0m || parent.v_RozCa_2_Um.S_Kwota != 0m || parent.v_RozCa_2_OdpBiez.S_Kwota != 0m || parent.v_RozCz_2_WP.S_Kwota != 0m || parent.v_RozCz_2_Um.S_Kwota != 0m || parent.v_RozCz_2_OdpBiez.S_Kwota != 0m)
			{
				// Uses the same narrow layout with the Roz totals. As in the wide branch, the
				// label shows only when all six Milaro _1_ totals are zero.
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_1_Symbol_waski_R), new object[] { Language.Str((parent.v_MilaroCa_1_WP.S_Kwota == 0m && parent.v_MilaroCa_1_Um.S_Kwota == 0m && parent.v_MilaroCa_1_OdpBiez.S_Kwota == 0m && parent.v_MilaroCz_1_WP.S_Kwota == 0m && parent.v_MilaroCz_1_Um.S_Kwota == 0m && parent.v_MilaroCz_1_OdpBiez.S_Kwota == 0m) ? ("Ogółem " + (Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? ("zakład " + Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink74.NaZak) : (Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? ("KRŚT " + Language.Str(parent.tableROB_DokOper_Dzienik.KRST.KRST, "#7P0Z0") + " " + tableAMSKRSTLink0.Nazwa1) : ""))) : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_RozCa_1_WP.S_Kwota + parent.v_RozCz_1_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCa_1_Um.S_Kwota + parent.v_RozCz_1_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCa_1_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCa_1_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCz_1_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCz_1_Um.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
			}
		}

		/// <summary>
		/// Must run before the first DataInitialize. It fixes the selected columns, the key-1 order
		/// and the filter on the RokMin and KRSTMin parameters, and stores the source that
		/// DataInitialize re-queries.
		/// </summary>
		private void InitDatabase()
		{
			tableAMSKRSTLink0.SetFields("Rok,KRST,Nazwa1");
			tableAMSKRSTLink0.CreateTable();
			tableAMSKRSTLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
			tableAMSKRSTLink0.SetOrder(tableAMSKRSTLink0.GetKey(1, true));
			DataSource0tableAMSKRST = tableAMSKRSTLink0.GetSource();
		}

		/// <summary>
		/// After the loop, Terminate runs while executionControl is still on FormStack.Stack. Only
		/// then is executionControl removed and the forms dropped.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			textDataRazem_1_Symbol_szeroki_P = new Report_Razem_1_Symbol_szeroki_P(this);
			textDataRazem_1_Symbol_szeroki_R = new Report_Razem_1_Symbol_szeroki_R(this);
			textDataRazem_1_Symbol_waski_P = new Report_Razem_1_Symbol_waski_P(this);
			textDataRazem_1_Symbol_waski_R = new Report_Razem_1_Symbol_waski_R(this);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int num = 0;
			// Runs the body at most once. The first successful RowLoadData sets CurrentDataRow to
			// 0, so the next call sees a value other than -1 and returns false.
			while (RowLoadData(num))
			{
				RowInitialize();
				// Each active mode calls Update on the AMSKRST record, so with several modes set
				// Update runs once per mode, in this order.
				if (executionControl.IsCreateMode)
				{
					tableAMSKRSTLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSKRSTLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSKRSTLink0.Update();
				}
				executionControl.ApplicationEvents();
				num++;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			textDataRazem_1_Symbol_szeroki_P = null;
			textDataRazem_1_Symbol_szeroki_R = null;
			textDataRazem_1_Symbol_waski_P = null;
			textDataRazem_1_Symbol_waski_R = null;
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Loads only when CurrentDataRow is -1; otherwise it reports the end of data. DisableKeys
		/// is true while loading and set back to false on both exits. DataInitialize always returns
		/// true, so only CurrentDataRow ends the loop.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// Resets the dirty state after the values are read, before RowInitialize and the
			// Update calls.
			ResetDirty();
			executionControl.DisableKeys = false;
			return result;
		}

		/// <summary>
		/// Re-queries AMSKRST for the year in v0_rok.Rok and the KRST code from
		/// parent.tableROB_DokOper_Dzienik, then copies row 0 into tableAMSKRSTLink0. If the source
		/// is null, the record keeps only its reset identity.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			tableAMSKRSTLink0.ResetIdentity();
			if (DataSource0tableAMSKRST != null)
			{
				// Min and Max get the same value, and the filter tests equality on the Min
				// parameters, so at most one year and one code are selected.
				DataSource0tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink0.PrepareRok(parent.parent.parent.v0_rok.Rok));
				DataSource0tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink0.PrepareRok(parent.parent.parent.v0_rok.Rok));
				DataSource0tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink0.PrepareKRST(parent.tableROB_DokOper_Dzienik.KRST.KRST));
				DataSource0tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink0.PrepareKRST(parent.tableROB_DokOper_Dzienik.KRST.KRST));
				DataSource0tableAMSKRST.ReinitSource();
			}
			if (DataSource0tableAMSKRST != null)
			{
				if (DataSource0tableAMSKRST.HasRow(0))
				{
					System.Data.DataRowView row = DataSource0tableAMSKRST.ReadRow(0);
					tableAMSKRSTLink0.ReadIdentity(row);
					tableAMSKRSTLink0.ReadRok(row);
					tableAMSKRSTLink0.ReadKRST(row);
					tableAMSKRSTLink0.ReadNazwa1(row);
				}
				else
				{
					// With no matching row the fields become 0, 0 and an empty name. A "D" label
					// then reads "Ogółem KRŚT " followed by the code and a trailing space.
					tableAMSKRSTLink0.ResetIdentity();
					tableAMSKRSTLink0.Rok = 0L;
					tableAMSKRSTLink0.KRST = 0L;
					tableAMSKRSTLink0.Nazwa1 = "";
				}
			}
			return true;
		}

		/// <summary>
		/// Handles no keys; it always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
