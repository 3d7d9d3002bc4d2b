/*
 * Produces a paginated text printout of the StAmor rows for one year and a range of KRST values,
 * as a hidden WinForms step driven by its Drukuj parent. Run sets up the execution control, the
 * TextOutputEngine and the report templates. InitializeForm, installed as the form-init callback,
 * then prints the header (TaskInitialize) and opens the query (InitDatabase). It walks every row
 * through RowLoadData, the KRST group hooks and the Row* steps. It finishes through Terminate,
 * which appends the closing lines and generates the file. Page state (line counter, page number,
 * header lines, Escape answer) lives on parent, and tableStAmor field events reload the two lookup
 * tables and rebind the single KRST editor.
 */
namespace ZenteNor.StAmor
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using ZenteNor;
	using ZenteNor.StAmor;
	using RalsaDex;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	using KMPRuntime.UI;

	/// <summary>
	/// System-generated GUI container
	/// </summary>
	public class Wydruk : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Parameterless constructor: parent stays null, yet Run, InitDatabase and the Task and Row
		/// methods all dereference parent, so only the Drukuj overload prepares an instance that
		/// can print.
		/// </summary>
		public Wydruk()
		{
			InitializeComponent();
			RegisterFields();
		}
		
		/// <summary>
		/// The parent must be set before any printing method runs, because the year, the KRST
		/// range, the page counters and the output file name are all read from it.
		/// </summary>
		public Wydruk(Drukuj parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Created anew in each Run; its flags (BindControls, DisableKeys, IsActive,
		/// FinalizeRecord, IsTerminating) coordinate every method below, and BindControls treats a
		/// null value as "nothing to bind".
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;

		/// <summary>
		/// Field registry filled by RegisterFields; the row loop uses it to memorize, undo and redo
		/// record data around the KRST group hooks.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;

		/// <summary>
		/// Collects every Append made during the run and writes the file when Generate is called in
		/// Terminate or InitializeForm; it is set to null after generation, so later Generate calls
		/// are skipped.
		/// </summary>
		public KMPRuntime.Report.TextOutputEngine IODrukarka;
		/// <summary>
		/// Template objects for each report section; Run creates them before any Append and the
		/// shutdown paths set them back to null.
		/// </summary>
		private Report_Wydruk_Naglowki_1_4 textDataWydruk_Naglowki_1_4;
		private Report_Wydruk_Naglowki_5 textDataWydruk_Naglowki_5;
		private Report_Wydruk_Naglowki_6 textDataWydruk_Naglowki_6;
		private Report_Wydruk_Pierwsza_strona textDataWydruk_Pierwsza_strona;
		private Report_Wydruk_Nowa_strona textDataWydruk_Nowa_strona;
		private Report_Wydruk_Linia_7 textDataWydruk_Linia_7;
		private Report_Wydruk_Linia_1_1 textDataWydruk_Linia_1_1;
		private Report_Wydruk_Linia_2_1 textDataWydruk_Linia_2_1;
		private Report_Wydruk_Legenda textDataWydruk_Legenda;
		private Report_Wydruk_Koniec textDataWydruk_Koniec;
		private Report_Wydruk_Przerwanie textDataWydruk_Przerwanie;

		/// <summary>
		/// Backing store for v_lp, the running item number printed in the first column of each KRST
		/// entry; TaskInitialize starts it at 1 and ChangeInitialize_field_KRSTPREFIX adds 1 per
		/// entry.
		/// </summary>
		public int field_v_lp;
		/// <summary>
		/// Set by the v_lp setter only when the value changes; ResetDirty clears it on every row
		/// pass.
		/// </summary>
		public bool isDirty_v_lp;
		/// <summary>
		/// Display and parse format for v_lp, shared by v_lp_String, Formatv_lp and the Linia_1_1
		/// column.
		/// </summary>
		private const String format_v_lp = "####";

		/// <summary>
		/// Set by the Drukuj constructor; parent.parent.parent supplies the year (v0_Rok) used by
		/// every query in this class.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Drukuj parent;
		/// <summary>
		/// Main row source, built in InitDatabase; null until then, and DataInitialize returns
		/// false while it is null.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableStAmor;
		/// <summary>
		/// Holds the current StAmor row; its field events, wired in RegisterUpdateHandlers, drive
		/// the lookup reloads and rebinding.
		/// </summary>
		public RalsaDex.TableStAmor tableStAmor = new RalsaDex.TableStAmor();
		/// <summary>
		/// Lookup source for the KRST name row that matches the current year and KRST; re-queried
		/// for every main row, with only row 0 read.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource8tableAMSKRST;
		/// <summary>
		/// Receives the looked-up KRST name row; its WDSP flag decides whether the rates appear on
		/// the main line or on a separate Linia_7 line.
		/// </summary>
		public RalsaDex.TableAMSKRST tableAMSKRSTLink8 = new RalsaDex.TableAMSKRST();
		private KMPRuntime.Database.DataEngine DataSource16tableAMSDSP;
		public RalsaDex.TableAMSDSP tableAMSDSPLink16 = new RalsaDex.TableAMSDSP();
		/// <summary>
		/// Helper programs obtained from ClassRepository on first use; Terminate, CloseForm and
		/// ProcessKeys act on each one only when it is not null.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
		public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		/// <summary>
		/// Off-screen cursor-park controls marking the start and end of the record; ProcessKeys
		/// tests recordInitControl in CanAcceptKeys, and PerformGUI wraps focus when tabbing
		/// reaches recordFinalizeControl.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		
		private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.WideLabel Label_Rodzaj;
		public KMPRuntime.UI.NumberEditor EdittableStAmor_KRST_KRST;

		// ////////////////////////////////////////////////////////////////////////////////////////
		// / FIELD Wydruk.v_lp (Number)
		// / Title: v-lp
		// /
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_lp
		{
			get
			{
				return field_v_lp;
			}
			set
			{
				// The equality check makes repeated assignments of the same value silent: no dirty
				// flag and no update event, so BindControls is not triggered needlessly.
				if (field_v_lp!=value)
				{
					field_v_lp=value;
					isDirty_v_lp=true;
					if (update_v_lp!=null)
					{
						update_v_lp(this, null);
					}
				}
			}
		}
		/// <summary>
		/// Explicit add/remove so that handlers land in the private update_v_lp delegate, which the
		/// setter invokes and RegisterUpdateHandlers also uses directly.
		/// </summary>
		public event System.EventHandler eventUpdate_v_lp
		{
			add
			{
				update_v_lp += value;
			}
			remove
			{
				update_v_lp -= value;
			}
		}
			/// <summary>
			/// Null until a handler is added; the setter checks for null before invoking it.
			/// </summary>
			private System.EventHandler update_v_lp;


		// / 
		// / SUPPORT FUNCTION FOR VIEW LAYER
		// / 

		// ////////////////////////////////////////////////////////////////////////////////////////
		// / FIELD Wydruk.v_lp (Text)
		// / Title: v-lp_String
		// /
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String v_lp_String
		{
			get
			{
				// Text form of v_lp in the "####" format; for v_lp = 12 it yields Language.Str(12,
				// "####").
				return KMPRuntime.Lang.Language.Str(v_lp, format_v_lp);
			}
			set
			{
				// Parsing goes through the v_lp setter rather than the field, so a changed value
				// still sets the dirty flag and raises the update event.
				v_lp=KMPRuntime.Lang.Language.ValInt(value, format_v_lp, null, 0);
			}
		}


		/// <summary>
		/// Read-only access to the same format constant used by v_lp_String.
		/// </summary>
		public virtual String Formatv_lp
		{
			get
			{
				return format_v_lp;
			}
		}


		/// <summary>
		/// A KRST change affects both lookups, because the AMSKRST and AMSDSP queries are both
		/// keyed on KRST; the name row is reloaded before the DSP row, then the editor is rebound.
		/// </summary>
		private void Update_KRSTTableStAmor(Object sender, EventArgs e)
		{
			LoadTableRow8tableAMSKRST();
			LoadTableRow16tableAMSDSP();
			BindControls();
		}

		/// <summary>
		/// A DSP change reloads only the AMSDSP lookup, since the AMSKRST query does not use DSP.
		/// </summary>
		private void Update_DSPTableStAmor(Object sender, EventArgs e)
		{
			LoadTableRow16tableAMSDSP();
			BindControls();
		}

		/// <summary>
		/// Re-queries the AMSKRST lookup with the year from parent.parent.parent.v0_Rok and the
		/// current tableStAmor KRST as both bounds, then copies row 0 into tableAMSKRSTLink8.
		/// </summary>
		private void LoadTableRow8tableAMSKRST()
		{
			// Nothing happens before InitDatabase has created the source; the same null test
			// guards the read below.
			if (DataSource8tableAMSKRST!=null)
				{
					DataSource8tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink8.PrepareRok((decimal)parent.parent.parent.v0_Rok));
					DataSource8tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink8.PrepareRok((decimal)parent.parent.parent.v0_Rok));
					DataSource8tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink8.PrepareKRST((decimal)tableStAmor.KRST.KRST));
					DataSource8tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink8.PrepareKRST((decimal)tableStAmor.KRST.KRST));
					DataSource8tableAMSKRST.ReinitSource();
				}

			if (DataSource8tableAMSKRST!=null)
				{
					// When no lookup row matches, the link fields are set to zero, empty strings
					// and false instead of keeping the previous row's values; a missing name
					// therefore prints as empty, and WDSP = false puts the rates on the main line.
					if (DataSource8tableAMSKRST.HasRow(0))
						{
							DataRowView row = DataSource8tableAMSKRST.ReadRow(0);
							tableAMSKRSTLink8.ReadIdentity(row);
							tableAMSKRSTLink8.ReadRok(row);
							tableAMSKRSTLink8.ReadKRST(row);
							tableAMSKRSTLink8.ReadNazwa1(row);
							tableAMSKRSTLink8.ReadNazwa2(row);
							tableAMSKRSTLink8.ReadWDSP(row);
						}
					else
						{
							tableAMSKRSTLink8.ResetIdentity();
							tableAMSKRSTLink8.Rok = 0;
							tableAMSKRSTLink8.KRST = 0;
							tableAMSKRSTLink8.Nazwa1 = "";
							tableAMSKRSTLink8.Nazwa2 = "";
							tableAMSKRSTLink8.WDSP = false;
						}
				}
		}

		/// <summary>
		/// Same pattern as LoadTableRow8tableAMSKRST, with DSP as a third key, so the description
		/// comes from the row matching year, KRST and DSP.
		/// </summary>
		private void LoadTableRow16tableAMSDSP()
		{
			if (DataSource16tableAMSDSP!=null)
				{
					DataSource16tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink16.PrepareRok((decimal)parent.parent.parent.v0_Rok));
					DataSource16tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink16.PrepareRok((decimal)parent.parent.parent.v0_Rok));
					DataSource16tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink16.PrepareKRST((decimal)tableStAmor.KRST.KRST));
					DataSource16tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink16.PrepareKRST((decimal)tableStAmor.KRST.KRST));
					// DSP values go to PrepareDSP without the decimal cast that the numeric keys
					// receive.
					DataSource16tableAMSDSP.AddQuery("DSPMin", tableAMSDSPLink16.PrepareDSP(tableStAmor.DSP.DSP));
					DataSource16tableAMSDSP.AddQuery("DSPMax", tableAMSDSPLink16.PrepareDSP(tableStAmor.DSP.DSP));
					DataSource16tableAMSDSP.ReinitSource();
				}

			if (DataSource16tableAMSDSP!=null)
				{
					// Only row 0 is read; without a match the description fields are blanked so
					// stale text never prints against another DSP.
					if (DataSource16tableAMSDSP.HasRow(0))
						{
							DataRowView row = DataSource16tableAMSDSP.ReadRow(0);
							tableAMSDSPLink16.ReadIdentity(row);
							tableAMSDSPLink16.ReadRok(row);
							tableAMSDSPLink16.ReadKRST(row);
							tableAMSDSPLink16.ReadDSP(row);
							tableAMSDSPLink16.ReadNaDSP(row);
						}
					else
						{
							tableAMSDSPLink16.ResetIdentity();
							tableAMSDSPLink16.Rok = 0;
							tableAMSDSPLink16.KRST = 0;
							tableAMSDSPLink16.DSP = "";
							tableAMSDSPLink16.NaDSP = "";
						}
				}
		}

		/// <summary>
		/// Every tableStAmor and link field change, and v_lp, rebinds the editor; only KRST and DSP
		/// get handlers that first reload lookups. It must stay symmetric with
		/// UnregisterUpdateHandlers, because DataInitialize removes and re-adds these handlers on
		/// every row.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// Fields
			tableStAmor.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
			// This handler reloads both lookups and then binds; a plain BindControls here would
			// leave the names and descriptions of the previous KRST in place.
			tableStAmor.KRST.eventUpdate_KRST += new System.EventHandler(Update_KRSTTableStAmor);
			tableStAmor.DSP.eventUpdate_DSP += new System.EventHandler(Update_DSPTableStAmor);
			tableStAmor.StopaOdd.eventUpdate__Odsetek += new System.EventHandler(BindControls);
			tableStAmor.StopaDoo.eventUpdate__Odsetek += new System.EventHandler(BindControls);
			tableStAmor.WspPodwLin.eventUpdate_S_Wspolczynnik_podw_ += new System.EventHandler(BindControls);
			tableStAmor.WspPodwDeg.eventUpdate_S_Wspolczynnik_podw_ += new System.EventHandler(BindControls);
			tableAMSKRSTLink8.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMSKRSTLink8.eventUpdate_KRST += new System.EventHandler(BindControls);
			tableAMSKRSTLink8.eventUpdate_Nazwa1 += new System.EventHandler(BindControls);
			tableAMSKRSTLink8.eventUpdate_Nazwa2 += new System.EventHandler(BindControls);
			tableAMSKRSTLink8.eventUpdate_WDSP += new System.EventHandler(BindControls);
			tableAMSDSPLink16.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMSDSPLink16.eventUpdate_KRST += new System.EventHandler(BindControls);
			tableAMSDSPLink16.eventUpdate_DSP += new System.EventHandler(BindControls);
			tableAMSDSPLink16.eventUpdate_NaDSP += new System.EventHandler(BindControls);
			// Variables
			update_v_lp += new System.EventHandler(BindControls);
		}

		/// <summary>
		/// Removing with a newly built delegate works because delegate equality compares target and
		/// method; each line must mirror its Register counterpart or handlers will pile up across
		/// rows.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			// Fields
			tableStAmor.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableStAmor.KRST.eventUpdate_KRST -= new System.EventHandler(Update_KRSTTableStAmor);
			tableStAmor.DSP.eventUpdate_DSP -= new System.EventHandler(Update_DSPTableStAmor);
			tableStAmor.StopaOdd.eventUpdate__Odsetek -= new System.EventHandler(BindControls);
			tableStAmor.StopaDoo.eventUpdate__Odsetek -= new System.EventHandler(BindControls);
			tableStAmor.WspPodwLin.eventUpdate_S_Wspolczynnik_podw_ -= new System.EventHandler(BindControls);
			tableStAmor.WspPodwDeg.eventUpdate_S_Wspolczynnik_podw_ -= new System.EventHandler(BindControls);
			tableAMSKRSTLink8.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMSKRSTLink8.eventUpdate_KRST -= new System.EventHandler(BindControls);
			tableAMSKRSTLink8.eventUpdate_Nazwa1 -= new System.EventHandler(BindControls);
			tableAMSKRSTLink8.eventUpdate_Nazwa2 -= new System.EventHandler(BindControls);
			tableAMSKRSTLink8.eventUpdate_WDSP -= new System.EventHandler(BindControls);
			tableAMSDSPLink16.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMSDSPLink16.eventUpdate_KRST -= new System.EventHandler(BindControls);
			tableAMSDSPLink16.eventUpdate_DSP -= new System.EventHandler(BindControls);
			tableAMSDSPLink16.eventUpdate_NaDSP -= new System.EventHandler(BindControls);
			// Variables
			update_v_lp -= new System.EventHandler(BindControls);
		}

		/// <summary>
		/// Builds the FieldStack and registers each table field plus the v-lp variable. The v-lp
		/// entry passes a getter, a setter that goes through the property (dirty flag and event), a
		/// raw setter that writes field_v_lp directly, and the dirty test, letting reflect restore
		/// values without raising events.
		/// </summary>
		private void RegisterFields()
		{
			// A new FieldStack replaces any earlier one, so this must run before the Register
			// calls below; both constructors call it once.
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			// Fields
			tableStAmor.RegisterRok(reflect);
			tableStAmor.RegisterKRST(reflect);
			tableStAmor.RegisterDSP(reflect);
			tableStAmor.RegisterStopaOdd(reflect);
			tableStAmor.RegisterStopaDoo(reflect);
			tableStAmor.RegisterWspPodwLin(reflect);
			tableStAmor.RegisterWspPodwDeg(reflect);
			tableAMSKRSTLink8.RegisterRok(reflect);
			tableAMSKRSTLink8.RegisterKRST(reflect);
			tableAMSKRSTLink8.RegisterNazwa1(reflect);
			tableAMSKRSTLink8.RegisterNazwa2(reflect);
			tableAMSKRSTLink8.RegisterWDSP(reflect);
			tableAMSDSPLink16.RegisterRok(reflect);
			tableAMSDSPLink16.RegisterKRST(reflect);
			tableAMSDSPLink16.RegisterDSP(reflect);
			tableAMSDSPLink16.RegisterNaDSP(reflect);
			// Variables
			reflect.Register("v-lp", null, typeof(Int32), new FieldStack.GetValue(delegate { return v_lp; }), new FieldStack.SetValue(delegate (Object val) { v_lp = (Int32)val; }), new FieldStack.SetValue(delegate (Object val) { field_v_lp = (Int32)val; }), new FieldStack.IsDirty(delegate { return isDirty_v_lp; }));
		}

		/// <summary>
		/// Clears dirty flags so that after the next DataInitialize, tableStAmor.KRST.isDirty_KRST
		/// shows whether the newly read row changed KRST, which the row loop uses to detect a new
		/// KRST group.
		/// </summary>
		private void ResetDirty()
		{
			// Variables
			isDirty_v_lp=false;
			// Fields
			tableStAmor.ResetDirty();
			tableAMSKRSTLink8.ResetDirty();
			tableAMSDSPLink16.ResetDirty();
		}


		/// <summary>
		/// Provide a <see cref="Wydruk"/> object of correct type.
		/// </summary>
		public static Wydruk Provide(Drukuj parentControl)
		{
			// Static factory that always returns a Wydruk wired to the given parent.
			return new Wydruk(parentControl);
		}

		/// <summary>
		/// Prints the header block once, before any row is read. Binding is off while the helper
		/// programs update parent values, so these changes do not rebind the editor.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;

			// The first helper gets the operator value with 50 as its second argument and returns
			// a header line, which replaces parent.v_operator for the first-page block below.
			ProgPlusiNazwa_operatora_w_nagl_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNazwa_operatora_w_nagl_PROC>(this);
			// Import global variables
			ProgPlusiNazwa_operatora_w_nagl_PROC.Run(this.parent.v_operator, 50);

			// Export global variables
			parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;

			// Handles any pending keys between helper calls; each helper instance, once created,
			// is also forwarded to by ProcessKeys.
			ProcessKeys(true);
			ProgPlusiNaglowek_wydruku_WYDRUK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
			// Import global variables
			ProgPlusiNaglowek_wydruku_WYDRUK.Run(
			this.parent.v_szer_wydr_,
			this.parent.v_kody_druk.Kody_ster_drukarki,
			this.parent.v_dl_nagl,
			this.parent.v_czasdata.CzasData_wydruk,
			this.parent.v_N1.Linia_wydruku,
			this.parent.v_N2.Linia_wydruku,
			this.parent.v_N3.Linia_wydruku,
			this.parent.v_N4.Linia_wydruku,
			this.parent.v_N5.Linia_wydruku,
			this.parent.v_N6.Linia_wydruku);

			// Export global variables
			parent.v_szer_wydr_ = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
			parent.v_kody_druk.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
			parent.v_dl_nagl = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
			parent.v_czasdata.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
			parent.v_N1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
			parent.v_N2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
			parent.v_N3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
			parent.v_N4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
			parent.v_N5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
			parent.v_N6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;

			// From here v_N1–v_N6 and v_dl_nagl hold what the header helper returned; v_dl_nagl
			// decides how many header lines are printed and where the line counter starts.
			ProcessKeys(true);

			this.IODrukarka.Append(typeof(Report_Wydruk_Naglowki_1_4),
			new object[] {
			Language.Str(parent.v_N1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
			Language.Str(parent.v_N2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
			Language.Str(parent.v_N3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
			Language.Str(parent.v_N4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
			new object[] {
			Language.Str(tableStAmor.DSP.DSP, "UUUU"),
			Language.Str(tableAMSDSPLink16.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
			Language.Str(tableStAmor.StopaOdd._Odsetek, "###.#"),
			Language.Str(tableStAmor.StopaDoo._Odsetek, "###.#"),
			Language.Str(tableStAmor.WspPodwLin.S_Wspolczynnik_podw_, "#.#"),
			Language.Str(tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_, "#.#")},
			new object[0]);


			if (parent.v_dl_nagl >= 5)
				{
					this.IODrukarka.Append(typeof(Report_Wydruk_Naglowki_5),
					new object[] {
					Language.Str(parent.v_N5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
					new object[] {
					Language.Str(tableStAmor.DSP.DSP, "UUUU"),
					Language.Str(tableAMSDSPLink16.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableStAmor.StopaOdd._Odsetek, "###.#"),
					Language.Str(tableStAmor.StopaDoo._Odsetek, "###.#"),
					Language.Str(tableStAmor.WspPodwLin.S_Wspolczynnik_podw_, "#.#"),
					Language.Str(tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_, "#.#")},
					new object[0]);

				}
			if (parent.v_dl_nagl >= 6)
				{
					this.IODrukarka.Append(typeof(Report_Wydruk_Naglowki_6),
					new object[] {
					Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
					new object[] {
					Language.Str(tableStAmor.DSP.DSP, "UUUU"),
					Language.Str(tableAMSDSPLink16.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableStAmor.StopaOdd._Odsetek, "###.#"),
					Language.Str(tableStAmor.StopaDoo._Odsetek, "###.#"),
					Language.Str(tableStAmor.WspPodwLin.S_Wspolczynnik_podw_, "#.#"),
					Language.Str(tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_, "#.#")},
					new object[0]);

				}
			// First-page block with the selected KRST range, the printout symbol and the operator
			// line produced by the first helper.
			this.IODrukarka.Append(typeof(Report_Wydruk_Pierwsza_strona),
			new object[] {
			Language.Str(parent.v_KRST_od, "###Z0"),
			Language.Str(parent.v_KRST_do, "###Z0"),
			Language.Str(parent.v_Symb_wydruku, "XXXXXXXXXX"),
			Language.Str(parent.v_operator, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
			new object[] {
			Language.Str(tableStAmor.DSP.DSP, "UUUU"),
			Language.Str(tableAMSDSPLink16.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
			Language.Str(tableStAmor.StopaOdd._Odsetek, "###.#"),
			Language.Str(tableStAmor.StopaDoo._Odsetek, "###.#"),
			Language.Str(tableStAmor.WspPodwLin.S_Wspolczynnik_podw_, "#.#"),
			Language.Str(tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_, "#.#")},
			new object[0]);

			this.parent.v_nr_linii = parent.v_dl_nagl + 12;
			this.parent.v_nr_strony = 1;
			this.v_lp = 1;
			// Binding is turned back on only after the counters are reset, so the v_lp change
			// above does not rebind the editor mid-header.
			executionControl.BindControls = true;
		}

		/// <summary>
		/// Appends the closing lines once per run: a page break if needed, the legend, the footer
		/// helper output, then either the end block or the interruption block, depending on the
		/// Escape answer.
		/// </summary>
		public virtual void TaskFinalize()
		{
			// IsActive acts as a run-once latch; this method clears it at the end, so a second
			// Terminate path appends nothing.
			if (!executionControl.IsActive)
			{
				return ;
			}

			// The legend needs room: with a page length of 60, a counter of 57 (57 + 3 = 60)
			// starts a new page and resets the counter to 7, while 56 stays on the current page.
			if (parent.v_nr_linii + 3 >= parent.v_dl_str_.DL_strony_wydruku)
				{
					// The page number is bumped here and passed to the helper, which then returns
					// the value that parent.v_nr_strony finally keeps.
					this.parent.v_nr_linii = 7;
					this.parent.v_nr_strony = parent.v_nr_strony + 1;
					ProgPlusiNagl_strony_linia_2_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
					// Import global variables
					ProgPlusiNagl_strony_linia_2_PROC.Run(this.parent.v_szer_wydr_, "Słownik stóp amortyzacji - KRŚT od " + Language.Str(this.parent.v_KRST_od, "###Z")+" do "+Language.Str(this.parent.v_KRST_do, "###Z")+"", this.parent.v_nr_strony, this.parent.v_N6.Linia_wydruku);

					// Export global variables
					parent.v_szer_wydr_ = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
					parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
					parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;

					ProcessKeys(true);

					this.IODrukarka.Append(typeof(Report_Wydruk_Nowa_strona),
					new object[] {
					Language.Str(parent.v_nr_strony, "###"),
					Language.Str(Language.ToOldChar(12), "X"),
					Language.Str(parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"),
					Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
					new object[] {
					Language.Str(tableStAmor.DSP.DSP, "UUUU"),
					Language.Str(tableAMSDSPLink16.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableStAmor.StopaOdd._Odsetek, "###.#"),
					Language.Str(tableStAmor.StopaDoo._Odsetek, "###.#"),
					Language.Str(tableStAmor.WspPodwLin.S_Wspolczynnik_podw_, "#.#"),
					Language.Str(tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_, "#.#")},
					new object[0]);

				}

			// The legend has no section values of its own, only the shared current-row array.
			this.IODrukarka.Append(typeof(Report_Wydruk_Legenda),
			new object[0],
			new object[] {
			Language.Str(tableStAmor.DSP.DSP, "UUUU"),
			Language.Str(tableAMSDSPLink16.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
			Language.Str(tableStAmor.StopaOdd._Odsetek, "###.#"),
			Language.Str(tableStAmor.StopaDoo._Odsetek, "###.#"),
			Language.Str(tableStAmor.WspPodwLin.S_Wspolczynnik_podw_, "#.#"),
			Language.Str(tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_, "#.#")},
			new object[0]);

			// Counts two lines for the legend before the footer helper is called.
			this.parent.v_nr_linii = this.parent.v_nr_linii + 2;
			// The footer helper fills v_N6 with the footer line that the end block prints below
			// the dashed rule.
			ProgPlusStopka_wydruku_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
			// Import global variables
			ProgPlusStopka_wydruku_ZENREREX.Run(this.parent.v_szer_wydr_, this.parent.v_N6.Linia_wydruku);

			// Export global variables
			parent.v_szer_wydr_ = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
			parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;

			ProcessKeys(true);

			// Exactly one of the two final blocks is appended: the end block when the user did not
			// confirm an interruption, otherwise the interruption block.
			if (!parent.v_esc.Tak_Nie_P)
				{
					this.IODrukarka.Append(typeof(Report_Wydruk_Koniec),
					new object[] {
					Language.Str(Strings.Repeat("-", parent.v_szer_wydr_), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
					new object[] {
					Language.Str(tableStAmor.DSP.DSP, "UUUU"),
					Language.Str(tableAMSDSPLink16.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableStAmor.StopaOdd._Odsetek, "###.#"),
					Language.Str(tableStAmor.StopaDoo._Odsetek, "###.#"),
					Language.Str(tableStAmor.WspPodwLin.S_Wspolczynnik_podw_, "#.#"),
					Language.Str(tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_, "#.#")},
					new object[0]);
				}

			// Tak_Nie_P is set by the decision helper in RowFinalize after Escape; RowLoadData
			// also reads it and stops the row loop early.
			if (parent.v_esc.Tak_Nie_P)
				{
					this.IODrukarka.Append(typeof(Report_Wydruk_Przerwanie),
					new object[0],
					new object[] {
					Language.Str(tableStAmor.DSP.DSP, "UUUU"),
					Language.Str(tableAMSDSPLink16.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableStAmor.StopaOdd._Odsetek, "###.#"),
					Language.Str(tableStAmor.StopaDoo._Odsetek, "###.#"),
					Language.Str(tableStAmor.WspPodwLin.S_Wspolczynnik_podw_, "#.#"),
					Language.Str(tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_, "#.#")},
					new object[0]);

				}

			// Latches the finalization so that Terminate, called again from InitializeForm or
			// OnParentChanged, does not print the closing lines twice.
			executionControl.IsActive = false;

		}

		/// <summary>
		/// Runs at the start of each KRST group (the first row and each row whose KRST changed) and
		/// prints that group's numbered entry line plus an optional second name line, breaking the
		/// page first if they would not fit.
		/// </summary>
		public virtual void ChangeInitialize_field_KRSTPREFIX()
		{

			// Space check depends on the entry's height: a blank Nazwa2 needs 1 line and breaks
			// when counter + 2 >= page length; a non-blank Nazwa2 needs 2 lines and breaks at
			// counter + 3. With page length 60 and counter 58, a blank Nazwa2 breaks (60 >= 60)
			// and a non-blank one does too (61 >= 60); at 57 only the two-line entry breaks.
			if ((Strings.StrEquals(Strings.STrim(tableAMSKRSTLink8.Nazwa2),"")?((parent.v_nr_linii + 2 >= parent.v_dl_str_.DL_strony_wydruku)):((parent.v_nr_linii + 3 >= parent.v_dl_str_.DL_strony_wydruku))))
				{
					this.parent.v_nr_linii = 7;
					this.parent.v_nr_strony = parent.v_nr_strony + 1;
					ProgPlusiNagl_strony_linia_2_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
					// Import global variables
					ProgPlusiNagl_strony_linia_2_PROC.Run(this.parent.v_szer_wydr_, "Słownik stóp amortyzacji - KRŚT od " + Language.Str(this.parent.v_KRST_od, "###Z")+" do "+Language.Str(this.parent.v_KRST_do, "###Z")+"", this.parent.v_nr_strony, this.parent.v_N6.Linia_wydruku);

					// Export global variables
					parent.v_szer_wydr_ = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
					parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
					parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;

					ProcessKeys(true);

					this.IODrukarka.Append(typeof(Report_Wydruk_Nowa_strona),
					new object[] {
					Language.Str(parent.v_nr_strony, "###"),
					Language.Str(Language.ToOldChar(12), "X"),
					Language.Str(parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"),
					Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
					new object[] {
					Language.Str(tableStAmor.DSP.DSP, "UUUU"),
					Language.Str(tableAMSDSPLink16.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableStAmor.StopaOdd._Odsetek, "###.#"),
					Language.Str(tableStAmor.StopaDoo._Odsetek, "###.#"),
					Language.Str(tableStAmor.WspPodwLin.S_Wspolczynnik_podw_, "#.#"),
					Language.Str(tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_, "#.#")},
					new object[0]);

				}


			// Entry line: number, KRST, first name, and the four rate columns, which are shown
			// only when WDSP is false; with WDSP true they are printed as empty strings, and the
			// rates appear instead on the Linia_7 line that RowInitialize prints.
			this.IODrukarka.Append(typeof(Report_Wydruk_Linia_1_1),
			new object[] {
			Language.Str(v_lp, format_v_lp),
			Language.Str(tableStAmor.KRST.KRST, "###Z0"),
			Language.Str(tableAMSKRSTLink8.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
			Language.Str(!tableAMSKRSTLink8.WDSP?Language.Str(tableStAmor.StopaOdd._Odsetek, "###.#"):"", "XXXXX"),
			Language.Str(!tableAMSKRSTLink8.WDSP?Language.Str(tableStAmor.StopaDoo._Odsetek, "###.#"):"", "XXXXX"),
			Language.Str(!tableAMSKRSTLink8.WDSP?Language.Str(tableStAmor.WspPodwLin.S_Wspolczynnik_podw_, "#.#"):"", "XXX"),
			Language.Str(!tableAMSKRSTLink8.WDSP?Language.Str(tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_, "#.#"):"", "XXX")},
			new object[] {
			Language.Str(tableStAmor.DSP.DSP, "UUUU"),
			Language.Str(tableAMSDSPLink16.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
			Language.Str(tableStAmor.StopaOdd._Odsetek, "###.#"),
			Language.Str(tableStAmor.StopaDoo._Odsetek, "###.#"),
			Language.Str(tableStAmor.WspPodwLin.S_Wspolczynnik_podw_, "#.#"),
			Language.Str(tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_, "#.#")},
			new object[0]);


			// The second name line is printed only when the trimmed Nazwa2 is not empty, matching
			// the height assumed in the page check above.
			if (!Strings.StrEquals(Strings.STrim(tableAMSKRSTLink8.Nazwa2),""))
				{
					this.IODrukarka.Append(typeof(Report_Wydruk_Linia_2_1),
					new object[] {
					Language.Str(tableAMSKRSTLink8.Nazwa2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
					new object[] {
					Language.Str(tableStAmor.DSP.DSP, "UUUU"),
					Language.Str(tableAMSDSPLink16.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableStAmor.StopaOdd._Odsetek, "###.#"),
					Language.Str(tableStAmor.StopaDoo._Odsetek, "###.#"),
					Language.Str(tableStAmor.WspPodwLin.S_Wspolczynnik_podw_, "#.#"),
					Language.Str(tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_, "#.#")},
					new object[0]);

				}

			// Advances the counter by the lines just printed: 1 when Nazwa2 is blank, 2 otherwise;
			// after a page break this starts again from 7.
			this.parent.v_nr_linii = Strings.StrEquals(Strings.STrim(tableAMSKRSTLink8.Nazwa2),"")?this.parent.v_nr_linii + 1:this.parent.v_nr_linii + 2;
			// The number only advances per KRST group, so several DSP rows under one KRST share
			// one number.
			this.v_lp = this.v_lp + 1;
			ProcessKeys(true);
		}

		/// <summary>
		/// Hook called when a KRST group ends (before the next group's prefix and once after the
		/// last row); it only processes pending keys.
		/// </summary>
		public virtual void ChangeFinalize_field_KRSTSUFIX()
		{

			ProcessKeys(true);
		}

		/// <summary>
		/// Runs for every row after the group prefix; it prints the per-DSP detail line only when
		/// the KRST lookup row has WDSP set.
		/// </summary>
		public virtual void RowInitialize()
		{
			// Re-arms RowFinalize, whose guard otherwise lets it run only once per row.
			executionControl.FinalizeRecord = false;
			recordInitControl.Visible = false;

			if (tableAMSKRSTLink8.WDSP)
				{
					// The detail line takes one row, so the break happens when counter + 2 >= page
					// length; with page length 60, counters 58 and 59 start a new page.
					if (parent.v_nr_linii + 2 >= parent.v_dl_str_.DL_strony_wydruku)
						{
							this.parent.v_nr_linii = 7;
							this.parent.v_nr_strony = parent.v_nr_strony + 1;
							ProgPlusiNagl_strony_linia_2_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
							// Import global variables
							ProgPlusiNagl_strony_linia_2_PROC.Run(this.parent.v_szer_wydr_, "Słownik stóp amortyzacji - KRŚT od " + Language.Str(this.parent.v_KRST_od, "###Z")+" do "+Language.Str(this.parent.v_KRST_do, "###Z")+"", this.parent.v_nr_strony, this.parent.v_N6.Linia_wydruku);

							// Export global variables
							parent.v_szer_wydr_ = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
							parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
							parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;

							ProcessKeys(true);

							this.IODrukarka.Append(typeof(Report_Wydruk_Nowa_strona),
							new object[] {
							Language.Str(parent.v_nr_strony, "###"),
							Language.Str(Language.ToOldChar(12), "X"),
							Language.Str(parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"),
							Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
							new object[] {
							Language.Str(tableStAmor.DSP.DSP, "UUUU"),
							Language.Str(tableAMSDSPLink16.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(tableStAmor.StopaOdd._Odsetek, "###.#"),
							Language.Str(tableStAmor.StopaDoo._Odsetek, "###.#"),
							Language.Str(tableStAmor.WspPodwLin.S_Wspolczynnik_podw_, "#.#"),
							Language.Str(tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_, "#.#")},
							new object[0]);

						}

					// Linia_7 receives the current-row values in both its first and second arrays:
					// DSP, description, rates and coefficients.
					this.IODrukarka.Append(typeof(Report_Wydruk_Linia_7),
					new object[] {
					Language.Str(tableStAmor.DSP.DSP, "UUUU"),
					Language.Str(tableAMSDSPLink16.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableStAmor.StopaOdd._Odsetek, "###.#"),
					Language.Str(tableStAmor.StopaDoo._Odsetek, "###.#"),
					Language.Str(tableStAmor.WspPodwLin.S_Wspolczynnik_podw_, "#.#"),
					Language.Str(tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_, "#.#")},
					new object[] {
					Language.Str(tableStAmor.DSP.DSP, "UUUU"),
					Language.Str(tableAMSDSPLink16.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableStAmor.StopaOdd._Odsetek, "###.#"),
					Language.Str(tableStAmor.StopaDoo._Odsetek, "###.#"),
					Language.Str(tableStAmor.WspPodwLin.S_Wspolczynnik_podw_, "#.#"),
					Language.Str(tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_, "#.#")},
					new object[0]);

					// One line counted for the detail line; rows whose KRST has WDSP false add
					// nothing here.
					this.parent.v_nr_linii = this.parent.v_nr_linii + 1;
				}
			ProcessKeys(true);
		}

		/// <summary>
		/// Per-row content hook; this printout needs nothing beyond key processing here.
		/// </summary>
		public virtual void RowContent()
		{

			ProcessKeys(true);
		}

		/// <summary>
		/// Runs at most once per row: RowInitialize clears FinalizeRecord, and Terminate calls this
		/// again without repeating the Escape prompt.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
				{
					return ;
				}

			executionControl.FinalizeRecord = true;

			// When the last key was Escape, the yes/no helper asks whether to stop the printout,
			// starting from the current Tak_Nie_P answer; a yes ends the row loop through
			// RowLoadData and selects the interruption block in TaskFinalize.
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
				{
					ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
					ProgiTN_decyzja.Run("Naciśnięto Escape.&Przerwać wydruk?", parent.v_esc.Tak_Nie_P, false, true);
					parent.v_esc.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
					ProcessKeys(true);
				}

			ProcessKeys(true);
		}

		/// <summary>
		/// Builds the main query and prepares the two lookup tables. Only the main source is
		/// executed here; the lookups are run per row by DataInitialize and the Load* methods, once
		/// the KRST and DSP values are known.
		/// </summary>
		private void InitDatabase()
		{

			// Restores the execution mode, which DataInitialize reads through IsCreateMode.
			executionControl.RestoreCurrentMode();
			tableStAmor.SetFields("Rok,KRST,DSP,StopaOdd,StopaDoo,WspPodwLin,WspPodwDeg");
			tableStAmor.CreateTable();
			// Main filter: the year from v0_Rok and KRST between parent.v_KRST_od and v_KRST_do
			// inclusive; e.g. 100 to 199 selects rows with KRST 100 through 199 for that year.
			tableStAmor.SetWhereFilter("(Rok = @RokMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax)");
			// Sort order comes from the execution control's custom sort when one is set, otherwise
			// from key 1 of the table.
			tableStAmor.SetOrder(executionControl.IsCustomSort?executionControl.CustomSort:tableStAmor.GetKey(1, true));
			DataSourcetableStAmor = tableStAmor.GetSource();

			// The parameters must be added before InitSource; RokMax is supplied as well, although
			// only RokMin is used by the filter text.
			if (DataSourcetableStAmor!=null)
				{
					DataSourcetableStAmor.AddQuery("RokMin", tableStAmor.PrepareRok((decimal)parent.parent.parent.v0_Rok));
					DataSourcetableStAmor.AddQuery("RokMax", tableStAmor.PrepareRok((decimal)parent.parent.parent.v0_Rok));
					DataSourcetableStAmor.AddQuery("KRSTMin", tableStAmor.PrepareKRST((decimal)parent.v_KRST_od));
					DataSourcetableStAmor.AddQuery("KRSTMax", tableStAmor.PrepareKRST((decimal)parent.v_KRST_do));
					DataSourcetableStAmor.InitSource();
				}

			// Lookups are exact-match filters (year and KRST, plus DSP for AMSDSP); their sources
			// stay unqueried until the first row is loaded.
			tableAMSKRSTLink8.SetFields("Rok,KRST,Nazwa1,Nazwa2,WDSP");
			tableAMSKRSTLink8.CreateTable();
			tableAMSKRSTLink8.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
			tableAMSKRSTLink8.SetOrder(tableAMSKRSTLink8.GetKey(1, true));
			DataSource8tableAMSKRST = tableAMSKRSTLink8.GetSource();

			tableAMSDSPLink16.SetFields("Rok,KRST,DSP,NaDSP");
			tableAMSDSPLink16.CreateTable();
			tableAMSDSPLink16.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
			tableAMSDSPLink16.SetOrder(tableAMSDSPLink16.GetKey(1, true));
			DataSource16tableAMSDSP = tableAMSDSPLink16.GetSource();
		}

		/// <summary>
		/// Entry point called with the parent set: configures the execution control with its GUI
		/// flow, form-init and terminate callbacks, hooks field events, opens the output engine on
		/// the trimmed file name from parent.v_plik, and creates every report template before
		/// showing the control.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
			// Handlers must be registered before any row is read, so that the first KRST
			// assignment loads its lookups.
			RegisterUpdateHandlers();

			// The report templates below are constructed with this control after the engine
			// exists; the Task and Row methods append to the engine, so it has to be in place
			// before ShowControl starts the flow.
			this.IODrukarka = new KMPRuntime.Report.TextOutputEngine(this, Strings.STrim(parent.v_plik.Pelny_plik), false, true);
			textDataWydruk_Naglowki_1_4 = new Report_Wydruk_Naglowki_1_4(this);
			textDataWydruk_Naglowki_5 = new Report_Wydruk_Naglowki_5(this);
			textDataWydruk_Naglowki_6 = new Report_Wydruk_Naglowki_6(this);
			textDataWydruk_Pierwsza_strona = new Report_Wydruk_Pierwsza_strona(this);
			textDataWydruk_Nowa_strona = new Report_Wydruk_Nowa_strona(this);
			textDataWydruk_Linia_7 = new Report_Wydruk_Linia_7(this);
			textDataWydruk_Linia_1_1 = new Report_Wydruk_Linia_1_1(this);
			textDataWydruk_Linia_2_1 = new Report_Wydruk_Linia_2_1(this);
			textDataWydruk_Legenda = new Report_Wydruk_Legenda(this);
			textDataWydruk_Koniec = new Report_Wydruk_Koniec(this);
			textDataWydruk_Przerwanie = new Report_Wydruk_Przerwanie(this);
			// Hands control to the framework, which shows this control in the parent and, through
			// FormInitMethod, leads to InitializeForm and the full printout.
			executionControl.ShowControl(this, this.parent);
		}

		/// <summary>
		/// Shuts the run down once: it finishes the current row and the closing lines, stops helper
		/// programs, drops data sources and generates the output file.
		/// </summary>
		public virtual void Terminate()
		{
			// Re-entry guard: CloseForm removes the control from its parent, which raises
			// OnParentChanged and calls Terminate again, and this flag makes that call return at
			// once.
			if (executionControl.IsTerminating) {
				return;
			}
			executionControl.IsTerminating=true;

			// These two must run while IsActive is still true; if the active flag were cleared
			// first, TaskFinalize would return without appending the closing lines.
			RowFinalize();
			TaskFinalize();
			if (ProgPlusiNazwa_operatora_w_nagl_PROC!=null)
				{
					ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
				}

			if (ProgPlusiNaglowek_wydruku_WYDRUK!=null)
				{
					ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
				}

			if (ProgPlusiNagl_strony_linia_2_PROC!=null)
				{
					ProgPlusiNagl_strony_linia_2_PROC.Terminate();
				}

			if (ProgPlusStopka_wydruku_ZENREREX!=null)
				{
					ProgPlusStopka_wydruku_ZENREREX.Terminate();
				}

			if (ProgiTN_decyzja!=null)
				{
					ProgiTN_decyzja.Terminate();
				}

			// Clearing IsActive and removing handlers before the form closes and the tables reset
			// keeps those resets from triggering lookups or rebinding.
			executionControl.IsActive=false;
			UnregisterUpdateHandlers();

			// Closes the helper forms and detaches this control from its parent.
			CloseForm();

			DataSourcetableStAmor = null;
			tableStAmor.ResetIdentity();
			DataSource8tableAMSKRST = null;
			tableAMSKRSTLink8.ResetIdentity();
			DataSource16tableAMSDSP = null;
			tableAMSDSPLink16.ResetIdentity();
			// Generation happens after TaskFinalize, so the file includes the closing lines; the
			// engine is then nulled, so the later check in InitializeForm skips a second Generate.
			if (this.IODrukarka!=null)
				this.IODrukarka.Generate();
			this.IODrukarka = null;
			textDataWydruk_Naglowki_1_4 = null;
			textDataWydruk_Naglowki_5 = null;
			textDataWydruk_Naglowki_6 = null;
			textDataWydruk_Pierwsza_strona = null;
			textDataWydruk_Nowa_strona = null;
			textDataWydruk_Linia_7 = null;
			textDataWydruk_Linia_1_1 = null;
			textDataWydruk_Linia_2_1 = null;
			textDataWydruk_Legenda = null;
			textDataWydruk_Koniec = null;
			textDataWydruk_Przerwanie = null;
		}

		/// <summary>
		/// Losing the parent container ends the run; the IsTerminating guard makes repeat calls
		/// harmless.
		/// </summary>
		protected override void OnParentChanged(EventArgs e)
		{
			if (this.Parent == null)
				{
					Terminate();
				}
			base.OnParentChanged(e);
		}


		/// <summary>
		/// Closes each helper program that was created, then hides this control and removes it from
		/// its container, which in turn raises OnParentChanged.
		/// </summary>
		public virtual void CloseForm()
		{

			if (ProgPlusiNazwa_operatora_w_nagl_PROC!=null)
				{
					ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
				}

			if (ProgPlusiNaglowek_wydruku_WYDRUK!=null)
				{
					ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
				}

			if (ProgPlusiNagl_strony_linia_2_PROC!=null)
				{
					ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
				}

			if (ProgPlusStopka_wydruku_ZENREREX!=null)
				{
					ProgPlusStopka_wydruku_ZENREREX.CloseForm();
				}

			if (ProgiTN_decyzja!=null)
				{
					ProgiTN_decyzja.CloseForm();
				}
			// Without a parent there is nothing to remove; this is also the state after a first
			// CloseForm.
			if (this.Parent!=null)
				{
					Visible = false;
					this.Parent.Controls.Remove(this);
				}
		}

		/// <summary>
		/// Clicking the control's background returns focus to the current field while the run is
		/// active.
		/// </summary>
		private void Wydruk_Click(object sender, System.EventArgs e)
		{
			if (executionControl.IsActive)
				{
					executionControl.FocusCurrent();
				}
		}

		/// <summary>
		/// Loads row RowNumber into the tables and reports whether the row loop should go on: true
		/// only when a row exists and the user has not confirmed an interruption. For 3 matching
		/// rows, calls 0 to 2 return true and call 3 returns false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{

			// Keys and binding are off while fields are overwritten, so field events rebind
			// nothing half-filled.
			executionControl.DisableKeys=true;
			executionControl.BindControls=false;
			// DataInitialize returns false when there is no source or no row at RowNumber.
			bool row = DataInitialize(RowNumber);
			// Recorded even for the failed call that ends the loop, so after 3 rows it holds 3;
			// InitializeForm tests it for > 0 to know whether any row was read.
			executionControl.CurrentDataRow=RowNumber;
			// The Escape answer set in RowFinalize stops the loop here even when more rows exist.
			bool result = parent.v_esc.Tak_Nie_P;
			executionControl.BindControls=true;
			if (row && !result)
				{
					// Binds once with keys still disabled and again after enabling them.
					BindControls();
					executionControl.DisableKeys=false;
					BindControls();
					return true;
				}
			else
				{
					executionControl.DisableKeys=false;
					return false;
				}
		}

		/// <summary>
		/// Fills tableStAmor from row RowNumber, or with zeros in create mode, then reloads both
		/// lookups for the resulting KRST and DSP. It returns false without re-querying when no row
		/// is available.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Handlers stay off while the row is read, so each Read* does not trigger its own
			// lookup reload; the lookups are reloaded once, explicitly, below.
			UnregisterUpdateHandlers();

			// Outside create mode the row comes from the main source; in create mode the fields
			// are zeroed and the lookups are queried with those zero keys.
			if (!executionControl.IsCreateMode)
				{

					tableStAmor.ResetIdentity();
					tableAMSKRSTLink8.ResetIdentity();
					tableAMSDSPLink16.ResetIdentity();
					// Each early return re-registers the handlers, keeping the Register/Unregister
					// pairing balanced.
					if (DataSourcetableStAmor==null)
						{
							RegisterUpdateHandlers();
							return false;
						}

					if (!DataSourcetableStAmor.HasRow(RowNumber))
						{
							RegisterUpdateHandlers();
							return false;
						}

					DataRowView row = DataSourcetableStAmor.ReadRow(RowNumber);
					tableStAmor.ReadIdentity(row);
					tableStAmor.ReadRok(row);
					tableStAmor.ReadKRST(row);
					tableStAmor.ReadDSP(row);
					tableStAmor.ReadStopaOdd(row);
					tableStAmor.ReadStopaDoo(row);
					tableStAmor.ReadWspPodwLin(row);
					tableStAmor.ReadWspPodwDeg(row);
					// Same re-query and read as LoadTableRow8tableAMSKRST, now keyed by the KRST
					// just read; a missing match blanks the link fields.
					if (DataSource8tableAMSKRST!=null)
						{
							DataSource8tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink8.PrepareRok((decimal)parent.parent.parent.v0_Rok));
							DataSource8tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink8.PrepareRok((decimal)parent.parent.parent.v0_Rok));
							DataSource8tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink8.PrepareKRST((decimal)tableStAmor.KRST.KRST));
							DataSource8tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink8.PrepareKRST((decimal)tableStAmor.KRST.KRST));
							DataSource8tableAMSKRST.ReinitSource();
						}

					if (DataSource8tableAMSKRST!=null)
						{
							if (DataSource8tableAMSKRST.HasRow(0))
								{
									DataRowView row2 = DataSource8tableAMSKRST.ReadRow(0);
									tableAMSKRSTLink8.ReadIdentity(row2);
									tableAMSKRSTLink8.ReadRok(row2);
									tableAMSKRSTLink8.ReadKRST(row2);
									tableAMSKRSTLink8.ReadNazwa1(row2);
									tableAMSKRSTLink8.ReadNazwa2(row2);
									tableAMSKRSTLink8.ReadWDSP(row2);
								}
							else
								{
									tableAMSKRSTLink8.ResetIdentity();
									tableAMSKRSTLink8.Rok = 0;
									tableAMSKRSTLink8.KRST = 0;
									tableAMSKRSTLink8.Nazwa1 = "";
									tableAMSKRSTLink8.Nazwa2 = "";
									tableAMSKRSTLink8.WDSP = false;
								}
						}
					if (DataSource16tableAMSDSP!=null)
						{
							DataSource16tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink16.PrepareRok((decimal)parent.parent.parent.v0_Rok));
							DataSource16tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink16.PrepareRok((decimal)parent.parent.parent.v0_Rok));
							DataSource16tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink16.PrepareKRST((decimal)tableStAmor.KRST.KRST));
							DataSource16tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink16.PrepareKRST((decimal)tableStAmor.KRST.KRST));
							DataSource16tableAMSDSP.AddQuery("DSPMin", tableAMSDSPLink16.PrepareDSP(tableStAmor.DSP.DSP));
							DataSource16tableAMSDSP.AddQuery("DSPMax", tableAMSDSPLink16.PrepareDSP(tableStAmor.DSP.DSP));
							DataSource16tableAMSDSP.ReinitSource();
						}

					if (DataSource16tableAMSDSP!=null)
						{
							if (DataSource16tableAMSDSP.HasRow(0))
								{
									DataRowView row3 = DataSource16tableAMSDSP.ReadRow(0);
									tableAMSDSPLink16.ReadIdentity(row3);
									tableAMSDSPLink16.ReadRok(row3);
									tableAMSDSPLink16.ReadKRST(row3);
									tableAMSDSPLink16.ReadDSP(row3);
									tableAMSDSPLink16.ReadNaDSP(row3);
								}
							else
								{
									tableAMSDSPLink16.ResetIdentity();
									tableAMSDSPLink16.Rok = 0;
									tableAMSDSPLink16.KRST = 0;
									tableAMSDSPLink16.DSP = "";
									tableAMSDSPLink16.NaDSP = "";
								}
						}
				}
			else
				{

					// Create mode starts from an empty record: zero numbers and empty DSP, so the
					// lookups normally find no row and their fields are blanked.
					tableStAmor.ResetIdentity();
					tableAMSKRSTLink8.ResetIdentity();
					tableAMSDSPLink16.ResetIdentity();
					tableStAmor.Rok.Rok = 0;
					tableStAmor.KRST.KRST = 0;
					tableStAmor.DSP.DSP = "";
					tableStAmor.StopaOdd._Odsetek = 0;
					tableStAmor.StopaDoo._Odsetek = 0;
					tableStAmor.WspPodwLin.S_Wspolczynnik_podw_ = 0;
					tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_ = 0;
					if (DataSource8tableAMSKRST!=null)
						{
							DataSource8tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink8.PrepareRok((decimal)parent.parent.parent.v0_Rok));
							DataSource8tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink8.PrepareRok((decimal)parent.parent.parent.v0_Rok));
							DataSource8tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink8.PrepareKRST((decimal)tableStAmor.KRST.KRST));
							DataSource8tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink8.PrepareKRST((decimal)tableStAmor.KRST.KRST));
							DataSource8tableAMSKRST.ReinitSource();
						}

					if (DataSource8tableAMSKRST!=null)
						{
							if (DataSource8tableAMSKRST.HasRow(0))
								{
									DataRowView row = DataSource8tableAMSKRST.ReadRow(0);
									tableAMSKRSTLink8.ReadIdentity(row);
									tableAMSKRSTLink8.ReadRok(row);
									tableAMSKRSTLink8.ReadKRST(row);
									tableAMSKRSTLink8.ReadNazwa1(row);
									tableAMSKRSTLink8.ReadNazwa2(row);
									tableAMSKRSTLink8.ReadWDSP(row);
								}
							else
								{
									tableAMSKRSTLink8.ResetIdentity();
									tableAMSKRSTLink8.Rok = 0;
									tableAMSKRSTLink8.KRST = 0;
									tableAMSKRSTLink8.Nazwa1 = "";
									tableAMSKRSTLink8.Nazwa2 = "";
									tableAMSKRSTLink8.WDSP = false;
								}
						}
					if (DataSource16tableAMSDSP!=null)
						{
							DataSource16tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink16.PrepareRok((decimal)parent.parent.parent.v0_Rok));
							DataSource16tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink16.PrepareRok((decimal)parent.parent.parent.v0_Rok));
							DataSource16tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink16.PrepareKRST((decimal)tableStAmor.KRST.KRST));
							DataSource16tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink16.PrepareKRST((decimal)tableStAmor.KRST.KRST));
							DataSource16tableAMSDSP.AddQuery("DSPMin", tableAMSDSPLink16.PrepareDSP(tableStAmor.DSP.DSP));
							DataSource16tableAMSDSP.AddQuery("DSPMax", tableAMSDSPLink16.PrepareDSP(tableStAmor.DSP.DSP));
							DataSource16tableAMSDSP.ReinitSource();
						}

					if (DataSource16tableAMSDSP!=null)
						{
							if (DataSource16tableAMSDSP.HasRow(0))
								{
									DataRowView row2 = DataSource16tableAMSDSP.ReadRow(0);
									tableAMSDSPLink16.ReadIdentity(row2);
									tableAMSDSPLink16.ReadRok(row2);
									tableAMSDSPLink16.ReadKRST(row2);
									tableAMSDSPLink16.ReadDSP(row2);
									tableAMSDSPLink16.ReadNaDSP(row2);
								}
							else
								{
									tableAMSDSPLink16.ResetIdentity();
									tableAMSDSPLink16.Rok = 0;
									tableAMSDSPLink16.KRST = 0;
									tableAMSDSPLink16.DSP = "";
									tableAMSDSPLink16.NaDSP = "";
								}
						}
				}

			// Handlers are back on only after all three tables hold consistent values for this
			// row.
			RegisterUpdateHandlers();
			return true;
		}


		/// <summary>
		/// Drains the shared key buffer one event at a time. It first forwards to every created
		/// helper, then, if this control may take keys, consumes one event and lets the main
		/// program, the close, cancel, exit, refresh and field-navigation cases and the global
		/// handler act on it. Every handled case sets the event to null so later checks skip it. It
		/// returns true only when Next Field moved focus with sendKeyBack false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// Helpers get the first chance at the buffer, in creation order.
				if (ProgPlusiNazwa_operatora_w_nagl_PROC!=null)
					{
						ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
					}

				if (ProgPlusiNaglowek_wydruku_WYDRUK!=null)
					{
						ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
					}

				if (ProgPlusiNagl_strony_linia_2_PROC!=null)
					{
						ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
					}

				if (ProgPlusStopka_wydruku_ZENREREX!=null)
					{
						ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
					}

				if (ProgiTN_decyzja!=null)
					{
						ProgiTN_decyzja.ProcessKeys(sendKeyBack);
					}
				// When the execution control refuses keys here, the buffer is left untouched for
				// whoever may take them.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
					{
						return false;
					}
				// Blocks re-entrant key handling while an event is processed; the finally block
				// always re-enables it.
				executionControl.DisableKeys=true;
				// Peek first, so an empty buffer returns without consuming anything; returning
				// inside try still runs the finally block and skips the recursive call at the end.
				String inputEvent = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();

				if (String.IsNullOrEmpty(inputEvent))
				{
					return false;
				}

				// Takes the event off the buffer; from here it is either handled and nulled or
				// passed on.
				inputEvent = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
				// The main program may claim the event, in which case none of the local cases run.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(inputEvent, this))
					{
						inputEvent = null;
					}

				// Close and Exit both end the run through Terminate, which appends the closing
				// lines and generates the file.
				if (Keyboard.IsEventKey(inputEvent, EventDefs.EventClose))
					{
						Terminate();
						inputEvent = null;
					}

				// Cancel and View Refresh rebuild the query and reload row 0; if there is no row,
				// or an interruption was confirmed, the run is terminated.
				if (Keyboard.IsEventKey(inputEvent, EventDefs.EventCancel))
					{
						InitDatabase();
						if (RowLoadData(0))
							{
								BindControls();
							}
						else
							{
								Terminate();
							}
						inputEvent = null;
					}

				if (Keyboard.IsEventKey(inputEvent, EventDefs.EventExit))
					{
						Terminate();
						inputEvent = null;
					}

				if (Keyboard.IsEventKey(inputEvent, EventDefs.EventViewRefresh))
					{
						InitDatabase();
						if (RowLoadData(0))
							{
								BindControls();
							}
						else
							{
								Terminate();
							}
						inputEvent = null;
					}

				// Previous Field: when the active control does not take the key itself, focus
				// moves back by sending Shift+Tab.
				if (Keyboard.IsEventKey(inputEvent, EventDefs.EventPreviousField))
					{
						if (!Keyboard.AcceptsKey(inputEvent, ActiveControl))
							{
								Keyboard.SendShiftTabKey();
							}
						inputEvent = null;
					}

				// Next Field: when focus moves forward and the key is not being sent back, the
				// method returns true at once and the finally block runs.
				if (Keyboard.IsEventKey(inputEvent, EventDefs.EventNextField))
					{
						if (!Keyboard.AcceptsKey(inputEvent, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
							{
								return true;
							}
						inputEvent = null;
					}

				// The global handler may consume the event and return null; whatever it returns is
				// sent back only when sendKeyBack is true.
				inputEvent = GlobalEventHandler.HandleGlobalEvents(inputEvent);
				if (sendKeyBack && inputEvent!=null)
					{
						Keyboard.SendKeys(inputEvent);
					}
			}
			finally
			{
				// Runs on every exit from the try block, including the early returns.
				executionControl.DisableKeys=false;
			}

			// After one event has been handled the method calls itself to take the next one; the
			// chain ends when the buffer is empty or keys are refused.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Drives the whole printout when the framework initializes the form: header, query, one
		/// pass per row, final group hook, then shutdown and file generation. It does nothing while
		/// the control has no parent.
		/// </summary>
		private void InitializeForm()
		{
			if (Parent!=null)
				{
					// Registers the execution control on the form stack for the duration of the
					// run; it is removed after Terminate.
					FormStack.Stack.Add(executionControl);
					TaskInitialize();

					InitDatabase();
					// Loads successive rows until RowLoadData reports no row or a confirmed
					// interruption.
					for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
						{
							// The end-of-group hook is called between UndoRecordData and
							// RedoRecordData, on a row after the first whose KRST is dirty;
							// MemorizeRecordData at the end of each pass stores the record these
							// calls work from.
							reflect.UndoRecordData();
							if (RowNumber!=0 && tableStAmor.KRST.isDirty_KRST)
								{
									ChangeFinalize_field_KRSTSUFIX();
								}
							reflect.RedoRecordData();
							// A new group starts on the first row or on any KRST change; e.g. KRST
							// values 100, 100, 105 produce group prefixes on passes 0 and 2 only.
							if (RowNumber==0 || tableStAmor.KRST.isDirty_KRST)
								{
									ChangeInitialize_field_KRSTPREFIX();
								}

							// Cleared after the group test so that the next DataInitialize alone
							// determines the next dirty flag.
							ResetDirty();
							RowInitialize();
							RowContent();
							RowFinalize();

							// Stores this row for the next pass's undo/redo bracket.
							reflect.MemorizeRecordData();

							// Write-back by mode: create inserts the main row, update and delete
							// act on it, and in each case the two link tables get Update.
							if (executionControl.IsCreateMode)
								{
									tableStAmor.Insert();
									tableAMSKRSTLink8.Update();
									tableAMSDSPLink16.Update();

								}
							if (executionControl.IsUpdateMode)
								{
									tableStAmor.Update();
									tableAMSKRSTLink8.Update();
									tableAMSDSPLink16.Update();
								}
							if (executionControl.IsDeleteMode)
								{
									tableStAmor.Delete();
									tableAMSKRSTLink8.Update();
									tableAMSDSPLink16.Update();
								}
							executionControl.ApplicationEvents();
						}
					// Closes the last group only if at least one row was read; with no rows
					// CurrentDataRow stays 0 and the hook is skipped.
					if (executionControl.CurrentDataRow>0)
						{
							ChangeFinalize_field_KRSTSUFIX();
						}

					// Terminate appends the closing lines, generates the file and sets IODrukarka
					// to null, so the check below finds it null and does not generate again.
					Terminate();
					FormStack.Stack.Remove(executionControl);
					// Generate runs here only when the engine is still set after Terminate.
					if (this.IODrukarka!=null)
						this.IODrukarka.Generate();
					this.IODrukarka = null;
					textDataWydruk_Naglowki_1_4 = null;
					textDataWydruk_Naglowki_5 = null;
					textDataWydruk_Naglowki_6 = null;
					textDataWydruk_Pierwsza_strona = null;
					textDataWydruk_Nowa_strona = null;
					textDataWydruk_Linia_7 = null;
					textDataWydruk_Linia_1_1 = null;
					textDataWydruk_Linia_2_1 = null;
					textDataWydruk_Legenda = null;
					textDataWydruk_Koniec = null;
					textDataWydruk_Przerwanie = null;

					executionControl.IsActive = false;
				}
		}

		private void Wydruk_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Flow callback: when tabbing reaches recordFinalizeControl (TabIndex 26), focus wraps to
		/// the first field. The nested call passes 0, which does not match 26, so it returns true
		/// without recursing again.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
				{
					PerformGUI(0, true, true);
					SelectNextControl(this, true, true, true, true);
				}
			return true;
		}

		/// <summary>
		/// Puts the pressed key into the shared buffer and drains it without sending unhandled keys
		/// back.
		/// </summary>
		private void Wydruk_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Event-handler form used by every field update event; it ignores its arguments.
		/// </summary>
		public virtual void BindControls(Object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Pushes tableStAmor.KRST into the editor; skipped before Run has created the execution
		/// control and while binding is disabled, as during row loads and the header.
		/// </summary>
		private void BindControls()
		{
			if (executionControl==null || !executionControl.BindControls)
				return;
			// The editor is read-only in select mode, which also stops Validated from writing
			// back.
			EdittableStAmor_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
			Decimal selectedInt = (Decimal)tableStAmor.KRST.KRST;
			// Writes only when the value differs, so rebinding does not disturb a value that is
			// already shown.
			EdittableStAmor_KRST_KRST.SetValueIfDifferent(selectedInt);
			KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Records the entered control and clears the status line only when focus really moved to a
		/// different control.
		/// </summary>
		private void EdittableStAmor_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl=(Control)sender;
			if (executionControl.HasControlChanged())
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
		}

		/// <summary>
		/// Copies the editor value back to tableStAmor.KRST and lets the execution flow decide the
		/// next focus.
		/// </summary>
		private void EdittableStAmor_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			// Writes back only when binding is on, the editor is enabled and editable, and the
			// user changed it; the assignment fires the KRST event, which reloads both lookups and
			// rebinds.
			if (executionControl.BindControls && EdittableStAmor_KRST_KRST.Enabled && !EdittableStAmor_KRST_KRST.ReadOnly && EdittableStAmor_KRST_KRST.IsUserModified)
				{
					// The editor's range of 0 to 999 keeps the value within Int32.
					tableStAmor.KRST.KRST = (Int32)EdittableStAmor_KRST_KRST.Value;
				}
			// PreviousControl and CurrentControl are updated before ExecuteFlow, which receives
			// the control that was left and the active control.
			executionControl.PreviousControl=(Control)EdittableStAmor_KRST_KRST;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Runs the flow when leaving the record-start park control, but only if it was not already
		/// the previous control, so the flow is not repeated for the same transition.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl!=sender)
				{
					executionControl.PreviousControl=(Control)sender;
					executionControl.CurrentControl=ActiveControl;
					executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
				}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{

		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes designer components only on an explicit dispose; the base class disposes
			// the child controls.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: a label, the KRST number editor limited to 0 to 999, and the two
		/// cursor-park controls placed at (-500, -500), outside the visible area, with TabIndex 0
		/// for the record start and 26 for the record end, as PerformGUI expects.
		/// </summary>
		private void InitializeComponent()
		{
			this.Label_Rodzaj = new KMPRuntime.UI.WideLabel();
			this.EdittableStAmor_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// Label_Rodzaj
			// 
			this.Label_Rodzaj.AllowBreak = true;
			this.Label_Rodzaj.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Rodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Rodzaj.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.Label_Rodzaj.Location = new System.Drawing.Point(0, 0);
			this.Label_Rodzaj.Name = "Label_Rodzaj";
			this.Label_Rodzaj.Size = new System.Drawing.Size(35, 13);
			this.Label_Rodzaj.TabIndex = 0;
			this.Label_Rodzaj.TabStop = false;
			this.Label_Rodzaj.Text = " Rodzaj";
			// 
			// EdittableStAmor_KRST_KRST
			// 
			this.EdittableStAmor_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableStAmor_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableStAmor_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableStAmor_KRST_KRST.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.EdittableStAmor_KRST_KRST.Location = new System.Drawing.Point(45, 0);
			this.EdittableStAmor_KRST_KRST.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.EdittableStAmor_KRST_KRST.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EdittableStAmor_KRST_KRST.Name = "EdittableStAmor_KRST_KRST";
			this.EdittableStAmor_KRST_KRST.Size = new System.Drawing.Size(15, 13);
			this.EdittableStAmor_KRST_KRST.TabIndex = 2;
			this.EdittableStAmor_KRST_KRST.TabStop = true;
			this.EdittableStAmor_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableStAmor_KRST_KRST.Enter += new System.EventHandler(this.EdittableStAmor_KRST_KRST_Enter);
			this.EdittableStAmor_KRST_KRST.Validated += new System.EventHandler(this.EdittableStAmor_KRST_KRST_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 26;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Wydruk
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(65, 13);
			this.Controls.Add(this.EdittableStAmor_KRST_KRST);
			this.Controls.Add(this.Label_Rodzaj);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Location = new System.Drawing.Point(220, 156);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Wydruk";
			this.Text = "Wydruk";
			this.Click += new System.EventHandler(this.Wydruk_Click);
			this.Load += new System.EventHandler(this.Wydruk_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
