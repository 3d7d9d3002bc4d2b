using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.iImport_1_79
{
	public class Browse_ROB_KarDok_IITable : UserControl
	{
		public KMPRuntime.Lang.FieldStack reflect;
		private DataFilter dataFilter;

		[KMPRuntime.Attribute.ParentProgram( false, false )]
		public Browse_ROB_KarDok_II parentTask;

		public WideLabel LabelRok;

		public WideLabel LabelSyZak;

		public WideLabel LabelMies_PR;

		public WideLabel LabelRokPlusmiec;

		public WideLabel LabelKRST;

		public WideLabel LabelNrInw;

		public WideLabel LabelKRSTPlusNrInw;

		public WideLabel LabelSyDok_P;

		public WideLabel LabelNrDok_P;

		public WideLabel LabelSyDok_R;

		public WideLabel LabelNrDok_R;

		public WideLabel LabelWNP;

		public WideLabel LabelSyGrWNP;

		public WideLabel LabelDzWyst;

		public WideLabel LabelWPBOMM;

		public WideLabel LabelWPPrzych;

		public WideLabel LabelWPRozch;

		public WideLabel LabelUmBOMM;

		public WideLabel LabelUmPrzych;

		public WideLabel LabelUmRozch;

		public WideLabel LabelUmBiez;

		public WideLabel LabelUmKor;

		public WideLabel LabelNrKolejny;

		public WideLabel LabelPierwszyRekord;

		public WideLabel LabelSyRoWNP;

		public WideLabel LabelDSP;

		public WideLabel LabelNazwa;

		public WideLabel LabelStBil;

		public WideLabel LabelWspPodwBil;

		public WideLabel LabelLiczUmAm;

		public WideLabel LabelMetBil;

		public WideLabel LabelBloBil;

		public WideLabel LabelSezon;

		private Panel DataPanel;
		private VScrollBar DataScroll;
		public RalsaDex.TableROB_KarDok_II tableROB_KarDok_II = new RalsaDex.TableROB_KarDok_II();
		public bool dbInit = true;
		private Browse_ROB_KarDok_IITableRow[] Rows;
		public Browse_ROB_KarDok_IITableRow SelectedRow;
		public TableHandler tableHandler;
		private int dataScrollPosition;
		public KMPRuntime.Database.DataEngine DataSourcetableROB_KarDok_II;

		private Label borderLabel67;

		private Label borderLabel68;

		private Label borderLabel69;

		private Label borderLabel70;

		private Label borderLabel71;

		private Label borderLabel72;

		private Label borderLabel73;

		private Label borderLabel74;

		private Label borderLabel75;

		private Label borderLabel76;

		private Label borderLabel77;

		private Label borderLabel78;

		private Label borderLabel79;

		private Label borderLabel80;

		private Label borderLabel81;

		private Label borderLabel82;

		private Label borderLabel83;

		private Label borderLabel84;

		private Label borderLabel85;

		private Label borderLabel86;

		private Label borderLabel87;

		private Label borderLabel88;

		private Label borderLabel89;

		private Label borderLabel90;

		private Label borderLabel91;

		private Label borderLabel92;

		private Label borderLabel93;

		private Label borderLabel94;

		private Label borderLabel95;

		private Label borderLabel96;

		private Label borderLabel97;

		private Label borderLabel98;

		private Label borderLabel99;

		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		public Browse_ROB_KarDok_IITable()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();

			if( LicenseManager.UsageMode == LicenseUsageMode.Designtime )
			{
				Rows = new Browse_ROB_KarDok_IITableRow[0] ;
				return;
			}
			this.SuspendLayout();
			Rows = new Browse_ROB_KarDok_IITableRow[14];
			for( int r = 0; r < Rows.Length; r++ )
			{
				Rows[r] = new Browse_ROB_KarDok_IITableRow();
				Rows[r].Table = this;
				Rows[r].RowNumber = r;
				Rows[r].Location = new Point(0, r * 20);
				Rows[r].Visible = ( r == 0 );
				DataPanel.Controls.Add(Rows[r]);
			}
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public virtual void UnregisterUpdateHandlers()
		{
		}

		private void RegisterFields()
		{
			if( parentTask == null )
			{
				return;
			}
			reflect = new KMPRuntime.Lang.FieldStack( parentTask, false );
			tableROB_KarDok_II.RegisterRok(reflect);
			tableROB_KarDok_II.RegisterSyZak(reflect);
			tableROB_KarDok_II.RegisterMies_PR(reflect);
			tableROB_KarDok_II.RegisterRokPlusmiec(reflect);
			tableROB_KarDok_II.RegisterKRST(reflect);
			tableROB_KarDok_II.RegisterNrInw(reflect);
			tableROB_KarDok_II.RegisterKRSTPlusNrInw(reflect);
			tableROB_KarDok_II.RegisterSyDok_P(reflect);
			tableROB_KarDok_II.RegisterNrDok_P(reflect);
			tableROB_KarDok_II.RegisterSyDok_R(reflect);
			tableROB_KarDok_II.RegisterNrDok_R(reflect);
			tableROB_KarDok_II.RegisterWNP(reflect);
			tableROB_KarDok_II.RegisterSyGrWNP(reflect);
			tableROB_KarDok_II.RegisterDzWyst(reflect);
			tableROB_KarDok_II.RegisterWPBOMM(reflect);
			tableROB_KarDok_II.RegisterWPPrzych(reflect);
			tableROB_KarDok_II.RegisterWPRozch(reflect);
			tableROB_KarDok_II.RegisterUmBOMM(reflect);
			tableROB_KarDok_II.RegisterUmPrzych(reflect);
			tableROB_KarDok_II.RegisterUmRozch(reflect);
			tableROB_KarDok_II.RegisterUmBiez(reflect);
			tableROB_KarDok_II.RegisterUmKor(reflect);
			tableROB_KarDok_II.RegisterNrKolejny(reflect);
			tableROB_KarDok_II.RegisterPierwszyRekord(reflect);
			tableROB_KarDok_II.RegisterSyRoWNP(reflect);
			tableROB_KarDok_II.RegisterDSP(reflect);
			tableROB_KarDok_II.RegisterNazwa(reflect);
			tableROB_KarDok_II.RegisterStBil(reflect);
			tableROB_KarDok_II.RegisterWspPodwBil(reflect);
			tableROB_KarDok_II.RegisterLiczUmAm(reflect);
			tableROB_KarDok_II.RegisterMetBil(reflect);
			tableROB_KarDok_II.RegisterBloBil(reflect);
			tableROB_KarDok_II.RegisterSezon(reflect);
		}

		public virtual bool DataInitialize(int RowNumber)
		{
			if( RowNumber == TableDataRow )
			{
				return true;
			}
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			if( !( parentTask.executionControl.IsCreateMode && RowNumber == 0 ) )
			{
				tableROB_KarDok_II.ResetIdentity();

				if( DataSourcetableROB_KarDok_II == null )
				{
					return false;
				}

				if( ! DataSourcetableROB_KarDok_II.HasRow(RowNumber) )
				{
					return false;
				}

				System.Data.DataRowView row = DataSourcetableROB_KarDok_II.ReadRow(RowNumber);
				tableROB_KarDok_II.ReadIdentity(row);
				tableROB_KarDok_II.ReadRok(row);
				tableROB_KarDok_II.ReadSyZak(row);
				tableROB_KarDok_II.ReadMies_PR(row);
				tableROB_KarDok_II.ReadRokPlusmiec(row);
				tableROB_KarDok_II.ReadKRST(row);
				tableROB_KarDok_II.ReadNrInw(row);
				tableROB_KarDok_II.ReadKRSTPlusNrInw(row);
				tableROB_KarDok_II.ReadSyDok_P(row);
				tableROB_KarDok_II.ReadNrDok_P(row);
				tableROB_KarDok_II.ReadSyDok_R(row);
				tableROB_KarDok_II.ReadNrDok_R(row);
				tableROB_KarDok_II.ReadWNP(row);
				tableROB_KarDok_II.ReadSyGrWNP(row);
				tableROB_KarDok_II.ReadDzWyst(row);
				tableROB_KarDok_II.ReadWPBOMM(row);
				tableROB_KarDok_II.ReadWPPrzych(row);
				tableROB_KarDok_II.ReadWPRozch(row);
				tableROB_KarDok_II.ReadUmBOMM(row);
				tableROB_KarDok_II.ReadUmPrzych(row);
				tableROB_KarDok_II.ReadUmRozch(row);
				tableROB_KarDok_II.ReadUmBiez(row);
				tableROB_KarDok_II.ReadUmKor(row);
				tableROB_KarDok_II.ReadNrKolejny(row);
				tableROB_KarDok_II.ReadPierwszyRekord(row);
				tableROB_KarDok_II.ReadSyRoWNP(row);
				tableROB_KarDok_II.ReadDSP(row);
				tableROB_KarDok_II.ReadNazwa(row);
				tableROB_KarDok_II.ReadStBil(row);
				tableROB_KarDok_II.ReadWspPodwBil(row);
				tableROB_KarDok_II.ReadLiczUmAm(row);
				tableROB_KarDok_II.ReadMetBil(row);
				tableROB_KarDok_II.ReadBloBil(row);
				tableROB_KarDok_II.ReadSezon(row);
			}
			else
			{
				tableROB_KarDok_II.ResetIdentity();
				tableROB_KarDok_II.Rok.Rok = 0;
				tableROB_KarDok_II.SyZak.SY_zakladu_Z = 0;
				tableROB_KarDok_II.Mies_PR.Miesiac = 0;
				tableROB_KarDok_II.RokPlusmiec = 0;
				tableROB_KarDok_II.KRST.KRST = 0;
				tableROB_KarDok_II.NrInw.S_Indeks = "";
				tableROB_KarDok_II.KRSTPlusNrInw = "";
				tableROB_KarDok_II.SyDok_P.SY_dokumentu_Z = "";
				tableROB_KarDok_II.NrDok_P.NR_dokumentu = 0;
				tableROB_KarDok_II.SyDok_R.SY_dokumentu_Z = "";
				tableROB_KarDok_II.NrDok_R.NR_dokumentu = 0;
				tableROB_KarDok_II.WNP.Tak_Nie_P = false;
				tableROB_KarDok_II.SyGrWNP.SySlownik = "";
				tableROB_KarDok_II.DzWyst.Data = KMPRuntime.Lang.Dates.InitialDate;
				tableROB_KarDok_II.WPBOMM.S_Kwota = Convert.ToDecimal(0);
				tableROB_KarDok_II.WPPrzych.S_Kwota = Convert.ToDecimal(0);
				tableROB_KarDok_II.WPRozch.S_Kwota = Convert.ToDecimal(0);
				tableROB_KarDok_II.UmBOMM.S_Kwota = Convert.ToDecimal(0);
				tableROB_KarDok_II.UmPrzych.S_Kwota = Convert.ToDecimal(0);
				tableROB_KarDok_II.UmRozch.S_Kwota = Convert.ToDecimal(0);
				tableROB_KarDok_II.UmBiez.S_Kwota = Convert.ToDecimal(0);
				tableROB_KarDok_II.UmKor.S_Kwota = Convert.ToDecimal(0);
				tableROB_KarDok_II.NrKolejny.Nr_kolejny = 0;
				tableROB_KarDok_II.PierwszyRekord.Tak_Nie_P = false;
				tableROB_KarDok_II.SyRoWNP = "";
				tableROB_KarDok_II.DSP = "";
				tableROB_KarDok_II.Nazwa.NZ_asortymentu = "";
				tableROB_KarDok_II.StBil = Convert.ToDecimal(0);
				tableROB_KarDok_II.WspPodwBil = Convert.ToDecimal(0);
				tableROB_KarDok_II.LiczUmAm = "";
				tableROB_KarDok_II.MetBil = "";
				tableROB_KarDok_II.BloBil.Tak_Nie_P = false;
				tableROB_KarDok_II.Sezon.Tak_Nie_P = false;
			}

			TableDataRow = RowNumber;
			return true;
		}

		private void InitializeData()
		{
			if( parentTask == null )
			{
				return;
			}
			if( dbInit )
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableROB_KarDok_II = new RalsaDex.TableROB_KarDok_II();

				DataSourcetableROB_KarDok_II = null;

				DataSourcetableROB_KarDok_II = parentTask.DataSourcetableROB_KarDok_II;
				dbInit = false;
			}

			if( dataFilter == null )
			{
				dataFilter = new DataFilter(DataSourcetableROB_KarDok_II.RowCount());
			}
		}

		public virtual bool FetchData()
		{
			if( ! SetupRowsPosition() )
			{
				return false;
			}
			return dataFilter.IndexSize() > 0;
		}

		private bool Range()
		{
			return true;
		}

		private bool Locate()
		{
			return true;
		}

		private void Browse_ROB_KarDok_IITable_Wheel(object sender, MouseEventArgs e)
		{
			if( parentTask.executionControl == null ||
				parentTask.executionControl.TableWheelLock ||
				parentTask.executionControl.DisableKeys )
			{
				return;
			}
			parentTask.executionControl.TableWheelLock = true;
			if( e.Delta < 0)
			{
				ChangeRow(1);
			}
			else
			{
				ChangeRow(-1);
			}
			parentTask.executionControl.TableWheelLock = false;
		}

		public virtual bool InitializeTable( bool findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			bool ret = true;
			if( dataFilter != null )
			{
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableROB_KarDok_II,
					new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition),
					new TableHandler.BoolDelegateInt(DataInitialize), new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
				ret = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return ret;
		}

		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}

		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			InitializeData();
			if( ! SetupRowsPosition() && ( parentTask != null ) )
			{
				parentTask.Terminate();
			}
		}

		public virtual void TaskRecordInitialize(int row)
		{
			if( row + dataScrollPosition < dataFilter.IndexSize() )
			{
				if( row + dataScrollPosition != DataScroll.Value )
				{
					DataScroll.Value = row + dataScrollPosition;
					if( ! SetupRowsPosition() && ( parentTask != null ) )
					{
						parentTask.Terminate();
					}
				}
			}
		}

		private bool SetupRowsPosition()
		{
			int i;

			if( dataFilter == null )
			{
				return true;
			}

			bool ret = true;

			int oldPosition = dataScrollPosition;
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			if( DataScroll.Value >= dataScrollPosition + Rows.Length )
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			for( i = 0; i < Rows.Length; i++ )
			{
				if( i + dataScrollPosition == DataScroll.Value )
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else
				{
					Rows[i].SelectRow(false);
				}
			}
			if(	parentTask != null
				&& parentTask.executionControl.IsActive && DataScroll.Value >= 0
				&& parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if(tableHandler!=null)
					tableHandler.CancelRowFind();
				ret = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}

			if( oldPosition == dataScrollPosition )
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for( i = 0; i < Rows.Length; i++ )
				{
					if( dataFilter.Index(i + dataScrollPosition) == -1 )
					{
						Rows[i].InitializeData(-1);
					}
				}
			}
			else
			{
				for( i = 0; i < Rows.Length; i++ )
				{
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return ret;
		}

		private void ChangeRow(int delta)
		{
			if(KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value,delta, DataScroll.Maximum)!= DataScroll.Value)
			{
				DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value,delta, DataScroll.Maximum);
				if( ! SetupRowsPosition() && ( parentTask != null ) )
				{
					parentTask.Terminate();
				}
			}
		}

		public virtual void NextRow()
		{
			ChangeRow(1);
		}

		public virtual void PreviousRow()
		{
			ChangeRow(-1);
		}

		public virtual void NextScreen()
		{
			ChangeRow(Rows.Length);
		}

		public virtual void PreviousScreen()
		{
			ChangeRow( -Rows.Length);
		}

		public virtual void LastRow()
		{
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}

		public virtual void LoadData()
		{
		}

		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable( false );
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();

			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			if( parentTask == null )
			{
				return;
			}

			parentTask.executionControl.ClearSearchableValues();

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.Rok.Rok_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.SyZak.SY_zakladu_Z_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.Mies_PR.Miesiac_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.RokPlusmiec_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.KRST.KRST_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.NrInw.S_Indeks;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.KRSTPlusNrInw;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.SyDok_P.SY_dokumentu_Z;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.NrDok_P.NR_dokumentu_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.SyDok_R.SY_dokumentu_Z;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.NrDok_R.NR_dokumentu_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.WNP.Tak_Nie_P_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.SyGrWNP.SySlownik;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.DzWyst.Data_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.WPBOMM.S_Kwota_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.WPPrzych.S_Kwota_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.WPRozch.S_Kwota_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.UmBOMM.S_Kwota_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.UmPrzych.S_Kwota_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.UmRozch.S_Kwota_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.UmBiez.S_Kwota_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.UmKor.S_Kwota_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.NrKolejny.Nr_kolejny_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.PierwszyRekord.Tak_Nie_P_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.SyRoWNP;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.DSP;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.Nazwa.NZ_asortymentu;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.StBil_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.WspPodwBil_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.LiczUmAm;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.MetBil;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.BloBil.Tak_Nie_P_String;
				} )
			);

			parentTask.executionControl.AddSearchableValue(

				new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate()
				{
					return tableROB_KarDok_II.Sezon.Tak_Nie_P_String;
				} )
			);
		}
		private void InitializeComponent(){

			this.LabelSezon = new WideLabel();
			this.LabelBloBil = new WideLabel();
			this.LabelMetBil = new WideLabel();
			this.LabelLiczUmAm = new WideLabel();
			this.LabelWspPodwBil = new WideLabel();
			this.LabelStBil = new WideLabel();
			this.LabelNazwa = new WideLabel();
			this.LabelDSP = new WideLabel();
			this.LabelSyRoWNP = new WideLabel();
			this.LabelPierwszyRekord = new WideLabel();
			this.LabelNrKolejny = new WideLabel();
			this.LabelUmKor = new WideLabel();
			this.LabelUmBiez = new WideLabel();
			this.LabelUmRozch = new WideLabel();
			this.LabelUmPrzych = new WideLabel();
			this.LabelUmBOMM = new WideLabel();
			this.LabelWPRozch = new WideLabel();
			this.LabelWPPrzych = new WideLabel();
			this.LabelWPBOMM = new WideLabel();
			this.LabelDzWyst = new WideLabel();
			this.LabelSyGrWNP = new WideLabel();
			this.LabelWNP = new WideLabel();
			this.LabelNrDok_R = new WideLabel();
			this.LabelSyDok_R = new WideLabel();
			this.LabelNrDok_P = new WideLabel();
			this.LabelSyDok_P = new WideLabel();
			this.LabelKRSTPlusNrInw = new WideLabel();
			this.LabelNrInw = new WideLabel();
			this.LabelKRST = new WideLabel();
			this.LabelRokPlusmiec = new WideLabel();
			this.LabelMies_PR = new WideLabel();
			this.LabelSyZak = new WideLabel();
			this.LabelRok = new WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			// 
			// borderLabel67
			// 
			this.borderLabel67 = new System.Windows.Forms.Label();
			this.borderLabel67.Name = "borderLabel67";
			this.borderLabel67.AutoSize = false;
			this.borderLabel67.Text = "";
			this.borderLabel67.Location = new System.Drawing.Point(0, 0);
			this.borderLabel67.Size = new System.Drawing.Size(2, 18);
			this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel67);
			// 
			// borderLabel68
			// 
			this.borderLabel68 = new System.Windows.Forms.Label();
			this.borderLabel68.Name = "borderLabel68";
			this.borderLabel68.AutoSize = false;
			this.borderLabel68.Text = "";
			this.borderLabel68.Location = new System.Drawing.Point(42, 0);
			this.borderLabel68.Size = new System.Drawing.Size(2, 18);
			this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel68);
			// 
			// borderLabel69
			// 
			this.borderLabel69 = new System.Windows.Forms.Label();
			this.borderLabel69.Name = "borderLabel69";
			this.borderLabel69.AutoSize = false;
			this.borderLabel69.Text = "";
			this.borderLabel69.Location = new System.Drawing.Point(89, 0);
			this.borderLabel69.Size = new System.Drawing.Size(2, 18);
			this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel69);
			// 
			// borderLabel70
			// 
			this.borderLabel70 = new System.Windows.Forms.Label();
			this.borderLabel70.Name = "borderLabel70";
			this.borderLabel70.AutoSize = false;
			this.borderLabel70.Text = "";
			this.borderLabel70.Location = new System.Drawing.Point(149, 0);
			this.borderLabel70.Size = new System.Drawing.Size(2, 18);
			this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel70);
			// 
			// borderLabel71
			// 
			this.borderLabel71 = new System.Windows.Forms.Label();
			this.borderLabel71.Name = "borderLabel71";
			this.borderLabel71.AutoSize = false;
			this.borderLabel71.Text = "";
			this.borderLabel71.Location = new System.Drawing.Point(211, 0);
			this.borderLabel71.Size = new System.Drawing.Size(2, 18);
			this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel71);
			// 
			// borderLabel72
			// 
			this.borderLabel72 = new System.Windows.Forms.Label();
			this.borderLabel72.Name = "borderLabel72";
			this.borderLabel72.AutoSize = false;
			this.borderLabel72.Text = "";
			this.borderLabel72.Location = new System.Drawing.Point(255, 0);
			this.borderLabel72.Size = new System.Drawing.Size(2, 18);
			this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel72);
			// 
			// borderLabel73
			// 
			this.borderLabel73 = new System.Windows.Forms.Label();
			this.borderLabel73.Name = "borderLabel73";
			this.borderLabel73.AutoSize = false;
			this.borderLabel73.Text = "";
			this.borderLabel73.Location = new System.Drawing.Point(350, 0);
			this.borderLabel73.Size = new System.Drawing.Size(2, 18);
			this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel73);
			// 
			// borderLabel74
			// 
			this.borderLabel74 = new System.Windows.Forms.Label();
			this.borderLabel74.Name = "borderLabel74";
			this.borderLabel74.AutoSize = false;
			this.borderLabel74.Text = "";
			this.borderLabel74.Location = new System.Drawing.Point(456, 0);
			this.borderLabel74.Size = new System.Drawing.Size(2, 18);
			this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel74);
			// 
			// borderLabel75
			// 
			this.borderLabel75 = new System.Windows.Forms.Label();
			this.borderLabel75.Name = "borderLabel75";
			this.borderLabel75.AutoSize = false;
			this.borderLabel75.Text = "";
			this.borderLabel75.Location = new System.Drawing.Point(514, 0);
			this.borderLabel75.Size = new System.Drawing.Size(2, 18);
			this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel75);
			// 
			// borderLabel76
			// 
			this.borderLabel76 = new System.Windows.Forms.Label();
			this.borderLabel76.Name = "borderLabel76";
			this.borderLabel76.AutoSize = false;
			this.borderLabel76.Text = "";
			this.borderLabel76.Location = new System.Drawing.Point(571, 0);
			this.borderLabel76.Size = new System.Drawing.Size(2, 18);
			this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel76);
			// 
			// borderLabel77
			// 
			this.borderLabel77 = new System.Windows.Forms.Label();
			this.borderLabel77.Name = "borderLabel77";
			this.borderLabel77.AutoSize = false;
			this.borderLabel77.Text = "";
			this.borderLabel77.Location = new System.Drawing.Point(629, 0);
			this.borderLabel77.Size = new System.Drawing.Size(2, 18);
			this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel77);
			// 
			// borderLabel78
			// 
			this.borderLabel78 = new System.Windows.Forms.Label();
			this.borderLabel78.Name = "borderLabel78";
			this.borderLabel78.AutoSize = false;
			this.borderLabel78.Text = "";
			this.borderLabel78.Location = new System.Drawing.Point(686, 0);
			this.borderLabel78.Size = new System.Drawing.Size(2, 18);
			this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel78);
			// 
			// borderLabel79
			// 
			this.borderLabel79 = new System.Windows.Forms.Label();
			this.borderLabel79.Name = "borderLabel79";
			this.borderLabel79.AutoSize = false;
			this.borderLabel79.Text = "";
			this.borderLabel79.Location = new System.Drawing.Point(734, 0);
			this.borderLabel79.Size = new System.Drawing.Size(2, 18);
			this.borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel79);
			// 
			// borderLabel80
			// 
			this.borderLabel80 = new System.Windows.Forms.Label();
			this.borderLabel80.Name = "borderLabel80";
			this.borderLabel80.AutoSize = false;
			this.borderLabel80.Text = "";
			this.borderLabel80.Location = new System.Drawing.Point(798, 0);
			this.borderLabel80.Size = new System.Drawing.Size(2, 18);
			this.borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel80);
			// 
			// borderLabel81
			// 
			this.borderLabel81 = new System.Windows.Forms.Label();
			this.borderLabel81.Name = "borderLabel81";
			this.borderLabel81.AutoSize = false;
			this.borderLabel81.Text = "";
			this.borderLabel81.Location = new System.Drawing.Point(885, 0);
			this.borderLabel81.Size = new System.Drawing.Size(2, 18);
			this.borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel81);
			// 
			// borderLabel82
			// 
			this.borderLabel82 = new System.Windows.Forms.Label();
			this.borderLabel82.Name = "borderLabel82";
			this.borderLabel82.AutoSize = false;
			this.borderLabel82.Text = "";
			this.borderLabel82.Location = new System.Drawing.Point(989, 0);
			this.borderLabel82.Size = new System.Drawing.Size(2, 18);
			this.borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel82);
			// 
			// borderLabel83
			// 
			this.borderLabel83 = new System.Windows.Forms.Label();
			this.borderLabel83.Name = "borderLabel83";
			this.borderLabel83.AutoSize = false;
			this.borderLabel83.Text = "";
			this.borderLabel83.Location = new System.Drawing.Point(1092, 0);
			this.borderLabel83.Size = new System.Drawing.Size(2, 18);
			this.borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel83);
			// 
			// borderLabel84
			// 
			this.borderLabel84 = new System.Windows.Forms.Label();
			this.borderLabel84.Name = "borderLabel84";
			this.borderLabel84.AutoSize = false;
			this.borderLabel84.Text = "";
			this.borderLabel84.Location = new System.Drawing.Point(1196, 0);
			this.borderLabel84.Size = new System.Drawing.Size(2, 18);
			this.borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel84);
			// 
			// borderLabel85
			// 
			this.borderLabel85 = new System.Windows.Forms.Label();
			this.borderLabel85.Name = "borderLabel85";
			this.borderLabel85.AutoSize = false;
			this.borderLabel85.Text = "";
			this.borderLabel85.Location = new System.Drawing.Point(1300, 0);
			this.borderLabel85.Size = new System.Drawing.Size(2, 18);
			this.borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel85);
			// 
			// borderLabel86
			// 
			this.borderLabel86 = new System.Windows.Forms.Label();
			this.borderLabel86.Name = "borderLabel86";
			this.borderLabel86.AutoSize = false;
			this.borderLabel86.Text = "";
			this.borderLabel86.Location = new System.Drawing.Point(1404, 0);
			this.borderLabel86.Size = new System.Drawing.Size(2, 18);
			this.borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel86);
			// 
			// borderLabel87
			// 
			this.borderLabel87 = new System.Windows.Forms.Label();
			this.borderLabel87.Name = "borderLabel87";
			this.borderLabel87.AutoSize = false;
			this.borderLabel87.Text = "";
			this.borderLabel87.Location = new System.Drawing.Point(1508, 0);
			this.borderLabel87.Size = new System.Drawing.Size(2, 18);
			this.borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel87);
			// 
			// borderLabel88
			// 
			this.borderLabel88 = new System.Windows.Forms.Label();
			this.borderLabel88.Name = "borderLabel88";
			this.borderLabel88.AutoSize = false;
			this.borderLabel88.Text = "";
			this.borderLabel88.Location = new System.Drawing.Point(1611, 0);
			this.borderLabel88.Size = new System.Drawing.Size(2, 18);
			this.borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel88);
			// 
			// borderLabel89
			// 
			this.borderLabel89 = new System.Windows.Forms.Label();
			this.borderLabel89.Name = "borderLabel89";
			this.borderLabel89.AutoSize = false;
			this.borderLabel89.Text = "";
			this.borderLabel89.Location = new System.Drawing.Point(1715, 0);
			this.borderLabel89.Size = new System.Drawing.Size(2, 18);
			this.borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel89);
			// 
			// borderLabel90
			// 
			this.borderLabel90 = new System.Windows.Forms.Label();
			this.borderLabel90.Name = "borderLabel90";
			this.borderLabel90.AutoSize = false;
			this.borderLabel90.Text = "";
			this.borderLabel90.Location = new System.Drawing.Point(1775, 0);
			this.borderLabel90.Size = new System.Drawing.Size(2, 18);
			this.borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel90);
			// 
			// borderLabel91
			// 
			this.borderLabel91 = new System.Windows.Forms.Label();
			this.borderLabel91.Name = "borderLabel91";
			this.borderLabel91.AutoSize = false;
			this.borderLabel91.Text = "";
			this.borderLabel91.Location = new System.Drawing.Point(1866, 0);
			this.borderLabel91.Size = new System.Drawing.Size(2, 18);
			this.borderLabel91.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel91);
			// 
			// borderLabel92
			// 
			this.borderLabel92 = new System.Windows.Forms.Label();
			this.borderLabel92.Name = "borderLabel92";
			this.borderLabel92.AutoSize = false;
			this.borderLabel92.Text = "";
			this.borderLabel92.Location = new System.Drawing.Point(1934, 0);
			this.borderLabel92.Size = new System.Drawing.Size(2, 18);
			this.borderLabel92.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel92);
			// 
			// borderLabel93
			// 
			this.borderLabel93 = new System.Windows.Forms.Label();
			this.borderLabel93.Name = "borderLabel93";
			this.borderLabel93.AutoSize = false;
			this.borderLabel93.Text = "";
			this.borderLabel93.Location = new System.Drawing.Point(1981, 0);
			this.borderLabel93.Size = new System.Drawing.Size(2, 18);
			this.borderLabel93.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel93);
			// 
			// borderLabel94
			// 
			this.borderLabel94 = new System.Windows.Forms.Label();
			this.borderLabel94.Name = "borderLabel94";
			this.borderLabel94.AutoSize = false;
			this.borderLabel94.Text = "";
			this.borderLabel94.Location = new System.Drawing.Point(2316, 0);
			this.borderLabel94.Size = new System.Drawing.Size(2, 18);
			this.borderLabel94.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel94);
			// 
			// borderLabel95
			// 
			this.borderLabel95 = new System.Windows.Forms.Label();
			this.borderLabel95.Name = "borderLabel95";
			this.borderLabel95.AutoSize = false;
			this.borderLabel95.Text = "";
			this.borderLabel95.Location = new System.Drawing.Point(2369, 0);
			this.borderLabel95.Size = new System.Drawing.Size(2, 18);
			this.borderLabel95.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel95);
			// 
			// borderLabel96
			// 
			this.borderLabel96 = new System.Windows.Forms.Label();
			this.borderLabel96.Name = "borderLabel96";
			this.borderLabel96.AutoSize = false;
			this.borderLabel96.Text = "";
			this.borderLabel96.Location = new System.Drawing.Point(2444, 0);
			this.borderLabel96.Size = new System.Drawing.Size(2, 18);
			this.borderLabel96.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel96);
			// 
			// borderLabel97
			// 
			this.borderLabel97 = new System.Windows.Forms.Label();
			this.borderLabel97.Name = "borderLabel97";
			this.borderLabel97.AutoSize = false;
			this.borderLabel97.Text = "";
			this.borderLabel97.Location = new System.Drawing.Point(2509, 0);
			this.borderLabel97.Size = new System.Drawing.Size(2, 18);
			this.borderLabel97.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel97);
			// 
			// borderLabel98
			// 
			this.borderLabel98 = new System.Windows.Forms.Label();
			this.borderLabel98.Name = "borderLabel98";
			this.borderLabel98.AutoSize = false;
			this.borderLabel98.Text = "";
			this.borderLabel98.Location = new System.Drawing.Point(2552, 0);
			this.borderLabel98.Size = new System.Drawing.Size(2, 18);
			this.borderLabel98.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel98);
			// 
			// borderLabel99
			// 
			this.borderLabel99 = new System.Windows.Forms.Label();
			this.borderLabel99.Name = "borderLabel99";
			this.borderLabel99.AutoSize = false;
			this.borderLabel99.Text = "";
			this.borderLabel99.Location = new System.Drawing.Point(2594, 0);
			this.borderLabel99.Size = new System.Drawing.Size(2, 18);
			this.borderLabel99.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel99);
			// 
			// LabelSezon
			// 
			this.LabelSezon.AllowBreak = true;
			this.LabelSezon.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSezon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSezon.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSezon.Location = new System.Drawing.Point(2599, 3);
			this.LabelSezon.Name = "LabelSezon";
			this.LabelSezon.Size = new System.Drawing.Size(35, 13);
			this.LabelSezon.TabIndex = 0;
			this.LabelSezon.TabStop = false;
			this.LabelSezon.Text = "Sezon";
			// 
			// LabelBloBil
			// 
			this.LabelBloBil.AllowBreak = true;
			this.LabelBloBil.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelBloBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelBloBil.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelBloBil.Location = new System.Drawing.Point(2558, 3);
			this.LabelBloBil.Name = "LabelBloBil";
			this.LabelBloBil.Size = new System.Drawing.Size(31, 13);
			this.LabelBloBil.TabIndex = 0;
			this.LabelBloBil.TabStop = false;
			this.LabelBloBil.Text = "BloBil";
			// 
			// LabelMetBil
			// 
			this.LabelMetBil.AllowBreak = true;
			this.LabelMetBil.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMetBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMetBil.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMetBil.Location = new System.Drawing.Point(2514, 3);
			this.LabelMetBil.Name = "LabelMetBil";
			this.LabelMetBil.Size = new System.Drawing.Size(34, 13);
			this.LabelMetBil.TabIndex = 0;
			this.LabelMetBil.TabStop = false;
			this.LabelMetBil.Text = "MetBil";
			// 
			// LabelLiczUmAm
			// 
			this.LabelLiczUmAm.AllowBreak = true;
			this.LabelLiczUmAm.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLiczUmAm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelLiczUmAm.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLiczUmAm.Location = new System.Drawing.Point(2449, 3);
			this.LabelLiczUmAm.Name = "LabelLiczUmAm";
			this.LabelLiczUmAm.Size = new System.Drawing.Size(55, 13);
			this.LabelLiczUmAm.TabIndex = 0;
			this.LabelLiczUmAm.TabStop = false;
			this.LabelLiczUmAm.Text = "LiczUmAm";
			// 
			// LabelWspPodwBil
			// 
			this.LabelWspPodwBil.AllowBreak = true;
			this.LabelWspPodwBil.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWspPodwBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWspPodwBil.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWspPodwBil.Location = new System.Drawing.Point(2374, 3);
			this.LabelWspPodwBil.Name = "LabelWspPodwBil";
			this.LabelWspPodwBil.Size = new System.Drawing.Size(65, 13);
			this.LabelWspPodwBil.TabIndex = 0;
			this.LabelWspPodwBil.TabStop = false;
			this.LabelWspPodwBil.Text = "WspPodwBil";
			// 
			// LabelStBil
			// 
			this.LabelStBil.AllowBreak = true;
			this.LabelStBil.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelStBil.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStBil.Location = new System.Drawing.Point(2321, 3);
			this.LabelStBil.Name = "LabelStBil";
			this.LabelStBil.Size = new System.Drawing.Size(26, 13);
			this.LabelStBil.TabIndex = 0;
			this.LabelStBil.TabStop = false;
			this.LabelStBil.Text = "StBil";
			// 
			// LabelNazwa
			// 
			this.LabelNazwa.AllowBreak = true;
			this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa.Location = new System.Drawing.Point(1986, 3);
			this.LabelNazwa.Name = "LabelNazwa";
			this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
			this.LabelNazwa.TabIndex = 0;
			this.LabelNazwa.TabStop = false;
			this.LabelNazwa.Text = "Nazwa";
			// 
			// LabelDSP
			// 
			this.LabelDSP.AllowBreak = true;
			this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDSP.Location = new System.Drawing.Point(1939, 3);
			this.LabelDSP.Name = "LabelDSP";
			this.LabelDSP.Size = new System.Drawing.Size(28, 13);
			this.LabelDSP.TabIndex = 0;
			this.LabelDSP.TabStop = false;
			this.LabelDSP.Text = "DSP";
			// 
			// LabelSyRoWNP
			// 
			this.LabelSyRoWNP.AllowBreak = true;
			this.LabelSyRoWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyRoWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyRoWNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyRoWNP.Location = new System.Drawing.Point(1871, 3);
			this.LabelSyRoWNP.Name = "LabelSyRoWNP";
			this.LabelSyRoWNP.Size = new System.Drawing.Size(58, 13);
			this.LabelSyRoWNP.TabIndex = 0;
			this.LabelSyRoWNP.TabStop = false;
			this.LabelSyRoWNP.Text = "SyRoWNP";
			// 
			// LabelPierwszyRekord
			// 
			this.LabelPierwszyRekord.AllowBreak = true;
			this.LabelPierwszyRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPierwszyRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPierwszyRekord.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPierwszyRekord.Location = new System.Drawing.Point(1780, 3);
			this.LabelPierwszyRekord.Name = "LabelPierwszyRekord";
			this.LabelPierwszyRekord.Size = new System.Drawing.Size(81, 13);
			this.LabelPierwszyRekord.TabIndex = 0;
			this.LabelPierwszyRekord.TabStop = false;
			this.LabelPierwszyRekord.Text = "PierwszyRekord";
			// 
			// LabelNrKolejny
			// 
			this.LabelNrKolejny.AllowBreak = true;
			this.LabelNrKolejny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrKolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNrKolejny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrKolejny.Location = new System.Drawing.Point(1720, 3);
			this.LabelNrKolejny.Name = "LabelNrKolejny";
			this.LabelNrKolejny.Size = new System.Drawing.Size(50, 13);
			this.LabelNrKolejny.TabIndex = 0;
			this.LabelNrKolejny.TabStop = false;
			this.LabelNrKolejny.Text = "NrKolejny";
			// 
			// LabelUmKor
			// 
			this.LabelUmKor.AllowBreak = true;
			this.LabelUmKor.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmKor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmKor.Location = new System.Drawing.Point(1616, 3);
			this.LabelUmKor.Name = "LabelUmKor";
			this.LabelUmKor.Size = new System.Drawing.Size(38, 13);
			this.LabelUmKor.TabIndex = 0;
			this.LabelUmKor.TabStop = false;
			this.LabelUmKor.Text = "UmKor";
			// 
			// LabelUmBiez
			// 
			this.LabelUmBiez.AllowBreak = true;
			this.LabelUmBiez.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmBiez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmBiez.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmBiez.Location = new System.Drawing.Point(1512, 3);
			this.LabelUmBiez.Name = "LabelUmBiez";
			this.LabelUmBiez.Size = new System.Drawing.Size(41, 13);
			this.LabelUmBiez.TabIndex = 0;
			this.LabelUmBiez.TabStop = false;
			this.LabelUmBiez.Text = "UmBiez";
			// 
			// LabelUmRozch
			// 
			this.LabelUmRozch.AllowBreak = true;
			this.LabelUmRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmRozch.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmRozch.Location = new System.Drawing.Point(1409, 3);
			this.LabelUmRozch.Name = "LabelUmRozch";
			this.LabelUmRozch.Size = new System.Drawing.Size(52, 13);
			this.LabelUmRozch.TabIndex = 0;
			this.LabelUmRozch.TabStop = false;
			this.LabelUmRozch.Text = "UmRozch";
			// 
			// LabelUmPrzych
			// 
			this.LabelUmPrzych.AllowBreak = true;
			this.LabelUmPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmPrzych.Location = new System.Drawing.Point(1305, 3);
			this.LabelUmPrzych.Name = "LabelUmPrzych";
			this.LabelUmPrzych.Size = new System.Drawing.Size(52, 13);
			this.LabelUmPrzych.TabIndex = 0;
			this.LabelUmPrzych.TabStop = false;
			this.LabelUmPrzych.Text = "UmPrzych";
			// 
			// LabelUmBOMM
			// 
			this.LabelUmBOMM.AllowBreak = true;
			this.LabelUmBOMM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmBOMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmBOMM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmBOMM.Location = new System.Drawing.Point(1201, 3);
			this.LabelUmBOMM.Name = "LabelUmBOMM";
			this.LabelUmBOMM.Size = new System.Drawing.Size(54, 13);
			this.LabelUmBOMM.TabIndex = 0;
			this.LabelUmBOMM.TabStop = false;
			this.LabelUmBOMM.Text = "UmBOMM";
			// 
			// LabelWPRozch
			// 
			this.LabelWPRozch.AllowBreak = true;
			this.LabelWPRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWPRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWPRozch.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWPRozch.Location = new System.Drawing.Point(1098, 3);
			this.LabelWPRozch.Name = "LabelWPRozch";
			this.LabelWPRozch.Size = new System.Drawing.Size(54, 13);
			this.LabelWPRozch.TabIndex = 0;
			this.LabelWPRozch.TabStop = false;
			this.LabelWPRozch.Text = "WPRozch";
			// 
			// LabelWPPrzych
			// 
			this.LabelWPPrzych.AllowBreak = true;
			this.LabelWPPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWPPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWPPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWPPrzych.Location = new System.Drawing.Point(994, 3);
			this.LabelWPPrzych.Name = "LabelWPPrzych";
			this.LabelWPPrzych.Size = new System.Drawing.Size(55, 13);
			this.LabelWPPrzych.TabIndex = 0;
			this.LabelWPPrzych.TabStop = false;
			this.LabelWPPrzych.Text = "WPPrzych";
			// 
			// LabelWPBOMM
			// 
			this.LabelWPBOMM.AllowBreak = true;
			this.LabelWPBOMM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWPBOMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWPBOMM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWPBOMM.Location = new System.Drawing.Point(890, 3);
			this.LabelWPBOMM.Name = "LabelWPBOMM";
			this.LabelWPBOMM.Size = new System.Drawing.Size(56, 13);
			this.LabelWPBOMM.TabIndex = 0;
			this.LabelWPBOMM.TabStop = false;
			this.LabelWPBOMM.Text = "WPBOMM";
			// 
			// LabelDzWyst
			// 
			this.LabelDzWyst.AllowBreak = true;
			this.LabelDzWyst.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDzWyst.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzWyst.Location = new System.Drawing.Point(802, 3);
			this.LabelDzWyst.Name = "LabelDzWyst";
			this.LabelDzWyst.Size = new System.Drawing.Size(42, 13);
			this.LabelDzWyst.TabIndex = 0;
			this.LabelDzWyst.TabStop = false;
			this.LabelDzWyst.Text = "DzWyst";
			// 
			// LabelSyGrWNP
			// 
			this.LabelSyGrWNP.AllowBreak = true;
			this.LabelSyGrWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyGrWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyGrWNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyGrWNP.Location = new System.Drawing.Point(739, 3);
			this.LabelSyGrWNP.Name = "LabelSyGrWNP";
			this.LabelSyGrWNP.Size = new System.Drawing.Size(54, 13);
			this.LabelSyGrWNP.TabIndex = 0;
			this.LabelSyGrWNP.TabStop = false;
			this.LabelSyGrWNP.Text = "SyGrWNP";
			// 
			// LabelWNP
			// 
			this.LabelWNP.AllowBreak = true;
			this.LabelWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWNP.Location = new System.Drawing.Point(691, 3);
			this.LabelWNP.Name = "LabelWNP";
			this.LabelWNP.Size = new System.Drawing.Size(38, 13);
			this.LabelWNP.TabIndex = 0;
			this.LabelWNP.TabStop = false;
			this.LabelWNP.Text = "WNP?";
			// 
			// LabelNrDok_R
			// 
			this.LabelNrDok_R.AllowBreak = true;
			this.LabelNrDok_R.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrDok_R.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNrDok_R.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrDok_R.Location = new System.Drawing.Point(634, 3);
			this.LabelNrDok_R.Name = "LabelNrDok_R";
			this.LabelNrDok_R.Size = new System.Drawing.Size(48, 13);
			this.LabelNrDok_R.TabIndex = 0;
			this.LabelNrDok_R.TabStop = false;
			this.LabelNrDok_R.Text = "NrDok R";
			// 
			// LabelSyDok_R
			// 
			this.LabelSyDok_R.AllowBreak = true;
			this.LabelSyDok_R.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyDok_R.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyDok_R.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyDok_R.Location = new System.Drawing.Point(576, 3);
			this.LabelSyDok_R.Name = "LabelSyDok_R";
			this.LabelSyDok_R.Size = new System.Drawing.Size(48, 13);
			this.LabelSyDok_R.TabIndex = 0;
			this.LabelSyDok_R.TabStop = false;
			this.LabelSyDok_R.Text = "SyDok R";
			// 
			// LabelNrDok_P
			// 
			this.LabelNrDok_P.AllowBreak = true;
			this.LabelNrDok_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrDok_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNrDok_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrDok_P.Location = new System.Drawing.Point(519, 3);
			this.LabelNrDok_P.Name = "LabelNrDok_P";
			this.LabelNrDok_P.Size = new System.Drawing.Size(46, 13);
			this.LabelNrDok_P.TabIndex = 0;
			this.LabelNrDok_P.TabStop = false;
			this.LabelNrDok_P.Text = "NrDok P";
			// 
			// LabelSyDok_P
			// 
			this.LabelSyDok_P.AllowBreak = true;
			this.LabelSyDok_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyDok_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyDok_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyDok_P.Location = new System.Drawing.Point(461, 3);
			this.LabelSyDok_P.Name = "LabelSyDok_P";
			this.LabelSyDok_P.Size = new System.Drawing.Size(48, 13);
			this.LabelSyDok_P.TabIndex = 0;
			this.LabelSyDok_P.TabStop = false;
			this.LabelSyDok_P.Text = "SyDok P";
			// 
			// LabelKRSTPlusNrInw
			// 
			this.LabelKRSTPlusNrInw.AllowBreak = true;
			this.LabelKRSTPlusNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRSTPlusNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelKRSTPlusNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRSTPlusNrInw.Location = new System.Drawing.Point(355, 3);
			this.LabelKRSTPlusNrInw.Name = "LabelKRSTPlusNrInw";
			this.LabelKRSTPlusNrInw.Size = new System.Drawing.Size(68, 13);
			this.LabelKRSTPlusNrInw.TabIndex = 0;
			this.LabelKRSTPlusNrInw.TabStop = false;
			this.LabelKRSTPlusNrInw.Text = "KRST+NrInw";
			// 
			// LabelNrInw
			// 
			this.LabelNrInw.AllowBreak = true;
			this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrInw.Location = new System.Drawing.Point(260, 3);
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
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(216, 3);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRST";
			// 
			// LabelRokPlusmiec
			// 
			this.LabelRokPlusmiec.AllowBreak = true;
			this.LabelRokPlusmiec.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokPlusmiec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRokPlusmiec.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokPlusmiec.Location = new System.Drawing.Point(154, 3);
			this.LabelRokPlusmiec.Name = "LabelRokPlusmiec";
			this.LabelRokPlusmiec.Size = new System.Drawing.Size(52, 13);
			this.LabelRokPlusmiec.TabIndex = 0;
			this.LabelRokPlusmiec.TabStop = false;
			this.LabelRokPlusmiec.Text = "Rok+miec";
			// 
			// LabelMies_PR
			// 
			this.LabelMies_PR.AllowBreak = true;
			this.LabelMies_PR.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMies_PR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMies_PR.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMies_PR.Location = new System.Drawing.Point(94, 3);
			this.LabelMies_PR.Name = "LabelMies_PR";
			this.LabelMies_PR.Size = new System.Drawing.Size(50, 13);
			this.LabelMies_PR.TabIndex = 0;
			this.LabelMies_PR.TabStop = false;
			this.LabelMies_PR.Text = "Mies P/R";
			// 
			// LabelSyZak
			// 
			this.LabelSyZak.AllowBreak = true;
			this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyZak.Location = new System.Drawing.Point(48, 3);
			this.LabelSyZak.Name = "LabelSyZak";
			this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
			this.LabelSyZak.TabIndex = 0;
			this.LabelSyZak.TabStop = false;
			this.LabelSyZak.Text = "SyZak";
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(5, 3);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// 
			// DataPanel
			// 
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(2656, 272);
			// 
			// DataScroll
			// 
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Browse_ROB_KarDok_IITable
			// 
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelSyZak);
			this.Controls.Add(this.LabelMies_PR);
			this.Controls.Add(this.LabelRokPlusmiec);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.LabelNrInw);
			this.Controls.Add(this.LabelKRSTPlusNrInw);
			this.Controls.Add(this.LabelSyDok_P);
			this.Controls.Add(this.LabelNrDok_P);
			this.Controls.Add(this.LabelSyDok_R);
			this.Controls.Add(this.LabelNrDok_R);
			this.Controls.Add(this.LabelWNP);
			this.Controls.Add(this.LabelSyGrWNP);
			this.Controls.Add(this.LabelDzWyst);
			this.Controls.Add(this.LabelWPBOMM);
			this.Controls.Add(this.LabelWPPrzych);
			this.Controls.Add(this.LabelWPRozch);
			this.Controls.Add(this.LabelUmBOMM);
			this.Controls.Add(this.LabelUmPrzych);
			this.Controls.Add(this.LabelUmRozch);
			this.Controls.Add(this.LabelUmBiez);
			this.Controls.Add(this.LabelUmKor);
			this.Controls.Add(this.LabelNrKolejny);
			this.Controls.Add(this.LabelPierwszyRekord);
			this.Controls.Add(this.LabelSyRoWNP);
			this.Controls.Add(this.LabelDSP);
			this.Controls.Add(this.LabelNazwa);
			this.Controls.Add(this.LabelStBil);
			this.Controls.Add(this.LabelWspPodwBil);
			this.Controls.Add(this.LabelLiczUmAm);
			this.Controls.Add(this.LabelMetBil);
			this.Controls.Add(this.LabelBloBil);
			this.Controls.Add(this.LabelSezon);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(2660, 294);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(Browse_ROB_KarDok_IITable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
