/*
 * A scrolling grid control that shows table records in a window of 14 reusable row controls under
 * a strip of column headers. The vertical scroll bar's Value is the position of the selected
 * record within the filtered set. InitializeTable must run first. It pulls the data source from
 * parentTask, builds a DataFilter from the row count, registers fields and search values, and
 * hands the scroll bar, filter and this control's callbacks to a TableHandler. After that,
 * scrolling, the mouse wheel and the navigation calls all change DataScroll.Value and then go
 * through SetupRowsPosition, which slides the window, marks the selected row, asks parentTask to
 * load that record and refreshes the row controls. DataInitialize copies one record into the
 * shared tableWydrKart buffer and remembers which row it holds.
 */
namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// Description of Browse_WydrKartTable.
	/// </summary>
	public class Browse_WydrKartTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Field stack built over parentTask in RegisterFields, into which every column of
		/// tableWydrKart registers itself; it is rebuilt on each RegisterFields call.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Maps scroll positions to data row numbers through Index and IndexSize. InitializeData
		/// creates it from the source row count and ResetData discards it; while it is null,
		/// SetupRowsPosition does nothing and returns true.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		/// <summary>
		/// Owning task, which supplies the data source, the execution control flags and
		/// RowLoadData; some methods return early when it is null.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public Browse_WydrKart parentTask;
		/// <summary>
		/// Holds the row controls, stacked 20 px apart, and the scroll bar.
		/// </summary>
		private System.Windows.Forms.Panel DataPanel;
		/// <summary>
		/// Value is the absolute position of the selected record in the filter's index; Maximum
		/// bounds the navigation helpers.
		/// </summary>
		private System.Windows.Forms.VScrollBar DataScroll;
		/// <summary>
		/// Fixed pool of row controls reused for whatever records fall in the window. Its length
		/// (14 at run time, 0 in the designer) is the page size for paging and for window sliding.
		/// </summary>
		private Browse_WydrKartTableRow[] Rows;
		/// <summary>
		/// The row control that SetupRowsPosition last marked as selected.
		/// </summary>
		public Browse_WydrKartTableRow SelectedRow;
		/// <summary>
		/// Built in InitializeTable with this control's callbacks; SetupRowsPosition calls its
		/// CancelRowFind before a new row is loaded.
		/// </summary>
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Scroll position of the record in the top row control, so slot i shows position i +
		/// dataScrollPosition. It is copied back from the TableHandler after InitializeView.
		/// </summary>
		private int dataScrollPosition;
		/// <summary>
		/// Taken from parentTask while dbInit is set; if it is null, DataInitialize returns false.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableWydrKart;
		/// <summary>
		/// Column separators, 2 by 18 px with a 3D border, placed at the column boundaries of the
		/// header strip.
		/// </summary>
		private System.Windows.Forms.Label borderLabel87;
		private System.Windows.Forms.Label borderLabel88;
		private System.Windows.Forms.Label borderLabel89;
		private System.Windows.Forms.Label borderLabel90;
		private System.Windows.Forms.Label borderLabel91;
		private System.Windows.Forms.Label borderLabel92;
		private System.Windows.Forms.Label borderLabel93;
		private System.Windows.Forms.Label borderLabel94;
		private System.Windows.Forms.Label borderLabel95;
		private System.Windows.Forms.Label borderLabel96;
		private System.Windows.Forms.Label borderLabel97;
		private System.Windows.Forms.Label borderLabel98;
		private System.Windows.Forms.Label borderLabel99;
		private System.Windows.Forms.Label borderLabel100;
		private System.Windows.Forms.Label borderLabel101;
		private System.Windows.Forms.Label borderLabel102;
		private System.Windows.Forms.Label borderLabel103;
		private System.Windows.Forms.Label borderLabel104;
		private System.Windows.Forms.Label borderLabel105;
		private System.Windows.Forms.Label borderLabel106;
		private System.Windows.Forms.Label borderLabel107;
		private System.Windows.Forms.Label borderLabel108;
		private System.Windows.Forms.Label borderLabel109;
		private System.Windows.Forms.Label borderLabel110;
		private System.Windows.Forms.Label borderLabel111;
		private System.Windows.Forms.Label borderLabel112;
		private System.Windows.Forms.Label borderLabel113;
		private System.Windows.Forms.Label borderLabel114;
		private System.Windows.Forms.Label borderLabel115;
		private System.Windows.Forms.Label borderLabel116;
		private System.Windows.Forms.Label borderLabel117;
		private System.Windows.Forms.Label borderLabel118;
		private System.Windows.Forms.Label borderLabel119;
		private System.Windows.Forms.Label borderLabel120;
		private System.Windows.Forms.Label borderLabel121;
		private System.Windows.Forms.Label borderLabel122;
		private System.Windows.Forms.Label borderLabel123;
		private System.Windows.Forms.Label borderLabel124;
		private System.Windows.Forms.Label borderLabel125;
		private System.Windows.Forms.Label borderLabel126;
		private System.Windows.Forms.Label borderLabel127;
		private System.Windows.Forms.Label borderLabel128;
		private System.Windows.Forms.Label borderLabel129;
		/// <summary>
		/// Column header captions, one per field of tableWydrKart, in the same left-to-right order
		/// as the field registration, read and search lists.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelOperator;
		public KMPRuntime.UI.WideLabel LabelSymbolWydr;
		public KMPRuntime.UI.WideLabel LabelNazwa;
		public KMPRuntime.UI.WideLabel LabelCzyDomyslny;
		public KMPRuntime.UI.WideLabel LabelOpisKart;
		public KMPRuntime.UI.WideLabel LabelWymiar;
		public KMPRuntime.UI.WideLabel LabelKonstr_;
		public KMPRuntime.UI.WideLabel LabelWyposaz;
		public KMPRuntime.UI.WideLabel LabelInwentaryzacja;
		public KMPRuntime.UI.WideLabel LabelPowierzchnia;
		public KMPRuntime.UI.WideLabel LabelKubatura;
		public KMPRuntime.UI.WideLabel LabelPojemnosc;
		public KMPRuntime.UI.WideLabel LabelNazwaZakladu;
		public KMPRuntime.UI.WideLabel LabelNazwaStankosz;
		public KMPRuntime.UI.WideLabel LabelNazwaMatOdp;
		public KMPRuntime.UI.WideLabel LabelDostawca;
		public KMPRuntime.UI.WideLabel LabelRodzMaj;
		public KMPRuntime.UI.WideLabel LabelGospWyk;
		public KMPRuntime.UI.WideLabel LabelTyp;
		public KMPRuntime.UI.WideLabel LabelRodzajIGrupaWNP;
		public KMPRuntime.UI.WideLabel LabelSezonowosc;
		public KMPRuntime.UI.WideLabel LabelIloscKontMPK;
		public KMPRuntime.UI.WideLabel LabelDataZakupu;
		public KMPRuntime.UI.WideLabel LabelDataPrzychodu;
		public KMPRuntime.UI.WideLabel LabelDataRozchodu;
		public KMPRuntime.UI.WideLabel LabelDataPrzyjDoEkspl;
		public KMPRuntime.UI.WideLabel LabelDataInwent;
		public KMPRuntime.UI.WideLabel LabelDataPrzeceny;
		public KMPRuntime.UI.WideLabel LabelWartosciIUmorzenia;
		public KMPRuntime.UI.WideLabel LabelOdpisyFaktOgolne;
		public KMPRuntime.UI.WideLabel LabelOdpisyFaktMies;
		public KMPRuntime.UI.WideLabel LabelParametryOdp;
		public KMPRuntime.UI.WideLabel LabelPotencStawki;
		public KMPRuntime.UI.WideLabel LabelDekretKontMPK;
		public KMPRuntime.UI.WideLabel LabelCzSklad;
		public KMPRuntime.UI.WideLabel LabelOpisCzSklad;
		public KMPRuntime.UI.WideLabel LabelDatyCzSklad;
		public KMPRuntime.UI.WideLabel LabelDokumentyArch;
		public KMPRuntime.UI.WideLabel LabelDokumRokuUb;
		public KMPRuntime.UI.WideLabel LabelDokumRokuBiez;
		public KMPRuntime.UI.WideLabel LabelNotatnik;
		public KMPRuntime.UI.WideLabel LabelOpisPojazdu;
		public KMPRuntime.UI.WideLabel LabelOpisUbezp;

		/// <summary>
		/// Buffer holding the column values of the single record last read by DataInitialize;
		/// InitializeData replaces it with a new instance whenever dbInit is set.
		/// </summary>
		public RalsaDex.TableWydrKart tableWydrKart = new RalsaDex.TableWydrKart();
		/// <summary>
		/// While true, the next InitializeData discards the record buffer and fetches the data
		/// source again; ResetData sets it back to true.
		/// </summary>
		public bool dbInit = true;


		/// <summary>
		/// Row number whose values are currently in tableWydrKart, or TABLE_ROW_NOT_LOADED;
		/// DataInitialize uses it to skip rereading a row it already holds.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

        public Browse_WydrKartTable() {
			InitializeComponent();
			// In the designer only an empty row array is made, so no row controls are created and
			// no data is touched.
			if(System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) {
				Rows = new Browse_WydrKartTableRow[0];
				return;
			}

			SuspendLayout();
			// Each row control is told its table and slot number and placed at y = slot * 20 (slot
			// 3 sits at y 60). Only slot 0 starts visible, and layout is suspended while the rows
			// are added to DataPanel.
			Rows = new Browse_WydrKartTableRow[14];
			for(int i = 0; i < Rows.Length; i++) {
				Rows[i] = new Browse_WydrKartTableRow();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new System.Drawing.Point(0, i * 20);
				Rows[i].Visible = (i == 0);
				DataPanel.Controls.Add(Rows[i]);
			}
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Empty virtual hook, called before each row change, on table setup and on termination.
		/// </summary>
		public virtual void UnregisterUpdateHandlers() {


		}

		/// <summary>
		/// Registers every column of the current tableWydrKart into a new field stack over
		/// parentTask. It must run after InitializeData, which may replace that buffer. Without a
		/// parent task it does nothing.
		/// </summary>
		private void RegisterFields() {
			if(parentTask == null) return;
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableWydrKart.RegisterOperator(reflect);
			tableWydrKart.RegisterSymbolWydr(reflect);
			tableWydrKart.RegisterNazwa(reflect);
			tableWydrKart.RegisterCzyDomyslny(reflect);
			tableWydrKart.RegisterOpisKart(reflect);
			tableWydrKart.RegisterWymiar(reflect);
			tableWydrKart.RegisterKonstr_(reflect);
			tableWydrKart.RegisterWyposaz(reflect);
			tableWydrKart.RegisterInwentaryzacja(reflect);
			tableWydrKart.RegisterPowierzchnia(reflect);
			tableWydrKart.RegisterKubatura(reflect);
			tableWydrKart.RegisterPojemnosc(reflect);
			tableWydrKart.RegisterNazwaZakladu(reflect);
			tableWydrKart.RegisterNazwaStankosz(reflect);
			tableWydrKart.RegisterNazwaMatOdp(reflect);
			tableWydrKart.RegisterDostawca(reflect);
			tableWydrKart.RegisterRodzMaj(reflect);
			tableWydrKart.RegisterGospWyk(reflect);
			tableWydrKart.RegisterTyp(reflect);
			tableWydrKart.RegisterRodzajIGrupaWNP(reflect);
			tableWydrKart.RegisterSezonowosc(reflect);
			tableWydrKart.RegisterIloscKontMPK(reflect);
			tableWydrKart.RegisterDataZakupu(reflect);
			tableWydrKart.RegisterDataPrzychodu(reflect);
			tableWydrKart.RegisterDataRozchodu(reflect);
			tableWydrKart.RegisterDataPrzyjDoEkspl(reflect);
			tableWydrKart.RegisterDataInwent(reflect);
			tableWydrKart.RegisterDataPrzeceny(reflect);
			tableWydrKart.RegisterWartosciIUmorzenia(reflect);
			tableWydrKart.RegisterOdpisyFaktOgolne(reflect);
			tableWydrKart.RegisterOdpisyFaktMies(reflect);
			tableWydrKart.RegisterParametryOdp(reflect);
			tableWydrKart.RegisterPotencStawki(reflect);
			tableWydrKart.RegisterDekretKontMPK(reflect);
			tableWydrKart.RegisterCzSklad(reflect);
			tableWydrKart.RegisterOpisCzSklad(reflect);
			tableWydrKart.RegisterDatyCzSklad(reflect);
			tableWydrKart.RegisterDokumentyArch(reflect);
			tableWydrKart.RegisterDokumRokuUb(reflect);
			tableWydrKart.RegisterDokumRokuBiez(reflect);
			tableWydrKart.RegisterNotatnik(reflect);
			tableWydrKart.RegisterOpisPojazdu(reflect);
			tableWydrKart.RegisterOpisUbezp(reflect);
		}

		/// <summary>
		/// Loads data row RowNumber into tableWydrKart and returns whether that worked; the
		/// TableHandler calls it through a delegate. A request for the row already cached returns
		/// true without reading anything.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber) {
			if(!(RowNumber == TableDataRow)) {
				// The cache is marked empty before any read, so a failed read returns false with
				// no stale row recorded and the next call tries again.
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				UnregisterUpdateHandlers();
				// In create mode, row 0 is a new record with no source row, so it gets default
				// values instead of a read; every other case reads from the data source.
				if(!((parentTask.executionControl.IsCreateMode && RowNumber == 0))) {
					tableWydrKart.ResetIdentity();
					if(DataSourcetableWydrKart == null) {
						return false;
					}
					// A row outside the source leaves the buffer reset and the cache empty.
					if(DataSourcetableWydrKart.HasRow(RowNumber) == false) {
						return false;
					}
					System.Data.DataRowView rowCursor = DataSourcetableWydrKart.ReadRow(RowNumber);

					// The identity is read first, then the 43 column values, all from the same row
					// view.
					tableWydrKart.ReadIdentity(rowCursor);
					tableWydrKart.ReadOperator(rowCursor);
					tableWydrKart.ReadSymbolWydr(rowCursor);
					tableWydrKart.ReadNazwa(rowCursor);
					tableWydrKart.ReadCzyDomyslny(rowCursor);
					tableWydrKart.ReadOpisKart(rowCursor);
					tableWydrKart.ReadWymiar(rowCursor);
					tableWydrKart.ReadKonstr_(rowCursor);
					tableWydrKart.ReadWyposaz(rowCursor);
					tableWydrKart.ReadInwentaryzacja(rowCursor);
					tableWydrKart.ReadPowierzchnia(rowCursor);
					tableWydrKart.ReadKubatura(rowCursor);
					tableWydrKart.ReadPojemnosc(rowCursor);
					tableWydrKart.ReadNazwaZakladu(rowCursor);
					tableWydrKart.ReadNazwaStankosz(rowCursor);
					tableWydrKart.ReadNazwaMatOdp(rowCursor);
					tableWydrKart.ReadDostawca(rowCursor);
					tableWydrKart.ReadRodzMaj(rowCursor);
					tableWydrKart.ReadGospWyk(rowCursor);
					tableWydrKart.ReadTyp(rowCursor);
					tableWydrKart.ReadRodzajIGrupaWNP(rowCursor);
					tableWydrKart.ReadSezonowosc(rowCursor);
					tableWydrKart.ReadIloscKontMPK(rowCursor);
					tableWydrKart.ReadDataZakupu(rowCursor);
					tableWydrKart.ReadDataPrzychodu(rowCursor);
					tableWydrKart.ReadDataRozchodu(rowCursor);
					tableWydrKart.ReadDataPrzyjDoEkspl(rowCursor);
					tableWydrKart.ReadDataInwent(rowCursor);
					tableWydrKart.ReadDataPrzeceny(rowCursor);
					tableWydrKart.ReadWartosciIUmorzenia(rowCursor);
					tableWydrKart.ReadOdpisyFaktOgolne(rowCursor);
					tableWydrKart.ReadOdpisyFaktMies(rowCursor);
					tableWydrKart.ReadParametryOdp(rowCursor);
					tableWydrKart.ReadPotencStawki(rowCursor);
					tableWydrKart.ReadDekretKontMPK(rowCursor);
					tableWydrKart.ReadCzSklad(rowCursor);
					tableWydrKart.ReadOpisCzSklad(rowCursor);
					tableWydrKart.ReadDatyCzSklad(rowCursor);
					tableWydrKart.ReadDokumentyArch(rowCursor);
					tableWydrKart.ReadDokumRokuUb(rowCursor);
					tableWydrKart.ReadDokumRokuBiez(rowCursor);
					tableWydrKart.ReadNotatnik(rowCursor);
					tableWydrKart.ReadOpisPojazdu(rowCursor);
					tableWydrKart.ReadOpisUbezp(rowCursor);
				}
				else {
					// Defaults for the new record: the first three fields get empty text and every
					// remaining field gets false.
					tableWydrKart.ResetIdentity();


					tableWydrKart.Operator.Operator = "";
					tableWydrKart.SymbolWydr.Operator = "";
					tableWydrKart.Nazwa.Nazwa = "";
					tableWydrKart.CzyDomyslny.Tak_Nie_P = false;
					tableWydrKart.OpisKart.Tak_Nie_P = false;
					tableWydrKart.Wymiar.Tak_Nie_P = false;
					tableWydrKart.Konstr_.Tak_Nie_P = false;
					tableWydrKart.Wyposaz.Tak_Nie_P = false;
					tableWydrKart.Inwentaryzacja.Tak_Nie_P = false;
					tableWydrKart.Powierzchnia.Tak_Nie_P = false;
					tableWydrKart.Kubatura.Tak_Nie_P = false;
					tableWydrKart.Pojemnosc.Tak_Nie_P = false;
					tableWydrKart.NazwaZakladu.Tak_Nie_P = false;
					tableWydrKart.NazwaStankosz.Tak_Nie_P = false;
					tableWydrKart.NazwaMatOdp.Tak_Nie_P = false;
					tableWydrKart.Dostawca.Tak_Nie_P = false;
					tableWydrKart.RodzMaj.Tak_Nie_P = false;
					tableWydrKart.GospWyk.Tak_Nie_P = false;
					tableWydrKart.Typ.Tak_Nie_P = false;
					tableWydrKart.RodzajIGrupaWNP.Tak_Nie_P = false;
					tableWydrKart.Sezonowosc.Tak_Nie_P = false;
					tableWydrKart.IloscKontMPK.Tak_Nie_P = false;
					tableWydrKart.DataZakupu.Tak_Nie_P = false;
					tableWydrKart.DataPrzychodu.Tak_Nie_P = false;
					tableWydrKart.DataRozchodu.Tak_Nie_P = false;
					tableWydrKart.DataPrzyjDoEkspl.Tak_Nie_P = false;
					tableWydrKart.DataInwent.Tak_Nie_P = false;
					tableWydrKart.DataPrzeceny.Tak_Nie_P = false;
					tableWydrKart.WartosciIUmorzenia.Tak_Nie_P = false;
					tableWydrKart.OdpisyFaktOgolne.Tak_Nie_P = false;
					tableWydrKart.OdpisyFaktMies.Tak_Nie_P = false;
					tableWydrKart.ParametryOdp.Tak_Nie_P = false;
					tableWydrKart.PotencStawki.Tak_Nie_P = false;
					tableWydrKart.DekretKontMPK.Tak_Nie_P = false;
					tableWydrKart.CzSklad.Tak_Nie_P = false;
					tableWydrKart.OpisCzSklad.Tak_Nie_P = false;
					tableWydrKart.DatyCzSklad.Tak_Nie_P = false;
					tableWydrKart.DokumentyArch.Tak_Nie_P = false;
					tableWydrKart.DokumRokuUb.Tak_Nie_P = false;
					tableWydrKart.DokumRokuBiez.Tak_Nie_P = false;
					tableWydrKart.Notatnik.Tak_Nie_P = false;
					tableWydrKart.OpisPojazdu.Tak_Nie_P = false;
					tableWydrKart.OpisUbezp.Tak_Nie_P = false;

				}
				// This is reached only after a successful read or after defaults, so the cache
				// never names a row that failed to load.
				TableDataRow = RowNumber;
			}
			return true;
		}

		/// <summary>
		/// Prepares the data source and filter; it needs parentTask. When dbInit is set, it clears
		/// the row cache, replaces the record buffer, takes the parent's current source and clears
		/// dbInit, so later calls such as each scroll event keep the same objects.
		/// </summary>
		private void InitializeData() {
			if(parentTask == null) return;
			if(dbInit) {
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableWydrKart = new RalsaDex.TableWydrKart();
				
			DataSourcetableWydrKart = null;
				DataSourcetableWydrKart = parentTask.DataSourcetableWydrKart;				dbInit = false;
			}
			// The filter is built from the source's row count when first created and kept until
			// ResetData sets it to null.
			if(dataFilter == null) {
				dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableWydrKart.RowCount());
			}
		}

		/// <summary>
		/// Re-syncs the window with the scroll bar, then reports whether the filter holds any row.
		/// It returns false as well when the sync fails.
		/// </summary>
		public virtual bool FetchData() {
			if(!SetupRowsPosition()) return false;
			return dataFilter.IndexSize() > 0;
		}

		/// <summary>
		/// Always succeeds; this method and Locate are passed to TableHandler as callbacks.
		/// </summary>
		private bool Range() {
			return true;
		}

		private bool Locate() {
			return true;
		}

		/// <summary>
		/// The mouse wheel moves the selection one row: a negative Delta (wheel down) goes to the
		/// next row, otherwise to the previous one. TableWheelLock is set around the move so that a
		/// wheel event arriving during one being handled is ignored. DisableKeys blocks the wheel
		/// completely.
		/// </summary>
		private void Browse_WydrKartTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e) {
			if(parentTask.executionControl == null) return;
			if(parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) return;
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow((e.Delta < 0) ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		/// <summary>
		/// Brings the table up in a fixed order: data source and filter, field registration against
		/// the fresh buffer, handler reset, search values, then the TableHandler. Without a filter
		/// (no parent task) no handler is built and true is returned. The handler starts from the
		/// saved dataScrollPosition, and the position it settles on is copied back; findRow is
		/// passed straight to InitializeView.
		/// </summary>
		public virtual bool InitializeTable(bool findRow) {
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			bool result = true;
			if(dataFilter != null) {
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableWydrKart, new KMPRuntime.Flow.TableHandler.BoolDelegate(Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(Locate), new KMPRuntime.Flow.TableHandler.BoolDelegate(SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(DataInitialize), new KMPRuntime.Flow.TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}

		/// <summary>
		/// Only detaches handlers; the data source and filter stay until ResetData.
		/// </summary>
		public virtual void TerminateTable() {
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// row is a slot in the row pool and data is the filtered data index shown there;
		/// SetupRowsPosition passes -1 for slots that have no data.
		/// </summary>
		public virtual void InitializeRow(int row, int data) {
			Rows[row].InitializeData(data);
		}

		/// <summary>
		/// The scroll bar has already changed Value, so the window is re-synced; if the row load
		/// fails, the parent task is terminated.
		/// </summary>
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e) {
			InitializeData();
			if(!SetupRowsPosition() && parentTask != null) {
				parentTask.Terminate();
			}
		}

		/// <summary>
		/// row is a slot in the visible window, so its absolute position is row +
		/// dataScrollPosition. The scroll bar moves there only if that position lies inside the
		/// filter and differs from the current Value. For example, slot 2 with dataScrollPosition
		/// 10 selects position 12 when the filter has at least 13 entries.
		/// </summary>
		public virtual void TaskRecordInitialize(int row) {
			if(row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value) {
				DataScroll.Value = row + dataScrollPosition;
				if(!SetupRowsPosition() && parentTask != null) {
					parentTask.Terminate();
				}
			}
		}

		/// <summary>
		/// Sync step run after every change of DataScroll.Value. It first slides the window only as
		/// far as needed to keep Value visible: a Value above the top becomes the top slot, and one
		/// past the bottom becomes the last slot. With 14 rows and dataScrollPosition 0, Value 20
		/// gives 20 - 14 + 1 = 7, so slots show positions 7 to 20 and slot 13 is selected. A later
		/// Value of 3 gives dataScrollPosition 3 and selects slot 0.
		/// </summary>
		private bool SetupRowsPosition() {
			if(dataFilter == null) return true;
			bool result = true;
			int prevDataScrollPosition = dataScrollPosition;
			if(DataScroll.Value < dataScrollPosition) dataScrollPosition = DataScroll.Value;
			if(DataScroll.Value >= dataScrollPosition + Rows.Length) {
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}

			// After the sliding above, Value is always inside the window, so exactly one slot is
			// marked selected and SelectedRow follows it.
			for(int i = 0; i < Rows.Length; i++) {
				if(i + dataScrollPosition == DataScroll.Value) {
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else {
					Rows[i].SelectRow(false);
				}
			}

			// The parent loads the selected record only when it is active and its current row
			// differs from the selected data index. Any pending row find in the handler is
			// cancelled first. The load's result becomes the return value.
			if(parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)) {
				if(tableHandler != null) {
					tableHandler.CancelRowFind();
				}
				result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}

			
			// If the window did not move, only the selected slot is refreshed, plus any slot whose
			// position has no data index (-1). If the window moved, every slot is reloaded for its
			// new position.
			if(prevDataScrollPosition == dataScrollPosition) {
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for(int i = 0; i < Rows.Length; i++) {
					if(dataFilter.Index(i + dataScrollPosition) == -1) {
						Rows[i].InitializeData(-1);
					}
				}
			}
			else {
				for(int i = 0; i < Rows.Length; i++) {
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return result;
		}

		/// <summary>
		/// Moves the selection by delta rows to a target computed by Common.TableRowChange from the
		/// current value and the scroll maximum. Nothing happens when the target equals the current
		/// value. Otherwise the window is re-synced, and a failed load terminates the parent task.
		/// </summary>
		private void ChangeRow(int delta) {
			if(KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value) {
				DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if(!SetupRowsPosition() && parentTask != null) {
					parentTask.Terminate();
				}
			}
		}

		public virtual void NextRow() { ChangeRow(1); }
		public virtual void PreviousRow() { ChangeRow(-1); }
		/// <summary>
		/// Paging moves by the row-pool length, which is 14 at run time.
		/// </summary>
		public virtual void NextScreen() { ChangeRow(Rows.Length); }
		public virtual void PreviousScreen() { ChangeRow(-Rows.Length); }
		/// <summary>
		/// These pass the distance to Maximum or to 0 as the delta; for example, Value 5 with
		/// Maximum 30 gives deltas 25 and -5.
		/// </summary>
		public virtual void LastRow() { ChangeRow(DataScroll.Maximum - DataScroll.Value); }
		public virtual void FirstRow() { ChangeRow(-DataScroll.Value); }

		/// <summary>
		/// Empty virtual hook that ResetData runs before dropping the filter.
		/// </summary>
		public virtual void LoadData() {
		}

		/// <summary>
		/// Forces a full rebuild on the next InitializeData: with the filter dropped and dbInit
		/// set, the data source, record buffer and filter are all created again.
		/// </summary>
		public virtual void ResetData() {
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		/// <summary>
		/// Rebuilds the table without searching for a row, then sets CurrentDataRow to -1. The
		/// position check in SetupRowsPosition then sees a difference and asks the parent to load
		/// the selected record again, unless that position's index is itself -1. Returns whether
		/// the rebuilt filter has any row.
		/// </summary>
		public virtual bool ViewRefresh() {
			ResetData();
			InitializeTable(false);
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}

		/// <summary>
		/// Replaces the execution control's search list with one getter per column, in header
		/// order. The first three return text fields and the rest return the string forms of the
		/// Tak_Nie_P flags. Each delegate reads tableWydrKart when it is evaluated, not when it is
		/// registered, so it sees whichever record and buffer instance are current at search time.
		/// </summary>
		private void RegisterSearchableControls() {
			if(parentTask == null) return;
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.Operator.Operator; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.SymbolWydr.Operator; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.Nazwa.Nazwa; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.CzyDomyslny.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.OpisKart.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.Wymiar.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.Konstr_.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.Wyposaz.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.Inwentaryzacja.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.Powierzchnia.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.Kubatura.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.Pojemnosc.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.NazwaZakladu.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.NazwaStankosz.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.NazwaMatOdp.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.Dostawca.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.RodzMaj.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.GospWyk.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.Typ.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.RodzajIGrupaWNP.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.Sezonowosc.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.IloscKontMPK.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.DataZakupu.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.DataPrzychodu.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.DataRozchodu.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.DataPrzyjDoEkspl.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.DataInwent.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.DataPrzeceny.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.WartosciIUmorzenia.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.OdpisyFaktOgolne.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.OdpisyFaktMies.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.ParametryOdp.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.PotencStawki.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.DekretKontMPK.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.CzSklad.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.OpisCzSklad.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.DatyCzSklad.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.DokumentyArch.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.DokumRokuUb.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.DokumRokuBiez.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.Notatnik.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.OpisPojazdu.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tableWydrKart.OpisUbezp.Tak_Nie_P_String; }));
		}

		/// <summary>
		/// Builds the header strip and the data area: 43 separators and 43 caption labels along the
		/// top 18 px, each caption 5 px right of its separator (for example, separator at 95 and
		/// caption at 100). DataPanel starts at y 18 below them, and the scroll bar docked on its
		/// right starts with a range of 0 to 1 and a large change of 1. The scroll and mouse-wheel
		/// handlers are attached here, before the constructor's designer check, so they are
		/// attached in the designer too.
		/// </summary>
		void InitializeComponent() {
			LabelOpisUbezp = new KMPRuntime.UI.WideLabel();
			LabelOpisPojazdu = new KMPRuntime.UI.WideLabel();
			LabelNotatnik = new KMPRuntime.UI.WideLabel();
			LabelDokumRokuBiez = new KMPRuntime.UI.WideLabel();
			LabelDokumRokuUb = new KMPRuntime.UI.WideLabel();
			LabelDokumentyArch = new KMPRuntime.UI.WideLabel();
			LabelDatyCzSklad = new KMPRuntime.UI.WideLabel();
			LabelOpisCzSklad = new KMPRuntime.UI.WideLabel();
			LabelCzSklad = new KMPRuntime.UI.WideLabel();
			LabelDekretKontMPK = new KMPRuntime.UI.WideLabel();
			LabelPotencStawki = new KMPRuntime.UI.WideLabel();
			LabelParametryOdp = new KMPRuntime.UI.WideLabel();
			LabelOdpisyFaktMies = new KMPRuntime.UI.WideLabel();
			LabelOdpisyFaktOgolne = new KMPRuntime.UI.WideLabel();
			LabelWartosciIUmorzenia = new KMPRuntime.UI.WideLabel();
			LabelDataPrzeceny = new KMPRuntime.UI.WideLabel();
			LabelDataInwent = new KMPRuntime.UI.WideLabel();
			LabelDataPrzyjDoEkspl = new KMPRuntime.UI.WideLabel();
			LabelDataRozchodu = new KMPRuntime.UI.WideLabel();
			LabelDataPrzychodu = new KMPRuntime.UI.WideLabel();
			LabelDataZakupu = new KMPRuntime.UI.WideLabel();
			LabelIloscKontMPK = new KMPRuntime.UI.WideLabel();
			LabelSezonowosc = new KMPRuntime.UI.WideLabel();
			LabelRodzajIGrupaWNP = new KMPRuntime.UI.WideLabel();
			LabelTyp = new KMPRuntime.UI.WideLabel();
			LabelGospWyk = new KMPRuntime.UI.WideLabel();
			LabelRodzMaj = new KMPRuntime.UI.WideLabel();
			LabelDostawca = new KMPRuntime.UI.WideLabel();
			LabelNazwaMatOdp = new KMPRuntime.UI.WideLabel();
			LabelNazwaStankosz = new KMPRuntime.UI.WideLabel();
			LabelNazwaZakladu = new KMPRuntime.UI.WideLabel();
			LabelPojemnosc = new KMPRuntime.UI.WideLabel();
			LabelKubatura = new KMPRuntime.UI.WideLabel();
			LabelPowierzchnia = new KMPRuntime.UI.WideLabel();
			LabelInwentaryzacja = new KMPRuntime.UI.WideLabel();
			LabelWyposaz = new KMPRuntime.UI.WideLabel();
			LabelKonstr_ = new KMPRuntime.UI.WideLabel();
			LabelWymiar = new KMPRuntime.UI.WideLabel();
			LabelOpisKart = new KMPRuntime.UI.WideLabel();
			LabelCzyDomyslny = new KMPRuntime.UI.WideLabel();
			LabelNazwa = new KMPRuntime.UI.WideLabel();
			LabelSymbolWydr = new KMPRuntime.UI.WideLabel();
			LabelOperator = new KMPRuntime.UI.WideLabel();
			DataPanel = new System.Windows.Forms.Panel();
			DataScroll = new System.Windows.Forms.VScrollBar();

			SuspendLayout();
			//
			// borderLabel87
			//
			borderLabel87 = new System.Windows.Forms.Label();
			borderLabel87.Name = "borderLabel87";
			borderLabel87.AutoSize = false;
			borderLabel87.Text = "";
			borderLabel87.Location = new System.Drawing.Point(0, 0);
			borderLabel87.Size = new System.Drawing.Size(2, 18);
			borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel87);
			//
			// borderLabel88
			//
			borderLabel88 = new System.Windows.Forms.Label();
			borderLabel88.Name = "borderLabel88";
			borderLabel88.AutoSize = false;
			borderLabel88.Text = "";
			borderLabel88.Location = new System.Drawing.Point(95, 0);
			borderLabel88.Size = new System.Drawing.Size(2, 18);
			borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel88);
			//
			// borderLabel89
			//
			borderLabel89 = new System.Windows.Forms.Label();
			borderLabel89.Name = "borderLabel89";
			borderLabel89.AutoSize = false;
			borderLabel89.Text = "";
			borderLabel89.Location = new System.Drawing.Point(190, 0);
			borderLabel89.Size = new System.Drawing.Size(2, 18);
			borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel89);
			//
			// borderLabel90
			//
			borderLabel90 = new System.Windows.Forms.Label();
			borderLabel90.Name = "borderLabel90";
			borderLabel90.AutoSize = false;
			borderLabel90.Text = "";
			borderLabel90.Location = new System.Drawing.Point(415, 0);
			borderLabel90.Size = new System.Drawing.Size(2, 18);
			borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel90);
			//
			// borderLabel91
			//
			borderLabel91 = new System.Windows.Forms.Label();
			borderLabel91.Name = "borderLabel91";
			borderLabel91.AutoSize = false;
			borderLabel91.Text = "";
			borderLabel91.Location = new System.Drawing.Point(492, 0);
			borderLabel91.Size = new System.Drawing.Size(2, 18);
			borderLabel91.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel91);
			//
			// borderLabel92
			//
			borderLabel92 = new System.Windows.Forms.Label();
			borderLabel92.Name = "borderLabel92";
			borderLabel92.AutoSize = false;
			borderLabel92.Text = "";
			borderLabel92.Location = new System.Drawing.Point(548, 0);
			borderLabel92.Size = new System.Drawing.Size(2, 18);
			borderLabel92.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel92);
			//
			// borderLabel93
			//
			borderLabel93 = new System.Windows.Forms.Label();
			borderLabel93.Name = "borderLabel93";
			borderLabel93.AutoSize = false;
			borderLabel93.Text = "";
			borderLabel93.Location = new System.Drawing.Point(598, 0);
			borderLabel93.Size = new System.Drawing.Size(2, 18);
			borderLabel93.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel93);
			//
			// borderLabel94
			//
			borderLabel94 = new System.Windows.Forms.Label();
			borderLabel94.Name = "borderLabel94";
			borderLabel94.AutoSize = false;
			borderLabel94.Text = "";
			borderLabel94.Location = new System.Drawing.Point(645, 0);
			borderLabel94.Size = new System.Drawing.Size(2, 18);
			borderLabel94.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel94);
			//
			// borderLabel95
			//
			borderLabel95 = new System.Windows.Forms.Label();
			borderLabel95.Name = "borderLabel95";
			borderLabel95.AutoSize = false;
			borderLabel95.Text = "";
			borderLabel95.Location = new System.Drawing.Point(704, 0);
			borderLabel95.Size = new System.Drawing.Size(2, 18);
			borderLabel95.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel95);
			//
			// borderLabel96
			//
			borderLabel96 = new System.Windows.Forms.Label();
			borderLabel96.Name = "borderLabel96";
			borderLabel96.AutoSize = false;
			borderLabel96.Text = "";
			borderLabel96.Location = new System.Drawing.Point(790, 0);
			borderLabel96.Size = new System.Drawing.Size(2, 18);
			borderLabel96.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel96);
			//
			// borderLabel97
			//
			borderLabel97 = new System.Windows.Forms.Label();
			borderLabel97.Name = "borderLabel97";
			borderLabel97.AutoSize = false;
			borderLabel97.Text = "";
			borderLabel97.Location = new System.Drawing.Point(868, 0);
			borderLabel97.Size = new System.Drawing.Size(2, 18);
			borderLabel97.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel97);
			//
			// borderLabel98
			//
			borderLabel98 = new System.Windows.Forms.Label();
			borderLabel98.Name = "borderLabel98";
			borderLabel98.AutoSize = false;
			borderLabel98.Text = "";
			borderLabel98.Location = new System.Drawing.Point(925, 0);
			borderLabel98.Size = new System.Drawing.Size(2, 18);
			borderLabel98.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel98);
			//
			// borderLabel99
			//
			borderLabel99 = new System.Windows.Forms.Label();
			borderLabel99.Name = "borderLabel99";
			borderLabel99.AutoSize = false;
			borderLabel99.Text = "";
			borderLabel99.Location = new System.Drawing.Point(992, 0);
			borderLabel99.Size = new System.Drawing.Size(2, 18);
			borderLabel99.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel99);
			//
			// borderLabel100
			//
			borderLabel100 = new System.Windows.Forms.Label();
			borderLabel100.Name = "borderLabel100";
			borderLabel100.AutoSize = false;
			borderLabel100.Text = "";
			borderLabel100.Location = new System.Drawing.Point(1080, 0);
			borderLabel100.Size = new System.Drawing.Size(2, 18);
			borderLabel100.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel100);
			//
			// borderLabel101
			//
			borderLabel101 = new System.Windows.Forms.Label();
			borderLabel101.Name = "borderLabel101";
			borderLabel101.AutoSize = false;
			borderLabel101.Text = "";
			borderLabel101.Location = new System.Drawing.Point(1172, 0);
			borderLabel101.Size = new System.Drawing.Size(2, 18);
			borderLabel101.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel101);
			//
			// borderLabel102
			//
			borderLabel102 = new System.Windows.Forms.Label();
			borderLabel102.Name = "borderLabel102";
			borderLabel102.AutoSize = false;
			borderLabel102.Text = "";
			borderLabel102.Location = new System.Drawing.Point(1259, 0);
			borderLabel102.Size = new System.Drawing.Size(2, 18);
			borderLabel102.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel102);
			//
			// borderLabel103
			//
			borderLabel103 = new System.Windows.Forms.Label();
			borderLabel103.Name = "borderLabel103";
			borderLabel103.AutoSize = false;
			borderLabel103.Text = "";
			borderLabel103.Location = new System.Drawing.Point(1321, 0);
			borderLabel103.Size = new System.Drawing.Size(2, 18);
			borderLabel103.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel103);
			//
			// borderLabel104
			//
			borderLabel104 = new System.Windows.Forms.Label();
			borderLabel104.Name = "borderLabel104";
			borderLabel104.AutoSize = false;
			borderLabel104.Text = "";
			borderLabel104.Location = new System.Drawing.Point(1379, 0);
			borderLabel104.Size = new System.Drawing.Size(2, 18);
			borderLabel104.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel104);
			//
			// borderLabel105
			//
			borderLabel105 = new System.Windows.Forms.Label();
			borderLabel105.Name = "borderLabel105";
			borderLabel105.AutoSize = false;
			borderLabel105.Text = "";
			borderLabel105.Location = new System.Drawing.Point(1441, 0);
			borderLabel105.Size = new System.Drawing.Size(2, 18);
			borderLabel105.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel105);
			//
			// borderLabel106
			//
			borderLabel106 = new System.Windows.Forms.Label();
			borderLabel106.Name = "borderLabel106";
			borderLabel106.AutoSize = false;
			borderLabel106.Text = "";
			borderLabel106.Location = new System.Drawing.Point(1474, 0);
			borderLabel106.Size = new System.Drawing.Size(2, 18);
			borderLabel106.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel106);
			//
			// borderLabel107
			//
			borderLabel107 = new System.Windows.Forms.Label();
			borderLabel107.Name = "borderLabel107";
			borderLabel107.AutoSize = false;
			borderLabel107.Text = "";
			borderLabel107.Location = new System.Drawing.Point(1580, 0);
			borderLabel107.Size = new System.Drawing.Size(2, 18);
			borderLabel107.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel107);
			//
			// borderLabel108
			//
			borderLabel108 = new System.Windows.Forms.Label();
			borderLabel108.Name = "borderLabel108";
			borderLabel108.AutoSize = false;
			borderLabel108.Text = "";
			borderLabel108.Location = new System.Drawing.Point(1656, 0);
			borderLabel108.Size = new System.Drawing.Size(2, 18);
			borderLabel108.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel108);
			//
			// borderLabel109
			//
			borderLabel109 = new System.Windows.Forms.Label();
			borderLabel109.Name = "borderLabel109";
			borderLabel109.AutoSize = false;
			borderLabel109.Text = "";
			borderLabel109.Location = new System.Drawing.Point(1739, 0);
			borderLabel109.Size = new System.Drawing.Size(2, 18);
			borderLabel109.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel109);
			//
			// borderLabel110
			//
			borderLabel110 = new System.Windows.Forms.Label();
			borderLabel110.Name = "borderLabel110";
			borderLabel110.AutoSize = false;
			borderLabel110.Text = "";
			borderLabel110.Location = new System.Drawing.Point(1814, 0);
			borderLabel110.Size = new System.Drawing.Size(2, 18);
			borderLabel110.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel110);
			//
			// borderLabel111
			//
			borderLabel111 = new System.Windows.Forms.Label();
			borderLabel111.Name = "borderLabel111";
			borderLabel111.AutoSize = false;
			borderLabel111.Text = "";
			borderLabel111.Location = new System.Drawing.Point(1901, 0);
			borderLabel111.Size = new System.Drawing.Size(2, 18);
			borderLabel111.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel111);
			//
			// borderLabel112
			//
			borderLabel112 = new System.Windows.Forms.Label();
			borderLabel112.Name = "borderLabel112";
			borderLabel112.AutoSize = false;
			borderLabel112.Text = "";
			borderLabel112.Location = new System.Drawing.Point(1989, 0);
			borderLabel112.Size = new System.Drawing.Size(2, 18);
			borderLabel112.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel112);
			//
			// borderLabel113
			//
			borderLabel113 = new System.Windows.Forms.Label();
			borderLabel113.Name = "borderLabel113";
			borderLabel113.AutoSize = false;
			borderLabel113.Text = "";
			borderLabel113.Location = new System.Drawing.Point(2089, 0);
			borderLabel113.Size = new System.Drawing.Size(2, 18);
			borderLabel113.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel113);
			//
			// borderLabel114
			//
			borderLabel114 = new System.Windows.Forms.Label();
			borderLabel114.Name = "borderLabel114";
			borderLabel114.AutoSize = false;
			borderLabel114.Text = "";
			borderLabel114.Location = new System.Drawing.Point(2159, 0);
			borderLabel114.Size = new System.Drawing.Size(2, 18);
			borderLabel114.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel114);
			//
			// borderLabel115
			//
			borderLabel115 = new System.Windows.Forms.Label();
			borderLabel115.Name = "borderLabel115";
			borderLabel115.AutoSize = false;
			borderLabel115.Text = "";
			borderLabel115.Location = new System.Drawing.Point(2241, 0);
			borderLabel115.Size = new System.Drawing.Size(2, 18);
			borderLabel115.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel115);
			//
			// borderLabel116
			//
			borderLabel116 = new System.Windows.Forms.Label();
			borderLabel116.Name = "borderLabel116";
			borderLabel116.AutoSize = false;
			borderLabel116.Text = "";
			borderLabel116.Location = new System.Drawing.Point(2351, 0);
			borderLabel116.Size = new System.Drawing.Size(2, 18);
			borderLabel116.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel116);
			//
			// borderLabel117
			//
			borderLabel117 = new System.Windows.Forms.Label();
			borderLabel117.Name = "borderLabel117";
			borderLabel117.AutoSize = false;
			borderLabel117.Text = "";
			borderLabel117.Location = new System.Drawing.Point(2454, 0);
			borderLabel117.Size = new System.Drawing.Size(2, 18);
			borderLabel117.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel117);
			//
			// borderLabel118
			//
			borderLabel118 = new System.Windows.Forms.Label();
			borderLabel118.Name = "borderLabel118";
			borderLabel118.AutoSize = false;
			borderLabel118.Text = "";
			borderLabel118.Location = new System.Drawing.Point(2544, 0);
			borderLabel118.Size = new System.Drawing.Size(2, 18);
			borderLabel118.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel118);
			//
			// borderLabel119
			//
			borderLabel119 = new System.Windows.Forms.Label();
			borderLabel119.Name = "borderLabel119";
			borderLabel119.AutoSize = false;
			borderLabel119.Text = "";
			borderLabel119.Location = new System.Drawing.Point(2626, 0);
			borderLabel119.Size = new System.Drawing.Size(2, 18);
			borderLabel119.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel119);
			//
			// borderLabel120
			//
			borderLabel120 = new System.Windows.Forms.Label();
			borderLabel120.Name = "borderLabel120";
			borderLabel120.AutoSize = false;
			borderLabel120.Text = "";
			borderLabel120.Location = new System.Drawing.Point(2708, 0);
			borderLabel120.Size = new System.Drawing.Size(2, 18);
			borderLabel120.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel120);
			//
			// borderLabel121
			//
			borderLabel121 = new System.Windows.Forms.Label();
			borderLabel121.Name = "borderLabel121";
			borderLabel121.AutoSize = false;
			borderLabel121.Text = "";
			borderLabel121.Location = new System.Drawing.Point(2800, 0);
			borderLabel121.Size = new System.Drawing.Size(2, 18);
			borderLabel121.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel121);
			//
			// borderLabel122
			//
			borderLabel122 = new System.Windows.Forms.Label();
			borderLabel122.Name = "borderLabel122";
			borderLabel122.AutoSize = false;
			borderLabel122.Text = "";
			borderLabel122.Location = new System.Drawing.Point(2854, 0);
			borderLabel122.Size = new System.Drawing.Size(2, 18);
			borderLabel122.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel122);
			//
			// borderLabel123
			//
			borderLabel123 = new System.Windows.Forms.Label();
			borderLabel123.Name = "borderLabel123";
			borderLabel123.AutoSize = false;
			borderLabel123.Text = "";
			borderLabel123.Location = new System.Drawing.Point(2929, 0);
			borderLabel123.Size = new System.Drawing.Size(2, 18);
			borderLabel123.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel123);
			//
			// borderLabel124
			//
			borderLabel124 = new System.Windows.Forms.Label();
			borderLabel124.Name = "borderLabel124";
			borderLabel124.AutoSize = false;
			borderLabel124.Text = "";
			borderLabel124.Location = new System.Drawing.Point(3005, 0);
			borderLabel124.Size = new System.Drawing.Size(2, 18);
			borderLabel124.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel124);
			//
			// borderLabel125
			//
			borderLabel125 = new System.Windows.Forms.Label();
			borderLabel125.Name = "borderLabel125";
			borderLabel125.AutoSize = false;
			borderLabel125.Text = "";
			borderLabel125.Location = new System.Drawing.Point(3096, 0);
			borderLabel125.Size = new System.Drawing.Size(2, 18);
			borderLabel125.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel125);
			//
			// borderLabel126
			//
			borderLabel126 = new System.Windows.Forms.Label();
			borderLabel126.Name = "borderLabel126";
			borderLabel126.AutoSize = false;
			borderLabel126.Text = "";
			borderLabel126.Location = new System.Drawing.Point(3185, 0);
			borderLabel126.Size = new System.Drawing.Size(2, 18);
			borderLabel126.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel126);
			//
			// borderLabel127
			//
			borderLabel127 = new System.Windows.Forms.Label();
			borderLabel127.Name = "borderLabel127";
			borderLabel127.AutoSize = false;
			borderLabel127.Text = "";
			borderLabel127.Location = new System.Drawing.Point(3280, 0);
			borderLabel127.Size = new System.Drawing.Size(2, 18);
			borderLabel127.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel127);
			//
			// borderLabel128
			//
			borderLabel128 = new System.Windows.Forms.Label();
			borderLabel128.Name = "borderLabel128";
			borderLabel128.AutoSize = false;
			borderLabel128.Text = "";
			borderLabel128.Location = new System.Drawing.Point(3335, 0);
			borderLabel128.Size = new System.Drawing.Size(2, 18);
			borderLabel128.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel128);
			//
			// borderLabel129
			//
			borderLabel129 = new System.Windows.Forms.Label();
			borderLabel129.Name = "borderLabel129";
			borderLabel129.AutoSize = false;
			borderLabel129.Text = "";
			borderLabel129.Location = new System.Drawing.Point(3409, 0);
			borderLabel129.Size = new System.Drawing.Size(2, 18);
			borderLabel129.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel129);
			//
			// LabelOpisUbezp
			//
			LabelOpisUbezp.AllowBreak = true;
			LabelOpisUbezp.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelOpisUbezp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelOpisUbezp.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelOpisUbezp.Location = new System.Drawing.Point(3414, 3);
			LabelOpisUbezp.Name = "LabelOpisUbezp";
			LabelOpisUbezp.Size = new System.Drawing.Size(58, 13);
			LabelOpisUbezp.TabIndex = 0;
			LabelOpisUbezp.TabStop = false;
			LabelOpisUbezp.Text = "OpisUbezp";
			//
			// LabelOpisPojazdu
			//
			LabelOpisPojazdu.AllowBreak = true;
			LabelOpisPojazdu.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelOpisPojazdu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelOpisPojazdu.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelOpisPojazdu.Location = new System.Drawing.Point(3340, 3);
			LabelOpisPojazdu.Name = "LabelOpisPojazdu";
			LabelOpisPojazdu.Size = new System.Drawing.Size(64, 13);
			LabelOpisPojazdu.TabIndex = 0;
			LabelOpisPojazdu.TabStop = false;
			LabelOpisPojazdu.Text = "OpisPojazdu";
			//
			// LabelNotatnik
			//
			LabelNotatnik.AllowBreak = true;
			LabelNotatnik.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelNotatnik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelNotatnik.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelNotatnik.Location = new System.Drawing.Point(3285, 3);
			LabelNotatnik.Name = "LabelNotatnik";
			LabelNotatnik.Size = new System.Drawing.Size(45, 13);
			LabelNotatnik.TabIndex = 0;
			LabelNotatnik.TabStop = false;
			LabelNotatnik.Text = "Notatnik";
			//
			// LabelDokumRokuBiez
			//
			LabelDokumRokuBiez.AllowBreak = true;
			LabelDokumRokuBiez.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDokumRokuBiez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDokumRokuBiez.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDokumRokuBiez.Location = new System.Drawing.Point(3190, 3);
			LabelDokumRokuBiez.Name = "LabelDokumRokuBiez";
			LabelDokumRokuBiez.Size = new System.Drawing.Size(85, 13);
			LabelDokumRokuBiez.TabIndex = 0;
			LabelDokumRokuBiez.TabStop = false;
			LabelDokumRokuBiez.Text = "DokumRokuBiez";
			//
			// LabelDokumRokuUb
			//
			LabelDokumRokuUb.AllowBreak = true;
			LabelDokumRokuUb.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDokumRokuUb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDokumRokuUb.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDokumRokuUb.Location = new System.Drawing.Point(3101, 3);
			LabelDokumRokuUb.Name = "LabelDokumRokuUb";
			LabelDokumRokuUb.Size = new System.Drawing.Size(79, 13);
			LabelDokumRokuUb.TabIndex = 0;
			LabelDokumRokuUb.TabStop = false;
			LabelDokumRokuUb.Text = "DokumRokuUb";
			//
			// LabelDokumentyArch
			//
			LabelDokumentyArch.AllowBreak = true;
			LabelDokumentyArch.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDokumentyArch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDokumentyArch.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDokumentyArch.Location = new System.Drawing.Point(3010, 3);
			LabelDokumentyArch.Name = "LabelDokumentyArch";
			LabelDokumentyArch.Size = new System.Drawing.Size(81, 13);
			LabelDokumentyArch.TabIndex = 0;
			LabelDokumentyArch.TabStop = false;
			LabelDokumentyArch.Text = "DokumentyArch";
			//
			// LabelDatyCzSklad
			//
			LabelDatyCzSklad.AllowBreak = true;
			LabelDatyCzSklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDatyCzSklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDatyCzSklad.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDatyCzSklad.Location = new System.Drawing.Point(2934, 3);
			LabelDatyCzSklad.Name = "LabelDatyCzSklad";
			LabelDatyCzSklad.Size = new System.Drawing.Size(66, 13);
			LabelDatyCzSklad.TabIndex = 0;
			LabelDatyCzSklad.TabStop = false;
			LabelDatyCzSklad.Text = "DatyCzSklad";
			//
			// LabelOpisCzSklad
			//
			LabelOpisCzSklad.AllowBreak = true;
			LabelOpisCzSklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelOpisCzSklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelOpisCzSklad.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelOpisCzSklad.Location = new System.Drawing.Point(2859, 3);
			LabelOpisCzSklad.Name = "LabelOpisCzSklad";
			LabelOpisCzSklad.Size = new System.Drawing.Size(65, 13);
			LabelOpisCzSklad.TabIndex = 0;
			LabelOpisCzSklad.TabStop = false;
			LabelOpisCzSklad.Text = "OpisCzSklad";
			//
			// LabelCzSklad
			//
			LabelCzSklad.AllowBreak = true;
			LabelCzSklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelCzSklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelCzSklad.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelCzSklad.Location = new System.Drawing.Point(2805, 3);
			LabelCzSklad.Name = "LabelCzSklad";
			LabelCzSklad.Size = new System.Drawing.Size(44, 13);
			LabelCzSklad.TabIndex = 0;
			LabelCzSklad.TabStop = false;
			LabelCzSklad.Text = "CzSklad";
			//
			// LabelDekretKontMPK
			//
			LabelDekretKontMPK.AllowBreak = true;
			LabelDekretKontMPK.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDekretKontMPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDekretKontMPK.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDekretKontMPK.Location = new System.Drawing.Point(2712, 3);
			LabelDekretKontMPK.Name = "LabelDekretKontMPK";
			LabelDekretKontMPK.Size = new System.Drawing.Size(82, 13);
			LabelDekretKontMPK.TabIndex = 0;
			LabelDekretKontMPK.TabStop = false;
			LabelDekretKontMPK.Text = "DekretKontMPK";
			//
			// LabelPotencStawki
			//
			LabelPotencStawki.AllowBreak = true;
			LabelPotencStawki.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelPotencStawki.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelPotencStawki.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelPotencStawki.Location = new System.Drawing.Point(2631, 3);
			LabelPotencStawki.Name = "LabelPotencStawki";
			LabelPotencStawki.Size = new System.Drawing.Size(71, 13);
			LabelPotencStawki.TabIndex = 0;
			LabelPotencStawki.TabStop = false;
			LabelPotencStawki.Text = "PotencStawki";
			//
			// LabelParametryOdp
			//
			LabelParametryOdp.AllowBreak = true;
			LabelParametryOdp.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelParametryOdp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelParametryOdp.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelParametryOdp.Location = new System.Drawing.Point(2549, 3);
			LabelParametryOdp.Name = "LabelParametryOdp";
			LabelParametryOdp.Size = new System.Drawing.Size(72, 13);
			LabelParametryOdp.TabIndex = 0;
			LabelParametryOdp.TabStop = false;
			LabelParametryOdp.Text = "ParametryOdp";
			//
			// LabelOdpisyFaktMies
			//
			LabelOdpisyFaktMies.AllowBreak = true;
			LabelOdpisyFaktMies.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelOdpisyFaktMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelOdpisyFaktMies.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelOdpisyFaktMies.Location = new System.Drawing.Point(2459, 3);
			LabelOdpisyFaktMies.Name = "LabelOdpisyFaktMies";
			LabelOdpisyFaktMies.Size = new System.Drawing.Size(80, 13);
			LabelOdpisyFaktMies.TabIndex = 0;
			LabelOdpisyFaktMies.TabStop = false;
			LabelOdpisyFaktMies.Text = "OdpisyFaktMies";
			//
			// LabelOdpisyFaktOgolne
			//
			LabelOdpisyFaktOgolne.AllowBreak = true;
			LabelOdpisyFaktOgolne.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelOdpisyFaktOgolne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelOdpisyFaktOgolne.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelOdpisyFaktOgolne.Location = new System.Drawing.Point(2356, 3);
			LabelOdpisyFaktOgolne.Name = "LabelOdpisyFaktOgolne";
			LabelOdpisyFaktOgolne.Size = new System.Drawing.Size(92, 13);
			LabelOdpisyFaktOgolne.TabIndex = 0;
			LabelOdpisyFaktOgolne.TabStop = false;
			LabelOdpisyFaktOgolne.Text = "OdpisyFaktOgolne";
			//
			// LabelWartosciIUmorzenia
			//
			LabelWartosciIUmorzenia.AllowBreak = true;
			LabelWartosciIUmorzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelWartosciIUmorzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelWartosciIUmorzenia.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelWartosciIUmorzenia.Location = new System.Drawing.Point(2246, 3);
			LabelWartosciIUmorzenia.Name = "LabelWartosciIUmorzenia";
			LabelWartosciIUmorzenia.Size = new System.Drawing.Size(100, 13);
			LabelWartosciIUmorzenia.TabIndex = 0;
			LabelWartosciIUmorzenia.TabStop = false;
			LabelWartosciIUmorzenia.Text = "WartosciIUmorzenia";
			//
			// LabelDataPrzeceny
			//
			LabelDataPrzeceny.AllowBreak = true;
			LabelDataPrzeceny.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDataPrzeceny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDataPrzeceny.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDataPrzeceny.Location = new System.Drawing.Point(2164, 3);
			LabelDataPrzeceny.Name = "LabelDataPrzeceny";
			LabelDataPrzeceny.Size = new System.Drawing.Size(72, 13);
			LabelDataPrzeceny.TabIndex = 0;
			LabelDataPrzeceny.TabStop = false;
			LabelDataPrzeceny.Text = "DataPrzeceny";
			//
			// LabelDataInwent
			//
			LabelDataInwent.AllowBreak = true;
			LabelDataInwent.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDataInwent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDataInwent.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDataInwent.Location = new System.Drawing.Point(2094, 3);
			LabelDataInwent.Name = "LabelDataInwent";
			LabelDataInwent.Size = new System.Drawing.Size(60, 13);
			LabelDataInwent.TabIndex = 0;
			LabelDataInwent.TabStop = false;
			LabelDataInwent.Text = "DataInwent";
			//
			// LabelDataPrzyjDoEkspl
			//
			LabelDataPrzyjDoEkspl.AllowBreak = true;
			LabelDataPrzyjDoEkspl.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDataPrzyjDoEkspl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDataPrzyjDoEkspl.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDataPrzyjDoEkspl.Location = new System.Drawing.Point(1994, 3);
			LabelDataPrzyjDoEkspl.Name = "LabelDataPrzyjDoEkspl";
			LabelDataPrzyjDoEkspl.Size = new System.Drawing.Size(90, 13);
			LabelDataPrzyjDoEkspl.TabIndex = 0;
			LabelDataPrzyjDoEkspl.TabStop = false;
			LabelDataPrzyjDoEkspl.Text = "DataPrzyjDoEkspl";
			//
			// LabelDataRozchodu
			//
			LabelDataRozchodu.AllowBreak = true;
			LabelDataRozchodu.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDataRozchodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDataRozchodu.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDataRozchodu.Location = new System.Drawing.Point(1906, 3);
			LabelDataRozchodu.Name = "LabelDataRozchodu";
			LabelDataRozchodu.Size = new System.Drawing.Size(78, 13);
			LabelDataRozchodu.TabIndex = 0;
			LabelDataRozchodu.TabStop = false;
			LabelDataRozchodu.Text = "DataRozchodu";
			//
			// LabelDataPrzychodu
			//
			LabelDataPrzychodu.AllowBreak = true;
			LabelDataPrzychodu.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDataPrzychodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDataPrzychodu.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDataPrzychodu.Location = new System.Drawing.Point(1819, 3);
			LabelDataPrzychodu.Name = "LabelDataPrzychodu";
			LabelDataPrzychodu.Size = new System.Drawing.Size(78, 13);
			LabelDataPrzychodu.TabIndex = 0;
			LabelDataPrzychodu.TabStop = false;
			LabelDataPrzychodu.Text = "DataPrzychodu";
			//
			// LabelDataZakupu
			//
			LabelDataZakupu.AllowBreak = true;
			LabelDataZakupu.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDataZakupu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDataZakupu.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDataZakupu.Location = new System.Drawing.Point(1744, 3);
			LabelDataZakupu.Name = "LabelDataZakupu";
			LabelDataZakupu.Size = new System.Drawing.Size(65, 13);
			LabelDataZakupu.TabIndex = 0;
			LabelDataZakupu.TabStop = false;
			LabelDataZakupu.Text = "DataZakupu";
			//
			// LabelIloscKontMPK
			//
			LabelIloscKontMPK.AllowBreak = true;
			LabelIloscKontMPK.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelIloscKontMPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelIloscKontMPK.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelIloscKontMPK.Location = new System.Drawing.Point(1661, 3);
			LabelIloscKontMPK.Name = "LabelIloscKontMPK";
			LabelIloscKontMPK.Size = new System.Drawing.Size(72, 13);
			LabelIloscKontMPK.TabIndex = 0;
			LabelIloscKontMPK.TabStop = false;
			LabelIloscKontMPK.Text = "IloscKontMPK";
			//
			// LabelSezonowosc
			//
			LabelSezonowosc.AllowBreak = true;
			LabelSezonowosc.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelSezonowosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelSezonowosc.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelSezonowosc.Location = new System.Drawing.Point(1585, 3);
			LabelSezonowosc.Name = "LabelSezonowosc";
			LabelSezonowosc.Size = new System.Drawing.Size(66, 13);
			LabelSezonowosc.TabIndex = 0;
			LabelSezonowosc.TabStop = false;
			LabelSezonowosc.Text = "Sezonowosc";
			//
			// LabelRodzajIGrupaWNP
			//
			LabelRodzajIGrupaWNP.AllowBreak = true;
			LabelRodzajIGrupaWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRodzajIGrupaWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelRodzajIGrupaWNP.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRodzajIGrupaWNP.Location = new System.Drawing.Point(1479, 3);
			LabelRodzajIGrupaWNP.Name = "LabelRodzajIGrupaWNP";
			LabelRodzajIGrupaWNP.Size = new System.Drawing.Size(96, 13);
			LabelRodzajIGrupaWNP.TabIndex = 0;
			LabelRodzajIGrupaWNP.TabStop = false;
			LabelRodzajIGrupaWNP.Text = "RodzajIGrupaWNP";
			//
			// LabelTyp
			//
			LabelTyp.AllowBreak = true;
			LabelTyp.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelTyp.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelTyp.Location = new System.Drawing.Point(1446, 3);
			LabelTyp.Name = "LabelTyp";
			LabelTyp.Size = new System.Drawing.Size(22, 13);
			LabelTyp.TabIndex = 0;
			LabelTyp.TabStop = false;
			LabelTyp.Text = "Typ";
			//
			// LabelGospWyk
			//
			LabelGospWyk.AllowBreak = true;
			LabelGospWyk.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelGospWyk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelGospWyk.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelGospWyk.Location = new System.Drawing.Point(1384, 3);
			LabelGospWyk.Name = "LabelGospWyk";
			LabelGospWyk.Size = new System.Drawing.Size(52, 13);
			LabelGospWyk.TabIndex = 0;
			LabelGospWyk.TabStop = false;
			LabelGospWyk.Text = "GospWyk";
			//
			// LabelRodzMaj
			//
			LabelRodzMaj.AllowBreak = true;
			LabelRodzMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRodzMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelRodzMaj.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRodzMaj.Location = new System.Drawing.Point(1326, 3);
			LabelRodzMaj.Name = "LabelRodzMaj";
			LabelRodzMaj.Size = new System.Drawing.Size(48, 13);
			LabelRodzMaj.TabIndex = 0;
			LabelRodzMaj.TabStop = false;
			LabelRodzMaj.Text = "RodzMaj";
			//
			// LabelDostawca
			//
			LabelDostawca.AllowBreak = true;
			LabelDostawca.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDostawca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDostawca.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDostawca.Location = new System.Drawing.Point(1264, 3);
			LabelDostawca.Name = "LabelDostawca";
			LabelDostawca.Size = new System.Drawing.Size(52, 13);
			LabelDostawca.TabIndex = 0;
			LabelDostawca.TabStop = false;
			LabelDostawca.Text = "Dostawca";
			//
			// LabelNazwaMatOdp
			//
			LabelNazwaMatOdp.AllowBreak = true;
			LabelNazwaMatOdp.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelNazwaMatOdp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelNazwaMatOdp.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelNazwaMatOdp.Location = new System.Drawing.Point(1178, 3);
			LabelNazwaMatOdp.Name = "LabelNazwaMatOdp";
			LabelNazwaMatOdp.Size = new System.Drawing.Size(76, 13);
			LabelNazwaMatOdp.TabIndex = 0;
			LabelNazwaMatOdp.TabStop = false;
			LabelNazwaMatOdp.Text = "NazwaMatOdp";
			//
			// LabelNazwaStankosz
			//
			LabelNazwaStankosz.AllowBreak = true;
			LabelNazwaStankosz.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelNazwaStankosz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelNazwaStankosz.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelNazwaStankosz.Location = new System.Drawing.Point(1085, 3);
			LabelNazwaStankosz.Name = "LabelNazwaStankosz";
			LabelNazwaStankosz.Size = new System.Drawing.Size(82, 13);
			LabelNazwaStankosz.TabIndex = 0;
			LabelNazwaStankosz.TabStop = false;
			LabelNazwaStankosz.Text = "NazwaStankosz";
			//
			// LabelNazwaZakladu
			//
			LabelNazwaZakladu.AllowBreak = true;
			LabelNazwaZakladu.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelNazwaZakladu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelNazwaZakladu.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelNazwaZakladu.Location = new System.Drawing.Point(998, 3);
			LabelNazwaZakladu.Name = "LabelNazwaZakladu";
			LabelNazwaZakladu.Size = new System.Drawing.Size(78, 13);
			LabelNazwaZakladu.TabIndex = 0;
			LabelNazwaZakladu.TabStop = false;
			LabelNazwaZakladu.Text = "NazwaZakladu";
			//
			// LabelPojemnosc
			//
			LabelPojemnosc.AllowBreak = true;
			LabelPojemnosc.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelPojemnosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelPojemnosc.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelPojemnosc.Location = new System.Drawing.Point(930, 3);
			LabelPojemnosc.Name = "LabelPojemnosc";
			LabelPojemnosc.Size = new System.Drawing.Size(58, 13);
			LabelPojemnosc.TabIndex = 0;
			LabelPojemnosc.TabStop = false;
			LabelPojemnosc.Text = "Pojemnosc";
			//
			// LabelKubatura
			//
			LabelKubatura.AllowBreak = true;
			LabelKubatura.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelKubatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelKubatura.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelKubatura.Location = new System.Drawing.Point(872, 3);
			LabelKubatura.Name = "LabelKubatura";
			LabelKubatura.Size = new System.Drawing.Size(48, 13);
			LabelKubatura.TabIndex = 0;
			LabelKubatura.TabStop = false;
			LabelKubatura.Text = "Kubatura";
			//
			// LabelPowierzchnia
			//
			LabelPowierzchnia.AllowBreak = true;
			LabelPowierzchnia.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelPowierzchnia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelPowierzchnia.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelPowierzchnia.Location = new System.Drawing.Point(795, 3);
			LabelPowierzchnia.Name = "LabelPowierzchnia";
			LabelPowierzchnia.Size = new System.Drawing.Size(68, 13);
			LabelPowierzchnia.TabIndex = 0;
			LabelPowierzchnia.TabStop = false;
			LabelPowierzchnia.Text = "Powierzchnia";
			//
			// LabelInwentaryzacja
			//
			LabelInwentaryzacja.AllowBreak = true;
			LabelInwentaryzacja.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelInwentaryzacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelInwentaryzacja.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelInwentaryzacja.Location = new System.Drawing.Point(709, 3);
			LabelInwentaryzacja.Name = "LabelInwentaryzacja";
			LabelInwentaryzacja.Size = new System.Drawing.Size(76, 13);
			LabelInwentaryzacja.TabIndex = 0;
			LabelInwentaryzacja.TabStop = false;
			LabelInwentaryzacja.Text = "Inwentaryzacja";
			//
			// LabelWyposaz
			//
			LabelWyposaz.AllowBreak = true;
			LabelWyposaz.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelWyposaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelWyposaz.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelWyposaz.Location = new System.Drawing.Point(650, 3);
			LabelWyposaz.Name = "LabelWyposaz";
			LabelWyposaz.Size = new System.Drawing.Size(49, 13);
			LabelWyposaz.TabIndex = 0;
			LabelWyposaz.TabStop = false;
			LabelWyposaz.Text = "Wyposaz";
			//
			// LabelKonstr_
			//
			LabelKonstr_.AllowBreak = true;
			LabelKonstr_.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelKonstr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelKonstr_.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelKonstr_.Location = new System.Drawing.Point(602, 3);
			LabelKonstr_.Name = "LabelKonstr_";
			LabelKonstr_.Size = new System.Drawing.Size(38, 13);
			LabelKonstr_.TabIndex = 0;
			LabelKonstr_.TabStop = false;
			LabelKonstr_.Text = "Konstr.";
			//
			// LabelWymiar
			//
			LabelWymiar.AllowBreak = true;
			LabelWymiar.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelWymiar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelWymiar.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelWymiar.Location = new System.Drawing.Point(552, 3);
			LabelWymiar.Name = "LabelWymiar";
			LabelWymiar.Size = new System.Drawing.Size(40, 13);
			LabelWymiar.TabIndex = 0;
			LabelWymiar.TabStop = false;
			LabelWymiar.Text = "Wymiar";
			//
			// LabelOpisKart
			//
			LabelOpisKart.AllowBreak = true;
			LabelOpisKart.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelOpisKart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelOpisKart.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelOpisKart.Location = new System.Drawing.Point(498, 3);
			LabelOpisKart.Name = "LabelOpisKart";
			LabelOpisKart.Size = new System.Drawing.Size(45, 13);
			LabelOpisKart.TabIndex = 0;
			LabelOpisKart.TabStop = false;
			LabelOpisKart.Text = "OpisKart";
			//
			// LabelCzyDomyslny
			//
			LabelCzyDomyslny.AllowBreak = true;
			LabelCzyDomyslny.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelCzyDomyslny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelCzyDomyslny.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelCzyDomyslny.Location = new System.Drawing.Point(420, 3);
			LabelCzyDomyslny.Name = "LabelCzyDomyslny";
			LabelCzyDomyslny.Size = new System.Drawing.Size(68, 13);
			LabelCzyDomyslny.TabIndex = 0;
			LabelCzyDomyslny.TabStop = false;
			LabelCzyDomyslny.Text = "CzyDomyslny";
			//
			// LabelNazwa
			//
			LabelNazwa.AllowBreak = true;
			LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelNazwa.Location = new System.Drawing.Point(195, 3);
			LabelNazwa.Name = "LabelNazwa";
			LabelNazwa.Size = new System.Drawing.Size(38, 13);
			LabelNazwa.TabIndex = 0;
			LabelNazwa.TabStop = false;
			LabelNazwa.Text = "Nazwa";
			//
			// LabelSymbolWydr
			//
			LabelSymbolWydr.AllowBreak = true;
			LabelSymbolWydr.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelSymbolWydr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelSymbolWydr.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelSymbolWydr.Location = new System.Drawing.Point(100, 3);
			LabelSymbolWydr.Name = "LabelSymbolWydr";
			LabelSymbolWydr.Size = new System.Drawing.Size(64, 13);
			LabelSymbolWydr.TabIndex = 0;
			LabelSymbolWydr.TabStop = false;
			LabelSymbolWydr.Text = "SymbolWydr";
			//
			// LabelOperator
			//
			LabelOperator.AllowBreak = true;
			LabelOperator.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelOperator.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelOperator.Location = new System.Drawing.Point(5, 3);
			LabelOperator.Name = "LabelOperator";
			LabelOperator.Size = new System.Drawing.Size(46, 13);
			LabelOperator.TabIndex = 0;
			LabelOperator.TabStop = false;
			LabelOperator.Text = "Operator";
			//
			// DataPanel
			//
			DataPanel.Name = "DataPanel";
			DataPanel.Location = new System.Drawing.Point(0, 18);
			DataPanel.Size = new System.Drawing.Size(3494, 272);
			//
			// DataScroll
			//
			DataScroll.Name = "DataScroll";
			DataScroll.Minimum = 0;
			DataScroll.Maximum = 1;
			DataScroll.Size = new System.Drawing.Size(20, 50);
			DataScroll.LargeChange = 1;
			DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			Controls.Add(LabelOperator);
			Controls.Add(LabelSymbolWydr);
			Controls.Add(LabelNazwa);
			Controls.Add(LabelCzyDomyslny);
			Controls.Add(LabelOpisKart);
			Controls.Add(LabelWymiar);
			Controls.Add(LabelKonstr_);
			Controls.Add(LabelWyposaz);
			Controls.Add(LabelInwentaryzacja);
			Controls.Add(LabelPowierzchnia);
			Controls.Add(LabelKubatura);
			Controls.Add(LabelPojemnosc);
			Controls.Add(LabelNazwaZakladu);
			Controls.Add(LabelNazwaStankosz);
			Controls.Add(LabelNazwaMatOdp);
			Controls.Add(LabelDostawca);
			Controls.Add(LabelRodzMaj);
			Controls.Add(LabelGospWyk);
			Controls.Add(LabelTyp);
			Controls.Add(LabelRodzajIGrupaWNP);
			Controls.Add(LabelSezonowosc);
			Controls.Add(LabelIloscKontMPK);
			Controls.Add(LabelDataZakupu);
			Controls.Add(LabelDataPrzychodu);
			Controls.Add(LabelDataRozchodu);
			Controls.Add(LabelDataPrzyjDoEkspl);
			Controls.Add(LabelDataInwent);
			Controls.Add(LabelDataPrzeceny);
			Controls.Add(LabelWartosciIUmorzenia);
			Controls.Add(LabelOdpisyFaktOgolne);
			Controls.Add(LabelOdpisyFaktMies);
			Controls.Add(LabelParametryOdp);
			Controls.Add(LabelPotencStawki);
			Controls.Add(LabelDekretKontMPK);
			Controls.Add(LabelCzSklad);
			Controls.Add(LabelOpisCzSklad);
			Controls.Add(LabelDatyCzSklad);
			Controls.Add(LabelDokumentyArch);
			Controls.Add(LabelDokumRokuUb);
			Controls.Add(LabelDokumRokuBiez);
			Controls.Add(LabelNotatnik);
			Controls.Add(LabelOpisPojazdu);
			Controls.Add(LabelOpisUbezp);
			Controls.Add(DataPanel);
			DataPanel.Controls.Add(DataScroll);
			Location = new System.Drawing.Point(5, 13);
			Size = new System.Drawing.Size(3498, 294);
			DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
			MouseWheel += new System.Windows.Forms.MouseEventHandler(Browse_WydrKartTable_Wheel);
			ResumeLayout(false);
			PerformLayout();
			//
			// Browse_WydrKartTable
			//
			PerformLayout();
		}
	}
}
