using System.Windows.Forms;
using System;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.iBrows_150_211
{
	public class Browse_CzSklad_NOWETable : System.Windows.Forms.UserControl
	{
		
		public FieldStack reflect;
    DataFilter dataFilter;

    
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public Browse_CzSklad_NOWE parentTask;
    Panel DataPanel;
    VScrollBar DataScroll;
        
    Browse_CzSklad_NOWETableRow[] Rows;
    public Browse_CzSklad_NOWETableRow SelectedRow;

    public KMPRuntime.Flow.TableHandler tableHandler;
    int dataScrollPosition;
		
		public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();
		public DataEngine DataSourcetableAMCzSkl;
		
		public bool dbInit = true;
		  
		
		private Label borderLabel45;
		private Label borderLabel46;
		private Label borderLabel47;
		private Label borderLabel48;
		private Label borderLabel49;
		private Label borderLabel50;
		private Label borderLabel51;
		private Label borderLabel52;
		private Label borderLabel53;
		private Label borderLabel54;
		private Label borderLabel55;
		private Label borderLabel56;
		private Label borderLabel57;
		private Label borderLabel58;
		private Label borderLabel59;
		private Label borderLabel60;
		private Label borderLabel61;
		private Label borderLabel62;
		private Label borderLabel63;
		private Label borderLabel64;
		private Label borderLabel65;
		private Label borderLabel66;
		public KMPRuntime.UI.WideLabel LabelRok;
		public KMPRuntime.UI.WideLabel LabelMiesiac;
		public KMPRuntime.UI.WideLabel LabelKRST;
		public KMPRuntime.UI.WideLabel LabelDSP;
		public KMPRuntime.UI.WideLabel LabelNrInw;
		public KMPRuntime.UI.WideLabel LabelNrCzSkl;
		public KMPRuntime.UI.WideLabel LabelNazwa;
		public KMPRuntime.UI.WideLabel LabelIlo;
		public KMPRuntime.UI.WideLabel LabelCena;
		public KMPRuntime.UI.WideLabel LabelWPBrutto;
		public KMPRuntime.UI.WideLabel LabelUmNarast;
		public KMPRuntime.UI.WideLabel LabelSyDost;
		public KMPRuntime.UI.WideLabel LabelWskRozchCa;
		public KMPRuntime.UI.WideLabel LabelDzZakup;
		public KMPRuntime.UI.WideLabel LabelDzPrzych;
		public KMPRuntime.UI.WideLabel LabelDzRozch;
		public KMPRuntime.UI.WideLabel LabelDzEkspl;
		public KMPRuntime.UI.WideLabel LabelRokProd;
		public KMPRuntime.UI.WideLabel LabelMcProd;
		public KMPRuntime.UI.WideLabel LabelNrFabr;
		public KMPRuntime.UI.WideLabel LabelOpis1;
		public KMPRuntime.UI.WideLabel LabelOpis2;

    int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

      public Browse_CzSklad_NOWETable() : base()
      {
         InitializeComponent();
         if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
         {
           Rows = new Browse_CzSklad_NOWETableRow[0];
           return;
         }
         SuspendLayout();

         Rows = new Browse_CzSklad_NOWETableRow[14];
         for (int row = 0; row < Rows.Length; row++)
         {
           Rows[row] = new Browse_CzSklad_NOWETableRow();

           Rows[row].Table = this;
           Rows[row].RowNumber = row;
           Rows[row].Location = new Point(0, row*20);
           Rows[row].Visible = row == 0;
           DataPanel.Controls.Add(Rows[row]);
         }
         ResumeLayout(false);
         PerformLayout();
  }
	    
	    public virtual void UnregisterUpdateHandlers()
	    {
	    }

	    void RegisterFields()
	    {
	        if (parentTask == null) return;

		    reflect = new FieldStack(parentTask, false);
			tableAMCzSkl.RegisterRok(reflect);
			tableAMCzSkl.RegisterMiesiac(reflect);
			tableAMCzSkl.RegisterKRST(reflect);
			tableAMCzSkl.RegisterDSP(reflect);
			tableAMCzSkl.RegisterNrInw(reflect);
			tableAMCzSkl.RegisterNrCzSkl(reflect);
			tableAMCzSkl.RegisterNazwa(reflect);
			tableAMCzSkl.RegisterIlo(reflect);
			tableAMCzSkl.RegisterCena(reflect);
			tableAMCzSkl.RegisterWPBrutto(reflect);
			tableAMCzSkl.RegisterUmNarast(reflect);
			tableAMCzSkl.RegisterSyDost(reflect);
			tableAMCzSkl.RegisterWskRozchCa(reflect);
			tableAMCzSkl.RegisterDzZakup(reflect);
			tableAMCzSkl.RegisterDzPrzych(reflect);
			tableAMCzSkl.RegisterDzRozch(reflect);
			tableAMCzSkl.RegisterDzEkspl(reflect);
			tableAMCzSkl.RegisterRokProd(reflect);
			tableAMCzSkl.RegisterMcProd(reflect);
			tableAMCzSkl.RegisterNrFabr(reflect);
			tableAMCzSkl.RegisterOpis1(reflect);
			tableAMCzSkl.RegisterOpis2(reflect);
	    }

	    public virtual bool DataInitialize(int RowNumber)
	    {
	        if (RowNumber == TableDataRow) return true;

	        TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
	        UnregisterUpdateHandlers();
	        if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
	        {
				tableAMCzSkl.ResetIdentity();
			    if (DataSourcetableAMCzSkl == null) return false;
	            if (!DataSourcetableAMCzSkl.HasRow(RowNumber)) return false;
			    System.Data.DataRowView _row = DataSourcetableAMCzSkl.ReadRow(RowNumber);
				tableAMCzSkl.ReadIdentity(_row);
				tableAMCzSkl.ReadRok(_row);
				tableAMCzSkl.ReadMiesiac(_row);
				tableAMCzSkl.ReadKRST(_row);
				tableAMCzSkl.ReadDSP(_row);
				tableAMCzSkl.ReadNrInw(_row);
				tableAMCzSkl.ReadNrCzSkl(_row);
				tableAMCzSkl.ReadNazwa(_row);
				tableAMCzSkl.ReadIlo(_row);
				tableAMCzSkl.ReadCena(_row);
				tableAMCzSkl.ReadWPBrutto(_row);
				tableAMCzSkl.ReadUmNarast(_row);
				tableAMCzSkl.ReadSyDost(_row);
				tableAMCzSkl.ReadWskRozchCa(_row);
				tableAMCzSkl.ReadDzZakup(_row);
				tableAMCzSkl.ReadDzPrzych(_row);
				tableAMCzSkl.ReadDzRozch(_row);
				tableAMCzSkl.ReadDzEkspl(_row);
				tableAMCzSkl.ReadRokProd(_row);
				tableAMCzSkl.ReadMcProd(_row);
				tableAMCzSkl.ReadNrFabr(_row);
				tableAMCzSkl.ReadOpis1(_row);
				tableAMCzSkl.ReadOpis2(_row);
		}          
	        else
	        {
				tableAMCzSkl.ResetIdentity();
				tableAMCzSkl.Rok = 0;
				tableAMCzSkl.Miesiac = 0;
				tableAMCzSkl.KRST = 0;
				tableAMCzSkl.DSP = "";
				tableAMCzSkl.NrInw = "";
				tableAMCzSkl.NrCzSkl = 0;
				tableAMCzSkl.Nazwa = "";
				tableAMCzSkl.Ilo = 0;
				tableAMCzSkl.Cena = 0;
				tableAMCzSkl.WPBrutto = 0;
				tableAMCzSkl.UmNarast = 0;
				tableAMCzSkl.SyDost = 0;
				tableAMCzSkl.WskRozchCa = false;
				tableAMCzSkl.DzZakup = Dates.InitialDate;
				tableAMCzSkl.DzPrzych = Dates.InitialDate;
				tableAMCzSkl.DzRozch = Dates.InitialDate;
				tableAMCzSkl.DzEkspl = Dates.InitialDate;
				tableAMCzSkl.RokProd = 0;
				tableAMCzSkl.McProd = 0;
				tableAMCzSkl.NrFabr = "";
				tableAMCzSkl.Opis1 = "";
				tableAMCzSkl.Opis2 = "";
		   }

	        TableDataRow = RowNumber;
	        return true;
	    }	

	    void InitializeData()
	    {
	        if (parentTask == null) return;

            if (dbInit)
	        {
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableAMCzSkl = new TableAMCzSkl();
				DataSourcetableAMCzSkl= null;	
				DataSourcetableAMCzSkl = parentTask.DataSourcetableAMCzSkl;	

            	dbInit = false;
            }

            if (dataFilter == null)
                dataFilter = new DataFilter(DataSourcetableAMCzSkl.RowCount());
        }

        public virtual bool FetchData()
        {
            if (!SetupRowsPosition())
                return false;
            return dataFilter.IndexSize() > 0;
        }

	    bool Range() { return true; }
	    bool Locate() { return true; }

        private void Browse_CzSklad_NOWETable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
          if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) 
            return;

          parentTask.executionControl.TableWheelLock = true;
          ChangeRow(e.Delta < 0 ? 1 : -1);
          parentTask.executionControl.TableWheelLock = false;
        }

        public virtual bool InitializeTable(bool findRow)
        {
            InitializeData();
            RegisterFields();
            UnregisterUpdateHandlers();
            RegisterSearchableControls();

            bool success = true;

            if (dataFilter != null)
	        {
    	        tableHandler =
                  new KMPRuntime.Flow.TableHandler(
                    parentTask.executionControl, 
                    DataScroll, 
                    dataFilter,
                    DataSourcetableAMCzSkl,
                    new KMPRuntime.Flow.TableHandler.BoolDelegate(Range), 
                    new KMPRuntime.Flow.TableHandler.BoolDelegate(Locate), 
                    new KMPRuntime.Flow.TableHandler.BoolDelegate(SetupRowsPosition), 
                    new KMPRuntime.Flow.TableHandler.BoolDelegateInt(DataInitialize), 
                    new KMPRuntime.Flow.TableHandler.DelegateIntInt(InitializeRow), 
                    Rows.Length, 
                    dataScrollPosition);

                success = tableHandler.InitializeView(findRow);
                dataScrollPosition = tableHandler.dataScrollPosition;
            }

            return success;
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
            if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
        }

        public virtual void TaskRecordInitialize(int row)
        {
            if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
            {
                DataScroll.Value = row + dataScrollPosition;
                if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
            }
        }

        bool SetupRowsPosition()
        {
            if (dataFilter == null) return true;

            bool success = true;
            int position = dataScrollPosition;

            // scrolling up
            if (DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }

            // scrollowanie w dol
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }

            // robienie kursora i zaznaczenia
            for (int index = 0; index < Rows.Length; index++)
            {
                // ZAAZNACZANIE KURSORA NA WYBRANYM WIERSZU
                if (index + dataScrollPosition == DataScroll.Value)
                {
                    Rows[index].SelectRow(true);
                    SelectedRow = Rows[index];
                }
                else
                {
                    Rows[index].SelectRow(false);
                }
            }

            // skrolowanie tabeli
            if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
            {
              if (tableHandler != null)
                tableHandler.CancelRowFind();
              success = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }
 
            // ladowanie danych wierszy
            if (position == dataScrollPosition)
            {
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
                for (int index = 0; index < Rows.Length; index++)
                {
                    if (dataFilter.Index(index + dataScrollPosition) == -1) Rows[index].InitializeData(-1);
                }
            }
            else
            {
                for (int index = 0; index < Rows.Length; index++)
                {
                    Rows[index].InitializeData(dataFilter.Index(index + dataScrollPosition));
                }
            }

            return success;
        }

        void ChangeRow(int delta)
        {
            if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
                if (!SetupRowsPosition() && parentTask != null) parentTask.Terminate();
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
            ChangeRow(-Rows.Length);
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
            InitializeTable(false);
            parentTask.executionControl.CurrentDataRow = -1;
            SetupRowsPosition();
            return dataFilter.IndexSize() > 0;
        }

          void RegisterSearchableControls()
          {
            if (parentTask == null) return;
            parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.Rok_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.Miesiac_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.KRST_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.DSP; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.NrInw; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.NrCzSkl_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.Nazwa; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.Ilo_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.Cena_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.WPBrutto_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.UmNarast_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.SyDost_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.WskRozchCa_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.DzZakup_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.DzPrzych_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.DzRozch_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.DzEkspl_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.RokProd_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.McProd_String; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.NrFabr; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.Opis1; }));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableAMCzSkl.Opis2; }));
          }
          
                
		private void InitializeComponent()
		{
			this.LabelOpis2 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis1 = new KMPRuntime.UI.WideLabel();
			this.LabelNrFabr = new KMPRuntime.UI.WideLabel();
			this.LabelMcProd = new KMPRuntime.UI.WideLabel();
			this.LabelRokProd = new KMPRuntime.UI.WideLabel();
			this.LabelDzEkspl = new KMPRuntime.UI.WideLabel();
			this.LabelDzRozch = new KMPRuntime.UI.WideLabel();
			this.LabelDzPrzych = new KMPRuntime.UI.WideLabel();
			this.LabelDzZakup = new KMPRuntime.UI.WideLabel();
			this.LabelWskRozchCa = new KMPRuntime.UI.WideLabel();
			this.LabelSyDost = new KMPRuntime.UI.WideLabel();
			this.LabelUmNarast = new KMPRuntime.UI.WideLabel();
			this.LabelWPBrutto = new KMPRuntime.UI.WideLabel();
			this.LabelCena = new KMPRuntime.UI.WideLabel();
			this.LabelIlo = new KMPRuntime.UI.WideLabel();
			this.LabelNazwa = new KMPRuntime.UI.WideLabel();
			this.LabelNrCzSkl = new KMPRuntime.UI.WideLabel();
			this.LabelNrInw = new KMPRuntime.UI.WideLabel();
			this.LabelDSP = new KMPRuntime.UI.WideLabel();
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.LabelMiesiac = new KMPRuntime.UI.WideLabel();
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			this.borderLabel45 = new Label();
			this.borderLabel45.Name = "borderLabel45";
			this.borderLabel45.AutoSize = false;
			this.borderLabel45.Text = "";
			this.borderLabel45.Location = new Point(0, 0);
			this.borderLabel45.Size = new Size(2, 18);
			this.borderLabel45.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel45);
			this.borderLabel46 = new Label();
			this.borderLabel46.Name = "borderLabel46";
			this.borderLabel46.AutoSize = false;
			this.borderLabel46.Text = "";
			this.borderLabel46.Location = new Point(42, 0);
			this.borderLabel46.Size = new Size(2, 18);
			this.borderLabel46.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel46);
			this.borderLabel47 = new Label();
			this.borderLabel47.Name = "borderLabel47";
			this.borderLabel47.AutoSize = false;
			this.borderLabel47.Text = "";
			this.borderLabel47.Location = new Point(94, 0);
			this.borderLabel47.Size = new Size(2, 18);
			this.borderLabel47.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel47);
			this.borderLabel48 = new Label();
			this.borderLabel48.Name = "borderLabel48";
			this.borderLabel48.AutoSize = false;
			this.borderLabel48.Text = "";
			this.borderLabel48.Location = new Point(138, 0);
			this.borderLabel48.Size = new Size(2, 18);
			this.borderLabel48.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel48);
			this.borderLabel49 = new Label();
			this.borderLabel49.Name = "borderLabel49";
			this.borderLabel49.AutoSize = false;
			this.borderLabel49.Text = "";
			this.borderLabel49.Location = new Point(185, 0);
			this.borderLabel49.Size = new Size(2, 18);
			this.borderLabel49.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel49);
			this.borderLabel50 = new Label();
			this.borderLabel50.Name = "borderLabel50";
			this.borderLabel50.AutoSize = false;
			this.borderLabel50.Text = "";
			this.borderLabel50.Location = new Point(280, 0);
			this.borderLabel50.Size = new Size(2, 18);
			this.borderLabel50.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel50);
			this.borderLabel51 = new Label();
			this.borderLabel51.Name = "borderLabel51";
			this.borderLabel51.AutoSize = false;
			this.borderLabel51.Text = "";
			this.borderLabel51.Location = new Point(332, 0);
			this.borderLabel51.Size = new Size(2, 18);
			this.borderLabel51.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel51);
			this.borderLabel52 = new Label();
			this.borderLabel52.Name = "borderLabel52";
			this.borderLabel52.AutoSize = false;
			this.borderLabel52.Text = "";
			this.borderLabel52.Location = new Point(668, 0);
			this.borderLabel52.Size = new Size(2, 18);
			this.borderLabel52.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel52);
			this.borderLabel53 = new Label();
			this.borderLabel53.Name = "borderLabel53";
			this.borderLabel53.AutoSize = false;
			this.borderLabel53.Text = "";
			this.borderLabel53.Location = new Point(718, 0);
			this.borderLabel53.Size = new Size(2, 18);
			this.borderLabel53.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel53);
			this.borderLabel54 = new Label();
			this.borderLabel54.Name = "borderLabel54";
			this.borderLabel54.AutoSize = false;
			this.borderLabel54.Text = "";
			this.borderLabel54.Location = new Point(821, 0);
			this.borderLabel54.Size = new Size(2, 18);
			this.borderLabel54.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel54);
			this.borderLabel55 = new Label();
			this.borderLabel55.Name = "borderLabel55";
			this.borderLabel55.AutoSize = false;
			this.borderLabel55.Text = "";
			this.borderLabel55.Location = new Point(925, 0);
			this.borderLabel55.Size = new Size(2, 18);
			this.borderLabel55.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel55);
			this.borderLabel56 = new Label();
			this.borderLabel56.Name = "borderLabel56";
			this.borderLabel56.AutoSize = false;
			this.borderLabel56.Text = "";
			this.borderLabel56.Location = new Point(1029, 0);
			this.borderLabel56.Size = new Size(2, 18);
			this.borderLabel56.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel56);
			this.borderLabel57 = new Label();
			this.borderLabel57.Name = "borderLabel57";
			this.borderLabel57.AutoSize = false;
			this.borderLabel57.Text = "";
			this.borderLabel57.Location = new Point(1092, 0);
			this.borderLabel57.Size = new Size(2, 18);
			this.borderLabel57.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel57);
			this.borderLabel58 = new Label();
			this.borderLabel58.Name = "borderLabel58";
			this.borderLabel58.AutoSize = false;
			this.borderLabel58.Text = "";
			this.borderLabel58.Location = new Point(1174, 0);
			this.borderLabel58.Size = new Size(2, 18);
			this.borderLabel58.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel58);
			this.borderLabel59 = new Label();
			this.borderLabel59.Name = "borderLabel59";
			this.borderLabel59.AutoSize = false;
			this.borderLabel59.Text = "";
			this.borderLabel59.Location = new Point(1261, 0);
			this.borderLabel59.Size = new Size(2, 18);
			this.borderLabel59.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel59);
			this.borderLabel60 = new Label();
			this.borderLabel60.Name = "borderLabel60";
			this.borderLabel60.AutoSize = false;
			this.borderLabel60.Text = "";
			this.borderLabel60.Location = new Point(1349, 0);
			this.borderLabel60.Size = new Size(2, 18);
			this.borderLabel60.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel60);
			this.borderLabel61 = new Label();
			this.borderLabel61.Name = "borderLabel61";
			this.borderLabel61.AutoSize = false;
			this.borderLabel61.Text = "";
			this.borderLabel61.Location = new Point(1436, 0);
			this.borderLabel61.Size = new Size(2, 18);
			this.borderLabel61.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel61);
			this.borderLabel62 = new Label();
			this.borderLabel62.Name = "borderLabel62";
			this.borderLabel62.AutoSize = false;
			this.borderLabel62.Text = "";
			this.borderLabel62.Location = new Point(1524, 0);
			this.borderLabel62.Size = new Size(2, 18);
			this.borderLabel62.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel62);
			this.borderLabel63 = new Label();
			this.borderLabel63.Name = "borderLabel63";
			this.borderLabel63.AutoSize = false;
			this.borderLabel63.Text = "";
			this.borderLabel63.Location = new Point(1581, 0);
			this.borderLabel63.Size = new Size(2, 18);
			this.borderLabel63.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel63);
			this.borderLabel64 = new Label();
			this.borderLabel64.Name = "borderLabel64";
			this.borderLabel64.AutoSize = false;
			this.borderLabel64.Text = "";
			this.borderLabel64.Location = new Point(1634, 0);
			this.borderLabel64.Size = new Size(2, 18);
			this.borderLabel64.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel64);
			this.borderLabel65 = new Label();
			this.borderLabel65.Name = "borderLabel65";
			this.borderLabel65.AutoSize = false;
			this.borderLabel65.Text = "";
			this.borderLabel65.Location = new Point(1789, 0);
			this.borderLabel65.Size = new Size(2, 18);
			this.borderLabel65.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel65);
			this.borderLabel66 = new Label();
			this.borderLabel66.Name = "borderLabel66";
			this.borderLabel66.AutoSize = false;
			this.borderLabel66.Text = "";
			this.borderLabel66.Location = new Point(2224, 0);
			this.borderLabel66.Size = new Size(2, 18);
			this.borderLabel66.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel66);
			// 
			// LabelOpis2
			// 
			this.LabelOpis2.AllowBreak = true;
			this.LabelOpis2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis2.Location = new System.Drawing.Point(2229, 3);
			this.LabelOpis2.Name = "LabelOpis2";
			this.LabelOpis2.Size = new System.Drawing.Size(32, 13);
			this.LabelOpis2.TabIndex = 0;
			this.LabelOpis2.TabStop = false;
			this.LabelOpis2.Text = "Opis2";
			// 
			// LabelOpis1
			// 
			this.LabelOpis1.AllowBreak = true;
			this.LabelOpis1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOpis1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis1.Location = new System.Drawing.Point(1794, 3);
			this.LabelOpis1.Name = "LabelOpis1";
			this.LabelOpis1.Size = new System.Drawing.Size(32, 13);
			this.LabelOpis1.TabIndex = 0;
			this.LabelOpis1.TabStop = false;
			this.LabelOpis1.Text = "Opis1";
			// 
			// LabelNrFabr
			// 
			this.LabelNrFabr.AllowBreak = true;
			this.LabelNrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrFabr.Location = new System.Drawing.Point(1639, 3);
			this.LabelNrFabr.Name = "LabelNrFabr";
			this.LabelNrFabr.Size = new System.Drawing.Size(38, 13);
			this.LabelNrFabr.TabIndex = 0;
			this.LabelNrFabr.TabStop = false;
			this.LabelNrFabr.Text = "NrFabr";
			// 
			// LabelMcProd
			// 
			this.LabelMcProd.AllowBreak = true;
			this.LabelMcProd.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMcProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMcProd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMcProd.Location = new System.Drawing.Point(1586, 3);
			this.LabelMcProd.Name = "LabelMcProd";
			this.LabelMcProd.Size = new System.Drawing.Size(42, 13);
			this.LabelMcProd.TabIndex = 0;
			this.LabelMcProd.TabStop = false;
			this.LabelMcProd.Text = "McProd";
			// 
			// LabelRokProd
			// 
			this.LabelRokProd.AllowBreak = true;
			this.LabelRokProd.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRokProd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokProd.Location = new System.Drawing.Point(1529, 3);
			this.LabelRokProd.Name = "LabelRokProd";
			this.LabelRokProd.Size = new System.Drawing.Size(48, 13);
			this.LabelRokProd.TabIndex = 0;
			this.LabelRokProd.TabStop = false;
			this.LabelRokProd.Text = "RokProd";
			// 
			// LabelDzEkspl
			// 
			this.LabelDzEkspl.AllowBreak = true;
			this.LabelDzEkspl.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzEkspl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDzEkspl.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzEkspl.Location = new System.Drawing.Point(1441, 3);
			this.LabelDzEkspl.Name = "LabelDzEkspl";
			this.LabelDzEkspl.Size = new System.Drawing.Size(44, 13);
			this.LabelDzEkspl.TabIndex = 0;
			this.LabelDzEkspl.TabStop = false;
			this.LabelDzEkspl.Text = "DzEkspl";
			// 
			// LabelDzRozch
			// 
			this.LabelDzRozch.AllowBreak = true;
			this.LabelDzRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDzRozch.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzRozch.Location = new System.Drawing.Point(1354, 3);
			this.LabelDzRozch.Name = "LabelDzRozch";
			this.LabelDzRozch.Size = new System.Drawing.Size(49, 13);
			this.LabelDzRozch.TabIndex = 0;
			this.LabelDzRozch.TabStop = false;
			this.LabelDzRozch.Text = "DzRozch";
			// 
			// LabelDzPrzych
			// 
			this.LabelDzPrzych.AllowBreak = true;
			this.LabelDzPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDzPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzPrzych.Location = new System.Drawing.Point(1266, 3);
			this.LabelDzPrzych.Name = "LabelDzPrzych";
			this.LabelDzPrzych.Size = new System.Drawing.Size(50, 13);
			this.LabelDzPrzych.TabIndex = 0;
			this.LabelDzPrzych.TabStop = false;
			this.LabelDzPrzych.Text = "DzPrzych";
			// 
			// LabelDzZakup
			// 
			this.LabelDzZakup.AllowBreak = true;
			this.LabelDzZakup.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzZakup.Location = new System.Drawing.Point(1179, 3);
			this.LabelDzZakup.Name = "LabelDzZakup";
			this.LabelDzZakup.Size = new System.Drawing.Size(49, 13);
			this.LabelDzZakup.TabIndex = 0;
			this.LabelDzZakup.TabStop = false;
			this.LabelDzZakup.Text = "DzZakup";
			// 
			// LabelWskRozchCa
			// 
			this.LabelWskRozchCa.AllowBreak = true;
			this.LabelWskRozchCa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskRozchCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWskRozchCa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskRozchCa.Location = new System.Drawing.Point(1098, 3);
			this.LabelWskRozchCa.Name = "LabelWskRozchCa";
			this.LabelWskRozchCa.Size = new System.Drawing.Size(71, 13);
			this.LabelWskRozchCa.TabIndex = 0;
			this.LabelWskRozchCa.TabStop = false;
			this.LabelWskRozchCa.Text = "WskRozchCa";
			// 
			// LabelSyDost
			// 
			this.LabelSyDost.AllowBreak = true;
			this.LabelSyDost.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyDost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSyDost.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyDost.Location = new System.Drawing.Point(1034, 3);
			this.LabelSyDost.Name = "LabelSyDost";
			this.LabelSyDost.Size = new System.Drawing.Size(39, 13);
			this.LabelSyDost.TabIndex = 0;
			this.LabelSyDost.TabStop = false;
			this.LabelSyDost.Text = "SyDost";
			// 
			// LabelUmNarast
			// 
			this.LabelUmNarast.AllowBreak = true;
			this.LabelUmNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelUmNarast.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmNarast.Location = new System.Drawing.Point(930, 3);
			this.LabelUmNarast.Name = "LabelUmNarast";
			this.LabelUmNarast.Size = new System.Drawing.Size(52, 13);
			this.LabelUmNarast.TabIndex = 0;
			this.LabelUmNarast.TabStop = false;
			this.LabelUmNarast.Text = "UmNarast";
			// 
			// LabelWPBrutto
			// 
			this.LabelWPBrutto.AllowBreak = true;
			this.LabelWPBrutto.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWPBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWPBrutto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWPBrutto.Location = new System.Drawing.Point(826, 3);
			this.LabelWPBrutto.Name = "LabelWPBrutto";
			this.LabelWPBrutto.Size = new System.Drawing.Size(51, 13);
			this.LabelWPBrutto.TabIndex = 0;
			this.LabelWPBrutto.TabStop = false;
			this.LabelWPBrutto.Text = "WPBrutto";
			// 
			// LabelCena
			// 
			this.LabelCena.AllowBreak = true;
			this.LabelCena.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelCena.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelCena.Location = new System.Drawing.Point(722, 3);
			this.LabelCena.Name = "LabelCena";
			this.LabelCena.Size = new System.Drawing.Size(30, 13);
			this.LabelCena.TabIndex = 0;
			this.LabelCena.TabStop = false;
			this.LabelCena.Text = "Cena";
			// 
			// LabelIlo
			// 
			this.LabelIlo.AllowBreak = true;
			this.LabelIlo.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelIlo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelIlo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelIlo.Location = new System.Drawing.Point(672, 3);
			this.LabelIlo.Name = "LabelIlo";
			this.LabelIlo.Size = new System.Drawing.Size(16, 13);
			this.LabelIlo.TabIndex = 0;
			this.LabelIlo.TabStop = false;
			this.LabelIlo.Text = "Ilo";
			// 
			// LabelNazwa
			// 
			this.LabelNazwa.AllowBreak = true;
			this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa.Location = new System.Drawing.Point(338, 3);
			this.LabelNazwa.Name = "LabelNazwa";
			this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
			this.LabelNazwa.TabIndex = 0;
			this.LabelNazwa.TabStop = false;
			this.LabelNazwa.Text = "Nazwa";
			// 
			// LabelNrCzSkl
			// 
			this.LabelNrCzSkl.AllowBreak = true;
			this.LabelNrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrCzSkl.Location = new System.Drawing.Point(285, 3);
			this.LabelNrCzSkl.Name = "LabelNrCzSkl";
			this.LabelNrCzSkl.Size = new System.Drawing.Size(42, 13);
			this.LabelNrCzSkl.TabIndex = 0;
			this.LabelNrCzSkl.TabStop = false;
			this.LabelNrCzSkl.Text = "NrCzSkl";
			// 
			// LabelNrInw
			// 
			this.LabelNrInw.AllowBreak = true;
			this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrInw.Location = new System.Drawing.Point(190, 3);
			this.LabelNrInw.Name = "LabelNrInw";
			this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
			this.LabelNrInw.TabIndex = 0;
			this.LabelNrInw.TabStop = false;
			this.LabelNrInw.Text = "NrInw";
			// 
			// LabelDSP
			// 
			this.LabelDSP.AllowBreak = true;
			this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDSP.Location = new System.Drawing.Point(142, 3);
			this.LabelDSP.Name = "LabelDSP";
			this.LabelDSP.Size = new System.Drawing.Size(28, 13);
			this.LabelDSP.TabIndex = 0;
			this.LabelDSP.TabStop = false;
			this.LabelDSP.Text = "DSP";
			// 
			// LabelKRST
			// 
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(99, 3);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRST";
			// 
			// LabelMiesiac
			// 
			this.LabelMiesiac.AllowBreak = true;
			this.LabelMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiesiac.Location = new System.Drawing.Point(48, 3);
			this.LabelMiesiac.Name = "LabelMiesiac";
			this.LabelMiesiac.Size = new System.Drawing.Size(41, 13);
			this.LabelMiesiac.TabIndex = 0;
			this.LabelMiesiac.TabStop = false;
			this.LabelMiesiac.Text = "Miesiac";
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.DataPanel.Size = new System.Drawing.Size(2676, 272);
			// 
			// DataScroll
			// 
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = DockStyle.Right;
			// 
			// Browse_CzSklad_NOWETable
			// 	
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelMiesiac);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.LabelDSP);
			this.Controls.Add(this.LabelNrInw);
			this.Controls.Add(this.LabelNrCzSkl);
			this.Controls.Add(this.LabelNazwa);
			this.Controls.Add(this.LabelIlo);
			this.Controls.Add(this.LabelCena);
			this.Controls.Add(this.LabelWPBrutto);
			this.Controls.Add(this.LabelUmNarast);
			this.Controls.Add(this.LabelSyDost);
			this.Controls.Add(this.LabelWskRozchCa);
			this.Controls.Add(this.LabelDzZakup);
			this.Controls.Add(this.LabelDzPrzych);
			this.Controls.Add(this.LabelDzRozch);
			this.Controls.Add(this.LabelDzEkspl);
			this.Controls.Add(this.LabelRokProd);
			this.Controls.Add(this.LabelMcProd);
			this.Controls.Add(this.LabelNrFabr);
			this.Controls.Add(this.LabelOpis1);
			this.Controls.Add(this.LabelOpis2);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(2680, 294);
			this.DataScroll.Scroll += new ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new MouseEventHandler(this.Browse_CzSklad_NOWETable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		
	}
	
}
