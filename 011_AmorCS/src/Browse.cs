/*
 * Shows up to 10000 rows of one SQL Server table in an editable grid and writes the user's edits
 * back to the database. The constructor fills the column picker and the sort grid from the table's
 * metadata, and Load runs SqlSelect. SqlSelect builds a SELECT from the checked columns, the
 * free-text condition and the sort rows, then binds the result to the grid. Each result column is
 * aliased "[name]", or "[name](NULL)" for a nullable column, and every later lookup into the
 * DataTable rebuilds that alias, so that rule must stay the same everywhere. Saving checks text
 * lengths, then sends inserts, updates and deletes one row at a time as parameterized statements,
 * and finally reloads the grid. The Enabled state of the save button also serves as the
 * unsaved-changes flag.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using C1.Win.C1FlexGrid;
using Infra.Narzedzia;
using Infra.Bazy;

namespace AmorCS
{
    public partial class Browse : Form
    {
        /// <summary>
        /// Current table name, shown in the window title and written into every generated
        /// statement.
        /// </summary>
        string tabela;
        string tabelaStart;
        /// <summary>
        /// Metadata source: column definitions, primary key names, foreign keys and the database
        /// type of each column.
        /// </summary>
        AnalizaBazySql analBazy;
        DostepBd baza;
        /// <summary>
        /// Holds different lists at different times: column definitions in UstawPocz and
        /// TestRekord, primary key names in UstawPocz and bZapisz_Click. InsertRekordP iterates it
        /// as column definitions.
        /// </summary>
        ArrayList pola = new System.Collections.ArrayList();
        /// <summary>
        /// Result of the last SqlSelect, bound to the grid through a BindingSource; its row states
        /// (Added, Modified, Deleted) decide what bZapisz_Click sends.
        /// </summary>
        DataTable dataTable = new DataTable();
        /// <summary>
        /// Re-entrancy guard: SetItemChecked called inside polaBox_ItemCheck raises ItemCheck
        /// again, and this flag makes those nested calls return at once.
        /// </summary>
        bool zmianaWyboruPol;
        /// <summary>
        /// True while the grid is being filled, so CellChanged events raised by data binding do not
        /// enable the save button; it is cleared only at the end of SqlSelect.
        /// </summary>
        private bool funkcjaOdswiez;

        /// <summary>
        /// Stores the table and the two services and prepares the pickers; no rows are read until
        /// the Load event runs SqlSelect.
        /// </summary>
        public Browse(string pTabela, AnalizaBazySql aBazy, DostepBd bza)
        {
            InitializeComponent();
            tabela = pTabela;
            tabelaStart = pTabela;
            analBazy = aBazy;
            baza = bza;
            ArrayList tabele = new ArrayList();
            tabele = analBazy.DajNazwyTabel();
            
            UstawPocz();

        }
        /// <summary>
        /// Resets the column picker, sort grid and condition box for the current table. Item 0 of
        /// polaBox is always "*", and item k (k ≥ 1) is the k-th column definition, in the order
        /// TestRekord relies on.
        /// </summary>
        private void UstawPocz()
        {
            // Keeps CellChanged from enabling save until the first SqlSelect finishes and clears
            // the flag.
            funkcjaOdswiez = true;
            this.Text = "Tabela: " + tabela;

            polaBox.Items.Clear();
            gridSort.Clear();
            textWhere.Text = "";

            // Checking "*" here raises ItemCheck, but after Items.Clear nothing is selected
            // (SelectedIndex is -1), so neither branch of the handler runs.
            polaBox.Items.Add("*");
            polaBox.SetItemChecked(0, true);
            // Pipe-separated column names become the drop-down list of the sort column; columns Id
            // and Name give "Id|Name".
            string komboList = "";
            pola = analBazy.DajDefPolTabeli(tabela);

            foreach (DefPolTabeli pt in pola)
            {
                polaBox.Items.Add(pt.nazwa);
                if (komboList.Length > 0)
                {
                    komboList += "|";
                }
                komboList += pt.nazwa;
            }

            gridSort.ExtendLastCol = true;
            gridSort.Cols[0].ComboList = komboList;
            // Row 0 of gridSort is the header; sort entries start at row 1, which is why SqlSelect
            // starts reading at row 1.
            gridSort[0, 0] = "Uporządkowanie";

            pola.Clear();
            // Prefills the sort rows with the primary key columns, so the default order follows
            // the key; key (A, B) puts A in row 1 and B in row 2.
            pola = analBazy.DajPKTabeli(tabela);

            for (int i = 0; i < pola.Count; i++)
            {
                gridSort[i + 1, 0] = pola[i].ToString();
            }
        }

        /// <summary>
        /// ItemCheck fires before the state changes: e.NewValue is the coming state, while
        /// GetItemChecked still returns the old state for e.Index. The branches test SelectedIndex,
        /// so they follow the item the user selected.
        /// </summary>
        private void polaBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (zmianaWyboruPol) return;
            zmianaWyboruPol = true;
            // Clicking "*" sets every field to the old state of "*". Checking "*" therefore clears
            // all single picks, and unchecking it checks every column one by one. So "*" and
            // single fields are never checked together.
            if (e.Index == 0 && polaBox.SelectedIndex == 0)
            {
                for (int i = 1; i < polaBox.Items.Count; i++)
                {
                    polaBox.SetItemChecked(i, e.CurrentValue == CheckState.Checked);
                }
            }
            else if (polaBox.SelectedIndex > 0)
            {
                // True when at least one field stays checked after this click, which is when "*"
                // must go off. Example: only B checked and the user unchecks B; the loop finds
                // nothing, so "*" is checked again.
                bool odzaznaczonoWszystko = false;
                for (int i = 1; i < polaBox.Items.Count; i++)
                {
                    if (i == e.Index && e.NewValue == CheckState.Checked)
                    {
                        odzaznaczonoWszystko = true;
                        break;
                    }
                    else if (i != e.Index && polaBox.GetItemChecked(i))
                    {
                        odzaznaczonoWszystko = true;
                        break;
                    }
                }
                polaBox.SetItemChecked(0, !odzaznaczonoWszystko);
            }
            zmianaWyboruPol = false;
        }
        /// <summary>
        /// Builds the SELECT from the pickers, runs it, binds the result and resets the save state.
        /// Any unsaved edits in the old DataTable are lost because the table is replaced.
        /// </summary>
        private void SqlSelect()
        {
            this.Cursor = Cursors.WaitCursor;
            funkcjaOdswiez = true;
            ArrayList pT = new System.Collections.ArrayList();
            pT = analBazy.DajDefPolTabeli(tabela);
            // The row cap keeps large tables from loading in full.
            string SqlString = "select top 10000 ";
            string polaString;
            bool pier = true;
            // The "*" item never reaches the SQL text as "*". It expands to every column from the
            // definitions, so every column gets its alias. Nullable Name gives "[Name] as
            // '[Name](NULL)'", while non-nullable Id gives "[Id] as '[Id]'".
            for (int i = 0; i < polaBox.Items.Count; i++)
            {
                if (polaBox.GetItemChecked(i))
                {
                    if (!pier)
                    {
                        SqlString += ", ";
                    }
                    else
                        pier = false;
                    polaString = "";
                    foreach (DefPolTabeli d in pT)
                    {
                        // For "*", a comma goes before every column after the first; for a single
                        // field, polaString holds just one column.
                        if (polaBox.Items[i].ToString() == "*" && polaString.Length > 0)
                        {
                            polaString += ", ";
                        }
                        if (d.nazwa == polaBox.Items[i].ToString()||polaBox.Items[i].ToString() == "*")
                        {
                            polaString += "[" + d.nazwa + "] as '[" + d.nazwa + "]";
                            if (d.nullable)
                            {
                                polaString += "(NULL)'";
                            }
                            else
                            {
                                polaString += "'";
                            }
                        }
                    }
                    SqlString += polaString;
                }
            }

            SqlString += " from [" + tabela + "]";

            // The condition text is appended after trimming and is not changed in any other way;
            // an empty box adds no where clause.
            if (textWhere.Text.Trim().Length > 0)
            {
                SqlString += " where " + textWhere.Text.Trim();
            }
           // Every non-empty sort row adds a bracketed column in row order; rows "A" and "B" give
           // " order by [A], [B]".
           pier = true;
            for (int w = 1; w < gridSort.Rows.Count; w++)
            {
                if (gridSort[w, 0] != null && gridSort[w, 0].ToString().Length > 0)
                {
                    if (pier)
                    {
                        SqlString += " order by [" + gridSort[w, 0].ToString() + "]";
                        pier = false;
                    }
                    else
                    {
                        SqlString += ", [" + gridSort[w, 0].ToString() + "]";
                    }
                }
            }

            grid.AutoGenerateColumns = true;
            grid.AutoResize = true;
            try
            {
                // The statement is shown before it runs, so it stays visible when the query fails.
                labelKomenda.Text = SqlString;
                dataTable = baza.PolDajDT_DA(SqlString);
                // The DataTable's primary key is set from the key column aliases, for
                // UsunInteligentnie's Rows.Find. If a key column is not in the result, any error
                // here is ignored and the key is not set.
                ArrayList pola_ = analBazy.DajPKTabeli(tabela);
                DataColumn[] dc = new DataColumn[pola_.Count];
                try
                {
                    for (int i = 0; i < pola_.Count; i++)
                    {
                        string s = pola_[i].ToString();
                        dc[i] = dataTable.Columns["[" + s + "]"];
                    }
                    dataTable.PrimaryKey = dc;
                }
                catch
                {
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Błąd");
                dataTable.Clear();

            }
            // funkcjaOdswiez is cleared only after binding, so CellChanged events caused by
            // binding do not enable save. The save button is disabled because freshly read data
            // has no edits.
            BindingSource bS = new BindingSource(dataTable, "");
            grid.DataSource = bS;
            funkcjaOdswiez = false;
            this.Cursor = Cursors.Default;
            bZapisz.Enabled = false;
        }
        /// <summary>
        /// Save-button enabled means unsaved edits exist; the user must confirm before a reload
        /// drops them.
        /// </summary>
        private void bOdswiez_Click(object sender, EventArgs e)
        {
            if (bZapisz.Enabled)
            {
                if (MessageBox.Show("Rezygnujesz z wprowadzonych zmian?", "Zdecyduj", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }
            SqlSelect();
        }

        /// <summary>
        /// A deleted row stays in the DataTable in the Deleted state, so enabling save lets
        /// bZapisz_Click send it as a DELETE.
        /// </summary>
        private void grid_AfterDeleteRow(object sender, RowColEventArgs e)
        {
            bZapisz.Enabled = true;
        }

        /// <summary>
        /// Same unsaved-changes check as refresh; answering No cancels the close.
        /// </summary>
        private void Browse_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bZapisz.Enabled)
            {
                if (MessageBox.Show("Rezygnujesz z wprowadzonych zmian?", "Zdecyduj", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Returns true when "*" is checked or every primary key column is checked on its own.
        /// Updates and deletes find rows by the columns in the grid, so the key must be among them.
        /// Example: key (A, B) with only A checked counts 1 against 2, shows "A;B;" and returns
        /// false. A table with no key counts 0 against 0 and passes.
        /// </summary>
        private bool WybranoPKDoGrida()
        {
            ArrayList pkTabeli = analBazy.DajPKTabeli(tabela);
            if (!polaBox.GetItemChecked(0))
            {
                int ileSaZaznaczone = 0;
                for (int i = 0; i < pkTabeli.Count; i++)
                {
                    for (int j = 1; j < polaBox.Items.Count; j++)
                    {
                        if (polaBox.GetItemChecked(j) && pkTabeli[i].ToString() == polaBox.Items[j].ToString())
                        {
                            ileSaZaznaczone++;
                        }
                    }
                }
                if (ileSaZaznaczone != pkTabeli.Count)
                {
                    string jakiePKTabeli = "";
                    for (int i = 0; i < pkTabeli.Count; i++)
                    {
                        jakiePKTabeli += pkTabeli[i] + ";";
                    }
                    MessageBox.Show("Nie zostały wybrane pola Primary Key: (" + jakiePKTabeli + ")", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Order matters. All added and then all modified rows are length-checked before anything
        /// is written, so one invalid value stops the save with nothing sent. Then inserts, updates
        /// and deletes go one row per statement, and after a failure the user chooses to go on
        /// (default No). Both stopping and finishing reload the grid.
        /// </summary>
        private void bZapisz_Click(object sender, EventArgs e)
        {
            // pola gets key names here, but the first TestRekord call replaces it with column
            // definitions. InsertRekordP only runs on added rows, which TestRekord has already
            // checked, so pola then holds definitions.
            pola.Clear();
            pola = analBazy.DajPKTabeli(tabela);
            // Without the key columns rows cannot be matched, so the edits are dropped by a
            // reload.
            if (!WybranoPKDoGrida())
            {
                SqlSelect();
                return;
            }
            // Select returns an array snapshot filtered by row state, so statements sent inside
            // the loops do not change which rows are visited.
            foreach (DataRow wiersz in dataTable.Select("", "", DataViewRowState.Added))
            {
                if (!TestRekord(wiersz))
                {
                    return;
                }
            }
            foreach (DataRow wiersz in dataTable.Select("", "", DataViewRowState.ModifiedCurrent))
            {
                if (!TestRekord(wiersz))
                {
                    return;
                }
            }
            foreach (DataRow wiersz in dataTable.Select("", "", DataViewRowState.Added))
            {
                if (!InsertRekordP(wiersz))
                {
                    if (MessageBox.Show("Kontynuować wprowadzanie zmian?", "Zdecyduj", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        bZapisz.Enabled = false;
                        SqlSelect();
                        return;
                    }
                }
            }
            foreach (DataRow wiersz in dataTable.Select("", "", DataViewRowState.ModifiedCurrent))
            {
                if (!UpdateRekordP(wiersz))
                {
                    if (MessageBox.Show("Kontynuować wprowadzanie zmian?", "Zdecyduj", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        bZapisz.Enabled = false;
                        SqlSelect();
                        return;
                    }
                }
            }

            // Deleted rows expose only their Original version, which is why DeleteRekord reads
            // DataRowVersion.Original.
            foreach (DataRow wiersz in dataTable.Select("", "", DataViewRowState.Deleted))
            {
                if (!DeleteRekord(wiersz))
                {
                    if (MessageBox.Show("Kontynuować wprowadzanie zmian?", "Zdecyduj", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        bZapisz.Enabled = false;
                        SqlSelect();
                        return;
                    }
                }
            }
            SqlSelect();
            return;
        }
        /// <summary>
        /// Checks only char, varchar and nvarchar columns that are shown. lpColumns starts at 1 so
        /// definition k matches polaBox item k, because item 0 is "*". The trimmed length is
        /// compared with rozmiar. With rozmiar 5 and "abcdefg", 7 &gt; 5, and the message shows
        /// "abcde|fg" to mark where the text is too long.
        /// </summary>
        private bool TestRekord(DataRow wiersz)
        {
            pola = analBazy.DajDefPolTabeli(tabela);
            int lpColumns = 0;
            foreach (DefPolTabeli dPT in pola)
            {
                lpColumns++;
                if (polaBox.GetItemChecked(lpColumns) || polaBox.GetItemChecked(0))
                {
                    string typ = dPT.typ.ToUpper().Trim();
                    if (typ == "CHAR" || typ == "VARCHAR" || typ == "NVARCHAR")
                    {
                        string nazwaPola = "[" + dPT.nazwa.ToString() + "]";
                        if (dPT.nullable)
                        {
                            nazwaPola += "(NULL)";
                        }
                        if (wiersz[nazwaPola].ToString().Trim().Length > dPT.rozmiar)
                        {
                            MessageBox.Show("Tekst \"" + dPT.nazwa.ToString().Trim() + "\"=\"" + wiersz[nazwaPola].ToString().Insert(dPT.rozmiar, "|") + "\" jest za długi!\n\rSkróć do " + dPT.rozmiar + " znaków (znak '|' pokazuje odkąd tekst jest za długi)", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        private bool InsertRekordP(DataRow wiersz)
        {
            ArrayList pkTab = analBazy.DajPKTabeli(tabela);
            object[] parametry = new object[analBazy.DajDefPolTabeli(tabela).Count * 3];
            string comenda = "";
            bool isIdentity = false;
            // If any column is an identity column, IDENTITY_INSERT is switched on around the
            // insert so the identity value from the grid is written.
            foreach (DefPolTabeli d in pola)
            {
                if (d.isIdentity == 1)
                {
                    isIdentity = true;
                }
            }
            if (isIdentity)
            {
                comenda = "set IDENTITY_INSERT " + tabela + " on\r\n";
            }

            comenda += " insert into " + tabela + " (";
            bool pierwszy = true;
            string masDanych = "";
            string nazwyPol = "";
            int lpPoleParametruWSql = 0;
            foreach (DefPolTabeli dPT in pola)
            {
                if (pierwszy)
                {
                    pierwszy = false;
                }
                else
                {
                    nazwyPol += " ,";
                    masDanych += " ,";
                }

                string pytajnikNullable = "[" + dPT.nazwa.ToString() + "]";
                if (dPT.nullable)
                {
                    pytajnikNullable += "(NULL)";
                }
                // Value source by priority: OPER gets "GenerSQL", DATACZAS gets the current time,
                // a shown column gets its grid value, and a hidden column gets null, or
                // wartoscDomyslna if it is not nullable.
                object poleWartosc;
                if (dPT.nazwa.ToUpper() == "OPER")
                {
                    poleWartosc = "GenerSQL";
                }
                else if (dPT.nazwa.ToUpper() == "DATACZAS")
                {
                    poleWartosc = DateTime.Now;
                }
                else if (wiersz.Table.Columns.Contains(pytajnikNullable))
                {
                    poleWartosc = wiersz[pytajnikNullable];
                }
                else
                {
                    poleWartosc = null;
                    if (!dPT.nullable)
                    {
                        poleWartosc = dPT.wartoscDomyslna;
                    }
                }
                
                // Names and placeholders grow in step; columns Id and Name give "insert into T (Id
                // ,Name) values (@0 ,@1)".
                nazwyPol += dPT.nazwa;
                masDanych += "@" + lpPoleParametruWSql.ToString();
                // Float, real, money and decimal values are wrapped in Paczka with a precision and
                // scale taken from the column definition; other values go in as they are.
                if (dPT.typ.ToLower() == "real" || dPT.typ.ToLower() == "float" || dPT.typ.ToLower() == "money")
                {
                    parametry[lpPoleParametruWSql * 3] = new Paczka(poleWartosc, (byte)(dPT.precyzja - 7), 7);
                }
                else if (dPT.typ.ToLower() == "decimal")
                {
                    parametry[lpPoleParametruWSql * 3] = new Paczka(poleWartosc, (byte)dPT.precyzja, (byte)dPT.skala);
                }
                else
                {
                    parametry[lpPoleParametruWSql * 3] = poleWartosc;
                }
                parametry[lpPoleParametruWSql * 3 + 1] = analBazy.DBtyp(dPT.typ);
                parametry[lpPoleParametruWSql * 3 + 2] = dPT.rozmiar;
                lpPoleParametruWSql++;
            }
            comenda += nazwyPol + ") values (" + masDanych + ") \r\n";

            if (isIdentity)
            {
                comenda += " set IDENTITY_INSERT " + tabela + " off ";
            }

            try
            {
                baza.PolBezW(comenda, parametry);

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Błąd");
                return false;
            }

            return true;

        }
        private bool UpdateRekordP(DataRow wiersz)
        {
            ArrayList polaT = analBazy.DajDefPolTabeli(tabela);
            ArrayList polaDoZU = new ArrayList();
            int ile_pol_gr = wiersz.Table.Columns.Count;


            // polaDoZU collects the columns shown in the grid, found by their alias.
            foreach (DefPolTabeli dT in polaT)
            {
                string znak = "[" + dT.nazwa + "]";
                if (dT.nullable)
                {
                    znak += "(NULL)";
                }
                if (wiersz.Table.Columns.Contains(znak))
                {
                    polaDoZU.Add(dT);
                }
            }
            // OPER and DATACZAS are always included, so every update writes the operator and the
            // current time even when the grid hides them.
            for (int i = 0; i < polaT.Count; i++)
            {
                DefPolTabeli dT = (DefPolTabeli)polaT[i];
                if (dT.nazwa.ToUpper() == "OPER" || dT.nazwa.ToUpper() == "DATACZAS")
                {
                    if (!polaDoZU.Contains(dT))
                    {
                        ile_pol_gr++;
                        polaDoZU.Add(dT);
                    }
                }
            }

            object[] parametry = new Object[ile_pol_gr * 3 * 2];

            string comenda = "update " + tabela + " set ";

            bool pierwszy = true;
            int indexopPoleSQL = 0;
            int indexopPoleSQLstart = 0;
            for (int i = 0; i < polaDoZU.Count; i++)
            {
                // After this loop indexopPoleSQL equals n; it is decremented below and incremented
                // at the top of each WHERE step, so the first WHERE parameter is @n.
                indexopPoleSQL++;
                DefPolTabeli dT = (DefPolTabeli)polaDoZU[i];
                if (dT.isIdentity == 1)
                {
                    // An identity column cannot be assigned; its placeholder stays unused in SET.
                }
                else if (pierwszy)
                {
                    pierwszy = false;
                }
                else
                {
                    comenda += " ,";
                }
                string znak = "[" + dT.nazwa + "]";
                if (dT.nullable)
                {
                    znak += "(NULL)";
                }
                if (dT.isIdentity != 1)
                {
                    // Example with polaDoZU Id (identity), Name, Oper: SET becomes "[Name]=@1
                    // ,[Oper]=@2", because the identity column leaves pierwszy true and adds no
                    // comma.
                    comenda += "[" + dT.nazwa + "]=@" + i.ToString();
                }
                if (dT.nazwa.ToUpper() == "OPER")
                {
                    parametry[i * 3] = "GenerSQL";
                }
                else if (dT.nazwa.ToUpper() == "DATACZAS")
                {
                    parametry[i * 3] = DateTime.Now;
                }
                else
                {
                    if (wiersz.Table.Columns.Contains(znak))
                    {
                        if (dT.typ.ToLower() == "real" || dT.typ.ToLower() == "float" || dT.typ.ToLower() == "money")
                        {
                            parametry[i * 3] = new Paczka(wiersz[znak], (byte)(dT.precyzja - 7), 7);
                        }
                        else if (dT.typ.ToLower() == "decimal")
                        {
                            parametry[i * 3] = new Paczka(wiersz[znak], (byte)dT.precyzja, (byte)dT.skala);
                        }
                        else
                        {
                            parametry[i * 3] = wiersz[znak];
                        }
                    }
                    else
                    {
                        MessageBox.Show("Brak pola " + znak, "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                parametry[i * 3 + 1] = analBazy.DBtyp(dT.typ);
                parametry[i * 3 + 2] = dT.rozmiar;


            }
            indexopPoleSQL--;
            comenda += " where ";
            pierwszy = true;

            // The WHERE clause matches on every column in polaDoZU, not only the key, using the
            // values as first read. So it only hits a row that still holds all of those values.
            for (int i = 0; i < polaDoZU.Count; i++)
            {
                indexopPoleSQL++;
                if (pierwszy)
                {
                    pierwszy = false;
                }
                else
                {
                    comenda += " and ";
                }
                DefPolTabeli dT = (DefPolTabeli)polaDoZU[i];
                string znak = "[" + dT.nazwa + "]";
                if (dT.nullable)
                {
                    znak += "(NULL)";
                }
                // A nullable column also matches when both the stored value and the original are
                // NULL, for example "([Name]=@4 or ([Name] is null and @4 is null))".
                string warunek = "[" + dT.nazwa + "]=@" + indexopPoleSQL.ToString();
                if (dT.nullable)
                {
                    warunek = "(" + warunek + " or ([" + dT.nazwa + "] is null and @" + indexopPoleSQL.ToString() + " is null))";
                }
                if ((dT.nazwa.ToUpper() == "OPER" || dT.nazwa.ToUpper() == "DATACZAS") && !wiersz.Table.Columns.Contains(znak))
                {
                    // An operator or timestamp not shown in the grid has no original value to match.
                    warunek = "1=1";
                }
                comenda += warunek;
                // For an OPER or DATACZAS column not shown, the condition is "1=1", but its
                // parameter slot is still filled so every placeholder number has a value.
                if (dT.nazwa.ToUpper() == "OPER" && !wiersz.Table.Columns.Contains(znak))
                {
                    parametry[indexopPoleSQL * 3] = "GenerSQL";
                }
                else if (dT.nazwa.ToUpper() == "DATACZAS" && !wiersz.Table.Columns.Contains(znak))
                {
                    parametry[indexopPoleSQL * 3] = DateTime.Now;
                }
                else
                {
                    if (wiersz.Table.Columns.Contains(znak))
                    {
                        if (dT.typ.ToLower() == "real" || dT.typ.ToLower() == "float" || dT.typ.ToLower() == "money")
                        {
                            parametry[indexopPoleSQL * 3] = new Paczka(wiersz[znak, DataRowVersion.Original], (byte)(dT.precyzja - 7), 7);
                        }
                        else if (dT.typ.ToLower() == "decimal")
                        {
                            parametry[indexopPoleSQL * 3] = new Paczka(wiersz[znak, DataRowVersion.Original], (byte)dT.precyzja, (byte)dT.skala);
                        }
                        else
                        {
                            parametry[indexopPoleSQL * 3] = wiersz[znak, DataRowVersion.Original];
                        }
                    }
                    else
                    {
                        MessageBox.Show("Brak pola " + znak, "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                parametry[indexopPoleSQL * 3 + 1] = analBazy.DBtyp(dT.typ);
                parametry[indexopPoleSQL * 3 + 2] = dT.rozmiar;
            }


            try
            {
                baza.PolBezW(comenda, parametry);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Błąd");
                return false;
            }
            return true;
        }

        private bool DeleteRekord(DataRow wiersz)
        {
            ArrayList polaT = analBazy.DajDefPolTabeli(tabela);
            bool pierwszy;
            ArrayList polaDoZU = new ArrayList();
            int ile_pol_gr = wiersz.Table.Columns.Count;
            foreach (DefPolTabeli dT in polaT)
            {
                string znak = "[" + dT.nazwa + "]";
                if (dT.nullable)
                {
                    znak += "(NULL)";
                }
                if (wiersz.Table.Columns.Contains(znak))
                {
                    polaDoZU.Add(dT);
                }
            }
            string comenda = "delete " + tabela + " where ";
            pierwszy = true;
            object[] parametry = new object[polaDoZU.Count * 3];
            int lpPoleParametruWSql = 0;

            foreach (DefPolTabeli dT in polaDoZU)
            {
                if (pierwszy)
                {
                    pierwszy = false;
                }
                else
                {
                    comenda += " and";
                }
                string znak = "[" + dT.nazwa + "]";
                string kolumna = znak;
                if (dT.nullable)
                {
                    kolumna += "(NULL)";
                }
                // Only the Original version can be read from a deleted row; reading the current
                // values would throw.
                object rekord = wiersz[kolumna, DataRowVersion.Original];
                if (dT.typ.ToLower() == "real" || dT.typ.ToLower() == "float" || dT.typ.ToLower() == "money")
                {
                    parametry[lpPoleParametruWSql * 3] = new Paczka(rekord, (byte)(dT.precyzja - 7), 7);
                }
                else if (dT.typ.ToLower() == "decimal")
                {
                    parametry[lpPoleParametruWSql * 3] = new Paczka(rekord, (byte)dT.precyzja, (byte)dT.skala);
                }
                else
                {
                    parametry[lpPoleParametruWSql * 3] = rekord;
                }
                parametry[lpPoleParametruWSql * 3 + 1] = analBazy.DBtyp(dT.typ);
                parametry[lpPoleParametruWSql * 3 + 2] = dT.rozmiar;

                // A nullable column with an original NULL still matches through the is-null
                // alternative, for example " ([Name]=@1 or ([Name] is null and @1 is null))".
                if (dT.nullable)
                {
                    comenda += " (" + znak + "=@" + lpPoleParametruWSql.ToString() + " or (" + znak + " is null and @" + lpPoleParametruWSql.ToString() + " is null))";
                }
                else
                {
                    comenda += " " + znak + "=@" + lpPoleParametruWSql.ToString();
                }
                lpPoleParametruWSql++;
            }

            try
            {
                baza.PolBezW(comenda, parametry);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Błąd");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes null into the selected cell, which raises CellChanged and so enables save; any
        /// exception, for example from an invalid selection, is ignored.
        /// </summary>
        private void bNull_Click(object sender, EventArgs e)
        {
            try
            {
                grid[grid.RowSel, grid.ColSel] = null;
            }
            catch
            {
            }
        }

        private void grid_CellChanged(object sender, RowColEventArgs e)
        {
            if (!funkcjaOdswiez)
            {
                bZapisz.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the SQL command dialog for this connection and table, then reloads because the
        /// command may have changed the data; the reload replaces the DataTable, so unsaved grid
        /// edits are not kept.
        /// </summary>
        private void komenda_Click(object sender, EventArgs e)
        {
            WykonajKomendeSQL w = new WykonajKomendeSQL(
                baza,
                tabela
            );
            w.ShowDialog();
            SqlSelect();
        }

        /// <summary>
        /// Asks for confirmation, then removes the selected row together with its dependent rows
        /// through UsunInteligentnie.
        /// </summary>
        private void usun_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Chcesz wykonać usunięcie wskazanego wiersza\n wraz z wierszami które są zależne kaskadowo, oraz wstawić wartość null\n do tych pól które są kluczami obcymi i magą przyjmować wartość null?", "Zdecyduj", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            UsunInteligentnie(false);
        }
        /// <summary>
        /// Deletes one row (pWszystko false) or a run of grid rows (true), each in its own
        /// transaction. Tables that reference this one are grouped by delete rule, with each table
        /// listed once. Rows.Find needs the DataTable primary key set by SqlSelect, with values in
        /// the same order as pKTabeli.
        /// </summary>
        private void UsunInteligentnie(bool pWszystko)
        {
            ArrayList pKTabeli = analBazy.DajPKTabeli(tabela);
            // The grid has two fixed rows, so a RowSel below 2 means no data row is selected.
            if (!pWszystko && grid.RowSel < 2)
            {
                MessageBox.Show("Wybierz wiersz.", "Brak wyboru!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!WybranoPKDoGrida())
            {
                return;
            }
            ArrayList tabeleFK = analBazy.DajFKDoTabeli(tabela);
            ArrayList tabeleCASCADE = new ArrayList();
            ArrayList tabeleNULLABLE = new ArrayList();
            foreach (KluczeObce kO in tabeleFK)
            {
                if (kO.deleteRule.ToUpper() == "CASCADE")
                {
                    if (!tabeleCASCADE.Contains(kO.tabela))
                    {
                        tabeleCASCADE.Add(kO.tabela);
                    }
                }
                else
                {
                    if (!tabeleNULLABLE.Contains(kO.tabela))
                    {
                        tabeleNULLABLE.Add(kO.tabela);
                    }
                }
            }
            object[] values1Rekord = new object[pKTabeli.Count];
            int ktory = 0;
            if (pWszystko)
            {
                // Grid row lstWierszy + 2 skips the two fixed rows. Each row is committed on its
                // own, so the first failure rolls back only that row and stops the loop, while
                // rows already removed stay deleted.
                for (int lstWierszy = 0; lstWierszy < dataTable.Rows.Count - 3; lstWierszy++)
                {
                    for (int i = 0; i < pKTabeli.Count; i++)
                    {
                        values1Rekord[i] = grid.Rows[lstWierszy + 2][pKTabeli[i].ToString()];
                    }
                    DataRow zaDoUsuniecia = dataTable.Rows.Find(values1Rekord);
                    ktory++;

                    // The call order is open connection, open transaction, work, then close the
                    // transaction (true commits, false rolls back) and close the connection.
                    baza.OtworzPolaczenie();
                    baza.OtworzTransakcje();

                    try
                    {
                        UsunWierszInteligentnie(pKTabeli, tabeleFK, zaDoUsuniecia);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        baza.ZamknijTransakcje(false);
                        baza.ZamknijPolaczenie();
                        break;
                    }
                    baza.ZamknijTransakcje(true);
                    baza.ZamknijPolaczenie();
                }
            }
            else
            {
                for (int i = 0; i < pKTabeli.Count; i++)
                {
                    values1Rekord[i] = grid.Rows[grid.RowSel]["[" + pKTabeli[i].ToString() + "]"];
                }
                DataRow zaDoUsuniecia = dataTable.Rows.Find(values1Rekord);

                baza.OtworzPolaczenie();
                baza.OtworzTransakcje();
                try
                {
                    UsunWierszInteligentnie(pKTabeli, tabeleFK, zaDoUsuniecia);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    baza.ZamknijTransakcje(false);
                    baza.ZamknijPolaczenie();
                    SqlSelect();
                    return;
                }
                baza.ZamknijTransakcje(true);
                baza.ZamknijPolaczenie();
            }
            SqlSelect();
        }


        /// <summary>
        /// The first query runs here, after the constructor has filled the pickers that SqlSelect
        /// reads.
        /// </summary>
        private void Browse_Load(object sender, EventArgs e)
        {
            SqlSelect();
        }
    }
}
