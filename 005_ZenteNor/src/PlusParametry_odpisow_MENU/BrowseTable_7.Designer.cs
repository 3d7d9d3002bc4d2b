namespace ZenteNor.PlusParametry_odpisow_MENU
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System;
    using System.Drawing;
    using System.Data;
    using KMPRuntime.Lang;
    using KMPRuntime;
    using RalsaDex;
    using KMPRuntime.Database;
    using KMPRuntime.UI;
    using KMPRuntime.Flow;
    using KMPRuntime.Attribute;

    public class BrowseTable_7 : System.Windows.Forms.UserControl
    {
        public bool isDirty_KL_Usun;
        public bool isDirty_KL_Dopisz;
        public bool isDirty_KL_Modyfikuj;
        public bool isDirty_KL_Drukuj;
        public bool isDirty_KL_Szukaj;
        public bool isDirty_KL_Klucz;
        public FieldStack reflect;
        private KMPRuntime.Database.DataFilter dataFilter;
        [ParentProgram(false,false)]
        public Browse parentTask;
        private System.Windows.Forms.Panel DataPanel;
        private System.Windows.Forms.VScrollBar DataScroll;
        private BrowseTable_7Row[] Rows;
        public BrowseTable_7Row SelectedRow;
        public KMPRuntime.Flow.TableHandler tableHandler;
        private int dataScrollPosition;
        private const string format_KL_Usun = "XXXXXXX";
        private const string format_KL_Dopisz = "XXXXXXXXX";
        private const string format_KL_Modyfikuj = "XXXXXXXXXXXX";
        private const string format_KL_Drukuj = "XXXXXXXXX";
        private const string format_KL_Szukaj = "XXXXXXXXX";
        private const string format_KL_Klucz = "XXXXXXXX";
        private System.Windows.Forms.Label borderLabel39;
        private System.Windows.Forms.Label borderLabel40;
        private System.Windows.Forms.Label borderLabel41;
        private System.Windows.Forms.Label borderLabel42;
        private System.Windows.Forms.Label borderLabel43;
        public KMPRuntime.UI.WideLabel LabelMies;
        public KMPRuntime.UI.WideLabel LabelMilaro;
        public KMPRuntime.UI.WideLabel LabelStrona;
        public KMPRuntime.UI.WideLabel LabelPodm_;
        public KMPRuntime.UI.WideLabel LabelSlownik_1;
        public KMPRuntime.Database.DataEngine DataSourcetableParPKOdpis;
        public TableParPKOdpis tableParPKOdpis = new TableParPKOdpis();
        public string field_KL_Usun = KMPRuntime.Lang.Language.ZeroStr("", format_KL_Usun);
        public string field_KL_Dopisz = KMPRuntime.Lang.Language.ZeroStr("", format_KL_Dopisz);
        public string field_KL_Modyfikuj = KMPRuntime.Lang.Language.ZeroStr("", format_KL_Modyfikuj);
        public string field_KL_Drukuj = KMPRuntime.Lang.Language.ZeroStr("", format_KL_Drukuj);
        public string field_KL_Szukaj = KMPRuntime.Lang.Language.ZeroStr("", format_KL_Szukaj);
        public string field_KL_Klucz = KMPRuntime.Lang.Language.ZeroStr("", format_KL_Klucz);
        public bool dbInit = true;
        private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

        public BrowseTable_7()
        {
            this.InitializeComponent();
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
            {
                Rows = new BrowseTable_7Row[0];
                return;
            }
            this.SuspendLayout();
            Rows = new BrowseTable_7Row[13];
            for (int rowIndex = 0; rowIndex < Rows.Length; rowIndex++)
            {
                Rows[rowIndex] = new BrowseTable_7Row();
                Rows[rowIndex].Table = this;
                Rows[rowIndex].RowNumber = rowIndex;
                Rows[rowIndex].Location = new System.Drawing.Point(0, rowIndex * 21);
                Rows[rowIndex].Visible = rowIndex == 0;
                this.DataPanel.Controls.Add(Rows[rowIndex]);
            }
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public virtual string FormatKL_Usun
        {
            get
            {
                return format_KL_Usun;
            }

        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_Usun
        {
            get
            {
                return field_KL_Usun;
            }

            set
            {
                if (field_KL_Usun != KMPRuntime.Lang.Language.ZeroStr(value, format_KL_Usun))
                {
                    field_KL_Usun = KMPRuntime.Lang.Language.ZeroStr(value, format_KL_Usun);
                    isDirty_KL_Usun = true;
                    if (eventUpdate_KL_Usun != null)
                    {
                        eventUpdate_KL_Usun(this, null);
                    }

                }

            }
        }

        public virtual string FormatKL_Dopisz
        {
            get
            {
                return format_KL_Dopisz;
            }

        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_Dopisz
        {
            get
            {
                return field_KL_Dopisz;
            }

            set
            {
                if (field_KL_Dopisz != KMPRuntime.Lang.Language.ZeroStr(value, format_KL_Dopisz))
                {
                    field_KL_Dopisz = KMPRuntime.Lang.Language.ZeroStr(value, format_KL_Dopisz);
                    isDirty_KL_Dopisz = true;
                    if (eventUpdate_KL_Dopisz != null)
                    {
                        eventUpdate_KL_Dopisz(this, null);
                    }

                }

            }
        }

        public virtual string FormatKL_Modyfikuj
        {
            get
            {
                return format_KL_Modyfikuj;
            }

        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_Modyfikuj
        {
            get
            {
                return field_KL_Modyfikuj;
            }

            set
            {
                if (field_KL_Modyfikuj != KMPRuntime.Lang.Language.ZeroStr(value, format_KL_Modyfikuj))
                {
                    field_KL_Modyfikuj = KMPRuntime.Lang.Language.ZeroStr(value, format_KL_Modyfikuj);
                    isDirty_KL_Modyfikuj = true;
                    if (eventUpdate_KL_Modyfikuj != null)
                    {
                        eventUpdate_KL_Modyfikuj(this, null);
                    }

                }

            }
        }

        public virtual string FormatKL_Drukuj
        {
            get
            {
                return format_KL_Drukuj;
            }

        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_Drukuj
        {
            get
            {
                return field_KL_Drukuj;
            }

            set
            {
                if (field_KL_Drukuj != KMPRuntime.Lang.Language.ZeroStr(value, format_KL_Drukuj))
                {
                    field_KL_Drukuj = KMPRuntime.Lang.Language.ZeroStr(value, format_KL_Drukuj);
                    isDirty_KL_Drukuj = true;
                    if (eventUpdate_KL_Drukuj != null)
                    {
                        eventUpdate_KL_Drukuj(this, null);
                    }

                }

            }
        }

        public virtual string FormatKL_Szukaj
        {
            get
            {
                return format_KL_Szukaj;
            }

        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_Szukaj
        {
            get
            {
                return field_KL_Szukaj;
            }

            set
            {
                if (field_KL_Szukaj != KMPRuntime.Lang.Language.ZeroStr(value, format_KL_Szukaj))
                {
                    field_KL_Szukaj = KMPRuntime.Lang.Language.ZeroStr(value, format_KL_Szukaj);
                    isDirty_KL_Szukaj = true;
                    if (eventUpdate_KL_Szukaj != null)
                    {
                        eventUpdate_KL_Szukaj(this, null);
                    }

                }

            }
        }

        public virtual string FormatKL_Klucz
        {
            get
            {
                return format_KL_Klucz;
            }

        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_Klucz
        {
            get
            {
                return field_KL_Klucz;
            }

            set
            {
                if (field_KL_Klucz != KMPRuntime.Lang.Language.ZeroStr(value, format_KL_Klucz))
                {
                    field_KL_Klucz = KMPRuntime.Lang.Language.ZeroStr(value, format_KL_Klucz);
                    isDirty_KL_Klucz = true;
                    if (eventUpdate_KL_Klucz != null)
                    {
                        eventUpdate_KL_Klucz(this, null);
                    }

                }

            }
        }

        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event System.EventHandler eventUpdate_KL_Usun;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event System.EventHandler eventUpdate_KL_Dopisz;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event System.EventHandler eventUpdate_KL_Modyfikuj;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event System.EventHandler eventUpdate_KL_Drukuj;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event System.EventHandler eventUpdate_KL_Szukaj;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event System.EventHandler eventUpdate_KL_Klucz;
        public virtual void UnregisterUpdateHandlers()
        {
        }

        private void RegisterFields()
        {
            if (parentTask == null)
            {
                return;
            }

            reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
            tableParPKOdpis.RegisterRok(reflect);
            tableParPKOdpis.RegisterMies(reflect);
            tableParPKOdpis.RegisterPrzedmiot(reflect);
            tableParPKOdpis.RegisterStrKonta(reflect);
            tableParPKOdpis.RegisterPodmiot(reflect);
            tableParPKOdpis.RegisterSlownik(reflect);
            tableParPKOdpis.RegisterOpis_1(reflect);
            reflect.Register("KL-Usun", null, typeof(string), delegate ()
            {
                return KL_Usun;
            }, delegate (object val)
            {
                KL_Usun = (string) val;
            }, delegate ()
            {
                return isDirty_KL_Usun;
            });
            reflect.Register("KL-Dopisz", null, typeof(string), delegate ()
            {
                return KL_Dopisz;
            }, delegate (object val)
            {
                KL_Dopisz = (string) val;
            }, delegate ()
            {
                return isDirty_KL_Dopisz;
            });
            reflect.Register("KL-Modyfikuj", null, typeof(string), delegate ()
            {
                return KL_Modyfikuj;
            }, delegate (object val)
            {
                KL_Modyfikuj = (string) val;
            }, delegate ()
            {
                return isDirty_KL_Modyfikuj;
            });
            reflect.Register("KL-Drukuj", null, typeof(string), delegate ()
            {
                return KL_Drukuj;
            }, delegate (object val)
            {
                KL_Drukuj = (string) val;
            }, delegate ()
            {
                return isDirty_KL_Drukuj;
            });
            reflect.Register("KL-Szukaj", null, typeof(string), delegate ()
            {
                return KL_Szukaj;
            }, delegate (object val)
            {
                KL_Szukaj = (string) val;
            }, delegate ()
            {
                return isDirty_KL_Szukaj;
            });
            reflect.Register("KL-Klucz", null, typeof(string), delegate ()
            {
                return KL_Klucz;
            }, delegate (object val)
            {
                KL_Klucz = (string) val;
            }, delegate ()
            {
                return isDirty_KL_Klucz;
            });
        }

        public virtual bool DataInitialize(int RowNumber)
        {
            if (RowNumber == TableDataRow)
            {
                return true;
            }

            TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
            UnregisterUpdateHandlers();
            if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
            {
                tableParPKOdpis.ResetIdentity();
                if (DataSourcetableParPKOdpis == null)
                {
                    return false;
                }

                if (!DataSourcetableParPKOdpis.HasRow(RowNumber))
                {
                    return false;
                }

                System.Data.DataRowView dataRow = DataSourcetableParPKOdpis.ReadRow(RowNumber);
                tableParPKOdpis.ReadIdentity(dataRow);
                tableParPKOdpis.ReadRok(dataRow);
                tableParPKOdpis.ReadMies(dataRow);
                tableParPKOdpis.ReadPrzedmiot(dataRow);
                tableParPKOdpis.ReadStrKonta(dataRow);
                tableParPKOdpis.ReadPodmiot(dataRow);
                tableParPKOdpis.ReadSlownik(dataRow);
                tableParPKOdpis.ReadOpis_1(dataRow);
                KL_Usun = "F3 Usuń";
                KL_Dopisz = "F4 Dopisz";
                KL_Modyfikuj = "F5 Modyfikuj";
                KL_Drukuj = "F6 Drukuj";
                KL_Szukaj = "F7 Szukaj";
                KL_Klucz = "F9 Klucz";
            }
            else
            {
                tableParPKOdpis.ResetIdentity();
                tableParPKOdpis.Rok.Rok = 0;
                tableParPKOdpis.Mies.Miesiac = 0;
                tableParPKOdpis.Przedmiot = "";
                tableParPKOdpis.StrKonta.Strona_Ksiegowa = "";
                tableParPKOdpis.Podmiot = "";
                tableParPKOdpis.Slownik = "";
                tableParPKOdpis.Opis_1.S_Opis = "";
                KL_Usun = "F3 Usuń";
                KL_Dopisz = "F4 Dopisz";
                KL_Modyfikuj = "F5 Modyfikuj";
                KL_Drukuj = "F6 Drukuj";
                KL_Szukaj = "F7 Szukaj";
                KL_Klucz = "F9 Klucz";
            }

            TableDataRow = RowNumber;
            return true;
        }

        private void InitializeData()
        {
            if (parentTask == null)
            {
                return;
            }

            if (dbInit)
            {
                TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
                tableParPKOdpis = new TableParPKOdpis();
                DataSourcetableParPKOdpis = null;
                DataSourcetableParPKOdpis = parentTask.DataSourcetableParPKOdpis;
                dbInit = false;
            }

            if (dataFilter == null)
            {
                dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableParPKOdpis.RowCount());
            }

        }

        public virtual bool FetchData()
        {
            if (!SetupRowsPosition())
            {
                return false;
            }

            return dataFilter.IndexSize() > 0;
        }

        private bool Range()
        {
            if (!KMPRuntime.Lang.Numbers.IsInRange(KMPRuntime.Lang.Language.DVal("01." + KMPRuntime.Lang.Language.Str(tableParPKOdpis.Mies.Miesiac, "#2") + "." + KMPRuntime.Lang.Language.Str(tableParPKOdpis.Rok.Rok, "#4"), "DD.MM.YYYY"), parentTask.parent.tableAMParAmorLink10.Data_BO, parentTask.parent.tableAMParAmorLink10.Data_BZ))
            {
                return false;
            }

            return true;
        }

        private bool Locate()
        {
            int locateRok = parentTask.parent.VP_Rok.Rok;
            if (KMPRuntime.Lang.Language.ObjLess(tableParPKOdpis.Rok.Rok, locateRok))
            {
                return false;
            }

            int locateMiesiac = parentTask.parent.VP_Mc.Miesiac;
            if (KMPRuntime.Lang.Language.ObjLess(tableParPKOdpis.Mies.Miesiac, locateMiesiac))
            {
                return false;
            }

            string locatePrzedmiot = parentTask.parent.VP_Przedmiot;
            if (KMPRuntime.Lang.Language.ObjLess(tableParPKOdpis.Przedmiot, locatePrzedmiot))
            {
                return false;
            }

            string locateStrona = parentTask.parent.VP_StrKonta.Strona_Ksiegowa;
            if (KMPRuntime.Lang.Language.ObjLess(tableParPKOdpis.StrKonta.Strona_Ksiegowa, locateStrona))
            {
                return false;
            }

            return true;
        }

        private void BrowseTable_7_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
            {
                return;
            }

            parentTask.executionControl.TableWheelLock = true;
            ChangeRow((e.Delta < 0)?1:-1);
            parentTask.executionControl.TableWheelLock = false;
        }

        public virtual bool InitializeTable(bool findRow)
        {
            InitializeData();
            RegisterFields();
            UnregisterUpdateHandlers();
            RegisterSearchableControls();
            bool areTasksInTable = true;
            if (dataFilter != null)
            {
                tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, this.DataScroll, dataFilter, DataSourcetableParPKOdpis, new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize), new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
                areTasksInTable = tableHandler.InitializeView(findRow);
                dataScrollPosition = tableHandler.dataScrollPosition;
            }

            return areTasksInTable;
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
                {
                    parentTask.Terminate();
                }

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
                    {
                        parentTask.Terminate();
                    }

                }

            }

        }

        private bool SetupRowsPosition()
        {
            if (dataFilter == null)
            {
                return true;
            }

            bool datafetched = true;
            int prevDataScrollPosition = dataScrollPosition;
            if (DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }

            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }

            for (int rowIndex = 0; rowIndex < Rows.Length; rowIndex++)
            {
                if (rowIndex + dataScrollPosition == DataScroll.Value)
                {
                    Rows[rowIndex].SelectRow(true);
                    SelectedRow = Rows[rowIndex];
                }
                else
                {
                    Rows[rowIndex].SelectRow(false);
                }

            }

            if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
            {
                if (tableHandler != null)
                {
                    tableHandler.CancelRowFind();
                }

                datafetched = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }

            if (prevDataScrollPosition == dataScrollPosition)
            {
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
                for (int rowIndex = 0; rowIndex < Rows.Length; rowIndex++)
                {
                    if (dataFilter.Index(rowIndex + dataScrollPosition) == -1)
                    {
                        Rows[rowIndex].InitializeData(-1);
                    }

                }

            }
            else
            {
                for (int rowIndex = 0; rowIndex < Rows.Length; rowIndex++)
                {
                    Rows[rowIndex].InitializeData(dataFilter.Index(rowIndex + dataScrollPosition));
                }

            }

            return datafetched;
        }

        private void ChangeRow(int delta)
        {
            if (KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
                if (!SetupRowsPosition())
                {
                    if (parentTask != null)
                    {
                        parentTask.Terminate();
                    }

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
            field_KL_Usun = parentTask.KL_Usun;
            field_KL_Dopisz = parentTask.KL_Dopisz;
            field_KL_Modyfikuj = parentTask.KL_Modyfikuj;
            field_KL_Drukuj = parentTask.KL_Drukuj;
            field_KL_Szukaj = parentTask.KL_Szukaj;
            field_KL_Klucz = parentTask.KL_Klucz;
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

        private void RegisterSearchableControls()
        {
            if (parentTask == null)
            {
                return;
            }

            parentTask.executionControl.ClearSearchableValues();
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate ()
            {
                return tableParPKOdpis.Mies.Miesiac_String;
            }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate ()
            {
                return KMPRuntime.Lang.Strings.StrEquals(tableParPKOdpis.Przedmiot, "S")?"ST":
                (KMPRuntime.Lang.Strings.StrEquals(tableParPKOdpis.Przedmiot, "W")?"WNP":"?");
            }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate ()
            {
                return KMPRuntime.Lang.Strings.StrEquals(tableParPKOdpis.StrKonta.Strona_Ksiegowa, "W")?"WN":
                (KMPRuntime.Lang.Strings.StrEquals(tableParPKOdpis.StrKonta.Strona_Ksiegowa, "M")?"MA":"?");
            }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate ()
            {
                return KMPRuntime.Lang.Strings.StrEquals(tableParPKOdpis.Podmiot, "B")?"Bez":
                (KMPRuntime.Lang.Strings.StrEquals(tableParPKOdpis.Podmiot, "Z")?"Zak":
                (KMPRuntime.Lang.Strings.StrEquals(tableParPKOdpis.Podmiot, "S")?"St.":"?"));
            }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate ()
            {
                return tableParPKOdpis.Slownik;
            }));
        }

        void InitializeComponent()
        {
            this.LabelSlownik_1 = new KMPRuntime.UI.WideLabel();
            this.LabelPodm_ = new KMPRuntime.UI.WideLabel();
            this.LabelStrona = new KMPRuntime.UI.WideLabel();
            this.LabelMilaro = new KMPRuntime.UI.WideLabel();
            this.LabelMies = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            this.borderLabel39 = new System.Windows.Forms.Label();
            this.borderLabel39.Name = "borderLabel39";
            this.borderLabel39.AutoSize = false;
            this.borderLabel39.Text = "";
            this.borderLabel39.Location = new System.Drawing.Point(0, 0);
            this.borderLabel39.Size = new System.Drawing.Size(2, 20);
            this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel39);
            this.borderLabel40 = new System.Windows.Forms.Label();
            this.borderLabel40.Name = "borderLabel40";
            this.borderLabel40.AutoSize = false;
            this.borderLabel40.Text = "";
            this.borderLabel40.Location = new System.Drawing.Point(35, 0);
            this.borderLabel40.Size = new System.Drawing.Size(2, 20);
            this.borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel40);
            this.borderLabel41 = new System.Windows.Forms.Label();
            this.borderLabel41.Name = "borderLabel41";
            this.borderLabel41.AutoSize = false;
            this.borderLabel41.Text = "";
            this.borderLabel41.Location = new System.Drawing.Point(80, 0);
            this.borderLabel41.Size = new System.Drawing.Size(2, 20);
            this.borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel41);
            this.borderLabel42 = new System.Windows.Forms.Label();
            this.borderLabel42.Name = "borderLabel42";
            this.borderLabel42.AutoSize = false;
            this.borderLabel42.Text = "";
            this.borderLabel42.Location = new System.Drawing.Point(115, 0);
            this.borderLabel42.Size = new System.Drawing.Size(2, 20);
            this.borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel42);
            this.borderLabel43 = new System.Windows.Forms.Label();
            this.borderLabel43.Name = "borderLabel43";
            this.borderLabel43.AutoSize = false;
            this.borderLabel43.Text = "";
            this.borderLabel43.Location = new System.Drawing.Point(160, 0);
            this.borderLabel43.Size = new System.Drawing.Size(2, 20);
            this.borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel43);
            this.LabelSlownik_1.AllowBreak = true;
            this.LabelSlownik_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSlownik_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
            this.LabelSlownik_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSlownik_1.Location = new System.Drawing.Point(164, 3);
            this.LabelSlownik_1.Name = "LabelSlownik_1";
            this.LabelSlownik_1.Size = new System.Drawing.Size(44, 13);
            this.LabelSlownik_1.TabIndex = 0;
            this.LabelSlownik_1.TabStop = false;
            this.LabelSlownik_1.Text = "Słownik";
            this.LabelPodm_.AllowBreak = true;
            this.LabelPodm_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPodm_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
            this.LabelPodm_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPodm_.Location = new System.Drawing.Point(119, 3);
            this.LabelPodm_.Name = "LabelPodm_";
            this.LabelPodm_.Size = new System.Drawing.Size(35, 13);
            this.LabelPodm_.TabIndex = 0;
            this.LabelPodm_.TabStop = false;
            this.LabelPodm_.Text = "Podm.";
            this.LabelStrona.AllowBreak = true;
            this.LabelStrona.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStrona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
            this.LabelStrona.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStrona.Location = new System.Drawing.Point(84, 3);
            this.LabelStrona.Name = "LabelStrona";
            this.LabelStrona.Size = new System.Drawing.Size(35, 13);
            this.LabelStrona.TabIndex = 0;
            this.LabelStrona.TabStop = false;
            this.LabelStrona.Text = "Strona";
            this.LabelMilaro.AllowBreak = true;
            this.LabelMilaro.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMilaro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
            this.LabelMilaro.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMilaro.Location = new System.Drawing.Point(39, 3);
            this.LabelMilaro.Name = "LabelMilaro";
            this.LabelMilaro.Size = new System.Drawing.Size(25, 13);
            this.LabelMilaro.TabIndex = 0;
            this.LabelMilaro.TabStop = false;
            this.LabelMilaro.Text = "Milaro";
            this.LabelMies.AllowBreak = true;
            this.LabelMies.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
            this.LabelMies.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMies.Location = new System.Drawing.Point(4, 3);
            this.LabelMies.Name = "LabelMies";
            this.LabelMies.Size = new System.Drawing.Size(28, 13);
            this.LabelMies.TabIndex = 0;
            this.LabelMies.TabStop = false;
            this.LabelMies.Text = "Mies";
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 20);
            this.DataPanel.Size = new System.Drawing.Size(260, 288);
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
            this.Controls.Add(this.LabelMies);
            this.Controls.Add(this.LabelMilaro);
            this.Controls.Add(this.LabelStrona);
            this.Controls.Add(this.LabelPodm_);
            this.Controls.Add(this.LabelSlownik_1);
            this.Controls.Add(this.DataPanel);
            this.DataPanel.Controls.Add(this.DataScroll);
            this.Location = new System.Drawing.Point(10, 26);
            this.Size = new System.Drawing.Size(264, 312);
            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.BrowseTable_7_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
