/*
 * A Windows Forms dialog lets the user pick a connection string, then a table from that database,
 * and opens a Browse dialog for the chosen table. Both the constructor and the database combo
 * handler call AmorCntrl.ZdefiniujBaze, rebuild the AnalizaBazySql analyser over AmorCntrl.baza
 * and refill the table list from it. The analyser is passed on to Browse, so it must track the
 * selected database.
 */
namespace AmorCS
{
    public class BrowsyWybor : System.Windows.Forms.Form
    {
        private Infra.Narzedzia.AnalizaBazySql analbazy;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button browseBtn;
        private System.Windows.Forms.ComboBox tabeleCmBx;
        private System.Windows.Forms.ComboBox bazyComboBox;
        /// <summary>
        /// Skips the first SelectedIndexChanged, raised when the constructor binds bazyComboBox's
        /// DataSource, so the database already defined there is not opened twice.
        /// </summary>
        private bool start = true;

        public BrowsyWybor()
        {
            InitializeComponent();
            Text = "Wybór tabeli z bazy " + AmorCntrl.keyNameConnStr;

            AmorCntrl.ZdefiniujBaze();
            analbazy = new Infra.Narzedzia.AnalizaBazySql(AmorCntrl.baza);

            bazyComboBox.DataSource = AmorCntrl.DajWszystkieConnStr();
            bazyComboBox.Text = AmorCntrl.keyNameConnStr;

            System.Collections.ArrayList lstTab = new System.Collections.ArrayList();
            lstTab = analbazy.DajNazwyTabel();
            tabeleCmBx.DataSource = lstTab;
        }

        private void browseBtn_Click(object sender, System.EventArgs e)
        {
            // The table name is lowercased before being handed to Browse along with the current
            // analyser and database.
            Browse bws = new Browse(tabeleCmBx.Text.ToLower(), analbazy, AmorCntrl.baza);
            bws.ShowDialog();
        }

        private void bazyComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (start)
            {
                start = false;
                return;
            }

            // A failure clears the table list and disables browsing; AmorCntrl.keyNameConnStr
            // already holds the new name by then.
            try
            {
                Text = "Wybór tabeli z bazy " + bazyComboBox.Text;
                AmorCntrl.keyNameConnStr = bazyComboBox.Text;
                AmorCntrl.ZdefiniujBaze();

                analbazy = new Infra.Narzedzia.AnalizaBazySql(AmorCntrl.baza);

                System.Collections.ArrayList lstTab = new System.Collections.ArrayList();
                lstTab = analbazy.DajNazwyTabel();
                tabeleCmBx.DataSource = lstTab;
                // Re-enables browsing after an earlier failed switch.
                browseBtn.Enabled = true;
            }
            catch (System.Exception ex)
            {
                browseBtn.Enabled = false;
                tabeleCmBx.DataSource = null;
                System.Windows.Forms.MessageBox.Show("Nie można otworzyć bazy " + bazyComboBox.Text + ": " + ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.browseBtn = new System.Windows.Forms.Button();
            this.tabeleCmBx = new System.Windows.Forms.ComboBox();
            this.bazyComboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // browseBtn
            // 
            this.browseBtn.Location = new System.Drawing.Point(308, 130);
            this.browseBtn.Name = "browseBtn";
            this.browseBtn.Size = new System.Drawing.Size(75, 23);
            this.browseBtn.TabIndex = 0;
            this.browseBtn.Text = "Browse";
            this.browseBtn.UseVisualStyleBackColor = true;
            this.browseBtn.Click += new System.EventHandler(this.browseBtn_Click);
            // 
            // tabeleCmBx
            // 
            this.tabeleCmBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabeleCmBx.FormattingEnabled = true;
            this.tabeleCmBx.Location = new System.Drawing.Point(13, 85);
            this.tabeleCmBx.Name = "tabeleCmBx";
            this.tabeleCmBx.Size = new System.Drawing.Size(295, 26);
            this.tabeleCmBx.TabIndex = 1;
            //             
            // bazyComboBox
            //             
            this.bazyComboBox.FormattingEnabled = true;
            this.bazyComboBox.Location = new System.Drawing.Point(13, 26);
            this.bazyComboBox.Name = "bazyComboBox";
            this.bazyComboBox.Size = new System.Drawing.Size(295, 21);
            this.bazyComboBox.TabIndex = 2;
            this.bazyComboBox.SelectedIndexChanged += new System.EventHandler(this.bazyComboBox_SelectedIndexChanged);
            // 
            // BrowsyWybor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 198);
            this.Controls.Add(this.bazyComboBox);
            this.Controls.Add(this.tabeleCmBx);
            this.Controls.Add(this.browseBtn);
            this.Name = "BrowsyWybor";
            this.Text = "Wybór tabeli z bazy AmorSQL";
            this.ResumeLayout(false);

        }
        #endregion

    }
}
