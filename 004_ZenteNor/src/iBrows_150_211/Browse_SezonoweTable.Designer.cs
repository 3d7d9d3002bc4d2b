namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_SezonoweTable : System.Windows.Forms.UserControl
    {
        public KMPRuntime.Lang.FieldStack reflect = null;
        private KMPRuntime.Database.DataFilter dataFilter;
        [KMPRuntime.Attribute.ParentProgram(false, false)]
        public Browse_Sezonowe parentTask = null;
        private System.Windows.Forms.Panel DataPanel;
        private System.Windows.Forms.VScrollBar DataScroll;
        private Browse_SezonoweTableRow[] Rows;
        public Browse_SezonoweTableRow SelectedRow = null;
        public KMPRuntime.Flow.TableHandler tableHandler = null;
        private int dataScrollPosition;
        public RalsaDex.TableAMSezon tableAMSezon = new RalsaDex.TableAMSezon();
        public KMPRuntime.Database.DataEngine DataSourcetableAMSezon = null;
        public bool dbInit = true;
        private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

        public Browse_SezonoweTable()
        {
            InitializeComponent();

            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
            {
                Rows = new Browse_SezonoweTableRow[0];
                return;
            }

            this.SuspendLayout();

            Rows = new Browse_SezonoweTableRow[14];
            for (int i = 0; i < Rows.Length; ++i)
            {
                Rows[i] = new Browse_SezonoweTableRow();
                Rows[i].Table = this;
                Rows[i].RowNumber = i;
                Rows[i].Location = new System.Drawing.Point(0, i * 20);
                Rows[i].Visible = i == 0;
                DataPanel.Controls.Add(Rows[i]);
            }

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public virtual void UnregisterUpdateHandlers()
        {
        }

        private void RegisterFields()
        {
            //RegisterFields
            if (parentTask == null)
                return;
            reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
            tableAMSezon.RegisterRok( reflect );
            tableAMSezon.RegisterKRST( reflect );
            tableAMSezon.RegisterNrInw( reflect );
            tableAMSezon.RegisterIloMies( reflect );
            tableAMSezon.RegisterM1( reflect );
            tableAMSezon.RegisterM2( reflect );
            tableAMSezon.RegisterM3( reflect );
            tableAMSezon.RegisterM4( reflect );
            tableAMSezon.RegisterM5( reflect );
            tableAMSezon.RegisterM6( reflect );
            tableAMSezon.RegisterM7( reflect );
            tableAMSezon.RegisterM8( reflect );
            tableAMSezon.RegisterM9( reflect );
            tableAMSezon.RegisterM10( reflect );
            tableAMSezon.RegisterM11( reflect );
            tableAMSezon.RegisterM12( reflect );
        }

        public virtual bool DataInitialize(int RowNumber)
        {
            if (RowNumber == TableDataRow)
                return true;

            TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
            UnregisterUpdateHandlers();
            if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
            {
                tableAMSezon.ResetIdentity();
                if (DataSourcetableAMSezon == null)
                    return false;
                if (!DataSourcetableAMSezon.HasRow(RowNumber))
                    return false;
                System.Data.DataRowView currentRow = DataSourcetableAMSezon.ReadRow(RowNumber);
                tableAMSezon.ReadIdentity(currentRow);
                tableAMSezon.ReadRok( currentRow );
                tableAMSezon.ReadKRST( currentRow );
                tableAMSezon.ReadNrInw( currentRow );
                tableAMSezon.ReadIloMies( currentRow );
                tableAMSezon.ReadM1( currentRow );
                tableAMSezon.ReadM2( currentRow );
                tableAMSezon.ReadM3( currentRow );
                tableAMSezon.ReadM4( currentRow );
                tableAMSezon.ReadM5( currentRow );
                tableAMSezon.ReadM6( currentRow );
                tableAMSezon.ReadM7( currentRow );
                tableAMSezon.ReadM8( currentRow );
                tableAMSezon.ReadM9( currentRow );
                tableAMSezon.ReadM10( currentRow );
                tableAMSezon.ReadM11( currentRow );
                tableAMSezon.ReadM12( currentRow );
            }
            else
            {
                tableAMSezon.ResetIdentity();
                tableAMSezon.Rok = 0;
                tableAMSezon.KRST = 0;
                tableAMSezon.NrInw = "";
                tableAMSezon.IloMies = 0;
                tableAMSezon.M1 = false;
                tableAMSezon.M2 = false;
                tableAMSezon.M3 = false;
                tableAMSezon.M4 = false;
                tableAMSezon.M5 = false;
                tableAMSezon.M6 = false;
                tableAMSezon.M7 = false;
                tableAMSezon.M8 = false;
                tableAMSezon.M9 = false;
                tableAMSezon.M10 = false;
                tableAMSezon.M11 = false;
                tableAMSezon.M12 = false;
            }

            TableDataRow = RowNumber;
            return true;
        }

        private void InitializeData()
        {
            //InitializeData
            if (parentTask == null)
                return;
            if (dbInit)
            {
                TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
                tableAMSezon = new RalsaDex.TableAMSezon();
                DataSourcetableAMSezon = null;
                DataSourcetableAMSezon = parentTask.DataSourcetableAMSezon;
                dbInit = false;
            }
            if (dataFilter == null)
            {
                dataFilter = new KMPRuntime.Database.DataFilter( DataSourcetableAMSezon.RowCount() );
            }
        }

        public virtual bool FetchData()
        {
            if (!SetupRowsPosition())
                return false;
            return (dataFilter.IndexSize() > 0);
        }

        private bool Range()
        {
            return true;
        }

        private bool Locate()
        {
            return true;
        }

        private void Browse_SezonoweTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
                return;
            parentTask.executionControl.TableWheelLock = true;
            ChangeRow( e.Delta < 0 ? +1 : -1);
            parentTask.executionControl.TableWheelLock = false;
        }

        public virtual bool InitializeTable(bool findRow)
        {
            InitializeData();
            RegisterFields();
            UnregisterUpdateHandlers();
            RegisterSearchableControls();

            bool result = true;

            if (dataFilter != null)
            {
                tableHandler = new KMPRuntime.Flow.TableHandler(
                    parentTask.executionControl,
                    DataScroll,
                    dataFilter,
                    DataSourcetableAMSezon,
                    new KMPRuntime.Flow.TableHandler.BoolDelegate( Range ),
                    new KMPRuntime.Flow.TableHandler.BoolDelegate( Locate ),
                    new KMPRuntime.Flow.TableHandler.BoolDelegate( SetupRowsPosition ),
                    new KMPRuntime.Flow.TableHandler.BoolDelegateInt( DataInitialize ),
                    new KMPRuntime.Flow.TableHandler.DelegateIntInt( InitializeRow ),
                    Rows.Length,
                    dataScrollPosition );
                result = tableHandler.InitializeView( findRow );
                dataScrollPosition = tableHandler.dataScrollPosition;
            }
            return result;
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
            if (!SetupRowsPosition())
            {
                if (parentTask != null)
                    parentTask.Terminate();
            }
        }

        public virtual void TaskRecordInitialize(int row)
        {
            if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
            {
                DataScroll.Value = row + dataScrollPosition;
                if (!SetupRowsPosition())
                {
                    if (parentTask != null)
                        parentTask.Terminate();
                }
            }
        }

        private bool SetupRowsPosition()
        {
            if (dataFilter == null)
                return true;
            bool result = true;
            int oldPosition = dataScrollPosition;
            if (DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }

            for (int i = 0; i < Rows.Length; ++i)
            {
                if (i + dataScrollPosition == DataScroll.Value)
                {
                    Rows[i].SelectRow(true);
                    SelectedRow = Rows[i];
                }
                else
                {
                    Rows[i].SelectRow(false);
                }
            }

            if (parentTask != null && parentTask.executionControl.IsActive)
            {
                if (DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
                {
                    if (tableHandler != null)
                        tableHandler.CancelRowFind();
                    result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
                }
            }

            if (oldPosition == dataScrollPosition)
            {
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));

                for (int i = 0; i < Rows.Length; ++i)
                {
                    if (dataFilter.Index(i + dataScrollPosition) == -1)
                        Rows[i].InitializeData(-1);
                }
            }
            else
                for (int i = 0; i < Rows.Length; ++i)
                {
                    Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
                }
            return result;
        }

        private void ChangeRow(int delta)
        {
            if (KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
                if (!SetupRowsPosition())
                {
                    if (parentTask != null)
                        parentTask.Terminate();
                }
            }
        }

        public virtual void NextRow()
        {
            ChangeRow(+1);
        }

        public virtual void PreviousRow()
        {
            ChangeRow(-1);
        }

        public virtual void NextScreen()
        {
            ChangeRow(+Rows.Length);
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
            return (dataFilter.IndexSize() > 0);
        }

        private void RegisterSearchableControls()
        {
            if (parentTask == null)
                return;
            parentTask.executionControl.ClearSearchableValues();
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.Rok_String;
                });
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.KRST_String;
                });
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.NrInw;
                });
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.IloMies_String;
                });
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.M1_String;
                });
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.M2_String;
                });
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.M3_String;
                });
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.M4_String;
                });
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.M5_String;
                });
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.M6_String;
                });
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.M7_String;
                });
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.M8_String;
                });
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.M9_String;
                });
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.M10_String;
                });
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.M11_String;
                });
            parentTask.executionControl.AddSearchableValue(() => {
                    return tableAMSezon.M12_String;
                });
        }
    }
}
