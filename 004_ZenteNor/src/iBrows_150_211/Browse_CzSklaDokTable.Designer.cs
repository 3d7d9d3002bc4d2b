#pragma warning disable 1591

namespace ZenteNor.iBrows_150_211
{
    partial class Browse_CzSklaDokTable
    {
        public RalsaDex.TableCzSklaDok tableCzSklaDok = new RalsaDex.TableCzSklaDok();
        public bool dbInit = true;

        #region Color Schema

        #endregion

        #region Dynamic Initialization

        private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
        
        public Browse_CzSklaDokTable()
        {
            InitializeComponent();
            
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
            {
                this.Rows = new Browse_CzSklaDokTableRow[0];
                return;
            }

            this.SuspendLayout();

            this.Rows = new Browse_CzSklaDokTableRow[14];
            for (int index = 0; index < this.Rows.Length; index++)
            {
                this.Rows[index] = new Browse_CzSklaDokTableRow();
                this.Rows[index].Table = this;
                this.Rows[index].RowNumber = index;
                this.Rows[index].Location = new System.Drawing.Point(0, index*20);
                this.Rows[index].Visible = (index == 0);
                this.DataPanel.Controls.Add(this.Rows[index]);
            }
            
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public virtual void UnregisterUpdateHandlers()
        {
        }

        public KMPRuntime.Lang.FieldStack reflect;

        private void RegisterFields()
        {
            if (parentTask==null) 
            {
                return;
            }

            this.reflect = new KMPRuntime.Lang.FieldStack(parentTask,false);

            tableCzSklaDok.RegisterRok(reflect);
            tableCzSklaDok.RegisterMiesiac(reflect);
            tableCzSklaDok.RegisterKRST(reflect);
            tableCzSklaDok.RegisterDSP(reflect);
            tableCzSklaDok.RegisterNrInw(reflect);
            tableCzSklaDok.RegisterSyDok(reflect);
            tableCzSklaDok.RegisterRokS(reflect);
            tableCzSklaDok.RegisterGrNum(reflect);
            tableCzSklaDok.RegisterNrDok(reflect);
            tableCzSklaDok.RegisterNrCzSkl(reflect);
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
        }

        public virtual bool DataInitialize(int RowNumber) 
        {
            if ( RowNumber == TableDataRow )
            {
                return true;
            }
            TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

            this.UnregisterUpdateHandlers();


            if (!parentTask.executionControl.IsCreateMode || RowNumber!=0)
            {
                tableCzSklaDok.ResetIdentity();

                if (DataSourcetableCzSklaDok == null) 
                {
                    return false;
                }
                if ( !DataSourcetableCzSklaDok.HasRow(RowNumber) ) 
                {
                    return false;
                }

                System.Data.DataRowView dataRow = DataSourcetableCzSklaDok.ReadRow(RowNumber);

                tableCzSklaDok.ReadIdentity(dataRow);
                tableCzSklaDok.ReadRok(dataRow);
                tableCzSklaDok.ReadMiesiac(dataRow);
                tableCzSklaDok.ReadKRST(dataRow);
                tableCzSklaDok.ReadDSP(dataRow);
                tableCzSklaDok.ReadNrInw(dataRow);
                tableCzSklaDok.ReadSyDok(dataRow);
                tableCzSklaDok.ReadRokS(dataRow);
                tableCzSklaDok.ReadGrNum(dataRow);
                tableCzSklaDok.ReadNrDok(dataRow);
                tableCzSklaDok.ReadNrCzSkl(dataRow);
                tableCzSklaDok.ReadNazwa(dataRow);
                tableCzSklaDok.ReadIlo(dataRow);
                tableCzSklaDok.ReadCena(dataRow);
                tableCzSklaDok.ReadWPBrutto(dataRow);
                tableCzSklaDok.ReadUmNarast(dataRow);
                tableCzSklaDok.ReadSDostaw(dataRow);
                tableCzSklaDok.ReadWskRozchCalk(dataRow);
                tableCzSklaDok.ReadDzZakup(dataRow);
                tableCzSklaDok.ReadDzPrzych(dataRow);
                tableCzSklaDok.ReadDzRozch(dataRow);
                tableCzSklaDok.ReadDzEkspl(dataRow);
                tableCzSklaDok.ReadRokProd(dataRow);
                tableCzSklaDok.ReadMcProd(dataRow);
                tableCzSklaDok.ReadNrFabr(dataRow);
                tableCzSklaDok.ReadOpis1(dataRow);
                tableCzSklaDok.ReadOpis2(dataRow);
            }
            else
            {
                tableCzSklaDok.ResetIdentity();

                tableCzSklaDok.Rok.Rok = 0;
                tableCzSklaDok.Miesiac.Miesiac = 0;
                tableCzSklaDok.KRST.KRST = 0;
                tableCzSklaDok.DSP.DSP = "";
                tableCzSklaDok.NrInw.S_Indeks = "";
                tableCzSklaDok.SyDok.SY_dokumentu_Z = "";
                tableCzSklaDok.RokS.Rok = 0;
                tableCzSklaDok.GrNum = "";
                tableCzSklaDok.NrDok.NR_dokumentu = 0;
                tableCzSklaDok.NrCzSkl.NrCzSkl = 0;
                tableCzSklaDok.Nazwa.NZ_asortymentu = "";
                tableCzSklaDok.Ilo = 0;
                tableCzSklaDok.Cena.Cena = new decimal(0);
                tableCzSklaDok.WPBrutto.wartosc = new decimal(0);
                tableCzSklaDok.UmNarast.wartosc = new decimal(0);
                tableCzSklaDok.SDostaw.Konto_anal_ = 0;
                tableCzSklaDok.WskRozchCalk.Tak_Nie_P = false;
                tableCzSklaDok.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
                tableCzSklaDok.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;
                tableCzSklaDok.DzRozch = KMPRuntime.Lang.Dates.InitialDate;
                tableCzSklaDok.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
                tableCzSklaDok.RokProd.Rok = 0;
                tableCzSklaDok.McProd.Miesiac = 0;
                tableCzSklaDok.NrFabr.NrFabr = "";
                tableCzSklaDok.Opis1.S_Opis = "";
                tableCzSklaDok.Opis2.S_Opis = "";
            }

            TableDataRow = RowNumber;
            return true;
        }

        private void InitializeData()
        {
            if (parentTask==null) {
                return;
            }

            if (dbInit)
            {
                TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
                tableCzSklaDok = new RalsaDex.TableCzSklaDok();
                DataSourcetableCzSklaDok = null;
                DataSourcetableCzSklaDok = parentTask.DataSourcetableCzSklaDok;
                dbInit = false;
            }

            if (dataFilter == null)
            {
                dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableCzSklaDok.RowCount());
            }
        }

        public virtual bool FetchData()
        {
            if (!SetupRowsPosition()) {
                return false;
            }
            return dataFilter.IndexSize() > 0;
        }

        private bool Range() {
            return true;
        }

        private bool Locate() {
            return true;
        }

        private KMPRuntime.Database.DataFilter                dataFilter                ; 

        #endregion

        #region Data

        [KMPRuntime.Attribute.ParentProgram(false,false)]
        public Browse_CzSklaDok parentTask;

        private void Browse_CzSklaDokTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (parentTask.executionControl == null ||
                parentTask.executionControl.TableWheelLock ||
                parentTask.executionControl.DisableKeys)
            {
                return;
            }

            parentTask.executionControl.TableWheelLock = true;
            this.ChangeRow(e.Delta<0?1:-1);
            parentTask.executionControl.TableWheelLock = false;
        }
        #endregion

        #region Presentation control

        #endregion

        #region Original user code
        public virtual bool InitializeTable(bool findRow)
        {
            this.InitializeData();

            this.RegisterFields();

            this.UnregisterUpdateHandlers();
            this.RegisterSearchableControls();

            bool dataLoaded = true;
            if ( this.dataFilter != null ) {
            this.tableHandler = new KMPRuntime.Flow.TableHandler(
                parentTask.executionControl,
                DataScroll,
                dataFilter,
                DataSourcetableCzSklaDok,
                new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range),
                new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
                new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition),
                new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
                new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow),
                this.Rows.Length,
                dataScrollPosition
            );

                dataLoaded = tableHandler.InitializeView(findRow);
                dataScrollPosition = tableHandler.dataScrollPosition;
            }

            return dataLoaded;
        }

        public virtual void TerminateTable()
        {
            this.UnregisterUpdateHandlers();
        }

        public virtual void InitializeRow(int row, int data)
        {
            this.Rows[row].InitializeData(data);
        }

        private int dataScrollPosition=0;

        private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            InitializeData();
            if (!this.SetupRowsPosition() && parentTask != null)
            {
                parentTask.Terminate();
            }
        }

        public virtual void TaskRecordInitialize(int row)
        {
            if ( row+dataScrollPosition < this.dataFilter.IndexSize()
                 && row+dataScrollPosition != DataScroll.Value ) 
            {
                this.DataScroll.Value = row + dataScrollPosition;
                if ( !this.SetupRowsPosition() && parentTask != null ) 
                {
                    this.parentTask.Terminate();
                }
            }
        }
        
        private bool SetupRowsPosition()
        {
            if (dataFilter == null)
            {
                return true;
            }

            bool retValue = true;
            int initialDataScroll = dataScrollPosition;
            if (DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }

            for (int index = 0; index < Rows.Length; index++)
            {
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

            if (parentTask != null && parentTask.executionControl.IsActive 
                && DataScroll.Value >= 0
                && parentTask.executionControl.CurrentDataRow !=
                dataFilter.Index(DataScroll.Value))
            {
                if (tableHandler != null)
                {
                    tableHandler.CancelRowFind();
                }
                retValue = this.parentTask.RowLoadData(
                    dataFilter.Index(DataScroll.Value));
            }
                
            if (initialDataScroll == dataScrollPosition)
            {
                Rows[DataScroll.Value - dataScrollPosition].
                    InitializeData(dataFilter.Index(DataScroll.Value));

                for (int index = 0; index < Rows.Length; index++)
                {
                    if (dataFilter.Index(index + dataScrollPosition) == -1)
                    {
                        Rows[index].InitializeData(-1);
                    }
                }
            }
            else
            {
                for (int index = 0; index < Rows.Length; index++)
                {
                    Rows[index].
                        InitializeData(dataFilter.Index(index + dataScrollPosition));
                }
            }

            return retValue;
        }

        private void ChangeRow(int delta)
        {
            if (KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta,
                DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta,
                    DataScroll.Maximum);
                if (!this.SetupRowsPosition() && parentTask != null)
                {
                    parentTask.Terminate();
                }
            }
        }

        public virtual void NextRow()
        {
            this.ChangeRow(1);
        }

        public virtual void PreviousRow()
        {
            this.ChangeRow(-1);
        }

        public virtual void NextScreen()
        {
            this.ChangeRow(Rows.Length);
        }

        public virtual void PreviousScreen()
        {
            this.ChangeRow(-Rows.Length);
        }

        public virtual void LastRow()
        {
            this.ChangeRow(this.DataScroll.Maximum - this.DataScroll.Value);
        }

        public virtual void FirstRow()
        {
            this.ChangeRow(-this.DataScroll.Value);
        }
        #endregion
        
        #region Controlled Table


        public virtual void LoadData()
        {
        }

        public virtual void ResetData()
        {
            this.LoadData();
            dataFilter = null;
            dbInit = true;
        }

        public virtual bool ViewRefresh()
        {
            this.ResetData();
            this.InitializeTable(false);
            parentTask.executionControl.CurrentDataRow = -1;
            this.SetupRowsPosition();
            
            return dataFilter.IndexSize() > 0;
        }
        #endregion
        
        #region Original auto code
        
        private void RegisterSearchableControls()
        {
            if (parentTask == null)
            {
                return;
            }
            
            parentTask.executionControl.ClearSearchableValues();
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.Rok.Rok_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.Miesiac.Miesiac_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.KRST.KRST_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.DSP.DSP; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.NrInw.S_Indeks; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.SyDok.SY_dokumentu_Z; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.RokS.Rok_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.GrNum; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.NrDok.NR_dokumentu_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.NrCzSkl.NrCzSkl_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.Nazwa.NZ_asortymentu; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.Ilo_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.Cena.Cena_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.WPBrutto.wartosc_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.UmNarast.wartosc_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.SDostaw.Konto_anal__String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.WskRozchCalk.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.DzZakup_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.DzPrzych_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.DzRozch_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.DzEkspl_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.RokProd.Rok_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.McProd.Miesiac_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.NrFabr.NrFabr; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.Opis1.S_Opis; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.
                ExecutionControl.SearchValue(
                    delegate() { return this.tableCzSklaDok.Opis2.S_Opis; }));
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.LabelOpis2 = new KMPRuntime.UI.WideLabel();
            this.LabelOpis1 = new KMPRuntime.UI.WideLabel();
            this.LabelNrFabr = new KMPRuntime.UI.WideLabel();
            this.LabelMcProd = new KMPRuntime.UI.WideLabel();
            this.LabelRokProd = new KMPRuntime.UI.WideLabel();
            this.LabelDzEkspl = new KMPRuntime.UI.WideLabel();
            this.LabelDzRozch = new KMPRuntime.UI.WideLabel();
            this.LabelDzPrzych = new KMPRuntime.UI.WideLabel();
            this.LabelDzZakup = new KMPRuntime.UI.WideLabel();
            this.LabelWskRozchCalk = new KMPRuntime.UI.WideLabel();
            this.LabelSDostaw = new KMPRuntime.UI.WideLabel();
            this.LabelUmNarast = new KMPRuntime.UI.WideLabel();
            this.LabelWPBrutto = new KMPRuntime.UI.WideLabel();
            this.LabelCena = new KMPRuntime.UI.WideLabel();
            this.LabelIlo = new KMPRuntime.UI.WideLabel();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.LabelNrCzSkl = new KMPRuntime.UI.WideLabel();
            this.LabelNrDok = new KMPRuntime.UI.WideLabel();
            this.LabelGrNum = new KMPRuntime.UI.WideLabel();
            this.LabelRokS = new KMPRuntime.UI.WideLabel();
            this.LabelSyDok = new KMPRuntime.UI.WideLabel();
            this.LabelNrInw = new KMPRuntime.UI.WideLabel();
            this.LabelDSP = new KMPRuntime.UI.WideLabel();
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.LabelMiesiac = new KMPRuntime.UI.WideLabel();
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();

            this.borderLabel53 = new System.Windows.Forms.Label();
            this.borderLabel53.Name = "borderLabel53";
            this.borderLabel53.AutoSize = false;
            this.borderLabel53.Text = "";
            this.borderLabel53.Location = new System.Drawing.Point(0, 0);
            this.borderLabel53.Size = new System.Drawing.Size(2, 18);
            this.borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel53);

            this.borderLabel54 = new System.Windows.Forms.Label();
            this.borderLabel54.Name = "borderLabel54";
            this.borderLabel54.AutoSize = false;
            this.borderLabel54.Text = "";
            this.borderLabel54.Location = new System.Drawing.Point(42, 0);
            this.borderLabel54.Size = new System.Drawing.Size(2, 18);
            this.borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel54);

            this.borderLabel55 = new System.Windows.Forms.Label();
            this.borderLabel55.Name = "borderLabel55";
            this.borderLabel55.AutoSize = false;
            this.borderLabel55.Text = "";
            this.borderLabel55.Location = new System.Drawing.Point(94, 0);
            this.borderLabel55.Size = new System.Drawing.Size(2, 18);
            this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel55);

            this.borderLabel56 = new System.Windows.Forms.Label();
            this.borderLabel56.Name = "borderLabel56";
            this.borderLabel56.AutoSize = false;
            this.borderLabel56.Text = "";
            this.borderLabel56.Location = new System.Drawing.Point(138, 0);
            this.borderLabel56.Size = new System.Drawing.Size(2, 18);
            this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel56);

            this.borderLabel57 = new System.Windows.Forms.Label();
            this.borderLabel57.Name = "borderLabel57";
            this.borderLabel57.AutoSize = false;
            this.borderLabel57.Text = "";
            this.borderLabel57.Location = new System.Drawing.Point(185, 0);
            this.borderLabel57.Size = new System.Drawing.Size(2, 18);
            this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel57);

            this.borderLabel58 = new System.Windows.Forms.Label();
            this.borderLabel58.Name = "borderLabel58";
            this.borderLabel58.AutoSize = false;
            this.borderLabel58.Text = "";
            this.borderLabel58.Location = new System.Drawing.Point(280, 0);
            this.borderLabel58.Size = new System.Drawing.Size(2, 18);
            this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel58);

            this.borderLabel59 = new System.Windows.Forms.Label();
            this.borderLabel59.Name = "borderLabel59";
            this.borderLabel59.AutoSize = false;
            this.borderLabel59.Text = "";
            this.borderLabel59.Location = new System.Drawing.Point(328, 0);
            this.borderLabel59.Size = new System.Drawing.Size(2, 18);
            this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel59);

            this.borderLabel60 = new System.Windows.Forms.Label();
            this.borderLabel60.Name = "borderLabel60";
            this.borderLabel60.AutoSize = false;
            this.borderLabel60.Text = "";
            this.borderLabel60.Location = new System.Drawing.Point(370, 0);
            this.borderLabel60.Size = new System.Drawing.Size(2, 18);
            this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel60);

            this.borderLabel61 = new System.Windows.Forms.Label();
            this.borderLabel61.Name = "borderLabel61";
            this.borderLabel61.AutoSize = false;
            this.borderLabel61.Text = "";
            this.borderLabel61.Location = new System.Drawing.Point(418, 0);
            this.borderLabel61.Size = new System.Drawing.Size(2, 18);
            this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel61);

            this.borderLabel62 = new System.Windows.Forms.Label();
            this.borderLabel62.Name = "borderLabel62";
            this.borderLabel62.AutoSize = false;
            this.borderLabel62.Text = "";
            this.borderLabel62.Location = new System.Drawing.Point(475, 0);
            this.borderLabel62.Size = new System.Drawing.Size(2, 18);
            this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel62);

            this.borderLabel63 = new System.Windows.Forms.Label();
            this.borderLabel63.Name = "borderLabel63";
            this.borderLabel63.AutoSize = false;
            this.borderLabel63.Text = "";
            this.borderLabel63.Location = new System.Drawing.Point(528, 0);
            this.borderLabel63.Size = new System.Drawing.Size(2, 18);
            this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel63);

            this.borderLabel64 = new System.Windows.Forms.Label();
            this.borderLabel64.Name = "borderLabel64";
            this.borderLabel64.AutoSize = false;
            this.borderLabel64.Text = "";
            this.borderLabel64.Location = new System.Drawing.Point(862, 0);
            this.borderLabel64.Size = new System.Drawing.Size(2, 18);
            this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel64);

            this.borderLabel65 = new System.Windows.Forms.Label();
            this.borderLabel65.Name = "borderLabel65";
            this.borderLabel65.AutoSize = false;
            this.borderLabel65.Text = "";
            this.borderLabel65.Location = new System.Drawing.Point(912, 0);
            this.borderLabel65.Size = new System.Drawing.Size(2, 18);
            this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel65);

            this.borderLabel66 = new System.Windows.Forms.Label();
            this.borderLabel66.Name = "borderLabel66";
            this.borderLabel66.AutoSize = false;
            this.borderLabel66.Text = "";
            this.borderLabel66.Location = new System.Drawing.Point(1014, 0);
            this.borderLabel66.Size = new System.Drawing.Size(2, 18);
            this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel66);

            this.borderLabel67 = new System.Windows.Forms.Label();
            this.borderLabel67.Name = "borderLabel67";
            this.borderLabel67.AutoSize = false;
            this.borderLabel67.Text = "";
            this.borderLabel67.Location = new System.Drawing.Point(1141, 0);
            this.borderLabel67.Size = new System.Drawing.Size(2, 18);
            this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel67);

            this.borderLabel68 = new System.Windows.Forms.Label();
            this.borderLabel68.Name = "borderLabel68";
            this.borderLabel68.AutoSize = false;
            this.borderLabel68.Text = "";
            this.borderLabel68.Location = new System.Drawing.Point(1269, 0);
            this.borderLabel68.Size = new System.Drawing.Size(2, 18);
            this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel68);

            this.borderLabel69 = new System.Windows.Forms.Label();
            this.borderLabel69.Name = "borderLabel69";
            this.borderLabel69.AutoSize = false;
            this.borderLabel69.Text = "";
            this.borderLabel69.Location = new System.Drawing.Point(1332, 0);
            this.borderLabel69.Size = new System.Drawing.Size(2, 18);
            this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel69);

            this.borderLabel70 = new System.Windows.Forms.Label();
            this.borderLabel70.Name = "borderLabel70";
            this.borderLabel70.AutoSize = false;
            this.borderLabel70.Text = "";
            this.borderLabel70.Location = new System.Drawing.Point(1421, 0);
            this.borderLabel70.Size = new System.Drawing.Size(2, 18);
            this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel70);

            this.borderLabel71 = new System.Windows.Forms.Label();
            this.borderLabel71.Name = "borderLabel71";
            this.borderLabel71.AutoSize = false;
            this.borderLabel71.Text = "";
            this.borderLabel71.Location = new System.Drawing.Point(1509, 0);
            this.borderLabel71.Size = new System.Drawing.Size(2, 18);
            this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel71);

            this.borderLabel72 = new System.Windows.Forms.Label();
            this.borderLabel72.Name = "borderLabel72";
            this.borderLabel72.AutoSize = false;
            this.borderLabel72.Text = "";
            this.borderLabel72.Location = new System.Drawing.Point(1596, 0);
            this.borderLabel72.Size = new System.Drawing.Size(2, 18);
            this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel72);

            this.borderLabel73 = new System.Windows.Forms.Label();
            this.borderLabel73.Name = "borderLabel73";
            this.borderLabel73.AutoSize = false;
            this.borderLabel73.Text = "";
            this.borderLabel73.Location = new System.Drawing.Point(1684, 0);
            this.borderLabel73.Size = new System.Drawing.Size(2, 18);
            this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel73);

            this.borderLabel74 = new System.Windows.Forms.Label();
            this.borderLabel74.Name = "borderLabel74";
            this.borderLabel74.AutoSize = false;
            this.borderLabel74.Text = "";
            this.borderLabel74.Location = new System.Drawing.Point(1771, 0);
            this.borderLabel74.Size = new System.Drawing.Size(2, 18);
            this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel74);

            this.borderLabel75 = new System.Windows.Forms.Label();
            this.borderLabel75.Name = "borderLabel75";
            this.borderLabel75.AutoSize = false;
            this.borderLabel75.Text = "";
            this.borderLabel75.Location = new System.Drawing.Point(1829, 0);
            this.borderLabel75.Size = new System.Drawing.Size(2, 18);
            this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel75);

            this.borderLabel76 = new System.Windows.Forms.Label();
            this.borderLabel76.Name = "borderLabel76";
            this.borderLabel76.AutoSize = false;
            this.borderLabel76.Text = "";
            this.borderLabel76.Location = new System.Drawing.Point(1881, 0);
            this.borderLabel76.Size = new System.Drawing.Size(2, 18);
            this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel76);

            this.borderLabel77 = new System.Windows.Forms.Label();
            this.borderLabel77.Name = "borderLabel77";
            this.borderLabel77.AutoSize = false;
            this.borderLabel77.Text = "";
            this.borderLabel77.Location = new System.Drawing.Point(2036, 0);
            this.borderLabel77.Size = new System.Drawing.Size(2, 18);
            this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel77);

            this.borderLabel78 = new System.Windows.Forms.Label();
            this.borderLabel78.Name = "borderLabel78";
            this.borderLabel78.AutoSize = false;
            this.borderLabel78.Text = "";
            this.borderLabel78.Location = new System.Drawing.Point(2471, 0);
            this.borderLabel78.Size = new System.Drawing.Size(2, 18);
            this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel78);

            // 
            // LabelOpis2
            // 
            this.LabelOpis2.AllowBreak = true;
            this.LabelOpis2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOpis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpis2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOpis2.Location = new System.Drawing.Point(2476, 3);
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
            this.LabelOpis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpis1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOpis1.Location = new System.Drawing.Point(2041, 3);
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
            this.LabelNrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrFabr.Location = new System.Drawing.Point(1886, 3);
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
            this.LabelMcProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMcProd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMcProd.Location = new System.Drawing.Point(1834, 3);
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
            this.LabelRokProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRokProd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRokProd.Location = new System.Drawing.Point(1776, 3);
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
            this.LabelDzEkspl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzEkspl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzEkspl.Location = new System.Drawing.Point(1689, 3);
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
            this.LabelDzRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzRozch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzRozch.Location = new System.Drawing.Point(1601, 3);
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
            this.LabelDzPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzPrzych.Location = new System.Drawing.Point(1514, 3);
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
            this.LabelDzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzZakup.Location = new System.Drawing.Point(1426, 3);
            this.LabelDzZakup.Name = "LabelDzZakup";
            this.LabelDzZakup.Size = new System.Drawing.Size(49, 13);
            this.LabelDzZakup.TabIndex = 0;
            this.LabelDzZakup.TabStop = false;
            this.LabelDzZakup.Text = "DzZakup";
            // 
            // LabelWskRozchCalk
            // 
            this.LabelWskRozchCalk.AllowBreak = true;
            this.LabelWskRozchCalk.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWskRozchCalk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWskRozchCalk.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWskRozchCalk.Location = new System.Drawing.Point(1338, 3);
            this.LabelWskRozchCalk.Name = "LabelWskRozchCalk";
            this.LabelWskRozchCalk.Size = new System.Drawing.Size(79, 13);
            this.LabelWskRozchCalk.TabIndex = 0;
            this.LabelWskRozchCalk.TabStop = false;
            this.LabelWskRozchCalk.Text = "WskRozchCalk";
            // 
            // LabelSDostaw
            // 
            this.LabelSDostaw.AllowBreak = true;
            this.LabelSDostaw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSDostaw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSDostaw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSDostaw.Location = new System.Drawing.Point(1274, 3);
            this.LabelSDostaw.Name = "LabelSDostaw";
            this.LabelSDostaw.Size = new System.Drawing.Size(48, 13);
            this.LabelSDostaw.TabIndex = 0;
            this.LabelSDostaw.TabStop = false;
            this.LabelSDostaw.Text = "SDostaw";
            // 
            // LabelUmNarast
            // 
            this.LabelUmNarast.AllowBreak = true;
            this.LabelUmNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmNarast.Location = new System.Drawing.Point(1146, 3);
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
            this.LabelWPBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWPBrutto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWPBrutto.Location = new System.Drawing.Point(1019, 3);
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
            this.LabelCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCena.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelCena.Location = new System.Drawing.Point(918, 3);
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
            this.LabelIlo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelIlo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelIlo.Location = new System.Drawing.Point(868, 3);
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
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(532, 3);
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
            this.LabelNrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrCzSkl.Location = new System.Drawing.Point(480, 3);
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
            this.LabelNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrDok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrDok.Location = new System.Drawing.Point(422, 3);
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
            this.LabelGrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGrNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrNum.Location = new System.Drawing.Point(375, 3);
            this.LabelGrNum.Name = "LabelGrNum";
            this.LabelGrNum.Size = new System.Drawing.Size(38, 13);
            this.LabelGrNum.TabIndex = 0;
            this.LabelGrNum.TabStop = false;
            this.LabelGrNum.Text = "GrNum";
            // 
            // LabelRokS
            // 
            this.LabelRokS.AllowBreak = true;
            this.LabelRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRokS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRokS.Location = new System.Drawing.Point(332, 3);
            this.LabelRokS.Name = "LabelRokS";
            this.LabelRokS.Size = new System.Drawing.Size(32, 13);
            this.LabelRokS.TabIndex = 0;
            this.LabelRokS.TabStop = false;
            this.LabelRokS.Text = "RokS";
            // 
            // LabelSyDok
            // 
            this.LabelSyDok.AllowBreak = true;
            this.LabelSyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyDok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyDok.Location = new System.Drawing.Point(285, 3);
            this.LabelSyDok.Name = "LabelSyDok";
            this.LabelSyDok.Size = new System.Drawing.Size(38, 13);
            this.LabelSyDok.TabIndex = 0;
            this.LabelSyDok.TabStop = false;
            this.LabelSyDok.Text = "SyDok";
            // 
            // LabelNrInw
            // 
            this.LabelNrInw.AllowBreak = true;
            this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.DataPanel.Size = new System.Drawing.Size(2924, 272);
            // 
            // DataScroll
            // 
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;


            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;

            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.LabelMiesiac);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.LabelDSP);
            this.Controls.Add(this.LabelNrInw);
            this.Controls.Add(this.LabelSyDok);
            this.Controls.Add(this.LabelRokS);
            this.Controls.Add(this.LabelGrNum);
            this.Controls.Add(this.LabelNrDok);
            this.Controls.Add(this.LabelNrCzSkl);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.LabelIlo);
            this.Controls.Add(this.LabelCena);
            this.Controls.Add(this.LabelWPBrutto);
            this.Controls.Add(this.LabelUmNarast);
            this.Controls.Add(this.LabelSDostaw);
            this.Controls.Add(this.LabelWskRozchCalk);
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
            this.Size = new System.Drawing.Size(2928, 294);
                    
            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_CzSklaDokTable_Wheel);

            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        
        #region Presentation Controls

        public KMPRuntime.UI.WideLabel LabelOpis2;
        public KMPRuntime.UI.WideLabel LabelOpis1;
        public KMPRuntime.UI.WideLabel LabelNrFabr;
        public KMPRuntime.UI.WideLabel LabelMcProd;
        public KMPRuntime.UI.WideLabel LabelRokProd;
        public KMPRuntime.UI.WideLabel LabelDzEkspl;
        public KMPRuntime.UI.WideLabel LabelDzRozch;
        public KMPRuntime.UI.WideLabel LabelDzPrzych;
        public KMPRuntime.UI.WideLabel LabelDzZakup;
        public KMPRuntime.UI.WideLabel LabelWskRozchCalk;
        public KMPRuntime.UI.WideLabel LabelSDostaw;
        public KMPRuntime.UI.WideLabel LabelUmNarast;
        public KMPRuntime.UI.WideLabel LabelWPBrutto;
        public KMPRuntime.UI.WideLabel LabelCena;
        public KMPRuntime.UI.WideLabel LabelIlo;
        public KMPRuntime.UI.WideLabel LabelNazwa;
        public KMPRuntime.UI.WideLabel LabelNrCzSkl;
        public KMPRuntime.UI.WideLabel LabelNrDok;
        public KMPRuntime.UI.WideLabel LabelGrNum;
        public KMPRuntime.UI.WideLabel LabelRokS;
        public KMPRuntime.UI.WideLabel LabelSyDok;
        public KMPRuntime.UI.WideLabel LabelNrInw;
        public KMPRuntime.UI.WideLabel LabelDSP;
        public KMPRuntime.UI.WideLabel LabelKRST;
        public KMPRuntime.UI.WideLabel LabelMiesiac;
        public KMPRuntime.UI.WideLabel LabelRok;
        #endregion

        private System.Windows.Forms.Panel DataPanel;
        private System.Windows.Forms.VScrollBar DataScroll;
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
        private System.Windows.Forms.Label borderLabel69;
        private System.Windows.Forms.Label borderLabel70;
        private System.Windows.Forms.Label borderLabel71;
        private System.Windows.Forms.Label borderLabel72;
        private System.Windows.Forms.Label borderLabel73;
        private System.Windows.Forms.Label borderLabel74;
        private System.Windows.Forms.Label borderLabel75;
        private System.Windows.Forms.Label borderLabel76;
        private System.Windows.Forms.Label borderLabel77;
        private System.Windows.Forms.Label borderLabel78;
        public KMPRuntime.Database.DataEngine DataSourcetableCzSklaDok;
        private Browse_CzSklaDokTableRow[] Rows;
        public Browse_CzSklaDokTableRow SelectedRow;
        public KMPRuntime.Flow.TableHandler tableHandler;
            
    }
}

#pragma warning restore 1591
