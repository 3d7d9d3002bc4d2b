// Part of the MELVONIAMagic stand-in (the module is not served): the plain list window its help
// functions show. It lists the rows read, stands on the caller's current key; Enter or a double click
// picks the row, Esc closes the window without a choice.
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Database;

namespace MELVONIAMagic
{
    internal class Wykaz : Form
    {
        private readonly ListView lista = new ListView();
        private readonly DataEngine wiersze;

        /// <summary>The rows of the query (its columns in the order shown; none without a query), titled, standing on the row whose first columns hold klucz.</summary>
        private Wykaz(string tytul, DataEngine wiersze, string[] naglowki, string[] klucz)
        {
            this.wiersze = wiersze;
            Text = tytul;
            Width = 640;
            Height = 480;
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            lista.Dock = DockStyle.Fill;
            lista.View = View.Details;
            lista.FullRowSelect = true;
            lista.MultiSelect = false;
            lista.HideSelection = false;
            foreach (string naglowek in naglowki)
                lista.Columns.Add(naglowek, 600 / naglowki.Length);
            int biezacy = -1;
            for (int i = 0; wiersze != null && wiersze.HasRow(i); i++)
            {
                DataRowView wiersz = wiersze.ReadRow(i);
                ListViewItem pozycja = new ListViewItem(Convert.ToString(wiersz[0]).Trim());
                for (int k = 1; k < naglowki.Length; k++)
                    pozycja.SubItems.Add(Convert.ToString(wiersz[k]).Trim());
                lista.Items.Add(pozycja);
                bool stoi = true;
                for (int k = 0; k < klucz.Length; k++)
                    stoi &= string.Equals(pozycja.SubItems[k].Text, (klucz[k] ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
                if (stoi && biezacy < 0)
                    biezacy = i;
            }
            biezacy = Math.Max(biezacy, 0);
            if (lista.Items.Count > 0)
                lista.Items[biezacy].Selected = lista.Items[biezacy].Focused = true;
            lista.DoubleClick += delegate { Wybierz(); };
            Controls.Add(lista);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (lista.SelectedItems.Count > 0)
                lista.SelectedItems[0].EnsureVisible();
            lista.Focus();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter)
                Wybierz();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void Wybierz()
        {
            if (lista.SelectedIndices.Count == 0)
                return;
            Tag = lista.SelectedIndices[0];
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Shows the rows (none when wiersze is null: the table is not there); the row chosen, or null
        /// when the window was closed without a choice.
        /// </summary>
        internal static DataRowView Pokaz(string tytul, DataEngine wiersze, string[] naglowki, params string[] klucz)
        {
            if (wiersze != null)
                wiersze.InitSource();
            using (Wykaz okno = new Wykaz(tytul, wiersze, naglowki, klucz))
                return okno.ShowDialog() == DialogResult.OK ? wiersze.ReadRow((int)okno.Tag) : null;
        }
    }
}
