/*
 * A small form: the constructor stores the handle and builds the controls, and the button sends
 * the text box contents unchanged to PolBezW and shows the returned count in the label.
 */
using System;
using System.Windows.Forms;
using Infra.Bazy;

namespace AmorCS
{
    /// <summary>
    /// Okno do wykonania dowolnego polecenia SQL na bazie przeglądanej tabeli. Pokazuje liczbę
    /// zmienionych wierszy albo komunikat błędu.
    /// </summary>
    public class WykonajKomendeSQL : Form
    {
        private DostepBd baza;
        private TextBox komendaTxt;
        private Button wykonajBtn;
        private Label wynikLbl;

        public WykonajKomendeSQL(DostepBd pBaza, string pTabela)
        {
            baza = pBaza;
            InitializeComponent();
            Text = "Komenda SQL - tabela " + pTabela;
        }

        private void wykonajBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // On an exception the label keeps its previous text and a message box shows the
                // error, leaving the command in place for another try.
                wynikLbl.Text = "Zmienionych wierszy: " + baza.PolBezW(komendaTxt.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd");
            }
        }

        private void InitializeComponent()
        {
            this.komendaTxt = new System.Windows.Forms.TextBox();
            this.wykonajBtn = new System.Windows.Forms.Button();
            this.wynikLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // komendaTxt
            //
            this.komendaTxt.Location = new System.Drawing.Point(8, 8);
            this.komendaTxt.Multiline = true;
            this.komendaTxt.Name = "komendaTxt";
            this.komendaTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.komendaTxt.Size = new System.Drawing.Size(480, 150);
            this.komendaTxt.TabIndex = 0;
            //
            // wykonajBtn
            //
            this.wykonajBtn.Location = new System.Drawing.Point(413, 166);
            this.wykonajBtn.Name = "wykonajBtn";
            this.wykonajBtn.Size = new System.Drawing.Size(75, 23);
            this.wykonajBtn.TabIndex = 1;
            this.wykonajBtn.Text = "&Wykonaj";
            this.wykonajBtn.Click += new System.EventHandler(this.wykonajBtn_Click);
            //
            // wynikLbl
            //
            this.wynikLbl.Location = new System.Drawing.Point(8, 170);
            this.wynikLbl.Name = "wynikLbl";
            this.wynikLbl.Size = new System.Drawing.Size(390, 17);
            this.wynikLbl.TabIndex = 2;
            //
            // WykonajKomendeSQL
            //
            this.ClientSize = new System.Drawing.Size(496, 197);
            this.Controls.Add(this.komendaTxt);
            this.Controls.Add(this.wykonajBtn);
            this.Controls.Add(this.wynikLbl);
            this.Name = "WykonajKomendeSQL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
