/*
 * Produces a text report of the rows of tableAMSZakl for one year and writes it through a
 * TextOutputEngine into the file named by the parent Drukuj. Run drives the whole job.
 * TaskInitialize prints the report header with helper programs, and InitDatabase opens the main
 * query and prepares the linked tableSZaklDodI source. Each row is then loaded by RowLoadData and
 * DataInitialize, printed with page breaks by RowInitialize, and checked for an Esc abort by
 * RowFinalize. Most counters and printed lines (v_nr_linii, v_nr_strony, v_N1 to v_N6,
 * VS_Szer_wydr, the ESC flag) live on the parent and are shared by all these steps. TaskFinalize
 * prints either an end section or an interruption section, then Terminate releases the helpers and
 * the collected output is generated.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace ZenteNor.P_Zaklady {
	public partial class Wydruk {
		
		/// <summary>
		/// Created fresh in Run and pushed on FormStack for the length of the row loop; its mode
		/// flags decide which table writes Run performs for each row and which branch
		/// DataInitialize takes.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		
		/// <summary>
		/// Built in RegisterFields by both constructors; it holds accessors for the table fields
		/// and for the local v-ile w.na strone value.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		
		/// <summary>
		/// Created in Run against the parent's VS_Plik_ROB_wydr_ file and receives every Append
		/// call; it is generated and then set to null once Run finishes.
		/// </summary>
		public KMPRuntime.Report.TextOutputEngine IOWydruk;
		
		/// <summary>
		/// Main table whose rows are printed; its Rok and SyZak values also key the lookup into
		/// tableSZaklDodILink11.
		/// </summary>
		public RalsaDex.TableAMSZakl tableAMSZakl = new RalsaDex.TableAMSZakl();
		
		/// <summary>
		/// Linked table holding only the first matching row for the current main row's Rok and
		/// SyZak; when no row matches, its key fields are filled from the main row instead.
		/// </summary>
		public RalsaDex.TableSZaklDodI tableSZaklDodILink11 = new RalsaDex.TableSZaklDodI();
		
		/// <summary>
		/// Mask used both to print and to parse v_ile_w_na_strone in the _String property.
		/// </summary>
		private const string format_v_ile_w_na_strone = "##";
		
		/// <summary>
		/// Backing value for v_ile_w_na_strone; RowInitialize sets it for each row to the number of
		/// printed lines that row needs.
		/// </summary>
		public int field_v_ile_w_na_strone;
		
		/// <summary>
		/// Set by the property setter only on a real change and cleared by ResetDirty after every
		/// load attempt.
		/// </summary>
		public bool isDirty_v_ile_w_na_strone;
		
		/// <summary>
		/// Owning Drukuj program; it holds the shared printing state, and parent.parent.parent
		/// supplies the year used in InitDatabase.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZenteNor.P_Zaklady.Drukuj parent;
		
		/// <summary>
		/// Main query source created in InitDatabase; while it is null, DataInitialize reports that
		/// there are no rows.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMSZakl;
		
		/// <summary>
		/// Linked source opened without parameters in InitDatabase and re-queried with Rok and
		/// SyZak for every main row.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource11tableSZaklDodI;
		
		/// <summary>
		/// Section objects below are created at the start of Run with this program as owner and set
		/// to null at its end; Append itself selects sections by type.
		/// </summary>
		private ZenteNor.P_Zaklady.Report_Wydruk_Naglowek textDataWydruk_Naglowek;
		
		private ZenteNor.P_Zaklady.Report_Wydruk_Naglowek_5 textDataWydruk_Naglowek_5;
		
		private ZenteNor.P_Zaklady.Report_Wydruk_Naglowek_6 textDataWydruk_Naglowek_6;
		
		private ZenteNor.P_Zaklady.Report_Wydruk_Pocz_str_1 textDataWydruk_Pocz_str_1;
		
		private ZenteNor.P_Zaklady.Report_Wydruk_Pocz_str_2_ textDataWydruk_Pocz_str_2_;
		
		private ZenteNor.P_Zaklady.Report_Wydruk_Linia textDataWydruk_Linia;
		
		private ZenteNor.P_Zaklady.Report_Wydruk_Linia_2 textDataWydruk_Linia_2;
		
		private ZenteNor.P_Zaklady.Report_Wydruk_Koniec_wydruku textDataWydruk_Koniec_wydruku;
		
		private ZenteNor.P_Zaklady.Report_Wydruk_Przerawanie_wydruku textDataWydruk_Przerawanie_wydruku;
		
		/// <summary>
		/// Helper programs below are obtained from ClassRepository at the point of use, so one that
		/// was never used stays null; Terminate, CloseForm and ProcessKeys check each of them for
		/// that reason.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
		
		public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		
		public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		
		/// <summary>
		/// This constructor leaves parent null, and Run reads parent at once, so parent must be
		/// assigned before Run is called.
		/// </summary>
		public Wydruk() {
			RegisterFields();
		}
		
		/// <summary>
		/// Used by Provide; both constructors call RegisterFields so that reflect is ready before
		/// Run.
		/// </summary>
		public Wydruk(ZenteNor.P_Zaklady.Drukuj parentControl) {
			this.parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Exposes the same two-place mask that v_ile_w_na_strone_String uses.
		/// </summary>
		public virtual string Formatv_ile_w_na_strone {
			get {
				return format_v_ile_w_na_strone;
			}
		}
		
		/// <summary>
		/// The setter does nothing when the value is unchanged; otherwise it stores the value,
		/// marks it dirty and raises eventUpdate_v_ile_w_na_strone with null EventArgs.
		/// </summary>
		public virtual int v_ile_w_na_strone {
			get {
				return field_v_ile_w_na_strone;
			}
			set {
				if ((field_v_ile_w_na_strone != value)) {
					field_v_ile_w_na_strone = value;
					isDirty_v_ile_w_na_strone = true;
					if ((updateHandler_v_ile_w_na_strone != null)) {
						updateHandler_v_ile_w_na_strone(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Text form of v_ile_w_na_strone using the two-place mask; setting it parses through
		/// ValInt and then goes through the int setter, so dirty marking and the event apply as
		/// well.
		/// </summary>
		public virtual string v_ile_w_na_strone_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.v_ile_w_na_strone, format_v_ile_w_na_strone);
			}
			set {
				this.v_ile_w_na_strone = KMPRuntime.Lang.Language.ValInt(value, format_v_ile_w_na_strone, null, 0);
			}
		}
		
		/// <summary>
		/// Multicast delegate behind eventUpdate_v_ile_w_na_strone; it is null while no handler is
		/// attached, hence the null check in the setter.
		/// </summary>
		private System.EventHandler updateHandler_v_ile_w_na_strone;
		
		/// <summary>
		/// Add and remove are marked Synchronized, so they lock the instance while combining or
		/// removing delegates.
		/// </summary>
		public event System.EventHandler eventUpdate_v_ile_w_na_strone {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				updateHandler_v_ile_w_na_strone = ((System.EventHandler)(System.Delegate.Combine(updateHandler_v_ile_w_na_strone, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				updateHandler_v_ile_w_na_strone = ((System.EventHandler)(System.Delegate.Remove(updateHandler_v_ile_w_na_strone, value)));
			}
		}
		
		/// <summary>
		/// Both handlers refresh the linked row, because the linked lookup is keyed on both Rok and
		/// SyZak of the main row.
		/// </summary>
		private void Update_RokTableAMSZakl(object sender, System.EventArgs e) {
			LoadTableRow11tableSZaklDodI();
		}
		
		private void Update_SyZakTableAMSZakl(object sender, System.EventArgs e) {
			LoadTableRow11tableSZaklDodI();
		}
		
		/// <summary>
		/// Sets the four query parameters from tableAMSZakl.Rok and SyZak, giving Min and Max the
		/// same value, re-runs the source and reads row 0 if there is one. With no match, the link
		/// identity is cleared and Rok, SyZak and SyZakWspolny are copied from the main row. For
		/// example, Rok 2020 and SyZak 15 with no linked row give SyZakWspolny 15, which Linia_2
		/// then prints.
		/// </summary>
		private void LoadTableRow11tableSZaklDodI() {
			if ((DataSource11tableSZaklDodI != null)) {
				this.DataSource11tableSZaklDodI.AddQuery("RokMin", this.tableSZaklDodILink11.PrepareRok(this.tableAMSZakl.Rok));
				this.DataSource11tableSZaklDodI.AddQuery("RokMax", this.tableSZaklDodILink11.PrepareRok(this.tableAMSZakl.Rok));
				this.DataSource11tableSZaklDodI.AddQuery("SyZakMin", this.tableSZaklDodILink11.PrepareSyZak(this.tableAMSZakl.SyZak));
				this.DataSource11tableSZaklDodI.AddQuery("SyZakMax", this.tableSZaklDodILink11.PrepareSyZak(this.tableAMSZakl.SyZak));
				this.DataSource11tableSZaklDodI.ReinitSource();
			}
			if ((DataSource11tableSZaklDodI != null)) {
				if (DataSource11tableSZaklDodI.HasRow(0)) {
					DataRowView linkRow = this.DataSource11tableSZaklDodI.ReadRow(0);
					this.tableSZaklDodILink11.ReadIdentity(linkRow);
					this.tableSZaklDodILink11.ReadRok(linkRow);
					this.tableSZaklDodILink11.ReadSyZak(linkRow);
					this.tableSZaklDodILink11.ReadSyZakWspolny(linkRow);
				}
				else {
					this.tableSZaklDodILink11.ResetIdentity();
					this.tableSZaklDodILink11.Rok.Rok = ((int)(this.tableAMSZakl.Rok));
					this.tableSZaklDodILink11.SyZak.SY_zakladu_Z = ((int)(this.tableAMSZakl.SyZak));
					this.tableSZaklDodILink11.SyZakWspolny.SY_zakladu_Z = ((int)(this.tableAMSZakl.SyZak));
				}
			}
		}
		
		/// <summary>
		/// Attached in Run and at every exit of DataInitialize; detached while DataInitialize fills
		/// fields and again in Terminate.
		/// </summary>
		private void RegisterUpdateHandlers() {
			this.tableAMSZakl.eventUpdate_Rok += new System.EventHandler(this.Update_RokTableAMSZakl);
			this.tableAMSZakl.eventUpdate_SyZak += new System.EventHandler(this.Update_SyZakTableAMSZakl);
		}
		
		private void UnregisterUpdateHandlers() {
			this.tableAMSZakl.eventUpdate_Rok -= new System.EventHandler(this.Update_RokTableAMSZakl);
			this.tableAMSZakl.eventUpdate_SyZak -= new System.EventHandler(this.Update_SyZakTableAMSZakl);
		}
		
		/// <summary>
		/// Registers the main table fields first, then the local counter, then the link table
		/// fields.
		/// </summary>
		private void RegisterFields() {
			this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
			this.tableAMSZakl.RegisterRok(this.reflect);
			this.tableAMSZakl.RegisterSyZak(this.reflect);
			this.tableAMSZakl.RegisterNaZak(this.reflect);
			this.tableAMSZakl.RegisterAdZakUlica(this.reflect);
			this.tableAMSZakl.RegisterGrZak(this.reflect);
			this.tableAMSZakl.RegisterKodPoczt(this.reflect);
			this.tableAMSZakl.RegisterPoczta(this.reflect);
			this.tableAMSZakl.RegisterMiasto(this.reflect);
			// Takes four delegates: a getter, a setter through the property (marks dirty and
			// raises the event), a raw setter that writes only the backing field, and a reader for
			// the dirty flag.
			this.reflect.Register("v-ile w.na strone", null, typeof(int), delegate
			{
				return this.v_ile_w_na_strone;
			}, delegate(object val)
			{
				this.v_ile_w_na_strone = ((int)(val));;
			}, delegate(object val)
			{
				this.field_v_ile_w_na_strone = ((int)(val));;
			}, delegate
			{
				return this.isDirty_v_ile_w_na_strone;
			});
			this.tableSZaklDodILink11.RegisterRok(this.reflect);
			this.tableSZaklDodILink11.RegisterSyZak(this.reflect);
			this.tableSZaklDodILink11.RegisterSyZakWspolny(this.reflect);
		}
		
		/// <summary>
		/// RowLoadData calls this after every load attempt, so dirty flags only reflect changes
		/// made after the row was read.
		/// </summary>
		private void ResetDirty() {
			this.isDirty_v_ile_w_na_strone = false;
			this.tableAMSZakl.ResetDirty();
			this.tableSZaklDodILink11.ResetDirty();
		}
		
		/// <summary>
		/// Factory equivalent to calling the constructor that takes the parent.
		/// </summary>
		public static ZenteNor.P_Zaklady.Wydruk Provide(ZenteNor.P_Zaklady.Drukuj parentControl) {
			ZenteNor.P_Zaklady.Wydruk result = new Wydruk(parentControl);
			return result;
		}
		
		/// <summary>
		/// Runs once, before InitDatabase. The operator name is passed with 50 and the result
		/// replaces parent.v_operator. The header program returns six lines, the print width,
		/// printer codes, the line count v_dl_nagl and the date and time, and all of these are
		/// written back to the parent.
		/// </summary>
		private void TaskInitialize() {
			this.ProgPlusiNazwa_operatora_w_nagl_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNazwa_operatora_w_nagl_PROC>(this);
			this.ProgPlusiNazwa_operatora_w_nagl_PROC.Run(this.parent.v_operator, 50);
			this.parent.v_operator = this.ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;;
			this.ProgPlusiNaglowek_wydruku_WYDRUK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
			this.ProgPlusiNaglowek_wydruku_WYDRUK.Run(this.parent.VS_Szer_wydr, this.parent.VS_Kody_drukarki.Kody_ster_drukarki, this.parent.v_dl_nagl, this.parent.v_czasdata.CzasData_wydruk, this.parent.v_N1.Linia_wydruku, this.parent.v_N2.Linia_wydruku, this.parent.v_N3.Linia_wydruku, this.parent.v_N4.Linia_wydruku, this.parent.v_N5.Linia_wydruku, this.parent.v_N6.Linia_wydruku);
			this.parent.VS_Szer_wydr = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;;
			this.parent.VS_Kody_drukarki.Kody_ster_drukarki = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;;
			this.parent.v_dl_nagl = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;;
			this.parent.v_czasdata.CzasData_wydruk = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;;
			this.parent.v_N1.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;;
			this.parent.v_N2.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;;
			this.parent.v_N3.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;;
			this.parent.v_N4.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;;
			this.parent.v_N5.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;;
			this.parent.v_N6.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;;
			this.IOWydruk.Append(typeof(ZenteNor.P_Zaklady.Report_Wydruk_Naglowek), (new object[] {
						KMPRuntime.Lang.Language.Str(this.parent.v_N1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
						KMPRuntime.Lang.Language.Str(this.parent.v_N2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
						KMPRuntime.Lang.Language.Str(this.parent.v_N3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
						KMPRuntime.Lang.Language.Str(this.parent.v_N4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}), (new object[] {
				}), (new object[] {
				}));
			if ((this.parent.v_dl_nagl > 4)) {
				this.IOWydruk.Append(typeof(ZenteNor.P_Zaklady.Report_Wydruk_Naglowek_5), (new object[] {
							KMPRuntime.Lang.Language.Str(this.parent.v_N5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}), (new object[] {
					}), (new object[] {
					}));
			}
			if ((this.parent.v_dl_nagl > 5)) {
				this.IOWydruk.Append(typeof(ZenteNor.P_Zaklady.Report_Wydruk_Naglowek_6), (new object[] {
							KMPRuntime.Lang.Language.Str(this.parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}), (new object[] {
					}), (new object[] {
					}));
			}
			// The trimmed title is wrapped between two three-character control sequences that
			// differ only in their last character, 1 then 0; the report symbol and the operator
			// follow it.
			this.IOWydruk.Append(typeof(ZenteNor.P_Zaklady.Report_Wydruk_Pocz_str_1), (new object[] {
						KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Language.ToOldChar(27) + KMPRuntime.Lang.Language.ToOldChar(87) + KMPRuntime.Lang.Language.ToOldChar(1) + KMPRuntime.Lang.Strings.STrim(this.parent.v_tytul.Linia_wydruku) + KMPRuntime.Lang.Language.ToOldChar(27) + KMPRuntime.Lang.Language.ToOldChar(87) + KMPRuntime.Lang.Language.ToOldChar(0), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
						KMPRuntime.Lang.Language.Str(this.parent.v_Symbol_wydr_, "XXXXXXXXXX"), 
						KMPRuntime.Lang.Language.Str(this.parent.v_operator, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}), (new object[] {
					}), (new object[] {
					}));
			// The line counter starts after the header plus a fixed ten lines: v_dl_nagl 4 gives
			// v_nr_linii 14, which RowInitialize compares with the page length.
			this.parent.v_nr_linii = this.parent.v_dl_nagl + 10;;
			this.parent.v_nr_strony = 1;;
		}
		
		/// <summary>
		/// Runs once after the row loop. The footer program returns the print width and a line that
		/// overwrites v_N6; after the header has printed, v_N6 serves as a scratch line both here
		/// and in RowInitialize.
		/// </summary>
		private void TaskFinalize() {
			this.ProgPlusStopka_wydruku_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
			this.ProgPlusStopka_wydruku_ZENREREX.Run(this.parent.VS_Szer_wydr, this.parent.v_N6.Linia_wydruku);
			this.parent.VS_Szer_wydr = this.ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;;
			this.parent.v_N6.Linia_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;;
			// The ESC flag set in RowFinalize picks the section. Normally a dash rule as wide as
			// VS_Szer_wydr is printed with the footer line, so a width of 80 gives 80 dashes;
			// after an abort, the interruption section is printed with no values.
			if ((this.parent.VS_Nacisnieto_ESC.Tak_Nie_P == false)) {
				this.IOWydruk.Append(typeof(ZenteNor.P_Zaklady.Report_Wydruk_Koniec_wydruku), (new object[] {
							KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", this.parent.VS_Szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
							KMPRuntime.Lang.Language.Str(this.parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}), (new object[] {
					}), (new object[] {
					}));
			}
			if ((this.parent.VS_Nacisnieto_ESC.Tak_Nie_P == true)) {
				this.IOWydruk.Append(typeof(ZenteNor.P_Zaklady.Report_Wydruk_Przerawanie_wydruku), (new object[] {
				}), (new object[] {
				}), (new object[] {
				}));
			}
		}
		
		/// <summary>
		/// The address counts as blank when KodPoczt, Poczta and Miasto trim and join to an empty
		/// string. A blank address makes the row take one line, any other address two.
		/// </summary>
		private void RowInitialize() {
			this.v_ile_w_na_strone = 1 + (KMPRuntime.Lang.Strings.StrEquals((KMPRuntime.Lang.Strings.STrim(this.tableAMSZakl.KodPoczt) + KMPRuntime.Lang.Strings.STrim(this.tableAMSZakl.Poczta)) + KMPRuntime.Lang.Strings.STrim(this.tableAMSZakl.Miasto), "") ? 0 : 1);
			// A new page starts when the row plus one more line would pass the page length:
			// v_nr_linii 58, two lines and DL_strony_wydruku 60 give 61 > 60. The page number is
			// incremented, passed to the page-header program and read back from it. v_nr_linii
			// then restarts at 6 before the row's lines are added, giving 8 in that example.
			if ((this.parent.v_nr_linii + this.v_ile_w_na_strone + 1 > this.parent.VS_Dl_strony.DL_strony_wydruku)) {
				this.parent.v_nr_strony = this.parent.v_nr_strony + 1;;
				this.ProgPlusiNagl_strony_linia_2_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
				this.ProgPlusiNagl_strony_linia_2_PROC.Run(this.parent.VS_Szer_wydr, this.parent.v_tytul.Linia_wydruku, this.parent.v_nr_strony, this.parent.v_N6.Linia_wydruku);
				this.parent.VS_Szer_wydr = this.ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;;
				this.parent.v_tytul.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;;
				this.parent.v_nr_strony = this.ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;;
				this.parent.v_N6.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;;
				// The continuation-page header prints the page number, a single control character,
				// the date and time saved by TaskInitialize, and the line returned in v_N6.
				this.IOWydruk.Append(typeof(ZenteNor.P_Zaklady.Report_Wydruk_Pocz_str_2_), (new object[] {
							KMPRuntime.Lang.Language.Str(this.parent.v_nr_strony, "####"), 
							KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Language.ToOldChar(12), "X"), 
							KMPRuntime.Lang.Language.Str(this.parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"), 
							KMPRuntime.Lang.Language.Str(this.parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}), (new object[] {
					}), (new object[] {
					}));
				this.parent.v_nr_linii = 6;;
			}
			this.IOWydruk.Append(typeof(ZenteNor.P_Zaklady.Report_Wydruk_Linia), (new object[] {
						KMPRuntime.Lang.Language.Str(this.tableAMSZakl.SyZak, "###P0Z0"), 
						KMPRuntime.Lang.Language.Str(this.tableAMSZakl.GrZak, "UUUUUU"), 
						KMPRuntime.Lang.Language.Str(this.tableAMSZakl.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
						KMPRuntime.Lang.Language.Str(this.tableAMSZakl.AdZakUlica, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}), (new object[] {
				}), (new object[] {
				}));
			// Uses the same blank test as the line count above, so this second line is printed
			// exactly when v_ile_w_na_strone is 2. SyZakWspolny comes from the linked row, or from
			// the main row's SyZak when no linked row exists.
			if ((KMPRuntime.Lang.Strings.StrEquals((KMPRuntime.Lang.Strings.STrim(this.tableAMSZakl.KodPoczt) + KMPRuntime.Lang.Strings.STrim(this.tableAMSZakl.Poczta)) + KMPRuntime.Lang.Strings.STrim(this.tableAMSZakl.Miasto), "") == false)) {
				this.IOWydruk.Append(typeof(ZenteNor.P_Zaklady.Report_Wydruk_Linia_2), (new object[] {
							KMPRuntime.Lang.Language.Str(this.tableSZaklDodILink11.SyZakWspolny.SY_zakladu_Z, "###P0Z0"), 
							KMPRuntime.Lang.Language.Str(this.tableAMSZakl.KodPoczt, "##-###"), 
							KMPRuntime.Lang.Language.Str(this.tableAMSZakl.Poczta, "UUUUUUUUUUUUUUUUUUUU"), 
							KMPRuntime.Lang.Language.Str(this.tableAMSZakl.Miasto, "UUUUUUUUUUUUUUUUUUUU")}), (new object[] {
					}), (new object[] {
					}));
			}
			// Advances by the counted lines rather than by what was appended; the two agree only
			// while both blank tests stay identical.
			this.parent.v_nr_linii = this.parent.v_nr_linii + this.v_ile_w_na_strone;;
		}
		
		/// <summary>
		/// Checks only the last key seen. On Esc the yes/no program is run with the prompt and the
		/// current flag, and its answer becomes VS_Nacisnieto_ESC; RowLoadData reads that flag
		/// before the next row and TaskFinalize at the end.
		/// </summary>
		private void RowFinalize() {
			if ((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), "<Esc>") == true)) {
				this.ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
				this.ProgiTN_decyzja.Run("Czy przerwać drukowanie?", this.parent.VS_Nacisnieto_ESC.Tak_Nie_P, false, true);
				this.parent.VS_Nacisnieto_ESC.Tak_Nie_P = this.ProgiTN_decyzja.Odpowiedz;;
			}
		}
		
		/// <summary>
		/// Opens the main query for the year from parent.parent.parent.v0_Rok, sorted by the custom
		/// sort when one is set and otherwise by key 1. The linked source gets its filter and order
		/// here, but its parameters are only set per row.
		/// </summary>
		private void InitDatabase() {
			this.executionControl.RestoreCurrentMode();
			this.tableAMSZakl.SetFields("Rok,SyZak,NaZak,AdZakUlica,GrZak,KodPoczt,Poczta,Miasto");
			this.tableAMSZakl.CreateTable();
			this.tableAMSZakl.SetWhereFilter("(Rok = @RokMin)");
			this.tableAMSZakl.SetOrder((this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableAMSZakl.GetKey(1, true)));
			this.DataSourcetableAMSZakl = this.tableAMSZakl.GetSource();
			if ((DataSourcetableAMSZakl != null)) {
				this.DataSourcetableAMSZakl.AddQuery("RokMin", this.tableAMSZakl.PrepareRok(this.parent.parent.parent.v0_Rok.Rok));
				this.DataSourcetableAMSZakl.AddQuery("RokMax", this.tableAMSZakl.PrepareRok(this.parent.parent.parent.v0_Rok.Rok));
				this.DataSourcetableAMSZakl.InitSource();
			}
			this.tableSZaklDodILink11.SetFields("Rok,SyZak,SyZakWspolny");
			this.tableSZaklDodILink11.CreateTable();
			this.tableSZaklDodILink11.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			this.tableSZaklDodILink11.SetOrder(this.tableSZaklDodILink11.GetKey(1, true));
			this.DataSource11tableSZaklDodI = this.tableSZaklDodILink11.GetSource();
		}
		
		public virtual void Run() {
			// Must exist before TaskInitialize and InitDatabase run, since InitDatabase calls
			// RestoreCurrentMode on it and the row loop reads its mode flags.
			this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			this.IOWydruk = new KMPRuntime.Report.TextOutputEngine(this, this.parent.VS_Plik_ROB_wydr_.Pelny_plik, false, true);
			this.textDataWydruk_Naglowek = new ZenteNor.P_Zaklady.Report_Wydruk_Naglowek(this);
			this.textDataWydruk_Naglowek_5 = new ZenteNor.P_Zaklady.Report_Wydruk_Naglowek_5(this);
			this.textDataWydruk_Naglowek_6 = new ZenteNor.P_Zaklady.Report_Wydruk_Naglowek_6(this);
			this.textDataWydruk_Pocz_str_1 = new ZenteNor.P_Zaklady.Report_Wydruk_Pocz_str_1(this);
			this.textDataWydruk_Pocz_str_2_ = new ZenteNor.P_Zaklady.Report_Wydruk_Pocz_str_2_(this);
			this.textDataWydruk_Linia = new ZenteNor.P_Zaklady.Report_Wydruk_Linia(this);
			this.textDataWydruk_Linia_2 = new ZenteNor.P_Zaklady.Report_Wydruk_Linia_2(this);
			this.textDataWydruk_Koniec_wydruku = new ZenteNor.P_Zaklady.Report_Wydruk_Koniec_wydruku(this);
			this.textDataWydruk_Przerawanie_wydruku = new ZenteNor.P_Zaklady.Report_Wydruk_Przerawanie_wydruku(this);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			// The header is printed before the query is opened, so the header helpers run even
			// when no rows match.
			TaskInitialize();
			InitDatabase();
			int RowNumber = 0;
			// Each pass loads row RowNumber, prints it, checks for Esc and then performs the write
			// the current mode calls for. The loop stops when RowLoadData returns false, either
			// because no row is left or because the abort flag is set.
			while (RowLoadData(RowNumber)) {
				RowInitialize();
				RowFinalize();
				if ((executionControl.IsCreateMode == true)) {
					tableAMSZakl.Insert();
					tableSZaklDodILink11.Write();
				}
				if ((executionControl.IsUpdateMode == true)) {
					tableAMSZakl.Update();
					tableSZaklDodILink11.Write();
				}
				// In select mode only the linked table is written.
				if ((executionControl.IsSelectMode == true)) {
					tableSZaklDodILink11.Write();
				}
				if ((executionControl.IsDeleteMode == true)) {
					tableAMSZakl.Delete();
					tableSZaklDodILink11.Write();
				}
				executionControl.ApplicationEvents();
				RowNumber = RowNumber + 1;
			}
			// TaskFinalize must run before Terminate, because it obtains the footer program that
			// Terminate then ends; output is generated only after the control has left FormStack.
			TaskFinalize();
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
			if ((this.IOWydruk != null)) {
				this.IOWydruk.Generate();
			}
			this.IOWydruk = null;
			this.textDataWydruk_Naglowek = null;
			this.textDataWydruk_Naglowek_5 = null;
			this.textDataWydruk_Naglowek_6 = null;
			this.textDataWydruk_Pocz_str_1 = null;
			this.textDataWydruk_Pocz_str_2_ = null;
			this.textDataWydruk_Linia = null;
			this.textDataWydruk_Linia_2 = null;
			this.textDataWydruk_Koniec_wydruku = null;
			this.textDataWydruk_Przerawanie_wydruku = null;
		}
		
		/// <summary>
		/// Ends each helper that was obtained, detaches the table events, closes forms, and drops
		/// both data sources and table identities, so the tables hold no current row after the run.
		/// </summary>
		public virtual void Terminate() {
			if ((ProgPlusiNazwa_operatora_w_nagl_PROC != null)) {
				ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
			}
			if ((ProgPlusiNaglowek_wydruku_WYDRUK != null)) {
				ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			}
			if ((ProgPlusStopka_wydruku_ZENREREX != null)) {
				ProgPlusStopka_wydruku_ZENREREX.Terminate();
			}
			if ((ProgPlusiNagl_strony_linia_2_PROC != null)) {
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}
			if ((ProgiTN_decyzja != null)) {
				ProgiTN_decyzja.Terminate();
			}
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableAMSZakl = null;
			tableAMSZakl.ResetIdentity();
			DataSource11tableSZaklDodI = null;
			tableSZaklDodILink11.ResetIdentity();
		}
		
		/// <summary>
		/// Closes the forms of helpers that were obtained; Terminate also calls this.
		/// </summary>
		public virtual void CloseForm() {
			if ((ProgPlusiNazwa_operatora_w_nagl_PROC != null)) {
				ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
			}
			if ((ProgPlusiNaglowek_wydruku_WYDRUK != null)) {
				ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			}
			if ((ProgPlusStopka_wydruku_ZENREREX != null)) {
				ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			}
			if ((ProgPlusiNagl_strony_linia_2_PROC != null)) {
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
			if ((ProgiTN_decyzja != null)) {
				ProgiTN_decyzja.CloseForm();
			}
		}
		
		/// <summary>
		/// Keys are disabled while the row is read and re-enabled on both exits. Returns true only
		/// when a row was read and the ESC flag is not set; dirty flags are reset in both cases.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool inited = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool stopExec = parent.VS_Nacisnieto_ESC.Tak_Nie_P;
			if ((inited && (stopExec == false))) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber) {
			// Update handlers stay detached while fields are filled, so setting Rok or SyZak
			// cannot start LoadTableRow11tableSZaklDodI halfway through. The lookup runs once
			// below instead, and every exit path reattaches the handlers.
			UnregisterUpdateHandlers();
			// Outside create mode, main row RowNumber is read. The method returns false when the
			// source is null or has no such row, which ends the loop in Run.
			if ((executionControl.IsCreateMode == false)) {
				tableAMSZakl.ResetIdentity();
				tableSZaklDodILink11.ResetIdentity();
				if ((DataSourcetableAMSZakl == null)) {
					RegisterUpdateHandlers();
					return false;
				}
				if ((DataSourcetableAMSZakl.HasRow(RowNumber) == false)) {
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView row = DataSourcetableAMSZakl.ReadRow(RowNumber);
				tableAMSZakl.ReadIdentity(row);
				tableAMSZakl.ReadRok(row);
				tableAMSZakl.ReadSyZak(row);
				tableAMSZakl.ReadNaZak(row);
				tableAMSZakl.ReadAdZakUlica(row);
				tableAMSZakl.ReadGrZak(row);
				tableAMSZakl.ReadKodPoczt(row);
				tableAMSZakl.ReadPoczta(row);
				tableAMSZakl.ReadMiasto(row);
				// Repeats the linked-row lookup of LoadTableRow11tableSZaklDodI, because the
				// handlers that would trigger it are detached.
				if ((DataSource11tableSZaklDodI != null)) {
					DataSource11tableSZaklDodI.AddQuery("RokMin", tableSZaklDodILink11.PrepareRok(tableAMSZakl.Rok));
					DataSource11tableSZaklDodI.AddQuery("RokMax", tableSZaklDodILink11.PrepareRok(tableAMSZakl.Rok));
					DataSource11tableSZaklDodI.AddQuery("SyZakMin", tableSZaklDodILink11.PrepareSyZak(tableAMSZakl.SyZak));
					DataSource11tableSZaklDodI.AddQuery("SyZakMax", tableSZaklDodILink11.PrepareSyZak(tableAMSZakl.SyZak));
					DataSource11tableSZaklDodI.ReinitSource();
				}
				if ((DataSource11tableSZaklDodI != null)) {
					if (DataSource11tableSZaklDodI.HasRow(0)) {
						DataRowView linkRow = DataSource11tableSZaklDodI.ReadRow(0);
						tableSZaklDodILink11.ReadIdentity(linkRow);
						tableSZaklDodILink11.ReadRok(linkRow);
						tableSZaklDodILink11.ReadSyZak(linkRow);
						tableSZaklDodILink11.ReadSyZakWspolny(linkRow);
					}
					else {
						tableSZaklDodILink11.ResetIdentity();
						tableSZaklDodILink11.Rok.Rok = ((int)(tableAMSZakl.Rok));
						tableSZaklDodILink11.SyZak.SY_zakladu_Z = ((int)(tableAMSZakl.SyZak));
						tableSZaklDodILink11.SyZakWspolny.SY_zakladu_Z = ((int)(tableAMSZakl.SyZak));
					}
				}
			}
			else {
				// In create mode no row is read: fields are cleared to 0 and empty strings, and
				// the linked lookup uses Rok 0 and SyZak 0. This branch always returns true, so
				// the loop then ends only through the ESC flag.
				tableAMSZakl.ResetIdentity();
				tableSZaklDodILink11.ResetIdentity();
				tableAMSZakl.Rok = 0;
				tableAMSZakl.SyZak = 0;
				tableAMSZakl.NaZak = "";
				tableAMSZakl.AdZakUlica = "";
				tableAMSZakl.GrZak = "";
				tableAMSZakl.KodPoczt = "";
				tableAMSZakl.Poczta = "";
				tableAMSZakl.Miasto = "";
				if ((DataSource11tableSZaklDodI != null)) {
					DataSource11tableSZaklDodI.AddQuery("RokMin", tableSZaklDodILink11.PrepareRok(tableAMSZakl.Rok));
					DataSource11tableSZaklDodI.AddQuery("RokMax", tableSZaklDodILink11.PrepareRok(tableAMSZakl.Rok));
					DataSource11tableSZaklDodI.AddQuery("SyZakMin", tableSZaklDodILink11.PrepareSyZak(tableAMSZakl.SyZak));
					DataSource11tableSZaklDodI.AddQuery("SyZakMax", tableSZaklDodILink11.PrepareSyZak(tableAMSZakl.SyZak));
					DataSource11tableSZaklDodI.ReinitSource();
				}
				if ((DataSource11tableSZaklDodI != null)) {
					if (DataSource11tableSZaklDodI.HasRow(0)) {
						DataRowView linkRow = DataSource11tableSZaklDodI.ReadRow(0);
						tableSZaklDodILink11.ReadIdentity(linkRow);
						tableSZaklDodILink11.ReadRok(linkRow);
						tableSZaklDodILink11.ReadSyZak(linkRow);
						tableSZaklDodILink11.ReadSyZakWspolny(linkRow);
					}
					else {
						tableSZaklDodILink11.ResetIdentity();
						tableSZaklDodILink11.Rok.Rok = ((int)(tableAMSZakl.Rok));
						tableSZaklDodILink11.SyZak.SY_zakladu_Z = ((int)(tableAMSZakl.SyZak));
						tableSZaklDodILink11.SyZakWspolny.SY_zakladu_Z = ((int)(tableAMSZakl.SyZak));
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
		
		/// <summary>
		/// Forwards key processing to each helper that was obtained, ignores their results and
		/// always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if ((ProgPlusiNazwa_operatora_w_nagl_PROC != null)) {
				ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
			}
			if ((ProgPlusiNaglowek_wydruku_WYDRUK != null)) {
				ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
			}
			if ((ProgPlusStopka_wydruku_ZENREREX != null)) {
				ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
			}
			if ((ProgPlusiNagl_strony_linia_2_PROC != null)) {
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}
			if ((ProgiTN_decyzja != null)) {
				ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			}
			return  false;
		}
	}
}
