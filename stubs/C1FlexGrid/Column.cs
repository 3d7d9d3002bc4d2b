// Stand-in for ComponentOne's C1FlexGrid for WinForms (C1.Win.C1FlexGrid), which no package registry
// serves. Written from AmorCS's callers (Browse, Infra.Formy.InfraFlexGrid); only the members they use.
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>One grid column.</summary>
    public class Column
    {
        private C1FlexGrid grid;
        private int index;

        internal Column(C1FlexGrid pGrid, int pIndex)
        {
            grid = pGrid;
            index = pIndex;
        }

        /// <summary>
        /// Choices separated by "|" that the column's cells are edited with, picked from a drop-down
        /// list; "" edits them as free text.
        /// </summary>
        public string ComboList
        {
            get
            {
                DataGridViewComboBoxColumn combo = grid.Columns[index - grid.Cols.Fixed] as DataGridViewComboBoxColumn;
                return combo == null ? "" : string.Join("|", (string[])combo.Tag);
            }
            set
            {
                int i = index - grid.Cols.Fixed;
                DataGridViewColumn stara = grid.Columns[i];
                DataGridViewColumn nowa;
                if (string.IsNullOrEmpty(value))
                    nowa = new DataGridViewTextBoxColumn();
                else
                {
                    DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
                    combo.Tag = value.Split('|');
                    combo.Items.AddRange((object[])combo.Tag);
                    nowa = combo;
                }
                nowa.Name = stara.Name;
                nowa.HeaderText = stara.HeaderText;
                nowa.Width = stara.Width;
                nowa.ReadOnly = stara.ReadOnly;
                grid.Columns.Insert(i, nowa);
                grid.Columns.Remove(stara);
            }
        }
    }
}
