// Stand-in for ComponentOne's C1FlexGrid for WinForms (C1.Win.C1FlexGrid), which no package registry
// serves. Written from AmorCS's callers (Browse, Infra.Formy.InfraFlexGrid); only the members they use.
using System;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// The grid, built on WinForms' DataGridView. Grid coordinates count the fixed rows and
    /// columns first: with Rows.Fixed = 2 the first data row is row 2. Row 0 of the fixed rows is
    /// the column caption; the fixed columns are the row headers. Unbound, the grid holds
    /// Rows.Count x Cols.Count cells; bound through DataSource, one column per field and one row
    /// per record, and edits go straight to the bound records.
    /// </summary>
    public class C1FlexGrid : DataGridView
    {
        private RowCollection rows;
        private ColumnCollection cols;
        private string columnInfo = "";
        private bool extendLastCol;
        private KeyActionEnum keyActionEnter = KeyActionEnum.MoveDown;
        private KeyActionEnum keyActionTab = KeyActionEnum.MoveAcross;
        private int deletedRow = -1;

        /// <summary>After a cell's value has changed, by the user or in code.</summary>
        public event RowColEventHandler CellChanged;
        /// <summary>After the user has deleted a row.</summary>
        public event RowColEventHandler AfterDeleteRow;

        public C1FlexGrid()
        {
            rows = new RowCollection(this);
            cols = new ColumnCollection(this);
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            cols.Count = 10;
            rows.Count = 50;
        }

        public new RowCollection Rows { get { return rows; } }
        public ColumnCollection Cols { get { return cols; } }
        internal DataGridViewRowCollection GridRows { get { return base.Rows; } }

        public bool AllowAddNew
        {
            get { return AllowUserToAddRows; }
            set { AllowUserToAddRows = value; }
        }

        public bool AllowDelete
        {
            get { return AllowUserToDeleteRows; }
            set { AllowUserToDeleteRows = value; }
        }

        public bool AllowEditing
        {
            get { return !ReadOnly; }
            set { ReadOnly = !value; }
        }

        public AllowDraggingEnum AllowDragging
        {
            get { return AllowUserToOrderColumns ? AllowDraggingEnum.Columns : AllowDraggingEnum.None; }
            set { AllowUserToOrderColumns = value == AllowDraggingEnum.Columns || value == AllowDraggingEnum.Both; }
        }

        public AllowResizingEnum AllowResizing
        {
            get { return AllowUserToResizeColumns ? (AllowUserToResizeRows ? AllowResizingEnum.Both : AllowResizingEnum.Columns) : (AllowUserToResizeRows ? AllowResizingEnum.Rows : AllowResizingEnum.None); }
            set
            {
                AllowUserToResizeColumns = value == AllowResizingEnum.Columns || value == AllowResizingEnum.Both;
                AllowUserToResizeRows = value == AllowResizingEnum.Rows || value == AllowResizingEnum.Both;
            }
        }

        /// <summary>Column widths follow their contents each time the grid is bound.</summary>
        public bool AutoResize { get; set; }

        /// <summary>Seconds that auto-search waits between keystrokes.</summary>
        public double AutoSearchDelay { get; set; }

        /// <summary>The columns' layout: "count,fixed,...,Columns:i{Width:w;AllowEditing:False;}\t...".</summary>
        public string ColumnInfo
        {
            get { return columnInfo; }
            set
            {
                columnInfo = value ?? "";
                int p = columnInfo.IndexOf("Columns:");
                string[] liczby = (p < 0 ? columnInfo : columnInfo.Substring(0, p)).Split(',');
                cols.Fixed = 0;
                cols.Count = int.Parse(liczby[0]);
                cols.Fixed = liczby.Length > 1 ? int.Parse(liczby[1]) : 0;
                if (p < 0)
                    return;
                foreach (string kolumna in columnInfo.Substring(p + 8).Split('\t'))
                {
                    int k = kolumna.IndexOf('{');
                    if (k < 0)
                        continue;
                    int c = int.Parse(kolumna.Substring(0, k));
                    foreach (string cecha in kolumna.Substring(k + 1).TrimEnd('}').Split(';'))
                    {
                        string[] nv = cecha.Split(':');
                        if (nv.Length < 2)
                            continue;
                        if (nv[0] == "Width" && c < cols.Fixed)
                            RowHeadersWidth = Math.Max(4, int.Parse(nv[1]));
                        else if (nv[0] == "Width")
                            Columns[c - cols.Fixed].Width = int.Parse(nv[1]);
                        else if (nv[0] == "AllowEditing" && c >= cols.Fixed)
                            Columns[c - cols.Fixed].ReadOnly = nv[1].ToLower() == "false";
                    }
                }
            }
        }

        /// <summary>The last column stretches to the grid's right edge.</summary>
        public bool ExtendLastCol
        {
            get { return extendLastCol; }
            set
            {
                extendLastCol = value;
                RozciagnijOstatnia();
            }
        }

        public KeyActionEnum KeyActionEnter
        {
            get { return keyActionEnter; }
            set { keyActionEnter = value; }
        }

        public KeyActionEnum KeyActionTab
        {
            get { return keyActionTab; }
            set
            {
                keyActionTab = value;
                StandardTab = value == KeyActionEnum.None;
            }
        }

        /// <summary>The grid's styles as text; kept as given.</summary>
        public string StyleInfo { get; set; }

        public new virtual object DataSource
        {
            get { return base.DataSource; }
            set
            {
                if (value != null)
                    Columns.Clear();
                base.DataSource = value;
            }
        }

        /// <summary>Last row of the selection (the cursor row), -1 when there is none.</summary>
        public int RowSel
        {
            get { return CurrentCell == null ? -1 : CurrentCell.RowIndex + rows.Fixed; }
        }

        /// <summary>Last column of the selection (the cursor column), -1 when there is none.</summary>
        public int ColSel
        {
            get { return CurrentCell == null ? -1 : CurrentCell.ColumnIndex + cols.Fixed; }
        }

        /// <summary>
        /// The cell at grid row and column. A fixed row holds the column captions; the fixed columns
        /// hold nothing.
        /// </summary>
        public object this[int row, int col]
        {
            get
            {
                if (col < cols.Fixed)
                    return null;
                if (row < rows.Fixed)
                    return Columns[col - cols.Fixed].HeaderText;
                return GridRows[row - rows.Fixed].Cells[col - cols.Fixed].Value;
            }
            set
            {
                if (col < cols.Fixed)
                    return;
                if (row < rows.Fixed)
                    Columns[col - cols.Fixed].HeaderText = value == null ? "" : value.ToString();
                else
                    GridRows[row - rows.Fixed].Cells[col - cols.Fixed].Value = value;
            }
        }

        /// <summary>Empties every cell, captions included; the rows and columns stay.</summary>
        public void Clear()
        {
            foreach (DataGridViewColumn c in Columns)
                c.HeaderText = "";
            foreach (DataGridViewRow r in GridRows)
                if (!r.IsNewRow)
                    foreach (DataGridViewCell cell in r.Cells)
                        cell.Value = null;
        }

        private void RozciagnijOstatnia()
        {
            for (int i = 0; i < Columns.Count; i++)
                Columns[i].AutoSizeMode = extendLastCol && i == Columns.Count - 1
                    ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            RozciagnijOstatnia();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (AutoResize)
                AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            RozciagnijOstatnia();
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (e.RowIndex >= 0 && CellChanged != null)
                CellChanged(this, new RowColEventArgs(e.RowIndex + rows.Fixed, e.ColumnIndex + cols.Fixed));
        }

        protected override void OnUserDeletingRow(DataGridViewRowCancelEventArgs e)
        {
            base.OnUserDeletingRow(e);
            deletedRow = e.Row.Index + rows.Fixed;
        }

        protected override void OnUserDeletedRow(DataGridViewRowEventArgs e)
        {
            base.OnUserDeletedRow(e);
            if (AfterDeleteRow != null)
                AfterDeleteRow(this, new RowColEventArgs(deletedRow, -1));
        }

        /// <summary>A value the cell can't take is refused without a message box.</summary>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            base.OnDataError(false, e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && keyActionEnter == KeyActionEnum.None)
            {
                EndEdit();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
