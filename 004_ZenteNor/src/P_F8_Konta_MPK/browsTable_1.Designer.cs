using System.Data;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.P_F8_Konta_MPK
{
    public class browsTable_1 : System.Windows.Forms.UserControl
    {
        public KMPRuntime.Lang.FieldStack reflect;
        private KMPRuntime.Database.DataFilter dataFilter;
        [ParentProgram(false, false)]
        public brows parentTask;
        private System.Windows.Forms.Panel DataPanel;
        private System.Windows.Forms.VScrollBar DataScroll;
        private browsTable_1Row[] Rows;
        public browsTable_1Row SelectedRow;
        public TableHandler tableHandler;
        private int dataScrollPosition;
        public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();
        public KMPRuntime.Database.DataEngine DataSourcetableDefKontMPK;
        public bool dbInit = true;
        private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

        private System.Windows.Forms.Label borderLabel23;
        private System.Windows.Forms.Label borderLabel24;
        private System.Windows.Forms.Label borderLabel25;
        private System.Windows.Forms.Label borderLabel26;
        private System.Windows.Forms.Label borderLabel27;
        private System.Windows.Forms.Label borderLabel28;
        private System.Windows.Forms.Label borderLabel29;
        private System.Windows.Forms.Label borderLabel30;
        private System.Windows.Forms.Label borderLabel31;
        private System.Windows.Forms.Label borderLabel32;
        private System.Windows.Forms.Label borderLabel33;
        public KMPRuntime.UI.WideLabel LabelRok;
        public KMPRuntime.UI.WideLabel LabelMies;
        public KMPRuntime.UI.WideLabel LabelKRST;
        public KMPRuntime.UI.WideLabel LabelNrInw;
        public KMPRuntime.UI.WideLabel LabelNrKol;
        public KMPRuntime.UI.WideLabel LabelMPKSKUP;
        public KMPRuntime.UI.WideLabel LabelMPKNSKUP;
        public KMPRuntime.UI.WideLabel LabelUdzialProcent;
        public KMPRuntime.UI.WideLabel LabelRokS;
        public KMPRuntime.UI.WideLabel LabelGrNum;
        public KMPRuntime.UI.WideLabel LabelNrDok;

        public browsTable_1()
        {
            InitializeComponent();

            if (System.ComponentModel.LicenseManager.UsageMode ==
                System.ComponentModel.LicenseUsageMode.Designtime)
            {
                Rows = new browsTable_1Row[0];
                return;
            }

            this.SuspendLayout();

            Rows = new browsTable_1Row[20];

            for (int R = 0; R < Rows.Length; R++)
            {
                Rows[R] = new browsTable_1Row();
                Rows[R].Table = this;
                Rows[R].RowNumber = R;
                Rows[R].Location = new System.Drawing.Point(0, R * 23);
                Rows[R].Visible = (R == 0) ? true : false;
                DataPanel.Controls.Add(Rows[R]);
            }
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public virtual void UnregisterUpdateHandlers()
        {
        }

        private void RegisterFields()
        {
            if (parentTask == null) return;
            reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
            tableDefKontMPK.RegisterRok(reflect);
            tableDefKontMPK.RegisterMies(reflect);
            tableDefKontMPK.RegisterKRST(reflect);
            tableDefKontMPK.RegisterNrInw(reflect);
            tableDefKontMPK.RegisterNrKol(reflect);
            tableDefKontMPK.RegisterMPKSKUP(reflect);
            tableDefKontMPK.RegisterMPKNSKUP(reflect);
            tableDefKontMPK.RegisterUdzialProcent(reflect);
            tableDefKontMPK.RegisterRokS(reflect);
            tableDefKontMPK.RegisterGrNum(reflect);
            tableDefKontMPK.RegisterNrDok(reflect);
        }

        public virtual bool DataInitialize(int RowNumber)
        {
            if (RowNumber == TableDataRow) //Same record is already in memory
            {
                return true;
            }
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

            UnregisterUpdateHandlers();

            if (!(parentTask.executionControl.IsCreateMode && RowNumber == 0))
            {
                tableDefKontMPK.ResetIdentity();
                if (DataSourcetableDefKontMPK == null) return false;
                if (!DataSourcetableDefKontMPK.HasRow(RowNumber)) return false;
                DataRowView row = DataSourcetableDefKontMPK.ReadRow(RowNumber);

                tableDefKontMPK.ReadIdentity(row);
                tableDefKontMPK.ReadRok(row);
                tableDefKontMPK.ReadMies(row);
                tableDefKontMPK.ReadKRST(row);
                tableDefKontMPK.ReadNrInw(row);
                tableDefKontMPK.ReadNrKol(row);
                tableDefKontMPK.ReadMPKSKUP(row);
                tableDefKontMPK.ReadMPKNSKUP(row);
                tableDefKontMPK.ReadUdzialProcent(row);
                tableDefKontMPK.ReadRokS(row);
                tableDefKontMPK.ReadGrNum(row);
                tableDefKontMPK.ReadNrDok(row);
            }
            else
            {
                tableDefKontMPK.ResetIdentity();
                tableDefKontMPK.Rok.Rok = 0;
                tableDefKontMPK.Mies.Miesiac = 0;
                tableDefKontMPK.KRST.KRST = 0;
                tableDefKontMPK.NrInw.S_Indeks = "";
                tableDefKontMPK.NrKol.Numer = 0;
                tableDefKontMPK.MPKSKUP = "";
                tableDefKontMPK.MPKNSKUP = "";
                tableDefKontMPK.UdzialProcent = 0.0M;
                tableDefKontMPK.RokS.Rok = 0;
                tableDefKontMPK.GrNum = "";
                tableDefKontMPK.NrDok.NR_dokumentu = 0;
            }

            TableDataRow = RowNumber;
            return true;
        }

        private void InitializeData()
        {
            if (parentTask == null) return;

            if (dbInit)
            {
                TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
                tableDefKontMPK = new RalsaDex.TableDefKontMPK();
                DataSourcetableDefKontMPK = null;
                DataSourcetableDefKontMPK = parentTask.DataSourcetableDefKontMPK;
                dbInit = false;
            }

            if (dataFilter == null)
                dataFilter = new DataFilter(DataSourcetableDefKontMPK.RowCount());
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

        private void browsTable_1_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (parentTask.executionControl == null)
                return;
            if (parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
                return;
            parentTask.executionControl.TableWheelLock = true;

            ChangeRow((e.Delta < 0) ? 1 : -1);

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
                tableHandler = new TableHandler(
                parentTask.executionControl,
                DataScroll,
                dataFilter,
                DataSourcetableDefKontMPK,
                this.Range,
                this.Locate,
                this.SetupRowsPosition,
                this.DataInitialize,
                this.InitializeRow,
                this.Rows.Length,
                dataScrollPosition
            );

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
            this.Rows[row].InitializeData(data);
        }

        private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            InitializeData();
            if (!SetupRowsPosition() && parentTask != null)
                parentTask.Terminate();
        }

        public virtual void TaskRecordInitialize(int row)
        {
            if ((row + dataScrollPosition < dataFilter.IndexSize()) && row + dataScrollPosition != DataScroll.Value)
            {
                DataScroll.Value = row + dataScrollPosition;
                if (!SetupRowsPosition() && parentTask != null)
                    parentTask.Terminate();
            }
        }

        private bool SetupRowsPosition()
        {
            if (dataFilter == null) return true;

            bool success = true;
            int oldDataScrollPosition = dataScrollPosition;

            if (DataScroll.Value < dataScrollPosition)
                dataScrollPosition = DataScroll.Value;

            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length; ;
                dataScrollPosition++;
            }

            for (int R = 0; R < Rows.Length; R++)
            {
                if (R + dataScrollPosition == DataScroll.Value) //This row is selected
                {
                    Rows[R].SelectRow(true);
                    SelectedRow = Rows[R];
                }
                else
                {
                    Rows[R].SelectRow(false);
                }
            }

            if (parentTask != null && parentTask.executionControl.IsActive)
            {
                if (DataScroll.Value >= 0)
                {
                    if (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
                    {
                        if (tableHandler != null) tableHandler.CancelRowFind();
                        success = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
                    }
                }
            }

            if (oldDataScrollPosition == dataScrollPosition)
            {
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
                for (int r = 0; r < Rows.Length; r++)
                {
                    if (dataFilter.Index(r + dataScrollPosition) == -1)
                    {
                        Rows[r].InitializeData(-1);
                    }
                }
            }
            else
                for (int R = 0; R < Rows.Length; R++)
                    Rows[R].InitializeData(dataFilter.Index(R + dataScrollPosition));
            return success;
        }

        private void ChangeRow(int delta)
        {
            if (KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
                if (!SetupRowsPosition() && parentTask != null)
                    parentTask.Terminate();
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
            return (dataFilter.IndexSize() > 0);
        }

        private void RegisterSearchableControls()
        {
            if (parentTask == null) return;
            parentTask.executionControl.ClearSearchableValues();
            // Add getters for searchable fields in field order:
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate () { return tableDefKontMPK.Rok.Rok_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate () { return tableDefKontMPK.Mies.Miesiac_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate () { return tableDefKontMPK.KRST.KRST_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate () { return tableDefKontMPK.NrInw.S_Indeks; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate () { return tableDefKontMPK.NrKol.Numer_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate () { return tableDefKontMPK.MPKSKUP; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate () { return tableDefKontMPK.MPKNSKUP; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate () { return tableDefKontMPK.UdzialProcent_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate () { return tableDefKontMPK.RokS.Rok_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate () { return tableDefKontMPK.GrNum; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate () { return tableDefKontMPK.NrDok.NR_dokumentu_String; }));
        }

        private System.Windows.Forms.Label CreateBorderLabel(string name, int x)
        {
            System.Windows.Forms.Label border = new System.Windows.Forms.Label();
            border.Name = name;
            border.AutoSize = false;
            border.Text = "";
            border.Location = new System.Drawing.Point(x, 0);
            border.Size = new System.Drawing.Size(2, 20);
            border.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(border);
            return border;
        }

        private static void SetupHeaderLabel(KMPRuntime.UI.WideLabel label, string name, string text, int x, int width,
            float fontSize, byte charSet, System.Drawing.Color foreColor)
        {
            label.AllowBreak = true;
            label.BackColor = System.Drawing.SystemColors.ButtonFace;
            label.Font = new System.Drawing.Font("Microsoft Sans Serif", fontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, charSet);
            label.ForeColor = foreColor;
            label.Location = new System.Drawing.Point(x, 3);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, 13);
            label.TabIndex = 0;
            label.TabStop = false;
            label.Text = text;
        }

        private void InitializeComponent()
        {
            this.LabelNrDok = new KMPRuntime.UI.WideLabel();
            this.LabelGrNum = new KMPRuntime.UI.WideLabel();
            this.LabelRokS = new KMPRuntime.UI.WideLabel();
            this.LabelUdzialProcent = new KMPRuntime.UI.WideLabel();
            this.LabelMPKNSKUP = new KMPRuntime.UI.WideLabel();
            this.LabelMPKSKUP = new KMPRuntime.UI.WideLabel();
            this.LabelNrKol = new KMPRuntime.UI.WideLabel();
            this.LabelNrInw = new KMPRuntime.UI.WideLabel();
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.LabelMies = new KMPRuntime.UI.WideLabel();
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();

            this.borderLabel23 = CreateBorderLabel("borderLabel23", 0);
            this.borderLabel24 = CreateBorderLabel("borderLabel24", 42);
            this.borderLabel25 = CreateBorderLabel("borderLabel25", 80);
            this.borderLabel26 = CreateBorderLabel("borderLabel26", 124);
            this.borderLabel27 = CreateBorderLabel("borderLabel27", 219);
            this.borderLabel28 = CreateBorderLabel("borderLabel28", 260);
            this.borderLabel29 = CreateBorderLabel("borderLabel29", 486);
            this.borderLabel30 = CreateBorderLabel("borderLabel30", 712);
            this.borderLabel31 = CreateBorderLabel("borderLabel31", 794);
            this.borderLabel32 = CreateBorderLabel("borderLabel32", 836);
            this.borderLabel33 = CreateBorderLabel("borderLabel33", 884);

            SetupHeaderLabel(this.LabelNrDok, "LabelNrDok", "NrDok", 889, 36, 8f, 0, System.Drawing.SystemColors.WindowText);
            SetupHeaderLabel(this.LabelGrNum, "LabelGrNum", "GrNum", 841, 38, 8f, 0, System.Drawing.SystemColors.WindowText);
            SetupHeaderLabel(this.LabelRokS, "LabelRokS", "RokS", 799, 32, 8f, 0, System.Drawing.SystemColors.WindowText);
            SetupHeaderLabel(this.LabelUdzialProcent, "LabelUdzialProcent", "UdzialProcent", 718, 71, 8f, 0, System.Drawing.SystemColors.WindowText);
            SetupHeaderLabel(this.LabelMPKNSKUP, "LabelMPKNSKUP", "MPKNSKUP", 490, 65, 8.25f, 177, System.Drawing.SystemColors.ControlText);
            SetupHeaderLabel(this.LabelMPKSKUP, "LabelMPKSKUP", "MPKSKUP", 264, 58, 8.25f, 177, System.Drawing.SystemColors.ControlText);
            SetupHeaderLabel(this.LabelNrKol, "LabelNrKol", "NrKol", 224, 31, 8f, 0, System.Drawing.SystemColors.WindowText);
            SetupHeaderLabel(this.LabelNrInw, "LabelNrInw", "NrInw", 129, 32, 8f, 0, System.Drawing.SystemColors.WindowText);
            SetupHeaderLabel(this.LabelKRST, "LabelKRST", "KRST", 85, 34, 8f, 0, System.Drawing.SystemColors.WindowText);
            SetupHeaderLabel(this.LabelMies, "LabelMies", "Mies", 48, 28, 8f, 0, System.Drawing.SystemColors.WindowText);
            SetupHeaderLabel(this.LabelRok, "LabelRok", "Rok", 5, 25, 8f, 0, System.Drawing.SystemColors.WindowText);

            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 20);
            this.DataPanel.Size = new System.Drawing.Size(960, 453);

            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;

            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.LabelMies);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.LabelNrInw);
            this.Controls.Add(this.LabelNrKol);
            this.Controls.Add(this.LabelMPKSKUP);
            this.Controls.Add(this.LabelMPKNSKUP);
            this.Controls.Add(this.LabelUdzialProcent);
            this.Controls.Add(this.LabelRokS);
            this.Controls.Add(this.LabelGrNum);
            this.Controls.Add(this.LabelNrDok);
            this.Controls.Add(this.DataPanel);
            this.DataPanel.Controls.Add(this.DataScroll);

            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(964, 476);

            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.browsTable_1_Wheel);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
