/*
 * Shows the parent task's CzSklaDok records as a scrolling grid: a header strip, eleven fixed row
 * controls and a vertical scroll bar. For the current row it keeps one record, and its matching
 * CzSklaDok_KOP record, in memory structures. InitializeTable must run after parentTask is set: it
 * takes the data source from the parent task, builds the linked query, registers fields and
 * searchable values, and gives scrolling to a TableHandler through delegates. The scroll bar value
 * is the selected data position, dataScrollPosition is the position shown in the top row, and
 * dataFilter turns positions into data row indices. Keys, the wheel and the scroll bar all end in
 * SetupRowsPosition. The linked record is matched on the parent's year, group and document
 * parameters plus the current row's NrCzSkl, and is fetched again whenever NrCzSkl raises its
 * update event.
 */
#pragma warning disable 1591
namespace ZenteNor.P_Dokument_do_modyfikacji_DOK
{
#region Table object
	
	using RalsaDex;
	
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;

	/// <summary>
	/// Grid control for one task. It relies on parentTask and its executionControl being set before
	/// InitializeTable, the scroll handlers or the wheel handler run.
	/// </summary>
	public class Export_CzSklaDokTable : UserControl
	{
		/// <summary>
		/// Built by RegisterFields over parentTask, and filled with the fields of both the current
		/// and the linked structure. It stays null while parentTask is null.
		/// </summary>
		public FieldStack	reflect;					// field access through reflection 

		/// <summary>
		/// Maps scroll positions to data row indices. Index returns -1 for a position with no data.
		/// It is created once from the source row count and dropped by ResetData, so the next
		/// InitializeData builds it again.
		/// </summary>
		DataFilter	dataFilter;							// data filter

		/// <summary>
		/// Vertical spacing of the row controls. Eleven rows take 11 * 23 = 253 pixels of the 262
		/// pixel high data panel.
		/// </summary>
		private const int	ROW_HEIGHT = 23;			// row height
	
		/// <summary>
		/// Set by the runtime through this attribute. Most methods dereference it, and
		/// InitializeData, RegisterFields and RegisterSearchableControls return early when it is
		/// null.
		/// </summary>
		[ParentProgram(false, false)]
		public Export_CzSklaDok		parentTask;			// parent task
		
		private Panel DataPanel;
		private VScrollBar DataScroll;
		
		/// <summary>
		/// Fixed screen slots, reused while scrolling. A slot shows whatever data index
		/// SetupRowsPosition or InitializeRow gives it.
		/// </summary>
		private Export_CzSklaDokTableRow[]	Rows;
		/// <summary>
		/// The slot whose n + dataScrollPosition equals the scroll bar value after the last
		/// SetupRowsPosition.
		/// </summary>
		public  Export_CzSklaDokTableRow	SelectedRow;
		
		/// <summary>
		/// Created anew by every InitializeTable and receives this control's delegates.
		/// SetupRowsPosition cancels its pending row search before loading another record.
		/// </summary>
		public TableHandler	tableHandler;				// scrolling controlling class
		/// <summary>
		/// Data position shown in Rows[0]. It is kept across InitializeTable calls by reading it
		/// back from the handler.
		/// </summary>
		private int dataScrollPosition = 0;				// default position of VScrollBar - to start with top of the table

		/// <summary>
		/// Holds the fields of the data row last loaded by DataInitialize, or blank values in
		/// create mode. InitializeData replaces the instance when dbInit is set.
		/// </summary>
		public RalsaDex.TableCzSklaDok tableCzSklaDok = new RalsaDex.TableCzSklaDok();	// structure of current table

		/// <summary>
		/// Taken from parentTask.DataSourcetableCzSklaDok in InitializeData. DataInitialize returns
		/// false while it is null.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableCzSklaDok = null;

		/// <summary>
		/// Query source for the linked record, built from tableCzSklaDok_KOPLink27 in
		/// InitializeData. Every linked lookup is skipped while it is null.
		/// </summary>
		private KMPRuntime.Database.DataEngine	DataSource27tableCzSklaDok_KOP	= null;

		/// <summary>
		/// Receives the single linked record for the current row, or a blank record keyed to that
		/// row when none matches.
		/// </summary>
		public RalsaDex.TableCzSklaDok_KOP tableCzSklaDok_KOPLink27	= new RalsaDex.TableCzSklaDok_KOP();

    /// <summary>
    /// True until the first InitializeData and again after ResetData. While true, the next
    /// InitializeData rebuilds the structures and data sources.
    /// </summary>
    public bool dbInit = true;

		private Label borderLabel19;
		private Label borderLabel20;
		private Label borderLabel21;
		private Label borderLabel22;
		private Label borderLabel23;
		private Label borderLabel24;
		private Label borderLabel25;
		private Label borderLabel26;
		private Label borderLabel27;
		public WideLabel LabelRok_S;
		public WideLabel LabelGrNum;
		public WideLabel LabelNrDok;
		public WideLabel LabelNrCzSkl;
		public WideLabel LabelKRST;
		public WideLabel LabelNrInw;
		public WideLabel LabelDSP;
		public WideLabel LabelSyDok;
		public WideLabel LabelNazwa; 

		/// <summary>
		/// Data row currently held in tableCzSklaDok. DataInitialize returns at once when asked for
		/// this row again, and it is reset to not loaded before any new read.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		/// <summary>
		/// Builds the header and panel controls, then adds the row slots unless the control is
		/// being hosted by the designer.
		/// </summary>
		public Export_CzSklaDokTable()
		{
			InitializeComponent();
			
			// In the designer no runtime rows are created, so Rows is left empty and the row loops
			// do nothing.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) 
			{
				Rows = new Export_CzSklaDokTableRow[0];
				return;
			}
			
			SuspendLayout();
			// Eleven slots, the number passed to TableHandler as the visible row count and used as
			// the page size by NextScreen and PreviousScreen.
			Rows = new Export_CzSklaDokTableRow[11];
			
			// create rows for a table
			for(int n = 0; n < Rows.Length; n++)
			{
				Rows[n] = new Export_CzSklaDokTableRow();
				Rows[n].Table = this;
				Rows[n].RowNumber = n;
				// Row n sits at y = n * 23; for example, row 10 is at y = 230 inside the data
				// panel.
				Rows[n].Location = new Point(0,n*ROW_HEIGHT);
				// Only the first slot starts visible.
				Rows[n].Visible = n == 0;
				
				DataPanel.Controls.Add(Rows[n]);
			}
			ResumeLayout(false);
			PerformLayout();
		}

		// event handlers for framework OnChange
        private void Update_NrCzSklTableCzSklaDok(object sender, EventArgs e) { LoadTableRow27tableCzSklaDok_KOP(); }

#region Table row reading  method
		/// <summary>
		/// Queries the linked table with the parent's RokS, GrNum and NrDok parameters and the
		/// current row's NrCzSkl. It then copies the first result into tableCzSklaDok_KOPLink27.
		/// DataInitialize repeats these same steps inline after it reads a row.
		/// </summary>
		private void LoadTableRow27tableCzSklaDok_KOP()
		{
			// Each key is passed as both a Min and a Max value. The where filter set in
			// InitializeData refers to the Min names, so only an exact key match is selected.
			if(DataSource27tableCzSklaDok_KOP != null)
			{
				//init data source for linked table
				DataSource27tableCzSklaDok_KOP.AddQuery("RokSMin", tableCzSklaDok_KOPLink27.PrepareRokS((decimal)parentTask.parent.PAR_Rok_S.Rok));
				DataSource27tableCzSklaDok_KOP.AddQuery("RokSMax", tableCzSklaDok_KOPLink27.PrepareRokS((decimal)parentTask.parent.PAR_Rok_S.Rok));
				// GrNum data type is Autonum
				DataSource27tableCzSklaDok_KOP.AddQuery("GrNumMin", tableCzSklaDok_KOPLink27.PrepareGrNum(parentTask.parent.PAR_GrNum));
				DataSource27tableCzSklaDok_KOP.AddQuery("GrNumMax", tableCzSklaDok_KOPLink27.PrepareGrNum(parentTask.parent.PAR_GrNum));
				// NrDok data type is Number
				DataSource27tableCzSklaDok_KOP.AddQuery("NrDokMin", tableCzSklaDok_KOPLink27.PrepareNrDok((decimal)parentTask.parent.PAR_Nr.NR_dokumentu));
				DataSource27tableCzSklaDok_KOP.AddQuery("NrDokMax", tableCzSklaDok_KOPLink27.PrepareNrDok((decimal)parentTask.parent.PAR_Nr.NR_dokumentu));
				// NrCzSkl data type is Number
				DataSource27tableCzSklaDok_KOP.AddQuery("NrCzSklMin", tableCzSklaDok_KOPLink27.PrepareNrCzSkl((decimal)tableCzSklaDok.NrCzSkl.NrCzSkl));
				DataSource27tableCzSklaDok_KOP.AddQuery("NrCzSklMax", tableCzSklaDok_KOPLink27.PrepareNrCzSkl((decimal)tableCzSklaDok.NrCzSkl.NrCzSkl));
				// ReinitSource must come after all parameters are added, so that row 0 below
				// reflects the new key.
				DataSource27tableCzSklaDok_KOP.ReinitSource();
			}

			// Only row 0 is read. Any further matches are ignored because the result is ordered by
			// the key chosen in InitializeData.
			if(DataSource27tableCzSklaDok_KOP != null)
			{
				if(DataSource27tableCzSklaDok_KOP.HasRow(0))
				{
					DataRowView row = DataSource27tableCzSklaDok_KOP.ReadRow(0);
					tableCzSklaDok_KOPLink27.ReadIdentity(row);
					tableCzSklaDok_KOPLink27.ReadRokS(row);
					tableCzSklaDok_KOPLink27.ReadGrNum(row);
					tableCzSklaDok_KOPLink27.ReadNrDok(row);
					tableCzSklaDok_KOPLink27.ReadNrCzSkl(row);
					tableCzSklaDok_KOPLink27.ReadRok(row);
					tableCzSklaDok_KOPLink27.ReadMiesiac(row);
					tableCzSklaDok_KOPLink27.ReadKRST(row);
					tableCzSklaDok_KOPLink27.ReadDSP(row);
					tableCzSklaDok_KOPLink27.ReadNrInw(row);
					tableCzSklaDok_KOPLink27.ReadSyDok(row);
					tableCzSklaDok_KOPLink27.ReadNazwa(row);
					tableCzSklaDok_KOPLink27.ReadIlo(row);
					tableCzSklaDok_KOPLink27.ReadCena(row);
					tableCzSklaDok_KOPLink27.ReadWPBrutto(row);
					tableCzSklaDok_KOPLink27.ReadUmNarast(row);
					tableCzSklaDok_KOPLink27.ReadSDostaw(row);
					tableCzSklaDok_KOPLink27.ReadWskRozchCalk(row);
					tableCzSklaDok_KOPLink27.ReadDzZakup(row);
					tableCzSklaDok_KOPLink27.ReadDzPrzych(row);
					tableCzSklaDok_KOPLink27.ReadDzRozch(row);
					tableCzSklaDok_KOPLink27.ReadDzEkspl(row);
					tableCzSklaDok_KOPLink27.ReadRokProd(row);
					tableCzSklaDok_KOPLink27.ReadMcProd(row);
					tableCzSklaDok_KOPLink27.ReadNrFabr(row);
					tableCzSklaDok_KOPLink27.ReadOpis1(row);
					tableCzSklaDok_KOPLink27.ReadOpis2(row);
				}
				else
				{
					// With no match, the linked structure becomes a blank record. Its key fields
					// are copied from the parent parameters and the current NrCzSkl, and every
					// other field is set to zero, empty, false or Dates.InitialDate.
					tableCzSklaDok_KOPLink27.ResetIdentity();
					tableCzSklaDok_KOPLink27.RokS.Rok = parentTask.parent.PAR_Rok_S.Rok;
					tableCzSklaDok_KOPLink27.GrNum = parentTask.parent.PAR_GrNum;
					tableCzSklaDok_KOPLink27.NrDok.NR_dokumentu = parentTask.parent.PAR_Nr.NR_dokumentu;
					tableCzSklaDok_KOPLink27.NrCzSkl.NrCzSkl = tableCzSklaDok.NrCzSkl.NrCzSkl;
					tableCzSklaDok_KOPLink27.Rok.Rok = 0;
					tableCzSklaDok_KOPLink27.Miesiac.Miesiac = 0;
					tableCzSklaDok_KOPLink27.KRST.KRST = 0;
					tableCzSklaDok_KOPLink27.DSP.DSP = "";
					tableCzSklaDok_KOPLink27.NrInw.S_Indeks = "";
					tableCzSklaDok_KOPLink27.SyDok.SY_dokumentu_Z = "";
					tableCzSklaDok_KOPLink27.Nazwa.NZ_asortymentu = "";
					tableCzSklaDok_KOPLink27.Ilo = 0;
					tableCzSklaDok_KOPLink27.Cena.Cena = (decimal)0.0;
					tableCzSklaDok_KOPLink27.WPBrutto.wartosc = (decimal)0.0;
					tableCzSklaDok_KOPLink27.UmNarast.wartosc = (decimal)0.0;
					tableCzSklaDok_KOPLink27.SDostaw.Konto_anal_ = 0;
					tableCzSklaDok_KOPLink27.WskRozchCalk.Tak_Nie_P = false;
					tableCzSklaDok_KOPLink27.DzZakup = Dates.InitialDate;
					tableCzSklaDok_KOPLink27.DzPrzych = Dates.InitialDate;
					tableCzSklaDok_KOPLink27.DzRozch = Dates.InitialDate;
					tableCzSklaDok_KOPLink27.DzEkspl = Dates.InitialDate;
					tableCzSklaDok_KOPLink27.RokProd.Rok = 0;
					tableCzSklaDok_KOPLink27.McProd.Miesiac = 0;
					tableCzSklaDok_KOPLink27.NrFabr.NrFabr = "";
					tableCzSklaDok_KOPLink27.Opis1.S_Opis = "";
					tableCzSklaDok_KOPLink27.Opis2.S_Opis = "";
				}
			}
		}
#endregion

		/// <summary>
		/// Subscribes the linked-record reload to NrCzSkl changes on the current structure
		/// instance.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableCzSklaDok.NrCzSkl.eventUpdate_NrCzSkl += new System.EventHandler(Update_NrCzSklTableCzSklaDok) ;
		}

		/// <summary>
		/// Removing a handler that was never added has no effect on a C# event, so this may be
		/// called at any time.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{
			tableCzSklaDok.NrCzSkl.eventUpdate_NrCzSkl -= new System.EventHandler(Update_NrCzSklTableCzSklaDok) ;
		}
		/// <summary>
		/// Registers every field of both structures with a new FieldStack over parentTask. It must
		/// run after InitializeData, because that may replace both structure instances.
		/// </summary>
		private void RegisterFields()
		{
			if (parentTask == null) return;
			reflect = new FieldStack(parentTask, false);
			//register field of current structure
			tableCzSklaDok.RegisterRokS(reflect);
			tableCzSklaDok.RegisterGrNum(reflect);
			tableCzSklaDok.RegisterNrDok(reflect);
			tableCzSklaDok.RegisterNrCzSkl(reflect);
			tableCzSklaDok.RegisterRok(reflect);
			tableCzSklaDok.RegisterMiesiac(reflect);
			tableCzSklaDok.RegisterKRST(reflect);
			tableCzSklaDok.RegisterDSP(reflect);
			tableCzSklaDok.RegisterNrInw(reflect);
			tableCzSklaDok.RegisterSyDok(reflect);
			tableCzSklaDok.RegisterNazwa(reflect);
			tableCzSklaDok.RegisterIlo(reflect);
			tableCzSklaDok.RegisterCena(reflect);
			tableCzSklaDok.RegisterWPBrutto(reflect);
			tableCzSklaDok.RegisterUmNarast(reflect);
			tableCzSklaDok.RegisterSDostaw(reflect);
			tableCzSklaDok.RegisterWskRozchCalk(reflect);
			tableCzSklaDok.RegisterDzZakup(reflect);
			tableCzSklaDok.RegisterDzPrzych(reflect);
			tableCzSklaDok.RegisterDzRozch(reflect);
			tableCzSklaDok.RegisterDzEkspl(reflect);
			tableCzSklaDok.RegisterRokProd(reflect);
			tableCzSklaDok.RegisterMcProd(reflect);
			tableCzSklaDok.RegisterNrFabr(reflect);
			tableCzSklaDok.RegisterOpis1(reflect);
			tableCzSklaDok.RegisterOpis2(reflect);

			//register fields of linked table
			tableCzSklaDok_KOPLink27.RegisterRokS(reflect);
			tableCzSklaDok_KOPLink27.RegisterGrNum(reflect);
			tableCzSklaDok_KOPLink27.RegisterNrDok(reflect);
			tableCzSklaDok_KOPLink27.RegisterNrCzSkl(reflect);
			tableCzSklaDok_KOPLink27.RegisterRok(reflect);
			tableCzSklaDok_KOPLink27.RegisterMiesiac(reflect);
			tableCzSklaDok_KOPLink27.RegisterKRST(reflect);
			tableCzSklaDok_KOPLink27.RegisterDSP(reflect);
			tableCzSklaDok_KOPLink27.RegisterNrInw(reflect);
			tableCzSklaDok_KOPLink27.RegisterSyDok(reflect);
			tableCzSklaDok_KOPLink27.RegisterNazwa(reflect);
			tableCzSklaDok_KOPLink27.RegisterIlo(reflect);
			tableCzSklaDok_KOPLink27.RegisterCena(reflect);
			tableCzSklaDok_KOPLink27.RegisterWPBrutto(reflect);
			tableCzSklaDok_KOPLink27.RegisterUmNarast(reflect);
			tableCzSklaDok_KOPLink27.RegisterSDostaw(reflect);
			tableCzSklaDok_KOPLink27.RegisterWskRozchCalk(reflect);
			tableCzSklaDok_KOPLink27.RegisterDzZakup(reflect);
			tableCzSklaDok_KOPLink27.RegisterDzPrzych(reflect);
			tableCzSklaDok_KOPLink27.RegisterDzRozch(reflect);
			tableCzSklaDok_KOPLink27.RegisterDzEkspl(reflect);
			tableCzSklaDok_KOPLink27.RegisterRokProd(reflect);
			tableCzSklaDok_KOPLink27.RegisterMcProd(reflect);
			tableCzSklaDok_KOPLink27.RegisterNrFabr(reflect);
			tableCzSklaDok_KOPLink27.RegisterOpis1(reflect);
			tableCzSklaDok_KOPLink27.RegisterOpis2(reflect);
		}

		/// <summary>
		/// Read data from sources
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Cache hit: the structures already hold this row, so nothing is read and the handlers
			// stay as they are.
			if(RowNumber == TableDataRow) return true;

			// Marked not loaded first, so a failed read leaves no stale row number behind.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

			// The update handler is detached while the fields are filled and attached again on
			// every return path below. The linked record is fetched here explicitly, not through
			// Update_NrCzSklTableCzSklaDok.
			UnregisterUpdateHandlers();

			// Outside create mode the row comes from the data source. In create mode, further
			// down, the structure is blanked and NrCzSkl becomes 0, so the linked lookup uses that
			// 0 key.
			if (!parentTask.executionControl.IsCreateMode)
			{
				//read table rows
				tableCzSklaDok.ResetIdentity();
				tableCzSklaDok_KOPLink27.ResetIdentity();

				if(DataSourcetableCzSklaDok != null)
				{
					if(DataSourcetableCzSklaDok.HasRow(RowNumber))
					{
						DataRowView row = DataSourcetableCzSklaDok.ReadRow(RowNumber);
						tableCzSklaDok.ReadIdentity(row);
						tableCzSklaDok.ReadRokS(row);
						tableCzSklaDok.ReadGrNum(row);
						tableCzSklaDok.ReadNrDok(row);
						tableCzSklaDok.ReadNrCzSkl(row);
						tableCzSklaDok.ReadRok(row);
						tableCzSklaDok.ReadMiesiac(row);
						tableCzSklaDok.ReadKRST(row);
						tableCzSklaDok.ReadDSP(row);
						tableCzSklaDok.ReadNrInw(row);
						tableCzSklaDok.ReadSyDok(row);
						tableCzSklaDok.ReadNazwa(row);
						tableCzSklaDok.ReadIlo(row);
						tableCzSklaDok.ReadCena(row);
						tableCzSklaDok.ReadWPBrutto(row);
						tableCzSklaDok.ReadUmNarast(row);
						tableCzSklaDok.ReadSDostaw(row);
						tableCzSklaDok.ReadWskRozchCalk(row);
						tableCzSklaDok.ReadDzZakup(row);
						tableCzSklaDok.ReadDzPrzych(row);
						tableCzSklaDok.ReadDzRozch(row);
						tableCzSklaDok.ReadDzEkspl(row);
						tableCzSklaDok.ReadRokProd(row);
						tableCzSklaDok.ReadMcProd(row);
						tableCzSklaDok.ReadNrFabr(row);
						tableCzSklaDok.ReadOpis1(row);
						tableCzSklaDok.ReadOpis2(row);
					}
					else
					{
						RegisterUpdateHandlers();
						return false;
					}
				}
				else
				{
					RegisterUpdateHandlers();
					return false;
				}

				// The linked query must come after the main row is read, because its NrCzSkl
				// parameter comes from tableCzSklaDok.
				if(DataSource27tableCzSklaDok_KOP != null)
				{
					//init data source for linked table
					DataSource27tableCzSklaDok_KOP.AddQuery("RokSMin", tableCzSklaDok_KOPLink27.PrepareRokS((decimal)parentTask.parent.PAR_Rok_S.Rok));
					DataSource27tableCzSklaDok_KOP.AddQuery("RokSMax", tableCzSklaDok_KOPLink27.PrepareRokS((decimal)parentTask.parent.PAR_Rok_S.Rok));
					// GrNum data type is Autonum
					DataSource27tableCzSklaDok_KOP.AddQuery("GrNumMin", tableCzSklaDok_KOPLink27.PrepareGrNum(parentTask.parent.PAR_GrNum));
					DataSource27tableCzSklaDok_KOP.AddQuery("GrNumMax", tableCzSklaDok_KOPLink27.PrepareGrNum(parentTask.parent.PAR_GrNum));
					// NrDok data type is Number
					DataSource27tableCzSklaDok_KOP.AddQuery("NrDokMin", tableCzSklaDok_KOPLink27.PrepareNrDok((decimal)parentTask.parent.PAR_Nr.NR_dokumentu));
					DataSource27tableCzSklaDok_KOP.AddQuery("NrDokMax", tableCzSklaDok_KOPLink27.PrepareNrDok((decimal)parentTask.parent.PAR_Nr.NR_dokumentu));
					// NrCzSkl data type is Number
					DataSource27tableCzSklaDok_KOP.AddQuery("NrCzSklMin", tableCzSklaDok_KOPLink27.PrepareNrCzSkl((decimal)tableCzSklaDok.NrCzSkl.NrCzSkl));
					DataSource27tableCzSklaDok_KOP.AddQuery("NrCzSklMax", tableCzSklaDok_KOPLink27.PrepareNrCzSkl((decimal)tableCzSklaDok.NrCzSkl.NrCzSkl));
					DataSource27tableCzSklaDok_KOP.ReinitSource();
				}

				if(DataSource27tableCzSklaDok_KOP != null)
				{
					if(DataSource27tableCzSklaDok_KOP.HasRow(0))
					{
						DataRowView row = DataSource27tableCzSklaDok_KOP.ReadRow(0);
						tableCzSklaDok_KOPLink27.ReadIdentity(row);
						tableCzSklaDok_KOPLink27.ReadRokS(row);
						tableCzSklaDok_KOPLink27.ReadGrNum(row);
						tableCzSklaDok_KOPLink27.ReadNrDok(row);
						tableCzSklaDok_KOPLink27.ReadNrCzSkl(row);
						tableCzSklaDok_KOPLink27.ReadRok(row);
						tableCzSklaDok_KOPLink27.ReadMiesiac(row);
						tableCzSklaDok_KOPLink27.ReadKRST(row);
						tableCzSklaDok_KOPLink27.ReadDSP(row);
						tableCzSklaDok_KOPLink27.ReadNrInw(row);
						tableCzSklaDok_KOPLink27.ReadSyDok(row);
						tableCzSklaDok_KOPLink27.ReadNazwa(row);
						tableCzSklaDok_KOPLink27.ReadIlo(row);
						tableCzSklaDok_KOPLink27.ReadCena(row);
						tableCzSklaDok_KOPLink27.ReadWPBrutto(row);
						tableCzSklaDok_KOPLink27.ReadUmNarast(row);
						tableCzSklaDok_KOPLink27.ReadSDostaw(row);
						tableCzSklaDok_KOPLink27.ReadWskRozchCalk(row);
						tableCzSklaDok_KOPLink27.ReadDzZakup(row);
						tableCzSklaDok_KOPLink27.ReadDzPrzych(row);
						tableCzSklaDok_KOPLink27.ReadDzRozch(row);
						tableCzSklaDok_KOPLink27.ReadDzEkspl(row);
						tableCzSklaDok_KOPLink27.ReadRokProd(row);
						tableCzSklaDok_KOPLink27.ReadMcProd(row);
						tableCzSklaDok_KOPLink27.ReadNrFabr(row);
						tableCzSklaDok_KOPLink27.ReadOpis1(row);
						tableCzSklaDok_KOPLink27.ReadOpis2(row);
					}
					else
					{
						tableCzSklaDok_KOPLink27.ResetIdentity();
						tableCzSklaDok_KOPLink27.RokS.Rok = parentTask.parent.PAR_Rok_S.Rok;
						tableCzSklaDok_KOPLink27.GrNum = parentTask.parent.PAR_GrNum;
						tableCzSklaDok_KOPLink27.NrDok.NR_dokumentu = parentTask.parent.PAR_Nr.NR_dokumentu;
						tableCzSklaDok_KOPLink27.NrCzSkl.NrCzSkl = tableCzSklaDok.NrCzSkl.NrCzSkl;
						tableCzSklaDok_KOPLink27.Rok.Rok = 0;
						tableCzSklaDok_KOPLink27.Miesiac.Miesiac = 0;
						tableCzSklaDok_KOPLink27.KRST.KRST = 0;
						tableCzSklaDok_KOPLink27.DSP.DSP = "";
						tableCzSklaDok_KOPLink27.NrInw.S_Indeks = "";
						tableCzSklaDok_KOPLink27.SyDok.SY_dokumentu_Z = "";
						tableCzSklaDok_KOPLink27.Nazwa.NZ_asortymentu = "";
						tableCzSklaDok_KOPLink27.Ilo = 0;
						tableCzSklaDok_KOPLink27.Cena.Cena = (decimal)0.0;
						tableCzSklaDok_KOPLink27.WPBrutto.wartosc = (decimal)0.0;
						tableCzSklaDok_KOPLink27.UmNarast.wartosc = (decimal)0.0;
						tableCzSklaDok_KOPLink27.SDostaw.Konto_anal_ = 0;
						tableCzSklaDok_KOPLink27.WskRozchCalk.Tak_Nie_P = false;
						tableCzSklaDok_KOPLink27.DzZakup = Dates.InitialDate;
						tableCzSklaDok_KOPLink27.DzPrzych = Dates.InitialDate;
						tableCzSklaDok_KOPLink27.DzRozch = Dates.InitialDate;
						tableCzSklaDok_KOPLink27.DzEkspl = Dates.InitialDate;
						tableCzSklaDok_KOPLink27.RokProd.Rok = 0;
						tableCzSklaDok_KOPLink27.McProd.Miesiac = 0;
						tableCzSklaDok_KOPLink27.NrFabr.NrFabr = "";
						tableCzSklaDok_KOPLink27.Opis1.S_Opis = "";
						tableCzSklaDok_KOPLink27.Opis2.S_Opis = "";
					}
				}
			}
			else
			{
				//init table rows
				tableCzSklaDok.ResetIdentity();
				tableCzSklaDok_KOPLink27.ResetIdentity();

				tableCzSklaDok.RokS.Rok = 0;
				tableCzSklaDok.GrNum = "";
				tableCzSklaDok.NrDok.NR_dokumentu = 0;
				tableCzSklaDok.NrCzSkl.NrCzSkl = 0;
				tableCzSklaDok.Rok.Rok = 0;
				tableCzSklaDok.Miesiac.Miesiac = 0;
				tableCzSklaDok.KRST.KRST = 0;
				tableCzSklaDok.DSP.DSP = "";
				tableCzSklaDok.NrInw.S_Indeks = "";
				tableCzSklaDok.SyDok.SY_dokumentu_Z = "";
				tableCzSklaDok.Nazwa.NZ_asortymentu = "";
				tableCzSklaDok.Ilo = 0;
				tableCzSklaDok.Cena.Cena = (decimal)0.0;
				tableCzSklaDok.WPBrutto.wartosc = (decimal)0.0;
				tableCzSklaDok.UmNarast.wartosc = (decimal)0.0;
				tableCzSklaDok.SDostaw.Konto_anal_ = 0;
				tableCzSklaDok.WskRozchCalk.Tak_Nie_P = false;
				tableCzSklaDok.DzZakup = Dates.InitialDate;
				tableCzSklaDok.DzPrzych = Dates.InitialDate;
				tableCzSklaDok.DzRozch = Dates.InitialDate;
				tableCzSklaDok.DzEkspl = Dates.InitialDate;
				tableCzSklaDok.RokProd.Rok = 0;
				tableCzSklaDok.McProd.Miesiac = 0;
				tableCzSklaDok.NrFabr.NrFabr = "";
				tableCzSklaDok.Opis1.S_Opis = "";
				tableCzSklaDok.Opis2.S_Opis = "";

				if(DataSource27tableCzSklaDok_KOP != null)
				{
					//init data source for linked table
					DataSource27tableCzSklaDok_KOP.AddQuery("RokSMin", tableCzSklaDok_KOPLink27.PrepareRokS((decimal)parentTask.parent.PAR_Rok_S.Rok));
					DataSource27tableCzSklaDok_KOP.AddQuery("RokSMax", tableCzSklaDok_KOPLink27.PrepareRokS((decimal)parentTask.parent.PAR_Rok_S.Rok));
					// GrNum data type is Autonum
					DataSource27tableCzSklaDok_KOP.AddQuery("GrNumMin", tableCzSklaDok_KOPLink27.PrepareGrNum(parentTask.parent.PAR_GrNum));
					DataSource27tableCzSklaDok_KOP.AddQuery("GrNumMax", tableCzSklaDok_KOPLink27.PrepareGrNum(parentTask.parent.PAR_GrNum));
					// NrDok data type is Number
					DataSource27tableCzSklaDok_KOP.AddQuery("NrDokMin", tableCzSklaDok_KOPLink27.PrepareNrDok((decimal)parentTask.parent.PAR_Nr.NR_dokumentu));
					DataSource27tableCzSklaDok_KOP.AddQuery("NrDokMax", tableCzSklaDok_KOPLink27.PrepareNrDok((decimal)parentTask.parent.PAR_Nr.NR_dokumentu));
					// NrCzSkl data type is Number
					DataSource27tableCzSklaDok_KOP.AddQuery("NrCzSklMin", tableCzSklaDok_KOPLink27.PrepareNrCzSkl((decimal)tableCzSklaDok.NrCzSkl.NrCzSkl));
					DataSource27tableCzSklaDok_KOP.AddQuery("NrCzSklMax", tableCzSklaDok_KOPLink27.PrepareNrCzSkl((decimal)tableCzSklaDok.NrCzSkl.NrCzSkl));
					DataSource27tableCzSklaDok_KOP.ReinitSource();
				}

				if(DataSource27tableCzSklaDok_KOP != null)
				{
					if(DataSource27tableCzSklaDok_KOP.HasRow(0))
					{
						DataRowView row = DataSource27tableCzSklaDok_KOP.ReadRow(0);
						tableCzSklaDok_KOPLink27.ReadIdentity(row);
						tableCzSklaDok_KOPLink27.ReadRokS(row);
						tableCzSklaDok_KOPLink27.ReadGrNum(row);
						tableCzSklaDok_KOPLink27.ReadNrDok(row);
						tableCzSklaDok_KOPLink27.ReadNrCzSkl(row);
						tableCzSklaDok_KOPLink27.ReadRok(row);
						tableCzSklaDok_KOPLink27.ReadMiesiac(row);
						tableCzSklaDok_KOPLink27.ReadKRST(row);
						tableCzSklaDok_KOPLink27.ReadDSP(row);
						tableCzSklaDok_KOPLink27.ReadNrInw(row);
						tableCzSklaDok_KOPLink27.ReadSyDok(row);
						tableCzSklaDok_KOPLink27.ReadNazwa(row);
						tableCzSklaDok_KOPLink27.ReadIlo(row);
						tableCzSklaDok_KOPLink27.ReadCena(row);
						tableCzSklaDok_KOPLink27.ReadWPBrutto(row);
						tableCzSklaDok_KOPLink27.ReadUmNarast(row);
						tableCzSklaDok_KOPLink27.ReadSDostaw(row);
						tableCzSklaDok_KOPLink27.ReadWskRozchCalk(row);
						tableCzSklaDok_KOPLink27.ReadDzZakup(row);
						tableCzSklaDok_KOPLink27.ReadDzPrzych(row);
						tableCzSklaDok_KOPLink27.ReadDzRozch(row);
						tableCzSklaDok_KOPLink27.ReadDzEkspl(row);
						tableCzSklaDok_KOPLink27.ReadRokProd(row);
						tableCzSklaDok_KOPLink27.ReadMcProd(row);
						tableCzSklaDok_KOPLink27.ReadNrFabr(row);
						tableCzSklaDok_KOPLink27.ReadOpis1(row);
						tableCzSklaDok_KOPLink27.ReadOpis2(row);
					}
					else
					{
						tableCzSklaDok_KOPLink27.ResetIdentity();
						tableCzSklaDok_KOPLink27.RokS.Rok = parentTask.parent.PAR_Rok_S.Rok;
						tableCzSklaDok_KOPLink27.GrNum = parentTask.parent.PAR_GrNum;
						tableCzSklaDok_KOPLink27.NrDok.NR_dokumentu = parentTask.parent.PAR_Nr.NR_dokumentu;
						tableCzSklaDok_KOPLink27.NrCzSkl.NrCzSkl = tableCzSklaDok.NrCzSkl.NrCzSkl;
						tableCzSklaDok_KOPLink27.Rok.Rok = 0;
						tableCzSklaDok_KOPLink27.Miesiac.Miesiac = 0;
						tableCzSklaDok_KOPLink27.KRST.KRST = 0;
						tableCzSklaDok_KOPLink27.DSP.DSP = "";
						tableCzSklaDok_KOPLink27.NrInw.S_Indeks = "";
						tableCzSklaDok_KOPLink27.SyDok.SY_dokumentu_Z = "";
						tableCzSklaDok_KOPLink27.Nazwa.NZ_asortymentu = "";
						tableCzSklaDok_KOPLink27.Ilo = 0;
						tableCzSklaDok_KOPLink27.Cena.Cena = (decimal)0.0;
						tableCzSklaDok_KOPLink27.WPBrutto.wartosc = (decimal)0.0;
						tableCzSklaDok_KOPLink27.UmNarast.wartosc = (decimal)0.0;
						tableCzSklaDok_KOPLink27.SDostaw.Konto_anal_ = 0;
						tableCzSklaDok_KOPLink27.WskRozchCalk.Tak_Nie_P = false;
						tableCzSklaDok_KOPLink27.DzZakup = Dates.InitialDate;
						tableCzSklaDok_KOPLink27.DzPrzych = Dates.InitialDate;
						tableCzSklaDok_KOPLink27.DzRozch = Dates.InitialDate;
						tableCzSklaDok_KOPLink27.DzEkspl = Dates.InitialDate;
						tableCzSklaDok_KOPLink27.RokProd.Rok = 0;
						tableCzSklaDok_KOPLink27.McProd.Miesiac = 0;
						tableCzSklaDok_KOPLink27.NrFabr.NrFabr = "";
						tableCzSklaDok_KOPLink27.Opis1.S_Opis = "";
						tableCzSklaDok_KOPLink27.Opis2.S_Opis = "";
					}
				}
			}
			// Recorded only after a full load, so the next call for the same row returns at the
			// cache check.
			TableDataRow = RowNumber;

			RegisterUpdateHandlers();

			return true;
		}

		// initialize data source for table
		private void InitializeData()
		{
			if(parentTask == null) return;

			// dbInit is true at first use and after ResetData; only then are the structures
			// replaced, the data source taken again from the parent task and the copy-record
			// source built again.
			if(dbInit)  
			{
        // Fresh structures mean the cached row no longer matches, so the cache is cleared as well.
        TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableCzSklaDok = new RalsaDex.TableCzSklaDok();
				tableCzSklaDok_KOPLink27 = new RalsaDex.TableCzSklaDok_KOP();
				DataSourcetableCzSklaDok = null;
				DataSource27tableCzSklaDok_KOP = null;

				DataSourcetableCzSklaDok = parentTask.DataSourcetableCzSklaDok;
				// Column list for the linked table. The where filter below uses the four key
				// columns RokS, GrNum, NrDok and NrCzSkl as parameters.
				tableCzSklaDok_KOPLink27.SetFields("Rok,Miesiac,KRST,DSP,NrInw,SyDok,RokS,GrNum,NrDok,NrCzSkl,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SDostaw,WskRozchCalk,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
				tableCzSklaDok_KOPLink27.CreateTable();
				tableCzSklaDok_KOPLink27.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin) AND (NrCzSkl = @NrCzSklMin)");
				// The linked results are ordered by the key the table returns for GetKey(4, true).
				tableCzSklaDok_KOPLink27.SetOrder(tableCzSklaDok_KOPLink27.GetKey(4, true));
				DataSource27tableCzSklaDok_KOP = tableCzSklaDok_KOPLink27.GetSource();

				dbInit = false;
			}

			// The filter size is the data source row count at this moment. Rows added later are
			// not indexed until ResetData clears dataFilter.
			if(dataFilter == null) dataFilter = new DataFilter(DataSourcetableCzSklaDok.RowCount());
		}
		
		/// <summary>
		/// fetch data from data source 
		/// and adjust display rows
		/// </summary>
		public virtual bool FetchData()
		{
			if(!SetupRowsPosition()) return false;

			return dataFilter.IndexSize() > 0;
		}

		/// <summary>
		/// Always true; passed to TableHandler as its range delegate.
		/// </summary>
		private	bool	Range()	{ return true; }

		/// <summary>
		/// Always true; passed to TableHandler as its locate delegate.
		/// </summary>
		private	bool	Locate(){ return true; }
		
		
		/// <summary>
		/// A negative wheel delta (wheel down) moves one row forward, and a positive one moves
		/// back.
		/// </summary>
		private void Export_CzSklaDokTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Returns if there is no execution control, if keys are disabled, or if another wheel
			// step is still being handled.
			if(parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) return;

			// The lock is held around ChangeRow, so wheel events raised while the row loads return
			// at the check above.
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}
		
		/// <summary>
		/// Main entry after parentTask is set. It binds data, registers fields, handlers and search
		/// values, then lets a new TableHandler position the view; findRow is passed on to
		/// InitializeView. It returns true when dataFilter is null.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			// Unsubscribing before subscribing leaves exactly one handler on the current
			// structure, even when InitializeTable runs more than once.
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			RegisterSearchableControls();
			
			bool initialized = true;	
		
			if(dataFilter != null)
			{
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableCzSklaDok,
					new TableHandler.BoolDelegate(Range),new TableHandler.BoolDelegate(Locate),
					new TableHandler.BoolDelegate(SetupRowsPosition), new TableHandler.BoolDelegateInt(DataInitialize), 
					new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
			
				// The handler may move the view, so its top position is copied back for the next
				// InitializeTable.
				initialized = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;			
		
			}
			return initialized;
		}




		/// <summary>
		/// Detaches the NrCzSkl handler so the current structure no longer calls back into this
		/// control.
		/// </summary>
		public virtual void	TerminateTable()  
		  		{ UnregisterUpdateHandlers();}

		/// <summary>
		/// Initialize specified row in table 
		/// </summary>
		public virtual void InitializeRow(int row, int data) 
		{		
			// initialize row
			Rows[row].InitializeData(data);				
		}

		// Vertical scroller scroll
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			InitializeData();
			if(!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
		}
		
		/// <summary>
		/// Setup selection in table
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if(row + dataScrollPosition < dataFilter.IndexSize() && 
				row + dataScrollPosition != DataScroll.Value)
			{
				// For example, with dataScrollPosition 5 and row 2 the scroll value becomes 7.
				DataScroll.Value = row + dataScrollPosition;			
				if(!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
			}
		}
		
		/// <summary>
		/// Setup position in table
		/// </summary>
		private bool SetupRowsPosition()
		{
			// Before InitializeData has built the filter there is nothing to show, and this counts
			// as success.
			if(dataFilter == null) return true;

			bool	loadSuccess = true;			
			int	currentPosition = dataScrollPosition;
			
			// Scrolling above the window makes the selected position the new top; for example,
			// value 3 with top 5 sets the top to 3, so slot 0 is selected.
			if(DataScroll.Value  < dataScrollPosition) 			
				dataScrollPosition = DataScroll.Value;
			
			// Scrolling below the window puts the selected position in the last slot. With 11
			// slots, top 0 and value 11, the top becomes 11 - 11 + 1 = 1, and slot 10 shows
			// position 11.
			if(DataScroll.Value  >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			
			//select proper row
			for(int n = 0; n < Rows.Length; n++)
			{
				if(n + dataScrollPosition == DataScroll.Value)
				{
					Rows[n].SelectRow(true);
					SelectedRow = Rows[n];
				}
				else
					Rows[n].SelectRow(false);
			}

			//if necessary load data source row
			if(parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && 
				parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)) 
				{
					if(tableHandler != null) tableHandler.CancelRowFind();
					loadSuccess = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
				}
			// If the window did not move, only the selected slot is refreshed, and any slot whose
			// position has no data is cleared with -1. If it moved, every slot is given its new
			// index.
			if(currentPosition == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				
				for(int n = 0; n < Rows.Length; n++)
					if(dataFilter.Index(n + dataScrollPosition) == -1)
						Rows[n].InitializeData(-1);
			}		
			else
			{
				//initialize table rows
				for(int row = 0; row < Rows.Length; row++)
					Rows[row].InitializeData(dataFilter.Index(row + dataScrollPosition));
			}
			return loadSuccess;
		}
		
		/// <summary>
		/// Moves the scroll value by delta through Common.TableRowChange. Nothing happens when that
		/// returns the current value, and the parent task is terminated if the new record fails to
		/// load.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if(Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if(!SetupRowsPosition() && parentTask != null) parentTask.Terminate();

			}
		}
		
		public virtual void NextRow() { ChangeRow(1); }
		public virtual void PreviousRow() { ChangeRow(-1); }
		/// <summary>
		/// A page is one slot count, so with 11 slots NextScreen asks for 11 positions forward.
		/// </summary>
		public virtual void NextScreen() { ChangeRow(Rows.Length); }
		public virtual void PreviousScreen() { ChangeRow(-Rows.Length); }
		/// <summary>
		/// The delta is the distance to the scroll maximum; for example, value 4 with maximum 20
		/// passes 16.
		/// </summary>
		public virtual void LastRow() { ChangeRow(DataScroll.Maximum - DataScroll.Value); }
		/// <summary>
		/// The delta is minus the current value; for example, value 7 passes -7, which aims at
		/// position 0.
		/// </summary>
		public virtual void FirstRow() { ChangeRow(-DataScroll.Value); }

		/// <summary>
		/// Empty hook called first by ResetData.
		/// </summary>
		public virtual void LoadData() {}
		/// <summary>
		/// Reset data loaded from database and registered handlers
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();	
			dataFilter = null;	
      dbInit		 = true;
		}
 
 		/// <summary>
 		/// Rebuilds the whole view after data changed elsewhere. It returns whether the new filter
 		/// has any entries.
 		/// </summary>
 		public virtual bool ViewRefresh()
		{
			// refresh data table - to update view after changing data in form view
			ResetData();
			InitializeTable(false);
			// Clearing the parent's current row makes SetupRowsPosition see a difference for any
			// real index and load the record again.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();

			return(dataFilter.IndexSize() > 0);
		}

		#region Used fields registration
		// register controls that can be searchanble
		private void RegisterSearchableControls()
		{
			if(parentTask == null) return;
			
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableCzSklaDok.RokS.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableCzSklaDok.GrNum));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableCzSklaDok.NrDok.NR_dokumentu_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableCzSklaDok.NrCzSkl.NrCzSkl_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableCzSklaDok.KRST.KRST_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableCzSklaDok.NrInw.S_Indeks));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableCzSklaDok.DSP.DSP));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableCzSklaDok.SyDok.SY_dokumentu_Z));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableCzSklaDok.Nazwa.NZ_asortymentu));
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Creates the nine header labels and nine thin 3D border labels that mark column edges at
		/// x = 0, 45, 90, 149, 199, 240, 326, 371 and 416. Each header starts just right of its
		/// border. The method then puts the scroll bar docked right inside the data panel, and
		/// wires the scroll and mouse wheel handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelNazwa = new KMPRuntime.UI.WideLabel();
			this.LabelSyDok = new KMPRuntime.UI.WideLabel();
			this.LabelDSP = new KMPRuntime.UI.WideLabel();
			this.LabelNrInw = new KMPRuntime.UI.WideLabel();
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.LabelNrCzSkl = new KMPRuntime.UI.WideLabel();
			this.LabelNrDok = new KMPRuntime.UI.WideLabel();
			this.LabelGrNum = new KMPRuntime.UI.WideLabel();
			this.LabelRok_S = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			// 
			// borderLabel19
			// 
			this.borderLabel19 = new System.Windows.Forms.Label();
			this.borderLabel19.Name = "borderLabel19";
			this.borderLabel19.AutoSize = false;
			this.borderLabel19.Text = "";
			this.borderLabel19.Location = new System.Drawing.Point(0, 0);
			this.borderLabel19.Size = new System.Drawing.Size(2, 20);
			this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel19);
			// 
			// borderLabel20
			// 
			this.borderLabel20 = new System.Windows.Forms.Label();
			this.borderLabel20.Name = "borderLabel20";
			this.borderLabel20.AutoSize = false;
			this.borderLabel20.Text = "";
			this.borderLabel20.Location = new System.Drawing.Point(45, 0);
			this.borderLabel20.Size = new System.Drawing.Size(2, 20);
			this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel20);
			// 
			// borderLabel21
			// 
			this.borderLabel21 = new System.Windows.Forms.Label();
			this.borderLabel21.Name = "borderLabel21";
			this.borderLabel21.AutoSize = false;
			this.borderLabel21.Text = "";
			this.borderLabel21.Location = new System.Drawing.Point(90, 0);
			this.borderLabel21.Size = new System.Drawing.Size(2, 20);
			this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel21);
			// 
			// borderLabel22
			// 
			this.borderLabel22 = new System.Windows.Forms.Label();
			this.borderLabel22.Name = "borderLabel22";
			this.borderLabel22.AutoSize = false;
			this.borderLabel22.Text = "";
			this.borderLabel22.Location = new System.Drawing.Point(149, 0);
			this.borderLabel22.Size = new System.Drawing.Size(2, 20);
			this.borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel22);
			// 
			// borderLabel23
			// 
			this.borderLabel23 = new System.Windows.Forms.Label();
			this.borderLabel23.Name = "borderLabel23";
			this.borderLabel23.AutoSize = false;
			this.borderLabel23.Text = "";
			this.borderLabel23.Location = new System.Drawing.Point(199, 0);
			this.borderLabel23.Size = new System.Drawing.Size(2, 20);
			this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel23);
			// 
			// borderLabel24
			// 
			this.borderLabel24 = new System.Windows.Forms.Label();
			this.borderLabel24.Name = "borderLabel24";
			this.borderLabel24.AutoSize = false;
			this.borderLabel24.Text = "";
			this.borderLabel24.Location = new System.Drawing.Point(240, 0);
			this.borderLabel24.Size = new System.Drawing.Size(2, 20);
			this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel24);
			// 
			// borderLabel25
			// 
			this.borderLabel25 = new System.Windows.Forms.Label();
			this.borderLabel25.Name = "borderLabel25";
			this.borderLabel25.AutoSize = false;
			this.borderLabel25.Text = "";
			this.borderLabel25.Location = new System.Drawing.Point(326, 0);
			this.borderLabel25.Size = new System.Drawing.Size(2, 20);
			this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel25);
			// 
			// borderLabel26
			// 
			this.borderLabel26 = new System.Windows.Forms.Label();
			this.borderLabel26.Name = "borderLabel26";
			this.borderLabel26.AutoSize = false;
			this.borderLabel26.Text = "";
			this.borderLabel26.Location = new System.Drawing.Point(371, 0);
			this.borderLabel26.Size = new System.Drawing.Size(2, 20);
			this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel26);
			// 
			// borderLabel27
			// 
			this.borderLabel27 = new System.Windows.Forms.Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new System.Drawing.Point(416, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 20);
			this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel27);
			// 
			// LabelNazwa
			// 
			this.LabelNazwa.AllowBreak = true;
			this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa.Location = new System.Drawing.Point(420, 3);
			this.LabelNazwa.Name = "LabelNazwa";
			this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
			this.LabelNazwa.TabIndex = 0;
			this.LabelNazwa.TabStop = false;
			this.LabelNazwa.Text = "Nazwa";
			// 
			// LabelSyDok
			// 
			this.LabelSyDok.AllowBreak = true;
			this.LabelSyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSyDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyDok.Location = new System.Drawing.Point(375, 3);
			this.LabelSyDok.Name = "LabelSyDok";
			this.LabelSyDok.Size = new System.Drawing.Size(38, 13);
			this.LabelSyDok.TabIndex = 0;
			this.LabelSyDok.TabStop = false;
			this.LabelSyDok.Text = "SyDok";
			// 
			// LabelDSP
			// 
			this.LabelDSP.AllowBreak = true;
			this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDSP.Location = new System.Drawing.Point(330, 3);
			this.LabelDSP.Name = "LabelDSP";
			this.LabelDSP.Size = new System.Drawing.Size(28, 13);
			this.LabelDSP.TabIndex = 0;
			this.LabelDSP.TabStop = false;
			this.LabelDSP.Text = "DSP";
			// 
			// LabelNrInw
			// 
			this.LabelNrInw.AllowBreak = true;
			this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrInw.Location = new System.Drawing.Point(244, 3);
			this.LabelNrInw.Name = "LabelNrInw";
			this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
			this.LabelNrInw.TabIndex = 0;
			this.LabelNrInw.TabStop = false;
			this.LabelNrInw.Text = "NrInw";
			// 
			// LabelKRST
			// 
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(202, 3);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRST";
			// 
			// LabelNrCzSkl
			// 
			this.LabelNrCzSkl.AllowBreak = true;
			this.LabelNrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrCzSkl.Location = new System.Drawing.Point(152, 3);
			this.LabelNrCzSkl.Name = "LabelNrCzSkl";
			this.LabelNrCzSkl.Size = new System.Drawing.Size(42, 13);
			this.LabelNrCzSkl.TabIndex = 0;
			this.LabelNrCzSkl.TabStop = false;
			this.LabelNrCzSkl.Text = "NrCzSkl";
			// 
			// LabelNrDok
			// 
			this.LabelNrDok.AllowBreak = true;
			this.LabelNrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrDok.Location = new System.Drawing.Point(94, 3);
			this.LabelNrDok.Name = "LabelNrDok";
			this.LabelNrDok.Size = new System.Drawing.Size(36, 13);
			this.LabelNrDok.TabIndex = 0;
			this.LabelNrDok.TabStop = false;
			this.LabelNrDok.Text = "NrDok";
			// 
			// LabelGrNum
			// 
			this.LabelGrNum.AllowBreak = true;
			this.LabelGrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelGrNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrNum.Location = new System.Drawing.Point(49, 3);
			this.LabelGrNum.Name = "LabelGrNum";
			this.LabelGrNum.Size = new System.Drawing.Size(38, 13);
			this.LabelGrNum.TabIndex = 0;
			this.LabelGrNum.TabStop = false;
			this.LabelGrNum.Text = "GrNum";
			// 
			// LabelRok_S
			// 
			this.LabelRok_S.AllowBreak = true;
			this.LabelRok_S.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok_S.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_S.Location = new System.Drawing.Point(4, 3);
			this.LabelRok_S.Name = "LabelRok_S";
			this.LabelRok_S.Size = new System.Drawing.Size(35, 13);
			this.LabelRok_S.TabIndex = 0;
			this.LabelRok_S.TabStop = false;
			this.LabelRok_S.Text = "Rok S";
			// 
			// DataPanel
			// 
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 20);
			this.DataPanel.Size = new System.Drawing.Size(726, 262);
			// 
			// DataScroll
			// 
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			this.Controls.Add(this.LabelRok_S);
			this.Controls.Add(this.LabelGrNum);
			this.Controls.Add(this.LabelNrDok);
			this.Controls.Add(this.LabelNrCzSkl);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.LabelNrInw);
			this.Controls.Add(this.LabelDSP);
			this.Controls.Add(this.LabelSyDok);
			this.Controls.Add(this.LabelNazwa);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(10, 0);
			this.Size = new System.Drawing.Size(730, 286);
			DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
			
			// set event handler for mouse wheel
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(Export_CzSklaDokTable_Wheel);
			
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
#endregion
}
#pragma warning restore 1591
