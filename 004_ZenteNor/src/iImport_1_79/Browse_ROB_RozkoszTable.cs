/*
 * A Windows Forms user control that shows TableROB_Rozkosz records in a scrolling grid. At run
 * time it uses a pool of fourteen row controls under a header of column labels and 3D separator
 * borders. The scroll bar's Value is the absolute filter position of the selected record, and
 * dataScrollPosition is the position shown in the top row. SetupRowsPosition reconciles the two
 * and fills the slots through dataFilter.Index. InitializeTable must run first: it binds the data
 * source from parentTask, builds the DataFilter, registers fields and searchable values, and hands
 * the row callbacks to a new TableHandler. DataInitialize loads one record into the shared
 * tableROB_Rozkosz buffer. Scroll, row-click and navigation paths end the parent task when
 * positioning fails.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.iImport_1_79
{
	// klasa reprezentuj¹ca widok tabelaryczny
	public class Browse_ROB_RozkoszTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Built anew by RegisterFields over parentTask, so registrations from an earlier
		/// InitializeTable call are not carried over.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Created lazily in InitializeData, sized by the data source's row count; while null,
		/// SetupRowsPosition does nothing, and ResetData nulls it to force a rebuild.
		/// </summary>
		private DataFilter dataFilter;
		/// <summary>
		/// Supplies executionControl and the data source; many methods return early when it is
		/// null, but DataInitialize, the wheel handler and ViewRefresh use it without that check,
		/// so they expect it to be set.
		/// </summary>
		[ParentProgram(false, false)]
		public Browse_ROB_Rozkosz parentTask;
		
		/// <summary>
		/// Holds the pooled row controls and the scroll bar.
		/// </summary>
		private System.Windows.Forms.Panel DataPanel;
		
		/// <summary>
		/// Value is the absolute index of the selected record in the filter, and Maximum bounds
		/// every move made through ChangeRow.
		/// </summary>
		private System.Windows.Forms.VScrollBar DataScroll;
		
		/// <summary>
		/// One record buffer shared by all rows; each DataInitialize call overwrites it, and
		/// InitializeData swaps in a new instance whenever dbInit is set.
		/// </summary>
		public TableROB_Rozkosz tableROB_Rozkosz = new TableROB_Rozkosz();
		
		// pole z wierszami z danymi
		private Browse_ROB_RozkoszTableRow[] Rows;
		/// <summary>
		/// Set in SetupRowsPosition to the slot whose position equals DataScroll.Value; if no slot
		/// matches, it keeps its previous row.
		/// </summary>
		public Browse_ROB_RozkoszTableRow SelectedRow;
		
		/// <summary>
		/// Replaced on every InitializeTable call that finds a filter.
		/// </summary>
		public TableHandler tableHandler;
		
		// pole przechowuj¹ce fizyczn¹ pozycja Scroll'a (czêœci widocznej z danymi)
		private int dataScrollPosition;
		
		/// <summary>
		/// True means the next InitializeData call rebinds the buffer and data source; it is
		/// cleared there and set again by ResetData.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Copied from parentTask in InitializeData; DataInitialize returns false while it is null.
		/// </summary>
		public DataEngine DataSourcetableROB_Rozkosz;
		/// <summary>
		/// Two-pixel Fixed3D separators drawn at the column boundaries of the header.
		/// </summary>
		private System.Windows.Forms.Label borderLabel45;
		private System.Windows.Forms.Label borderLabel46;
		private System.Windows.Forms.Label borderLabel47;
		private System.Windows.Forms.Label borderLabel48;
		private System.Windows.Forms.Label borderLabel49;
		private System.Windows.Forms.Label borderLabel50;
		private System.Windows.Forms.Label borderLabel51;
		private System.Windows.Forms.Label borderLabel52;
		private System.Windows.Forms.Label borderLabel53;
		private System.Windows.Forms.Label borderLabel54;
		private System.Windows.Forms.Label borderLabel55;
		private System.Windows.Forms.Label borderLabel56;
		private System.Windows.Forms.Label borderLabel57;
		private System.Windows.Forms.Label borderLabel58;
		private System.Windows.Forms.Label borderLabel59;
		private System.Windows.Forms.Label borderLabel60;
		private System.Windows.Forms.Label borderLabel61;
		private System.Windows.Forms.Label borderLabel62;
		private System.Windows.Forms.Label borderLabel63;
		private System.Windows.Forms.Label borderLabel64;
		private System.Windows.Forms.Label borderLabel65;
		private System.Windows.Forms.Label borderLabel66;
		private System.Windows.Forms.Label borderLabel67;
		private System.Windows.Forms.Label borderLabel68;
		/// <summary>
		/// Header captions, one per column, placed between the separator borders.
		/// </summary>
		public WideLabel LabelKRST;
		public WideLabel LabelNrInw;
		public WideLabel LabelNrKol;
		public WideLabel LabelSyZak;
		public WideLabel LabelSyStan;
		public WideLabel LabelSyMod;
		public WideLabel LabelAmBil;
		public WideLabel LabelAmPod;
		public WideLabel LabelAmNKUP;
		public WideLabel LabelMPK1Klucz;
		public WideLabel LabelMPK2Klucz;
		public WideLabel LabelMPK3Klucz;
		public WideLabel LabelGrZdZdarzKlucz;
		public WideLabel LabelMPK1NSKUP;
		public WideLabel LabelMPK2NSKUP;
		public WideLabel LabelMPK3NSKUP;
		public WideLabel LabelGrZdNSKUP;
		public WideLabel LabelSyZdarzNSKUP;
		public WideLabel LabelWNP;
		public WideLabel LabelSyGrWNP;
		public WideLabel LabelNazwa;
		public WideLabel LabelSaBledy;
		public WideLabel LabelKol8;
		public WideLabel LabelKol9;
		#region KMPConverter: saved

		// bie¿¹cy wiersz danych
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		// metoda inicjalizuj¹ca zmienne obs³ugi tabeli danych
		public Browse_ROB_RozkoszTable()
		{
			// Runs first so DataPanel exists before the rows are added to it.
			this.InitializeComponent();
			// In the designer no data rows are made; the empty array turns every loop over
			// Rows.Length into a no-op.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) 
			{
				Rows = new Browse_ROB_RozkoszTableRow[0];
				return;
			}
				
			// Layout is suspended while the fourteen rows are created and added.
			this.SuspendLayout();
			
			// inicjalizacja wierszy tabeli danych:
			// - stworzenie wierszy
			// - umieszczenie wierszy na formularzu
			Rows = new Browse_ROB_RozkoszTableRow[14];
			for (int i = 0; i < Rows.Length; i++) 
			{
				Rows[i] = new Browse_ROB_RozkoszTableRow();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				// Rows are stacked twenty pixels apart, e.g. slot 3 sits at y = 60.
				Rows[i].Location = new Point(0, i * 20);
				// Only slot 0 starts visible; this constructor does not show the others.
				Rows[i].Visible = (i==0);
				
				// dodanie nowej instancji wiersza tabeli danych do kontrolki
				// na której pokazane s¹ dane
				this.DataPanel.Controls.Add(Rows[i]);
			}
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	
		// operacje na zdarzeniach kontrolek/pól obs³ugi tabeli danych UnregisterUpdateHandlers
		public virtual void UnregisterUpdateHandlers()
		{
		}

		// rejestracja pól do indentyfikacji
		void RegisterFields()
		{
			// Without a parent task nothing is registered and reflect keeps its old value.
			if (parentTask == null) 
			{
				return ;
			}
			reflect = new FieldStack(parentTask, false);

			// pole KRST
			tableROB_Rozkosz.RegisterKRST(reflect);

			// pole NrInw
			tableROB_Rozkosz.RegisterNrInw(reflect);

			// pole NrKol
			tableROB_Rozkosz.RegisterNrKol(reflect);

			// pole SyZak
			tableROB_Rozkosz.RegisterSyZak(reflect);

			// pole SyStan
			tableROB_Rozkosz.RegisterSyStan(reflect);

			// pole SyMod
			tableROB_Rozkosz.RegisterSyMod(reflect);

			// pole AmBil
			tableROB_Rozkosz.RegisterAmBil(reflect);

			// pole AmPod
			tableROB_Rozkosz.RegisterAmPod(reflect);

			// pole AmNKUP
			tableROB_Rozkosz.RegisterAmNKUP(reflect);

			// pole MPKKlucz
			tableROB_Rozkosz.RegisterMPKKlucz(reflect);

			// pole GrZdZdarzKlucz
			tableROB_Rozkosz.RegisterGrZdZdarzKlucz(reflect);

			// pole MPKNSKUP
			tableROB_Rozkosz.RegisterMPKNSKUP(reflect);

			// pole GrZdNSKUP
			tableROB_Rozkosz.RegisterGrZdNSKUP(reflect);

			// pole SyZdarzNSKUP
			tableROB_Rozkosz.RegisterSyZdarzNSKUP(reflect);

			// pole WNP
			tableROB_Rozkosz.RegisterWNP(reflect);

			// pole SyGrWNP
			tableROB_Rozkosz.RegisterSyGrWNP(reflect);

			// pole Nazwa
			tableROB_Rozkosz.RegisterNazwa(reflect);

			// pole SaBledy
			tableROB_Rozkosz.RegisterSaBledy(reflect);

			// pole Kol8
			tableROB_Rozkosz.RegisterKol8(reflect);

			// pole Kol9
			tableROB_Rozkosz.RegisterKol9(reflect);
		}

		// metoda inicjalizowania operacji na danych dla okreœlonego wiersza tabeli danych
		public virtual bool DataInitialize(int RowNumber)
		{
			// je¿eli wiersz jest identyfikowany jako zainicjalizowany to go nie przetwarzaj ponownie
			if (RowNumber == TableDataRow) 
			{
				// Cache hit: the same record is not read again; InitializeData resets the cache
				// whenever it rebinds.
				return true;
			}

			// wyczyszczenie tabeli danych bie¿¹cej i tabeli danych do poprzedniego wiersza
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			// The cache is cleared before any work, so a failed load below leaves it empty and the
			// next call retries.
			UnregisterUpdateHandlers();

			// zak³adamy nowy rekord w trybie wstawiania
			if (parentTask.executionControl.IsCreateMode & RowNumber == 0) 
			{
				// czyszczenie tabeli danych
				tableROB_Rozkosz.ResetIdentity();
				// Create mode at slot 0 gives a blank record: numbers and amounts zero, texts
				// empty, flags false.
				tableROB_Rozkosz.KRST.KRST = 0;
				tableROB_Rozkosz.NrInw.S_Indeks = "";
				tableROB_Rozkosz.NrKol.Numer = 0;
				tableROB_Rozkosz.SyZak.SY_zakladu_Z = 0;
				tableROB_Rozkosz.SyStan.Konto_anal_ = 0;
				tableROB_Rozkosz.SyMod.Konto_anal_ = 0;
				tableROB_Rozkosz.AmBil.S_Kwota = 0M;
				tableROB_Rozkosz.AmPod.S_Kwota = 0M;
				tableROB_Rozkosz.AmNKUP.S_Kwota = 0M;
				tableROB_Rozkosz.MPKKlucz = "";
				tableROB_Rozkosz.GrZdZdarzKlucz = "";
				tableROB_Rozkosz.MPKNSKUP = "";
				tableROB_Rozkosz.GrZdNSKUP.Symb_GRZ = "";
				tableROB_Rozkosz.SyZdarzNSKUP.SYMB_Zdarzenia = "";
				tableROB_Rozkosz.WNP.Tak_Nie_P = false;
				tableROB_Rozkosz.SyGrWNP.SySlownik = "";
				tableROB_Rozkosz.Nazwa.NZ_asortymentu = "";
				tableROB_Rozkosz.SaBledy = false;
				tableROB_Rozkosz.Kol8.S_Kwota = 0M;
				tableROB_Rozkosz.Kol9.S_Kwota = 0M;
			}
			else 
			{
				// odczyt istniej¹cego rekordu
				tableROB_Rozkosz.ResetIdentity();
				// sprawdzenie indeksu rekordu
				if (DataSourcetableROB_Rozkosz == null) 
				{
					// No data source bound yet; the cache stays not loaded.
					return false;
				}
				// The requested index lies outside the source, so nothing is read.
				if (!DataSourcetableROB_Rozkosz.HasRow(RowNumber)) 
				{
					return false;
				}
				// odczytanie dostêpu do tabeli poprzez indeks
				System.Data.DataRowView TableROB_RozkoszCurrentRow = DataSourcetableROB_Rozkosz.ReadRow(RowNumber);

				// odczytywanie danych z wiersza tabeli danych
				// odczyt identyfikatora w tabeli
				tableROB_Rozkosz.ReadIdentity(TableROB_RozkoszCurrentRow);

				// odczyt pól
				tableROB_Rozkosz.ReadKRST(TableROB_RozkoszCurrentRow);
				// Each ReadX call copies one column of the current DataRowView into the buffer, in
				// the same column order used for registration.
				tableROB_Rozkosz.ReadNrInw(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadNrKol(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadSyZak(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadSyStan(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadSyMod(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadAmBil(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadAmPod(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadAmNKUP(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadMPKKlucz(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadGrZdZdarzKlucz(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadMPKNSKUP(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadGrZdNSKUP(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadSyZdarzNSKUP(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadWNP(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadSyGrWNP(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadNazwa(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadSaBledy(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadKol8(TableROB_RozkoszCurrentRow);
				tableROB_Rozkosz.ReadKol9(TableROB_RozkoszCurrentRow);
			}

			// The cache is set only after a record or the blank record has been fully loaded.
			TableDataRow = RowNumber;
			return true;
		}

		// metoda inicjalizowania zmiennych dostêpu do danych w tabeli
		void InitializeData()
		{
			// Without a parent nothing is bound and dataFilter stays null, so InitializeTable then
			// builds no TableHandler.
			if (parentTask == null) 
			{
				return ;
			}
			// pobranie informacji, czy zmienna DataSourcetableROB_Rozkosz bêdzie inicjalizowana z istniej¹cej bazy danych, czy stworzona od zera
		    
			if (dbInit) 
			{
				// wiersz jeszcze nie by³ przetwarzany
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
	
				// utworzenie nowego rekordu w pamiêci
				tableROB_Rozkosz = new TableROB_Rozkosz();
	
				// odbiór dostêpu do zmiennej danych
				DataSourcetableROB_Rozkosz = null;
				// The data source is taken from the parent only when rebinding, together with a
				// fresh record buffer.
				DataSourcetableROB_Rozkosz = parentTask.DataSourcetableROB_Rozkosz;
				// Cleared so later calls, including those made on every scroll event, keep the
				// same buffer and source.
				dbInit = false;
			}
	
			// reprezentacja fizyczna tabeli danych
			if (dataFilter == null) 
			{
				// utworzenie filtra dla tabeli danych
				dataFilter = new DataFilter(DataSourcetableROB_Rozkosz.RowCount());
			}
		}

		// wype³nianie tabeli danymi
		public virtual bool FetchData()
		{
			// Returns false if repositioning fails, or true only when the filter holds at least
			// one record.
			if (!SetupRowsPosition()) 
			{
				return false;
			}
	
			return dataFilter.IndexSize() > 0;
		}

		// lokalizacja rekordów w ramach zakresu
		bool Range()
		{
			// Always returns true; it is handed to TableHandler as the range callback.
			return true;
		}

		// wyszukiwanie rekordu
		bool Locate()
		{
			// Always returns true; it is handed to TableHandler as the locate callback.
			return true;
		}

		// obs³uga zdarzenia od k³ótki myszy
		void Browse_ROB_RozkoszTable_Wheel(object sender, MouseEventArgs e)
		{
			// Skips the event while another wheel step is running or while keys are disabled.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) 
			{
				return;
			}
			parentTask.executionControl.TableWheelLock = true;
			// Negative Delta (wheel toward the user) moves to the next record, otherwise to the
			// previous one; each event moves one row whatever its size.
			if (e.Delta < 0) ChangeRow(1); else ChangeRow(-1);
			parentTask.executionControl.TableWheelLock = false;
		}

		// metoda inicjalizuj¹ca tabelê danych okreœlon¹ przez u¿ytkownika na formularzu
		public virtual bool InitializeTable(bool findRow)
		{
			// sprawdzenie dostêpu do danych
			InitializeData();
			// rejestracja pól wyszukiwarki na formularzu
			RegisterFields();
			// InitializeData runs before the registrations because it may replace
			// tableROB_Rozkosz, whose fields they must point at.
			UnregisterUpdateHandlers();
			// rejestracja trybu wyszukiwarki na formularzu
			RegisterSearchableControls();
	
			// obs³uga danych w tabeli
			bool status = true;
			if (dataFilter != null) 
			{
				// Gets the scroll bar, filter, source, the callbacks defined here, the window size
				// of fourteen rows and the current top position.
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableROB_Rozkosz, Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow, Rows.Length, dataScrollPosition);
				status = tableHandler.InitializeView(findRow);
				// The top position chosen by the handler is copied back, since SetupRowsPosition
				// works from this field.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			// Without a filter no handler is built and the result stays true.
			return status;
		}

		// metoda koñcz¹ca pracê z obiektem TableHandler
		public virtual void TerminateTable()
		{
			// Only unregisters update handlers, which do nothing in this class.
			UnregisterUpdateHandlers();
		}

		// metoda inicjalizowania wiersza danych
		public virtual void InitializeRow(int row, int data)
		{
			// row is the screen slot; data is the record index from the filter, where -1 means no
			// record.
			Rows[row].InitializeData(data);
		}

		// obs³uga zdarzeñ od tabela danych
		// zdarzenie od scrolla aktywuj¹ce wiersze danych
		void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			// utworzenie instancji danych
			InitializeData();
			// Rebinds if a reset is pending, then repositions; a failed load ends the parent task.
			if (SetupRowsPosition() == false && parentTask != null) 
			{
				parentTask.Terminate();
			}
		}

		// metoda obs³ugi wiersza danych: wybór rekordu przez wiersz danych
		public virtual void TaskRecordInitialize(int row)
		{
			// wybór wiersza w tabeli danych
			if (row + dataScrollPosition < dataFilter.IndexSize() & row + dataScrollPosition != DataScroll.Value) 
			{
				// Clicking screen slot r selects record r plus the top position, e.g. top 10 and
				// slot 3 give Value 13; clicks past the last record or on the current record are
				// ignored.
				DataScroll.Value = row + dataScrollPosition;
				if (SetupRowsPosition() == false && parentTask != null) 
				{
					parentTask.Terminate();
				}
			}
		}

		// wype³nianie wierszy danymi wed³ug indeksu
		bool SetupRowsPosition()
		{
			// reprezentacja tabeli danych w pamiêci sprawdzana tylko w trybie u¿ycia
			if (dataFilter == null) 
			{
				// With no filter (designer or unbound) there is nothing to position.
				return true;
			}
			
			// status odczytu bie¿¹cego wiersza danych
			bool status = true;
			// The old top position decides below between refreshing one slot and refreshing them
			// all.
			int oldScrollPosition = dataScrollPosition;
			if (DataScroll.Value < dataScrollPosition) 
			{
				// Selection above the window scrolls it to the top slot, e.g. top 10 and Value 7
				// give top 7.
				dataScrollPosition = DataScroll.Value;
			}
			if (DataScroll.Value >= dataScrollPosition + Rows.Length) 
			{
				// Selection below the window puts it in the bottom slot: top = Value - 14 + 1,
				// e.g. Value 30 gives top 17, showing records 17 to 30.
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition += 1;
			}
			for (int i = 0; i < Rows.Length; i++) 
			{
				// wype³nianie danymi wiersza
				if (i + dataScrollPosition == DataScroll.Value) 
				{
					// Only the slot whose absolute position equals Value is highlighted.
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else Rows[i].SelectRow(false);
			}
			// odswie¿anie tabeli w wierszach danych je¿eli jest potrzeba
			if (parentTask != null) 
			{
				// When the task is active and the selected record differs from the loaded one, any
				// pending row search is cancelled and the parent loads the record; that result
				// becomes the return value.
				if (parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)) 
				{
					if (tableHandler != null) 
					{
						tableHandler.CancelRowFind();
					}
					// wiersz ma wartoœæ dla której zosta³a zainicjalizowana zmienna danych
					status = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
				}
			}
			// inicjalizacja danych
			// je¿eli nie nast¹pi³a zmiana pozycji okna danych to inicjalizujemy tylko wybrany wiersz
			if (oldScrollPosition == dataScrollPosition) 
			{
				// Window unchanged: only the selected slot is refilled, then slots past the last
				// record are blanked with -1.
				Rows[DataScroll.Value  - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int i = 0; i < Rows.Length; i++) 
				{
					if (dataFilter.Index(i + dataScrollPosition) == -1) 
					{
						Rows[i].InitializeData( - 1);
					}
				}
			}
			else 
			{
				// inicujemy wszystkie wiersze
				for (int i = 0; i < Rows.Length; i++) 
				{
					// Window moved: every slot is refilled from its new position.
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return status;
		}

		// metoda zmieniaj¹ca indeks rekordu w tabeli danych
		void ChangeRow(int delta)
		{
			// Common.TableRowChange computes the target from Value, delta and Maximum; nothing
			// happens when the target equals the current value.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value) 
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (SetupRowsPosition() == false && parentTask != null) 
				{
					parentTask.Terminate();
				}
			}
		}

		// wybranie kolejnego wiersza
		public virtual void NextRow()
		{
			ChangeRow(1);
		}

		// wybranie poprzedniego wiersza
		public virtual void PreviousRow()
		{
			ChangeRow(-1);
		}

		// wybranie kolejnego ekranu
		public virtual void NextScreen()
		{
			// One screen is fourteen rows, the size of the row pool.
			ChangeRow(Rows.Length);
		}

		// wybranie poprzedniego ekranu
		public virtual void PreviousScreen()
		{
			ChangeRow( - Rows.Length);
		}

		// wybranie ostatniego wiersza
		public virtual void LastRow()
		{
			// The delta reaches Maximum, e.g. Value 5 and Maximum 40 give +35.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		// wybranie pierwszego wiersza
		public virtual void FirstRow()
		{
			// A delta of minus Value moves to position 0.
			ChangeRow(-DataScroll.Value);
		}

		// metoda wype³nienia DataSource wzorcowymi danymi u¿ytkownika
		public virtual void LoadData()
		{
		}

		// przygotowanie zmiennych danych
		public virtual void ResetData()
		{
			// The LoadData hook runs first; nulling the filter and setting dbInit then force a
			// full rebind on the next InitializeData.
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		// od¿wierzenie w tabeli danych
		public virtual bool ViewRefresh()
		{
			// Rebuilds the binding, filter and handler from scratch without searching for a row.
			ResetData();
			
			InitializeTable(false);
			// Setting CurrentDataRow to -1 makes it differ from the selected record, so
			// SetupRowsPosition has the parent load that record again.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			// True when the refreshed filter holds at least one record.
			return dataFilter.IndexSize() > 0;
		}

		// metoda umo¿liwiaj¹ca przechowywanie wartoœci kolumny w trybie wyszukiwania
		void RegisterSearchableControls()
		{
			// Without a parent task no searchable values are registered.
			if (parentTask == null) 
			{
				return;
			}
			// Clearing first keeps repeated InitializeTable calls from piling up duplicates; each
			// lambda reads tableROB_Rozkosz when it is evaluated, so it gives the current buffer's
			// value.
			parentTask.executionControl.ClearSearchableValues();
			// pole KRST
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.KRST.KRST_String);
			// pole NrInw
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.NrInw.S_Indeks);
			// pole NrKol
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.NrKol.Numer_String);
			// pole SyZak
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.SyZak.SY_zakladu_Z_String);
			// pole SyStan
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.SyStan.Konto_anal__String);
			// pole SyMod
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.SyMod.Konto_anal__String);
			// pole AmBil
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.AmBil.S_Kwota_String);
			// pole AmPod
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.AmPod.S_Kwota_String);
			// pole AmNKUP
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.AmNKUP.S_Kwota_String);
			// pole MPKKlucz
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.MPKKlucz);
			// pole GrZdZdarzKlucz
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.GrZdZdarzKlucz);
			// pole MPKNSKUP
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.MPKNSKUP);
			// pole GrZdNSKUP
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.GrZdNSKUP.Symb_GRZ);
			// pole SyZdarzNSKUP
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.SyZdarzNSKUP.SYMB_Zdarzenia);
			// pole WNP
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.WNP.Tak_Nie_P_String);
			// pole SyGrWNP
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.SyGrWNP.SySlownik);
			// pole Nazwa
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.Nazwa.NZ_asortymentu);
			// pole SaBledy
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.SaBledy_String);
			// pole Kol8
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.Kol8.S_Kwota_String);
			// pole Kol9
			parentTask.executionControl.AddSearchableValue(() => tableROB_Rozkosz.Kol9.S_Kwota_String);
		}
		#endregion
		// inicjalizowanie tabel danych
		void InitializeComponent()
		{
		    this.LabelKol9 = new KMPRuntime.UI.WideLabel();
		    this.LabelKol8 = new KMPRuntime.UI.WideLabel();
		    this.LabelSaBledy = new KMPRuntime.UI.WideLabel();
		    this.LabelNazwa = new KMPRuntime.UI.WideLabel();
		    this.LabelSyGrWNP = new KMPRuntime.UI.WideLabel();
		    this.LabelWNP = new KMPRuntime.UI.WideLabel();
		    this.LabelSyZdarzNSKUP = new KMPRuntime.UI.WideLabel();
		    this.LabelGrZdNSKUP = new KMPRuntime.UI.WideLabel();
		    this.LabelMPK3NSKUP = new KMPRuntime.UI.WideLabel();
		    this.LabelMPK2NSKUP = new KMPRuntime.UI.WideLabel();
		    this.LabelMPK1NSKUP = new KMPRuntime.UI.WideLabel();
		    this.LabelGrZdZdarzKlucz = new KMPRuntime.UI.WideLabel();
		    this.LabelMPK3Klucz = new KMPRuntime.UI.WideLabel();
		    this.LabelMPK2Klucz = new KMPRuntime.UI.WideLabel();
		    this.LabelMPK1Klucz = new KMPRuntime.UI.WideLabel();
		    this.LabelAmNKUP = new KMPRuntime.UI.WideLabel();
		    this.LabelAmPod = new KMPRuntime.UI.WideLabel();
		    this.LabelAmBil = new KMPRuntime.UI.WideLabel();
		    this.LabelSyMod = new KMPRuntime.UI.WideLabel();
		    this.LabelSyStan = new KMPRuntime.UI.WideLabel();
		    this.LabelSyZak = new KMPRuntime.UI.WideLabel();
		    this.LabelNrKol = new KMPRuntime.UI.WideLabel();
		    this.LabelNrInw = new KMPRuntime.UI.WideLabel();
		    this.LabelKRST = new KMPRuntime.UI.WideLabel();
		    this.DataPanel = new System.Windows.Forms.Panel();
		    this.DataScroll = new System.Windows.Forms.VScrollBar();
		    this.SuspendLayout();
		    this.borderLabel45 = new System.Windows.Forms.Label();
		    this.borderLabel45.Name = "borderLabel45";
		    this.borderLabel45.AutoSize = false;
		    this.borderLabel45.Text = "";
		    this.borderLabel45.Location = new System.Drawing.Point(0, 0);
		    this.borderLabel45.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel45);
		    this.borderLabel46 = new System.Windows.Forms.Label();
		    this.borderLabel46.Name = "borderLabel46";
		    this.borderLabel46.AutoSize = false;
		    this.borderLabel46.Text = "";
		    this.borderLabel46.Location = new System.Drawing.Point(44, 0);
		    this.borderLabel46.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel46);
		    this.borderLabel47 = new System.Windows.Forms.Label();
		    this.borderLabel47.Name = "borderLabel47";
		    this.borderLabel47.AutoSize = false;
		    this.borderLabel47.Text = "";
		    this.borderLabel47.Location = new System.Drawing.Point(139, 0);
		    this.borderLabel47.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel47);
		    this.borderLabel48 = new System.Windows.Forms.Label();
		    this.borderLabel48.Name = "borderLabel48";
		    this.borderLabel48.AutoSize = false;
		    this.borderLabel48.Text = "";
		    this.borderLabel48.Location = new System.Drawing.Point(180, 0);
		    this.borderLabel48.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel48);
		    this.borderLabel49 = new System.Windows.Forms.Label();
		    this.borderLabel49.Name = "borderLabel49";
		    this.borderLabel49.AutoSize = false;
		    this.borderLabel49.Text = "";
		    this.borderLabel49.Location = new System.Drawing.Point(226, 0);
		    this.borderLabel49.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel49);
		    this.borderLabel50 = new System.Windows.Forms.Label();
		    this.borderLabel50.Name = "borderLabel50";
		    this.borderLabel50.AutoSize = false;
		    this.borderLabel50.Text = "";
		    this.borderLabel50.Location = new System.Drawing.Point(290, 0);
		    this.borderLabel50.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel50);
		    this.borderLabel51 = new System.Windows.Forms.Label();
		    this.borderLabel51.Name = "borderLabel51";
		    this.borderLabel51.AutoSize = false;
		    this.borderLabel51.Text = "";
		    this.borderLabel51.Location = new System.Drawing.Point(354, 0);
		    this.borderLabel51.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel51);
		    this.borderLabel52 = new System.Windows.Forms.Label();
		    this.borderLabel52.Name = "borderLabel52";
		    this.borderLabel52.AutoSize = false;
		    this.borderLabel52.Text = "";
		    this.borderLabel52.Location = new System.Drawing.Point(458, 0);
		    this.borderLabel52.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel52);
		    this.borderLabel53 = new System.Windows.Forms.Label();
		    this.borderLabel53.Name = "borderLabel53";
		    this.borderLabel53.AutoSize = false;
		    this.borderLabel53.Text = "";
		    this.borderLabel53.Location = new System.Drawing.Point(561, 0);
		    this.borderLabel53.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel53);
		    this.borderLabel54 = new System.Windows.Forms.Label();
		    this.borderLabel54.Name = "borderLabel54";
		    this.borderLabel54.AutoSize = false;
		    this.borderLabel54.Text = "";
		    this.borderLabel54.Location = new System.Drawing.Point(665, 0);
		    this.borderLabel54.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel54);
		    this.borderLabel55 = new System.Windows.Forms.Label();
		    this.borderLabel55.Name = "borderLabel55";
		    this.borderLabel55.AutoSize = false;
		    this.borderLabel55.Text = "";
		    this.borderLabel55.Location = new System.Drawing.Point(735, 0);
		    this.borderLabel55.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel55);
		    this.borderLabel56 = new System.Windows.Forms.Label();
		    this.borderLabel56.Name = "borderLabel56";
		    this.borderLabel56.AutoSize = false;
		    this.borderLabel56.Text = "";
		    this.borderLabel56.Location = new System.Drawing.Point(805, 0);
		    this.borderLabel56.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel56);
		    this.borderLabel57 = new System.Windows.Forms.Label();
		    this.borderLabel57.Name = "borderLabel57";
		    this.borderLabel57.AutoSize = false;
		    this.borderLabel57.Text = "";
		    this.borderLabel57.Location = new System.Drawing.Point(875, 0);
		    this.borderLabel57.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel57);
		    this.borderLabel58 = new System.Windows.Forms.Label();
		    this.borderLabel58.Name = "borderLabel58";
		    this.borderLabel58.AutoSize = false;
		    this.borderLabel58.Text = "";
		    this.borderLabel58.Location = new System.Drawing.Point(1050, 0);
		    this.borderLabel58.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel58);
		    this.borderLabel59 = new System.Windows.Forms.Label();
		    this.borderLabel59.Name = "borderLabel59";
		    this.borderLabel59.AutoSize = false;
		    this.borderLabel59.Text = "";
		    this.borderLabel59.Location = new System.Drawing.Point(1131, 0);
		    this.borderLabel59.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel59);
		    this.borderLabel60 = new System.Windows.Forms.Label();
		    this.borderLabel60.Name = "borderLabel60";
		    this.borderLabel60.AutoSize = false;
		    this.borderLabel60.Text = "";
		    this.borderLabel60.Location = new System.Drawing.Point(1212, 0);
		    this.borderLabel60.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel60);
		    this.borderLabel61 = new System.Windows.Forms.Label();
		    this.borderLabel61.Name = "borderLabel61";
		    this.borderLabel61.AutoSize = false;
		    this.borderLabel61.Text = "";
		    this.borderLabel61.Location = new System.Drawing.Point(1294, 0);
		    this.borderLabel61.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel61);
		    this.borderLabel62 = new System.Windows.Forms.Label();
		    this.borderLabel62.Name = "borderLabel62";
		    this.borderLabel62.AutoSize = false;
		    this.borderLabel62.Text = "";
		    this.borderLabel62.Location = new System.Drawing.Point(1370, 0);
		    this.borderLabel62.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel62);
		    this.borderLabel63 = new System.Windows.Forms.Label();
		    this.borderLabel63.Name = "borderLabel63";
		    this.borderLabel63.AutoSize = false;
		    this.borderLabel63.Text = "";
		    this.borderLabel63.Location = new System.Drawing.Point(1505, 0);
		    this.borderLabel63.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel63);
		    this.borderLabel64 = new System.Windows.Forms.Label();
		    this.borderLabel64.Name = "borderLabel64";
		    this.borderLabel64.AutoSize = false;
		    this.borderLabel64.Text = "";
		    this.borderLabel64.Location = new System.Drawing.Point(1546, 0);
		    this.borderLabel64.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel64);
		    this.borderLabel65 = new System.Windows.Forms.Label();
		    this.borderLabel65.Name = "borderLabel65";
		    this.borderLabel65.AutoSize = false;
		    this.borderLabel65.Text = "";
		    this.borderLabel65.Location = new System.Drawing.Point(1610, 0);
		    this.borderLabel65.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel65);
		    this.borderLabel66 = new System.Windows.Forms.Label();
		    this.borderLabel66.Name = "borderLabel66";
		    this.borderLabel66.AutoSize = false;
		    this.borderLabel66.Text = "";
		    this.borderLabel66.Location = new System.Drawing.Point(1945, 0);
		    this.borderLabel66.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel66);
		    this.borderLabel67 = new System.Windows.Forms.Label();
		    this.borderLabel67.Name = "borderLabel67";
		    this.borderLabel67.AutoSize = false;
		    this.borderLabel67.Text = "";
		    this.borderLabel67.Location = new System.Drawing.Point(1999, 0);
		    this.borderLabel67.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel67);
		    this.borderLabel68 = new System.Windows.Forms.Label();
		    this.borderLabel68.Name = "borderLabel68";
		    this.borderLabel68.AutoSize = false;
		    this.borderLabel68.Text = "";
		    this.borderLabel68.Location = new System.Drawing.Point(2102, 0);
		    this.borderLabel68.Size = new System.Drawing.Size(2, 18);
		    this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.Controls.Add(this.borderLabel68);
		    this.LabelKol9.AllowBreak = true;
		    this.LabelKol9.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelKol9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelKol9.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelKol9.Location = new System.Drawing.Point(2108, 3);
		    this.LabelKol9.Name = "LabelKol9";
		    this.LabelKol9.Size = new System.Drawing.Size(26, 13);
		    this.LabelKol9.TabIndex = 0;
		    this.LabelKol9.TabStop = false;
		    this.LabelKol9.Text = "Kol9";
		    this.LabelKol8.AllowBreak = true;
		    this.LabelKol8.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelKol8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelKol8.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelKol8.Location = new System.Drawing.Point(2004, 3);
		    this.LabelKol8.Name = "LabelKol8";
		    this.LabelKol8.Size = new System.Drawing.Size(26, 13);
		    this.LabelKol8.TabIndex = 0;
		    this.LabelKol8.TabStop = false;
		    this.LabelKol8.Text = "Kol8";
		    this.LabelSaBledy.AllowBreak = true;
		    this.LabelSaBledy.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelSaBledy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelSaBledy.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelSaBledy.Location = new System.Drawing.Point(1950, 3);
		    this.LabelSaBledy.Name = "LabelSaBledy";
		    this.LabelSaBledy.Size = new System.Drawing.Size(44, 13);
		    this.LabelSaBledy.TabIndex = 0;
		    this.LabelSaBledy.TabStop = false;
		    this.LabelSaBledy.Text = "SaBledy";
		    this.LabelNazwa.AllowBreak = true;
		    this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelNazwa.Location = new System.Drawing.Point(1615, 3);
		    this.LabelNazwa.Name = "LabelNazwa";
		    this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
		    this.LabelNazwa.TabIndex = 0;
		    this.LabelNazwa.TabStop = false;
		    this.LabelNazwa.Text = "Nazwa";
		    this.LabelSyGrWNP.AllowBreak = true;
		    this.LabelSyGrWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelSyGrWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelSyGrWNP.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelSyGrWNP.Location = new System.Drawing.Point(1551, 3);
		    this.LabelSyGrWNP.Name = "LabelSyGrWNP";
		    this.LabelSyGrWNP.Size = new System.Drawing.Size(54, 13);
		    this.LabelSyGrWNP.TabIndex = 0;
		    this.LabelSyGrWNP.TabStop = false;
		    this.LabelSyGrWNP.Text = "SyGrWNP";
		    this.LabelWNP.AllowBreak = true;
		    this.LabelWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelWNP.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelWNP.Location = new System.Drawing.Point(1510, 3);
		    this.LabelWNP.Name = "LabelWNP";
		    this.LabelWNP.Size = new System.Drawing.Size(31, 13);
		    this.LabelWNP.TabIndex = 0;
		    this.LabelWNP.TabStop = false;
		    this.LabelWNP.Text = "WNP";
		    this.LabelSyZdarzNSKUP.AllowBreak = true;
		    this.LabelSyZdarzNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelSyZdarzNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelSyZdarzNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelSyZdarzNSKUP.Location = new System.Drawing.Point(1375, 3);
		    this.LabelSyZdarzNSKUP.Name = "LabelSyZdarzNSKUP";
		    this.LabelSyZdarzNSKUP.Size = new System.Drawing.Size(81, 13);
		    this.LabelSyZdarzNSKUP.TabIndex = 0;
		    this.LabelSyZdarzNSKUP.TabStop = false;
		    this.LabelSyZdarzNSKUP.Text = "SyZdarzNSKUP";
		    this.LabelGrZdNSKUP.AllowBreak = true;
		    this.LabelGrZdNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelGrZdNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelGrZdNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelGrZdNSKUP.Location = new System.Drawing.Point(1299, 3);
		    this.LabelGrZdNSKUP.Name = "LabelGrZdNSKUP";
		    this.LabelGrZdNSKUP.Size = new System.Drawing.Size(66, 13);
		    this.LabelGrZdNSKUP.TabIndex = 0;
		    this.LabelGrZdNSKUP.TabStop = false;
		    this.LabelGrZdNSKUP.Text = "GrZdNSKUP";
		    this.LabelMPK3NSKUP.AllowBreak = true;
		    this.LabelMPK3NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelMPK3NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelMPK3NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelMPK3NSKUP.Location = new System.Drawing.Point(1218, 3);
		    this.LabelMPK3NSKUP.Name = "LabelMPK3NSKUP";
		    this.LabelMPK3NSKUP.Size = new System.Drawing.Size(71, 13);
		    this.LabelMPK3NSKUP.TabIndex = 0;
		    this.LabelMPK3NSKUP.TabStop = false;
		    this.LabelMPK3NSKUP.Text = "MPK3NSKUP";
		    this.LabelMPK2NSKUP.AllowBreak = true;
		    this.LabelMPK2NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelMPK2NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelMPK2NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelMPK2NSKUP.Location = new System.Drawing.Point(1136, 3);
		    this.LabelMPK2NSKUP.Name = "LabelMPK2NSKUP";
		    this.LabelMPK2NSKUP.Size = new System.Drawing.Size(71, 13);
		    this.LabelMPK2NSKUP.TabIndex = 0;
		    this.LabelMPK2NSKUP.TabStop = false;
		    this.LabelMPK2NSKUP.Text = "MPK2NSKUP";
		    this.LabelMPK1NSKUP.AllowBreak = true;
		    this.LabelMPK1NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelMPK1NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelMPK1NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelMPK1NSKUP.Location = new System.Drawing.Point(1055, 3);
		    this.LabelMPK1NSKUP.Name = "LabelMPK1NSKUP";
		    this.LabelMPK1NSKUP.Size = new System.Drawing.Size(71, 13);
		    this.LabelMPK1NSKUP.TabIndex = 0;
		    this.LabelMPK1NSKUP.TabStop = false;
		    this.LabelMPK1NSKUP.Text = "MPK1NSKUP";
		    this.LabelGrZdZdarzKlucz.AllowBreak = true;
		    this.LabelGrZdZdarzKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelGrZdZdarzKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelGrZdZdarzKlucz.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelGrZdZdarzKlucz.Location = new System.Drawing.Point(880, 3);
		    this.LabelGrZdZdarzKlucz.Name = "LabelGrZdZdarzKlucz";
		    this.LabelGrZdZdarzKlucz.Size = new System.Drawing.Size(82, 13);
		    this.LabelGrZdZdarzKlucz.TabIndex = 0;
		    this.LabelGrZdZdarzKlucz.TabStop = false;
		    this.LabelGrZdZdarzKlucz.Text = "GrZdZdarzKlucz";
		    this.LabelMPK3Klucz.AllowBreak = true;
		    this.LabelMPK3Klucz.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelMPK3Klucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelMPK3Klucz.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelMPK3Klucz.Location = new System.Drawing.Point(810, 3);
		    this.LabelMPK3Klucz.Name = "LabelMPK3Klucz";
		    this.LabelMPK3Klucz.Size = new System.Drawing.Size(60, 13);
		    this.LabelMPK3Klucz.TabIndex = 0;
		    this.LabelMPK3Klucz.TabStop = false;
		    this.LabelMPK3Klucz.Text = "MPK3Klucz";
		    this.LabelMPK2Klucz.AllowBreak = true;
		    this.LabelMPK2Klucz.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelMPK2Klucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelMPK2Klucz.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelMPK2Klucz.Location = new System.Drawing.Point(740, 3);
		    this.LabelMPK2Klucz.Name = "LabelMPK2Klucz";
		    this.LabelMPK2Klucz.Size = new System.Drawing.Size(60, 13);
		    this.LabelMPK2Klucz.TabIndex = 0;
		    this.LabelMPK2Klucz.TabStop = false;
		    this.LabelMPK2Klucz.Text = "MPK2Klucz";
		    this.LabelMPK1Klucz.AllowBreak = true;
		    this.LabelMPK1Klucz.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelMPK1Klucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelMPK1Klucz.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelMPK1Klucz.Location = new System.Drawing.Point(670, 3);
		    this.LabelMPK1Klucz.Name = "LabelMPK1Klucz";
		    this.LabelMPK1Klucz.Size = new System.Drawing.Size(60, 13);
		    this.LabelMPK1Klucz.TabIndex = 0;
		    this.LabelMPK1Klucz.TabStop = false;
		    this.LabelMPK1Klucz.Text = "MPK1Klucz";
		    this.LabelAmNKUP.AllowBreak = true;
		    this.LabelAmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelAmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelAmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelAmNKUP.Location = new System.Drawing.Point(566, 3);
		    this.LabelAmNKUP.Name = "LabelAmNKUP";
		    this.LabelAmNKUP.Size = new System.Drawing.Size(50, 13);
		    this.LabelAmNKUP.TabIndex = 0;
		    this.LabelAmNKUP.TabStop = false;
		    this.LabelAmNKUP.Text = "AmNKUP";
		    this.LabelAmPod.AllowBreak = true;
		    this.LabelAmPod.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelAmPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelAmPod.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelAmPod.Location = new System.Drawing.Point(462, 3);
		    this.LabelAmPod.Name = "LabelAmPod";
		    this.LabelAmPod.Size = new System.Drawing.Size(39, 13);
		    this.LabelAmPod.TabIndex = 0;
		    this.LabelAmPod.TabStop = false;
		    this.LabelAmPod.Text = "AmPod";
		    this.LabelAmBil.AllowBreak = true;
		    this.LabelAmBil.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelAmBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelAmBil.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelAmBil.Location = new System.Drawing.Point(359, 3);
		    this.LabelAmBil.Name = "LabelAmBil";
		    this.LabelAmBil.Size = new System.Drawing.Size(31, 13);
		    this.LabelAmBil.TabIndex = 0;
		    this.LabelAmBil.TabStop = false;
		    this.LabelAmBil.Text = "AmBil";
		    this.LabelSyMod.AllowBreak = true;
		    this.LabelSyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelSyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelSyMod.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelSyMod.Location = new System.Drawing.Point(295, 3);
		    this.LabelSyMod.Name = "LabelSyMod";
		    this.LabelSyMod.Size = new System.Drawing.Size(38, 13);
		    this.LabelSyMod.TabIndex = 0;
		    this.LabelSyMod.TabStop = false;
		    this.LabelSyMod.Text = "SyMod";
		    this.LabelSyStan.AllowBreak = true;
		    this.LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelSyStan.Location = new System.Drawing.Point(231, 3);
		    this.LabelSyStan.Name = "LabelSyStan";
		    this.LabelSyStan.Size = new System.Drawing.Size(39, 13);
		    this.LabelSyStan.TabIndex = 0;
		    this.LabelSyStan.TabStop = false;
		    this.LabelSyStan.Text = "SyStan";
		    this.LabelSyZak.AllowBreak = true;
		    this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelSyZak.Location = new System.Drawing.Point(185, 3);
		    this.LabelSyZak.Name = "LabelSyZak";
		    this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
		    this.LabelSyZak.TabIndex = 0;
		    this.LabelSyZak.TabStop = false;
		    this.LabelSyZak.Text = "SyZak";
		    this.LabelNrKol.AllowBreak = true;
		    this.LabelNrKol.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelNrKol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelNrKol.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelNrKol.Location = new System.Drawing.Point(144, 3);
		    this.LabelNrKol.Name = "LabelNrKol";
		    this.LabelNrKol.Size = new System.Drawing.Size(31, 13);
		    this.LabelNrKol.TabIndex = 0;
		    this.LabelNrKol.TabStop = false;
		    this.LabelNrKol.Text = "NrKol";
		    this.LabelNrInw.AllowBreak = true;
		    this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelNrInw.Location = new System.Drawing.Point(49, 3);
		    this.LabelNrInw.Name = "LabelNrInw";
		    this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
		    this.LabelNrInw.TabIndex = 0;
		    this.LabelNrInw.TabStop = false;
		    this.LabelNrInw.Text = "NrInw";
		    this.LabelKRST.AllowBreak = true;
		    this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		    this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.LabelKRST.Location = new System.Drawing.Point(5, 3);
		    this.LabelKRST.Name = "LabelKRST";
		    this.LabelKRST.Size = new System.Drawing.Size(34, 13);
		    this.LabelKRST.TabIndex = 0;
		    this.LabelKRST.TabStop = false;
		    this.LabelKRST.Text = "KRST";
		    this.DataPanel.Name = "DataPanel";
		    this.DataPanel.Location = new System.Drawing.Point(0, 18);
		    this.DataPanel.Size = new System.Drawing.Size(2224, 272);
		    this.DataScroll.Name = "DataScroll";
		    this.DataScroll.Minimum = 0;
		    this.DataScroll.Maximum = 1;
		    this.DataScroll.Size = new System.Drawing.Size(20, 50);
		    this.DataScroll.LargeChange = 1;
		    this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
		    this.Controls.Add(this.LabelKRST);
		    this.Controls.Add(this.LabelNrInw);
		    this.Controls.Add(this.LabelNrKol);
		    this.Controls.Add(this.LabelSyZak);
		    this.Controls.Add(this.LabelSyStan);
		    this.Controls.Add(this.LabelSyMod);
		    this.Controls.Add(this.LabelAmBil);
		    this.Controls.Add(this.LabelAmPod);
		    this.Controls.Add(this.LabelAmNKUP);
		    this.Controls.Add(this.LabelMPK1Klucz);
		    this.Controls.Add(this.LabelMPK2Klucz);
		    this.Controls.Add(this.LabelMPK3Klucz);
		    this.Controls.Add(this.LabelGrZdZdarzKlucz);
		    this.Controls.Add(this.LabelMPK1NSKUP);
		    this.Controls.Add(this.LabelMPK2NSKUP);
		    this.Controls.Add(this.LabelMPK3NSKUP);
		    this.Controls.Add(this.LabelGrZdNSKUP);
		    this.Controls.Add(this.LabelSyZdarzNSKUP);
		    this.Controls.Add(this.LabelWNP);
		    this.Controls.Add(this.LabelSyGrWNP);
		    this.Controls.Add(this.LabelNazwa);
		    this.Controls.Add(this.LabelSaBledy);
		    this.Controls.Add(this.LabelKol8);
		    this.Controls.Add(this.LabelKol9);
		    this.Controls.Add(this.DataPanel);
		    this.DataPanel.Controls.Add(this.DataScroll);
		    this.Location = new System.Drawing.Point(5, 13);
		    this.Size = new System.Drawing.Size(2228, 294);
		    this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
		    this.MouseWheel += new System.Windows.Forms.MouseEventHandler(Browse_ROB_RozkoszTable_Wheel);
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}
	}
}
