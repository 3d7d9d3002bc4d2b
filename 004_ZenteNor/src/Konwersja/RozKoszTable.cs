namespace ZenteNor.Konwersja
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Drawing;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using RalsaDex;
	
	/// <summary>
	/// <p>Tabela w zadaniu 'TAMRozKoszP'.</p>
	/// <p><c>GenerateSourceTask</c> = true.</p>
	/// </summary>		
	public class RozKoszTable : UserControl
	{
		public FieldStack reflect;
		// Obiekty odpowiedzialne za obsÃÂugÃÂ zbioru danych:
		private DataFilter dataFilter;
		// Obiekty danych:
		public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();
		public TableAMKonwersja tableAMKonwersjaLink7 = new TableAMKonwersja();
		public TableAMKonwersja tableAMKonwersjaLink13 = new TableAMKonwersja();
		private DataTak_Nie_P data_vJest1 = new DataTak_Nie_P();
		private DataTak_Nie_P data_vJest2 = new DataTak_Nie_P();
		public bool dbInit = true;
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		// Atrybut okreÃ…â€nia powiÃ„â€¦zanie tego kontrolera do zadania nadzorujÃ„â€¦cego.
		[ParentProgram(false, false)]
		public RozKosz parentTask;		
		/// <summary>Panel z danymi tabeli.</summary>
		private System.Windows.Forms.Panel DataPanel;
		/// <summary>Przewijanie tabeli.</summary>
		private System.Windows.Forms.VScrollBar DataScroll;		
		/// <summary>Wiersze z danymi tabeli.</summary>
		private RozKoszTableRow[] Rows;
		/// <summary>Wskazuje wiersz tabeli danych, ktÃÂ³ry jest aktualnie wybrany.</summary>
		public RozKoszTableRow SelectedRow;
		/// <summary>Obiekt obsÃÂugujÃ„â€¦cy tabelÃ„â„¢ w zadaniu.</summary>
		public TableHandler tableHandler;
		// Dane dla przewijania (poczÃ„â€¦tkowa pozycja).
		private int dataScrollPosition;
		/// <summary>
		/// ÃÂ¹rÃÂ³dÃÂo rekordÃÂ³w tabeli.
		/// </summary>
		public DataEngine DataSourcetableAMRozKosz;
				
		/// <summary>ÃÂ¹rÃÂ³dÃÂo rekordÃÂ³w powiÃ„â€¦zanej tabeli.</summary>
		private DataEngine DataSource7tableAMKonwersja;
		/// <summary>ÃÂ¹rÃÂ³dÃÂo rekordÃÂ³w powiÃ„â€¦zanej tabeli.</summary>
		private DataEngine DataSource13tableAMKonwersja;

		/// <summary>
		/// Podstawowy konstruktor kontrolki tabeli.
		/// </summary>
		public RozKoszTable()
		{
			InitializeComponent();
			// Tworzenie materiaÃ…â€ÃÂ³w w trybie projektowania.
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				// At design time no rows are built, so the designer does not need a parent task or
				// data.
				Rows = new RozKoszTableRow[0];
				return;
			}
			this.SuspendLayout();
			// Tworzenie wierszy tabeli.
			Rows = new RozKoszTableRow[1];
			for(int i=0; i<Rows.Length; i++)
			{
				Rows[i] = new RozKoszTableRow();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new System.Drawing.Point(0, i*20);
				// Only the first row is visible. This matters only if the array is made longer.
				Rows[i].Visible = i==0;
				DataPanel.Controls.Add(Rows[i]);
			}
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#region Pola bÃÂ³stwa tabeli
		
		/// <summary>Dane pola tabeli bazowej. Wielotabelowe: vJest1</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vJest1 { get { return data_vJest1; } }
		/// <summary>Dane pola tabeli bazowej. Wielotabelowe: vJest2</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vJest2 { get { return data_vJest2; } }
		#endregion

		#region Zdarzenia dla pÃ„â„¢tli FlowSearch

		/// <summary>
		/// Zdarzenie uruchamiane, po zmianie wartoÃ…â€ci w polu 'MPKSKUP' w tabeli 'TableAMRozKosz'.
		/// </summary>
		private void Update_MPKSKUPTableAMRozKosz(object sender, EventArgs e)
		{
			LoadTableRow7tableAMKonwersja();
		}

		/// <summary>
		/// Zdarzenie uruchamiane, po zmianie wartoÃ…â€ci w polu 'MPKNSKUP' w tabeli 'TableAMRozKosz'.
		/// </summary>
		private void Update_MPKNSKUPTableAMRozKosz(object sender, EventArgs e)
		{
			LoadTableRow13tableAMKonwersja();
		}


		#endregion
		#region Metody Å‚adowania i inicjacji
		/// <summary>
		/// Metoda wyszukuje i odczytuje rekord powiÃ„â€¦zanej tabeli Konwersja w zadaniu 'TAMRozKoszP'.
		/// </summary>
		private void LoadTableRow7tableAMKonwersja()
		{
			if(DataSource7tableAMKonwersja != null)
			{
				// Min and Max get the same value, which turns the range query into an exact match
				// on year and old account code. The where filter set in InitializeData uses only
				// the Min parameters.
				DataSource7tableAMKonwersja.AddQuery("RokMin", 
					tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok)); 
				DataSource7tableAMKonwersja.AddQuery("RokMax", 
					tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok)); 
				DataSource7tableAMKonwersja.AddQuery("KontoOldMin", 
					tableAMKonwersjaLink7.PrepareKontoOld(tableAMRozKosz.MPKSKUP)); 
				DataSource7tableAMKonwersja.AddQuery("KontoOldMax", 
					tableAMKonwersjaLink7.PrepareKontoOld(tableAMRozKosz.MPKSKUP)); 
				DataSource7tableAMKonwersja.ReinitSource();
			}
			if(DataSource7tableAMKonwersja != null)
			{
				// Only the first matching row is used. When there is no match, the link fields are
				// cleared so values from the previous record are not shown, and vJest1 becomes
				// false.
				if(DataSource7tableAMKonwersja.HasRow(0))
				{
					DataRowView sourceRow = DataSource7tableAMKonwersja.ReadRow(0);
					tableAMKonwersjaLink7.ReadIdentity(sourceRow);
					tableAMKonwersjaLink7.ReadRok(sourceRow);
					tableAMKonwersjaLink7.ReadKontoOld(sourceRow);
					tableAMKonwersjaLink7.ReadKonto(sourceRow);
					vJest1.Tak_Nie_P = true;
				}
				else
				{
					tableAMKonwersjaLink7.ResetIdentity();
					tableAMKonwersjaLink7.Rok = 0;
					tableAMKonwersjaLink7.KontoOld = "";
					tableAMKonwersjaLink7.Konto = "";
					vJest1.Tak_Nie_P = false;
				}
			}
		}

		/// <summary>
		/// Metoda wyszukuje i odczytuje rekord powiÃ„â€¦zanej tabeli Konwersja w zadaniu 'TAMRozKoszP'.
		/// </summary>
		private void LoadTableRow13tableAMKonwersja()
		{
			if(DataSource13tableAMKonwersja != null)
			{
				DataSource13tableAMKonwersja.AddQuery("RokMin", 
					tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok)); 
				DataSource13tableAMKonwersja.AddQuery("RokMax", 
					tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok)); 
				DataSource13tableAMKonwersja.AddQuery("KontoOldMin", 
					tableAMKonwersjaLink13.PrepareKontoOld(tableAMRozKosz.MPKNSKUP)); 
				DataSource13tableAMKonwersja.AddQuery("KontoOldMax", 
					tableAMKonwersjaLink13.PrepareKontoOld(tableAMRozKosz.MPKNSKUP)); 
				DataSource13tableAMKonwersja.ReinitSource();
			}
			if(DataSource13tableAMKonwersja != null)
			{
				if(DataSource13tableAMKonwersja.HasRow(0))
				{
					DataRowView sourceRow = DataSource13tableAMKonwersja.ReadRow(0);
					tableAMKonwersjaLink13.ReadIdentity(sourceRow);
					tableAMKonwersjaLink13.ReadRok(sourceRow);
					tableAMKonwersjaLink13.ReadKontoOld(sourceRow);
					tableAMKonwersjaLink13.ReadKonto(sourceRow);
					vJest2.Tak_Nie_P = true;
				}
				else
				{
					tableAMKonwersjaLink13.ResetIdentity();
					tableAMKonwersjaLink13.Rok = 0;
					tableAMKonwersjaLink13.KontoOld = "";
					tableAMKonwersjaLink13.Konto = "";
					vJest2.Tak_Nie_P = false;
				}
			}
		}

		#endregion

		#region Zdarzenia dla rekordu do piÃ„â„¢tli FlowSearch
	
		/// <summary>
		/// Rejestracja zdarzeÃ…â€ dla rekordÃÂ³w tabel.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMRozKosz.eventUpdate_MPKSKUP += new EventHandler(Update_MPKSKUPTableAMRozKosz);
			tableAMRozKosz.eventUpdate_MPKNSKUP += new EventHandler(Update_MPKNSKUPTableAMRozKosz);
		}
		
		/// <summary>
		/// Wyrejestrowanie zdarzeÃ…â€ dla rekordÃÂ³w tabel.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{
			tableAMRozKosz.eventUpdate_MPKSKUP -= new EventHandler(Update_MPKSKUPTableAMRozKosz);
			tableAMRozKosz.eventUpdate_MPKNSKUP -= new EventHandler(Update_MPKNSKUPTableAMRozKosz);
		}

		#endregion

		#region Inicjacja tabel


		/// <summary>
		/// Rejestracja rekordÃÂ³w tabel i zadania nadzorujÃ„â€¦cego.
		/// </summary>
		private void RegisterFields()
		{
			// W trybie projektowania pomijamy rejestrowanie bindingÃÂ³w.
			if(parentTask == null) return;
			// Fields must be registered with the parent task before the search values and the
			// table handler use them.
			reflect = new FieldStack(parentTask, false);
			// Rejestracja pÃÂ³l tabeli bazowej.
			data_vJest1.Register(reflect, "vJest1");
			data_vJest2.Register(reflect, "vJest2");
			// Rejestracja pÃÂ³l tabeli.
			tableAMRozKosz.RegisterRok(reflect);
			tableAMRozKosz.RegisterMPKSKUP(reflect);
			tableAMRozKosz.RegisterMPKNSKUP(reflect);
			// Rejestracja pÃÂ³l powiÃ„â€¦zanej tabeli Konwersja.
			tableAMKonwersjaLink7.RegisterRok(reflect);
			tableAMKonwersjaLink7.RegisterKontoOld(reflect);
			tableAMKonwersjaLink7.RegisterKonto(reflect);
			// Rejestracja pÃÂ³l powiÃ„â€¦zanej tabeli Konwersja.
			tableAMKonwersjaLink13.RegisterRok(reflect);
			tableAMKonwersjaLink13.RegisterKontoOld(reflect);
			tableAMKonwersjaLink13.RegisterKonto(reflect);
		}

		/// <summary>
		/// Inicjacja pÃÂ³l tabeli 'TableAMRozKosz' na podstawie wczytanego rekordu ÃÂ³rÃÂ³dÃ…â€a rekordÃÂ³w.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// JeÃ…â€li wiersz o wskazanym numerze jest zaÃ…â€adowany, to nie przetwarzaj tej metody.
			if(RowNumber == TableDataRow)
				return true;
			// The loaded row marker is cleared before any work starts. If a read fails part way,
			// the next call reloads the row instead of taking the early return.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			// Update handlers are detached while fields are read, so setting MPKSKUP and MPKNSKUP
			// here does not also set off the lookups. The lookups are then run once, explicitly,
			// below. Every exit path attaches the handlers again.
			UnregisterUpdateHandlers();
			if(!parentTask.executionControl.IsCreateMode)
			{
				tableAMRozKosz.ResetIdentity();
				tableAMKonwersjaLink7.ResetIdentity();
				tableAMKonwersjaLink13.ResetIdentity();
				if(DataSourcetableAMRozKosz == null)
				{
					RegisterUpdateHandlers();
					return false;	
				}
				// A row number beyond the source yields false with the identities already reset,
				// so the caller sees no record.
				if(!DataSourcetableAMRozKosz.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView sourceRow = DataSourcetableAMRozKosz.ReadRow(RowNumber);
				tableAMRozKosz.ReadIdentity(sourceRow);
				tableAMRozKosz.ReadRok(sourceRow);
				tableAMRozKosz.ReadMPKSKUP(sourceRow);
				tableAMRozKosz.ReadMPKNSKUP(sourceRow);
				// Both lookups must run after MPKSKUP and MPKNSKUP are read, because their query
				// values are taken from those fields.
				if(DataSource7tableAMKonwersja != null)
				{
					DataSource7tableAMKonwersja.AddQuery("RokMin", 
						tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok)); 
					DataSource7tableAMKonwersja.AddQuery("RokMax", 
						tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok)); 
					DataSource7tableAMKonwersja.AddQuery("KontoOldMin", 
						tableAMKonwersjaLink7.PrepareKontoOld(tableAMRozKosz.MPKSKUP)); 
					DataSource7tableAMKonwersja.AddQuery("KontoOldMax", 
						tableAMKonwersjaLink7.PrepareKontoOld(tableAMRozKosz.MPKSKUP)); 
					DataSource7tableAMKonwersja.ReinitSource();
				}
				if(DataSource7tableAMKonwersja != null)
				{
					if(DataSource7tableAMKonwersja.HasRow(0))
					{
						DataRowView data7tableAMKonwersja = DataSource7tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink7.ReadIdentity(data7tableAMKonwersja);
						tableAMKonwersjaLink7.ReadRok(data7tableAMKonwersja);
						tableAMKonwersjaLink7.ReadKontoOld(data7tableAMKonwersja);
						tableAMKonwersjaLink7.ReadKonto(data7tableAMKonwersja);
						vJest1.Tak_Nie_P =  true;
					}
					else
					{
						tableAMKonwersjaLink7.ResetIdentity();
						tableAMKonwersjaLink7.Rok = 0;
						tableAMKonwersjaLink7.KontoOld = "";
						tableAMKonwersjaLink7.Konto = "";
						vJest1.Tak_Nie_P = false;
					}
				}
				if(DataSource13tableAMKonwersja != null)
				{
					DataSource13tableAMKonwersja.AddQuery("RokMin", 
						tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok)); 
					DataSource13tableAMKonwersja.AddQuery("RokMax", 
						tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok)); 
					DataSource13tableAMKonwersja.AddQuery("KontoOldMin", 
						tableAMKonwersjaLink13.PrepareKontoOld(tableAMRozKosz.MPKNSKUP)); 
					DataSource13tableAMKonwersja.AddQuery("KontoOldMax", 
						tableAMKonwersjaLink13.PrepareKontoOld(tableAMRozKosz.MPKNSKUP)); 
					DataSource13tableAMKonwersja.ReinitSource();
				}
				if(DataSource13tableAMKonwersja != null)
				{
					if(DataSource13tableAMKonwersja.HasRow(0))
					{
						DataRowView data13tableAMKonwersja = DataSource13tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink13.ReadIdentity(data13tableAMKonwersja);
						tableAMKonwersjaLink13.ReadRok(data13tableAMKonwersja);
						tableAMKonwersjaLink13.ReadKontoOld(data13tableAMKonwersja);
						tableAMKonwersjaLink13.ReadKonto(data13tableAMKonwersja);
						vJest2.Tak_Nie_P =  true;
					}
					else
					{
						tableAMKonwersjaLink13.ResetIdentity();
						tableAMKonwersjaLink13.Rok = 0;
						tableAMKonwersjaLink13.KontoOld = "";
						tableAMKonwersjaLink13.Konto = "";
						vJest2.Tak_Nie_P = false;
					}
				}
			}
			else
			{
				// In create mode there is no source row. The codes are blanked, and the lookups
				// still run so that vJest1 and vJest2 match the empty codes.
				tableAMRozKosz.ResetIdentity();
				tableAMKonwersjaLink7.ResetIdentity();
				tableAMKonwersjaLink13.ResetIdentity();
				tableAMRozKosz.Rok.Rok = 0; 
				tableAMRozKosz.MPKSKUP = ""; 
				tableAMRozKosz.MPKNSKUP = ""; 
				if(DataSource7tableAMKonwersja != null)
				{
					DataSource7tableAMKonwersja.AddQuery("RokMin", 
						tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok)); 
					DataSource7tableAMKonwersja.AddQuery("RokMax", 
						tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok)); 
					DataSource7tableAMKonwersja.AddQuery("KontoOldMin", 
						tableAMKonwersjaLink7.PrepareKontoOld(tableAMRozKosz.MPKSKUP)); 
					DataSource7tableAMKonwersja.AddQuery("KontoOldMax", 
						tableAMKonwersjaLink7.PrepareKontoOld(tableAMRozKosz.MPKSKUP)); 
					DataSource7tableAMKonwersja.ReinitSource();
				}
				if(DataSource7tableAMKonwersja != null)
				{
					if(DataSource7tableAMKonwersja.HasRow(0))
					{
						DataRowView data7tableAMKonwersja = DataSource7tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink7.ReadIdentity(data7tableAMKonwersja);
						tableAMKonwersjaLink7.ReadRok(data7tableAMKonwersja);
						tableAMKonwersjaLink7.ReadKontoOld(data7tableAMKonwersja);
						tableAMKonwersjaLink7.ReadKonto(data7tableAMKonwersja);
						vJest1.Tak_Nie_P =  true;
					}
					else
					{
						tableAMKonwersjaLink7.ResetIdentity();
						tableAMKonwersjaLink7.Rok = 0;
						tableAMKonwersjaLink7.KontoOld = "";
						tableAMKonwersjaLink7.Konto = "";
						vJest1.Tak_Nie_P = false;
					}
				}
				if(DataSource13tableAMKonwersja != null)
				{
					DataSource13tableAMKonwersja.AddQuery("RokMin", 
						tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok)); 
					DataSource13tableAMKonwersja.AddQuery("RokMax", 
						tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok)); 
					DataSource13tableAMKonwersja.AddQuery("KontoOldMin", 
						tableAMKonwersjaLink13.PrepareKontoOld(tableAMRozKosz.MPKNSKUP)); 
					DataSource13tableAMKonwersja.AddQuery("KontoOldMax", 
						tableAMKonwersjaLink13.PrepareKontoOld(tableAMRozKosz.MPKNSKUP)); 
					DataSource13tableAMKonwersja.ReinitSource();
				}
				if(DataSource13tableAMKonwersja != null)
				{
					if(DataSource13tableAMKonwersja.HasRow(0))
					{
						DataRowView data13tableAMKonwersja = DataSource13tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink13.ReadIdentity(data13tableAMKonwersja);
						tableAMKonwersjaLink13.ReadRok(data13tableAMKonwersja);
						tableAMKonwersjaLink13.ReadKontoOld(data13tableAMKonwersja);
						tableAMKonwersjaLink13.ReadKonto(data13tableAMKonwersja);
						vJest2.Tak_Nie_P =  true;
					}
					else
					{
						tableAMKonwersjaLink13.ResetIdentity();
						tableAMKonwersjaLink13.Rok = 0;
						tableAMKonwersjaLink13.KontoOld = "";
						tableAMKonwersjaLink13.Konto = "";
						vJest2.Tak_Nie_P = false;
					}
				}
			}
			TableDataRow = RowNumber;
			RegisterUpdateHandlers();
			return true;
		}
	
		/// <summary>
		/// Inicjacja ÃÂºrÃÂ³dÃ…â€a rekordÃÂ³w dla tabeli.
		/// </summary>
		private void InitializeData()
		{
			// W trybie projektowania pomijamy Ã…â€aduje danych.
			if(parentTask == null) return;
			// dbInit is true on first use and again after ResetData. While it is true, the record
			// objects and sources are rebuilt. The flag is cleared once so later scrolls reuse the
			// same sources.
			if(dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableAMRozKosz = new TableAMRozKosz();
				tableAMKonwersjaLink7 = new TableAMKonwersja();
				tableAMKonwersjaLink13 = new TableAMKonwersja();
				DataSourcetableAMRozKosz = null; 				
				DataSource7tableAMKonwersja = null; 				
				DataSource13tableAMKonwersja = null; 				
				DataSourcetableAMRozKosz = parentTask.DataSourcetableAMRozKosz;
				tableAMKonwersjaLink7.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
				tableAMKonwersjaLink7.CreateTable();
				// The filter names only the Min parameters. The Max values added in the load
				// methods do not narrow the result.
				tableAMKonwersjaLink7.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
				tableAMKonwersjaLink7.SetOrder(tableAMKonwersjaLink7.GetKey(1, true));
				DataSource7tableAMKonwersja = tableAMKonwersjaLink7.GetSource();
				tableAMKonwersjaLink13.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
				tableAMKonwersjaLink13.CreateTable();
				tableAMKonwersjaLink13.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
				tableAMKonwersjaLink13.SetOrder(tableAMKonwersjaLink13.GetKey(1, true));
				DataSource13tableAMKonwersja = tableAMKonwersjaLink13.GetSource();
				dbInit = false;
			}
			// Inicjacja zbioru danych tabeli.
			if(dataFilter == null) 
				dataFilter = new DataFilter(DataSourcetableAMRozKosz.RowCount());
		}
		
		/// <summary>
		/// Metoda ÃÂ³aduje dane oraz stosuje filtry zbioru danych.
		/// Jest wywoÃâ€¦ywana pierwszorazowo podczas aktywacji zadania, oraz po kaÃÂ¼dym
		/// powtÃÂ³rnym wejÃ…â€ciu na listÃ„â„¢ Layout'u, w celu ponownego wyszukania zbioru danych
		/// tabeli.
		/// </summary>
		public virtual bool FetchData()
		{
			// Przepozycjonuj wiersze tabeli.
			if(!SetupRowsPosition()) return false;
			return dataFilter.IndexSize()>0;
		}
		
		/// <summary>Wyszukiwanie danych w oparciu o zakres. .</summary>
		private bool Range()
		{
			// Tabela z indeksami, dane rekordÃÂ³w nie sÃ„â€¦ do niczego powiÃ„â€¦zane.
			// Po powrocie na poprzedniÃ„â€¦ listÃ„â„¢ Layout'u nie naleÃÂ¼y ponownie 
			// odczytywaÃ„â€ dane.
			return true;
		}
		
		/// <summary>Wyszukiwanie danych w oparciu o konkretny rekord.</summary>
		private bool Locate()
		{
			// Tabela z indeksami, dane rekordÃÂ³w nie sÃ„â€¦ do niczego powiÃ„â€¦zane.
			// Po powrocie na poprzedniÃ„â€¦ listÃ„â„¢ Layout'u nie naleÃÂ¼y ponownie 
			// odczytywaÃ„â€ dane.
			return true;
		}

		#endregion
		
		#region Metody obsÃÂugi tabeli (zdarzenia, wiersze, kursor itp.)
		
		/// <summary>
		/// Zdarzenie rolki myszki.
		/// </summary>
		private void RozKoszTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// TableWheelLock stops a second wheel event from starting another row change while one
			// is still in progress.
			if(parentTask.executionControl == null ||
				parentTask.executionControl.TableWheelLock ||
				parentTask.executionControl.DisableKeys) return;
			parentTask.executionControl.TableWheelLock = true;
			// A negative wheel delta, meaning the wheel turned toward the user, moves one record
			// down. A positive delta moves one record up.
			ChangeRow(e.Delta<0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}
		
		/// <summary>ObsÃÂuga przewijania rekordÃÂ³w (delagetemdo zadania).</summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			// Handlers are detached before they are attached, so repeated InitializeTable calls do
			// not register the same handler twice.
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			RegisterSearchableControls();
			bool result = true;
			if(dataFilter != null)
			{
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter,
												DataSourcetableAMRozKosz,
												new TableHandler.BoolDelegate(Range),
												new TableHandler.BoolDelegate(Locate),
												new TableHandler.BoolDelegate(SetupRowsPosition), 
												new TableHandler.BoolDelegateInt(DataInitialize), 
												new TableHandler.DelegateIntInt(InitializeRow), 
												Rows.Length, dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				// The handler may move the window during InitializeView, so its position is copied
				// back here.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}
		
		/// <summary>Metoda wywoÃÂ³ywana przy usuwaniu zadania (zÃÂ³amanie delegatÃÂ³w, wyrejestrowanie event handlerÃÂ³w, usuniÃ„â„¢cie danych).</summary>
		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		/// <summary>Metoda wywoÃÂ³ywana przez tableHandler, inicjuje wiersz numer row danymi pÃÂ³l z binding.</summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		
		/// <summary>
		/// Metoda wywoÃÂ³ywana przy przewiniÃ„â„¢ciu rekordu.
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();
			// If loading the record under the cursor fails, the whole task ends.
			if(!SetupRowsPosition()&&parentTask!=null) 
			 	parentTask.Terminate();
		}
		/// <summary>
		/// Metoda wywoÃÂ³ywana po wykonaniu operacji 'Strona'. Jej zadaniem jest prze-
		/// pozycjonowanie wskaznika kursora na stronÃ„â„¢ tabeli.
		/// </summary>
		/// <param name="row">Numer wiersza tabeli.</param>
		public virtual void TaskRecordInitialize(int row)
		{
			// The target row is ignored if it lies past the filtered set, or if the cursor is
			// already on it.
			if(row + dataScrollPosition < dataFilter.IndexSize() && // Numer wiersza jest prawidÃÂ³owy.
				row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if(!SetupRowsPosition()&&parentTask!=null) 
			 		parentTask.Terminate();
			}
		}
		
		/// <summary>Ustawia pasek scroll w oparciu o bieÃÂ¼ÃÂ¡cÃ„â€¦ pozycjÃ„â„¢.</summary>
		private bool SetupRowsPosition()
		{
			// dataFilter is null before InitializeData and after ResetData. Treating that case as
			// success keeps scroll events from ending the task.
			if(dataFilter == null) return true; // Bez sensu ale takes siÃ„â„¢ zdarza
			bool dataLoad = true;
			int old_scrollPosition = dataScrollPosition;
			// Aktualizacja poÃ…â€oÃÂ¼enia scrolla (dataScrollPosition).
			if(DataScroll.Value < dataScrollPosition)
			{
				// Uwaga! WaÃÂ¼ne, aby najpierw sprawdziÃ„â€¡ dÃÂ³Ã…â€, nastÃ„â„¢pnie gÃÂ³rÃ„â„¢, poniewaÃÂ¼
				// w przypadku uruchamiania listy, w ktÃÂ³rej nie ma rekordÃÂ³w, scrollMaximum
				// wartoÃ…â€ciowo jest ustawiane na -1, co powoduje, ÃÂ¼e lista wyÃ…â€w³ietla bÃ„â„¢dne wiersze.
				dataScrollPosition = DataScroll.Value;
			}
			// When the cursor goes past the bottom of the visible window, the window is moved so
			// the cursor sits on its last row. Example: with 1 row and Value 5, the position
			// becomes 5 - 1 + 1 = 5.
			if(DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			// Zaznaczenie wybranego wiersza.
			for(int i=0; i<Rows.Length; i++)
				if(i+dataScrollPosition == DataScroll.Value) 
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else Rows[i].SelectRow(false);
			
			// The record is loaded into the task only when the cursor points at a different record
			// from the one already current. This avoids reloading on every redraw. The Value >= 0
			// check covers an empty list.
			if(parentTask!=null && // JeÃ…â€li zadanie jest aktywne i jest wybrany wiersz, ktÃÂ³ry nie jest zaÃ…â€adowany to:
				parentTask.executionControl.IsActive &&
				DataScroll.Value >= 0 && // Zabezpiecza przed nieistniejÃ„â€¦cymi indeksami.
				parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				// A pending row search is cancelled before the task loads another record, so the
				// search does not run on stale state.
				if(tableHandler!=null)
					tableHandler.CancelRowFind();
				dataLoad = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			if(old_scrollPosition == dataScrollPosition)
			{
				// The selected row's slot is rebuilt even when the window did not move, because
				// the record under the cursor may have changed. Slots past the end of the filtered
				// set are cleared with -1 so they show no stale data from an earlier scroll.
				Rows[DataScroll.Value - dataScrollPosition]
					.InitializeData(dataFilter.Index(DataScroll.Value));
				for(int i=0; i<Rows.Length; i++)
					if(dataFilter.Index(i+dataScrollPosition) == -1)
						Rows[i].InitializeData(-1);
			}
			else // Inicjacja rekordÃÂ³w.
			{
				for(int i=0; i<Rows.Length; i++)
					Rows[i].InitializeData(dataFilter.Index(i+dataScrollPosition));
			}
			return dataLoad;
		}

		#endregion
		
		#region Operacje z paska Page (Strona)

		/// <summary>
		/// Metoda zmienia rekord z zaÃ…â€adowaniem jego danych w tabeli.
		/// </summary>
		/// <param name="delta">KierunÃÂ³ek zmiany rekordÃÂ³w w tabeli.</param>
		private void ChangeRow(int delta)
		{
			// TableRowChange is expected to clamp the new position to 0..Maximum. The scroll bar
			// is set and the rows redrawn only when the position actually changes.
			if(KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if(!SetupRowsPosition()&&parentTask!=null) 
				 	parentTask.Terminate();
			}
		}

		/// <summary>
		/// Metoda przechodzi do nastÃ„â„¢pnego rekordu.
		/// </summary>
		public virtual void NextRow()
		{
			ChangeRow(1);
		}

		/// <summary>
		/// Metoda przechodzi do poprzedniego rekordu.
		/// </summary>
		public virtual void PreviousRow()
		{
			ChangeRow(-1);
		}

		/// <summary>
		/// Metoda przechodzi do nastÃ„â„¢pnej strony rekordÃÂ³w.
		/// </summary>
		public virtual void NextScreen()
		{
			ChangeRow(Rows.Length);
		}

		/// <summary>
		/// Metoda przechodzi do poprzedniej strony rekordÃÂ³w.
		/// </summary>
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}

		/// <summary>
		/// Metoda przechodzi do ostatniego rekordu.
		/// </summary>
		public virtual void LastRow()
		{
			// The delta equals the distance to Maximum, so the cursor lands exactly on the last
			// index.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		/// <summary>
		/// Metoda przechodzi do pierwszego rekordu.
		/// </summary>
		public virtual void FirstRow()
		{
			// A delta of minus the current Value brings the cursor to index 0.
			ChangeRow(-DataScroll.Value);
		}


		#endregion


		/// <summary>
		/// Kopiuje dane tabel/pÃÂ³l bazowych do tabeli z zadania nadzorujÃ„â€¦cego. W przypadku tabel
		/// wielokrotnych metoda powinna zostaÃ„â€ skopiowaÃ„â€¡ dane wiersza tabeli zadania
		/// nadzorujÃ„â€¦cego o numerze zawartym w zmiennej 'CurrentRow'. Wywo³ywana tylko w
		/// zadaniu wielotabelowym.
		/// </summary>
		public virtual void LoadData()
		{
			// Only the raw field values are copied, which fills the flags from the parent task's
			// values.
			vJest1.field_Tak_Nie_P = parentTask.vJest1.Tak_Nie_P;
			vJest2.field_Tak_Nie_P = parentTask.vJest2.Tak_Nie_P;
		}

		/// <summary>
		/// Resetowanie danych w tabeli.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			// Clearing the filter and setting dbInit makes the next InitializeTable rebuild the
			// sources and the row count.
			dataFilter = null;
			dbInit = true;
		}
		
		/// <summary>
		/// Metoda zwraca: true - requery, false - brak wynikÃÂ³w
		/// </summary>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// CurrentDataRow is set to -1 so that SetupRowsPosition sees a different row and
			// reloads the record under the cursor.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize()>0;
		}
		
		/// <summary>
		/// Metoda rejestruje kontrolki w wyszukiwarce huby.
		/// </summary>
		private void RegisterSearchableControls()
		{
			if(parentTask == null) return;
			parentTask.executionControl.ClearSearchableValues();
			// The search list is rebuilt each time, so only the current closures are searched. The
			// closures read the fields when called, so they always show the record that is
			// currently loaded.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{ return vJest1.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{ return vJest2.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{ return tableAMRozKosz.Rok.Rok_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{ return tableAMRozKosz.MPKSKUP; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
				{ return tableAMRozKosz.MPKNSKUP; }));
		}


		// Label'e z nazwami pÃÂ³l.
		private Label borderLabel11;
		private Label borderLabel12;
		private Label borderLabel13;
		private Label borderLabel14;
		private Label borderLabel15;
		/// <summary>
		/// Etykieta z nazwÃ„â€¦ pola vJest1.
		/// </summary>
		public WideLabel LabelvJest1; 
		/// <summary>
		/// Etykieta z nazwÃ„â€¦ pola vJest2.
		/// </summary>
		public WideLabel LabelvJest2; 
		/// <summary>
		/// Etykieta z nazwÃ„â€¦ pola Rok.
		/// </summary>
		public WideLabel LabelRok; 
		/// <summary>
		/// Etykieta z nazwÃ„â€¦ pola MPKSKUP.
		/// </summary>
		public WideLabel LabelMPKSKUP; 
		/// <summary>
		/// Etykieta z nazwÃ„â€¦ pola MPKNSKUP.
		/// </summary>
		public WideLabel LabelMPKNSKUP; 

		/// <summary>
		/// Metoda inicjacji komponentÃÂ³w NET.
		/// </summary>
		private void InitializeComponent()
		{
			LabelMPKNSKUP = new WideLabel();
			LabelMPKSKUP = new WideLabel();
			LabelRok = new WideLabel();
			LabelvJest2 = new WideLabel();
			LabelvJest1 = new WideLabel();
			DataPanel = new System.Windows.Forms.Panel();
			DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			// borderLabel11
			this.borderLabel11 = new System.Windows.Forms.Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new System.Drawing.Point(0, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 18);
			this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel11);
			// borderLabel12
			this.borderLabel12 = new System.Windows.Forms.Label();
			this.borderLabel12.Name = "borderLabel12";
			this.borderLabel12.AutoSize = false;
			this.borderLabel12.Text = "";
			this.borderLabel12.Location = new System.Drawing.Point(46, 0);
			this.borderLabel12.Size = new System.Drawing.Size(2, 18);
			this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel12);
			// borderLabel13
			this.borderLabel13 = new System.Windows.Forms.Label();
			this.borderLabel13.Name = "borderLabel13";
			this.borderLabel13.AutoSize = false;
			this.borderLabel13.Text = "";
			this.borderLabel13.Location = new System.Drawing.Point(92, 0);
			this.borderLabel13.Size = new System.Drawing.Size(2, 18);
			this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel13);
			// borderLabel14
			this.borderLabel14 = new System.Windows.Forms.Label();
			this.borderLabel14.Name = "borderLabel14";
			this.borderLabel14.AutoSize = false;
			this.borderLabel14.Text = "";
			this.borderLabel14.Location = new System.Drawing.Point(135, 0);
			this.borderLabel14.Size = new System.Drawing.Size(2, 18);
			this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel14);
			// borderLabel15
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(360, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 18);
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel15);

			// LabelMPKNSKUP
			this.LabelMPKNSKUP.AllowBreak = true;
			this.LabelMPKNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMPKNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMPKNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMPKNSKUP.Location = new System.Drawing.Point(365, 3);
			this.LabelMPKNSKUP.Name = "LabelMPKNSKUP";
			this.LabelMPKNSKUP.Size = new System.Drawing.Size(65, 13);
			this.LabelMPKNSKUP.TabIndex = 0;
			this.LabelMPKNSKUP.TabStop = false;
			this.LabelMPKNSKUP.Text = "MPKNSKUP";
			// LabelMPKSKUP
			this.LabelMPKSKUP.AllowBreak = true;
			this.LabelMPKSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMPKSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMPKSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMPKSKUP.Location = new System.Drawing.Point(140, 3);
			this.LabelMPKSKUP.Name = "LabelMPKSKUP";
			this.LabelMPKSKUP.Size = new System.Drawing.Size(58, 13);
			this.LabelMPKSKUP.TabIndex = 0;
			this.LabelMPKSKUP.TabStop = false;
			this.LabelMPKSKUP.Text = "MPKSKUP";
			// LabelRok
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(98, 3);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// LabelvJest2
			this.LabelvJest2.AllowBreak = true;
			this.LabelvJest2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelvJest2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelvJest2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelvJest2.Location = new System.Drawing.Point(51, 3);
			this.LabelvJest2.Name = "LabelvJest2";
			this.LabelvJest2.Size = new System.Drawing.Size(36, 13);
			this.LabelvJest2.TabIndex = 0;
			this.LabelvJest2.TabStop = false;
			this.LabelvJest2.Text = "vJest2";
			// LabelvJest1
			this.LabelvJest1.AllowBreak = true;
			this.LabelvJest1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelvJest1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelvJest1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelvJest1.Location = new System.Drawing.Point(5, 3);
			this.LabelvJest1.Name = "LabelvJest1";
			this.LabelvJest1.Size = new System.Drawing.Size(36, 13);
			this.LabelvJest1.TabIndex = 0;
			this.LabelvJest1.TabStop = false;
			this.LabelvJest1.Text = "vJest1";
			// DataPanel
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(598, 25);
			// DataScroll
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			this.Controls.Add(this.LabelvJest1);
			this.Controls.Add(this.LabelvJest2);
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelMPKSKUP);
			this.Controls.Add(this.LabelMPKNSKUP);
			this.Controls.Add(this.DataPanel);
			DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(602, 47);
			DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(RozKoszTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
